/*
 * Backs the dialog that copies pagination resources from the selected resource set into a chosen
 * destination set. There are two constructors. One handles a single entry: it picks a copy name
 * and renames it until it clashes with nothing in the source model's list. The other handles a
 * multi-selection: it builds a short display list of the names being copied. Load finishes at
 * once. Apply either copies the single entry under the prepared name, or loads a fresh pagination
 * list and gives each selected name its own non-clashing copy name before copying. The source set,
 * the selected entries and the destination list all come from the shared PaginationModel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class PaginationCopyModel : SettingCommonModel
    {
        private PaginationItemModel _pageItem;
        private IList _pageItems;
        private PaginationModel _pageModel;
        private PaginationListModel _pageList;
        /// <summary>
        /// Destination set used by Apply. It starts as the set currently selected in the source
        /// model, and the CopyJobRecSetSelect setter replaces it.
        /// </summary>
        private JobResourceSetItemModel _CopyJobRecSetSelect;
        /// <summary>
        /// Number of entries being copied: 1 for the single-item constructor, otherwise the count
        /// of selected entries.
        /// </summary>
        private int selectCount;
        private string _CopyJobRecListName_Dist = "";

        public PaginationCopyModel(PaginationItemModel item, PaginationModel model)
        {
            _pageItem = item;
            _pageModel = model;

            // On construction this field is still null, so the destination always starts as the
            // source model's selected set and index.
            if (_CopyJobRecSetSelect == null)
            {
                _CopyJobRecSetSelect = _pageModel.JobRecSetSelect;
                JobRecSetIndex = _pageModel.JobRecSetIndex;
            }

            // With no item given, a new item with default settings is created, so the copy-name
            // logic below still has a name to work with.
            if (_pageItem == null)  //コピー新規の場合
            {
                PropDict props = new PropDict();
                _pageItem = new PaginationItemModel(props);

                _pageItem.JobRecListName = "";
                _pageItem.JobRecListComment = "";
                _pageItem.JobRecListDateTime = "";
                _pageItem.StartPage = 1;
                _pageItem.EndPage = 0;
                _pageItem.StartNumber = 1;
                _pageItem.IsAllPage = false;
                _pageItem.PresetString = "";
                _pageItem.PostsetString = "";
                _pageItem.FontName = "";
                _pageItem.FontSizeId = 4;
                _pageItem.FontColorId = 1;
                _pageItem.IsBackTrans = true;
                _pageItem.IsBackColor = false;
                _pageItem.BackColorId = 1;
                _pageItem.PrintPos_Side1 = 5;
                _pageItem.PrintPos_Side2 = 5;
                _pageItem.PageOffset_X = 500;
                _pageItem.PageOffset_Y = 500;
            }

            // The first candidate name is the localized copy format applied to the item's name.
            // CopyRscNameCheck then changes it until it is unique.
            _CopyJobRecListName_Dist = String.Format(ApplicationStrings.jobRes_copyName, _pageItem.JobRecListName);
            CopyRscNameCheck();
            selectCount = 1;
        }

        public PaginationCopyModel(IList items, PaginationModel model)
        {
            _pageItems = items;
            _pageModel = model;

            // Multi-copy shows the multi-line source list and hides the single source and
            // destination name fields, because the destination names are generated in Apply.
            IsVisibleCopyJobRecListName_Src = Visibility.Collapsed;
            IsVisibleMultiCopyJobRecListName_Src = Visibility.Visible;
            IsVisibleCopyJobRecListName_Dist = Visibility.Collapsed;

            if (_CopyJobRecSetSelect == null)
            {
                _CopyJobRecSetSelect = _pageModel.JobRecSetSelect;
            }

            selectCount = _pageModel.JobRscListSelectedItems.Count;
            for (int i = 0; i < selectCount; i++)
            {
                // Lists at most five names, each followed by a newline, then one summary line for
                // the rest. With 8 selected, 5 names are shown and the message gets 3.
                if (i < 5)
                {
                    PaginationItemModel item = (PaginationItemModel)_pageModel.JobRscListSelectedItems[i];
                    MultiCopyJobRecListName_Src += item.JobRecListName + "\n";
                }
                else
                {
                    MultiCopyJobRecListName_Src += String.Format(MessageStrings.jobRes_ResourceList_Other_File, selectCount - 5);
                    break;
                }
            }
        }

        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        public override void Apply(Action<bool> completed)
        {
            // Resource type code passed to the copy calls. Both paths use the same value.
            int type = 14;
            List<string> nameSet = new List<string>();
            List<string> nameSet_Dist = new List<string>();
            // Source names always come from the model's current selection, not from the item or
            // items given to the constructors.
            foreach (PaginationItemModel item in _pageModel.JobRscListSelectedItems)
            {
                nameSet.Add(item.JobRecListName);
            }
            string newName="";

            // One selected entry (or none) takes the single-copy path, using the name prepared in
            // the constructor or edited by the user. The callback passes on the copy result.
            if (nameSet.Count < 2)

            {
                nameSet_Dist.Add(_CopyJobRecListName_Dist);
                CopyJobResourceCall(type, CopyJobRecSetName_Src, nameSet, _CopyJobRecSetSelect.JobRecSetName, nameSet_Dist, false, (result) =>
                    {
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
            // The multi path builds a new list model and loads it asynchronously, then checks
            // generated names against those loaded entries.
            _pageList = new PaginationListModel(new PaginationModel(0));
            _pageList.LoadAsync((e)=>
            {
                if (!e)
                {
                    completed(false);
                    return;
                }
                foreach (string name in nameSet)
                {
                    newName = MakeCopyName(name, _pageList.Select(item => item.JobRecListName));  //コピー - 
                    nameSet_Dist.Add(newName);
                }
                CopyJobResource(type, CopyJobRecSetName_Src, nameSet, _CopyJobRecSetSelect.JobRecSetName, nameSet_Dist, false);
                // On this path completed always receives true once the copy call has been made.
                completed(true);
            });
        }

        }


        /// <summary>
        /// Makes the single-copy destination name unique against every entry in the source model's
        /// list. After each match the name becomes the numbered format built from the selected
        /// source name and counter i, and the scan starts over. For example, if the first candidate
        /// and numbers 1 and 2 already exist, the result uses 3. The loop ends only after a full
        /// pass with no match.
        /// </summary>
        private void CopyRscNameCheck()
        {
            int i = 1;
            int Cnt = _pageModel.jobRecList.Count();
            string chkName = string.Empty;
            for (int j = 0; j < Cnt; j++)
            {
                chkName = _pageModel.jobRecList[j].JobRecListName;
                if (_CopyJobRecListName_Dist.Equals(chkName) == true)
                {
                    _CopyJobRecListName_Dist = String.Format(ApplicationStrings.jobRes_copyName2, CopyJobRecListName_Src, i);  //コピー - 
                    i = i + 1;
                    // Set to -1 so the loop's increment restarts the scan at index 0 with the new
                    // candidate.
                    j = -1;
                }
            }
        }


        /// <summary>
        /// 設定値（プロパティの元になっている値）
        /// </summary>
        /// 
        public string CopyJobRecSetName_Src
        {
            get
            {
                // Always the source model's selected set. The empty setter ignores assignments.
                return _pageModel.JobRecSetSelect.JobRecSetName;
            }

            set
            {
            }
        }
        /// <summary>
        /// プロパティ名
        /// </summary>
        public string CopyJobRecListName_Src
        {
            get
            {
                return _pageModel.JobRscListSelect.JobRecListName;
            }

            set
            {
            }
        }
        /// <summary>
        /// 設定値（コピー先）
        /// </summary>
        /// 
        public ObservableCollection<JobResourceSetItemModel> CopyJobRecSetAll
        {
            get
            {
                return _pageModel.jobRecSet;
            }
            set
            {
            }
        }
        public JobResourceSetItemModel CopyJobRecSetSelect
        {
            get
            {
                // The getter reports the destination used by Apply, which the setter changes.
                return _CopyJobRecSetSelect;
            }
            set
            {
                _CopyJobRecSetSelect = value;
                // Drops any earlier list. Apply builds a new one for each multi-copy anyway.
                _pageList = null;
            }
        }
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
