/*
 * Holds the state behind a job-resource-set settings dialog: the loaded list of resource sets, the
 * selected set and its index, and the enabled flags for set-level and list-level buttons. SetModel
 * must run first, because it creates RecsetListModel, which most members read without a null
 * check. Deletes and copies of several resources run one at a time over lists the caller passes
 * in: each server callback removes the head name and calls the same method again until the list is
 * empty or the user stops. The JOB_RESOURCE_ERROR code in the reply's "nDetail" decides which
 * message appears and whether the run goes on, retries with force or ends. Finished or abandoned
 * runs end by dispatching a "JobResourceListRefresh" server event rather than reloading lists
 * here.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Windows;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Job;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Services;
using Telerik.Windows.Controls;
using System.Collections;
using System.Linq;
using TalviTec.PPSP.Framework.ResourceSet;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// ジョブリソース設定sim共通基底クラス。
    /// </summary>
    public abstract class SettingCommonModel : PropsDialogModel
    {
        #region フィールド

        /// <summary>
        /// Resource type number set by SetModel and passed to every server call;
        /// JobRscListSelectedCount compares it with 6, 7 and 9 to decide whether Copy may be
        /// enabled.
        /// </summary>
        public int JobRecType;

        /// <summary>
        /// When false, New, Load and Copy stay disabled and JobResourceSetCountRefresh changes its
        /// backing fields without raising any property notifications.
        /// </summary>
        public bool bEditMode = true;
        public int JobRecOperate = 0;         //0:登録　1:編集
        /// <summary>
        /// Created and loaded on the first SetModel call. JobRecSetSelect, JobResourceSetRefresh
        /// and jobRecSet read it without a null check, so SetModel must be called before them.
        /// </summary>
        public JobResourceSetModel RecsetListModel;

        //ジョブリソース操作()
        public bool bError = false;           //エラーフラグ
        public bool bCancel = false;          //キャンセルフラグ
        public bool bIgnore = false;          //無視して継続
        public int nErrorCount = 0;           //エラーカウント

        /// <summary>
        /// Starts with the multi-delete error heading followed by a line break, so anything
        /// appended afterwards starts on a new line.
        /// </summary>
        public string sMessage = MessageStrings.jobRes_ResourceList_Multi_Delete_Error_Result + "\n";      //メッセージ表示用
        /// <summary>
        /// Built the same way as sMessage, from the multi-copy error heading plus a line break.
        /// </summary>
        public string sCopyMessage = MessageStrings.jobRes_ResourceList_Multi_Copy_Error_Result + "\n";      //メッセージ表示用

        /// <summary>
        /// Optional view set through SetView; JobResourceSetRefresh asks it to scroll to the
        /// selection only when it has been set.
        /// </summary>
        private RecSetCommonView _recsetView;
        #endregion

        /// <summary>
        /// Does nothing; the list model, the type and the view arrive later through SetModel and
        /// SetView.
        /// </summary>
        public SettingCommonModel()
        {
        }

        #region プロパティ

        /// <summary>
        /// Backing flag for the busy indicator; DeleteJobResource sets it before each request and
        /// clears it on an error or when the list of names runs out.
        /// </summary>
        private bool _isBusyState;

        /// <summary>
        /// 処理中かどうかを示すフラグ値を取得または設定します。
        /// </summary>
        public bool IsBusyState
        {
            get { return this._isBusyState; }

            set
            {
                // Raises the notification on every assignment, even when the value does not
                // change, so bindings refresh each time a delete step starts.
                this._isBusyState = value;
                this.OnPropertyChanged("IsBusyState");
            }
        }

        /// <summary>
        /// 処理中に表示するテキストを取得または設定します。
        /// </summary>
        public string BusyStateText
        {
            get { return this._busyStateText; }

            set
            {
                this._busyStateText = value;
                this.OnPropertyChanged("BusyStateText");
            }
        }

        /// <summary>
        /// Default text for the busy indicator, taken from the application's string resources.
        /// </summary>
        private string _busyStateText = ApplicationStrings.dialogView_busyIndicator_wait_lbl;

        /// <summary>
        /// True by default, so the busy indicator shows no progress value until a caller switches
        /// it off and feeds BusyStateProgressValue.
        /// </summary>
        private bool _isIndeterminate = true;

        /// <summary>
        /// 処理中である進捗状況の表示方法(インデターミネート または、定期的に更新される)を指定する値を取得または設定します。
        /// </summary>
        public bool IsIndeterminateBusyState
        {
            get { return this._isIndeterminate; }

            set
            {
                this._isIndeterminate = value;
                this.OnPropertyChanged("IsIndeterminateBusyState");
            }
        }

        /// <summary>
        /// Progress value shown when IsIndeterminateBusyState is false; the setter notifies on
        /// every assignment.
        /// </summary>
        private int _busyStateProgressValue;

        /// <summary>
        /// 処理中である進捗状況を示す値を取得または設定します。
        /// </summary>
        public int BusyStateProgressValue
        {
            get { return this._busyStateProgressValue; }

            set 
            {
                this._busyStateProgressValue = value;
                this.OnPropertyChanged("BusyStateProgressValue"); 
            }
        }

        /// <summary>
        /// Defaults to "SYSTEM_DEFAULT", the same name that JobRecSetSelect and IsEnable_RecSetDel
        /// treat as the protected set.
        /// </summary>
        private string _JobRecSetName = "SYSTEM_DEFAULT";

        ////ジョブレシーピセット名称
        public string JobRecSetName
        {
            get { return _JobRecSetName; }
            set
            {
                // Stores the name first, then searches the loaded sets for the first item whose
                // name matches exactly (case-sensitive String.Equals). For example, with sets
                // [SYSTEM_DEFAULT, A, B], setting "B" leaves the index at 2.
                _JobRecSetName = value;
                int index = 0;
                if (RecsetListModel != null)
                {
                    foreach (JobResourceSetItemModel m in RecsetListModel)
                    {
                        if (m.JobRecSetName.Equals(_JobRecSetName))
                        {
                            // Writes the backing field directly and raises the notification by
                            // hand, because the JobRecSetIndex setter raises none. If nothing
                            // matches or the list is null, the index keeps its previous value and
                            // no notification is sent.
                            _JobRecSetIndex = index;
                            OnPropertyChanged("JobRecSetIndex");
                            break;
                        }
                        index++;
                    }
                }
            }
        }
        /// <summary>
        /// Selection remembered across reloads: JobResourceSetRefresh looks up this item's name in
        /// the reloaded list. It starts as an item built from an empty PropDict.
        /// </summary>
        public JobResourceSetItemModel orgSetSelItem = new JobResourceSetItemModel(new PropDict());

        /// <summary>
        /// Must run before any member that reads RecsetListModel. The first call creates and loads
        /// the list; later calls only switch the existing list to the new type and do not reload
        /// it.
        /// </summary>
        public void SetModel(int type)
        {
            JobRecType = type;

            if (RecsetListModel == null)
            {
                RecsetListModel = new JobResourceSetModel(JobRecType);
                // The load is asynchronous and reports only success. On failure nothing is
                // selected and the buttons keep their initial values.
                RecsetListModel.LoadAsync(
                    (result) =>
                    {
                        if (result)
                        {
                            // Updates the button flags and sets JobRecSetIndex to 0 for a
                            // non-empty list; selecting item 0 next keeps the selected item in
                            // step with that index.
                            JobResourceSetCountRefresh();
                            JobRecSetSelect = RecsetListModel.GetJobResourceSetItem(0);
                        }
                    }
                );
            }
            else
            {
                RecsetListModel.SetJobresourceType(JobRecType);
            }

            // Only type 0 subscribes to the server's "JobRecSetRefresh" event, so other types
            // reload only when JobResourceSetRefresh is called directly.
            if (type == 0)
            {
                ServiceLocator.Event.AddEventHandler("JobRecSetRefresh", JobResourceSetRefresh);
            }
        }

        /// <summary>
        /// Gives JobResourceSetRefresh a view to scroll after a reload; it may stay unset.
        /// </summary>
        public void SetView(RecSetCommonView view)
        {
            _recsetView = view;
        }

        /// <summary>
        /// 再読み込みイベント
        /// </summary>
        /// <param name="e">イベント引数</param>
        private void JobResourceSetRefresh(ServerEventArgs e)
        {
            // Adapts the event handler signature to the parameterless reload; the event arguments
            // are not read.
            JobResourceSetRefresh();
        }

        /// <summary>
        /// Completes at once with true; the real load is started by SetModel.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// Completes at once with true; deletes and copies talk to the server through their own
        /// methods instead.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// ジョブレシーピセット情報の再読み込み処理
        /// </summary>
        public void JobResourceSetRefresh()
        {
            // Reloads the set list. Only on success does it restore the selection, update the
            // count and buttons, and tell the other tabs to rebuild; a failed load changes
            // nothing.
            RecsetListModel.LoadAsync(
                (result) =>
                {
                    if (result)
                    {
                        // Makes bindings to the jobRecSet property re-read the reloaded
                        // collection.
                        OnPropertyChanged("jobRecSet");
                        // Runs before the selection search and writes 0 to JobRecSetIndex whenever
                        // the list is non-empty; a matching remembered set then replaces that index.
                        JobResourceSetCountRefresh();

                        if (orgSetSelItem != null)
                        {
                            // Finds orgSetSelItem by name in the reloaded list. On a match the
                            // selection is set to the remembered object itself, not to the freshly
                            // loaded item with the same name.
                            int index = 0;
                            foreach (JobResourceSetItemModel item in RecsetListModel)
                            {
                                if (item.JobRecSetName.Equals(orgSetSelItem.JobRecSetName))
                                {
                                    JobRecSetIndex = index;
                                    JobRecSetSelect = orgSetSelItem;
                                    break;
                                }
                                index++;
                            }
                            // Raised whether or not a match was found, so bindings re-read the
                            // index in both cases.
                            OnPropertyChanged("JobRecSetIndex");

                            if (_recsetView != null)
                            {
                                // Scrolls only when a remembered selection exists and a view was
                                // supplied.
                                _recsetView.ScrollSelectView();
                            }
                        }

                        // チケット、テンプレートタブの表示内容をジョブレシーピセット選択内容に応じて再作成させるイベントを発行
                        var evt_imp = new ServerEvent() { type = "Imposition_JobResourceSetRefresh", };
                        // Sent only after the reload has succeeded, so the listening tabs rebuild
                        // from the new set list and selection.
                        ServiceLocator.Event.DispatchEvent(evt_imp);

                        // メモタブの表示内容をジョブレシーピセット選択内容に応じて再作成させるイベントを発行
                        var evt_memo = new ServerEvent() { type = "Memo_JobResourceSetRefresh", };
                        ServiceLocator.Event.DispatchEvent(evt_memo);

                        // 裏面タブの表示内容をジョブレシーピセット選択内容に応じて再作成させるイベントを発行
                        var evt_back = new ServerEvent() { type = "BackView_JobResourceSetRefresh", };
                        ServiceLocator.Event.DispatchEvent(evt_back);

                        // 折り済み面付(トラッピング)タブの表示内容を折り済み面付選択内容に応じて再作成させるイベントを発行
                        var evt_trapping = new ServerEvent() { type = "Trapping_JobResourceSetRefresh", };
                        ServiceLocator.Event.DispatchEvent(evt_trapping);
                    }
                }
            );
        }

        /// <summary>
        /// Returns without doing anything when SetModel has not created the list yet.
        /// </summary>
        public void JobResourceSetCountRefresh()
        {
            if (RecsetListModel == null)
                return;

            var nCount = RecsetListModel.Count;
            // An empty list disables all six list buttons. A non-empty list only decides New and
            // Load, from bEditMode; Edit, Delete, Copy and Save keep their current values, which
            // JobRscListSelectedCount controls.
            if (nCount == 0)
            {
                _isBtnRscNew = false;
                _isBtnRscEdit = false;
                _isBtnRscDelete = false;
                _isBtnRscCopy = false;
                _isBtnRscSave = false;
                _isBtnRscLoad = false;
            }
            else
            {
                if (bEditMode)
                {
                    _isBtnRscNew = true;
                    _isBtnRscLoad = true;
                }
                else
                {
                    _isBtnRscNew = false;
                    _isBtnRscLoad = false;
                }

                // Goes back to the first set whenever the list has items, replacing any earlier
                // index.
                JobRecSetIndex = 0;
                this.OnPropertyChanged("JobRecSetIndex");
            }

            // Notifications are raised only in edit mode. In view mode the backing fields change
            // silently, and bindings see the new values only when some later notification makes
            // them re-read.
            if (bEditMode)
            {
                this.OnPropertyChanged("IsBtnRscNew");
                this.OnPropertyChanged("IsBtnRscEdit");
                this.OnPropertyChanged("IsBtnRscDelete");
                this.OnPropertyChanged("IsBtnRscCopy");
                this.OnPropertyChanged("IsBtnRscSave");
                this.OnPropertyChanged("IsBtnRscLoad");
                this.OnPropertyChanged("JobRecSetCount");

                this.OnPropertyChanged("IsEnable_RecSetEdit");
                this.OnPropertyChanged("IsEnable_RecSetDel");
                this.OnPropertyChanged("IsEnable_RecSetCopy");
                this.OnPropertyChanged("IsEnable_RecSetBackup");
            }
        }
        #endregion

        #region ジョブリソースセット操作

        /// <summary>
        /// ジョブリソースセット削除
        /// </summary>
        /// <param name="_distItem">削除リソースセット</param>
        public void DeleteJobResourceSet(JobResourceSetItemModel _distItem)
        {
            // Sends a delete without force first. On success the set's entry is removed from
            // ResourceInfo and the list reloads. Otherwise "nDetail" picks the message: for "in
            // use" and "referenced" the user may confirm a forced delete, while the other codes
            // only report the error.
            bool bRet = true;
            int nRet = 0;
            int type = this.JobRecType;
            ServiceLocator.Job.JobResourceSetDelete(
                type,
                _distItem.JobRecSetName,
                false,
                result =>
                {
                    // "bResult" true means the delete succeeded; when it is false, "nDetail" holds
                    // a JOB_RESOURCE_ERROR value that is compared below as an int.
                    bRet = result.Get<bool>("bResult");
                    nRet = result.Get<int>("nDetail");
                    if (bRet == true)    //true：呼び出し元の値
                    {
                        // Drops the set from ResourceInfo before the reload, so the rebuilt list
                        // and the tabs that refresh after it no longer see the deleted name.
                        ResourceInfo.Delete(_distItem.JobRecSetName);
                        JobResourceSetRefresh();
                        return;
                    }
                    //削除結果が、エラーか参照中かで内容切り替え(エラー文言はdll側から取得)
                    switch (nRet) //削除エラー
                    {
                        case (int)JOB_RESOURCE_ERROR.RSCSET_NOT_EXIST:         //リソースセット存在エラー
                            // Message keys are passed as strings with the set name as the
                            // argument; the callback is empty because nothing follows the dialog.
                            AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                }, "jobRes_ResourceSet_NotExist_Delete", _distItem.JobRecSetName
                            );
                            break;
                        case (int)JOB_RESOURCE_ERROR.RSCSET_DELETE_NG:         //リソース削除エラー
                            AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                }, "jobRes_ResourceSet_NG_Delete", _distItem.JobRecSetName
                            );
                            break;
                        case (int)JOB_RESOURCE_ERROR.RSCSET_USING:                  //使用中
                            // Only an OK answer sends the delete again with force set to true. Any
                            // other answer leaves the set as it is and does not reload the list.
                            AsyncMessage.ShowWarningMessage(              //注意メッセージOK/Cancelリソース削除
                                (sender, e) =>
                                {
                                    var result_message = e.result;
                                    if (result_message == AsyncMessageResult.OK)
                                    {
                                        // Reuses the type captured before the first request, so
                                        // the forced delete targets the same type even if
                                        // JobRecType has changed in the meantime.
                                        ServiceLocator.Job.JobResourceSetDelete(
                                            type,
                                            _distItem.JobRecSetName,
                                            true,
                                            force_result =>
                                            {
                                                bRet = force_result.Get<bool>("bResult");
                                                nRet = force_result.Get<int>("nDetail");
                                                // A failed forced delete shows the general delete
                                                // error and stops, without reloading the list.
                                                if (bRet == false)    //true：呼び出し元の値
                                                {
                                                    AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                    {
                                                        if (e_force.result == AsyncMessageResult.OK)
                                                        {
                                                            bRet = true;
                                                        }
                                                    }, "jobRes_ResourceSet_Delete_Error", _distItem.JobRecSetName);
                                                    return;
                                                }
                                                if (bRet == true)    //true：呼び出し元の値
                                                {
                                                    // A successful forced delete follows the same path
                                                    // as a plain success: remove the set from
                                                    // ResourceInfo, then reload.
                                                    ResourceInfo.Delete(_distItem.JobRecSetName);
                                                    JobResourceSetRefresh();
                                                }
                                            }
                                        );
                                    }
                                },
                                "jobRes_ResourceSet_Using_Delete", _distItem.JobRecSetName
                            );
                            break;
                        case (int)JOB_RESOURCE_ERROR.RSCSET_REFER:                  //参照中
                            // Same confirm-then-force flow as the "in use" case, shown with the
                            // "referenced" message key.
                            AsyncMessage.ShowWarningMessage(              //注意メッセージOK/Cancelリソース削除
                                (sender, e) =>
                                {
                                    var result_message = e.result;
                                    if (result_message == AsyncMessageResult.OK)
                                    {
                                        ServiceLocator.Job.JobResourceSetDelete(
                                            type,
                                            _distItem.JobRecSetName,
                                            true,
                                            force_result =>
                                            {
                                                bRet = force_result.Get<bool>("bResult");
                                                nRet = force_result.Get<int>("nDetail");
                                                if (bRet == false)    //true：呼び出し元の値
                                                {
                                                    AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                    {
                                                        if (e_force.result == AsyncMessageResult.OK)
                                                        {
                                                            bRet = true;
                                                        }
                                                    }, "jobRes_ResourceSet_Delete_Error", _distItem.JobRecSetName);
                                                    return;
                                                }
                                                if (bRet == true)    //true：呼び出し元の値
                                                {
                                                    ResourceInfo.Delete(_distItem.JobRecSetName);
                                                    JobResourceSetRefresh();
                                                }
                                            }
                                        );
                                    }
                                },
                                "jobRes_ResourceSet_Refer_Delete", _distItem.JobRecSetName
                            );
                            break;
                        case (int)JOB_RESOURCE_ERROR.RSCSET_LOCKED:            //ロック
                            // Shown with only an OK button, so a locked set is never retried with
                            // force.
                            AsyncMessage.ShowWarningMessage((sender, e) =>
                                {
                                }, AsyncMessageButton.OK_BTN, "jobRes_ResourceSet_Locked_Delete", _distItem.JobRecSetName
                            );
                            break;
                        default:
                            // Every code not listed above, including codes outside the enum, gets
                            // the general delete error.
                            AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                }, "jobRes_ResourceSet_Delete_Error", _distItem.JobRecSetName
                            );
                            break;
                    }
                }
            );
            // Placed after the request rather than inside its callback, so the index is reset to 0
            // and announced whatever the delete's outcome.
            _JobRecSetIndex = 0;
            OnPropertyChanged("JobRecSetIndex");
        }
        #endregion

        #region ジョブリソース操作

        /// <summary>
        /// Deletes the names in selNodes one at a time from the head and changes the caller's list
        /// as it goes. bForce sends the current item as forced. unShowAsk reuses an earlier answer
        /// for in-use items: IsDelete true forces them, false skips them. unShowError skips error
        /// dialogs and moves on. An empty list ends the run.
        /// </summary>
        public void DeleteJobResource(int type, string recSet, List<string> selNodes, bool bForce, bool unShowAsk, bool unShowError, bool IsDelete = false)
        {
            bool bRet = true;
            int nRet = 0;
            // Set at every step, so the indicator stays on across the chain of requests until an
            // error or the end of the list clears it.
            this.IsBusyState = true;
            if (selNodes.Count > 0)
            {
                ServiceLocator.Job.JobResourceListDelete(
                    type,
                    recSet,
                    selNodes[0],
                    bForce,
                    result =>
                    {
                        bRet = result.Get<bool>("bResult");
                        nRet = result.Get<int>("nDetail");
                        if (bRet == true)  // true：呼び出し元の値
                        {
                            // Removes the name that succeeded; the next call works on the new
                            // head.
                            selNodes.RemoveAt(0);
                            // For types 9 and 6 the thumbnail is cleared and announced after each
                            // successful delete, because JobResource_ThumbNail's setter raises no
                            // notification itself.
                            if (type == 9 || type == 6)
                            {
                                JobResource_ThumbNail = null;
                                OnPropertyChanged("JobResource_ThumbNail");
                            }
                            // Without a remembered answer, force applies only to the item the user
                            // just confirmed. With unShowAsk set, bForce carries on; IsDelete is
                            // not passed and falls back to false, but the later items are still
                            // sent forced.
                            if (!unShowAsk)
                            {
                                bForce = false;
                            }
                            DeleteJobResource(type, recSet, selNodes, bForce, unShowAsk, unShowError);
                            return;
                        }

                        //削除結果が、エラーか参照中かで内容切り替え(エラー文言はdll側から取得)
                        this.IsBusyState = false;
                        // Message argument is a line break followed by the failing item's name, so
                        // the name appears on its own line under the message text.
                        StringBuilder sb = new StringBuilder();
                        sb.Append("\n");
                        sb.Append(selNodes[0]);
                        switch (nRet)
                        {
                            case (int)JOB_RESOURCE_ERROR.RSC_NOT_EXIST:            //リソース存在エラー
                                // After the user has ticked the option on an earlier dialog, this
                                // error is skipped silently: the item is dropped and the run
                                // continues without force.
                                if (unShowError)
                                {
                                    selNodes.RemoveAt(0);
                                    DeleteJobResource(type, recSet, selNodes, false, unShowAsk, unShowError);
                                    return;
                                }
                                // With other items still waiting, the dialog offers to continue.
                                // Yes drops this item and passes the option checkbox as
                                // unShowError, so later errors of this kind are not shown. Any
                                // other answer stops and refreshes. For example, with 3 names
                                // where the first is missing, ticking the option and pressing Yes
                                // deletes the other two without more error dialogs.
                                if (selNodes.Count > 1)
                                {
                                    AsyncMessage.ShowWarningMessageWithOption((sender, e) =>
                                    {
                                        bool sameway = e.sameway;
                                        if (e.result == AsyncMessageResult.Yes)
                                        {
                                            selNodes.RemoveAt(0);
                                            DeleteJobResource(type, recSet, selNodes, false, unShowAsk, sameway);
                                        }
                                        else
                                        {
                                            JobResourceListRefresh(type);
                                        }
                                    }, "jobRes_ResourceList_Multi_Delete_NoExist_Error", sb.ToString()
                                    );
                                }
                                else
                                {
                                    // Last or only item: report the error and end with a list
                                    // refresh.
                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                    {
                                        JobResourceListRefresh(type);
                                    }, "jobRes_ResourceList_Delete_NoExist_Error", sb.ToString()
                                    );
                                }
                                break;

                            // Delete refused: handled exactly like a missing resource, with a
                            // different message key.
                            case (int)JOB_RESOURCE_ERROR.RSC_DELETE_NG:            //リソース削除NG
                                if (unShowError)
                                {
                                    selNodes.RemoveAt(0);
                                    DeleteJobResource(type, recSet, selNodes, false, unShowAsk, unShowError);
                                    return;
                                }
                                if (selNodes.Count > 1)
                                {
                                    AsyncMessage.ShowWarningMessageWithOption((sender, e) =>
                                    {
                                        bool sameway = e.sameway;
                                        if (e.result == AsyncMessageResult.Yes)
                                        {
                                            selNodes.RemoveAt(0);
                                            DeleteJobResource(type, recSet, selNodes, false, unShowAsk, sameway);
                                        }
                                        else
                                        {
                                            JobResourceListRefresh(type);
                                        }
                                    }, "jobRes_ResourceList_Multi_Delete_ResError", sb.ToString()
                                    );
                                }
                                else
                                {
                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                    {
                                        JobResourceListRefresh(type);
                                    }, "jobRes_ResourceList_Delete_ResError", sb.ToString()
                                    );
                                }
                                break;

                            case (int)JOB_RESOURCE_ERROR.RSC_USING:                     //リソース使用中
                                // A remembered answer is reused without asking: IsDelete true
                                // resends the same head name forced, and false drops it and goes
                                // on without force.
                                if (unShowAsk)
                                {
                                    if (IsDelete == true)
                                    {
                                        DeleteJobResource(type, recSet, selNodes, true, unShowAsk, unShowError, IsDelete);
                                    }
                                    else
                                    {
                                        selNodes.RemoveAt(0);
                                        DeleteJobResource(type, recSet, selNodes, false, unShowAsk, unShowError, IsDelete);
                                    }
                                    return;
                                }
                                else
                                {
                                    if (selNodes.Count > 1)
                                    {
                                        // Yes resends the same item forced, marks the choice as
                                        // delete and stores the checkbox as unShowAsk for later
                                        // in-use items. No skips the item without force, also
                                        // storing the checkbox. Any other answer stops and
                                        // refreshes.
                                        AsyncMessage.ShowWarningMessageWithOption((sender, e) =>
                                        {
                                            bool sameway = e.sameway;
                                            if (e.result == AsyncMessageResult.Yes)
                                            {
                                                DeleteJobResource(type, recSet, selNodes, true, sameway, unShowError, true);
                                            }
                                            else if (e.result == AsyncMessageResult.No)
                                            {
                                                selNodes.RemoveAt(0);
                                                DeleteJobResource(type, recSet, selNodes, false, sameway, unShowError);
                                            }
                                            else
                                            {
                                                JobResourceListRefresh(type);
                                            }
                                        }, "jobRes_ResourceList_Multi_Delete_Using_Error", sb.ToString()
                                        );
                                    }
                                    else
                                    {
                                        // Single item: shows a Yes/No question using the same
                                        // message key as the multi-item case. Yes forces the
                                        // delete; any other answer refreshes without deleting.
                                        AsyncMessage.ShowMessage((sender, e) =>
                                        {
                                            bool sameway = e.sameway;
                                            if (e.result == AsyncMessageResult.Yes)
                                            {
                                                DeleteJobResource(type, recSet, selNodes, true, sameway, unShowError, true);
                                            }
                                            else
                                            {
                                                JobResourceListRefresh(type);
                                            }
                                        }, AsyncMessageType.Question, AsyncMessageButton.YES_BTN | AsyncMessageButton.NO_BTN, null, "jobRes_ResourceList_Multi_Delete_Using_Error", sb.ToString()
                                        );
                                    }
                                }
                                break;

                            // Locked: handled like a missing resource, but the multi-item dialog
                            // is an error-style dialog with the option checkbox.
                            case (int)JOB_RESOURCE_ERROR.RSC_LOCKED:               //リソースロック中
                                if (unShowError)
                                {
                                    selNodes.RemoveAt(0);
                                    DeleteJobResource(type, recSet, selNodes, false, unShowAsk, unShowError);
                                    return;
                                }
                                if (selNodes.Count > 1)
                                {
                                    AsyncMessage.ShowErrorMessageWithOption((sender, e) =>
                                    {
                                        bool sameway = e.sameway;
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            selNodes.RemoveAt(0);
                                            DeleteJobResource(type, recSet, selNodes, false, unShowAsk, sameway);
                                        }
                                        else
                                        {
                                            JobResourceListRefresh(type);
                                        }
                                    }, "jobRes_ResourceList_Multi_Delete_Locked_Error", sb.ToString()
                                    );
                                }
                                else
                                {
                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                    {
                                        JobResourceListRefresh(type);
                                    }, "jobRes_ResourceList_Delete_Locked_Error", sb.ToString()
                                    );
                                }
                                break;
                            default:                                                //その他エラー
                                // Other codes: when the option was ticked earlier, the item is
                                // skipped silently. Otherwise, with several items, Yes retries
                                // this item forced, No skips it, and any other answer stops; the
                                // checkbox becomes unShowError.
                                if (unShowError)
                                {
                                    selNodes.RemoveAt(0);
                                    DeleteJobResource(type, recSet, selNodes, false, unShowAsk, unShowError);
                                    return;
                                }
                                if (selNodes.Count > 1)
                                {
                                    AsyncMessage.ShowWarningMessageWithOption((sender, e) =>
                                    {
                                        bool sameway = e.sameway;
                                        if (e.result == AsyncMessageResult.Yes)
                                        {
                                            DeleteJobResource(type, recSet, selNodes, true, unShowAsk, sameway);
                                        }
                                        else if (e.result == AsyncMessageResult.No)
                                        {
                                            selNodes.RemoveAt(0);
                                            DeleteJobResource(type, recSet, selNodes, false, unShowAsk, sameway);
                                        }
                                        else
                                        {
                                            JobResourceListRefresh(type);
                                        }
                                    }, "jobRes_ResourceList_Multi_Delete_ResError", sb.ToString()
                                    );
                                }
                                else
                                {
                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                    {
                                        JobResourceListRefresh(type);
                                    }, "jobRes_ResourceList_Delete_ResError", sb.ToString()
                                    );
                                }
                                break;
                        }
                    }
                );

                // Ends this call while the request is pending, so the end-of-run code below runs
                // only when the list is empty.
                return;
            }

            
            // Reached only with an empty selNodes, either because the run has finished or because
            // the caller passed no names; busy is cleared and the list refreshed.
            this.IsBusyState = false;
            JobResourceListRefresh(type);
        }
        #endregion

        #region ジョブリソース登録

        /// <summary>
        /// Returns the first free name for a copy of name: the copy format first, then the
        /// numbered format with 1, 2, ... until the candidate equals none of existingNames.
        /// Each candidate is checked against every existing name, so a numbered name that
        /// matches an entry earlier in the list is still caught.
        /// </summary>
        protected static string MakeCopyName(string name, IEnumerable<string> existingNames)
        {
            string newName = string.Format(ApplicationStrings.jobRes_copyName, name);
            for (int i = 1; existingNames.Contains(newName); i++)
            {
                newName = string.Format(ApplicationStrings.jobRes_copyName2, name, i);
            }
            return newName;
        }

        /// <summary>
        /// Copies only the first name pair. The first attempt is always sent without force, and a
        /// forced retry happens only after the user confirms overwriting an existing resource.
        /// completed(true) follows a successful copy. completed(false) is called from inside a
        /// dialog callback and only when that dialog returns OK.
        /// </summary>
        public void CopyJobResourceCall(int type, string recSet_src, List<string> selNodes_src, string recSet_dist, List<string> selNodes_dist, bool bForce,
            Action<bool> completed)
        {
            // Requires both lists to hold at least one name, because the head entries are read
            // here and in the messages below.
            CopyJobResource(type, recSet_src, selNodes_src, recSet_dist, selNodes_dist, false, result_copy =>
             {
                 bool bRet = result_copy.Get<bool>("bResult");
                 int nRet = result_copy.Get<int>("nDetail");
                 if (bRet == true)    //true：呼び出し中の値
                 {
                     // Passes the destination name with the refresh so the list can select the new
                     // copy.
                     JobResourceListRefresh(type, selNodes_dist[0]);
                     completed(true);
                     return;
                 }
                 switch (nRet)
                 {
                     // Messages name either the source or the destination, depending on which side
                     // failed: source name, missing, in use, referenced and disk full show
                     // selNodes_src[0]; destination name, max entry, modify, locked and the
                     // fallback show selNodes_dist[0]; a missing set shows recSet_dist.
                     case (int)JOB_RESOURCE_ERROR.RSCSET_NOT_EXIST:            //リソースセット存在エラー
                         AsyncMessage.ShowErrorMessage((sender, e) =>
                         {
                             var result_message = e.result;
                             if (result_message == AsyncMessageResult.OK)
                             {
                                 JobResourceListRefresh(type);
                                 completed(false);
                             }
                         }, "jobRes_ResourceList_DistRecSet_NoExist_Copy_Error", recSet_dist
                         );
                         break;
                     case (int)JOB_RESOURCE_ERROR.RSC_NAME:                    //リソース名称エラー
                         AsyncMessage.ShowErrorMessage((sender, e) =>
                         {
                             var result_message = e.result;
                             if (result_message == AsyncMessageResult.OK)
                             {
                                 JobResourceListRefresh(type);
                                 completed(false);
                             }
                         }, "jobRes_ResourceList_SrcName_Copy_Error",
                             new StringBuilder().Append("\n").Append(selNodes_src[0]).ToString()
                         );
                         break;
                     case (int)JOB_RESOURCE_ERROR.RSC_NAME2:                   //リソース名称エラー２(無し)
                         AsyncMessage.ShowErrorMessage((sender, e) =>
                         {
                             var result_message = e.result;
                             if (result_message == AsyncMessageResult.OK)
                             {
                                 JobResourceListRefresh(type);
                                 completed(false);
                             }
                         }, "jobRes_ResourceList_DistName_Copy_Error",
                             new StringBuilder().Append("\n").Append(selNodes_dist[0]).ToString()
                         );
                         break;
                     case (int)JOB_RESOURCE_ERROR.RSC_MAXENTRY:                //リソース最大登録数エラー
                         AsyncMessage.ShowErrorMessage((sender, e) =>
                         {
                             var result_message = e.result;
                             if (result_message == AsyncMessageResult.OK)
                             {
                                 JobResourceListRefresh(type);
                                 completed(false);
                             }
                         }, "jobRes_ResourceList_MaxEntry_Copy_Error",
                             new StringBuilder().Append("\n").Append(selNodes_dist[0]).ToString()
                         );
                         break;
                     case (int)JOB_RESOURCE_ERROR.RSC_EXIST:                   //リソース存在
                         // Destination already exists: OK repeats the same copy with force set to
                         // true; any other answer refreshes and completes with false.
                         AsyncMessage.ShowWarningMessage((sender, e) =>
                         {
                             var result_message = e.result;
                             if (result_message == AsyncMessageResult.OK)
                             {
                                 CopyJobResource(type, recSet_src, selNodes_src, recSet_dist, selNodes_dist, true, force_result =>
                                 {
                                     bRet = force_result.Get<bool>("bResult");
                                     nRet = force_result.Get<int>("nDetail");
                                     // A failed forced retry is mapped by the same table as the
                                     // first attempt, minus the name and already-exists codes; a
                                     // successful one refreshes selecting the destination and
                                     // completes with true.
                                     if (bRet == false)
                                     {
                                         switch (nRet)
                                         {
                                             case (int)JOB_RESOURCE_ERROR.RSCSET_NOT_EXIST:              //リソースセット存在エラー
                                                 AsyncMessage.ShowErrorMessage((force_sender, force_e) =>
                                                 {
                                                     var rm = force_e.result;
                                                     if (rm == AsyncMessageResult.OK)
                                                     {
                                                         JobResourceListRefresh(type);
                                                         completed(false);
                                                     }
                                                 }, "jobRes_ResourceList_DistRecSet_NoExist_Copy_Error", recSet_dist
                                                 );
                                                 break;
                                             case (int)JOB_RESOURCE_ERROR.RSC_MAXENTRY:                  //リソース最大登録数エラー
                                                 AsyncMessage.ShowErrorMessage((force_sender, force_e) =>
                                                 {
                                                     var reult_data = force_e.result;
                                                     if (result_message == AsyncMessageResult.OK)
                                                     {
                                                         JobResourceListRefresh(type);
                                                         completed(false);
                                                     }
                                                 }, "jobRes_ResourceList_MaxEntry_Copy_Error",
                                                     new StringBuilder().Append("\n").Append(selNodes_dist[0]).ToString()
                                                 );
                                                 break;
                                             case (int)JOB_RESOURCE_ERROR.RSC_NOT_EXIST:                 //リソース存在エラー
                                                 AsyncMessage.ShowErrorMessage((force_sender, force_e) =>
                                                 {
                                                     var reult_data = force_e.result;
                                                     if (result_message == AsyncMessageResult.OK)
                                                     {
                                                         JobResourceListRefresh(type);
                                                         completed(false);
                                                     }
                                                 }, "jobRes_ResourceList_NotExist_Copy_Error",
                                                     new StringBuilder().Append("\n").Append(selNodes_src[0]).ToString()
                                                 );
                                                 break;
                                             case (int)JOB_RESOURCE_ERROR.RSC_USING:                     //リソース使用中
                                                 AsyncMessage.ShowErrorMessage((force_sender, force_e) =>
                                                 {
                                                     var reult_data = force_e.result;
                                                     if (reult_data == AsyncMessageResult.OK)
                                                     {
                                                         JobResourceListRefresh(type);
                                                         completed(false);
                                                     }
                                                 }, "jobRes_ResourceList_Using_Copy_Error",
                                                     new StringBuilder().Append("\n").Append(selNodes_src[0]).ToString()
                                                 );
                                                 break;
                                             case (int)JOB_RESOURCE_ERROR.RSC_REFER:                     //リソース参照中
                                                 AsyncMessage.ShowErrorMessage((force_sender, force_e) =>
                                                 {
                                                     var reult_data = force_e.result;
                                                     if (reult_data == AsyncMessageResult.OK)
                                                     {
                                                         JobResourceListRefresh(type);
                                                         completed(false);
                                                     }
                                                 }, "jobRes_ResourceList_Refer_Copy_Error",
                                                     new StringBuilder().Append("\n").Append(selNodes_src[0]).ToString()
                                                 );
                                                 break;
                                             case (int)JOB_RESOURCE_ERROR.RSC_MODIFY_NG:                 //リソース変更NG
                                                 AsyncMessage.ShowErrorMessage((force_sender, force_e) =>
                                                 {
                                                     var reult_data = force_e.result;
                                                     if (result_message == AsyncMessageResult.OK)
                                                     {
                                                         JobResourceListRefresh(type);
                                                         completed(false);
                                                     }
                                                 }, "jobRes_ResourceList_Modify_NG_Copy_Error",
                                                     new StringBuilder().Append("\n").Append(selNodes_dist[0]).ToString()
                                                 );
                                                 break;
                                             case (int)JOB_RESOURCE_ERROR.RSC_LOCKED:                //リソースロック
                                                 AsyncMessage.ShowErrorMessage((force_sender, force_e) =>
                                                  {
                                                      var reult_data = force_e.result;
                                                      if (result_message == AsyncMessageResult.OK)
                                                      {
                                                          JobResourceListRefresh(type);
                                                          completed(false);
                                                      }
                                                  }, "jobRes_ResourceList_Locked_Copy_Error",
                                                      new StringBuilder().Append("\n").Append(selNodes_dist[0]).ToString()
                                                  );
                                                 break;
                                             case (int)JOB_RESOURCE_ERROR.DISKFULL:                  //DISKFULL
                                                 AsyncMessage.ShowErrorMessage((force_sender, force_e) =>
                                                 {
                                                     var reult_data = force_e.result;
                                                     if (result_message == AsyncMessageResult.OK)
                                                     {
                                                         JobResourceListRefresh(type);
                                                         completed(false);
                                                     }
                                                 }, "jobRes_ResourceList_DiskFull_Copy_Error",
                                                     new StringBuilder().Append("\n").Append(selNodes_src[0]).ToString()
                                                 );
                                                 break;
                                             case (int)JOB_RESOURCE_ERROR.VARIDATE_ERROR:            //入力チェックエラー
                                                 // VARIDATE_ERROR is produced by CopyJobResource's
                                                 // own checks and not by the server, so no further
                                                 // dialog is shown: only refresh and completion.
                                                 JobResourceListRefresh(type);
                                                 completed(false);
                                                 break;
                                             default:  //コピー失敗
                                                 AsyncMessage.ShowErrorMessage((force_sender, force_e) =>
                                                 {
                                                     var reult_data = force_e.result;
                                                     if (result_message == AsyncMessageResult.OK)
                                                     {
                                                         JobResourceListRefresh(type);
                                                         completed(false);
                                                     }
                                                 }, "jobRes_ResourceList_Copy_Error",
                                                     new StringBuilder().Append("\n").Append(selNodes_dist[0]).ToString()
                                                 );
                                                 break;
                                         }
                                         return;
                                     }
                                     JobResourceListRefresh(type, selNodes_dist[0]);
                                     completed(true);
                                 });
                             }
                             else
                             {
                                 JobResourceListRefresh(type);
                                 completed(false);
                             }

                         }, "jobRes_ResourceList_Already_Copy",
                             new StringBuilder().Append("\n").Append(selNodes_dist[0]).ToString()
                         );
                         break;
                     case (int)JOB_RESOURCE_ERROR.RSC_NOT_EXIST:               //リソース存在エラー
                         AsyncMessage.ShowErrorMessage((sender, e) =>
                         {
                             var result_message = e.result;
                             if (result_message == AsyncMessageResult.OK)
                             {
                                 JobResourceListRefresh(type);
                                 completed(false);
                             }
                         }, "jobRes_ResourceList_NotExist_Copy_Error",
                             new StringBuilder().Append("\n").Append(selNodes_src[0]).ToString()
                         );
                         break;
                     case (int)JOB_RESOURCE_ERROR.RSC_USING:                   //リソース使用中
                         AsyncMessage.ShowErrorMessage((sender, e) =>
                         {
                             var result_message = e.result;
                             if (result_message == AsyncMessageResult.OK)
                             {
                                 JobResourceListRefresh(type);
                                 completed(false);
                             }
                         }, "jobRes_ResourceList_Using_Copy_Error",
                             new StringBuilder().Append("\n").Append(selNodes_src[0]).ToString()
                         );
                         break;
                     case (int)JOB_RESOURCE_ERROR.RSC_REFER:                   //リソース参照中
                         AsyncMessage.ShowErrorMessage((sender, e) =>
                         {
                             var result_message = e.result;
                             if (result_message == AsyncMessageResult.OK)
                             {
                                 JobResourceListRefresh(type);
                                 completed(false);
                             }
                         }, "jobRes_ResourceList_Refer_Copy_Error",
                             new StringBuilder().Append("\n").Append(selNodes_src[0]).ToString()
                         );
                         break;
                     case (int)JOB_RESOURCE_ERROR.RSC_MODIFY_NG:               //リソース変更NG
                         AsyncMessage.ShowErrorMessage((sender, e) =>
                         {
                             var result_message = e.result;
                             if (result_message == AsyncMessageResult.OK)
                             {
                                 JobResourceListRefresh(type);
                                 completed(false);
                             }
                         }, "jobRes_ResourceList_Modify_NG_Copy_Error",
                             new StringBuilder().Append("\n").Append(selNodes_dist[0]).ToString()
                         );
                         break;
                     case (int)JOB_RESOURCE_ERROR.RSC_LOCKED:                  //リソースロック
                         AsyncMessage.ShowErrorMessage((sender, e) =>
                         {
                             var result_message = e.result;
                             if (result_message == AsyncMessageResult.OK)
                             {
                                 JobResourceListRefresh(type);
                                 completed(false);
                             }
                         }, "jobRes_ResourceList_Locked_Copy_Error",
                             new StringBuilder().Append("\n").Append(selNodes_dist[0]).ToString()
                         );
                         break;
                     case (int)JOB_RESOURCE_ERROR.DISKFULL:                    //DISKFULL
                         AsyncMessage.ShowErrorMessage((sender, e) =>
                         {
                             var result_message = e.result;
                             if (result_message == AsyncMessageResult.OK)
                             {
                                 JobResourceListRefresh(type);
                                 completed(false);
                             }
                         }, "jobRes_ResourceList_DiskFull_Copy_Error",
                             new StringBuilder().Append("\n").Append(selNodes_src[0]).ToString()
                         );
                         break;
                     case (int)JOB_RESOURCE_ERROR.VARIDATE_ERROR:              //入力チェックエラー
                         // Same local check failure as in the forced branch: refresh and finish
                         // with false, with no extra dialog.
                         JobResourceListRefresh(type);
                         completed(false);
                         break;

                     // These named codes deliberately fall through to the fallback, which shows
                     // the general copy error with the destination name.
                     case (int)JOB_RESOURCE_ERROR.RSC_NAME3:                     //リソース名称エラー３(空白)
                     case (int)JOB_RESOURCE_ERROR.RSCSET_ATTR:                   //リソースセット属性エラー
                     case (int)JOB_RESOURCE_ERROR.RSC_ATTR:                      //リソース属性エラー
                     case (int)JOB_RESOURCE_ERROR.RSCSET_PATH:                   //リソースセットパスエラー
                     case (int)JOB_RESOURCE_ERROR.RSC_PATH:                      //リソースパスエラー
                     case (int)JOB_RESOURCE_ERROR.RSC_ATTR_PATH:                 //リソース属性・パスエラー
                     case (int)JOB_RESOURCE_ERROR.RSCSET_ATTR_PATH:              //リソースセット属性・パスエラー

                     case (int)JOB_RESOURCE_ERROR.RSC_VERSION:                   //リソースバージョン
                     case (int)JOB_RESOURCE_ERROR.RSC_OPTION:                    //リソースオプション
                     case (int)JOB_RESOURCE_ERROR.FILE:                          //ファイル
                     default:
                         AsyncMessage.ShowErrorMessage((sender, e) =>
                         {
                             var result_message = e.result;
                             if (result_message == AsyncMessageResult.OK)
                             {
                                 JobResourceListRefresh(type);
                                 completed(false);
                             }
                         }, "jobRes_ResourceList_Copy_Error",
                             new StringBuilder().Append("\n").Append(selNodes_dist[0]).ToString()
                         );
                         break;
                 }
             });
        }

        /// <summary>
        /// ジョブリソースリストコピー
        /// </summary>
        /// <param name="type">リソースタイプ</param>
        /// <param name="recSet_src">コピー元リソースセット名称</param>
        /// <param name="selNodes_src">コピー元ノード名称リスト</param>
        /// <param name="recSet_dist">コピー先リソースセット名称</param>
        /// <param name="selNodes_dist">コピー先ノード名称リスト</param>
        /// <param name="bForce">強制実行</param>
        /// <param name="result_copy">戻り値</param>
        public void CopyJobResource(int type, string recSet_src, List<string> selNodes_src,
            string recSet_dist, List<string> selNodes_dist, bool bForce, Action<PropDict> result_copy)
        {
            // Exact (case-sensitive) equality of the head names is rejected before any server
            // call; the caller is answered only after the dialog returns OK.
            if (selNodes_src[0].Equals(selNodes_dist[0]))
            {
                AsyncMessage.ShowErrorMessage((sender, e) =>
                {
                    var result_message = e.result;
                    if (result_message == AsyncMessageResult.OK)
                    {
                        // Builds a reply with the same "bResult"/"nDetail" keys the server uses,
                        // so CopyJobResourceCall treats local and server failures the same way.
                        PropDict result = new PropDict();
                        result.Add("bResult", false);
                        result.Add("nDetail", (int)JOB_RESOURCE_ERROR.VARIDATE_ERROR);
                        result_copy(result);
                    }
                }, "jobRes_ResourceList_Copy_SameName_Error"
                );
                return;
            }

            //チェック
            string name = selNodes_dist[0];
            // Only the destination name is checked, and only a name that passes reaches the
            // server.
            Action<bool> result_validate = result_data =>
                {
                    if (result_data)
                    {
                        ServiceLocator.Job.JobResourceListCopy(
                            type,
                            recSet_src,
                            selNodes_src[0],
                            recSet_dist,
                            selNodes_dist[0],
                            bForce,
                            result =>
                            {
                                // The server's reply is passed on unchanged; this overload never
                                // changes the name lists.
                                result_copy(result);
                            }
                        );
                    }
                    else
                    {
                        // A failed check is reported as bResult false with VARIDATE_ERROR, which
                        // the caller handles without another dialog.
                        PropDict result = new PropDict();
                        result.Add("bResult", result_data);
                        result.Add("nDetail", (int)JOB_RESOURCE_ERROR.VARIDATE_ERROR);
                        result_copy(result);
                    }
                };
            ValidateJobResource(name, result_validate);
        }

        /// <summary>
        /// ジョブリソースリストコピー
        /// </summary>
        /// <param name="type">リソースタイプ</param>
        /// <param name="recSet_src">コピー元リソースセット名称</param>
        /// <param name="selNodes_src">コピー元ノード名称リスト</param>
        /// <param name="recSet_dist">コピー先リソースセット名称</param>
        /// <param name="selNodes_dist">コピー先ノード名称リスト</param>
        /// <param name="bForce">強制実行</param>
        public void CopyJobResource(int type, string recSet_src, List<string> selNodes_src,
            string recSet_dist, List<string> selNodes_dist, bool bForce)
        {
            int nRet = 0;

            //選択しているノードが存在しているとき
            if (selNodes_src.Count > 0)
            {
                //チェック
                string name = selNodes_dist[0];
                // A destination name that fails the check ends the run at that pair, with no
                // server call and no refresh dispatched.
                Action<bool> result_validate = result_data =>
                    {
                        if (result_data)
                        {
                            ServiceLocator.Job.JobResourceListCopy(
                                type,
                                recSet_src,
                                selNodes_src[0],
                                recSet_dist,
                                selNodes_dist[0],
                                bForce,
                                result =>
                                {
                                    bool bRet = result.Get<bool>("bResult");
                                    nRet = result.Get<int>("nDetail");
                                    if (bRet == true)    //true：呼び出し中の値
                                    {
                                        selNodes_src.RemoveAt(0);
                                        selNodes_dist.RemoveAt(0);
                                        // Force applies only to the pair the user confirmed; the
                                        // remaining pairs are sent without force, so each existing
                                        // destination is asked about again.
                                        CopyJobResource(type, recSet_src, selNodes_src, recSet_dist, selNodes_dist, false);
                                        return;
                                    }

                                    // Two message arguments: sb names the source item and sb_dist
                                    // the destination item, each on its own line.
                                    StringBuilder sb = new StringBuilder();
                                    sb.Append("\n");
                                    sb.Append(selNodes_src[0]);
                                    StringBuilder sb_dist = new StringBuilder();
                                    sb_dist.Append("\n");
                                    sb_dist.Append(selNodes_dist[0]);
                                    switch (nRet)
                                    {
                                        case (int)JOB_RESOURCE_ERROR.RSCSET_NOT_EXIST:            //リソースセット存在エラー
                                            // With more pairs left, OK skips this pair and
                                            // continues without force; a single remaining pair
                                            // only reports and refreshes.
                                            if (selNodes_src.Count > 1)
                                            {
                                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                                {
                                                    var result_message = e.result;
                                                    if (result_message == AsyncMessageResult.OK)
                                                    {
                                                        selNodes_src.RemoveAt(0);
                                                        selNodes_dist.RemoveAt(0);
                                                        CopyJobResource(type, recSet_src, selNodes_src, recSet_dist, selNodes_dist, false);
                                                    }
                                                    else
                                                    {
                                                        JobResourceListRefresh(type);
                                                    }
                                                }, "jobRes_ResourceList_DistRecSet_NoExist_Copy_Error", recSet_dist
                                                );
                                            }
                                            else
                                            {
                                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                                {
                                                    var result_message = e.result;
                                                    if (result_message == AsyncMessageResult.OK)
                                                    {
                                                        JobResourceListRefresh(type);
                                                    }
                                                }, "jobRes_ResourceList_DistRecSet_NoExist_Copy_Error", recSet_dist
                                                );
                                            }
                                            break;
                                        // Too many entries ends the whole run whatever is left,
                                        // refreshing after OK.
                                        case (int)JOB_RESOURCE_ERROR.RSC_MAXENTRY:                //リソース最大登録数エラー
                                            AsyncMessage.ShowErrorMessage((sender, e) =>
                                            {
                                                var result_message = e.result;
                                                if (result_message == AsyncMessageResult.OK)
                                                {
                                                    JobResourceListRefresh(type);
                                                }
                                            }, "jobRes_ResourceList_MaxEntry_Copy_Error", sb_dist.ToString()
                                            );
                                            break;
                                        // OK retries the same pair forced, keeping the lists as
                                        // they are; any other answer ends the run with a refresh.
                                        case (int)JOB_RESOURCE_ERROR.RSC_EXIST:                   //リソース存在
                                            AsyncMessage.ShowWarningMessage((sender, e) =>
                                            {
                                                var result_message = e.result;
                                                if (result_message == AsyncMessageResult.OK)
                                                {
                                                    CopyJobResource(type, recSet_src, selNodes_src, recSet_dist, selNodes_dist, true);
                                                }
                                                else
                                                {
                                                    JobResourceListRefresh(type);
                                                }
                                            }, "jobRes_ResourceList_Already_Copy", sb_dist.ToString()
                                            );
                                            break;
                                        case (int)JOB_RESOURCE_ERROR.RSC_NOT_EXIST:               //リソース存在エラー
                                            if (selNodes_src.Count > 1)
                                            {
                                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                                {
                                                    var result_message = e.result;
                                                    if (result_message == AsyncMessageResult.OK)
                                                    {
                                                        selNodes_src.RemoveAt(0);
                                                        selNodes_dist.RemoveAt(0);
                                                        CopyJobResource(type, recSet_src, selNodes_src, recSet_dist, selNodes_dist, false);
                                                    }
                                                    else
                                                    {
                                                        JobResourceListRefresh(type);
                                                    }
                                                }, "jobRes_ResourceList_NotExist_Copy_Error", sb.ToString()
                                                );
                                            }
                                            else
                                            {
                                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                                {
                                                    var result_message = e.result;
                                                    if (result_message == AsyncMessageResult.OK)
                                                    {
                                                        JobResourceListRefresh(type);
                                                    }
                                                }, "jobRes_ResourceList_NotExist_Copy_Error", sb.ToString()
                                                );
                                            }
                                            break;
                                        // With several pairs left, a warning lets OK skip this
                                        // pair and continue; other answers end with a refresh.
                                        case (int)JOB_RESOURCE_ERROR.RSC_MODIFY_NG:                 //リソース変更NG
                                            if (selNodes_src.Count > 1)
                                            {
                                                AsyncMessage.ShowWarningMessage((sender, e) =>
                                                {
                                                    var result_message = e.result;
                                                    if (result_message == AsyncMessageResult.OK)
                                                    {
                                                        selNodes_src.RemoveAt(0);
                                                        selNodes_dist.RemoveAt(0);
                                                        CopyJobResource(type, recSet_src, selNodes_src, recSet_dist, selNodes_dist, false);
                                                    }
                                                    else
                                                    {
                                                        JobResourceListRefresh(type);
                                                    }
                                                }, "jobRes_ResourceList_Modify_NG_Copy_Error", sb_dist.ToString()
                                                );
                                            }
                                            else
                                            {
                                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                                {
                                                    var result_message = e.result;
                                                    if (result_message == AsyncMessageResult.OK)
                                                    {
                                                        JobResourceListRefresh(type);
                                                    }
                                                }, "jobRes_ResourceList_Modify_NG_Copy_Error", sb_dist.ToString()
                                                );
                                            }
                                            break;
                                        // Locked destination: same skip-or-stop choice as the
                                        // modify case, with the locked message.
                                        case (int)JOB_RESOURCE_ERROR.RSC_LOCKED:                //リソースロック
                                            if (selNodes_src.Count > 1)
                                            {
                                                AsyncMessage.ShowWarningMessage((sender, e) =>
                                                {
                                                    var result_message = e.result;
                                                    if (result_message == AsyncMessageResult.OK)
                                                    {
                                                        selNodes_src.RemoveAt(0);
                                                        selNodes_dist.RemoveAt(0);
                                                        CopyJobResource(type, recSet_src, selNodes_src, recSet_dist, selNodes_dist, false);
                                                    }
                                                    else
                                                    {
                                                        JobResourceListRefresh(type);
                                                    }
                                                }, "jobRes_ResourceList_Locked_Copy_Error", sb_dist.ToString()
                                                );
                                            }
                                            else
                                            {
                                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                                {
                                                    var result_message = e.result;
                                                    if (result_message == AsyncMessageResult.OK)
                                                    {
                                                        JobResourceListRefresh(type);
                                                    }
                                                }, "jobRes_ResourceList_Locked_Copy_Error", sb_dist.ToString()
                                                );
                                            }
                                            break;
                                        // Disk full always ends the run and reports the source
                                        // name.
                                        case (int)JOB_RESOURCE_ERROR.DISKFULL:                  //DISKFULL
                                            AsyncMessage.ShowErrorMessage((sender, e) =>
                                            {
                                                var result_message = e.result;
                                                if (result_message == AsyncMessageResult.OK)
                                                {
                                                    JobResourceListRefresh(type);
                                                }
                                            }, "jobRes_ResourceList_DiskFull_Copy_Error", sb.ToString()
                                            );
                                            break;
                                        // Every other code ends the run with the general copy
                                        // error naming the destination.
                                        default:  //コピー失敗
                                            AsyncMessage.ShowErrorMessage((sender, e) =>
                                            {
                                                var result_message = e.result;
                                                if (result_message == AsyncMessageResult.OK)
                                                {
                                                    JobResourceListRefresh(type);
                                                }
                                            }, "jobRes_ResourceList_Copy_Error", sb_dist.ToString()
                                            );
                                            break;
                                    }
                                }
                            );
                            return;
                        }
                    };
                ValidateJobResource(name, result_validate);
            }
            else
            {
                // Empty source list: the run is finished, or no names were given.
                JobResourceListRefresh(type);
            }
        }
        #endregion

        #region リソース検証

        /// <summary>
        /// ジョブリソースvalidation
        /// </summary>
        /// <param name="name">チェック対象名</param>
        /// <param name="result">戻り値</param>
        public void ValidateJobResource(string name, string comment, int nValidCheck, Action<bool> result)
        {
            // A new validator collects rule failures in order, and ShowResult decides the reported
            // outcome once all rules have been added.
            var validator = new PropertyValidator();

            // A value of 1 adds no rule and reports ShowResult of an empty validator, so the name
            // and comment are not checked at all.
            if (nValidCheck == 1)    // リネーム時
            {
                result(validator.ShowResult() == ValidationResult.OK);
                return;
            }

            // Name rules: at most 48 characters, not empty, none of the characters \ / : * ? " < >
            // |, and no ASCII space at either end. name must not be null, because name.Length is
            // read directly below.
            validator.ValidateStringLength(name, 48, "jobRscName_length_invalid");
            validator.ValidateMandatory(name, "jobRscName_empty_invalid");
            validator.ValidateProhibitCharacters(name, "\\/:*?\"<>|", "jobRscName_invalid");

            int nameLength = name.Length;
            // 先頭と終端の空白チェック
            for (int i = 0; i < nameLength; i++)
            {
                // Only U+0020 counts, so tabs or full-width spaces at the ends pass. For "ab " the
                // space at i=2 is the last index and is flagged; for "a b" the space at i=1 is
                // inside the name and allowed.
                if (name[i].CompareTo(' ') == 0)
                {
                    if (i == 0 || i == nameLength - 1)
                    {
                        validator.AddErrorString("jobRscName_halfspace_invalid");
                        // Stops after the first hit, so a name with spaces at both ends adds the
                        // error only once.
                        break;
                    }
                }
            }

            // The comment has no rule other than its length: at most 80 characters.
            validator.ValidateStringLength(comment, 80, "jobRscComment_length_invalid");
            result(validator.ShowResult() == ValidationResult.OK);
        }

        /// <summary>
        /// ジョブリソースvalidation(リネーム時以外)
        /// </summary>
        /// <param name="name">チェック対象名</param>
        /// <param name="result">戻り値</param>
        public void ValidateJobResource(string name, Action<bool> result)
        {
            // Same name rules as the three-argument overload, without the comment check or the
            // bypass for value 1; CopyJobResource uses this one for destination names.
            var validator = new PropertyValidator();

            validator.ValidateStringLength(name, 48, "jobRscName_length_invalid");
            validator.ValidateMandatory(name, "jobRscName_empty_invalid");
            validator.ValidateProhibitCharacters(name, "\\/:*?\"<>|", "jobRscName_invalid");

            int nameLength = name.Length;
            // 先頭と終端の空白チェック
            for (int i = 0; i < nameLength; i++)
            {
                // Flags an ASCII space only at the first or last position, as in the overload
                // above.
                if (name[i].CompareTo(' ') == 0)
                {
                    if (i == 0 || i == nameLength - 1)
                    {
                        validator.AddErrorString("jobRscName_halfspace_invalid");
                        break;
                    }
                }
            }

            result(validator.ShowResult() == ValidationResult.OK);
        }
        #endregion

        #region メッセージ通知

        #region 共通

        ////ジョブリソースリスト再取得
        public void JobResourceListRefresh(int type, string SelResName = null)
        {
            // Does not touch any list itself. It sends an event whose id is the resource type and
            // whose "SelResName" argument is the name to select, or null.
            PropDict args = new PropDict();
            args.Add("SelResName", SelResName);

            ServerEvent evt = new ServerEvent() { type = "JobResourceListRefresh", id = type, args = args };
            ServiceLocator.Event.DispatchEvent(evt);
        }

        /// <summary>
        /// ジョブリソースエラーレスポンス
        /// </summary>
        public enum JOB_RESOURCE_ERROR
        {
            /// <summary>
            /// Codes returned in "nDetail" by the job service. The comparisons in this file cast
            /// them to int, and VARIDATE_ERROR is also produced locally by CopyJobResource.
            /// </summary>
            INTERNAL = -1,                              //内部エラー
            NOINIT = -2,                                //エンジン未初期化
            RSCTYPE = -3,                               //リソースタイプ
            RSCSET_NAME = -4,                           //リソースセット名称
            RSCSET_NAME2 = -5,                          //リソースセット名称２(無し)
            RSC_NAME = -6,                              //リソース名称
            RSC_NAME2 = -7,                             //リソース名称２(無し)
            RSC_NAME3 = -8,                             //リソース名称３(空白)
            PATH = -9,                                  //パス
            PATH2 = -10,                                //パス(テンプレートの修正)
            INIFILE = -11,                              //iniファイル

            RSCSET_MAXENTRY = -12,                      //リソースセット最大登録数
            RSC_MAXENTRY = -13,                         //リソース最大登録数
            RSCSET_EXIST = -14,                         //リソースセット存在
            RSCSET_NOT_EXIST = -15,                     //リソースセット存在エラー
            RSC_EXIST = -16,                            //リソース存在
            RSC_NOT_EXIST = -17,                        //リソース存在エラー
            RSCSET_MODIFY_NG = -18,                     //リソースセット変更NG
            RSC_MODIFY_NG = -19,                        //リソース変更NG

            RSCSET_DELETE_NG = -20,                     //リソースセット削除NG
            RSC_DELETE_NG = -21,                        //リソース削除NG
            RSCSET_ATTR = -22,                          //リソースセット属性
            RSC_ATTR = -23,                             //リソース属性
            RSCSET_PATH = -24,                          //リソースセットパス
            RSC_PATH = -25,                             //リソースパス
            RSC_ATTR_PATH = -26,                        //リソース属性・パス
            RSCSET_ATTR_PATH = -27,                     //リソースセット属性・パス
            RSCSET_USING = -28,                         //リソースセット使用中
            RSC_USING = -29,                            //リソース使用中
            RSCSET_REFER = -30,                         //リソースセット参照中
            RSC_REFER = -31,                            //リソース参照中            

            FILE_EXIST = -32,                           //ファイル存在
            RSC_VERSION = -33,                          //リソースバージョン
            RSC_OPTION = -34,                           //リソースオプション
            FILE = -35,                                 //ファイル
            DISKFULL = -36,                             //ディスクフル

            RSCSET_LOCKED = -41,                        //リソースセットロック
            RSC_LOCKED = -42,                           //リソースロック
            VARIDATE_ERROR = -99,                       //入力チェックエラー
            OUT_OF_PAGE_RANGE = -55,
            NO_PAGE           = -56,
            MAXIMUM_PAGES_OVER = -60
        }

        /// <summary>
        /// ジョブリソースコモンエラー
        /// </summary>
        public enum JOB_RESOURCE_COMMON_ERROR_ID
        {
            JOB_RESOURCE_ALREADY = 7080,  //ジョブリソースファイル名が長すぎます。
            INPUT_JOB_RESOURCE_NAME = 7081,  //ジョブリソース名を入力してください。  
        }
        #endregion
        #endregion

        #region プロパティ
        /// <summary>
        /// すぐに補完機能　Simで使用
        /// </summary>
        //ジョブリソースリスト表示用
        public ObservableCollection<JobResourceSetItemModel> jobRecSet
        {
            // Exposes RecsetListModel itself, so bindings see the same collection the rest of the
            // class changes.
            get { return RecsetListModel; }
            set
            {
                // The value assigned must be a JobResourceSetModel or null; any other
                // ObservableCollection type makes the cast throw, and the new collection created
                // here is replaced straight away.
                ObservableCollection<JobResourceSetItemModel> recOpRecData = new ObservableCollection<JobResourceSetItemModel>();
                recOpRecData = value;
                RecsetListModel = (JobResourceSetModel)recOpRecData;
            }
        }

        ////ジョブレシーピセット名称
        public JobResourceSetItemModel JobRecSetSelect
        {
            // Reads from and writes to the list model, so RecsetListModel must exist before this
            // is used.
            get { return RecsetListModel.JobRecSetItem; }
            set
            {
                RecsetListModel.JobRecSetItem = value;
                // Assigning null changes the selection but leaves the four set-button flags as
                // they were.
                if (RecsetListModel.JobRecSetItem != null)
                {
                    // The "SYSTEM_DEFAULT" set may only be edited; every other set enables edit,
                    // delete, copy and backup.
                    if (RecsetListModel.JobRecSetItem.JobRecSetName.Equals("SYSTEM_DEFAULT"))
                    {
                        IsEnable_RecSetEdit = true;
                        IsEnable_RecSetDel = false;
                        IsEnable_RecSetCopy = false;
                        IsEnable_RecSetBackup = false;
                    }
                    else
                    {
                        IsEnable_RecSetEdit = true;
                        IsEnable_RecSetDel = true;
                        IsEnable_RecSetCopy = true;
                        IsEnable_RecSetBackup = true;
                    }

                    this.OnPropertyChanged("IsEnable_RecSetEdit");
                    this.OnPropertyChanged("IsEnable_RecSetDel");
                    this.OnPropertyChanged("IsEnable_RecSetCopy");
                    this.OnPropertyChanged("IsEnable_RecSetBackup");
                }
            }
        }

        /// <summary>
        /// Plain memo text with no change notification.
        /// </summary>
        private string _JobRecSetMemo = "";
        //ジョブレシーピセットメモ情報
        public string JobRecSetMemo
        {
            get { return _JobRecSetMemo; }
            set { _JobRecSetMemo = value; }
        }

        /// <summary>
        /// -1 means no set is selected, and the IsEnable_RecSet* getters check for it.
        /// </summary>
        private int _JobRecSetIndex = -1;       //レシーピセットリストindex
        //ジョブレシーピセットインデックス
        public int JobRecSetIndex
        {
            get { return _JobRecSetIndex; }
            // Raises no notification; every writer in this class calls
            // OnPropertyChanged("JobRecSetIndex") itself after assigning.
            set
            {
                int newIndex = value;
                if (newIndex != _JobRecSetIndex)
                {
                    _JobRecSetIndex = newIndex;
                }
            }
        }

        //ジョブリソースセット表示数
        public string JobRecSetCount
        {
            // Returns the number of loaded sets as text, "0" before SetModel. Assignments are
            // ignored, and JobResourceSetCountRefresh announces changes.
            get
            {
                int nCout = 0;
                if (RecsetListModel != null)
                {
                    nCout = RecsetListModel.Count;
                }
                return nCout.ToString();
            }
            set
            {
            }
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// Visibility's default value is Visible, so this and the other Visibility fields without
        /// an initializer start visible.
        /// </summary>
        private Visibility _IsVisibleMode;
        //保存モード
        public Visibility IsVisibleMode
        {
            get { return _IsVisibleMode; }
            set { _IsVisibleMode = value; }
        }

        private Visibility _IsCopyVisibleMode;
        //名前を付けて保存モード
        public Visibility IsCopyVisibleMode
        {
            get { return _IsCopyVisibleMode; }
            set { _IsCopyVisibleMode = value; }
        }

        /// <summary>
        /// Plain flag with no notification; bindings read it only when they are first created or
        /// when something else makes them refresh.
        /// </summary>
        private bool _IsRecSetEnable = true;
        //リソースセット入力ボタン使用可
        public bool IsRecSetEnable
        {
            get { return _IsRecSetEnable; }
            set { _IsRecSetEnable = value; }
        }

        private bool _IsEnable_RecSetNew = true;
        //リソースセット新規ボタン使用可
        public bool IsEnable_RecSetNew
        {
            get { return _IsEnable_RecSetNew; }
            set { _IsEnable_RecSetNew = value; }
        }

        private bool _IsEnable_RecSetEdit = true;
        //リソースセット編集ボタン使用可
        public bool IsEnable_RecSetEdit
        {
            // An index of -1 writes false into the backing field, and it stays false until
            // JobRecSetSelect writes true again.
            get
            {
                if (JobRecSetIndex == -1)
                {
                    _IsEnable_RecSetEdit = false;
                }
                return _IsEnable_RecSetEdit;
            }
            set { _IsEnable_RecSetEdit = value; }
        }

        private bool _IsEnable_RecSetDel = true;
        //リソースセット削除ボタン使用可
        public bool IsEnable_RecSetDel
        {
            get
            {
                // Checked only when a set is selected: no selection or the "SYSTEM_DEFAULT" set
                // writes false, which stays until the next selection.
                if (JobRecSetSelect != null)
                {
                    if (JobRecSetIndex == -1 || JobRecSetSelect.JobRecSetName.Equals("SYSTEM_DEFAULT"))
                    {
                        _IsEnable_RecSetDel = false;
                    }
                }
                return _IsEnable_RecSetDel;
            }
            set { _IsEnable_RecSetDel = value; }
        }

        private bool _IsEnable_RecSetCopy = true;
        //リソースセットコピー使用可
        public bool IsEnable_RecSetCopy
        {
            // Like the edit flag: -1 writes false until JobRecSetSelect sets it again.
            get
            {
                if (JobRecSetIndex == -1)
                {
                    _IsEnable_RecSetCopy = false;
                }
                return _IsEnable_RecSetCopy;
            }
            set { _IsEnable_RecSetCopy = value; }
        }

        private bool _IsEnable_RecSetBackup = true;
        //リソースセットバックアップボタン使用可
        public bool IsEnable_RecSetBackup
        {
            get
            {
                // Follows the same rule as the copy flag.
                if (JobRecSetIndex == -1)
                {
                    _IsEnable_RecSetBackup = false;
                }
                return _IsEnable_RecSetBackup;
            }
            set { _IsEnable_RecSetBackup = value; }
        }

        /// <summary>
        /// Extended selection lets the user pick several rows, which is what drives
        /// JobRscListSelectedCount above 1.
        /// </summary>
        private System.Windows.Controls.DataGridSelectionMode _RecListSelectMode = System.Windows.Controls.DataGridSelectionMode.Extended;
        //一覧選択モード
        public System.Windows.Controls.DataGridSelectionMode RecListSelectMode
        {
            get { return _RecListSelectMode; }
            set { _RecListSelectMode = value; }
        }

        /// <summary>
        /// Holds whatever list of selected rows the view assigns; this class only stores it.
        /// </summary>
        private System.Collections.IList _JobRscListSelectedItems;
        //一覧選択項目
        public System.Collections.IList JobRscListSelectedItems
        {
            get { return _JobRscListSelectedItems; }
            set { _JobRscListSelectedItems = value; }
        }

        private int _JobRscListSelectedCount = 0;
        //一覧選択数
        public int JobRscListSelectedCount
        {
            get { return _JobRscListSelectedCount; }
            // More than one selected row disables Copy, Edit and Save. With one or no row: view
            // mode disables Copy only, and edit mode with JobRecListIndex of 0 or more enables
            // Edit and Save, plus Copy unless the type is 6, 9 or 7. Example: one row, edit mode,
            // index 2, type 3 gives Copy true. Edit mode with index -1 changes nothing; Delete,
            // New and Load are never touched here.
            set
            {
                _JobRscListSelectedCount = value;
                if (_JobRscListSelectedCount > 1)   //複数選択時は編集、コピー、チェック操作不可
                {
                    this._isBtnRscCopy = false;
                    this._isBtnRscEdit = false;
                    this._isBtnRscSave = false;
                    this.OnPropertyChanged("IsBtnRscEdit");
                    this.OnPropertyChanged("IsBtnRscCopy");
                    this.OnPropertyChanged("IsBtnRscSave");
                }
                else
                {
                    if (!bEditMode)
                    {
                        _isBtnRscCopy = false;
                        this.OnPropertyChanged("IsBtnRscCopy");
                    }
                    else if (_JobRecListIndex >= 0)
                    {
                        if (JobRecType == 6 || JobRecType == 9 || JobRecType == 7)
                        {
                            _isBtnRscCopy = false;
                        }
                        else
                        {
                            _isBtnRscCopy = true;
                        }
                        _isBtnRscEdit = true;
                        _isBtnRscSave = true;
                        this.OnPropertyChanged("IsBtnRscEdit");
                        this.OnPropertyChanged("IsBtnRscSave");
                        this.OnPropertyChanged("IsBtnRscCopy");
                    }
                }
            }
        }

        /// <summary>
        /// Setters notify on every assignment, while JobResourceSetCountRefresh and
        /// JobRscListSelectedCount write the backing fields directly and notify afterwards.
        /// </summary>
        private bool _isBtnRscNew;   //リストボタン「新規」の有効、無効フラグ
        public bool IsBtnRscNew
        {
            get { return _isBtnRscNew; }

            set
            {
                this._isBtnRscNew = value;
                this.OnPropertyChanged("IsBtnRscNew");
            }
        }

        private bool _isBtnRscEdit;  //リストボタン「編集」の有効、無効フラグ
        public bool IsBtnRscEdit
        {
            get { return _isBtnRscEdit; }

            set
            {
                this._isBtnRscEdit = value;
                this.OnPropertyChanged("IsBtnRscEdit");
            }
        }

        private bool _isBtnRscDelete;  //リストボタン「削除」の有効、無効フラグ
        public bool IsBtnRscDelete
        {
            get { return _isBtnRscDelete; }

            set
            {
                this._isBtnRscDelete = value;
                this.OnPropertyChanged("IsBtnRscDelete");
            }
        }

        private bool _isBtnRscCopy;  //リストボタン「コピー」の有効、無効フラグ
        public bool IsBtnRscCopy
        {
            get { return _isBtnRscCopy; }

            set
            {
                this._isBtnRscCopy = value;
                this.OnPropertyChanged("IsBtnRscCopy");
            }
        }

        private bool _isBtnRscSave;  //リストボタン「保存」の有効、無効フラグ
        public bool IsBtnRscSave
        {
            get { return _isBtnRscSave; }

            set
            {
                this._isBtnRscSave = value;
                this.OnPropertyChanged("IsBtnRscSave");
            }
        }

        private bool _isBtnRscLoad;  //リストボタン「入力」の有効、無効フラグ
        public bool IsBtnRscLoad
        {
            get { return _isBtnRscLoad; }

            set
            {
                this._isBtnRscLoad = value;
                this.OnPropertyChanged("IsBtnRscLoad");
            }
        }

        /// <summary>
        /// Plain value with no notification; its meaning is given by the comment on the field.
        /// </summary>
        private int _JobRecListCall = 0;   //ジョブリソース一覧選択画面引数確認(0：登録,1：編集,2：コピー)
        public int JobRecListCall
        {
            get { return _JobRecListCall; }
            set { _JobRecListCall = value; }
        }

        /// <summary>
        /// Read by JobRscListSelectedCount, so it must be set before the selected count is assigned
        /// for Edit, Save and Copy to turn on.
        /// </summary>
        private int _JobRecListIndex = -1;    //	ジョブリソースリストインデックス
        public int JobRecListIndex
        {
            get { return _JobRecListIndex; }
            set { _JobRecListIndex = value; }
        }

        /// <summary>
        /// Plain storage with no notification.
        /// </summary>
        private string _MultiCopyJobRecListName_Src = "";   //名前を付けて複数コピーモード元リソース名
        public string MultiCopyJobRecListName_Src
        {
            get { return _MultiCopyJobRecListName_Src; }
            set { _MultiCopyJobRecListName_Src = value; }
        }

        private Visibility _IsVisibleCopyJobRecListName_Src;  //名前を付けて複数コピーモード入力欄表示(元リソース)
        public Visibility IsVisibleCopyJobRecListName_Src
        {
            get { return _IsVisibleCopyJobRecListName_Src; }
            set { _IsVisibleCopyJobRecListName_Src = value; }
        }

        /// <summary>
        /// Starts collapsed, unlike the other Visibility fields, which start as Visible.
        /// </summary>
        private Visibility _IsVisibleMultiCopyJobRecListName_Src = Visibility.Collapsed;   //名前を付けて複数コピーモード入力欄表示(複数リソース)
        public Visibility IsVisibleMultiCopyJobRecListName_Src
        {
            get { return _IsVisibleMultiCopyJobRecListName_Src; }
            set { _IsVisibleMultiCopyJobRecListName_Src = value; }
        }

        private Visibility _IsVisibleCopyJobRecListName_Dist;  //名前を付けて複数コピーモード入力欄表示(先リソース)
        public Visibility IsVisibleCopyJobRecListName_Dist
        {
            get { return _IsVisibleCopyJobRecListName_Dist; }
            set { _IsVisibleCopyJobRecListName_Dist = value; }
        }

        /// <summary>
        /// Starts collapsed; the setter raises no notification.
        /// </summary>
        public Visibility _IsVisibleThumbNail = Visibility.Collapsed;  //サムネイル表示
        public Visibility IsVisibleThumbNail
        {
            get { return _IsVisibleThumbNail; }
            set { _IsVisibleThumbNail = value; }
        }

        /// <summary>
        /// The setter raises no notification, so DeleteJobResource announces
        /// "JobResource_ThumbNail" itself after clearing it.
        /// </summary>
        public ResThumbImageViewModel _JobResource_ThumbNail;  //JobResource画像
        public ResThumbImageViewModel JobResource_ThumbNail
        {
            get { return _JobResource_ThumbNail; }
            set { _JobResource_ThumbNail = value; }
        }
        #endregion


        /// <summary>
        /// job resource set operate mode
        /// </summary>
        public enum JOB_RESOURCESET_OPERATE : int
        {
            NEW = 1,        // new
            EDIT = 2,       // edit
            COPY = 4,       // copy
            BACKUP = 5,		//バックアップ
            RESTORE = 6,	//リストア
        }

        /// <summary>
        /// job resource type
        /// </summary>
        public enum JOB_RESOURCE_ID : int
        {
            IMPOSITION = 2,
            NORMALIZER = 3,
            TRAPPING = 4,
            USER_REGISTMARK = 5,
            WATERMARK = 6,
            CLEAR_PATTERN = 7,      // clear pattern
            PDF_PREFLIGHT = 8,      // pdf preflight
            FORM = 9,               // form overlay
            PAGINATION = 14,        // page number
            CUSTOM_NOTE = 15,       // notes
            NOTE = 16,		        // notes
            COLOR_PATCH = 17,       // color patch
            LCDS = 18,              // Lcds カラーリストレイアウト
        }

        public int nResultDetail;

        public bool IsJobProp;       //是否通过JobProperties启动的
        public uint JobPropId;       //使用JobProperties启动的场合，指定的ID
        public bool IsLocalDataMode; //是否离线模式
        private bool _isBtnRscLCDSSample = false;

        public string JobPropResourceSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;

        //JobResource Template
        private Dictionary<int, ConsoleLogType> JobResDelLogType = new Dictionary<int, ConsoleLogType>()
        {
            { (int)JOB_RESOURCE_ID.FORM, ConsoleLogType.OPERATION_JOBRSC_FORM_DEL },
            { (int)JOB_RESOURCE_ID.NOTE, ConsoleLogType.OPERATION_JOBRSC_JOBPROPNOTE_DEL },
            { (int)JOB_RESOURCE_ID.CUSTOM_NOTE, ConsoleLogType.OPERATION_JOBRSC_USERDEFNOTE_DEL },
            { (int)JOB_RESOURCE_ID.PAGINATION, ConsoleLogType.OPERATION_JOBRSC_PAGINATION_DEL },
            { (int)JOB_RESOURCE_ID.COLOR_PATCH, ConsoleLogType.OPERATION_JOBRSC_COLORPATCH_DEL },
            { (int)JOB_RESOURCE_ID.IMPOSITION, ConsoleLogType.OPERATION_JOBRSC_IMPOSITION_DEL },
            { (int)JOB_RESOURCE_ID.TRAPPING, ConsoleLogType.OPERATION_CLRRSC_TRAPPING_DEL },
            { (int)JOB_RESOURCE_ID.USER_REGISTMARK, ConsoleLogType.OPERATION_JOBRSC_USERMARK_DEL },
            { (int)JOB_RESOURCE_ID.WATERMARK, ConsoleLogType.OPERATION_JOBRSC_WATERMARK_DEL }
        };
        private Dictionary<int, ConsoleLogType> JobResCopyLogType = new Dictionary<int, ConsoleLogType>()
        {
            { (int)JOB_RESOURCE_ID.FORM, ConsoleLogType.OPERATION_JOBRSC_FORM_COPY },
            { (int)JOB_RESOURCE_ID.NOTE, ConsoleLogType.OPERATION_JOBRSC_JOBPROPNOTE_COPY },
            { (int)JOB_RESOURCE_ID.CUSTOM_NOTE, ConsoleLogType.OPERATION_JOBRSC_USERDEFNOTE_COPY },
            { (int)JOB_RESOURCE_ID.PAGINATION, ConsoleLogType.OPERATION_JOBRSC_PAGINATION_COPY },
            { (int)JOB_RESOURCE_ID.COLOR_PATCH, ConsoleLogType.OPERATION_JOBRSC_COLORPATCH_COPY },
            { (int)JOB_RESOURCE_ID.IMPOSITION, ConsoleLogType.OPERATION_JOBRSC_IMPOSITION_COPY },
            { (int)JOB_RESOURCE_ID.TRAPPING, ConsoleLogType.OPERATION_CLRRSC_TRAPPING_COPY },
            { (int)JOB_RESOURCE_ID.USER_REGISTMARK, ConsoleLogType.OPERATION_JOBRSC_USERMARK_COPY },
            { (int)JOB_RESOURCE_ID.WATERMARK, ConsoleLogType.OPERATION_JOBRSC_WATERMARK_COPY }
        };

        //マルチ対応 Resource操作の呼出2
        public  void DeleteJobResourceList(int type, List<string> lists)
        {
            // The log text lists at most the first five selected names, taken from lists rather
            // than from the selection itself, so lists must hold at least as many entries as
            // JobRscListSelectedItems or the loop throws. With eight selected, the first five are
            // joined by commas and the format string receives that text plus the remaining count
            // of three.
            int iRscListSelectedCount = JobRscListSelectedItems.Count;
            string strResources = string.Empty;
            if (iRscListSelectedCount > 0)
            {
                for (int i = 0; i < iRscListSelectedCount; i++)
                {
                    if (i < 5)
                    {
                        strResources = strResources + lists[i] + ",";
                    }
                }
                strResources = strResources.TrimEnd(',');
                if (iRscListSelectedCount > 5)
                {
                    strResources = String.Format(MessageStrings.Resource_ConsoleLog_Operate_RscNames, strResources, iRscListSelectedCount - 5);
                }
                // JobResDelLogType has entries only for nine resource types, so any other type,
                // such as CLEAR_PATTERN, PDF_PREFLIGHT, NORMALIZER or LCDS, throws
                // KeyNotFoundException here before anything is deleted.
                ConsoleLogGenerator.Current.AddLog(JobResDelLogType[type], strResources);

                //Resource操作の呼出2
                DeleteJobResource(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, lists, false, false, false);
            }
        }


        public string CopyJobRecSetName_Dist
        {
            get
            {
                return _JobRecSetName;
            }
            set
            {
                _JobRecSetName = value;
            }
        }

        public bool IsBtnRscLCDSSample
        {
            get
            {
                return _isBtnRscLCDSSample;
            }
            set
            {
                _isBtnRscLCDSSample = value;
                OnPropertyChanged("IsBtnRscLCDSSample");
            }
        }
    }
}
