/*
 * Copies one or more custom-note resources into a chosen job resource set under names that do not
 * clash with existing ones. The constructor sets the target to the set selected in the shared
 * CustomNoteModel and forms a destination name with the copy-name format. CopyRscNameCheck then
 * numbers that name until it is unique in the model's resource list. Apply either sends a single
 * copy under that name or, when several resources are selected, loads a fresh list and works out a
 * numbered name for each before copying them all.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;

using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class CustomNoteCopyModel : SettingCommonModel
    {
        CustomNoteItemModel _customItem;
        CustomNoteModel _customModel;
        CustomNoteListModel _customList;
        
        private JobResourceSetItemModel _CopyJobRecSetSelect;
        private string _CopyJobRecListName_Dist = "";

        public CustomNoteCopyModel(CustomNoteItemModel item, CustomNoteModel model)
        {
            _customItem = item;
            _customModel = model;

            // The field has no initializer, so this branch always runs and the target defaults to
            // the set selected in the shared model.
            if (_CopyJobRecSetSelect == null)
            {
                _CopyJobRecSetSelect = _customModel.JobRecSetSelect;
                JobRecSetIndex = _customModel.JobRecSetIndex;

            }

            // A missing item is replaced by a blank one, so the default destination becomes the
            // copy format applied to an empty name.
            if (_customItem == null)
            {
                _customItem = new CustomNoteItemModel(new TalviTec.PPSP.PrintService.PropDict());
                _customItem.JobRecListName = "";
                _customItem.JobRecListComment = "";
                _customItem.JobRecListDateTime = "";
            }

            _CopyJobRecListName_Dist = string.Format(ApplicationStrings.jobRes_copyName, _customItem.JobRecListName);

            CopyRscNameCheck();
        }
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        public override void Apply(Action<bool> completed)
        {
            Int32 type = (Int32)COMM_JOBRES_TYPE.COMM_JOBRES_TYPE_CUSTOMNOTE;
            List<string> nameSet = new List<string>();
            List<string> nameSet_Dist = new List<string>();

            // The sources are all resources selected in the shared model, not just the item given
            // to the constructor.
            foreach(CustomNoteItemModel item in _customModel.JobRscListSelectedItems)
            {
                nameSet.Add(item.JobRecListName);
            }

            string newName = "";

            // Zero or one selection copies under the stored destination name, which the
            // CopyJobRecListName_Dist setter may have changed, and passes the copy result straight
            // to completed.
            if (nameSet.Count < 2)
            {
                nameSet_Dist.Add(_CopyJobRecListName_Dist);

                CopyJobResourceCall(type,
                    CopyJobRecSetName_Src,
                    nameSet,
                    _CopyJobRecSetSelect.JobRecSetName,
                    nameSet_Dist,
                    false, //Three_way_flag
                    result => {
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
                // Two or more selections get new names, checked against a list loaded through a
                // new CustomNoteModel.
                _customList = new CustomNoteListModel(new CustomNoteModel());
                _customList.LoadAsync(result =>
                {
                    if (!result)
                    {
                        completed(false);
                        return;
                    }
                    foreach(var name in nameSet)
                    {
                        newName = MakeCopyName(name, _customList.Select(item => item.JobRecListName));
                        nameSet_Dist.Add(newName);
                    }

                    // No callback is passed here, so completed(true) is signalled right after the
                    // call is issued.
                    CopyJobResource( type,
                                CopyJobRecSetName_Src,
                                nameSet,
                                _CopyJobRecSetSelect.JobRecSetName,
                                nameSet_Dist,
                                false //Three_way_flag
                    );

                    completed(true);
                });
            }
        }

        /// <summary>
        /// Setting i to -1 after a rename restarts the scan, so the loop ends only after a full
        /// pass finds no match. Example: with the default name and the name numbered 1 both taken,
        /// the scan moves to 1, then to 2. Numbered names use CopyJobRecListName_Src.
        /// </summary>
        private void CopyRscNameCheck()
        {
            int nCopyIndex = 1;

            int cnt = _customModel.jobRecList.Count();

            string tmp_survivalName = string.Empty;
            for (int i = 0; i < cnt; i++)
            {
                tmp_survivalName = _customModel.jobRecList[i].JobRecListName;
                if (_CopyJobRecListName_Dist.Equals(tmp_survivalName))
                {
                    _CopyJobRecListName_Dist = string.Format(ApplicationStrings.jobRes_copyName2, CopyJobRecListName_Src, nCopyIndex);
                    nCopyIndex++;
                    i = -1;
                }
            }
        }

        /// <summary>
        /// Returns 7081 at once for an empty destination name. Otherwise it asks the job service
        /// for the resource list of the selected set, and the callback sets 7080 if any entry
        /// already has the destination name.
        /// </summary>
        private int DataCheck()
        {
            int nRet = 0;
            int nOption = 4;//COMM_JOBRES_FOR_TRAPPING 都度保存無し
            string sJobRecSetName = _customModel.JobRecSetSelect.JobRecSetName;

            if (_CopyJobRecListName_Dist == "")
            {
                nRet = 7081;
                return nRet;
            }

            ServiceLocator.Job.GetJobResourceList(nOption, sJobRecSetName, (result, bRes) =>
            {
                if (bRes)
                {
                    int cnt = result.Length;
                    if (cnt != 0)
                    {
                        var items = from r in (object[])result.item
                                    select new TrappingItemModel((PropDict)r);

                        foreach (TrappingItemModel itemModel in items)
                        {
                            if (itemModel.JobRecListName.Equals(_CopyJobRecListName_Dist))
                            {
                                nRet = 7080;
                                return;
                            }
                        }
                    }
                }
            } );
            return nRet;
        }

        #region ErrMessage, Warn-Message
        /// <summary>
        /// Returns true only for OK on the 7080 overwrite prompt; 7081 shows an error and, like any
        /// other code, returns false.
        /// </summary>
        private bool viewMessage(int code)
        {
            bool ret = false;
            string mes = "";
            string cap = "";

            switch(code)
            {
                case 7080://都度保存無し：リソース名：「既に存在してるよ。上書きだね」
                    mes = "This resource name already exists.\nDo you Overwrite?";
                    MessageBoxResult res = MessageBox.Show(mes, cap, MessageBoxButton.OKCancel);
                    if (res == MessageBoxResult.OK)
                    {
                        ret = true;
                    }
                    break;

                case 7081://都度保存無し：リソース名：「最低１文字は必要だよ」
                    mes = @"jobRes_trapping_name_error";
                    AsyncMessage.ShowErrorMessage(null, mes, 1);
                    break;
            }

            return ret;
        }
        #endregion

        #region MessageHandler
        private void WarnMessageHandler(object sender, AsyncMessageNotifyEventArgs e)
        {
            AsyncMessageResult result = e.result;
        }
        #endregion

        #region Complete PROPERTIES
        /// <summary>
        /// The empty setters drop assigned values, so both names always follow the shared model's
        /// current selections.
        /// </summary>
        public string CopyJobRecSetName_Src { get { return _customModel.JobRecSetSelect.JobRecSetName; } set { } }
        public string CopyJobRecListName_Src { get { return _customModel.JobRscListSelect.JobRecListName; } set { } }

        public ObservableCollection<JobResourceSetItemModel> CopyJobRecSetAll { get { return _customModel.jobRecSet; } set { } }
        /// <summary>
        /// Reads give the copy target used by Apply; writes change it and drop the cached list.
        /// </summary>
        public JobResourceSetItemModel CopyJobRecSetSelect
        {
            get { return _CopyJobRecSetSelect; }
            set
            {
                _CopyJobRecSetSelect = value;
                _customList = null;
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
        #endregion
    }
}
