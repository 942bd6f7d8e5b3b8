using System;
using System.Collections.Generic;
using System.Text;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Collections;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using System.Collections;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using TalviTec.PPSP.ResourceManager.Printer.Models;
using TalviTec.PPSP.ResourceManager.Printer.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Printer.ViewModels
    {
    /// <summary>
    /// PaperSize Manager ViewModelクラス
    /// </summary>
    public class PaperSizeMgrVM : NotificationObject
        {
#region フィールド
        /// <summary>
        /// Only the first device in DeviceInfo.Items is consulted, so that list must hold at least
        /// one entry when this view model is built.
        /// </summary>
        private ResourceManager.Printer.Models.PaperSizeMgrModel _model;
        private Views.PaperSizeMgrView _view;
        private string _SelPaperSizeName;
        private bool _IsSetSelPaperSizeName = false;
        private string sMessage = Foundation.Resources.Messages.MessageStrings.jobRes_ResourceList_Multi_Delete_Error_Result + "\n";
        private string sCopyMessage = Foundation.Resources.Messages.MessageStrings.jobRes_ResourceList_Multi_Copy_Error_Result + "\n";
#endregion

#region Constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model"></param>
        /// <param name="view"></param>
        public PaperSizeMgrVM(ResourceManager.Printer.Models.PaperSizeMgrModel model, Views.PaperSizeMgrView view)
            {
            _model = model;
            _view = view;
            // The button bound to ButtonVisibility is hidden when the first device uses the PS
            // engine and shown for every other engine type.
            ButtonVisibility = DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.PS_ENGINE ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible;

            // The visibility getters below ask LogonState for rights on every read. When the logon
            // changes, each one is raised again so the buttons follow the new user's rights.
            SystemState.LogonState.PropertyChanged += (sender, e) =>
            {
                OnPropertyChanged("IsNewVisibleMode");
                OnPropertyChanged("IsEditVisibleMode");
                OnPropertyChanged("IsReferenceVisibleMode");
                OnPropertyChanged("IsCopyVisibleMode");
                OnPropertyChanged("IsDeleteVisibleMode");
                OnPropertyChanged("IsExportVisibleMode");
                OnPropertyChanged("IsImportVisibleMode");
                OnPropertyChanged("IsRscDisplayVisibleMode");
                OnPropertyChanged("IsRscNotDisplayVisibleMode");
                OnPropertyChanged("IsReLoadVisibleMode");
            };

            // Every server call in this class uses device id 1.
            const uint iot_id = 1;
            PaperSizeCount = CommonPaperSizeList.GetInstance(iot_id).Count;

            // Init FilteredList
            FilteredList = new FilteredCollection<PaperSizeItemModel>(PaperSizeList);
            // An empty or null keyword keeps every item. Otherwise an item is kept when the
            // keyword appears anywhere in its name, width, height or comment, ignoring case under
            // the current culture.
            FilteredList.FilterAction = (item, kwd) =>
                {
                    return string.IsNullOrEmpty(kwd)
                        || item.PaperSizeName.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1
                        || item.PaperSizeWidth.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1
                        || item.PaperSizeHeight.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1
                        || item.PaperSizeComment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1;
                };
            // The count binding is raised whenever the filtered view changes. This keeps the
            // displayed count in step with filtering and with reloads.
            FilteredList.CollectionChanged += (sender, ev) =>
                {
                    // update the number of paper sizes.
                    OnPropertyChanged("PaperSizeCount");
                };
            }
#endregion

        /// <summary>
        /// User Paper size/Separator Paper size 受信時の処理
        /// </summary>
        private void PaperSizeListRefresh( ServerEventArgs e )
            {
            bool IsSetSelPaperSizeName = false;
            // When the event carries an imported name, that name becomes the selection to restore
            // after the reload.
            if (e.args != null && e.args.Contains("ImportPaperSizeName"))
                {
                SelPaperSizeName = e.args.Get<string>("ImportPaperSizeName");
                IsSetSelPaperSizeName = true;
                }
            GetPaperSizeListReload(IsSetSelPaperSizeName);
            }
        /// <summary>
        /// 選択中PaperSize名
        /// </summary>
        public string SelPaperSizeName { get { return _SelPaperSizeName; } set { _SelPaperSizeName = value; } }
        /// <summary>
        /// PaperSize一覧取得
        /// </summary>
        public void GetPaperSizeListReload(bool IsSetSelPaperSizeName = false)
            {
            const uint iot_id = 1;
            // On a failed load nothing here changes, and the old list and flags stay as they were.
            CommonPaperSizeList.GetInstance(iot_id).Load( (boSucess) =>
                {
                    if (boSucess)
                        {
                        // The reload replaces the items, so any earlier selection no longer
                        // applies and edit and export are turned off until a new row is picked.
                        _model.IsEditPaperSize = false;
                        _model.IsBtnExportPaperSize = false;
                        OnPropertyChanged("PaperSizeList");
                        OnPropertyChanged("PaperSizeCount");
                        OnPropertyChanged("IsEditPaperSize");
                        OnPropertyChanged("IsBtnExportPaperSize");
                        // The flag is only stored once the load succeeds, so a failed load does
                        // not leave a pending selection request.
                        _IsSetSelPaperSizeName = IsSetSelPaperSizeName;
                        }
                });
            }
        /// <summary>
        /// PaperSize削除
        /// </summary>
        public void DeletePaperSizes()
            {
            // The names are copied out first because the selection can change while the
            // confirmation dialog is open.
            List<string> names = new List<string>();
            foreach (PaperSizeItemModel item in PaperSizeSelectedItems)
                {
                names.Add(item.PaperSizeName);
                }
            if (names.Count > 0)
                {
                AsyncMessage.ShowWarningMessageForMultiSelection((sender_delete, e_delete) =>
                    {
                    if (e_delete.result == AsyncMessageResult.Yes)
                        {
                        int count = names.Count;
                        string delNames = string.Empty;
                        if (count > 0)
                            {
                            // The console log lists at most the first five names. The rest are
                            // given as a count, so 7 names log as "a,b,c,d,e" plus 2 more.
                            for (int n = 0; n < count; n++)
                                {
                                if (n < 5)
                                    {
                                    delNames += names[n] + ",";
                                    }
                                }
                            }
                        delNames = delNames.TrimEnd(',');
                        if (count > 5)
                            {
                            delNames = string.Format(Foundation.Resources.Messages.MessageStrings.Resource_ConsoleLog_Operate_RscNames, delNames, count-5);
                            }
                        TalviTec.PPSP.Framework.ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_PRTRSC_PAPERSIZE_DEL, delNames);
                        // Deletion starts unforced, with both the "ask" and "error" prompts
                        // enabled.
                        DeletePaperSizeList(names,false,false,false);
                        }
                    }, "jobRes_ResourceList_Delete", "jobRes_ResourceList_Multi_Main", names, names.Count
                    );
                }
            }

        /// <summary>
        /// Resource削除
        /// </summary>
        /// <param name="selNodes">選択中のノード</param>
        /// <param name="bForce">強制フラグ</param>
        /// <param name="unShowAsk">強制削除確認ダイアログ表示／非表示フラグ</param>
        /// <param name="unShowError">エラーダイアログ表示／非表示フラグ</param>
        private void DeletePaperSizeList(List<string> selNodes, bool bForce, bool unShowAsk, bool unShowError)
            {
            const uint iot_id = 1;
            bool bRet = true;
            int nRet = 0;

            // The list works as a queue. Each call deletes only selNodes[0], and the next call is
            // made from the server callback, so the deletes run one at a time in selection order.
            // Once the queue is empty the list is reloaded.
            if (selNodes.Count > 0)
            {
                ServiceLocator.Printer.PaperSizeListDelete(iot_id, selNodes[0], bForce, (result) =>
                {
                        bRet = result.Get<bool>("bResult");
                        nRet = result.Get<int>("nDetail");
                        // On success the head is dropped. Force is kept only when the user chose
                        // to apply the same answer to all items (unShowAsk). Otherwise each later
                        // in-use item prompts again.
                        if (bRet)
                        {
                            selNodes.RemoveAt(0);
                            if (!unShowAsk)
                            {
                            bForce = false;
                            }
                            DeletePaperSizeList(selNodes, bForce, unShowAsk, unShowError);
                        }
                    else
                        {
                        System.Text.StringBuilder sb = new System.Text.StringBuilder();
                        sb.Append("\n");
                        sb.Append(selNodes[0]);
                        switch(nRet)
                            {
                            // If the resource is in use and the same answer was already chosen:
                            // with force, the same head is retried as a forced delete; without
                            // force, it is skipped, and once the queue is empty the list is
                            // reloaded.
                            case -29: // リソースが使用中ERR
                                if (unShowAsk)
                                    {
                                    if (bForce)
                                        {
                                        DeletePaperSizeList(selNodes, bForce, unShowAsk, unShowError);
                                        }
                                    else
                                        {
                                        selNodes.RemoveAt(0);
                                        DeletePaperSizeList(selNodes, bForce, unShowAsk, unShowError);
                                        }
                                    }
                                else
                                    {
                                    // With more than one item left the dialog offers Yes (force
                                    // this one), Skip, or cancel. Cancel stops the queue and
                                    // reloads. The "same way" checkbox becomes unShowAsk for the
                                    // rest.
                                    if (selNodes.Count > 1)
                                        {
                                        AsyncMessage.ShowWarningMessageWithOption((show_sender, show_e) =>
                                            {
                                            if (show_e.result == AsyncMessageResult.Yes)
                                                {
                                                // Yes leaves the head in place, so the same name is
                                                // sent again, this time with force.
                                                DeletePaperSizeList(selNodes, true, show_e.sameway, unShowError);
                                                }
                                            else if (show_e.result == AsyncMessageResult.No)
                                                {
                                                selNodes.RemoveAt(0);
                                                DeletePaperSizeList(selNodes, false, show_e.sameway, unShowError);
                                                }
                                            else
                                                {
                                                GetPaperSizeListReload();
                                                }
                                            }, "jobRes_ResourceList_Multi_Delete_Using_Error", sb.ToString()
                                            );
                                        }
                                    else
                                        {
                                        // For the last item only Yes or No is offered. No ends the
                                        // run with a reload.
                                        AsyncMessage.ShowWarningMessage((show_sender, show_e) =>
                                            {
                                            if (show_e.result == AsyncMessageResult.Yes)
                                                {
                                                DeletePaperSizeList(selNodes, true, show_e.sameway, unShowError);
                                                }
                                            else
                                                {
                                                GetPaperSizeListReload();
                                                }
                                            }, (int)ASyncMessageButtons.YesNo, AsyncMessageButton.NO_BTN, "jobRes_ResourceList_Multi_Delete_Using_Error", sb.ToString()
                                            );
                                        }
                                    }
                                break;
                            case -17: // 存在エラー
                                // Once the user has chosen to hide further errors, the failing
                                // item is dropped silently and the run continues. Force is carried
                                // on only under the "same answer" choice.
                                if (unShowError)
                                    {
                                    selNodes.RemoveAt(0);
                                    if (unShowAsk)
                                        {
                                        DeletePaperSizeList(selNodes, bForce, unShowAsk, unShowError);
                                        }
                                    else
                                        {
                                        DeletePaperSizeList(selNodes, false, unShowAsk, unShowError);
                                        }
                                    }
                                else
                                    {
                                    if (selNodes.Count > 1)
                                        {
                                        // OK skips the failing item and continues, and the
                                        // dialog's checkbox decides whether later errors are
                                        // shown. Any other answer stops and reloads.
                                        AsyncMessage.ShowErrorMessageWithOption((show_sender, show_e) =>
                                            {
                                            if (show_e.result == AsyncMessageResult.OK)
                                                {
                                                selNodes.RemoveAt(0);
                                                if (unShowAsk)
                                                    {
                                                    DeletePaperSizeList(selNodes, bForce, unShowAsk, show_e.sameway);
                                                    }
                                                else
                                                    {
                                                    DeletePaperSizeList(selNodes, false, unShowAsk, show_e.sameway);
                                                    }
                                                }
                                            else
                                                {
                                                GetPaperSizeListReload();
                                                }
                                        }, "jobRes_ResourceList_Multi_Delete_NoExist_Error", sb.ToString()
                                        );
                                    }
                                else
                                    {
                                    // When the last item fails, the run ends after the message
                                    // with a reload.
                                    AsyncMessage.ShowErrorMessage((show_sender, show_e) =>
                                        {
                                            GetPaperSizeListReload();
                                        }, "jobRes_ResourceList_Delete_NoExist_Error", sb.ToString()
                                    );
                                    }
                                }
                                break;
                            case -21:
                                if (unShowError)
                                    {
                                    selNodes.RemoveAt(0);
                                    if (unShowAsk)
                                        {
                                        DeletePaperSizeList(selNodes, bForce, unShowAsk, unShowError);
                                        }
                                    else
                                        {
                                        DeletePaperSizeList(selNodes, false, unShowAsk, unShowError);
                                        }
                                    }
                                else
                                    {
                                    if (selNodes.Count > 1)
                                        {
                                        AsyncMessage.ShowErrorMessageWithOption((show_sender, show_e) =>
                                            {
                                            if (show_e.result == AsyncMessageResult.OK)
                                                {
                                                selNodes.RemoveAt(0);
                                                if (unShowAsk)
                                                    {
                                                    DeletePaperSizeList(selNodes, bForce, unShowAsk, show_e.sameway);
                                                    }
                                                else
                                                    {
                                                    DeletePaperSizeList(selNodes, false, unShowAsk, show_e.sameway);
                                                    }
                                                }
                                            else
                                                {
                                                GetPaperSizeListReload();
                                                }
                                        }, "prtRes_ResourceList_Multi_Delete_NG_Error", sb.ToString()
                                        );
                                    }
                                else
                                    {
                                    AsyncMessage.ShowErrorMessage((show_sender, show_e) =>
                                      {
                                          GetPaperSizeListReload();
                                      }, "prtRes_ResourceList_Delete_NG_Error", sb.ToString()
                                    );
                                    }
                                }
                                break;
                            case -42:
                                if (unShowError)
                                    {
                                    selNodes.RemoveAt(0);
                                    if (unShowAsk)
                                        {
                                        DeletePaperSizeList(selNodes, bForce, unShowAsk, unShowError);
                                        }
                                    else
                                        {
                                        DeletePaperSizeList(selNodes, false, unShowAsk, unShowError);
                                        }
                                    }
                                else
                                    {
                                    if (selNodes.Count > 1)
                                        {
                                        AsyncMessage.ShowErrorMessageWithOption((show_sender, show_e) =>
                                            {
                                            if (show_e.result == AsyncMessageResult.OK)
                                                {
                                                selNodes.RemoveAt(0);
                                                if (unShowAsk)
                                                    {
                                                    DeletePaperSizeList(selNodes, bForce, unShowAsk, show_e.sameway);
                                                    }
                                                else
                                                    {
                                                    DeletePaperSizeList(selNodes, false, unShowAsk, show_e.sameway);
                                                    }
                                                }
                                            else
                                                {
                                                GetPaperSizeListReload();
                                                }
                                        }, "jobRes_ResourceList_Multi_Delete_Locked_Error", sb.ToString()
                                        );
                                    }
                                else
                                    {
                                    AsyncMessage.ShowErrorMessage((show_sender, show_e) =>
                                        {
                                            GetPaperSizeListReload();
                                        }, "jobRes_ResourceList_Delete_Locked_Error", sb.ToString()
                                    );
                                    }
                                }
                                break;
                            default:
                                // Unlisted error codes get the same Yes/Skip/cancel choice as the
                                // in-use case when more items remain. Yes forces a retry of the
                                // same item.
                                if (unShowError)
                                    {
                                    selNodes.RemoveAt(0);
                                    if (unShowAsk)
                                        {
                                        DeletePaperSizeList(selNodes, bForce, unShowAsk, unShowError);
                                        }
                                    else
                                        {
                                        DeletePaperSizeList(selNodes, false, unShowAsk, unShowError);
                                        }
                                    }
                                else
                                    {
                                    if (selNodes.Count > 1)
                                        {
                                        AsyncMessage.ShowWarningMessageWithOption((show_sender, show_e) =>
                                            {
                                            if (show_e.result == AsyncMessageResult.Yes)
                                                {
                                                DeletePaperSizeList(selNodes, true, show_e.sameway, unShowError);
                                                }
                                            else if (show_e.result == AsyncMessageResult.No)
                                                {
                                                selNodes.RemoveAt(0);
                                                DeletePaperSizeList(selNodes, false, show_e.sameway, unShowError);
                                                }
                                            else
                                                {
                                                GetPaperSizeListReload();
                                                }
                                        },"jobRes_ResourceList_Multi_Delete_ResError", sb.ToString()
                                        );
                                        }
                                    else
                                        {
                                        AsyncMessage.ShowErrorMessage((show_sender, show_e) =>
                                            {
                                                GetPaperSizeListReload();
                                            }, "jobRes_ResourceList_Delete_ResError", sb.ToString()
                                            );
                                        }
                                    }
                                break;
                            }
                        }
                }
            );
            }
            else
            {
                GetPaperSizeListReload();
            }
        }

        /// <summary>
        /// PaperSizeコピー
        /// </summary>
        public void CopyPaperSizeList()
            {
            bool bRet = true;
            int nRet = 0;
            int nID = 0;
            int iCnt = 0;
            uint iotid = 1;
            // Both arrays get one slot more than the selection count. Only the first
            // PaperSizeSelectedCount slots are filled.
            string[] srcNodes = new string[PaperSizeSelectedCount + 1];
            string[] distNodes = new string[PaperSizeSelectedCount + 1];
            string selNode = "";
            string strOrg = "";
            string strRes = "";

            // 選択PaperSize単体コピー処理
            if (PaperSizeSelectedCount == 1)
            {
                    if (bRet)
                    {
                        // 利用状況確認用一覧のロード
                        PaperSizeItemModel selItem = new PaperSizeItemModel(new PropDict());
                        selItem = PaperSizeSelect;
                        // The list is reloaded before a name is picked, so the generated name is
                        // checked against the server's current entries.
                        PaperSizeList.LoadAsync((result) =>
                        {
                            if (result)
                            {
                                strOrg = selItem.PaperSizeName; //コピー元リソース名
                                strRes = MakeCopyName(strOrg);
                                // コピー先リソース
                                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_PRTRSC_PAPERSIZE_COPY, strRes);
                                string newName = strRes;
                                // The copy is only sent when the new name passes the server code
                                // page check below.
                                ValidateNameCheck(newName, result_data =>
                                {
                                    if (result_data)
                                    {
                                    ServiceLocator.Printer.PaperSizeListCopy(iotid, strOrg, strRes, false,
                                        result_copy =>
                                        {
                                            bRet = result_copy.Get<bool>("bResult");
                                            nRet = result_copy.Get<int>("nDetail");
                                            if (bRet)
                                            {
                                                // On success the new copy is stored as the name to
                                                // select, and the reload is asked to restore that
                                                // selection.
                                                SelPaperSizeName = strRes;
                                                GetPaperSizeListReload(true);
                                            }
                                            else
                                            {
                                            switch (nRet)
                                                {
                                                // For a single copy, every failure only shows a
                                                // message. No retry is offered and the list is not
                                                // reloaded.
                                                case -29: //リソースが使用中エラー
                                                    // コピー元リソースの名前が使用中
                                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                                        {
                                                        }, "jobRes_ResourceList_Using_Copy_Error", strOrg
                                                    );
                                                    break;
                                                case -31: //ジョブテンプレート参照中エラー
                                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                                        {
                                                        }, "jobRes_ResourceList_Refer_Copy_Error", strOrg
                                                    );
                                                    break;
                                                case -36: //エントリ数上限エラー
                                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                                        {
                                                        }, "jobRes_ResourceList_DiskFull_Copy_Error", strOrg
                                                    );
                                                    break;
                                                case -17: //存在エラー
                                                    //削除時使用SRC情報が無い(既に削除されている場合)場合
                                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                                        {
                                                        }, "jobRes_ResourceList_NotExist_Copy_Error", strOrg
                                                    );
                                                    break;
                                                case -13: //同名リソース存在エラー
                                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                                        {
                                                        }, "jobRes_ResourceList_MaxEntry_Copy_Error", strRes
                                                    );
                                                    break;
                                                case -6: //使用コピー元コードエラー
                                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                                        {
                                                        }, "jobRes_ResourceList_SrcName_Copy_Error", strOrg
                                                    );
                                                    break;
                                                case -7: //使用コピー先コードエラー
                                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                                        {
                                                        }, "jobRes_ResourceList_DistName_Copy_Error", strRes
                                                    );
                                                    break;
                                                default:
                                                    // コピー先リソースのコピーに失敗しました。
                                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                                        {
                                                        }, "jobRes_ResourceList_Copy_Error", strRes
                                                    );
                                                    break;
                                                }
                                            }
                                        }
                                    );
                                }
                                }
                            );
                            }
                        });
                    }
                }
            else {
                // 選択PaperSize単体以上コピー処理
                PropDict srcMultiDict = new PropDict();
                srcMultiDict.Add<int>("Count", PaperSizeSelectedCount);
                PropDict distMultiDict = new PropDict();
                distMultiDict.Add<int>("Count", PaperSizeSelectedCount);
                PropArray srcArray = new PropArray();
                PropArray distArray = new PropArray();

                //コピー元選択PaperSize一覧
                System.Collections.IList selItems = new System.Collections.ObjectModel.ObservableCollection<TalviTec.PPSP.Framework.Printer.Models.PaperSizeItemModel>();
                // The selected items are copied into a separate list because the callback runs
                // later, when the live selection may have changed.
                foreach (object o in PaperSizeSelectedItems)
                    {
                    selItems.Add(o);
                    }
                int selCount = PaperSizeSelectedCount;
                // コピー元リソース名を利用状況確認ように一覧をロード
                PaperSizeList.LoadAsync((result) =>
                {
                    if (result)
                    {
                        // Each source gets a destination name made the same way as in the
                        // single-item case.
                        for (iCnt = 0; iCnt < selCount; iCnt++)
                        {
                            PaperSizeItemModel selItem = (PaperSizeItemModel)selItems[iCnt];
                            strOrg = selItem.PaperSizeName; //コピー元リソース名
                            strRes = MakeCopyName(strOrg);
                            PropDict srcDict = new PropDict();
                            PropDict distDict = new PropDict();
                            // The ID is the item's index in the selection. The server reports a
                            // failure by this index (nID), and srcNodes/distNodes are looked up
                            // with it.
                            srcDict.Add<int>("ID", iCnt);
                            srcDict.Add<string>("PaperSizeName", strOrg);
                            srcNodes[iCnt] = strOrg;
                            distDict.Add<int>("ID", iCnt);
                            distDict.Add<string>("PaperSizeName", strRes);
                            distNodes[iCnt] = strRes;
                            srcArray.Add(srcDict);
                            distArray.Add(distDict);
                        }
                        // コピー元選択PaperSizeのPropArrayをコピー元一覧のPropDictに挿入
                        srcMultiDict.Add("SrcList", srcArray);
                        distMultiDict.Add("DistList", distArray);
                        // The first multi-copy is sent unforced. On the first failure the server
                        // returns nID, and the user is asked through PaperSizeCopyRetry how to go
                        // on.
                        ServiceLocator.Printer.PaperSizeListMultiCopy(iotid, srcMultiDict, distMultiDict, false,
                        (copy_result) => {
                            bRet = copy_result.Get<bool>("bResult");
                            nRet = copy_result.Get<int>("nDetail");
                            if (bRet)
                                {
                                GetPaperSizeListReload();
                                }
                            else
                                {
                                nID = copy_result.Get<int>("nID");
                                selNode = srcNodes[nID];
                                switch (nRet)
                                    {
                                    case -29: //リソースが使用中エラー
                                        // コピー元リソースの名前が使用中
                                        AsyncMessage.ShowWarningMessage((sender, e) =>
                                            {
                                            // Every error code follows the same retry path and
                                            // differs only in the message shown.
                                            PaperSizeCopyRetry(iotid, e.result, srcNodes, distNodes, selCount, nID);
                                            }, (int)ASyncMessageButtons.YesNoCancel, "jobRes_ResourceList_Using_Copy_Error", selNode
                                        );
                                        break;
                                    case -31: //ジョブテンプレート参照中エラー
                                        AsyncMessage.ShowWarningMessage((sender, e) =>
                                            {
                                            PaperSizeCopyRetry(iotid, e.result, srcNodes, distNodes, selCount, nID);
                                            }, (int)ASyncMessageButtons.YesNoCancel, "jobRes_ResourceList_Refer_Copy_Error", selNode
                                        );
                                        break;
                                    case -36: //エントリ数上限エラー
                                        // コピー先リソースのコピーに失敗しました。
                                        AsyncMessage.ShowWarningMessage((sender, e) =>
                                            {
                                            PaperSizeCopyRetry(iotid, e.result, srcNodes, distNodes, selCount, nID);
                                            }, (int)ASyncMessageButtons.YesNoCancel, "jobRes_ResourceList_DiskFull_Copy_Error", selNode
                                        );
                                        break;
                                    case -17: //存在エラー
                                        // コピー元リソースが存在しない場合
                                        AsyncMessage.ShowWarningMessage((sender, e) =>
                                            {
                                            PaperSizeCopyRetry(iotid, e.result, srcNodes, distNodes, selCount, nID);
                                            }, (int)ASyncMessageButtons.YesNoCancel, "jobRes_ResourceList_NotExist_Copy_Error", selNode
                                        );
                                        break;
                                    case -13: //同名リソース存在エラー
                                        AsyncMessage.ShowWarningMessage((sender, e) =>
                                            {
                                            PaperSizeCopyRetry(iotid, e.result, srcNodes, distNodes, selCount, nID);
                                            }, (int)ASyncMessageButtons.YesNoCancel, "jobRes_ResourceList_MaxEntry_Copy_Error", selNode
                                        );
                                        break;
                                    case -6: //使用コピー元コードエラー
                                        AsyncMessage.ShowWarningMessage((sender, e) =>
                                            {
                                            PaperSizeCopyRetry(iotid, e.result, srcNodes, distNodes, selCount, nID);
                                            }, (int)ASyncMessageButtons.YesNoCancel, "jobRes_ResourceList_SrcName_Copy_Error", selNode
                                        );
                                        break;
                                    default:
                                        // コピー先リソースのコピーに失敗しました。
                                        AsyncMessage.ShowWarningMessage((sender, e) =>
                                            {
                                            PaperSizeCopyRetry(iotid, e.result, srcNodes, distNodes, selCount, nID);
                                            }, (int)ASyncMessageButtons.YesNoCancel, "jobRes_ResourceList_Copy_Error", selNode
                                        );
                                        break;
                                    }
                                }
                        }
                        );
                    }
                }
                );
                }
            }

        /// <summary>
        /// Returns the name for a copy of strOrg. The candidate starts with the jobRes_copyName
        /// format. Each clash switches to jobRes_copyName2 with a counter 1, 2, 3… and the scan
        /// starts over, so the new candidate is checked against the whole list again.
        /// </summary>
        private string MakeCopyName(string strOrg)
        {
            string strRes = string.Format(TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.jobRes_copyName, strOrg);
            int i = 1;
            int count = PaperSizeList.Count;
            string findname = string.Empty;
            for (int cnt = 0; cnt < count; cnt++)
            {
                findname = PaperSizeList[cnt].PaperSizeName;
                if (strRes.Equals(findname))
                {
                    strRes = string.Format(TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.jobRes_copyName2, strOrg, i);
                    i++;
                    cnt = -1;
                }
            }
            return strRes;
        }

        /// <summary>
        /// 使用コードバイトチェック
        /// </summary>
        /// <param name="name">リソース名</param>
        private void ValidateNameCheck(string name, Action<bool> result)
        {
            PropertyValidator validator = new PropertyValidator();
            Encoding enc = SystemConfiguration.Current.ServerEncoding;
            var loc = SystemConfiguration.Current.ServerLocale;
            uint codePage = 0;

            // The name is checked against the server's code page, not the client's, because the
            // server stores the name.
            codePage = (uint)enc.CodePage;

            ServiceLocator.SystemSetting.CheckDBCSLeadByteEx(
                codePage, name, (result2, isDBCS, noSuport) =>
                {
                    // A name with characters the code page cannot hold is rejected. A failed check
                    // call is also treated as an error. The callback gets true only when the
                    // validator has no errors.
                    if (result2 == ServiceResult.OK)
                    {
                        if (noSuport == true)
                        {
                            validator.AddErrorString("Template_Name_NoSuport_Copy_Error");
                        }
                    }
                    else
                    {
                        validator.AddErrorString("jobRes_Resource_Regist_Error");
                    }
                    result(validator.ShowResult() == ValidationResult.OK);
                });
        }

        /// <summary>
        /// PaperSizeコピーリトライ
        /// </summary>
        /// <param name="iotid">IOTID</param>
        /// <param name="res">現在の実行中の応答メッセージ</param>
        /// <param name="srcNodes">コピー元一覧情報</param>
        /// <param name="distNodes">コピー先一覧情報</param>
        /// <param name="count">選択対象数</param>
        /// <param name="nID">エラーのあった選択対象の配列ID</param>
        public void PaperSizeCopyRetry(uint iotid, AsyncMessageResult res,string[] srcNodes, string[] distNodes, int count, int nID)
            {
            bool sent = false;
            bool bRet = true;
            bool bError = false;
            PropDict copyDict = new PropDict();
            PropDict distMultiDict = new PropDict();
            PropArray srcArray = new PropArray();
            PropArray distArray = new PropArray();
            string sCopyResMessage = "";
            string sResMessage = "";
            int nResCount = 0;
            // As with the copy arrays, the retry arrays have one spare slot.
            string[] srcRetryNodes = new string[count + 1];
            string[] distRetryNodes = new string[count + 1];

            sCopyResMessage = sCopyMessage;

            switch (res)
                {
                // Yes resends the whole selection, every index from 0, as a forced multi-copy.
                case AsyncMessageResult.Yes: // リソースが使用中ERR、ジョブテンプレート参照中ERR、容量エラーで削除実行
                    sent = true;
                    copyDict.Add("Count", count);
                    distMultiDict.Add("Count", count);
                    for (int i = 0; i < count; i++)
                        {
                        PropDict srcDict = new PropDict();
                        srcDict.Add<int>("ID", i);
                        srcDict.Add<string>("PaperSizeName", srcNodes[i]);
                        srcArray.Add(srcDict);
                        PropDict distDict = new PropDict();
                        distDict.Add<int>("ID", i);
                        distDict.Add<string>("PaperSizeName", distNodes[i]);
                        distArray.Add(distDict);
                        }
                    copyDict.Add("SrcList", srcArray);
                    distMultiDict.Add("DistList", distArray);
                    break;
                // No skips the failing item, and every item before it, which the server is taken
                // to have handled already. The skipped name is listed in the result message.
                // Example: count 6, nID 2 → count 3, sending the entries at indices 3, 4 and 5
                // with new IDs 0..2.
                case AsyncMessageResult.No: // リソースが使用中ERR、ジョブテンプレート参照中ERR、容量エラーで同じ動作は以下回答
                    sent = true;
                    bError = true;
                    // Copy先のリソースのコピーに失敗しました。
                    sResMessage = sResMessage + "- " + srcNodes[nID] + "\n";
                    count = count - nID - 1;
                    copyDict.Add("Count", count);
                    distMultiDict.Add("Count", count);
                    srcRetryNodes = new string[count + 1];
                    distRetryNodes = new string[count + 1];
                    for (int i = 0; i < count; i++)
                        {
                        srcRetryNodes[i] = srcNodes[i+nID+1];
                        distRetryNodes[i] = distNodes[i+nID+1];
                        PropDict srcDict = new PropDict();
                        srcDict.Add<int>("ID", i);
                        srcDict.Add<string>("PaperSizeName", srcRetryNodes[i]);
                        srcArray.Add(srcDict);
                        PropDict distDict = new PropDict();
                        distDict.Add<int>("ID", i);
                        distDict.Add<string>("PaperSizeName", distRetryNodes[i]);
                        distArray.Add(distDict);
                        }
                    copyDict.Add("SrcList", srcArray);
                    distMultiDict.Add("DistList", distArray);
                    break;
                // Any other answer (cancel) sends nothing, and the list is not reloaded.
                default:
                    sent = false;
                    break;
                }
            if (sent == true)
                {
                ServiceLocator.Printer.PaperSizeListMultiCopy(iotid, copyDict, distMultiDict, true,
                    (result) => {
                        bRet = result.Get<bool>("bResult");
                        if (!bRet)
                            {
                            PropArray errsArray = new PropArray();
                            PropDict errDict = new PropDict();
                            int errID = 0;
                            // ResArray holds one entry per failed item. Its nID indexes the list
                            // that was sent: the full list after Yes, the shortened retry list
                            // after No.
                            errsArray = result.Get<PropArray>("ResArray");
                            nResCount = errsArray.Length;
                            for (int i = 0; i < nResCount; i++)
                                {
                                errDict = new PropDict();
                                errDict = errsArray.Get<PropDict>(i);
                                errID = errDict.Get<int>("nID");
                                if (res == AsyncMessageResult.Yes)
                                    {
                                    // The message lists at most five names. After No, one slot is
                                    // already taken by the skipped item, so only four more are
                                    // added.
                                    if (i < 5)
                                        {
                                        sResMessage = sResMessage + "- " + srcNodes[errID] + "\n";
                                        }
                                    }
                                else
                                    {
                                    if (i < 4)
                                        {
                                        sResMessage = sResMessage + "- " + srcRetryNodes[errID] + "\n";
                                        }
                                    }
                                }
                            if (res == AsyncMessageResult.Yes)
                                {
                                // The rest are summed up as a count. After Yes with 8 failures, 5
                                // are named and 3 are counted. After No with 6 failures, 4 are
                                // named plus the skipped one, and 6-5+1 = 2 are counted.
                                if (nResCount >= 6)
                                    {
                                    sResMessage += string.Format(Foundation.Resources.Messages.MessageStrings.jobRes_ResourceList_Other_File, nResCount - 5);
                                    }
                                }
                            else
                                {
                                if (nResCount >= 5)
                                    {
                                    sResMessage += string.Format(Foundation.Resources.Messages.MessageStrings.jobRes_ResourceList_Other_File, nResCount - 5 + 1);
                                    }
                                }
                            sCopyResMessage += sResMessage;
                            AsyncMessage.ShowWarningMessage(( show_sender, show_e ) =>
                                {
                                if (show_e.result == AsyncMessageResult.OK)
                                    {
                                    GetPaperSizeListReload();
                                    }
                                }, (int)ASyncMessageButtons.OK, "jobRes_ResourceList_Multi_Main", new object[] { sCopyResMessage });
                            }
                        else if (bError == true)
                            {
                            sCopyResMessage += sResMessage;
                            AsyncMessage.ShowWarningMessage(( show_sender, show_e ) =>
                                {
                                if (show_e.result == AsyncMessageResult.OK)
                                    {
                                    GetPaperSizeListReload();
                                    }
                                }, (int)ASyncMessageButtons.OK, "jobRes_ResourceList_Multi_Main", new object[] { sCopyResMessage });
                            }
                        else
                            {
                            GetPaperSizeListReload();
                            }
                        });
                }
            }

        /// <summary>
        /// PaperSizeリスト表示設定
        /// </summary>
        /// <param name="bVisible">true:表示 false:非表示</param>
        public void PaperSizeListVisibility(bool bVisible)
            {
            bool bRet = true;
            int nRet = 0;
            int nID = 0;
            uint iot_id = 1;
            int iCnt = PaperSizeSelectedItems.Count;
            string[] selNodes = new string[iCnt + 1];
            string selNode = "";

            // 選択PaperSize単体の表示設定
            if (iCnt == 1)
            {
                // Every stored field of the item is sent back unchanged except the visibility
                // flag, because the set call takes the whole record.
                PaperSizeItemModel selItem = new PaperSizeItemModel(new PropDict());
                selItem = PaperSizeSelect;

                PropDict dict = new PropDict();
                dict.Add<string>("PaperSizeName", selItem.PaperSizeName);
                dict.Add<string>("PaperSizeComment", selItem.PaperSizeComment);
                dict.Add<string>("PrtRecVersion", selItem.PrtRecVersion);
                dict.Add<uint>("nPaperSizeWidth", selItem.nPaperSizeWidth);
                dict.Add<uint>("nPaperSizeHeight", selItem.nPaperSizeHeight);
                dict.Add<bool>("bPaperSizeVisible", bVisible);
                dict.Add<uint>("nPaperSizeType", selItem.nPaperSizeType);
                dict.Add<uint>("nPaperSizeConstNo", selItem.nPaperSizeConstNo);
                dict.Add<uint>("Direction", (uint)selItem.Direction);

                if (bVisible)
                {
                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_PRTRSC_PAPERSIZE_VIEW, selItem.PaperSizeName);
                }
                else
                {
                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_PRTRSC_PAPERSIZE_HIDE, selItem.PaperSizeName);
                }
                // The third argument is passed as true here and in the multi-item call below.
                ServiceLocator.Printer.SetPaperSizeList(iot_id, dict, true, 
                    (force_result) => {
                        bRet = force_result.Get<bool>( "bResult" );
                        nRet = force_result.Get<int>( "nDetail" );

                        if (!bRet)
                    {
                            switch (nRet)
                            {
                            case -29: // リソースが使用中ERR
                                AsyncMessage.ShowErrorMessage( ( sender_force, e_force ) =>
                                    {
                                    }, "jobRes_ResourceList_RscUsing_Edit_Error", dict.Get<string>("PaperSizeName")
                                );
                                break;
                            case -19: // 更新情報相違ERR
                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                {
                                }, "jobRes_ResourceList_Modify_NG_Edit_Error", dict.Get<string>("PaperSizeName")
                                    );
                                break;
                            default:
                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                    {
                                }, "jobRes_ResourceList_Edit_Error", dict.Get<string>("PaperSizeName")
                                    );
                                break;
                            }
                        }
                        else
                        {
                        // On success a PaperSize_Refresh event is dispatched instead of reloading
                        // directly, so anything listening for that event refreshes too.
                        _model.orgSelItem = selItem;
                        // OKだった場合はサーバーイベントをだして一覧を再表示する
                        ServerEvent serverEvent = new ServerEvent();
                        serverEvent.type = "PaperSize_Refresh";
                        ServiceLocator.Event.DispatchEvent(serverEvent);
                        }
                    }
                );
                }
            else
            {
                // 選択PaperSize単体以上の表示／非表示設定
                PropDict setMultiDict = new PropDict();
                setMultiDict.Add<int>("Count", iCnt);
                PropArray setArray = new PropArray();
                string setNames = string.Empty;
                // The selection is read in order, and index i becomes the ID the server reports as
                // nID. selNodes keeps the names so a failing index can be shown by name.
                for (int i = 0; i < iCnt; i++)
                {
                    // 選択中の情報を保存
                    PaperSizeItemModel selItem = (PaperSizeItemModel)PaperSizeSelectedItems[i];
                    selNodes[i] = selItem.PaperSizeName;

                    PropDict setDict = new PropDict();
                    setDict.Add<int>("ID", i);
                    setDict.Add<string>("PaperSizeName", selItem.PaperSizeName);
                    setDict.Add<string>("PaperSizeComment", selItem.PaperSizeComment);
                    setDict.Add<string>("PrtRecVersion", selItem.PrtRecVersion);
                    setDict.Add<uint>("nPaperSizeWidth", selItem.nPaperSizeWidth);
                    setDict.Add<uint>("nPaperSizeHeight", selItem.nPaperSizeHeight);
                    setDict.Add<bool>("bPaperSizeVisible", bVisible);
                    setDict.Add<uint>("nPaperSizeType", selItem.nPaperSizeType);
                    setDict.Add<uint>("nPaperSizeConstNo", selItem.nPaperSizeConstNo);
                    setDict.Add<uint>("Direction", (uint)selItem.Direction);

                    setArray.Add(setDict);
                    // The log shows at most five names and gives the rest as a count, as in the
                    // delete log.
                    if (i < 5)
                    {
                        setNames += selItem.PaperSizeName + ",";
                    }
                }
                setNames = setNames.TrimEnd(',');
                setMultiDict.Add("SetList", setArray);

                if (iCnt > 5)
                    {
                    setNames = string.Format(Foundation.Resources.Messages.MessageStrings.Resource_ConsoleLog_Operate_RscNames, setNames, iCnt-5);
                    }
                if (bVisible)
                    {
                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_PRTRSC_PAPERSIZE_VIEW, setNames);
                    }
                else
                    {
                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_PRTRSC_PAPERSIZE_HIDE, setNames);
                    }
                ServiceLocator.Printer.SetMultiPaperSizeList(iot_id, setMultiDict, true,
                    (result) =>
                        {
                        bRet = result.Get<bool>("bResult");
                        nRet = result.Get<int>("nDetail");

                        if (!bRet)
                            {
                            nID = result.Get<int>("nID");
                            selNode = selNodes[nID];
                            switch (nRet)
                                {
                                case -29: // リソースが使用中ERR
                                    AsyncMessage.ShowWarningMessage( ( sender_force, e_force ) =>
                                        {
                                        // The original request dictionary is passed on, so the
                                        // retry can rebuild its entries from SetList.
                                        PaperSizeSetRetry(iot_id,e_force.result, selNodes, setMultiDict, iCnt, nID);
                                        }, (int)ASyncMessageButtons.YesNoCancel, "jobRes_ResourceList_RscUsing_Multi_Edit_Error", selNode
                                    );
                                    break;
                                case -19: // 更新情報相違ERR
                                    AsyncMessage.ShowWarningMessage((sender_force, e_force) =>
                                        {
                                        PaperSizeSetRetry(iot_id,e_force.result, selNodes, setMultiDict, iCnt, nID);
                                        }, (int)ASyncMessageButtons.YesNoCancel, "jobRes_ResourceList_Modify_NG_Multi_Edit_Error", selNode
                                    );
                                    break;
                                default:
                                    AsyncMessage.ShowWarningMessage((sender_force, e_force) =>
                                        {
                                        PaperSizeSetRetry(iot_id,e_force.result, selNodes, setMultiDict, iCnt, nID);
                                        }, (int)ASyncMessageButtons.YesNoCancel, "jobRes_ResourceList_Multi_Edit_Error", selNode
                                    );
                                    break;
                                }
                            }
                        else
                            {
                            // OKだった場合はサーバーイベントをだして一覧を再表示する
                            ServerEvent serverEvent = new ServerEvent();
                            serverEvent.type = "PaperSize_Refresh";
                            ServiceLocator.Event.DispatchEvent(serverEvent);
                            }
                        }
                );
            }
        }
        /// <summary>
        /// PaperSizeリスト表示設定リトライ
        /// </summary>
        /// <param name="res">現在の実行中の応答メッセージ</param>
        /// <param name="selNodes">コピー元一覧情報(int)</param>
        /// <param name="selDicts">設定パラメータのPropDict</param>
        /// <param name="count">選択対象数</param>
        /// <param name="nID">エラーのあった選択対象の配列ID</param>
        public void PaperSizeSetRetry(uint iot_id, AsyncMessageResult res, string[] selNodes, PropDict selDicts, int count, int nID)
        {
            bool sent = false;
            bool bRet = true;
            bool bError = false;
            PropDict setDict = new PropDict();
            PropArray srcArray = new PropArray();
            PropArray setArray = new PropArray();
            string sSetResMessage = "";
            string sResMessage = "";
            int nResCount = 0;
            string[] selRetryNodes = new string[count + 1];

            // SetListを取り出す
            srcArray = selDicts.Get<PropArray>("SetList");

            switch (res)
            {
                // Yes resends from the failing item onward, including that item, with IDs
                // renumbered from 0. Items before nID are not sent again.
                case AsyncMessageResult.Yes: // リソースが使用中ERR、更新情報相違エラー
                    sent = true; // エラー、危険操作(確認が必要)の場合
                    setDict.Add("Count", count - nID);

                    // SrcArrayはnIDの分飛ばしてセット
                    int arynID = 0;
                    for (int i = nID; i < count; i++)
                        {
                        PropDict dict = new PropDict();
                        dict.Add<int>("ID", arynID);
                        dict.Add<string>("PaperSizeName", srcArray.Get<PropDict>(i).Get<string>("PaperSizeName"));
                        dict.Add<string>("PaperSizeComment", srcArray.Get<PropDict>(i).Get<string>("PaperSizeComment"));
                        dict.Add<uint>("nPaperSizeWidth", srcArray.Get<PropDict>(i).Get<uint>("nPaperSizeWidth"));
                        dict.Add<uint>("nPaperSizeHeight", srcArray.Get<PropDict>(i).Get<uint>("nPaperSizeHeight"));
                        dict.Add<bool>("bPaperSizeVisible", srcArray.Get<PropDict>(i).Get<bool>("bPaperSizeVisible"));
                        dict.Add<uint>("nPaperSizeType", srcArray.Get<PropDict>(i).Get<uint>("nPaperSizeType"));
                        dict.Add<uint>("nPaperSizeConstNo", srcArray.Get<PropDict>(i).Get<uint>("nPaperSizeConstNo"));
                        setArray.Add(dict);
                        arynID++;
                        }
                    setDict.Add("SetList", setArray);
                    break;
                // No drops the failing item and all items before it, in the same way as the copy
                // retry. Example: count 5, nID 1 → items 2, 3 and 4 are sent as IDs 0..2.
                case AsyncMessageResult.No: // リソースが使用中ERR、更新情報相違エラーで同じ動作は以下回答
                    sent = true; // エラー、危険操作(確認が必要)の場合
                    bError = true;
                    sResMessage = sResMessage + "- " + selNodes[nID] + "\n";
                    count = count - nID - 1;
                    setDict.Add("Count", count);
                    selRetryNodes = new string[count + 1];
                    for (int i = 0; i < count; i++)
                        {
                        selRetryNodes[i] = selNodes[i + nID + 1];
                        PropDict dict = new PropDict();
                        dict.Add<int>("ID", i);
                        dict.Add<string>("PaperSizeName", srcArray.Get<PropDict>(i + nID + 1).Get<string>("PaperSizeName"));
                        dict.Add<string>("PaperSizeComment", srcArray.Get<PropDict>(i + nID + 1).Get<string>("PaperSizeComment"));
                        dict.Add<uint>("nPaperSizeWidth", srcArray.Get<PropDict>(i + nID + 1).Get<uint>("nPaperSizeWidth"));
                        dict.Add<uint>("nPaperSizeHeight", srcArray.Get<PropDict>(i + nID + 1).Get<uint>("nPaperSizeHeight"));
                        dict.Add<bool>("bPaperSizeVisible", srcArray.Get<PropDict>(i + nID + 1).Get<bool>("bPaperSizeVisible"));
                        dict.Add<uint>("nPaperSizeType", srcArray.Get<PropDict>(i + nID + 1).Get<uint>("nPaperSizeType"));
                        dict.Add<uint>("nPaperSizeConstNo", srcArray.Get<PropDict>(i + nID + 1).Get<uint>("nPaperSizeConstNo"));
                        setArray.Add(dict);
                        }
                    setDict.Add("SetList", setArray);
                    break;
                // Any answer other than Yes or No sends nothing.
                default:
                    sent = false;
                    break;
                }
            if (sent == true)
                {
                ServiceLocator.Printer.SetMultiPaperSizeList(iot_id, setDict, true, (result) => {
                        bRet = result.Get<bool>("bResult");
                        if (!bRet)
                            {
                            PropArray errsArray = new PropArray();
                            PropDict errDict = new PropDict();
                            int errID = 0;
                            errsArray = result.Get<PropArray>("ResArray");
                            nResCount = errsArray.Length;
                            for (int i = 0; i < nResCount; i++)
                                {
                                errDict = new PropDict();
                                errDict = errsArray.Get<PropDict>(i);
                                errID = errDict.Get<int>("nID");
                                if (res == AsyncMessageResult.Yes)
                                    {
                                    // The name limits and the "others" count work as in
                                    // PaperSizeCopyRetry: five names after Yes, four plus the
                                    // skipped name after No.
                                    if (i < 5)
                                        {
                                        sResMessage = sResMessage + "- " + selNodes[errID + nID] + "\n";
                                        }
                                    }
                                else
                                    {
                                    if (i < 4)
                                        {
                                        sResMessage = sResMessage + "- " + selRetryNodes[errID] + "\n";
                                        }
                                    }
                                }
                            if (res == AsyncMessageResult.Yes)
                                {
                                if (nResCount >= 6)
                                    {
                                    sResMessage += string.Format(Foundation.Resources.Messages.MessageStrings.jobRes_ResourceList_Other_File, nResCount - 5);
                                    }
                                }
                            else
                                {
                                if (nResCount >= 5)
                                    {
                                    sResMessage += string.Format(Foundation.Resources.Messages.MessageStrings.jobRes_ResourceList_Other_File, nResCount - 5 + 1);
                                    }
                                }
                            sSetResMessage += sResMessage;
                            AsyncMessage.ShowErrorMessage( ( show_sender, show_e ) =>
                                {
                                if (show_e.result == AsyncMessageResult.OK)
                                    {
                                    GetPaperSizeListReload();
                                    }
                                }, "paperSizeManager_Multi_Edit_Error_Result", new string[] { sResMessage } );
                            }
                        else if (bError == true)
                            {
                            sSetResMessage += sResMessage;
                            AsyncMessage.ShowWarningMessage(( show_sender, show_e ) =>
                                {
                                if (show_e.result == AsyncMessageResult.OK)
                                    {
                                    GetPaperSizeListReload();
                                    }
                                }, (int)ASyncMessageButtons.OK, "jobRes_ResourceList_Multi_Main", new object[] { sSetResMessage });
                            }
                        }
                );
                }
            }
        public Models.PaperSizeMgrListModel PaperSizeList
            { get { return _model.PaperSizeList; } set { _model.PaperSizeList = value; } }

        /// <summary>
        /// 絞り込み用のPaperSizeリスト
        /// </summary>
        public FilteredCollection<PaperSizeItemModel> FilteredList { get; private set; }
        /// <summary>
        /// PaperSize件数
        /// </summary>
        public int PaperSizeCount { get { return _model.PaperSizeCount; } set { _model.PaperSizeCount = value; } }
        /// <summary>
        /// PaperSize選択項目
        /// </summary>
        public PaperSizeItemModel PaperSizeSelect
            {
            get { return _model.PaperSizeSelect; } set
                {
                _model.PaperSizeSelect = value;
                if (_model.PaperSizeSelect != null)
                    {
                    // Entries with type 0 can be copied but never deleted. All other types allow
                    // both.
                    if (_model.PaperSizeSelect.nPaperSizeType == 0)
                        {
                        _model.IsDeletePaperSize = false;
                        _model.IsCopyPaperSize = true;
                        }
                    else
                        {
                        _model.IsDeletePaperSize = true;
                        _model.IsCopyPaperSize = true;
                        }
                    _model.IsEditPaperSize = true;
                    _model.IsBtnExportPaperSize = true;
                    // 選択中PaperSizeの表示状態、
                    if (_model.PaperSizeSelect.bPaperSizeVisible == true)
                        {
                        _model.IsVisiblePaperSize = false;
                        _model.IsCollapsedPaperSize = true;
                        }
                    else
                        {
                        _model.IsVisiblePaperSize = true;
                        _model.IsCollapsedPaperSize = false;
                        }
                    }
                else
                    {
                    // With no selection, every per-item action is turned off.
                    _model.IsEditPaperSize = false;
                    _model.IsDeletePaperSize = false;
                    _model.IsCopyPaperSize = false;
                    _model.IsBtnExportPaperSize = false;
                    _model.IsVisiblePaperSize = false;
                    _model.IsCollapsedPaperSize = false;
                    }
                OnPropertyChanged("IsEditPaperSize");
                OnPropertyChanged("IsDeletePaperSize");
                OnPropertyChanged("IsCopyPaperSize");
                OnPropertyChanged("IsBtnExportPaperSize");
                OnPropertyChanged("IsVisiblePaperSize");
                OnPropertyChanged("IsCollapsedPaperSize");
                OnPropertyChanged("PaperSizeSelect");
                }
            }
        /// <summary>
        /// PaperSize選択位置
        /// </summary>
        public int PaperSizeListIndex
            {
            get { return _model.PaperSizeListIndex; } set
                {
                _model.PaperSizeListIndex = value;
                // A negative index means nothing is selected, so edit and export are turned off.
                // Other flags are left to the selection setters.
                if(_model.PaperSizeListIndex < 0)
                    {
                    _model.IsEditPaperSize = false;
                    _model.IsBtnExportPaperSize = false;
                    }
                OnPropertyChanged("IsEditPaperSize");
                OnPropertyChanged("IsBtnExportPaperSize");
                }
            }
        public System.Collections.IList PaperSizeSelectedItems
            { get { return _model.PaperSizeSelectedItems; } set { _model.PaperSizeSelectedItems = value; } }
        /// <summary>
        /// 選択中アイテム数
        /// </summary>
        public int PaperSizeSelectedCount
            { get { return _model.PaperSizeSelectedCount; }
            set
                {
                _model.PaperSizeSelectedCount = value;
                // With several items selected, editing and copying are turned off, while delete,
                // export, show and hide are all offered, because the items may differ in
                // visibility.
                if (_model.PaperSizeSelectedCount > 1)
                    {
                    _model.IsEditPaperSize = false;
                    _model.IsBtnExportPaperSize = true;
                    _model.IsVisiblePaperSize = true;
                    _model.IsCollapsedPaperSize = true;
                    _model.IsCopyPaperSize = false;
                    _model.IsDeletePaperSize = true;
                    }
                else if (_model.PaperSizeSelectedCount == 0)
                    {
                    _model.IsEditPaperSize = false;
                    _model.IsBtnExportPaperSize = false;
                    _model.IsCopyPaperSize = false;
                    _model.IsDeletePaperSize = false;
                    }
                else
                    {
                    // With exactly one item, show/hide and delete are set by the PaperSizeSelect
                    // setter, so they are not touched here.
                    _model.IsEditPaperSize = true;
                    _model.IsBtnExportPaperSize = true;
                    // PaperSizeVisibleはSelectionChanged時に設定
                    }
                OnPropertyChanged("IsEditPaperSize");
                OnPropertyChanged("IsBtnExportPaperSize");
                OnPropertyChanged("IsVisiblePaperSize");
                OnPropertyChanged("IsCollapsedPaperSize");
                OnPropertyChanged("IsCopyPaperSize");
                OnPropertyChanged("IsDeletePaperSize");
                }
            }

        #region Abilityチェック
        /// <summary>
        /// New可/不可
        /// </summary>
        public bool IsNewPaperSize
            { get { return _model.IsNewPaperSize; } set { _model.IsNewPaperSize = value; } }
        /// <summary>
        /// 編集可/不可
        /// </summary>
        public bool IsEditPaperSize
            { get { return _model.IsEditPaperSize; } set { _model.IsEditPaperSize = value; } }
        /// <summary>
        /// 削除可/不可
        /// </summary>
        public bool IsDeletePaperSize
            { get { return _model.IsDeletePaperSize; } set { _model.IsDeletePaperSize = value; } }
        /// <summary>
        /// コピー可/不可
        /// </summary>
        public bool IsCopyPaperSize
            { get { return _model.IsCopyPaperSize; } set { _model.IsCopyPaperSize = value; } }
        /// <summary>
        /// 選択中PaperSizeの表示状態による表示非表示切替
        /// </summary>
        public bool IsVisiblePaperSize
            { get { return _model.IsVisiblePaperSize; } set { _model.IsVisiblePaperSize = value; } }
        /// <summary>
        /// 選択中PaperSizeの表示状態による表示非表示切替
        /// </summary>
        public bool IsCollapsedPaperSize
            { get { return _model.IsCollapsedPaperSize; } set { _model.IsCollapsedPaperSize = value; } }
        /// <summary>
        /// 読込み可/不可
        /// </summary>
        public bool IsImportPaperSize
            { get { return _model.IsImportPaperSize; } set { _model.IsImportPaperSize = value; } }
        /// <summary>
        /// 書き出し可/不可
        /// </summary>
        public bool IsBtnExportPaperSize
            { get { return _model.IsBtnExportPaperSize; } set { _model.IsBtnExportPaperSize = value; } }
        #endregion Abilityチェック
        public System.Windows.Visibility ButtonVisibility
            { get;set; }
        /// <summary>
        /// 新規ボタン表示・非表示権限
        /// </summary>
        public System.Windows.Visibility IsNewVisibleMode
            {
            get
                {
                // Each button is shown only when the logged-on user holds the matching right. The
                // value is worked out on each read, which is why the constructor raises these
                // properties again on logon changes.
                if (!SystemState.LogonState.HasAuthority("PaperSizeMgrView_New"))
                    {
                    return System.Windows.Visibility.Collapsed;
                    }
                return System.Windows.Visibility.Visible;
                }
            }
        /// <summary>
        /// 編集ボタン表示・非表示権限
        /// </summary>
        public System.Windows.Visibility IsEditVisibleMode
            {
            get
            {
                if (!SystemState.LogonState.HasAuthority("PaperSizeMgrView_Edit"))
                    {
                    return System.Windows.Visibility.Collapsed;
                    }
                return System.Windows.Visibility.Visible;
                }
            }

        /// <summary>
        /// 参照ボタン表示・非表示権限
        /// </summary>
        public System.Windows.Visibility IsReferenceVisibleMode
            {
            get {
                if (!SystemState.LogonState.HasAuthority("PaperSizeMgrView_Reference"))
                    {
                    return System.Windows.Visibility.Collapsed;
                    }
                return System.Windows.Visibility.Visible;
                }
            }

        /// <summary>
        /// コピーボタン表示・非表示権限
        /// </summary>
        public System.Windows.Visibility IsCopyVisibleMode
            {
            get {
                if (!SystemState.LogonState.HasAuthority("PaperSizeMgrView_Copy"))
                {
                    return System.Windows.Visibility.Collapsed;
                }
                return System.Windows.Visibility.Visible;
                }
            }

        /// <summary>
        /// 削除ボタン表示・非表示権限
        /// </summary>
        public System.Windows.Visibility IsDeleteVisibleMode
            {
            get {
                if (!SystemState.LogonState.HasAuthority("PaperSizeMgrView_Delete"))
                    {
                    return System.Windows.Visibility.Collapsed;
                    }
                return System.Windows.Visibility.Visible;
                }
            }

        /// <summary>
        /// 書き出しボタン表示・非表示権限
        /// </summary>
        public System.Windows.Visibility IsExportVisibleMode
            {
            get {
                if (!SystemState.LogonState.HasAuthority("PaperSizeMgrView_Export"))
                    {
                    return System.Windows.Visibility.Collapsed;
                    }
                return System.Windows.Visibility.Visible;
                }
            }
        /// <summary>
        /// 読込みボタン表示・非表示権限
        /// </summary>
        public System.Windows.Visibility IsImportVisibleMode
            {
            get {
                if (!SystemState.LogonState.HasAuthority("PaperSizeMgrView_Import"))
                    {
                    return System.Windows.Visibility.Collapsed;
                    }
                return System.Windows.Visibility.Visible;
                }
            }

        /// <summary>
        /// リソース表示ボタン表示・非表示権限
        /// </summary>
        public System.Windows.Visibility IsRscDisplayVisibleMode
            {
            get {
                if (!SystemState.LogonState.HasAuthority("PaperSizeMgrView_DisplayPaperSize"))
                    {
                    return System.Windows.Visibility.Collapsed;
                    }
                return System.Windows.Visibility.Visible;
                }
            }

        /// <summary>
        /// リソース非表示ボタン表示・非表示権限
        /// </summary>
        public System.Windows.Visibility IsRscNotDisplayVisibleMode
            {
            get {
                if (!SystemState.LogonState.HasAuthority("PaperSizeMgrView_NotDisplayPaperSize"))
                    {
                    return System.Windows.Visibility.Collapsed;
                    }
                return System.Windows.Visibility.Visible;
                }
            }

        /// <summary>
        /// リロードボタン表示・非表示権限
        /// </summary>
        public System.Windows.Visibility IsReLoadVisibleMode
            {
            get
                {
                if (!SystemState.LogonState.HasAuthority("PaperSizeMgrView_ReLoad"))
                    {
                    return System.Windows.Visibility.Collapsed;
                    }
                return System.Windows.Visibility.Visible;
                }
            }


        /// <summary>
        /// 用紙サイズ情報のイベントコールバック
        /// 用紙サイズ情報イベント取得処理
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">引数</param>
        void PaperSizeChanged(object sender, EventArgs e)
        {
            // Restores a selection by name after the shared paper size list reports a change. A
            // pending name from a copy or import wins, but only when GetPaperSizeListReload(true)
            // has also set the flag. Otherwise the model's orgSelItem is used, which a successful
            // single show/hide change stores.
            string preSelName = null;

            if (_SelPaperSizeName != null && _IsSetSelPaperSizeName)
            {
                preSelName = _SelPaperSizeName;
                // Both values are cleared before the search, so a pending name is used for one
                // change notification only, even when no item in the list carries it.
                _SelPaperSizeName = null;
                _IsSetSelPaperSizeName = false;
            }
            else if (_model.orgSelItem != null)
            {
                // orgSelItem is not cleared here, so each later change notification reselects that
                // name again until something replaces it.
                preSelName = _model.orgSelItem.PaperSizeName;
            }

            // With no name to restore, the current selection is left alone and no scrolling is
            // requested.
            if (preSelName != null)
            {
                // Linear search with a separate index counter; the first item whose name matches
                // exactly (ordinal, case-sensitive Equals) is chosen.
                int i = 0;
                foreach (PaperSizeItemModel item in _model.PaperSizeList)
                {
                    if (item.PaperSizeName.Equals(preSelName))
                    {
                        // The index is written to the model directly instead of through
                        // PaperSizeListIndex, so that setter's button logic is skipped; the
                        // PaperSizeSelect assignment below recomputes all button flags instead.
                        _model.PaperSizeListIndex = i;
                        OnPropertyChanged("PaperSizeListIndex");

                        // Going through the property setter rather than the model is what enables
                        // the buttons that fit the restored item's type and visibility.
                        PaperSizeSelect = item;
                        break;
                    }
                    ++i;
                }
                // Scrolling is requested even when no item matched the name.
                _view.ScrollSelectView();
            }
        }
        }//class PaperSizeMgrVM
    }//namespace 
