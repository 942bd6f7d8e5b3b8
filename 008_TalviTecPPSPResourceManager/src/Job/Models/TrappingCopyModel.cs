/*
 * Prepares and runs the copy of trapping setting lists from the currently selected job resource
 * set to a target set, for one list or for several at once. The single-item constructor proposes a
 * copy name and renames it until it matches no list already loaded in the trapping model. The
 * multi-item constructor builds a summary of the selected names for display. Apply reads the names
 * from the model's selected items and takes one of two paths. With one name it copies under the
 * user-editable target name and waits for the server's answer; with several it loads a list and
 * derives a free name for each. Both constructors capture the model's selected set as the copy
 * target, which the CopyJobRecSetSelect setter can replace.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.ResourceManager.Job;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class TrappingCopyModel : SettingCommonModel
    {
        private TrappingItemModel _trapItem;
        private IList _trapItems;
        private TrappingModel _trapModel;
        private TrappingListModel _trapList;
        /// <summary>
        /// Target set for the copy; Apply sends its name as the destination set.
        /// </summary>
        private JobResourceSetItemModel _CopyJobRecSetSelect;
        /// <summary>
        /// Destination name for a single copy, proposed by the constructor and editable through
        /// CopyJobRecListName_Dist.
        /// </summary>
        private string _CopyJobRecListName_Dist = "";

        int selectCount;

        public TrappingCopyModel(TrappingItemModel item, TrappingModel model)
        {
            _trapItem = item;
            _trapModel = model;

            // The field is still null here, so this always takes the model's current set selection
            // and index.
            if (_CopyJobRecSetSelect == null)
            {
                _CopyJobRecSetSelect = _trapModel.JobRecSetSelect;
                this.JobRecSetIndex = _trapModel.JobRecSetIndex;
            }

            // With no item given, a blank item is seeded with fixed trapping defaults so the name
            // formatting below and later reads have a complete item to work on.
            if (_trapItem == null)
            {
                _trapItem = new TrappingItemModel(new PrintService.PropDict());
                _trapItem.JobRecListName = "";
                _trapItem.JobRecListComment = "";
                _trapItem.JobRecListDateTime = "";
                //default
                _trapItem.TrapWidth_Default = 88;
                _trapItem.TrapWidth_Black = 176;
                _trapItem.TrapImage_Distribution = 0;
                _trapItem.TrapImage_IsObject = true;
                _trapItem.TrapImage_IsBetweenImages = true;
                _trapItem.TrapImage_IsInsideImages = false;
                _trapItem.TrapImage_Is1bitImages = true;
                _trapItem.TrapStyle_Combine = 0;
                _trapItem.TrapStyle_Edge = 0;
                _trapItem.TrapThreshold_ColorDiff = 100;
                _trapItem.TrapThreshold_BlackColorLimit = 1000;
                _trapItem.TrapThreshold_BlackDensityLimit = 16;
                _trapItem.TrapThreshold_TrapLimitSlide = 700;
                _trapItem.TrapThreshold_TrapReducedColor = 1000;
            }

            _CopyJobRecListName_Dist = string.Format(Foundation.Resources.Messages.ApplicationStrings.jobRes_copyName, _trapItem.JobRecListName);

            // Must run after the proposed name is formatted, since it tests that name against the
            // model's loaded lists.
            CopyRscNameCheck();
            selectCount = 1;
        }

        public TrappingCopyModel(IList items, TrappingModel model)
        {
            _trapItems = items;
            _trapModel = model;
            // The multi-item layout shows the summary of source names and collapses the single
            // source and target name fields.
            IsVisibleCopyJobRecListName_Src = Visibility.Collapsed;
            IsVisibleMultiCopyJobRecListName_Src = Visibility.Visible;
            IsVisibleCopyJobRecListName_Dist = Visibility.Collapsed;

            if (_CopyJobRecSetSelect == null)
            {
                _CopyJobRecSetSelect = _trapModel.JobRecSetSelect;
            }

            selectCount = _trapModel.JobRscListSelectedItems.Count;
            for (int i = 0; i < selectCount; i++)
            {
                // At most five names are listed, each ending in a newline. On the sixth, the
                // remainder is added as one formatted line and the loop stops; for example, eight
                // selected lists give five names followed by a line built with 3.
                if (i < 5)
                {
                    TrappingItemModel item = (TrappingItemModel)_trapModel.JobRscListSelectedItems[i];
                    MultiCopyJobRecListName_Src = MultiCopyJobRecListName_Src + item.JobRecListName + "\n";
                }
                else
                {
                    MultiCopyJobRecListName_Src += string.Format(Foundation.Resources.Messages.MessageStrings.jobRes_ResourceList_Other_File, selectCount - 5);
                    break;
                }
            }
        }

        public override void Load(Action<bool> completed)
        {
            completed( true );
        }

        public override void Apply(Action<bool> completed)
        {
            int type = 4;


            List<string> nameSet = new List<string>();
            List<string> nameSet_Dist = new List<string>();
            foreach (TrappingItemModel item in _trapModel.JobRscListSelectedItems)
            {
                nameSet.Add(item.JobRecListName);
            }
            var newName = "";
            // Zero or one selected name takes the single path. The only destination name is the
            // dialog's target name, and completion mirrors the server result.
            if (nameSet.Count < 2)
            {
                nameSet_Dist.Add(_CopyJobRecListName_Dist);
                CopyJobResourceCall(type, this.CopyJobRecSetName_Src, nameSet,
                this._CopyJobRecSetSelect.JobRecSetName, nameSet_Dist, false, (result) =>
                {
                    if( result )
                        completed.Invoke( true );
                    else
                        completed.Invoke(false);
                }); 
                // Returning here keeps the multi-copy path below from also running.
                return;
            }
            // A newly created list model is loaded, and its items serve as the existing names for
            // the check below.
            _trapList = new TrappingListModel(new TrappingModel());
            _trapList.LoadAsync((result) =>
            {
                if (!result)
                {
                    completed.Invoke(false);
                    return;
                }
                // Each source name gets the first copy name not taken in the loaded lists.
                // Destination names keep the order of the source names.
                foreach (string sourceName in nameSet)
                {
                    newName = MakeCopyName(sourceName, _trapList.Select(target => target.JobRecListName));
                    nameSet_Dist.Add(newName);
                }

                // This copy call takes no callback, so completion is reported as true right after
                // the request is issued.
                CopyJobResource(type, this.CopyJobRecSetName_Src, nameSet,
                this._CopyJobRecSetSelect.JobRecSetName, nameSet_Dist, false);

                completed.Invoke(true);
            });
        }
        
        /***
         * Copy Resource Name Check
         */
        private void CopyRscNameCheck()
        {
            // Each match switches the candidate to the numbered form built from
            // CopyJobRecListName_Src and restarts the scan at the first list by setting i to -1.
            // The loop therefore ends only when the candidate equals no loaded name; for example,
            // if the default copy name and the form numbered 1 both exist, the result is the form
            // numbered 2.
            int count = 1;
            //copy name dupe check
            int max = _trapModel.jobRecList.Count();
            string copyName = string.Empty;
            for (int i = 0; i < max; i++)
            {
                copyName = _trapModel.jobRecList[i].JobRecListName;
                if (_CopyJobRecListName_Dist.Equals(copyName))
                {
                    _CopyJobRecListName_Dist = string.Format(Foundation.Resources.Messages.ApplicationStrings.jobRes_copyName2,
                        CopyJobRecListName_Src, count);

                    count++;
                    i = -1;
                }
            }
        }
  

        private int DataCheck()
        {
            int nRet = 0;

            int type = 4;
            String name = _trapModel.JobRecSetSelect.JobRecSetName;

            // An empty target name returns 7081 at once, without querying the server.
            if (_CopyJobRecListName_Dist == "")
            {
                nRet = 7081;
                return nRet;
            }

            
            ServiceLocator.Job.GetJobResourceList(type, name, (PropArray result, bool bRes) =>
            {
                if (bRes)
                {
                    int count = result.Length;
                    if (count != 0)
                    {
                        var results = ((object[])result.item).Select(x => new TrappingItemModel((PropDict)x));
                        foreach (TrappingItemModel p in results)
                        {
                            if (p.JobRecListName.Equals(_CopyJobRecListName_Dist))
                            {
                                nRet = 7080;
                                break;
                            }
                        }
                    }
                }
            });

            return nRet;
        }

        private bool viewMessage(int code)
        {
            bool isYes = false; 
            string strMessage = "";
            string strTitle = "";

            // For 7080 the user is asked with OK and Cancel, and only OK returns true; 7081 shows
            // an error and returns false.
            switch (code)
            {
                case 7080:
                    strMessage = "This resource name already exists.\nDo you Overwrite?";
                    MessageBoxResult mResult = MessageBox.Show(strMessage, strTitle, MessageBoxButton.OKCancel);
                    if (mResult == MessageBoxResult.OK)
                    {
                        isYes = true;
                    }
                    break;
                case 7081:
                    strMessage = "jobRes_trapping_name_error";
                    AsyncMessage.ShowErrorMessage(null, strMessage, 1);
                    break;
            }
            return isYes;
        }


        private void WarnMessageHandler(object sender, AsyncMessageNotifyEventArgs e)
        {
            AsyncMessageResult result = e.result;
        }

        /// <summary>
        /// The source properties read the trapping model's current selections; their setters are
        /// empty, so assignments are ignored.
        /// </summary>
        public String CopyJobRecSetName_Src
        {
            get { return _trapModel.JobRecSetSelect.JobRecSetName; }
            set { }
        }

        public String CopyJobRecListName_Src
        {
            get { return _trapModel.JobRscListSelect.JobRecListName; }
            set { }
        }

        public ObservableCollection<JobResourceSetItemModel> CopyJobRecSetAll
        {
            get { return _trapModel.jobRecSet; }
            set { }
        }

        public JobResourceSetItemModel CopyJobRecSetSelect
        {
            get { return _CopyJobRecSetSelect; }
            // Replacing the target set also drops any list model loaded so far.
            set 
            { 
                _CopyJobRecSetSelect = value;
                _trapList = null;
            }
        }

        public String CopyJobRecListName_Dist
        {
            get { return _CopyJobRecListName_Dist; }
            set { _CopyJobRecListName_Dist = value; }
        }

    }
}
