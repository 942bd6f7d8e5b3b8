/*
 * Backs the copy dialog for user registmark resources. The constructor finds the index of the
 * selected resource set and builds a default copy name that is unique within the current resource
 * list. Apply copies the selected lists in one of two ways. With fewer than two selected, it makes
 * one copy under the name from the dialog and waits for the server's answer. With two or more, it
 * reloads the list, builds a distinct name for each source, sends the copy and reports success
 * without waiting. Several properties read live from the shared resource-set info and the owning
 * registmark model.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls;
using TalviTec.PPSP.Framework.ResourceSet.Models;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Portability;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class UserRegistmarkCopyModel : SettingCommonModel
    {
        private UserRegistmarkItemModel _regmarkItem;
        private UserRegistmarkModel _regmarkModel;
        private UserRegistmarkListModel _regmarkList;

        private string _CopyJobRecListName_Dist = "";

        /// <summary>
        /// 
        /// </summary>
        /// <param name="item"></param>
        public UserRegistmarkCopyModel(UserRegistmarkItemModel item, UserRegistmarkModel model)
        {
            _regmarkItem = item;
            _regmarkModel = model;
            // If no set has the selected name, setItem is null and the index is normally -1, which
            // CopyJobRecSetSelect then treats as the first set.
            ResourceSetItemModel setItem = ResourceSetInfo.Current.RscSetList.FirstOrDefault(x => x.ResourceSetName == ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            JobRecSetIndex = (int)ResourceSetInfo.Current.RscSetList.IndexOf(setItem);
            // With no item, an empty placeholder stands in so the name formatting below still has
            // a name, the empty string, to work with.
            if (_regmarkItem == null)
            {
                _regmarkItem = new UserRegistmarkItemModel(new PropDict());
                _regmarkItem.JobRecListName = "";
                _regmarkItem.JobRecListComment = "";
                _regmarkItem.JobRecListDateTime = "";
            }
            // Starts from the plain copy-name pattern; CopyRscNameCheck replaces it with a
            // numbered form only if this name is already taken.
            _CopyJobRecListName_Dist = string.Format(ApplicationStrings.jobRes_copyName, _regmarkItem.JobRecListName);
            CopyRscNameCheck();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="completed"></param>        
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="completed"></param>        
        public override void Apply(Action<bool> completed)
        {
            int type = (int)JobResourceType.PmkRsc;
            List<string> nameSet = new List<string>();
            {
                // The names come from every selected row, not only from the item passed to the
                // constructor.
                foreach (UserRegistmarkItemModel itmModel in _regmarkModel.JobRscListSelectedItems)
                {
                    nameSet.Add(itmModel.JobRecListName);
                }
            }
            List<string> nameSet_Dist = new List<string>();
            string newName = "";
            // This branch also covers an empty selection; the target list always holds exactly one
            // name, the one the dialog can edit.
            if (nameSet.Count < 2)
            {
                nameSet_Dist.Add(_CopyJobRecListName_Dist);
                // The target set is whatever CopyJobRecSetSelect resolves to, and completed gets
                // the service result unchanged.
                CopyJobResourceCall(type, CopyJobRecSetName_Src, nameSet, CopyJobRecSetSelect.ResourceSetName, nameSet_Dist, false, 
                    x =>{
                        if (x)
                        {
                            completed(true);
                        }
                        else
                        {
                            completed(false);
                        }
                    }
                );
            }
            else
            {
                // A fresh list model is loaded so the new names are checked against the lists as
                // they are now, not the cached view.
                _regmarkList = new UserRegistmarkListModel(new UserRegistmarkModel());
                _regmarkList.LoadAsync(
                 x =>
                    {
                        if (!x)
                        {
                            completed(false);
                            return;
                        }
                        foreach (string name in nameSet)
                        {
                            // Each name is checked against the loaded names only, so two sources
                            // in one batch are not checked against each other's new names.
                            newName = MakeCopyName(name, _regmarkList.Select(item => item.JobRecListName));
                            nameSet_Dist.Add(newName);
                        }
                        // This call takes no callback, so completed(true) reports that the request
                        // was sent, not that the copy succeeded.
                        CopyJobResource(type, CopyJobRecSetName_Src, nameSet, CopyJobRecSetName_Dist, nameSet_Dist, false);
                        completed(true);

                    }
                );
            }
        }

        /// <summary>
        /// Scans jobRecList for the candidate name. On a match, it switches to the numbered pattern
        /// with counter i, raises i and sets c to -1, which restarts the scan from the first entry.
        /// For example, if both the plain candidate and its number-1 form exist, the scan matches
        /// twice and ends on number 2. The loop stops only after a full pass with no match.
        /// </summary>
        private void CopyRscNameCheck()
        {
            int i = 1;
            int count = _regmarkModel.jobRecList.Count();
            string listName = string.Empty;
            for (int c = 0; c < count; c++)
            {
                listName = _regmarkModel.jobRecList[c].JobRecListName;
                if (_CopyJobRecListName_Dist.Equals(listName))
                {
                    // The numbered form uses the model's currently selected list name, which can
                    // differ from the constructor's item.
                    _CopyJobRecListName_Dist = string.Format(ApplicationStrings.jobRes_copyName2, CopyJobRecListName_Src, i);
                    i++;
                    c = -1;
                }
            }
        }
        /// <summary>
        /// コピー元Resource Set
        /// </summary>
        public string CopyJobRecSetName_Src
        {
            get
            {
                // Read on each access, so it follows any change to the selected set after
                // construction.
                return ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            }
            // The setter ignores assignments, so the value always comes from the shared selection.
            set { }
        }

        /// <summary>
        /// コピー元Resource List
        /// </summary>
        public string CopyJobRecListName_Src
        {
            get
            {
                // Reads the owning model's current selection on each access; there is no null
                // guard for an empty selection.
                return _regmarkModel.JobRscListSelect.JobRecListName;
            }
            set { }
        }

        /// <summary>
        /// コピー先Resource Set
        /// </summary>
        public ObservableCollection<ResourceSetItemModel> CopyJobRecSetAll
        {
            get
            {
                // Returns the shared collection itself, so the dialog lists the same set objects
                // the rest of the application uses.
                return ResourceSetInfo.Current.RscSetList;
            }
            set { }
        }

        public ResourceSetItemModel CopyJobRecSetSelect
        {
            get
            {
                // An index past the end, or a -1 index, falls back to the first set.
                if (JobRecSetIndex >= 0 && JobRecSetIndex < CopyJobRecSetAll.Count)
                {
                    return CopyJobRecSetAll[JobRecSetIndex];
                }
                else
                {
                    return CopyJobRecSetAll[0];
                }
            }
        }

        /// <summary>
        /// Only the fewer-than-two path in Apply uses this name; the batch path builds its own
        /// names.
        /// </summary>
        public string CopyJobRecListName_Dist
        {
            get
            {
                return _CopyJobRecListName_Dist;
            }
            set { _CopyJobRecListName_Dist = value; }
        }
    }
}
