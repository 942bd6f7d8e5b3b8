/*
 * Drives the imposition settings dialog's Apply step and the read-only preview bindings. Apply
 * either hands the edited values to a factory or, when the parent model's call mode is 0, merges
 * the original and edited properties into one dictionary. It then either registers that dictionary
 * as a new job resource list or submits it as an edit of the existing one through the job service.
 * Each service reply carries a success flag and a detail code; failures open a message, and for
 * duplicate names or in-use lists the user may confirm a second, forced call. Every path ends
 * through the completed callback and, on success, stores the new item and reloads the parent's
 * resource lists. InitWindow switches off option controls whose flags are false in the original
 * properties, and the preview properties expose a sheet and seventeen mark images with their
 * positions taken from parallel arrays.
 */
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Controls;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public partial class ImpositionPropsModel : PropsDialogModel
    {
        #region プロパティ
        /// <summary>
        /// 編集プロパティ設定画面用のプロパティ
        /// </summary>
        public string JobRecListNameProp
        {
            // Reads the key "JobRecListName", the same key Apply looks up in the merged original
            // and modified dictionaries before it falls back to the selected item's name.
            get
            {
                // The empty string is always overwritten by the result of Get, so it is never
                // returned as a default; whatever Get yields for a missing key is passed straight
                // through.
                string result = "";
                result = Get<string>("JobRecListName");
                return result;
            }
            // Stores the value with the base model's Set and no trimming or empty check, so an
            // empty name reaches Apply as it is.
            set
            {
                var name = value;
                Set("JobRecListName", name);
            }
        }

        /// <summary>
        /// Follows the same pattern as the name property, keyed by "JobRecListComment", which Apply
        /// also fills from the selected item when the merged dictionary lacks it.
        /// </summary>
        public string JobRecListCommentProp
        {
            get
            {
                string result = "";
                result = Get<string>("JobRecListComment");
                return result;
            }
            set
            {
                var name = value;
                Set("JobRecListComment", name);
            }
        }

        /// <summary>
        /// Exposes the backing field _IsVisibleJobResource as a WPF Visibility value for binding.
        /// </summary>
        public Visibility IsVisibleJobResource
        {
            get
            {
                return _IsVisibleJobResource;
            }
            set
            {
            }
        }
        #endregion

        #region override method
        /// <summary>
        /// ジョブリスト設定変更・新規登録
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(Action<bool> completed)
        {
            // bRet and nRet are captured by every service and message callback below, and each
            // reply overwrites them, so at any moment they hold the latest reply rather than the
            // first one.
            bool bRet = true;
            int nRet = 0;
            // Passed unchanged as the first argument of every SetJobResourceList and
            // EditJobResourceList call in this method, including the forced retries.
            int type = 2;

            // Any value other than 0 skips the job service entirely: the edited values go to the
            // factory and completed(true) runs at once.
            if (_impModel.JobRecListCall == 0)
            {
                // リソースリスト編集
                PropDict list = new PropDict();

                // The original values are merged first and the edited values second, so the
                // dictionary sent to the service carries both the untouched and the changed
                // settings as one set.
                list.Merge(_originalDict);
                list.Merge(_modifiedDict);
                // _bNewFlag chooses between registering a new list with SetJobResourceList and
                // editing the list described by _originalDict with EditJobResourceList.
                if (_bNewFlag == true)
                {
                    ///////////////////////////////
                    // 新規登録
                    ///////////////////////////////
                    if (!list.Contains("JobRecListName"))
                    {
                        // ジョブリスト名
                        list.Add<string>("JobRecListName", _impItem.JobRecListName);
                    }
                    // As with the name, a comment that is absent from both dictionaries is taken
                    // from _impItem, so the service always receives both keys.
                    if (!list.Contains("JobRecListComment"))
                    {
                        // ジョブリストコメント
                        list.Add<string>("JobRecListComment", _impItem.JobRecListComment);
                    }
                    // The first attempt passes false as the fourth argument; only the retry after
                    // the duplicate-name warning passes true. The reply dictionary is read for
                    // "bResult" and "nDetail".
                    ServiceLocator.Job.SetJobResourceList(type,
                        _impModel.JobRecSetSelect.JobRecSetName,
                        list,
                        false,
                        SystemConfiguration.Current.ClientUniqueID,
                        (result) =>
                        {
                            // "bResult" tells whether the call succeeded; "nDetail" is inspected
                            // only when it is false, to pick which message to show.
                            bRet = result.Get<bool>("bResult");
                            nRet = result.Get<int>("nDetail");

                            if (!bRet)
                            {
                                // Each failure branch opens a message and calls completed only
                                // from that message's callback, and only after an Ok answer; any
                                // other answer leaves completed uncalled on this path.
                                switch (nRet)
                                {
                                    // リソースリスト名称重複
                                    case -16:
                                        // The warning asks whether to overwrite the existing list
                                        // of the same name. Only an Ok answer starts the forced
                                        // second registration; no other answer reaches completed.
                                        AsyncMessage.ShowWarningMessage(
                                           (sender, e) =>
                                           {
                                               if (e.result == AsyncMessageResult.OK)
                                               {
                                                   // Uses the same arguments as the first call except
                                                   // the fourth, which is now true. It sends the same
                                                   // merged list, so the retry carries identical
                                                   // values.
                                                   ServiceLocator.Job.SetJobResourceList(type,
                                                       _impModel.JobRecSetSelect.JobRecSetName,
                                                       list,
                                                       true,
                                                       SystemConfiguration.Current.ClientUniqueID,
                                                       (force_result) =>
                                                       {
                                                           bRet = force_result.Get<bool>("bResult");
                                                           nRet = force_result.Get<int>("nDetail");

                                                           // Failures of the forced call are sorted by their
                                                           // own codes (-15, -19, -29 and default) and use edit
                                                           // message keys, whereas the first call's failures
                                                           // use add message keys.
                                                           if (!bRet)
                                                           {
                                                               switch (nRet)
                                                               {
                                                                   // リソースセットが存在しない
                                                                   case -15:
                                                                       // This message receives two values, the resource set
                                                                       // name followed by the list name; most other
                                                                       // branches pass only the list name.
                                                                       AsyncMessage.ShowErrorMessage(
                                                                           (sender_force, e_force) =>
                                                                           {
                                                                               if (e_force.result == AsyncMessageResult.OK)
                                                                               {
                                                                                   // Once the error is acknowledged, bRet is set to
                                                                                   // true and the parent's selection is rebuilt from
                                                                                   // _originalDict, so completed receives true and the
                                                                                   // selection shows the unedited values.
                                                                                   bRet = true;
                                                                                   _impModel.JobRscListSelect = new ImpositionListItemModel(_originalDict);
                                                                                   completed(bRet);
                                                                               }
                                                                           },
                                                                           "jobRes_ResourceList_Recset_NotExist_Edit_Error",
                                                                           _impModel.JobRecSetSelect.JobRecSetName,
                                                                           list.Get<string>("JobRecListName")
                                                                        );
                                                                       break;
                                                                   //更新対象のリソースリストが変更できない
                                                                   case -19:
                                                                       // Code -19 is handled like -15, differing only in
                                                                       // the message key and in passing the list name
                                                                       // alone.
                                                                       AsyncMessage.ShowErrorMessage(
                                                                           (sender_force, e_force) =>
                                                                           {
                                                                               if (e_force.result == AsyncMessageResult.OK)
                                                                               {
                                                                                   bRet = true;
                                                                                   _impModel.JobRscListSelect = new ImpositionListItemModel(_originalDict);
                                                                                   completed(bRet);
                                                                               }
                                                                           },
                                                                           "jobRes_ResourceList_Modify_NG_Edit_Error",
                                                                           list.Get<string>("JobRecListName")
                                                                        );
                                                                       break;
                                                                   // リソースリストが使用中の場合
                                                                   case -29:
                                                                       // A -29 answer ends the flow here; unlike the edit
                                                                       // path, a forced registration offers no further
                                                                       // forced attempt when the list is in use.
                                                                       AsyncMessage.ShowErrorMessage(
                                                                           (sender_force, e_force) =>
                                                                           {
                                                                               if (e_force.result == AsyncMessageResult.OK)
                                                                               {
                                                                                   bRet = true;
                                                                                   _impModel.JobRscListSelect = new ImpositionListItemModel(_originalDict);
                                                                                   completed(bRet);
                                                                               }
                                                                           },
                                                                           "jobRes_ResourceList_RscUsing_Edit_Error",
                                                                           list.Get<string>("JobRecListName")
                                                                        );
                                                                       break;
                                                                   //更新失敗
                                                                   default:
                                                                       // Any other failure code from the forced call lands
                                                                       // here and shows the generic edit error.
                                                                       AsyncMessage.ShowErrorMessage(
                                                                           (sender_force, e_force) =>
                                                                           {
                                                                               if (e_force.result == AsyncMessageResult.OK)
                                                                               {
                                                                                   bRet = true;
                                                                                   _impModel.JobRscListSelect = new ImpositionListItemModel(_originalDict);
                                                                                   completed(bRet);
                                                                               }
                                                                           },
                                                                           "jobRes_ResourceList_Edit_Error",
                                                                           list.Get<string>("JobRecListName")
                                                                        );
                                                                       break;
                                                               }
                                                           }
                                                           else
                                                           {
                                                               // プロパティデータ更新
                                                               _impModel.orgSelItem = new ImpositionListItemModel(list);
                                                               //リソースリストの再取得
                                                               _impModel.JobResourceListRefresh(null);
                                                               // Runs only after orgSelItem holds the merged
                                                               // dictionary and JobResourceListRefresh(null) has
                                                               // been called, the same order as a first-attempt
                                                               // success.
                                                               completed(bRet);
                                                           }
                                                       }
                                                   );
                                               }
                                           },
                                           "jobRes_ResourceList_Already",
                                           list.Get<string>("JobRecListName")
                                        );
                                        break;
                                    //リソースリスト上限以
                                    case -13:
                                        // -13 means no further list can be added, so no retry is
                                        // offered; acknowledging the error ends Apply with
                                        // completed(true) and the selection restored from
                                        // _originalDict.
                                        AsyncMessage.ShowErrorMessage(
                                           (sender, e) =>
                                           {
                                               if (e.result == AsyncMessageResult.OK)
                                               {
                                                   bRet = true;
                                                   _impModel.JobRscListSelect = new ImpositionListItemModel(_originalDict);
                                                   completed(bRet);
                                               }
                                           },
                                           "jobRes_ResourceList_MaxEntry_Add_Error",
                                           list.Get<string>("JobRecListName")
                                        );
                                        break;
                                    // リソースリスト　ディスクフル
                                    case -36:
                                        // Disk full (-36) ends the same way: there is no retry,
                                        // and the selection is restored once the user answers Ok.
                                        AsyncMessage.ShowErrorMessage(
                                           (sender, e) =>
                                           {
                                               if (e.result == AsyncMessageResult.OK)
                                               {
                                                   bRet = true;
                                                   _impModel.JobRscListSelect = new ImpositionListItemModel(_originalDict);
                                                   completed(bRet);
                                               }
                                           },
                                           "jobRes_ResourceList_DiskFull_Add_Error",
                                           list.Get<string>("JobRecListName")
                                        );
                                       break;
                                    // リソースセットが存在しない
                                    case -15:
                                        // The failure here concerns the resource set rather than
                                        // the list, so the message names the set first and then
                                        // the list.
                                        AsyncMessage.ShowErrorMessage(
                                           (sender, e) =>
                                           {
                                               if (e.result == AsyncMessageResult.OK)
                                               {
                                                   bRet = true;
                                                   _impModel.JobRscListSelect = new ImpositionListItemModel(_originalDict);
                                                   completed(bRet);
                                               }
                                           },
                                           "jobRes_ResourceList_Recset_NotExist_Add_Error",
                                           _impModel.JobRecSetSelect.JobRecSetName,
                                           list.Get<string>("JobRecListName")
                                        );
                                        break;
                                    // リソースリスト作成に失敗
                                    default:
                                        // Any code not listed above, including any non-negative
                                        // value, shows the generic add error.
                                        AsyncMessage.ShowErrorMessage(
                                           (sender, e) =>
                                           {
                                               if (e.result == AsyncMessageResult.OK)
                                               {
                                                   bRet = true;
                                                   _impModel.JobRscListSelect = new ImpositionListItemModel(_originalDict);
                                                   completed(bRet);
                                               }
                                           },
                                           "jobRes_ResourceList_Add_Error",
                                           list.Get<string>("JobRecListName")
                                        );
                                        break;
                                }
                            }
                            else
                            {
                                // プロパティデータ更新
                                _impModel.orgSelItem = new ImpositionListItemModel(list);
                                //リソースリストの再取得
                                _impModel.JobResourceListRefresh(null);
                                // On a first-attempt success bRet is true, so completed(true) runs
                                // after orgSelItem is rebuilt from the merged dictionary and the
                                // parent's lists are reloaded.
                                completed(bRet);
                            }
                        }
                    );
                }
                else
                {
                    ///////////////////////////////
                    // 編集
                    ///////////////////////////////
                    PropDict list_dist = list;
                    // list_src describes the list as it stood before editing and list_dist
                    // describes the merged, edited state; both are sent to EditJobResourceList.
                    PropDict list_src = _originalDict;
                    bool bNameChange = false;

                    if (!list_src.Contains("JobRecListName"))
                    {
                        // ジョブリスト名
                        list_src.Add<string>("JobRecListName", _originalDict.Get<string>("JobRecListName"));
                    }
                    if (!list_src.Contains("JobRecListComment"))
                    {
                        // ジョブリストコメント
                        list_src.Add<string>("JobRecListComment", _originalDict.Get<string>("JobRecListComment"));
                    }
                    //編集後データ
                    if (!list_dist.Contains("JobRecListName"))
                    {
                        // ジョブリスト名
                        list_dist.Add<string>("JobRecListName", _impItem.JobRecListName);
                    }
                    // For the edited state, a missing name or comment is taken from _impItem, the
                    // same fallback the new-list path uses.
                    if (!list_dist.Contains("JobRecListComment"))
                    {
                        // ジョブリストコメント
                        list_dist.Add<string>("JobRecListComment", _impItem.JobRecListComment);
                    }

                    bNameChange = false;
                    if (list_src.Get<string>("JobRecListName").Equals(list_dist.Get<string>("JobRecListName")))
                    {
                        bNameChange = true;
                    }

                    // The fifth argument is the flag computed just above from comparing the old
                    // and new names; the forced retries pass true in its place.
                    ServiceLocator.Job.EditJobResourceList(type,
                        _impModel.JobRecSetSelect.JobRecSetName,
                        list_src,
                        list_dist,
                         bNameChange,
                        SystemConfiguration.Current.ClientUniqueID,
                        (result) =>
                        {
                            // Reads the reply with the same "bResult" and "nDetail" keys as the
                            // registration path.
                            bRet = result.Get<bool>("bResult");
                            nRet = result.Get<int>("nDetail");

                            if (!bRet)
                            {
                                // Among edit failures, -42 and any unlisted code only show an
                                // error, while -29 and -16 show a warning that offers a forced
                                // retry.
                                switch (nRet)
                                {
                                    //更新対象のリソースリストが変更できない
                                    case -42:
                                        AsyncMessage.ShowErrorMessage(
                                            (sender, e) =>
                                            {
                                                if (e.result == AsyncMessageResult.OK)
                                                {
                                                    bRet = true;
                                                    _impModel.JobRscListSelect = new ImpositionListItemModel(_originalDict);
                                                    completed(bRet);
                                                }
                                            },
                                            "jobRes_ResourceList_Locked_Edit_Error",
                                            list_dist.Get<string>("JobRecListName")
                                         );
                                        break;

                                    // リソースリストが使用中の場合
                                    case -29:
                                        // When the list is in use, the warning offers a forced
                                        // edit; an Ok answer repeats EditJobResourceList with the
                                        // same two dictionaries and true as the fifth argument.
                                        AsyncMessage.ShowWarningMessage(
                                        (sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.OK)
                                            {
                                                ServiceLocator.Job.EditJobResourceList(type,
                                                    _impModel.JobRecSetSelect.JobRecSetName,
                                                    list_src,
                                                    list_dist,
                                                    true,
                                                    SystemConfiguration.Current.ClientUniqueID,
                                                    (force_result) =>
                                                    {
                                                        bRet = force_result.Get<bool>("bResult");
                                                        nRet = force_result.Get<int>("nDetail");
                                                        // Whatever code a failed forced edit returns, this
                                                        // branch shows the generic edit error and, after an
                                                        // Ok answer, restores the selection from
                                                        // _originalDict and calls completed(true).
                                                        if (!bRet)
                                                        {
                                                            //更新失敗
                                                            AsyncMessage.ShowErrorMessage(
                                                                (sender_force, e_force) =>
                                                                {
                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                    {
                                                                        bRet = true;
                                                                        _impModel.JobRscListSelect = new ImpositionListItemModel(_originalDict);
                                                                        completed(bRet);
                                                                    }
                                                                },
                                                                "jobRes_ResourceList_Edit_Error",
                                                                list_dist.Get<string>("JobRecListName")
                                                             );
                                                        }
                                                        else
                                                        {
                                                            // On success the edited dictionary, not the
                                                            // original, becomes the parent's orgSelItem, so the
                                                            // parent's stored item matches the values just
                                                            // saved.
                                                            _impModel.orgSelItem = new ImpositionListItemModel(list_dist);
                                                            //リソースリストの再取得
                                                            _impModel.JobResourceListRefresh(null);
                                                            completed(bRet);
                                                        }
                                                        return;
                                                    }
                                                );
                                            }
                                            return;
                                        },
                                        "jobRes_ResourceList_RscUsing_Force_Edit",
                                        list_dist.Get<string>("JobRecListName")
                                     );
                                        break;
                                    // リソースリスト名称重複
                                    case -16:
                                        // On a duplicate name during an edit, an Ok answer starts
                                        // the same forced edit as the in-use branch, but its
                                        // failures are split into -42 and a generic error.
                                        AsyncMessage.ShowWarningMessage(
                                        (sender, e) =>
                                        {
                                            AsyncMessageResult result_message = e.result;
                                            if (result_message == AsyncMessageResult.OK)
                                            {
                                                ServiceLocator.Job.EditJobResourceList(type,
                                                    _impModel.JobRecSetSelect.JobRecSetName,
                                                    list_src,
                                                    list_dist,
                                                    true,
                                                    SystemConfiguration.Current.ClientUniqueID,
                                                    (force_result) =>
                                                    {
                                                        bRet = force_result.Get<bool>("bResult");
                                                        nRet = force_result.Get<int>("nDetail");
                                                        if (!bRet)
                                                        {
                                                            switch (nRet)
                                                            {
                                                                //更新対象のリソースリストが変更できない
                                                                case -42:
                                                                    AsyncMessage.ShowErrorMessage(
                                                                        (sender_force, e_force) =>
                                                                        {
                                                                            if (result_message == AsyncMessageResult.OK)
                                                                            {
                                                                                completed(bRet);
                                                                            }
                                                                        },
                                                                        "jobRes_ResourceList_Locked_Edit_Error",
                                                                        list_src.Get<string>("JobRecListName")
                                                                     );
                                                                    break;
                                                                //更新失敗
                                                                default:
                                                                    // This error names the list with the name from
                                                                    // list_src, the name before editing, while the outer
                                                                    // branches show the edited name from list_dist.
                                                                    AsyncMessage.ShowErrorMessage(
                                                                        (sender_force, e_force) =>
                                                                        {
                                                                            if (e_force.result == AsyncMessageResult.OK)
                                                                            {
                                                                                bRet = true;
                                                                                _impModel.JobRscListSelect = new ImpositionListItemModel(_originalDict);
                                                                                completed(bRet);
                                                                            }
                                                                        },
                                                                        "jobRes_ResourceList_Edit_Error",
                                                                        list_src.Get<string>("JobRecListName")
                                                                     );
                                                                    break;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Success after a forced rename ends like every
                                                            // other success: the edited dictionary is stored,
                                                            // the lists are reloaded, and completed(true) runs.
                                                            _impModel.orgSelItem = new ImpositionListItemModel(list_dist);
                                                            //リソースリストの再取得
                                                            _impModel.JobResourceListRefresh(null);
                                                            completed(bRet);
                                                        }
                                                        return;
                                                    }
                                                );
                                            }
                                            return;
                                        },
                                        "jobRes_ResourceList_Already",
                                        list_dist.Get<string>("JobRecListName")
                                     );
                                        break;
                                    // Any other edit failure shows the generic edit error; after
                                    // an Ok answer the selection reverts to _originalDict and
                                    // completed(true) runs.
                                    default:
                                        AsyncMessage.ShowErrorMessage(
                                            (sender, e) =>
                                            {
                                                if (e.result == AsyncMessageResult.OK)
                                                {
                                                    bRet = true;
                                                    _impModel.JobRscListSelect = new ImpositionListItemModel(_originalDict);
                                                    completed(bRet);
                                                }
                                            },
                                            "jobRes_ResourceList_Edit_Error",
                                            list_dist.Get<string>("JobRecListName")
                                        );
                                        break;
                                }
                            }
                            else
                            {
                                // プロパティデータ更新
                                _impModel.orgSelItem = new ImpositionListItemModel(list_dist);
                                //リソースリストの再取得
                                _impModel.JobResourceListRefresh(null);
                                // Runs last, after orgSelItem holds list_dist and the refresh has
                                // been requested.
                                completed(bRet);
                            }
                        }
                        );
                }
            }
            else
            {
                // In this mode only _modifiedDict is handed over, tagged "OK", without merging in
                // the original values.
                _factory.SetFactoryProps("OK", _modifiedDict);
                completed(true);
            }

            // On the service path the outcome arrives only through completed inside the callbacks;
            // this return carries no result.
            return;
        }
        #endregion
        #region 内部処理

        /// <summary>
        /// Window編集設定
        /// </summary>
        private void InitWindow()
        {
            // Each check only switches an option off when its controlling flag in _originalDict is
            // false; a true flag leaves the current value untouched.
            if (_originalDict.Get<bool>("AutoInsertWhitePaper") == false)
            {
                // Assigned through the property, whereas the three assignments below write backing
                // fields directly and so bypass any property setter.
                this.IsAutoInsertBlankPagePosition = false;    
            }
            if (_originalDict.Get<bool>("CropRegiMark") == false)
            {
                // The crop-mark type choice is turned off when "CropRegiMark" is false in the
                // original properties.
                this._IsEnable_CropMark_Type = false;
            }
            if (_originalDict.Get<bool>("BackSignature") == false)
            {
                // "BackSignature" controls the first font-size option and
                // "ImpositionJobInformation" the second; each flag is read independently of the
                // others.
                this._IsEnable_FontSizeOne = false;
            }
            if (_originalDict.Get<bool>("ImpositionJobInformation") == false)
            {
                this._IsEnable_FontSizeTwo = false;
            }
        }

        /// <summary>
        /// プレビュー表示
        /// </summary>
        public string Preview_Side1_Sheet
        {
            // The preview getters only read backing fields and do no computation, so a new preview
            // layout appears only when those fields change.
            get { return _Preview_Side1_Sheet; }
            set {}
        }

        /// <summary>
        /// The sheet image's horizontal offset, read from _Preview_Side1_Sheet_Left and paired with
        /// the Top value below.
        /// </summary>
        public double Preview_Side1_Sheet_Left
        {
            get { return _Preview_Side1_Sheet_Left; }
            set { }
        }

        /// <summary>
        /// The sheet image's vertical offset, read from _Preview_Side1_Sheet_Top.
        /// </summary>
        public double Preview_Side1_Sheet_Top
        {
            get { return _Preview_Side1_Sheet_Top; }
            set { }
        }

        /// <summary>
        /// Mark N reads index N-1 of three parallel arrays, _Preview_Side1_Regmark for the image
        /// and _Preview_Side1_Regmark_Left and _Preview_Side1_Regmark_Top for its position; mark 1
        /// therefore reads index 0.
        /// </summary>
        public string Preview_Side1_Regmark1
        {
            get { return _Preview_Side1_Regmark[0]; }
            set {}
        }

        /// <summary>
        /// The Left value for mark 1 comes from index 0, the same index as its image, so the arrays
        /// must stay in the same order for each image to keep its position.
        /// </summary>
        public double Preview_Side1_Regmark1_Left
        {
            get { return _Preview_Side1_Regmark_Left[0]; }
            set { }
        }

        /// <summary>
        /// The Top value for mark 1 also comes from index 0 of the Top array.
        /// </summary>
        public double Preview_Side1_Regmark1_Top
        {
            get { return _Preview_Side1_Regmark_Top[0]; }
            set { }
        }
        

        /// <summary>
        /// Mark 2 reads index 1 in all three arrays.
        /// </summary>
        public string Preview_Side1_Regmark2
        {
            get { return _Preview_Side1_Regmark[1]; }
            set { }
        }

        public double Preview_Side1_Regmark2_Left
        {
            get { return _Preview_Side1_Regmark_Left[1]; }
            set { }
        }

        public double Preview_Side1_Regmark2_Top
        {
            get { return _Preview_Side1_Regmark_Top[1]; }
            set { }
        }

        /// <summary>
        /// Mark 3 reads index 2; as with every mark, the image, Left and Top are fetched by
        /// separate getters.
        /// </summary>
        public string Preview_Side1_Regmark3
        {
            get { return _Preview_Side1_Regmark[2]; }
            set { }
        }

        public double Preview_Side1_Regmark3_Left
        {
            get { return _Preview_Side1_Regmark_Left[2]; }
            set { }
        }

        public double Preview_Side1_Regmark3_Top
        {
            get { return _Preview_Side1_Regmark_Top[2]; }
            set { }
        }

        /// <summary>
        /// Mark 4 reads index 3 in the image, Left and Top arrays.
        /// </summary>
        public string Preview_Side1_Regmark4
        {
            get { return _Preview_Side1_Regmark[3]; }
            set { }
        }

        public double Preview_Side1_Regmark4_Left
        {
            get { return _Preview_Side1_Regmark_Left[3]; }
            set { }
        }

        public double Preview_Side1_Regmark4_Top
        {
            get { return _Preview_Side1_Regmark_Top[3]; }
            set { }
        }

        /// <summary>
        /// Mark 5 reads index 4 in all three arrays.
        /// </summary>
        public string Preview_Side1_Regmark5
        {
            get { return _Preview_Side1_Regmark[4]; }
            set { }
        }

        public double Preview_Side1_Regmark5_Left
        {
            get { return _Preview_Side1_Regmark_Left[4]; }
            set { }
        }

        public double Preview_Side1_Regmark5_Top
        {
            get { return _Preview_Side1_Regmark_Top[4]; }
            set { }
        }

        /// <summary>
        /// Mark 6 reads index 5 in all three arrays.
        /// </summary>
        public string Preview_Side1_Regmark6
        {
            get { return _Preview_Side1_Regmark[5]; }
            set { }
        }

        public double Preview_Side1_Regmark6_Left
        {
            get { return _Preview_Side1_Regmark_Left[5]; }
            set { }
        }

        public double Preview_Side1_Regmark6_Top
        {
            get { return _Preview_Side1_Regmark_Top[5]; }
            set { }
        }

        /// <summary>
        /// Mark 7 reads index 6 in all three arrays.
        /// </summary>
        public string Preview_Side1_Regmark7
        {
            get { return _Preview_Side1_Regmark[6]; }
            set { }
        }

        public double Preview_Side1_Regmark7_Left
        {
            get { return _Preview_Side1_Regmark_Left[6]; }
            set { }
        }

        public double Preview_Side1_Regmark7_Top
        {
            get { return _Preview_Side1_Regmark_Top[6]; }
            set { }
        }

        /// <summary>
        /// Mark 8 reads index 7 in all three arrays.
        /// </summary>
        public string Preview_Side1_Regmark8
        {
            get { return _Preview_Side1_Regmark[7]; }
            set { }
        }

        public double Preview_Side1_Regmark8_Left
        {
            get { return _Preview_Side1_Regmark_Left[7]; }
            set { }
        }

        public double Preview_Side1_Regmark8_Top
        {
            get { return _Preview_Side1_Regmark_Top[7]; }
            set { }
        }

        /// <summary>
        /// Mark 9 reads index 8 in all three arrays.
        /// </summary>
        public string Preview_Side1_Regmark9
        {
            get { return _Preview_Side1_Regmark[8]; }
            set { }
        }

        public double Preview_Side1_Regmark9_Left
        {
            get { return _Preview_Side1_Regmark_Left[8]; }
            set { }
        }

        public double Preview_Side1_Regmark9_Top
        {
            get { return _Preview_Side1_Regmark_Top[8]; }
            set { }
        }

        /// <summary>
        /// Mark 10 reads index 9, for example Preview_Side1_Regmark10_Left returns
        /// _Preview_Side1_Regmark_Left[9].
        /// </summary>
        public string Preview_Side1_Regmark10
        {
            get { return _Preview_Side1_Regmark[9]; }
            set { }
        }

        public double Preview_Side1_Regmark10_Left
        {
            get { return _Preview_Side1_Regmark_Left[9]; }
            set { }
        }

        public double Preview_Side1_Regmark10_Top
        {
            get { return _Preview_Side1_Regmark_Top[9]; }
            set { }
        }

        /// <summary>
        /// Mark 11 reads index 10 in all three arrays.
        /// </summary>
        public string Preview_Side1_Regmark11
        {
            get { return _Preview_Side1_Regmark[10]; }
            set { }
        }

        public double Preview_Side1_Regmark11_Left
        {
            get { return _Preview_Side1_Regmark_Left[10]; }
            set { }
        }

        public double Preview_Side1_Regmark11_Top
        {
            get { return _Preview_Side1_Regmark_Top[10]; }
            set { }
        }

        /// <summary>
        /// Mark 12 reads index 11 in all three arrays.
        /// </summary>
        public string Preview_Side1_Regmark12
        {
            get { return _Preview_Side1_Regmark[11]; }
            set { }
        }

        public double Preview_Side1_Regmark12_Left
        {
            get { return _Preview_Side1_Regmark_Left[11]; }
            set { }
        }

        public double Preview_Side1_Regmark12_Top
        {
            get { return _Preview_Side1_Regmark_Top[11]; }
            set { }
        }

        /// <summary>
        /// Mark 13 reads index 12 in all three arrays.
        /// </summary>
        public string Preview_Side1_Regmark13
        {
            get { return _Preview_Side1_Regmark[12]; }
            set { }
        }

        public double Preview_Side1_Regmark13_Left
        {
            get { return _Preview_Side1_Regmark_Left[12]; }
            set { }
        }

        public double Preview_Side1_Regmark13_Top
        {
            get { return _Preview_Side1_Regmark_Top[12]; }
            set { }
        }

        /// <summary>
        /// Mark 14 reads index 13 in all three arrays.
        /// </summary>
        public string Preview_Side1_Regmark14
        {
            get { return _Preview_Side1_Regmark[13]; }
            set { }
        }

        public double Preview_Side1_Regmark14_Left
        {
            get { return _Preview_Side1_Regmark_Left[13]; }
            set { }
        }

        public double Preview_Side1_Regmark14_Top
        {
            get { return _Preview_Side1_Regmark_Top[13]; }
            set { }
        }

        /// <summary>
        /// Mark 15 reads index 14 in all three arrays.
        /// </summary>
        public string Preview_Side1_Regmark15
        {
            get { return _Preview_Side1_Regmark[14]; }
            set { }
        }

        public double Preview_Side1_Regmark15_Left
        {
            get { return _Preview_Side1_Regmark_Left[14]; }
            set { }
        }

        public double Preview_Side1_Regmark15_Top
        {
            get { return _Preview_Side1_Regmark_Top[14]; }
            set { }
        }

        /// <summary>
        /// Mark 16 reads index 15 in all three arrays.
        /// </summary>
        public string Preview_Side1_Regmark16
        {
            get { return _Preview_Side1_Regmark[15]; }
            set { }
        }

        public double Preview_Side1_Regmark16_Left
        {
            get { return _Preview_Side1_Regmark_Left[15]; }
            set { }
        }

        public double Preview_Side1_Regmark16_Top
        {
            get { return _Preview_Side1_Regmark_Top[15]; }
            set { }
        }

        /// <summary>
        /// Mark 17 reads index 16, the highest index used, so each of the three arrays needs at
        /// least 17 entries or these getters fail with an out-of-range index error.
        /// </summary>
        public string Preview_Side1_Regmark17
        {
            get { return _Preview_Side1_Regmark[16]; }
            set { }
        }

        /// <summary>
        /// The Left value for mark 17 comes from index 16 of the Left array.
        /// </summary>
        public double Preview_Side1_Regmark17_Left
        {
            get { return _Preview_Side1_Regmark_Left[16]; }
            set { }
        }

        /// <summary>
        /// The Top value for the last mark comes from index 16 of the Top array, completing the
        /// image, Left and Top triple for mark 17.
        /// </summary>
        public double Preview_Side1_Regmark17_Top
        {
            get { return _Preview_Side1_Regmark_Top[16]; }
            set { }
        }
        #endregion
    }
}
