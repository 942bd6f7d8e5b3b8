/*
 * Property model for PDF preflight resource sets: on construction it marks the shared
 * PDFPreflightModel with resource type 8, and its Load reports success at once without loading
 * anything.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// PDFPreflight Resource Set Properties Model
    /// </summary>
    public class PDFPreflightRecSetPropModel : JobResourceSetCommonPropModel
    {
        JobResourceSetItemModel _pdfItem;
        PDFPreflightModel _pdfModel;

        public PDFPreflightRecSetPropModel(JobResourceSetItemModel item, PDFPreflightModel model)
            : base(item, model)
        {
            _pdfItem = item;
            _pdfModel = model;
            _pdfModel.JobRecType = 8;
        }

        public override void Load(Action<bool> completed)
        {
            // Invokes the callback synchronously, so callers continue inside their own Load call;
            // a null callback throws.
            completed.Invoke(true);
        }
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
