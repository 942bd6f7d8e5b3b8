/*
 * Edits the name and comment of the PDF preflight resource set held in a job resource set item.
 * Load asks the server for the stored attributes under the key pdf_preflight and copies the name
 * and comment into the item. Apply writes them back with type 4, but only if Load found
 * attributes. The name and comment properties read and write the item directly, so the dialog
 * edits the same object that Apply sends. Load must run before Apply; otherwise Apply writes
 * nothing and still reports success.
 */
using System;

using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class PDFPreflightRecSetPropModel : PropsDialogModel
    {
        /// <summary>
        /// Set only when Load receives a non-null attribute dictionary; it decides whether Apply
        /// writes anything at all.
        /// </summary>
        private bool bDBInfo;
        private string jobRes_RecSet_Name_Dist = "";
        public PDFPreflightRecSetPropModel()
            : this(null)
        {

        }
        public PDFPreflightRecSetPropModel(JobResourceSetItemModel item)
        {
            PropDict pd = new PropDict();
            // A null item is replaced by one built from an empty property dictionary, so the
            // properties below always have an item to read and write.
            _recsetItem = (item != null) ? item : new JobResourceSetItemModel(pd);
            bDBInfo = false;
            // The proposed copy name is formatted from the name the item has at construction,
            // before Load runs, so a name loaded later does not change it.
            CopyRecSetName_Dist = string.Format(Foundation.Resources.Messages.ApplicationStrings.jobRes_copyName, _recsetItem.JobRecSetName);
        }
        public override void Load(Action<bool> completed)
        {
            JobResourceSetDBInfoGet("pdf_preflight", (PropDict retrievedAttribute) =>
            {
                // A missing key leaves the item's current value as it is, and completion is
                // reported as true even when nothing was retrieved.
                if (retrievedAttribute != null)
                {
                    // JobRecSetName
                    if (retrievedAttribute.ContainsKey("jobresset-name"))
                    {
                        string attval = retrievedAttribute.get_value("jobresset-name");
                        _recsetItem.JobRecSetName =  attval;
                    }
                    // JobRecSetComment
                    if (retrievedAttribute.ContainsKey("jobresset-comment"))
                    {
                        string attval = retrievedAttribute.get_value("jobresset-comment");
                        _recsetItem.JobRecSetComment = attval;
                    }
                    bDBInfo = true;
               }
               completed.Invoke( true );
            });

        }

        public override void Apply(Action<bool> completed)
        {
            if (bDBInfo)
            {
                int type = 4; string name = "pdf_preflight";
                PropDict attr = new PropDict();
                // Null and empty values are both sent as an empty string, so both keys are always
                // present in the request.
                if ((_recsetItem.JobRecSetName != null) && !_recsetItem.JobRecSetName.Equals(""))
                    attr.add_value("jobresset-name", _recsetItem.JobRecSetName);
                else
                    attr.add_value("jobresset-name", "");

                if ((_recsetItem.JobRecSetComment != null) && !_recsetItem.JobRecSetComment.Equals(""))
                    attr.add_value("jobresset-comment", _recsetItem.JobRecSetComment);
                else
                    attr.add_value("jobresset-comment", "");

                JobResourceSetDBInfoSet(type, name, attr, (result) =>
                {
                    if (result)
                        completed.Invoke(true);
                    else
                        completed.Invoke(false);
                });
            }
            else
            {
                completed.Invoke(true);
            }
        }

        public string JobRecSetNameProp
        {
            get { return _recsetItem.JobRecSetName; }
            set { _recsetItem.JobRecSetName = value; }
        }

        public string JobRecSetCommentProp
        {
            get { return _recsetItem.JobRecSetComment; }
            set { _recsetItem.JobRecSetComment = value; }
        }
        
        public string CopyRecSetName_Src
        {
            get { return _recsetItem.JobRecSetName; }
        }
      
        public string CopyRecSetName_Dist
        {
            get { return jobRes_RecSet_Name_Dist; }
            set { jobRes_RecSet_Name_Dist = value; }
        }
    }
}
