/*
 * Copies a stored clearing pattern from the selected resource set to a destination set under a new
 * name, checking the name first and asking before an overwrite. The single-item constructor keeps
 * the chosen item, and the multi-item one builds a list of selected names for display; both take
 * the destination set from the parent model. Several items are copied under generated names; for
 * one, Apply runs DataCheck, may prompt through viewMessage, and then calls the copy service. It
 * maps the returned detail code to a message, offers a forced retry for -16 and refreshes the
 * parent list on success. Source names always come from the parent model's current selection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Services;
using AMessage = TalviTec.PPSP.Framework.AsyncMessage;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// ClearPatternCopyの Model部
    /// </summary>
    public class ClearPatternCopyModel : SettingCommonModel
    {

        /// <summary>
        /// _clearItem holds the single copied item and _clearItems the multi-selection; each
        /// constructor sets only one of them.
        /// </summary>
        private ClearPatternItemModel _clearItem;
        private IList _clearItems;
        private ClearPatternModel _clearModel;

        /// <summary>
        /// Destination name entered by the user; it stays empty until set, and DataCheck rejects an
        /// empty name with 7081.
        /// </summary>
        private string _CopyJobRecListName_Dist = "";
        // 追加
        private JobResourceSetItemModel _CopyJobRecSetSelect;
        private int selectCount;


        #region Constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ClearPatternCopyModel(ClearPatternItemModel item, ClearPatternModel model)
        {
            _clearItem = item;
            _clearModel = model;

            // The field is always null at this point, so the destination set always starts as the
            // parent's selected set.
            if (_CopyJobRecSetSelect == null) 
            {
                _CopyJobRecSetSelect = _clearModel.JobRecSetSelect;
            }

            // When no item is given, a blank item with empty name, comment and date is created, so
            // _clearItem is never null after this constructor.
            if (_clearItem == null)
            {
                this._clearItem = new ClearPatternItemModel(new PropDict());
                this._clearItem.JobRecListName = "";
                this._clearItem.JobRecListComment = "";
                this._clearItem.JobRecListDateTime = "";
            }
        }

        public ClearPatternCopyModel(IList items, ClearPatternModel model)
        {
            _clearItems = items;
            _clearModel = model;
            // Multi-copy shows the list of source names and hides the single source name and
            // destination name fields.
            this.IsVisibleCopyJobRecListName_Src = Visibility.Collapsed;
            this.IsVisibleMultiCopyJobRecListName_Src = Visibility.Visible;
            this.IsVisibleCopyJobRecListName_Dist = Visibility.Collapsed;

            if (_CopyJobRecSetSelect == null) 
            {
                _CopyJobRecSetSelect = _clearModel.JobRecSetSelect;
            }

            // At most five names are listed, each followed by a line break, and the rest are
            // summarised once. With 7 selected items, five names are added and then the
            // other-files message formatted with 2.
            selectCount = _clearModel.JobRscListSelectedItems.Count;
            for (int i = 0; i < selectCount; i++)
            {
                if (i < 5)
                {
                    ClearPatternItemModel listItem = (ClearPatternItemModel)_clearModel.JobRscListSelectedItems[i];
                    this.MultiCopyJobRecListName_Src += listItem.JobRecListName + "\n";
                }
                else
                {
                    this.MultiCopyJobRecListName_Src += string.Format(Foundation.Resources.Messages.MessageStrings.jobRes_ResourceList_Other_File, (selectCount - 5));
                    break;
                }
            }
        }
        #endregion

        /// <summary>
        /// Nothing is loaded; success is reported at once.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        #region Public Methods
        /// <summary>
        /// 適用
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            bool bRet = true;

            // Resource type passed to the copy service; DataCheck passes the same value when
            // listing the set.
            int nType = 7;

            // Several patterns take no entered name: each is copied under the first copy name
            // that the destination set does not hold yet, as the other copy dialogs do.
            if (_clearItems != null)
            {
                List<string> nameSet = new List<string>();
                foreach (ClearPatternItemModel item in _clearModel.JobRscListSelectedItems)
                {
                    nameSet.Add(item.JobRecListName);
                }
                string multiDistSetName = this._CopyJobRecSetSelect.JobRecSetName;
                ServiceLocator.Job.GetJobResourceList(nType, multiDistSetName, (result, bRes) =>
                {
                    if (bRes != true)
                    {
                        completed(false);
                        return;
                    }
                    List<string> existingNames = result.Length == 0 ? new List<string>()
                        : ((object[])result.item).Select(x => new ClearPatternItemModel((PropDict)x).JobRecListName).ToList();
                    CopyJobResource(nType, this.CopyJobRecSetName_Src, nameSet, multiDistSetName,
                        nameSet.Select(name => MakeCopyName(name, existingNames)).ToList(), false);
                    completed(true);
                });
                return;
            }

            // A non-zero check result (7080 for a duplicate, 7081 for an empty name) goes to
            // viewMessage, which returns true only when the user agrees to overwrite; otherwise no
            // copy is started.
            int nRet = DataCheck();
            if(nRet != 0)
            {
                bRet = viewMessage(nRet);
            }

            if (bRet == true)
            {

                // Source set and name come from the parent model's selection, and the destination
                // set from the one chosen in this dialog.
                string srcSetName = this.CopyJobRecSetName_Src;
                string srcName = this.CopyJobRecListName_Src;
                string distSetName = this._CopyJobRecSetSelect.JobRecSetName;
                string distName = _CopyJobRecListName_Dist;

                // The first attempt is forced only when the user already confirmed overwriting in
                // that same set; otherwise force is used after the user confirms the -16 warning.
                bool bForce = nRet == 7080 && distSetName == srcSetName;

                ServiceLocator.Job.JobResourceListCopy(nType, srcSetName, srcName, distSetName, distName, bForce, result =>
                {
                    bRet = result.Get<bool>("bResult");
                    nRet = result.Get<int>("nDetail");

                    // On success the parent list is reloaded so the new or overwritten entry
                    // appears.
                    if (bRet == true)
                    {
                        // Update list
                        _clearModel.JobResourceListRefresh();
                       
                    }
                    else {

                        // -17:不正な名前(コピー元が存在しない)
						// -18:不正な名前(使用禁止)
						// -19:不正な名前(本体記録禁止)
						// -29: ptコピー元がMBXから使用中
						// -30:コピー先が不正
						// -31:コピー元が使用中
						// -36:ディスク空き容量不足
						// -6:ptサーバvpp中のsetNameファイルがない
						// -7:不正な名前(コピー先が存在)
						// -14:不正な名前(コピー先が使用中)
						// -15: ptコピー先がMBXから使用中
	                    // -13:指定されたフォルダ下に登録可能なCPTエントリ数を超えている
	                    // -16:IDToneCPTパタンの中均一パタン要求エントリ数が超えている（強制実行可能）

                        switch (nRet)
                        {
                            // Source-side errors (-6, -17, -29, -31, -36) name the source in the
                            // message, while destination-side ones (-7, -13 and the default case)
                            // name the destination.
                            case -6:
                                AMessage.ShowErrorMessage(this.WarnMessageHandler, "jobRes_ResourceList_SrcName_Copy_Error", this.CopyJobRecListName_Src);
                                break;
                            case -7:
                                AMessage.ShowErrorMessage(this.WarnMessageHandler, "jobRes_ResourceList_DistName_Copy_Error", this._CopyJobRecListName_Dist);
                                break;
                            case -13:
                                AMessage.ShowErrorMessage(this.WarnMessageHandler, "jobRes_ResourceList_MaxEntry_Copy_Error", this._CopyJobRecListName_Dist);
                                break;
                            case -16:
                                // For -16 the user is asked whether to run anyway; only YES
                                // repeats the same copy with force set to true, and any other
                                // answer does nothing further.
                                AMessage.ShowWarningMessage((sender, e) =>
                                {
                                    AsyncMessageResult result2 = e.result;
                                    if (result2 == AsyncMessageResult.Yes)
                                    {
                                        ServiceLocator.Job.JobResourceListCopy(nType, srcSetName, srcName, distSetName, distName, true, force_result =>
                                        {
                                            bRet = force_result.Get<bool>("bResult");
                                            nRet = force_result.Get<int>("nDetail");

                                            if (bRet == true)
                                            {
                                                // Update list
                                                _clearModel.JobResourceListRefresh();
                                            }
                                            else {

                                                // -17:不正な名前(コピー元が存在しない)
												// -18:不正な名前(使用禁止)
												// -19:不正な名前(本体記録禁止)
												// -29: ptコピー元がMBXから使用中
												// -30:コピー先が不正
												// -31:コピー元が使用中
												// -36:ディスク空き容量不足

                                                switch (nRet)
                                                {
                                                    // The forced retry maps its own codes: -19 gets a
                                                    // dedicated modify-not-allowed message here, while
                                                    // the first attempt shows the generic copy error for
                                                    // it.
                                                    case -36:
                                                        AMessage.ShowErrorMessage((sender2, e2) =>
                                                        {
                                                            AsyncMessageResult result3 = e2.result;
                                                        }, "jobRes_ResourceList_DiskFull_Copy_Error", this.CopyJobRecListName_Src);
                                                        break;
                                                    case -17:
                                                        AMessage.ShowErrorMessage((sender2, e2) =>
                                                        {
                                                            AsyncMessageResult result3 = e2.result;
                                                        }, "jobRes_ResourceList_NotExist_Copy_Error", this.CopyJobRecListName_Src);
                                                        break;
                                                    case -29:
                                                        AMessage.ShowErrorMessage((sender2, e2) =>
                                                        {
                                                            AsyncMessageResult result3 = e2.result;
                                                        }, "jobRes_ResourceList_Using_Copy_Error", this.CopyJobRecListName_Src);
                                                        break;
                                                    case -31:
                                                        AMessage.ShowErrorMessage((sender2, e2) =>
                                                        {
                                                            AsyncMessageResult result3 = e2.result;
                                                        }, "jobRes_ResourceList_Refer_Copy_Error", this.CopyJobRecListName_Src);
                                                        break;
                                                    case -19:
                                                        AMessage.ShowErrorMessage((sender2, e2) =>
                                                        {
                                                            AsyncMessageResult result3 = e2.result;
                                                        }, "jobRes_ResourceList_Modify_NG_Copy_Error", this._CopyJobRecListName_Dist);
                                                        break;
                                                    case -18:
                                                    case -30:
                                                    default:
                                                        AMessage.ShowErrorMessage((sender2, e2) =>
                                                        {
                                                            AsyncMessageResult result3 = e2.result;
                                                        }, "jobRes_ResourceList_Copy_Error", this._CopyJobRecListName_Dist);
                                                        break;
                                            
                                                }
                                            }
                                            // completed receives the forced attempt's result here.
                                            completed(bRet);
                                        });
                                    }
                                }, "jobRes_ResourceList_Already_Copy", this._CopyJobRecListName_Dist);
                                break;
                            case -17:
                                AMessage.ShowErrorMessage(this.WarnMessageHandler, "jobRes_ResourceList_NotExist_Copy_Error", this.CopyJobRecListName_Src);
                                break;
                            case -36:
                                AMessage.ShowErrorMessage(this.WarnMessageHandler, "jobRes_ResourceList_DiskFull_Copy_Error", this.CopyJobRecListName_Src);
                                break;
                            case -29:
                                AMessage.ShowErrorMessage(this.WarnMessageHandler, "jobRes_ResourceList_Using_Copy_Error", this.CopyJobRecListName_Src);
                                break;
                            case -31:
                                AMessage.ShowErrorMessage(this.WarnMessageHandler, "jobRes_ResourceList_Refer_Copy_Error", this.CopyJobRecListName_Src);
                                break;
                            // -18, -19, -30 and any unlisted code fall through to the generic copy
                            // error, which names the destination.
                            case -18:
                            case -19:
                            case -30:
                            default:
                                AMessage.ShowErrorMessage(this.WarnMessageHandler, "jobRes_ResourceList_Copy_Error", this._CopyJobRecListName_Dist);
                                break;
                        }
                    }
                    // Reports the first attempt's result to the caller; for -16 the forced retry
                    // reports through its own completed call.
                    completed(bRet);
                });
            }
            else
            {
                completed(false);
            }
        }
        #endregion

        #region Private Method
        /// <summary>
        /// データチェック
        /// </summary>
        private int DataCheck()
        {
            // Returns 0 when the name may be used, 7081 when the destination name is empty, and
            // 7080 when a pattern of that name is already in the set.
            int nRet = 0;

            int nType = 7;
            // The set searched is the parent's current selection, not _CopyJobRecSetSelect.
            string setName = _clearModel.JobRecSetSelect.JobRecSetName;


            if (_CopyJobRecListName_Dist == "")
            {
                nRet = 7081;
                return nRet;   
            }



            // The duplicate search runs inside the service callback, which sets nRet to 7080 on
            // the first exact, case-sensitive name match; a failed call or an empty list leaves it
            // at 0.
            ServiceLocator.Job.GetJobResourceList(nType, setName, ((result, bRes) =>
            {
                if (bRes == true)
                {
                    int count = result.Length;
					if (count != 0)
					{
                        // Each raw entry is a PropDict wrapped as a ClearPatternItemModel; Select
                        // is lazy, so items are built while the loop runs and building stops at
                        // the first match.
                        IEnumerable<ClearPatternItemModel> dataList = ((object[])result.item).Select<object, ClearPatternItemModel>(x => new ClearPatternItemModel((PropDict)x));
                        // コピー先リソース名が同一ジョブリソースセット中に存在しないかをチェックする

                        foreach (var data in dataList)
                        {
                            // リソース名 取得
                            if (data.JobRecListName.Equals(_CopyJobRecListName_Dist))
                            {
                                nRet = 7080;
                                break;
                            }
                        }
					}
                }
            }));

            return nRet;
        }


        /// <summary>
        /// メッセージ表示
        /// </summary>
        private bool viewMessage(int code)
        {
            // Only OK on the overwrite prompt returns true; the empty-name error and unknown codes
            // return false, which stops Apply.
            bool bResult = false;

            string sMessage="";
            string sTitle = "";

            MessageBoxResult messageResult;

            switch (code)
            {
                // 重複する名前が入力された場合
                case 7080:
                    sMessage = "This resource name already exists.\nDo you Overwrite?";
                    // This prompt is a blocking MessageBox with fixed English text and an empty
                    // title, unlike the resource-keyed async messages elsewhere.
                    messageResult = MessageBox.Show(sMessage, sTitle, MessageBoxButton.OKCancel);

                    if (messageResult == MessageBoxResult.OK)
                    {
                                    bResult = true;
                    }
                    break;

                case 7081:
                    sMessage = "jobRes_clear_pattern_name_error";
                    // Shown asynchronously with no callback; viewMessage still returns false, so
                    // Apply starts no copy.
                    AMessage.ShowErrorMessage(null, sMessage, 1);
                    break;

            }

            return bResult;
        }

        /// <summary>
        /// 同一ジョブリソースの警告メッセージ
        /// </summary>
        private void WarnMessageHandler(Object sender, AsyncMessageNotifyEventArgs e)
        {
            // Callback for the error dialogs; it reads the user's answer and takes no further
            // action.
            AsyncMessageResult result = e.result;
        }
		#endregion

        #region Publick Method
        /// <summary>
        /// 240 コピー元ジョブリソースセット名
        /// </summary>
        public string CopyJobRecSetName_Src
        {
            get
            {
                // Always read from the parent's current selection; the empty setter ignores
                // written values.
                return _clearModel.JobRecSetSelect.JobRecSetName;
            }
            set
            {
            }
        }

        public string CopyJobRecListName_Src
        {
            get
            {
                // Reads the parent's single selected item, so JobRscListSelect must not be null
                // when Apply builds the copy request.
                return _clearModel.JobRscListSelect.JobRecListName;
            }
            set
            {
            }
        }

        public ObservableCollection<JobResourceSetItemModel> CopyJobRecSetAll
        {
            get
            {
                // Shares the parent's set collection, so assigning here replaces it on the parent
                // too.
                return _clearModel.jobRecSet;
            }
            set
            {
                _clearModel.jobRecSet = value;
            }
        }

        public JobResourceSetItemModel CopyJobRecSetSelect
        {
            // The setter stores the destination that Apply copies to, and the getter returns it.
            get
            {
                // 現在選択されているもの
                return _CopyJobRecSetSelect;
            }
            set
            {
                _CopyJobRecSetSelect = value;
            }
        }

        /// <summary>
        ///  コピー先ジョブリソース登録名
        /// </summary>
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
