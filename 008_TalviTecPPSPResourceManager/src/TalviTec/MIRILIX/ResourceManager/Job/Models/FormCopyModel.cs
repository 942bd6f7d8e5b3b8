using System.Collections.Generic;
using System;
using TalviTec.MIRILIX.PrintService;
namespace TalviTec.MIRILIX.ResourceManager.Job.Models
{
    /// <summary>
    /// Copies the selected form resources. A single resource takes the destination name set from
    /// outside; several get names made unique against the stored list.
    /// </summary>
    public class FormCopyModel : SettingCommonModel
    {
        private FormItemModel _formItem;
        private FormModel _formModel;
        private FormListModel _formList;
        private string _CopyJobRecListName_Dist = "";

        public FormCopyModel(FormItemModel item, FormModel model)
        {
            _formItem = item;
            _formModel = model;
            // With no item given, an empty item with blank name, comment and time is used so later
            // reads do not meet null.
            if (_formItem == null)
            {
                _formItem = new FormItemModel(new PropDict());
                _formItem.JobRecListName = "";
                _formItem.JobRecListComment = "";
                _formItem.JobRecListDateTime = "";
            }

        }
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        public override void Apply(Action<bool> completed)
        {
            int i = 1;
            // Type 9 is the resource type passed to the copy service for this kind of resource.
            int type = 9;
            List<string> nameSet = new List<string>();
            List<string> nameSet_Dist = new List<string>();
            // Selected items are read as FormItemModel, the type of the form list's rows.
            foreach (FormItemModel item in _formModel.JobRscListSelectedItems)
            {
                nameSet.Add(item.JobRecListName);
            }
            string newName = "";

            // With zero or one selected name, the one destination name comes from
            // CopyJobRecListName_Dist, and the service result is passed on to the caller.
            if (nameSet.Count < 2)
            {
                nameSet_Dist.Add(_CopyJobRecListName_Dist);
                CopyJobResourceCall(type, CopyJobRecSetName_Src, nameSet, CopyJobRecSetName_Dist, nameSet_Dist, false, result=>{
                    if (result)
                    {
                        completed(true);
                    }
                    else
                    {
                        completed(false);
                    }
                });
            }
            else
            {
                _formList = new FormListModel(new FormModel());
                // The form list is reloaded so new names can be checked against what is stored
                // now; a failed load is reported to the caller.
                _formList.LoadAsync(result =>{
                    if (!result)
                    {
                        completed(false);
                        return;
                    }
                    foreach (string name in nameSet)
                    {
                        newName = string.Format(ApplicationStrings.jobRes_copyName, name);
                        // Each clash swaps in a numbered name and raises the counter. The rows are
                        // scanned again after each clash, so a numbered name is checked against
                        // every row. For example, if the copy name is taken, the next name is
                        // number 1, then 2 on the next clash.
                        bool clash = true;
                        while (clash)
                        {
                            clash = false;
                            foreach (FormItemModel row in _formList)
                            {
                                if (newName.Equals(row.JobRecListName))
                                {
                                    newName = string.Format(ApplicationStrings.jobRes_copyName2, name, i);
                                    i++;
                                    clash = true;
                                    break;
                                }
                            }
                        }
                        nameSet_Dist.Add(newName);
                        // The counter goes back to 1 so each source name starts its own numbering.
                        i = 1;
                    }
                    CopyJobResource(type, CopyJobRecSetName_Src, nameSet, CopyJobRecSetName_Dist, nameSet_Dist, false);
                    // Success is reported right after the copy call, whatever the copy actually
                    // did.
                    completed(true);   
                });
            }

        }


        // リソースセット名（置き場）
        public string CopyJobRecSetName_Src
        {
            // The source is always the resource set currently selected; the setter ignores the
            // value.
            get
            {
                return ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            }
            set
            {
            }
        }

        //ジョブリソース名（置き場）
        public string CopyJobRecListName_Src
        {
            get
            {
                // Throws if no single resource is selected.
                return _formModel.JobRscListSelect.JobRecListName;
            }
            set
            {
            }
        }

        //ジョブリソース名（コピー先）
        public string CopyJobRecListName_Dist
        {
            get
            {
                return _CopyJobRecListName_Dist;
            }
            set
            {
                _CopyJobRecListName_Dist = value;
            }
        }
    }
}
