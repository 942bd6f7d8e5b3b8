/*
 * Drives the paper size management screen. Most of the list, selection and button-enable state
 * lives in a PaperSizeMgrModel, and the view model raises change notifications so the bound view
 * updates. Delete, copy and show/hide requests go to ServiceLocator.Printer. Each answer arrives
 * in a callback that moves on, asks the operator through an asynchronous message dialog, or ends
 * with a list reload. Reloads go through CommonPaperSizeList, whose PaperSizeChanged event lets
 * the view model reselect an item by name. That name comes from a pending name and flag set before
 * the reload, or from the model's saved selection. Button visibility follows logon authority.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;

using TalviTec.PPSP.ResourceManager.Printer.Models;
using TalviTec.PPSP.ResourceManager.Printer.Views;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Collections;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation.Utilities;

namespace TalviTec.PPSP.ResourceManager.Printer.ViewModels
{
    /// <summary>
    /// 用紙サイズ管理ビューモデル。
    /// </summary>
    public class PaperSizeMgrVM : NotificationObject
    {
        #region メンバー変数

        /// <summary>
        /// Holds the list, selection, counts and button flags. Nearly every public property below
        /// reads or writes straight through to it, so that state lives here rather than in the view
        /// model.
        /// </summary>
        private PaperSizeMgrModel _model;

        /// <summary>
        /// 対応するビュー
        /// </summary>
        private PaperSizeMgrView _view;

        /// <summary>
        /// 編集・更新した用紙サイズ名
        /// </summary>
        private string _SelPaperSizeName;

        /// <summary>
        /// 編集・更新後の用紙を選択するかどうか
        /// </summary>
        private bool _IsSetSelPaperSizeName;

        /// <summary>
        /// 複合削除結果メッセージ
        /// </summary>
        private string sMessage = MessageStrings.jobRes_ResourceList_Multi_Delete_Error_Result + "\n";

        /// <summary>
        /// 複合コピー結果メッセージ
        /// </summary>
        private string sCopyMessage = MessageStrings.jobRes_ResourceList_Multi_Copy_Error_Result + "\n";

        #endregion

        #region コンストラクタ

        /// <summary>
        /// 用紙サイズ管理ビューモデルのコンストラクタ。
        /// </summary>
        /// <param name="model">用紙サイズ管理モデルの参照。</param>
        /// <param name="view">対応するビュー。</param>
        public PaperSizeMgrVM(PaperSizeMgrModel model, PaperSizeMgrView view)
        {
            // The view reference is kept only so PaperSizeChanged can ask it to scroll the
            // reselected row into view.
            _model = model;
            _view = view;

            // Evaluated once at construction from the first DeviceInfo entry: an external engine
            // collapses the buttons bound to ButtonVisibility, any other engine shows them.
            // DeviceInfo.Items must hold at least one entry at this point, and a later engine
            // change is not reflected because the auto-property raises no notification.
            ButtonVisibility = DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_EXTERNAL ? Visibility.Collapsed : Visibility.Visible;

            // The authority-based Visibility getters below have no backing field and call
            // HasAuthority on every read. Re-raising all ten names whenever any logon property
            // changes is what makes the bound buttons appear or vanish after a user switch. A new
            // authority property must be added to this list too, or its binding keeps the first
            // value it read.
            TalviTec.PPSP.Foundation.SystemState.LogonState.PropertyChanged += (sender, e) =>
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

            //Eventレシーブ登録
            ServiceLocator.Event.AddEventHandler("PaperSize_Refresh", PaperSizeListRefresh);

            // The same printer id 1 is used by every printer-service call in this class.
            uint iot_id = 1;

            // "用紙サイズ"情報表示（通知イベント登録）
            CommonPaperSizeList.GetInstance(iot_id).PaperSizeChanged += new EventHandler(PaperSizeChanged);

            // "用紙サイズ"一覧更新
            PaperSizeList.LoadAsync(result =>
            {
                // Only a successful load copies the count into the model and notifies it; after a
                // failed load the count keeps its previous value.
                if (result)
                {
                    // Written through the property setter, which raises nothing, so the
                    // notification on the next line is what refreshes the count in the view.
                    this.PaperSizeCount = PaperSizeList.Count;
                    OnPropertyChanged("PaperSizeCount");
                }
            });

            // Filtering is a case-insensitive substring search under the current culture over
            // name, width, height and comment; a null or empty keyword keeps every item. For
            // example keyword "10" keeps an item whose width text contains 10 even if its name
            // does not. The fields are tested in that order and the test stops at the first match,
            // so any field it reaches must be a non-null string for IndexOf.
            FilteredList = new FilteredCollection<PaperSizeItemModel>(PaperSizeList)
            {
                FilterAction = (item, kwd) =>
                {
                    return string.IsNullOrEmpty(kwd) || (item.PaperSizeName.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1
                                                || item.PaperSizeWidth.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1
                                                || item.PaperSizeHeight.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1
                                                || item.PaperSizeComment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1);
                }
            };
            // The count value itself is read from the model, not from the filtered list, so this
            // only prompts bindings on PaperSizeCount to read it again whenever filtering adds or
            // removes rows.
            FilteredList.CollectionChanged += (sender, ev) => { OnPropertyChanged("PaperSizeCount"); };
        }

        #endregion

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

        /// <summary>
        /// 用紙サイズ一覧リフレッシュ
        /// Eventによる更新
        /// </summary>
        /// <param name="e">ServerEventArgs</param>
        private void PaperSizeListRefresh(ServerEventArgs e)
        {
            // Handles the PaperSize_Refresh server event registered in the constructor, which
            // PaperSizeListVisibility dispatches after a successful change. An event carrying
            // ImportPaperSizeName stores that name as the pending selection and tells the reload
            // to arm reselection. An event without arguments or without that key reloads with the
            // flag off.
            bool bSet = false;

            if (e.args != null)
            {
                if (e.args.Contains("ImportPaperSizeName"))
                {
                    // The name is stored before the reload starts, so it is already in place when
                    // the reload's callback arms the flag and PaperSizeChanged later reads both.
                    SelPaperSizeName = e.args.Get<string>("ImportPaperSizeName");
                    bSet = true;
                }
            }

            // bSet passes through to the reload, which sets the reselection flag only after a
            // successful load.
            GetPaperSizeListReload(bSet);
        }

        #region プロパティ

        /// <summary>
        /// 編集、更新用紙サイズ名の設定
        /// </summary>
        public string SelPaperSizeName
        {
            // Setting the name alone does not cause reselection: PaperSizeChanged uses it only
            // once GetPaperSizeListReload(true) has set the companion flag. The copy and import
            // paths therefore set this first and reload with true afterwards.
            set
            {
                _SelPaperSizeName = value;
            }
            get
            {
                return _SelPaperSizeName;
            }
        }
       
        #endregion

        /// <summary>
        /// "用紙サイズ"一覧取得処理
        /// Eventによる更新
        /// </summary>
        /// <param name="IsSetSelPaperSizeName">再取得で選択する用紙サイズ名があるかどうか</param>
        public void GetPaperSizeListReload(bool IsSetSelPaperSizeName = false)
        {
            // Reloads the shared list for printer 1. On success edit and export are disabled,
            // since the earlier selection may no longer exist. The list, count and those two flags
            // are then notified, and the reselection flag is stored last for PaperSizeChanged to
            // read. On a failed load nothing is touched, so an earlier flag value and pending name
            // stay as they were.
            uint iot_id = 1;

            CommonPaperSizeList.GetInstance(iot_id).Load(result =>
            {
                {
                    if (result)
                    {
                        //各ボタン状態
                        _model.IsEditPaperSize = false;
                        // Written to the model directly, so the notifications below are what tell
                        // the view about both changes.
                        _model.IsBtnExportPaperSize = false;

                        //PaperSizeリストボックス更新
                        OnPropertyChanged("PaperSizeList");

                        //PaperSize件数更新
                        OnPropertyChanged("PaperSizeCount");

                        OnPropertyChanged("IsEditPaperSize");
                        OnPropertyChanged("IsBtnExportPaperSize");

                        // Storing the flag only inside the success branch means a failed load
                        // never arms reselection, even when true was passed.
                        _IsSetSelPaperSizeName = IsSetSelPaperSizeName;
                    }
                    return;
                }
            });
        }

        /// <summary>
        /// 用紙サイズ削除処理
        /// </summary>
        public void DeletePaperSizes()
        {
            // 選択リストを準備 リストから選択削除 
            List<string> names = new List<string>();
            // Names are copied out of the selection before the dialog opens, so a selection change
            // while the confirmation is shown does not change what gets deleted.
            foreach (PaperSizeItemModel item in PaperSizeSelectedItems)
            {
                names.Add(item.PaperSizeName);
            }
            // With nothing selected no dialog appears and no request is made.
            if (names.Count > 0)
            {
                // Only Yes starts the run, with every option off: no force, ask on each problem,
                // show each error. Any other answer makes no request and does not reload.
                AsyncMessageViewBase.NotifyEventHandler notify = (s, e) =>
                {
                    if (e.result == AsyncMessageResult.Yes)
                    {
                        DeletePaperSizeList(names, false, false, false);
                    }
                };
                // The confirmation receives both the name list and its count for display.
                TalviTec.PPSP.Framework.AsyncMessage.ShowWarningMessageForMultiSelection(
                                                                              notify,
                                                                              "jobRes_ResourceList_Delete",
                                                                              "jobRes_ResourceList_Multi_Main",
                                                                              names,
                                                                              names.Count);
            }
        }

        /// <summary>
        /// 用紙サイズリスト Delete
        /// 用紙サイズの削除（再帰的に行われる）
        /// </summary>
        public void DeletePaperSizeList(List<string> selNodes, bool bForce, bool unShowAsk, bool unShowError)
        {
            // Deletes the names in selNodes one at a time, head first, continuing from each
            // service callback instead of looping. selNodes is the same list object throughout and
            // is shortened in place as items finish or are skipped. bForce is passed to the
            // service for the head item. unShowAsk holds the operator's same-way answer for in-use
            // prompts. unShowError makes error cases skip the item without a dialog.
            bool bRet = true;
            int nRet = 0;
            uint iot_id = 1;

            // Recursion ends when the list is empty; the else branch then reloads the screen once
            // for the whole run.
            if (selNodes.Count > 0)
            {
                // Only the head name is sent; the callback decides whether to advance, ask, retry
                // or stop.
                ServiceLocator.Printer.PaperSizeListDelete(iot_id, selNodes[0], bForce, result =>
                    {
                        // bResult says whether the head was deleted; nDetail carries the code the
                        // switch below uses to pick the message and the follow-up.
                        bRet = result.Get<bool>("bResult");
                        nRet = result.Get<int>("nDetail");
                        if (bRet == true)
                        {
                            // Dropping the head before recursing is what advances the run; the
                            // failure branches keep the head when they retry it forced.
                            selNodes.RemoveAt(0);

                            // A forced delete covers one item unless the operator chose the same
                            // way for all. Example: the operator answers Yes without the same-way
                            // option for item A. A is forced, bForce then goes back to false, and
                            // item B is first tried unforced.
                            if (unShowAsk == false)
                            {
                                bForce = false;
                            }

                            DeletePaperSizeList(selNodes, bForce, unShowAsk, unShowError);
                            return;
                        }

                        // Message detail: a newline followed by the failing name, which is still
                        // selNodes[0] at this point.
                        StringBuilder sb = new StringBuilder();
                        sb.Append("\n");
                        sb.Append(selNodes[0]);

                        // Except for the in-use case the codes share one pattern with different
                        // message keys. When unShowError is set the item is skipped silently.
                        // Otherwise, while more than one item remains, the operator gets a
                        // skip-or-stop dialog. For the last item a plain error is shown and the
                        // list is reloaded.
                        switch (nRet)
                        {                            
                            // 指定の用紙サイズは存在しない
                            case -17:
                                {
                                    // Silent skip: the head is dropped and the run continues,
                                    // carrying bForce over only when the operator chose the same
                                    // way for all, otherwise resetting it.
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
                                        // With more items left the operator may skip this one and
                                        // continue. The dialog's same-way option becomes
                                        // unShowError, so ticking it makes later error items skip
                                        // without dialogs. Any answer other than OK stops the run
                                        // and reloads.
                                        if (selNodes.Count > 1)
                                        {
                                            AsyncMessageViewBase.NotifyEventHandler notify = (sender, e) =>
                                            {
                                                bool sameway = e.sameway;
                                                if (e.result == AsyncMessageResult.OK)
                                                {
                                                    // Removal happens only after the answer arrives, so
                                                    // the list is untouched while the dialog is open.
                                                    selNodes.RemoveAt(0);

                                                    if (unShowAsk)
                                                    {
                                                        DeletePaperSizeList(selNodes, bForce, unShowAsk, sameway);
                                                    }
                                                    else
                                                    {
                                                        DeletePaperSizeList(selNodes, false, unShowAsk, sameway);
                                                    }
                                                }
                                                else
                                                {
                                                    GetPaperSizeListReload();
                                                }
                                            };
                                            TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessageWithOption(notify, "jobRes_ResourceList_Multi_Delete_NoExist_Error", sb.ToString());
                                        }
                                        else
                                        {
                                            // For the last remaining item the error is only
                                            // reported; whatever the answer, the list is reloaded
                                            // and the run ends.
                                            AsyncMessageViewBase.NotifyEventHandler notify = (sender, e) => GetPaperSizeListReload();
                                            TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(notify, "jobRes_ResourceList_Delete_NoExist_Error", sb.ToString());
                                        }
                                    }
                                }
                                break;
                            // 使用中（英丸中）
                            case -29:
                                {
                                    // 処理継続チェック
                                    if (unShowAsk)
                                    {
                                        // bForceチェック
                                        if (bForce)
                                        {
                                            // 強制継続
                                            DeletePaperSizeList(selNodes, bForce, unShowAsk, unShowError);
                                        }
                                        else
                                        {
                                            // 処理中断
                                            // エラー通知を行い、処理を継続する
                                            selNodes.RemoveAt(0);
                                            // When the operator earlier declined forcing with
                                            // the same-way option, later in-use items are
                                            // skipped without a prompt; skipping the last one
                                            // empties the queue, and the next call reloads.
                                            DeletePaperSizeList(selNodes, bForce, unShowAsk, unShowError);
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        // More items left: Yes retries the same head with force,
                                        // No skips it unforced, and anything else stops and
                                        // reloads. The dialog's same-way option becomes unShowAsk,
                                        // so the chosen answer repeats without asking for later
                                        // in-use items.
                                        if (selNodes.Count > 1)
                                        {
                                            AsyncMessageViewBase.NotifyEventHandler notify = (sender, e) =>
                                            {
                                                bool sameway = e.sameway;
                                                if (e.result == AsyncMessageResult.Yes)
                                                {
                                                    // The head is not removed here, so the next call
                                                    // sends the same name again, this time forced.
                                                    DeletePaperSizeList(selNodes, true, sameway, unShowError);
                                                }
                                                else if (e.result == AsyncMessageResult.No)
                                                {
                                                    selNodes.RemoveAt(0);

                                                    // bForce is reset to false for the next item, so
                                                    // declining force for this one never forces the
                                                    // next.
                                                    DeletePaperSizeList(selNodes, false, sameway, unShowError);
                                                }
                                                else
                                                {
                                                    GetPaperSizeListReload(false);
                                                }
                                            };
                                            TalviTec.PPSP.Framework.AsyncMessage.ShowWarningMessageWithOption(notify, "jobRes_ResourceList_Multi_Delete_Using_Error", sb.ToString());
                                        }
                                        else
                                        {
                                            // Last item: Yes retries it forced and carries the
                                            // same-way choice; any other answer reloads and ends
                                            // the run.
                                            AsyncMessageViewBase.NotifyEventHandler notify = (sender, e) =>
                                            {
                                                bool sameway = e.sameway;
                                                if (e.result == AsyncMessageResult.Yes)
                                                {
                                                    DeletePaperSizeList(selNodes, true, sameway, unShowError);
                                                }
                                                else
                                                {
                                                    GetPaperSizeListReload();
                                                }
                                            };
                                            TalviTec.PPSP.Framework.AsyncMessage.ShowWarningMessage(notify, 12, 8, "jobRes_ResourceList_Multi_Delete_Using_Error", sb.ToString());
                                        }
                                    }
                                }
                                break;
                            // 使用中
                            case -21:
                                {
                                    // Same skip-or-stop handling as the missing-item case,
                                    // reported with the prtRes NG message keys.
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
                                            AsyncMessageViewBase.NotifyEventHandler notify = (sender, e) =>
                                            {
                                                bool sameway = e.sameway;
                                                if (e.result == AsyncMessageResult.OK)
                                                {
                                                    // OK drops the head; the dialog's same-way option
                                                    // becomes unShowError for the remaining items,
                                                    // exactly as in the missing-item case.
                                                    selNodes.RemoveAt(0);

                                                    if (unShowAsk)
                                                    {
                                                        DeletePaperSizeList(selNodes, bForce, unShowAsk, sameway);
                                                    }
                                                    else
                                                    {
                                                        DeletePaperSizeList(selNodes, false, unShowAsk, sameway);
                                                    }
                                                }
                                                else
                                                {
                                                    GetPaperSizeListReload();
                                                }
                                            };
                                            TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessageWithOption(notify, "prtRes_ResourceList_Multi_Delete_NG_Error", sb.ToString());
                                        }
                                        else
                                        {
                                            AsyncMessageViewBase.NotifyEventHandler notify = (sender, e) => GetPaperSizeListReload();
                                            TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(notify, "prtRes_ResourceList_Delete_NG_Error", sb.ToString());
                                        }
                                    }
                                }
                                break;
                            case -42:
                                {
                                    // Code -42 gets the same skip-or-stop handling, reported with
                                    // the Locked message keys.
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
                                            AsyncMessageViewBase.NotifyEventHandler notify = (sender, e) =>
                                            {
                                                bool sameway = e.sameway;
                                                if (e.result == AsyncMessageResult.OK)
                                                {
                                                    selNodes.RemoveAt(0);

                                                    if (unShowAsk)
                                                    {
                                                        DeletePaperSizeList(selNodes, bForce, unShowAsk, sameway);
                                                    }
                                                    else
                                                    {
                                                        DeletePaperSizeList(selNodes, false, unShowAsk, sameway);
                                                    }
                                                }
                                                else
                                                {
                                                    GetPaperSizeListReload();
                                                }
                                            };
                                            TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessageWithOption(notify, "jobRes_ResourceList_Multi_Delete_Locked_Error", sb.ToString());
                                        }
                                        else
                                        {
                                            AsyncMessageViewBase.NotifyEventHandler notify = (sender, e) => GetPaperSizeListReload();
                                            TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(notify, "jobRes_ResourceList_Delete_Locked_Error", sb.ToString());
                                        }
                                    }
                                }
                                break;
                            default:
                                {
                                    // Any other code is skipped silently when errors are
                                    // suppressed, as in the cases above.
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
                                        // Unlike the other error cases, while more items remain
                                        // the operator can retry the head forced (Yes) or skip it
                                        // (No). Here the same-way option is stored as unShowAsk
                                        // rather than unShowError. For the last item only an error
                                        // is shown before the reload.
                                        if (selNodes.Count > 1)
                                        {
                                            AsyncMessageViewBase.NotifyEventHandler notify = (sender, e) =>
                                            {
                                                bool sameway = e.sameway;
                                                if (e.result == AsyncMessageResult.Yes)
                                                {
                                                    DeletePaperSizeList(selNodes, true, sameway, unShowError);
                                                }
                                                else if (e.result == AsyncMessageResult.No)
                                                {
                                                    selNodes.RemoveAt(0);

                                                    DeletePaperSizeList(selNodes, false, sameway, unShowError);
                                                }
                                                else
                                                {
                                                    GetPaperSizeListReload();
                                                }
                                            };
                                            TalviTec.PPSP.Framework.AsyncMessage.ShowWarningMessageWithOption(notify, "jobRes_ResourceList_Multi_Delete_ResError", sb.ToString());
                                        }
                                        else
                                        {
                                            AsyncMessageViewBase.NotifyEventHandler notify = (sender, e) => GetPaperSizeListReload();
                                            TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(notify, "jobRes_ResourceList_Delete_ResError", sb.ToString());
                                        }
                                    }
                                }
                                break;
                        }
                    });
            }
            else
            {
                GetPaperSizeListReload();
            }
        }

        #region 複合コピー
        /// <summary>
        /// 用紙サイズ複合 Copy を再度行う
        /// </summary>
        public void PaperSizeCopyRetry(uint iotid
                                   , AsyncMessageResult res
                                   , string[] srcNodes
                                   , string[] distNodes
                                   , int count
                                   , int nID)
        {
            // Continues a batch copy once the operator answers the warning for the failing entry.
            // srcNodes and distNodes hold the names by batch ID, count is the batch size and nID
            // the failing entry's index. WarningOK resends the whole batch. WarningNo skips the
            // failing entry and resends only the entries after it, renumbered from 0. Any other
            // answer ends without a request or reload.
            bool bRet = true;
            bool bRetry = false;
            bool bError = false;

            PropDict srcMultiDict = new PropDict();
            PropDict distMultiDict = new PropDict();
            PropArray srcArray = new PropArray();
            PropArray distArray = new PropArray();

            string sCopyResMessage = "";
            string sResMessage = "";
            int nResCount = 0;
            int nID_Err = 0;

            // Only the first count slots are used; the extra slot matches the caller's array
            // sizing.
            string[] srcRetryNodes = new string[count + 1];
            string[] distRetryNodes = new string[count + 1];

            // Starts from the field's header line; appending to this local copy leaves the field
            // unchanged for later runs.
            sCopyResMessage = sCopyMessage;

            // 続行、上書き
            switch (res)
            {
                case AsyncMessageResult.WarningOK:
                    {
                        bRetry = true;

                        // The full batch is rebuilt with the original IDs 0 to count-1, so failure
                        // IDs reported back index straight into srcNodes.
                        srcMultiDict.Add("Count", count);
                        distMultiDict.Add("Count", count);

                        for (int i = 0; i < count; i++)
                        {
                            PropDict srcDict = new PropDict();
                            srcDict.Add("ID", i);
                            srcDict.Add("PaperSizeName", srcNodes[i]);
                            srcArray.Add(srcDict);

                            PropDict distDict = new PropDict();
                            distDict.Add("ID", i);
                            distDict.Add("PaperSizeName", distNodes[i]);
                            distArray.Add(distDict);
                        }

                        srcMultiDict.Add<PropArray>("SrcList", srcArray);
                        distMultiDict.Add<PropArray>("DistList", distArray);
                    }
                    break;
                // このままにする
                case AsyncMessageResult.WarningNo:
                    {
                        bRetry = true;
                        bError = true;

                        // The skipped entry becomes the first line of the result message.
                        sResMessage = sResMessage + "- " + srcNodes[nID] + "\n";

                        // Only entries after the failing one are kept. Example: count 5 and nID 1
                        // give count 3, and originals 2, 3 and 4 go out as IDs 0, 1 and 2, with
                        // srcRetryNodes mapping those new IDs back to names.
                        count = count - nID - 1;
                        srcMultiDict.Add("Count", count);
                        distMultiDict.Add("Count", count);

                        srcRetryNodes = new string[count + 1];
                        distRetryNodes = new string[count + 1];

                        for (int i = 0; i < count; i++)
                        {
                            srcRetryNodes[i] = srcNodes[i + nID + 1];
                            distRetryNodes[i] = distNodes[i + nID + 1];

                            PropDict srcDict = new PropDict();
                            srcDict.Add("ID", i);
                            srcDict.Add("PaperSizeName", srcRetryNodes[i]);
                            srcArray.Add(srcDict);

                            PropDict distDict = new PropDict();
                            distDict.Add("ID", i);
                            distDict.Add("PaperSizeName", distRetryNodes[i]);
                            distArray.Add(distDict);
                        }

                        srcMultiDict.Add<PropArray>("SrcList", srcArray);
                        distMultiDict.Add<PropArray>("DistList", distArray);
                    }
                    break;
                // 中止
                case AsyncMessageResult.WarningCancel:
                default:
                    {
                        // Stopping sends nothing and reloads nothing; the list stays as it was
                        // after the first batch request.
                        bRetry = false;
                    }
                    break;
            }

            // ファイルコピー先名称のみ存在する場合の再コピー
            if (bRetry)
            {
                // The second attempt passes true where the first batch request in
                // CopyPaperSizeList passed false.
                ServiceLocator.Printer.PaperSizeListMultiCopy(
                    iotid,
                    srcMultiDict,
                    distMultiDict,
                    true,
                    result =>
                    {
                        // On failure ResArray lists each failing entry by the ID it had in the
                        // batch just sent. That is why the WarningOK path looks names up in
                        // srcNodes and the WarningNo path in srcRetryNodes.
                        bRet = result.Get<bool>("bResult");
                        if (bRet == false)
                        {
                            PropArray ResArray = new PropArray();
                            ResArray = result.Get<PropArray>("ResArray");

                            nResCount = ResArray.Length;

                            for (int m = 0; m < nResCount; m++)
                            {
                                PropDict IDDic = new PropDict();
                                IDDic = ResArray.Get<PropDict>(m);
                                nID_Err = IDDic.Get<int>("nID");
                                
                                // 続行、上書き
                                if (res == AsyncMessageResult.WarningOK)
                                {
                                    // 5件目まではメッセージ連結
                                    if (m < 5)
                                    {
                                        // At most five failing names are listed.
                                        sResMessage = sResMessage + "- " + srcNodes[nID_Err] + "\n";
                                    }
                                }
                                else
                                {
                                    // The skipped entry already took one of the five lines, so
                                    // only four retry failures are listed here.
                                    if (m < 5 - 1)
                                    {
                                        sResMessage = sResMessage + "- " + srcRetryNodes[nID_Err] + "\n";
                                    }
                                }
                            }

                            if (res == AsyncMessageResult.WarningOK)
                            {
                                // Failures beyond the five listed are summarised with the
                                // other-file text. Example: seven failures list five and report 2
                                // more; exactly five list all and add nothing.
                                if (nResCount >= 5 + 1)
                                {
                                    sResMessage += string.Format(MessageStrings.jobRes_ResourceList_Other_File, nResCount - 5);
                                }
                            }
                            else
                            {
                                // Counted with the skipped entry included. Example: one skipped
                                // plus seven failures lists the skipped name and four failures,
                                // then reports 7 - 5 + 1 = 3 more, so all eight are accounted for.
                                if (nResCount >= 5)
                                {
                                    sResMessage += string.Format(MessageStrings.jobRes_ResourceList_Other_File, nResCount - 5 + 1);
                                }
                            }

                            sCopyResMessage += sResMessage;

                            // The list reloads only when the dialog is answered OK.
                            AsyncMessageViewBase.NotifyEventHandler notify = (sender, e) =>
                            {
                                AsyncMessageResult ret = e.result;
                                if (ret == AsyncMessageResult.OK)
                                {
                                    GetPaperSizeListReload();
                                }
                            };

                            TalviTec.PPSP.Framework.AsyncMessage.ShowWarningMessage(notify, 1, "jobRes_ResourceList_Multi_Main", sCopyResMessage);
                            return;
                        }

                        // エラー存在時は、単にメッセージを出して終了
                        if (bError)
                        {
                            // The resend itself succeeded but one entry was skipped, so the header
                            // and the skipped name are still shown, with a reload on OK.
                            sCopyResMessage += sResMessage;

                            AsyncMessageViewBase.NotifyEventHandler notify = (sender, e) =>
                            {
                                AsyncMessageResult ret = e.result;
                                if (ret == AsyncMessageResult.OK)
                                {
                                    GetPaperSizeListReload();
                                }
                            };
                            TalviTec.PPSP.Framework.AsyncMessage.ShowWarningMessage(notify, 1, "jobRes_ResourceList_Multi_Main", sCopyResMessage);
                            return;
                        }

                        // バインド更新
                        GetPaperSizeListReload();
                    });
            }
        }

        #endregion

        /// <summary>
        /// 用紙サイズコピー処理
        /// </summary>
        public void CopyPaperSizeList()
        {
            // Copies the selected paper sizes under new names built from the originals. Exactly
            // one selected item uses the single copy request and reselects the copy on success.
            // Any other count, zero included, takes the batch path, whose failures go to
            // PaperSizeCopyRetry through a warning dialog.
            bool bRet = true;
            int nRet = 0;
            int nID = 0;
            int iCnt = 0;
            uint iotid = 1;

            // Indexed by batch ID, so a failing ID from the service maps straight back to its
            // source and destination names; only the first count slots are filled.
            string[] srcNodes = new string[PaperSizeSelectedCount + 1];
            string[] distNodes = new string[PaperSizeSelectedCount + 1];

            string selNode = "";
            string strOrg = "";
            string strRes = "";

            if (PaperSizeSelectedCount == 1)
            {
                // リスト取得
                if (bRet == true)
                {
                    PaperSizeItemModel selItem = new PaperSizeItemModel(new PropDict());
                    selItem = PaperSizeSelect;
                    // The list is loaded again before naming so the clash check compares against
                    // the names the printer currently holds; if the load fails nothing further
                    // happens.
                    PaperSizeList.LoadAsync(result => 
                    {
                        if (result == true)
                        {
                            strOrg = selItem.PaperSizeName;
                            strRes = MakeCopyName(strOrg);

                            // コピー
                            ServiceLocator.Printer.PaperSizeListCopy(
                                iotid,
                                strOrg,
                                strRes,
                                false,
                                result_copy =>
                                {
                                    bRet = result_copy.Get<bool>("bResult");
                                    nRet = result_copy.Get<int>("nDetail");

                                    // On success the new name is stored as the pending selection
                                    // and the reload is asked to arm it, so PaperSizeChanged
                                    // selects the copy afterwards.
                                    if (bRet)
                                    {
                                        // 再選択用
                                        this.SelPaperSizeName = strRes;

                                        GetPaperSizeListReload(true);
                                        return;
                                    }

                                    // Each failure code shows its own error and no reload follows,
                                    // whatever the answer. Source-side codes show the source name,
                                    // while -7, -13 and the default case show the generated
                                    // destination name.
                                    switch (nRet)
                                    {
                                        // 指定の Source Name の用紙サイズの内容は有効でない
                                        case -6:
                                            {
                                                TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(
                                                    (sender, e) => { AsyncMessageResult res = (AsyncMessageResult)e.result; },
                                                    "jobRes_ResourceList_SrcName_Copy_Error", strOrg);
                                                break;
                                            }
                                        // 指定の Destination Name が有効でない
                                        case -7:
                                            {
                                                TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(
                                                    (sender, e) => { AsyncMessageResult res = (AsyncMessageResult)e.result; },
                                                    "jobRes_ResourceList_DistName_Copy_Error", strRes);
                                                break;
                                            }
                                        // 指定の Destination Name が最大登録数を超過する
                                        case -13:
                                            {
                                                TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(
                                                    (sender, e) => { AsyncMessageResult res = (AsyncMessageResult)e.result; },
                                                    "jobRes_ResourceList_MaxEntry_Copy_Error", strRes);
                                                break;
                                            }
                                        // 指定の Source Name の用紙サイズファイルは存在しない
                                        case -17:
                                            {
                                                TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(
                                                    (sender, e) => { AsyncMessageResult res = (AsyncMessageResult)e.result; },
                                                    "jobRes_ResourceList_NotExist_Copy_Error", strOrg);
                                                break;
                                            }
                                        // 使用中（英丸中）
                                        case -29:
                                            {
                                                TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(
                                                    (sender, e) => { AsyncMessageResult res = (AsyncMessageResult)e.result; },
                                                    "jobRes_ResourceList_Using_Copy_Error", strOrg);
                                                break;
                                            }
                                        // 参照中
                                        case -31:
                                            {
                                                TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(
                                                    (sender, e) => { AsyncMessageResult res = (AsyncMessageResult)e.result; },
                                                    "jobRes_ResourceList_Refer_Copy_Error", strOrg);
                                                break;
                                            }
                                        // ディスクの容量不足
                                        case -36:
                                            {
                                                TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(
                                                    (sender, e) => { AsyncMessageResult res = (AsyncMessageResult)e.result; },
                                                    "jobRes_ResourceList_DiskFull_Copy_Error", strOrg);
                                                break;
                                            }
                                        default:
                                            {
                                                TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(
                                                    (sender, e) => { AsyncMessageResult res = (AsyncMessageResult)e.result; },
                                                    "jobRes_ResourceList_Copy_Error", strRes);
                                                break;
                                            }
                                    }
                                });
                        }
                    });
                }
            }
            else
            {
                // Batch path: the source and destination dictionaries each carry the count and,
                // once built, a list of entries keyed by ID.
                PropDict srcMultiDict = new PropDict();
                srcMultiDict.Add("Count", PaperSizeSelectedCount);
                PropDict  distMultiDict = new PropDict();
                distMultiDict.Add("Count", PaperSizeSelectedCount);
                PropArray srcArray = new PropArray();
                PropArray distArray = new PropArray();

                // The selection and its count are copied before the asynchronous load, so the
                // batch is built from what was selected when the command ran.
                IList selItems = new ObservableCollection<PaperSizeItemModel>();
                foreach (var item in PaperSizeSelectedItems)
                {
                    selItems.Add(item);
                }
                int selCount = PaperSizeSelectedCount;

                // リスト取得
                PaperSizeList.LoadAsync(result => 
                {
                    if (result == true)
                    {
                        // Each source gets its own candidate name, made as in the single path.
                        for (iCnt = 0; iCnt < selCount; iCnt++)
                        {
                            PaperSizeItemModel selItem = (PaperSizeItemModel)selItems[iCnt];

                            strOrg = selItem.PaperSizeName;
                            strRes = MakeCopyName(strOrg);

                            PropDict srcDict = new PropDict();
                            PropDict distDict = new PropDict();
                            srcDict.Add("ID", iCnt);
                            srcDict.Add("PaperSizeName", strOrg);
                            // srcNodes and distNodes are filled at the same index as the entry's
                            // ID, which the service reports back on failure.
                            srcNodes[iCnt] = strOrg;
                            distDict.Add("ID", iCnt);
                            distDict.Add("PaperSizeName", strRes);
                            distNodes[iCnt] = strRes;
                            srcArray.Add(srcDict);
                            distArray.Add(distDict);
                        }

                        srcMultiDict.Add("SrcList", srcArray);
                        distMultiDict.Add("DistList", distArray);

                        // First attempt with false; PaperSizeCopyRetry sends true when the
                        // operator chooses to continue.
                        ServiceLocator.Printer.PaperSizeListMultiCopy(
                            iotid,
                            srcMultiDict,
                            distMultiDict,
                            false,
                            copy_result =>
                            {
                                bRet = copy_result.Get<bool>("bResult");
                                nRet = copy_result.Get<int>("nDetail");

                                // Full success reloads without reselecting anything.
                                if (bRet == true)
                                {
                                    GetPaperSizeListReload(false);
                                    return;
                                }

                                // nID is the ID of the failing entry; it names the item in the
                                // warning and tells PaperSizeCopyRetry where to resume.
                                nID = copy_result.Get<int>("nID");
                                selNode = srcNodes[nID];

                                switch (nRet)
                                {
                                    // コピー元の内容が有効でない
                                    case -6:
                                        {
                                            // Every failure code shows its own warning and hands
                                            // the answer to PaperSizeCopyRetry, together with the
                                            // full name arrays, the batch size and nID. That
                                            // method decides whether to resend, skip or stop.
                                            AsyncMessageViewBase.NotifyEventHandler notify = (sender, e) =>
                                            {
                                                AsyncMessageResult res = e.result;
                                                PaperSizeCopyRetry(iotid, res, srcNodes, distNodes, selCount, nID);
                                            };
                                            TalviTec.PPSP.Framework.AsyncMessage.ShowWarningMessage(notify, 112, "jobRes_ResourceList_SrcName_Copy_Error", selNode);
                                            break;
                                        }
                                    // 指定の Destination Name が最大登録数を超過する
                                    case -13:
                                        {
                                            AsyncMessageViewBase.NotifyEventHandler notify = (sender, e) =>
                                            {
                                                AsyncMessageResult res = e.result;
                                                PaperSizeCopyRetry(iotid, res, srcNodes, distNodes, selCount, nID);
                                            };
                                            TalviTec.PPSP.Framework.AsyncMessage.ShowWarningMessage(notify, 112, "jobRes_ResourceList_MaxEntry_Copy_Error", selNode);
                                            break;
                                        }
                                    // ファイルコピー元が存在しない
                                    case -17:
                                        {
                                            AsyncMessageViewBase.NotifyEventHandler notify = (sender, e) =>
                                            {
                                                AsyncMessageResult res = e.result;
                                                PaperSizeCopyRetry(iotid, res, srcNodes, distNodes, selCount, nID);
                                            };
                                            TalviTec.PPSP.Framework.AsyncMessage.ShowWarningMessage(notify, 112, "jobRes_ResourceList_NotExist_Copy_Error", selNode);
                                            break;
                                        }
                                    // 使用中
                                    case -29:
                                        {
                                            AsyncMessageViewBase.NotifyEventHandler notify = (sender, e) =>
                                            {
                                                AsyncMessageResult res = e.result;
                                                PaperSizeCopyRetry(iotid, res, srcNodes, distNodes, selCount, nID);
                                            };
                                            TalviTec.PPSP.Framework.AsyncMessage.ShowWarningMessage(notify, 112, "jobRes_ResourceList_Using_Copy_Error", selNode);
                                            break;
                                        }
                                    // 参照中
                                    case -31:
                                        {
                                            AsyncMessageViewBase.NotifyEventHandler notify = (sender, e) =>
                                            {
                                                AsyncMessageResult res = e.result;
                                                PaperSizeCopyRetry(iotid, res, srcNodes, distNodes, selCount, nID);
                                            };
                                            TalviTec.PPSP.Framework.AsyncMessage.ShowWarningMessage(notify, 112, "jobRes_ResourceList_Refer_Copy_Error", selNode);
                                            break;
                                        }
                                    // ディスクの容量不足
                                    case -36:
                                        {
                                            AsyncMessageViewBase.NotifyEventHandler notify = (sender, e) =>
                                            {
                                                AsyncMessageResult res = e.result;
                                                PaperSizeCopyRetry(iotid, res, srcNodes, distNodes, selCount, nID);
                                            };
                                            TalviTec.PPSP.Framework.AsyncMessage.ShowWarningMessage(notify, 112, "jobRes_ResourceList_DiskFull_Copy_Error", selNode);
                                            break;
                                        }
                                    default:
                                        {
                                            AsyncMessageViewBase.NotifyEventHandler notify = (sender, e) =>
                                            {
                                                AsyncMessageResult res = e.result;
                                                PaperSizeCopyRetry(iotid, res, srcNodes, distNodes, selCount, nID);
                                            };
                                            TalviTec.PPSP.Framework.AsyncMessage.ShowWarningMessage(notify, 112, "jobRes_ResourceList_Copy_Error", selNode);
                                            break;
                                        }
                                }
                            });
                    }
                });
            }
        }

        /// <summary>
        /// Returns the name for a copy of strOrg. The first candidate comes from the
        /// jobRes_copyName format applied to the source name. Existing names are scanned. On a
        /// clash the jobRes_copyName2 format is used with i, which then grows, and j is reset so
        /// every entry, the first included, is compared against the new candidate. Example: if
        /// the first candidate and the numbered candidate with 1 both exist, the name built with
        /// 2 is chosen.
        /// </summary>
        private string MakeCopyName(string strOrg)
        {
            string strRes = string.Format(ApplicationStrings.jobRes_copyName, strOrg);
            int i = 1;
            int nAll = PaperSizeList.Count;
            string strAll = string.Empty;

            for (int j = 0; j < nAll; j++)
            {
                strAll = PaperSizeList[j].PaperSizeName;
                if (strRes.Equals(strAll))
                {
                    strRes = string.Format(ApplicationStrings.jobRes_copyName2, strOrg, i);
                    i++;
                    j = -1;
                }
            }
            return strRes;
        }

        /// <summary>
        /// 用紙サイズリスト表示／非表示指定
        /// 用紙サイズの表示／非表示を指定する
        /// </summary>
        public void PaperSizeListVisibility(bool bVisible)
        {
            // Shows or hides the selected paper sizes by sending their records back with
            // bPaperSizeVisible set to bVisible. A single item uses SetPaperSizeList and several
            // use SetMultiPaperSizeList, both called with true. On success both dispatch
            // PaperSize_Refresh, whose handler reloads the list.
            bool bRet = true;
            int nRet = 0;
            int nID = 0;
            uint iot_id = 1;

            int count = PaperSizeSelectedItems.Count;
            // Names by batch ID, so a failing ID maps back to a name; only count slots are used.
            string[] selNodes = new string[count + 1];
            string selNode = "";

            // The single path reads the record from PaperSizeSelect rather than from the selected
            // items, so that property must hold the one selected item.
            if (count == 1)
            {
                PaperSizeItemModel selItem = new PaperSizeItemModel(new PropDict());
                selItem = PaperSizeSelect;

                // The record is rebuilt from the selected item with only the visibility replaced
                // by bVisible.
                PropDict dict = new PropDict();
                dict.Add("PaperSizeName", selItem.PaperSizeName);
                dict.Add("PaperSizeComment", selItem.PaperSizeComment);
                dict.Add("PrtRecVersion", selItem.PrtRecVersion);
                dict.Add("nPaperSizeWidth", selItem.nPaperSizeWidth);
                dict.Add("nPaperSizeHeight", selItem.nPaperSizeHeight);
                dict.Add("bPaperSizeVisible", bVisible);
                dict.Add("nPaperSizeType", (uint)selItem.nPaperSizeType);
                ServiceLocator.Printer.SetPaperSizeList(iot_id, dict, true, force_result => 
                {
                    bRet = force_result.Get<bool>("bResult");
                    nRet = force_result.Get<int>("nDetail");

                    // Failures show an error naming the item and return; no reload or refresh
                    // event follows.
                    if (bRet == false)
                    {
                        switch (nRet)
                        {
                            // 設定が無効
                            case -19:
                                {
                                    AsyncMessageViewBase.NotifyEventHandler notify = (sender_force, e_force) =>
                                    {
                                        AsyncMessageResult res = e_force.result;
                                    };
                                    TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(notify, "jobRes_ResourceList_Modify_NG_Edit_Error", dict.Get<string>("PaperSizeName"));
                                    break;
                                }
                            // 使用中
                            case -29:
                                {
                                    AsyncMessageViewBase.NotifyEventHandler notify = (sender_force, e_force) =>
                                    {
                                        AsyncMessageResult res = e_force.result;
                                    };
                                    TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(notify, "jobRes_ResourceList_RscUsing_Edit_Error", dict.Get<string>("PaperSizeName"));
                                    break;
                                }
                            default:
                                {
                                    AsyncMessageViewBase.NotifyEventHandler notify = (sender_force, e_force) =>
                                    {
                                        AsyncMessageResult res = e_force.result;
                                    };
                                    TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(notify, "jobRes_ResourceList_Edit_Error", dict.Get<string>("PaperSizeName"));
                                    break;
                                }
                        }
                        return;
                    }
                    // Saved so that PaperSizeChanged reselects this item by name after the
                    // refresh.
                    _model.orgSelItem = selItem;

                    // The refresh goes through the event service instead of a direct reload.
                    // PaperSizeListRefresh receives it without arguments and reloads without
                    // arming a pending name.
                    ServerEvent ev = new ServerEvent();
                    ev.type = "PaperSize_Refresh";
                    ServiceLocator.Event.DispatchEvent(ev);
                });
            }
            else
            {
                ///////////////////////////////////////
                // 複合更新
                ///////////////////////////////////////
                int count1 = 0;

                // Set情報
                PropDict setMultiDict = new PropDict();
                // Batch path. Unlike the single path, orgSelItem is not updated here, so after the
                // refresh the reselection uses whatever item it held before.
                setMultiDict.Add("Count", count);

                PropArray setArray = new PropArray();
                // Each entry gets ID count1, the same index used for selNodes, so a failing nID
                // maps back to its name.
                for (count1 = 0; count1 < count; count1++)
                {
                    PaperSizeItemModel selItem = (PaperSizeItemModel)PaperSizeSelectedItems[count1];
                    selNodes[count1] = selItem.PaperSizeName;
                    PropDict setDict = new PropDict();
                    setDict.Add("ID", count1);
                    setDict.Add("PaperSizeName", selItem.PaperSizeName);
                    setDict.Add("PaperSizeComment", selItem.PaperSizeComment);
                    setDict.Add("PrtRecVersion", selItem.PrtRecVersion);
                    setDict.Add("nPaperSizeWidth", selItem.nPaperSizeWidth);
                    setDict.Add("nPaperSizeHeight", selItem.nPaperSizeHeight);
                    setDict.Add("bPaperSizeVisible", bVisible);
                    // The type is stored as uint because PaperSizeSetRetry reads it back with
                    // Get<uint>.
                    setDict.Add("nPaperSizeType", (uint)selItem.nPaperSizeType);
                    setArray.Add(setDict);
                }
                setMultiDict.Add<PropArray>("SetList", setArray);


                ServiceLocator.Printer.SetMultiPaperSizeList(
                    iot_id,
                    setMultiDict,
                    true,
                    result =>
                    {
                        bRet = result.Get<bool>("bResult");
                        nRet = result.Get<int>("nDetail");

                        // Full success refreshes through the same event as the single path.
                        if (bRet == true)
                        {
                            ServerEvent ev = new ServerEvent();
                            ev.type = "PaperSize_Refresh";
                            ServiceLocator.Event.DispatchEvent(ev);
                            return;
                        }

                        // ID of the failing entry; it names the item in the warning and tells
                        // PaperSizeSetRetry where to resume.
                        nID = result.Get<int>("nID");
                        selNode = selNodes[nID];

                        switch (nRet)
                        {
                            // 設定が無効
                            case -19:
                                {
                                    AsyncMessageViewBase.NotifyEventHandler notify = (sender, e) =>
                                    {
                                        AsyncMessageResult res = e.result;
                                        // All failure codes pass the answer, the name array, the
                                        // original request dictionary, the count and nID on to
                                        // PaperSizeSetRetry.
                                        PaperSizeSetRetry(iot_id, res, selNodes, setMultiDict, count, nID);
                                    };
                                    TalviTec.PPSP.Framework.AsyncMessage.ShowWarningMessage(notify, 112, "jobRes_ResourceList_Modify_NG_Multi_Edit_Error", selNode);
                                    break;
                                }
                            // 使用中（英丸中）
                            case -29:
                                {
                                    AsyncMessageViewBase.NotifyEventHandler notify = (sender, e) =>
                                    {
                                        AsyncMessageResult res = e.result;
                                        PaperSizeSetRetry(iot_id, res, selNodes, setMultiDict, count, nID);
                                    };
                                    TalviTec.PPSP.Framework.AsyncMessage.ShowWarningMessage(notify, 112, "jobRes_ResourceList_RscUsing_Multi_Edit_Error", selNode);
                                    break;
                                }
                            default:
                                {
                                    AsyncMessageViewBase.NotifyEventHandler notify = (sender, e) =>
                                    {
                                        AsyncMessageResult res = e.result;
                                        PaperSizeSetRetry(iot_id, res, selNodes, setMultiDict, count, nID);
                                    };
                                    TalviTec.PPSP.Framework.AsyncMessage.ShowWarningMessage(notify, 112, "jobRes_ResourceList_Multi_Edit_Error", selNode);
                                    break;
                                }
                        }
                    });
            }
        }

        /// <summary>
        /// 用紙サイズ表示/非表示処理に失敗したものを再度行う
        /// </summary>
        public void PaperSizeSetRetry(uint iot_id
                                    , AsyncMessageResult res
                                    , string[] selNodes
                                    , PropDict selDicts
                                    , int count
                                    , int nID)
        {
            // Resumes a batch visibility change from the original request dictionary selDicts.
            // WarningOK resends the entries from the failing index nID to the end, the failing one
            // included. WarningNo skips the failing entry and resends only those after it. Any
            // other answer stops without a request. In both resend cases the entries are
            // renumbered from 0.
            bool bRet = true;
            bool bRetry = false;
            bool bError = false;

            PropDict setMultiDict = new PropDict();
            PropArray setArray = new PropArray();
            PropArray dataArray = new PropArray();

            string sSetResMessage = "";
            string sResMessage = "";
            int nResCount = 0;
            int nID_Err = 0;

            string[] selRetryNodes = new string[count + 1];
            // Original entries are read back from SetList by position, which matches their IDs
            // because the caller built them in ID order.
            dataArray = selDicts.Get<PropArray>("SetList");

            // 続行、上書き
            switch (res)
            {
                case AsyncMessageResult.WarningOK:
                    {
                        bRetry = true;
    
                        setMultiDict.Add("Count", count - nID);

                        // num renumbers the resent entries from 0. Example: count 5 and nID 2
                        // resend originals 2, 3 and 4 as IDs 0, 1 and 2; originals 0 and 1 are not
                        // resent.
                        int num = 0;
                        for (int i = nID; i < count; i++)
                        {
                            PropDict setDict = new PropDict();
                            setDict.Add("ID", num);
                            setDict.Add("PaperSizeName", dataArray.Get<PropDict>(i).Get<string>("PaperSizeName"));
                            setDict.Add("PaperSizeComment", dataArray.Get<PropDict>(i).Get<string>("PaperSizeComment"));
                            setDict.Add("nPaperSizeWidth", dataArray.Get<PropDict>(i).Get<uint>("nPaperSizeWidth"));
                            setDict.Add("nPaperSizeHeight", dataArray.Get<PropDict>(i).Get<uint>("nPaperSizeHeight"));
                            setDict.Add("bPaperSizeVisible", dataArray.Get<PropDict>(i).Get<bool>("bPaperSizeVisible"));
                            setDict.Add("nPaperSizeType", dataArray.Get<PropDict>(i).Get<uint>("nPaperSizeType"));
                            setArray.Add(setDict);

                            num++;
                        }

                        setMultiDict.Add<PropArray>("SetList", setArray);
                    }
                    break;
                // このままにする
                case AsyncMessageResult.WarningNo:
                    {
                        bRetry = true;
                        bError = true;

                        sResMessage = sResMessage + "- " + selNodes[nID] + "\n";
                        // Example: count 5 and nID 1 give count 3, and originals 2, 3 and 4 are
                        // resent as IDs 0, 1 and 2, with selRetryNodes mapping those IDs back to
                        // names.
                        count = count - nID - 1;
                        setMultiDict.Add("Count", count);

                        selRetryNodes = new string[count + 1];

                        for (int i = 0; i < count; i++)
                        {
                           selRetryNodes[i] = selNodes[i + nID + 1];

                           PropDict setDict = new PropDict();
                           setDict.Add("ID", i);
                           setDict.Add("PaperSizeName", dataArray.Get<PropDict>(i + nID + 1).Get<string>("PaperSizeName"));
                           setDict.Add("PaperSizeComment", dataArray.Get<PropDict>(i +nID + 1).Get<string>("PaperSizeComment"));
                           setDict.Add("nPaperSizeWidth", dataArray.Get<PropDict>(i + nID + 1).Get<uint>("nPaperSizeWidth"));
                           setDict.Add("nPaperSizeHeight", dataArray.Get<PropDict>(i + nID + 1).Get<uint>("nPaperSizeHeight"));
                           setDict.Add("bPaperSizeVisible", dataArray.Get<PropDict>(i + nID + 1).Get<bool>("bPaperSizeVisible"));
                           setDict.Add("nPaperSizeType", dataArray.Get<PropDict>(i + nID + 1).Get<uint>("nPaperSizeType"));
                           setArray.Add(setDict);
                        }

                        setMultiDict.Add<PropArray>("SetList", setArray);
                    }
                    break;
                // 中止
                case AsyncMessageResult.WarningCancel:
                default:
                    {
                        bRetry = false;
                    }
                    break;
            }

            if (bRetry)
            {
                ServiceLocator.Printer.SetMultiPaperSizeList(
                    iot_id,
                    setMultiDict,
                    true,
                    result =>
                    {
                        // On failure the result text is built with the same five-line limit as the
                        // copy retry. Names are looked up in selNodes after WarningOK and in
                        // selRetryNodes after WarningNo.
                        bRet = result.Get<bool>("bResult");

                        // エラー存在時は、単にメッセージを出して終了
                        if (bRet == false)
                        {
                            PropArray ResArray = new PropArray();
                            ResArray = result.Get<PropArray>("ResArray");

                            nResCount = ResArray.Length;

                            for (int m = 0; m < nResCount; m++)
                            {
                                PropDict IDDic = new PropDict();
                                IDDic = ResArray.Get<PropDict>(m);
                                nID_Err = IDDic.Get<int>("nID");

                                // 続行、上書き
                                if (res == AsyncMessageResult.WarningOK)
                                {
                                    // 5件目まではメッセージ連結
                                    if (m < 5)
                                    {
                                        sResMessage = sResMessage + "- " + selNodes[nID_Err + nID] + "\n";
                                    }
                                }
                                else
                                {
                                    // 5件目まではメッセージ連結
                                    if (m < 5 - 1)
                                    {
                                        sResMessage = sResMessage + "- " + selRetryNodes[nID_Err] + "\n";
                                    }
                                }
                            }

                            if (res == AsyncMessageResult.WarningOK)
                            {
                                // Example: seven failures after WarningOK list five names and
                                // report 2 more.
                                if (nResCount >= 5 + 1)
                                {
                                    sResMessage += string.Format(MessageStrings.jobRes_ResourceList_Other_File, nResCount - 5);
                                }
                            }
                            else
                            {
                                if (nResCount >= 5)
                                {
                                    // Counted with the skipped entry included: one skipped plus
                                    // six failures lists five names and reports 6 - 5 + 1 = 2
                                    // more.
                                    sResMessage += string.Format(MessageStrings.jobRes_ResourceList_Other_File, nResCount - 5 + 1);
                                }
                            }

                            sSetResMessage += sResMessage;

                            AsyncMessageViewBase.NotifyEventHandler notify = (sender, e) =>
                            {
                                AsyncMessageResult ret = e.result;
                                if (ret == AsyncMessageResult.OK)
                                {
                                    GetPaperSizeListReload();
                                }
                            };

                            // The error dialog shows the collected names alone, and the list
                            // reloads only when it is answered OK.
                            TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(notify, "paperSizeManager_Multi_Edit_Error_Result", sResMessage);
                            return;
                        }

                        // エラー存在時は、単にメッセージを出して終了
                        if (bError)
                        {
                            // After a successful resend with a skipped entry, a warning lists the
                            // skipped name, and the list reloads when it is answered OK.
                            sSetResMessage += sResMessage;

                            AsyncMessageViewBase.NotifyEventHandler notify = (sender, e) =>
                            {
                                AsyncMessageResult ret = e.result;
                                if (ret == AsyncMessageResult.OK)
                                {
                                    GetPaperSizeListReload();
                                }
                            };
                            TalviTec.PPSP.Framework.AsyncMessage.ShowWarningMessage(notify, 1, "jobRes_ResourceList_Multi_Main", sSetResMessage);
                        }
                    });
            }
        }

        #region プロパティ -- PaperSizeMgrModel への窓口

        /// <summary>
        /// 用紙サイズリスト
        /// </summary>
        public PaperSizeMgrListModel PaperSizeList
        {
            // Forwards to the model's list, which FilteredList was built over in the constructor;
            // this setter neither rebuilds FilteredList nor raises a notification.
            get
            {
                return _model.PaperSizeList;
            }
            set
            {
                _model.PaperSizeList = value;
            }
        }

        /// <summary>
        /// Assigned only in the constructor.
        /// </summary>
        public FilteredCollection<PaperSizeItemModel> FilteredList
        {
            get;
            private set;
        }

        /// <summary>
        /// 用紙サイズリストの件数
        /// </summary>
        public int PaperSizeCount
        {
            // Stored in the model; the setter raises no notification, so the constructor and the
            // reload notify PaperSizeCount themselves.
            get
            {
                return _model.PaperSizeCount;
            }
            set 
            {
                _model.PaperSizeCount = value;
            }
        }

        /// <summary>
        /// 用紙サイズリストで選択されている用紙サイズ
        /// </summary>
        public PaperSizeItemModel PaperSizeSelect
        {
            // Setting the selection recomputes every button flag from the chosen item and always
            // raises all seven notifications, even when the item is unchanged.
            get
            {
                return _model.PaperSizeSelect;
            }
            set
            {
                _model.PaperSizeSelect = value;

                if (_model.PaperSizeSelect != null)
                {
                    // Type 0 disables delete but still allows copy; any other type allows both.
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

                    // Any non-null selection enables edit and export regardless of its type.
                    _model.IsEditPaperSize = true;
                    _model.IsBtnExportPaperSize = true;
                    // Only the opposite action is offered: a visible item enables the hide button,
                    // a hidden item the show button.
                    if (_model.PaperSizeSelect.bPaperSizeVisible)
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
                    // Clearing the selection disables all six actions.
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
        /// 用紙サイズリストで選択されている用紙サイズのインデックス
        /// </summary>
        public int PaperSizeListIndex
        {
            // A negative index means no row, so edit and export are disabled. A valid index leaves
            // both flags as the selection setter left them, yet both are still notified.
            get
            {
                return _model.PaperSizeListIndex;
            }
            set
            {
                _model.PaperSizeListIndex = value;

                if (_model.PaperSizeListIndex < 0)
                {
                    _model.IsEditPaperSize = false;
                    _model.IsBtnExportPaperSize = false;
                }

                OnPropertyChanged("IsEditPaperSize");
                OnPropertyChanged("IsBtnExportPaperSize");
            }
        }

        /// <summary>
        /// 用紙サイズリストで選択されている用紙サイズ群
        /// </summary>
        public System.Collections.IList PaperSizeSelectedItems
        {
            // Delete, copy and show/hide read this list when their command runs, so it must hold
            // PaperSizeItemModel entries.
            get
            {
                return _model.PaperSizeSelectedItems;
            }
            set
            {
                _model.PaperSizeSelectedItems = value;
            }
        }

        /// <summary>
        /// 用紙サイズリストで選択されている件数
        /// </summary>
        public int PaperSizeSelectedCount
        {
            // Recomputes button flags from the selection count. Several selected: edit and copy
            // off; export, show, hide and delete on. None: edit, export, copy and delete off, with
            // show and hide untouched. Exactly one: edit and export on, the rest left to
            // PaperSizeSelect. Whichever of this and PaperSizeSelect is set last decides the flags
            // they share.
            get
            {
                return _model.PaperSizeSelectedCount;
            }
            set
            {
                _model.PaperSizeSelectedCount = value;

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
                    _model.IsEditPaperSize = true;
                    _model.IsBtnExportPaperSize = true;
                }

                OnPropertyChanged("IsEditPaperSize");
                OnPropertyChanged("IsBtnExportPaperSize");
                OnPropertyChanged("IsVisiblePaperSize");
                OnPropertyChanged("IsCollapsedPaperSize");
                OnPropertyChanged("IsCopyPaperSize");
                OnPropertyChanged("IsDeletePaperSize");
            }
        }

        /// <summary>
        /// 「NEW」ボタンの使用可、不可
        /// </summary>
        public bool IsNewPaperSize
        {
            // Plain pass-through. None of the button-flag setters below raises a notification;
            // those come from the selection setters and the reload.
            get
            {
                return _model.IsNewPaperSize;
            }
            set
            {
                _model.IsNewPaperSize = value;
            }
        }

        /// <summary>
        /// 「EDIT」ボタンの使用可、不可
        /// </summary>
        public bool IsEditPaperSize
        {
            get
            {
                return _model.IsEditPaperSize;
            }
            set
            {
                _model.IsEditPaperSize = value;
            }
        }

        /// <summary>
        /// 「DELETE」ボタンの使用可、不可
        /// </summary>
        public bool IsDeletePaperSize
        {
            get
            {
                return _model.IsDeletePaperSize;
            }
            set
            {
                _model.IsDeletePaperSize = value;
            }
        }

        /// <summary>
        /// 「COPY」ボタンの使用可、不可
        /// </summary>
        public bool IsCopyPaperSize
        {
            get
            {
                return _model.IsCopyPaperSize;
            }
            set
            {
                _model.IsCopyPaperSize = value;
            }
        }

        /// <summary>
        /// 「DISPLAY」ボタンの使用可、不可
        /// </summary>
        public bool IsVisiblePaperSize
        {
            get
            {
                return _model.IsVisiblePaperSize;
            }
            set
            {
                _model.IsVisiblePaperSize = value;
            }
        }

        /// <summary>
        /// 「NOTDISPLAY」ボタンの使用可、不可
        /// </summary>
        public bool IsCollapsedPaperSize
        {
            get
            {
                return _model.IsCollapsedPaperSize;
            }
            set
            {
                _model.IsCollapsedPaperSize = value;
            }
        }

        /// <summary>
        /// 「IMPORT」ボタンの使用可、不可
        /// </summary>
        public bool IsImportPaperSize
        {
            get
            {
                return _model.IsImportPaperSize;
            }
            set
            {
                _model.IsImportPaperSize = value;
            }
        }

        /// <summary>
        /// 「EXPORT」ボタンの使用可、不可
        /// </summary>
        public bool IsBtnExportPaperSize
        {
            get
            {
                return _model.IsBtnExportPaperSize;
            }
            set
            {
                _model.IsBtnExportPaperSize = value;
            }
        }

        /// <summary>
        /// Set from the engine type in the constructor; as an auto-property it raises no change
        /// notification.
        /// </summary>
        public Visibility ButtonVisibility
        {
            get;
            set;
        }
	
	    #endregion
        
        /// <summary>
        /// 権限により NEW 操作可否をコントロールする
        /// </summary>
        public Visibility IsNewVisibleMode
        {
            // Each authority property checks its own key on every read and collapses its button
            // when the logged-on user lacks that authority. The constructor's logon handler
            // re-raises these names so the view reads them again.
            get
            {  
                if (!SystemState.LogonState.HasAuthority("PaperSizeMgrView_New"))
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// 権限により EDIT 操作可否をコントロールする
        /// </summary>
        public Visibility IsEditVisibleMode
        {
            get
            {
                if (!SystemState.LogonState.HasAuthority("PaperSizeMgrView_Edit"))
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// 権限により 参照 操作可否をコントロールする
        /// </summary>
        public Visibility IsReferenceVisibleMode
        {
            get
            {
                // The reference button follows its own key, separate from edit, so a user may be
                // allowed to view but not change.
                if (!SystemState.LogonState.HasAuthority("PaperSizeMgrView_Reference"))
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// 権限により COPY 操作可否をコントロールする
        /// </summary>
        public Visibility IsCopyVisibleMode
        {
            get
            {
                if (!SystemState.LogonState.HasAuthority("PaperSizeMgrView_Copy"))
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// 権限により DELETE 操作可否をコントロールする
        /// </summary>
        public Visibility IsDeleteVisibleMode
        {
            get
            {
                if (!SystemState.LogonState.HasAuthority("PaperSizeMgrView_Delete"))
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// 権限により EXPORT 操作可否をコントロールする
        /// </summary>
        public Visibility IsExportVisibleMode
        {
            get
            {
                if (!SystemState.LogonState.HasAuthority("PaperSizeMgrView_Export"))
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// 権限により IMPORT 操作可否をコントロールする
        /// </summary>
        public Visibility IsImportVisibleMode
        {
            get
            {
                if (!SystemState.LogonState.HasAuthority("PaperSizeMgrView_Import"))
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// 権限により 表示 操作可否をコントロールする
        /// </summary>
        public Visibility IsRscDisplayVisibleMode
        {
            get
            {
                // Showing and hiding are checked under separate keys, so a user may hold only one
                // of the two buttons.
                if (!SystemState.LogonState.HasAuthority("PaperSizeMgrView_DisplayPaperSize"))
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// 権限により 非表示 操作可否をコントロールする
        /// </summary>
        public Visibility IsRscNotDisplayVisibleMode
        {
            get
            {
                if (!SystemState.LogonState.HasAuthority("PaperSizeMgrView_NotDisplayPaperSize"))
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// 権限により 更新 操作可否をコントロールする
        /// </summary>
        public Visibility IsReLoadVisibleMode
        {
            get
            {
                // The reload button follows the same rule under its own key.
                if (!SystemState.LogonState.HasAuthority("PaperSizeMgrView_ReLoad"))
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

    }
}
