/*
 * Copies colour-patch resources from the selected resource set into a destination set under names
 * that do not clash with existing ones. The constructor takes the source set, index and selection
 * from the shared ColorPatchModel, formats a default copy name from the item's name, and renames
 * it until it differs from every entry in the model's loaded list. Apply then either copies one
 * resource under that name or, when several are selected, loads the full colour-patch list first
 * and derives a fresh name for each selected resource. The Src properties always read straight
 * from the model, so its selections must be in place before construction and before Apply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using TalviTec.PPSP.ResourceManager.Job.Common;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework;
using System.Windows;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Job.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class ColorPatchCopyModel : SettingCommonModel
    {
        /// <summary>
        /// ColorPatch Item
        /// </summary>
        private ColorPatchItemModel _colorItem;
        /// <summary>
        /// Refer ColorPatch Model
        /// </summary>
        private ColorPatchModel _colorModel;
        /// <summary>
        /// Copy Destination ColorPatch List
        /// </summary>
        private ColorPatchListModel _colorList;

        /// <summary>
        /// Copy destination Resource Set
        /// </summary>
        private JobResourceSetItemModel _CopyJobRecSetSelect;
        /// <summary>
        /// Copy Destination Resource Name
        /// </summary>
        private string _CopyJobRecListName_Dist = "";

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="item">ColorPatch Item</param>
        /// <param name="model">Refer ColorPatch Model</param>
        public ColorPatchCopyModel(ColorPatchItemModel item, ColorPatchModel model)
        {
            _colorItem = item;
            _colorModel = model;

            // Copy Initialize
            if (_CopyJobRecSetSelect == null)
            {
                _CopyJobRecSetSelect = _colorModel.JobRecSetSelect;
                JobRecSetIndex = _colorModel.JobRecSetIndex;
            }
            // A null item is replaced by an empty one so the name formatting below gets an empty
            // name instead of failing on a null reference.
            if (_colorItem == null)
            {
                _colorItem = new ColorPatchItemModel(new PrintService.PropDict());
                _colorItem.JobRecListName = "";
                _colorItem.JobRecListComment = "";
                _colorItem.JobRecListDateTime = "";
            }
            _CopyJobRecListName_Dist = String.Format(ApplicationStrings.jobRes_copyName
                                                    , _colorItem.JobRecListName);

            // Must run after the default name is formatted, because it rewrites
            // _CopyJobRecListName_Dist until no entry in the model's list carries that name.
            CopyRscNameCheck();
        }

        /// <summary>
        /// Load
        /// </summary>
        /// <param name="completed"></param>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// Apply
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(Action<bool> completed)
        {
            int type = (int)SETTING_TYPE.COLOR_PATCH;
            List<string> nameSet = new List<string>();
            List<string> nameSet_Dist = new List<string>();
            foreach (var item in _colorModel.JobRscListSelectedItems)
            {
                nameSet.Add(item.JobRecListName);
            }
            string newName = "";

            // Zero or one selected resource takes the single-copy path with the name prepared in
            // the constructor or set through CopyJobRecListName_Dist, and the callback's result is
            // passed on to completed. With nothing selected, the source list is empty while the
            // destination list still holds one name.
            if (nameSet.Count < 2)
            {
                nameSet_Dist.Add(_CopyJobRecListName_Dist);
                CopyJobResourceCall(type, CopyJobRecSetName_Src, nameSet,
                    _CopyJobRecSetSelect.JobRecSetName, nameSet_Dist, false,
                    (result) => {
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
                // Several resources are checked against a newly loaded list rather than against
                // the jobRecList held by _colorModel.
                _colorList = new ColorPatchListModel(new ColorPatchModel());
                _colorList.LoadAsync((result) =>
                {
                    if (!result)
                    {
                        completed(false);
                        return;
                    }
                    foreach (string n in nameSet)
                    {
                        newName = MakeCopyName(n, _colorList.Select(item => item.JobRecListName));

                        nameSet_Dist.Add(newName);
                    }
                    // Names are paired by position, so nameSet[k] is copied under nameSet_Dist[k]
                    // into the destination set chosen through CopyJobRecSetSelect.
                    CopyJobResource(type, CopyJobRecSetName_Src, nameSet,
                        _CopyJobRecSetSelect.JobRecSetName, nameSet_Dist, false);
                    completed(true);
                });
            }
        }
        /// <summary>
        /// Copy Resource Naem Check
        /// </summary>
        private void CopyRscNameCheck()
        {
            int i = 1;
            int colorCount = _colorModel.jobRecList.Count();
            string colorPatchName = string.Empty;

            // Each clash replaces the candidate with the numbered form of the source name and i,
            // then sets j to -1 so the loop restarts at index 0 after j++ and the new candidate is
            // checked against every entry again. Example: with the plain name and numbers 1 and 2
            // all present, the candidate ends as number 3.
            for (int j = 0; j < colorCount; j++)
            {
                colorPatchName = _colorModel.jobRecList[j].JobRecListName;
                if (_CopyJobRecListName_Dist.Equals(colorPatchName))
                {
                    // There is the name of an overlap. 
                    _CopyJobRecListName_Dist = String.Format(ApplicationStrings.jobRes_copyName2
                                                            , CopyJobRecListName_Src, i);
                    i++;
                    j = -1;
                }
            }
        }

        /// <summary>
        /// Data input check if copy
        /// </summary>
        /// <returns></returns>
        private int DataCheck()
        {
            // Returns 0 when the name is accepted; an empty destination name returns
            // INPUT_JOB_RESOURCE_NAME at once, without querying the resource list.
            int nRet = 0;       // OK:0, NG:Other

            int type = (int)SETTING_TYPE.TRAPPING;
            string recSetName = _colorModel.JobRecSetSelect.JobRecSetName;

            // 名称のチェック
            if (_CopyJobRecListName_Dist == "")
            {
                // 入力されていないには「面付保存名」です。
                nRet = (int)ERROR.INPUT_JOB_RESOURCE_NAME;
                return nRet;
            }

            // get jobreclist
            ServiceLocator.Job.GetJobResourceList(
                type,
                recSetName,
                (result, bRes) =>
            {
                if (bRes)
                {
                    // function succeeded
                    int listCount = result.Length;
                    // Entries are read as TrappingItemModel, matching the TRAPPING type requested
                    // above, and only their names are compared; nRet becomes JOB_RESOURCE_ALREADY
                    // on the first match.
                    if (listCount > 0)
                    {
                        // already defined resource exist
                        var currentitems = from x in (object[])result.item
                                           select new TrappingItemModel((PropDict)x);

                        foreach (TrappingItemModel item in currentitems)
                        {
                            // Compare the name of the Resource Set
                            if (item.JobRecListName.Equals(_CopyJobRecListName_Dist))
                            {
                                nRet = (int)ERROR.JOB_RESOURCE_ALREADY;
                                break;
                            }
                        }
                    }
                }
                return;
            }
            );

            return nRet;
        }

        /// <summary>
        /// Pop up the confirmation message
        /// </summary>
        /// <param name="code">Error code/Confirmation message ID</param>
        /// <returns>bool flag</returns>
        private bool viewMessage(int code)
        {
            bool retFlg = false;
            string message = "";
            string caption = "";        // No Caption
            MessageBoxResult result;

            // Only the overwrite prompt can return true, and only when the user chooses OK; the
            // missing-name case shows an error and returns false, as does any other code.
            switch (code)
            {
                //The same resource already exists in same set.
                case (int)ERROR.JOB_RESOURCE_ALREADY:
                    message = "This resource name already exists.\nDo you Overwrite?";
                    result = MessageBox.Show(message, caption, MessageBoxButton.OKCancel);
                    if (result == MessageBoxResult.OK)
                    {
                        retFlg = true;
                    }
                    break;

                // It does not succeed because the required information is lacking.
                case (int)ERROR.INPUT_JOB_RESOURCE_NAME:
                    message = "jobRes_trapping_name_error";
                    AsyncMessage.ShowErrorMessage(null, message, 1);
                    break;

                default:
                    break;
            }
            return retFlg;
        }

        /// <summary>
        /// It is called when it is closed when pressing an OK button.
        /// </summary>
        /// <param name="sender">Source</param>
        /// <param name="e">Argument</param>
        private void WarnMessageHandler(object sender, AsyncMessageNotifyEventArgs e)
        {
            AsyncMessageResult result = e.result;
        }

        #region Properties
        /// <summary>
        /// Copy Source of the resource set
        /// </summary>
        public string CopyJobRecSetName_Src
        {
            // The setter ignores its value; the source set is always whatever _colorModel has
            // selected.
            get { return _colorModel.JobRecSetSelect.JobRecSetName; }
            set { }
        }
        /// <summary>
        /// Copy Source of the resource name
        /// </summary>
        public string CopyJobRecListName_Src
        {
            // Likewise read-only in effect: the source name comes from the model's selected list
            // item.
            get { return _colorModel.JobRscListSelect.JobRecListName; }
            set { }
        }

        /// <summary>
        /// Copy list of the destination resource set
        /// </summary>
        public ObservableCollection<JobResourceSetItemModel> CopyJobRecSetAll
        {
            get { return _colorModel.jobRecSet; }
            set { }
        }
        /// <summary>
        /// Destination of the selected resource set
        /// </summary>
        public JobResourceSetItemModel CopyJobRecSetSelect
        {
            get { return _CopyJobRecSetSelect; }
            // The getter reports the stored destination, while the setter stores the destination
            // that Apply uses and clears _colorList.
            set 
            { 
                _CopyJobRecSetSelect = value;

                _colorList = null;
            }
        }
        /// <summary>
        /// Copy of the destination resource name
        /// </summary>
        public string CopyJobRecListName_Dist
        {
            get { return _CopyJobRecListName_Dist; }
            set
            {
                // Assigning here replaces the de-duplicated default without checking it against
                // existing names again.
                _CopyJobRecListName_Dist = value;
            }
        }
        #endregion
    }

   
}
