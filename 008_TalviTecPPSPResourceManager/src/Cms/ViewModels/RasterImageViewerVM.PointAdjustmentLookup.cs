/*
 * Picks one color-correction entry per registration point from ColorAdjustmentData, writes its
 * curve and profile names back through the model, and drives the asynchronous page-move chain. The
 * selection methods branch first on page correction, then on build jobs, then on the
 * user-correction checkboxes. The update methods use only the first match for a point and call
 * UpdateCorrectedColorInfo only after an edit call succeeds. A page move checks for a per-page
 * data file: if it exists, it runs mini finisher image creation, the output page number request,
 * TRC info, the TRC file and the profile fetch, checking for cancel between steps; if not,
 * PageReload refreshes the model and rebuilds the view. Every cancel or failure path restores the
 * arrow cursor, re-enables the page buttons and invokes completed with false.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Services;
using Messages = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings;
using TalviTec.PPSP.PrintService;
using System;
using System.Text;
using System.Windows.Media.Effects;
using Telerik.Windows.Controls;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    public partial class RasterImageViewerVM : PropsDialogViewModel<RasterImageViewerModel>
    {
        #region ColorAdjustment

        /// <summary>
        /// レジポイント別の色補正一覧データの取得
        /// </summary>
        /// <param name="key">レジポイント番号</param>
        /// <returns>レジポイント番号に紐付く色補正一覧データ</returns>
        private List<ColorAdjustmentItemModel> FindListFromColorDataForPhoto(int key)
        {
            // Every branch replaces this empty list, so the branch order decides the result: page
            // correction wins over build, build wins over the photo-and-text checkbox, and the
            // last branch is plain photo. Example: with IsPageAdjustmentChecked on and PageNo 3,
            // only photo or text entries for this point whose Page string is "3" qualify, whatever
            // the job type.
            List<ColorAdjustmentItemModel> resultCollection = new List<ColorAdjustmentItemModel>();
            //ページ補正のIsChecked判定
            if (IsPageAdjustmentChecked)
            {
                //ページ補正の色補正情報のみ抽出 ※最大1つ
                resultCollection = ColorAdjustmentData.Where(cad => cad.PointNum == key
                                            && cad.Page.Equals(PageNo.ToString())
                                            && (ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo.Equals(cad.Attribute)
                                            || ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(cad.Attribute))).ToList();
            }
            //ビルドの場合 ビルドメンバIDが同一かつ対象属性 ※最大1つ
            else if (_model.JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.BUILD)
            {
                // Build jobs go straight to FindBuildJobListForPhotoChecked, so
                // IsUserAdjustmentPhotoAndTextChecked is not tested here; it is consulted only
                // inside that method's text fallback.
                resultCollection = FindBuildJobListForPhotoChecked(key);
            }
            //ユーザ補正で写真と文字がwクリックされていた場合は、フォトとテキストの両属性が選んでいたら対象
            else if (IsUserAdjustmentPhotoAndTextChecked)
            {
                // Both photo and text entries that are not page corrections qualify here, so the
                // list can hold two items; callers that index [0] get whichever comes first in
                // ColorAdjustmentData.
                resultCollection = ColorAdjustmentData.Where(cad => cad.PointNum == key
                                                            && !cad.IsPageAdjustmentChecked
                                                            && (ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo.Equals(cad.Attribute)
                                                            || ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(cad.Attribute))).ToList();
            }
            //ユーザ補正の場合 ※対象属性 ※最大1つ
            else
            {
                // Plain user correction: only non-page photo entries for this point, with no build
                // member filter.
                resultCollection = ColorAdjustmentData.Where(cad => cad.PointNum == key
                                                             && !cad.IsPageAdjustmentChecked
                                                             && ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo.Equals(cad.Attribute)).ToList();
            }

            // The list may be empty when nothing matches, so callers must check Count before
            // indexing.
            return resultCollection;
        }

        /// <summary>
        /// ビルドジョブの取得（写真）
        /// </summary>
        /// <param name="key">レジポイント番号</param>
        /// <returns></returns>
        private List<ColorAdjustmentItemModel> FindBuildJobListForPhotoChecked(int key)
        {
            // The else branch may replace this empty list twice: first with the photo query, then
            // with the text fallback.
            List<ColorAdjustmentItemModel> resultCollection = new List<ColorAdjustmentItemModel>();

            // IsImageUserAdjustOverwrite drops the BuildMemberId filter by delegating to
            // FindListAfterUserOverwriteForPhoto; otherwise only entries whose BuildMemberId
            // equals this model's qualify.
            if (this._model.IsImageUserAdjustOverwrite)
            {
                //[ユーザー補正上書き]チェックONの場合
                resultCollection = FindListAfterUserOverwriteForPhoto(key);
            }
            else
            {
                //自ビルドメンバーのみ
                resultCollection = ColorAdjustmentData.Where(cad => cad.PointNum == key
                                                             && !cad.IsPageAdjustmentChecked
                                                             && cad.BuildMemberId == _model.BuildMemberId
                                                             && ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo.Equals(cad.Attribute)).ToList();

                // A text entry for the same build member is used only when no photo entry was
                // found and the photo-and-text box is checked; if either condition fails, the
                // photo result stands, possibly empty.
                if (resultCollection.Count == 0  && IsUserAdjustmentPhotoAndTextChecked)
                { 
                     //自ビルドメンバーのみ
                    resultCollection = ColorAdjustmentData.Where(cad => cad.PointNum == key
                                                                 && !cad.IsPageAdjustmentChecked
                                                                 && cad.BuildMemberId == _model.BuildMemberId
                                                                 && ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(cad.Attribute)).ToList();
                }

            }
            // Yields photo entries for this member, the text fallback, or an empty list.
            return resultCollection;
        }

        /// <summary>
        /// [ユーザー補正上書き]チェックONの場合
        /// </summary>
        /// <param name="key">レジポイント番号</param>
        /// <returns></returns>
        private List<ColorAdjustmentItemModel> FindListAfterUserOverwriteForPhoto(int key)
        {
            // Photo entries from any build member take priority, and text entries are looked at
            // only when no photo entry exists.
            List<ColorAdjustmentItemModel> resultCollection = new List<ColorAdjustmentItemModel>();
            // Across all build members, only page correction entries are excluded.
            resultCollection = ColorAdjustmentData.Where(cad => cad.PointNum == key
                                                         && !cad.IsPageAdjustmentChecked
                                                         && ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo.Equals(cad.Attribute)).ToList();
            // The text fallback and the page check below run only for a point with no photo entry.
            if (resultCollection.Count == 0)
            {
                // The text fallback also ignores BuildMemberId, in line with the overwrite
                // setting.
                resultCollection = ColorAdjustmentData.Where(cad => cad.PointNum == key
                             && !cad.IsPageAdjustmentChecked
                             && ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(cad.Attribute)).ToList();

                //カラー画像変換がオンなのか判定
                if (resultCollection.Count > 0)
                {
                    //単ページでもシステムページでもない、カラー画像変換がONの場合
                    if (!String.IsNullOrEmpty(resultCollection[0].Page) && !this._model.GetColorImgSettingToTextFlg(resultCollection[0].Page))
                    {
                        // The whole list is cleared when the first text entry has a Page and
                        // GetColorImgSettingToTextFlg returns false for that page. A text entry
                        // survives only when its Page is null or empty, or when the flag is true.
                        // Example: first text entry on page "5" with the flag false gives an empty
                        // list.
                        resultCollection.Clear();
                    }
                }
            }

            // Returns photo entries, text entries that passed the page flag check, or an empty
            // list.
            return resultCollection;
        }

        /// <summary>
        /// レジポイント別の戻り値設定情報の更新処理（フォト＆文字）
        /// </summary>
        /// <param name="value">チェックボックス情報</param>
        private void UpdatePointInfoForPhotoAndTextChecked(bool value)
        {
            //ミニフィニッシャーデータの準備
            Model.GetMiniFinisherData();

            // GetMiniFinisherData runs once before the loop, not once per point, and the loop
            // visits every key in _registerPointDict.
            foreach (int key in Model._registerPointDict.Keys)
            {
                // レジポイント番号別の色補正情報取得
                List<ColorAdjustmentItemModel> updateData = FindListFromColorDataForPhotoAndText(key);
                // This loop ignores the update result, so a point with no matching entry or a
                // failed edit does not stop later points; the text-only path breaks instead.
                UpdateColorInfoForPhotoAndText(value, key, updateData);
            }
        }

        /// <summary>
        /// レジポイント別の色補正一覧データの取得（フォト＆文字）
        /// </summary>
        /// <param name="key">レジポイント番号</param>
        /// <returns>レジポイント番号に紐付く色補正一覧データ</returns>
        private List<ColorAdjustmentItemModel> FindListFromColorDataForPhotoAndText(int key)
        {
            // Every branch filters on the text attribute only, so the entry returned is the text
            // one, and UpdateColorInfoForPhotoAndText then decides which curve it receives.
            List<ColorAdjustmentItemModel> resultCollection = new List<ColorAdjustmentItemModel>();
            //ページ補正のIsChecked判定
            if (IsPageAdjustmentChecked)
            {
                //ページ補正の色補正情報のみ抽出 ※最大1つ
                resultCollection = ColorAdjustmentData.Where(cad => cad.PointNum == key
                                            && cad.Page.Equals(PageNo.ToString())
                                            && (ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(cad.Attribute)))
                                            .ToList();
            }
            //ビルドの場合 ビルドメンバIDが同一かつ対象属性 ※最大1つ
            else if (_model.JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.BUILD)
            {
                // Shares FindBuildJobListForTextChecked with the text-only path, so both paths
                // pick the same build entry.
                resultCollection = FindBuildJobListForTextChecked(key);
            }
            //ユーザ補正の場合 ※対象属性 ※最大1つ
            else
            {
                // Non-build user correction: any non-page text entry for this point, with no build
                // member filter.
                resultCollection = ColorAdjustmentData.Where(cad => cad.PointNum == key
                                                             && !cad.IsPageAdjustmentChecked
                                                             && (ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(cad.Attribute))).ToList();
            }

            // May be empty, which leaves that point untouched in UpdateColorInfoForPhotoAndText.
            return resultCollection;

        }


        /// <summary>
        /// 色補正情報のモデルの更新（フォト＆文字）
        /// </summary>
        /// <param name="value">チェックボックス情報</param>
        /// <param name="key">レジポイント番号</param>
        /// <param name="updateData">更新対象</param>
        private void UpdateColorInfoForPhotoAndText(bool value, int key, List<ColorAdjustmentItemModel> updateData)
        {
            // Only the first match is edited even when several entries matched, and an empty list
            // skips all model calls for this point.
            if (updateData.Count > 0)
            {
                //トレーニングプロファイル名の更新
                if (value) // フォトと文字がONの場合
                {
                    // With value true, the text entry takes the photo curve name and profile type
                    // 2.
                    updateData[0].UserTrcName = UserAdjustmentPhotoCurveName;
                    updateData[0].ProfileName = Model.GetProfileName(2);
                }
                else
                {
                    // With value false, the text curve name and profile type 1 go back onto the
                    // same entry.
                    updateData[0].UserTrcName = UserAdjustmentTextCurveName;
                    updateData[0].ProfileName = Model.GetProfileName(1);
                }

                // Stays false when the edit call fails, and that blocks UpdateCorrectedColorInfo
                // below.
                bool result = false;
                // Page correction edits only this point's data; page and build jobs share
                // UpdateEditPointDataForAllPoint, called with false as its last argument.
                if (IsPageAdjustmentChecked)
                {
                    //ムダ情報のみ更新
                    result = Model.UpdateEditPointData(key, Model._registerPointDict[key], updateData[0]);
                }
                else
                {
                    //ページとビルドが共通の更新処理とする
                    result = Model.UpdateEditPointDataForAllPoint(key, Model._registerPointDict[key], updateData[0], false);
                }

                // The type passed here matches the profile chosen above: 2 when value is true,
                // 1 when the text curve was restored.
                if (result)
                {
                    //色補正情報更新
                    Model.UpdateCorrectedColorInfo(key, Model._registerPointDict[key], updateData[0], value ? 2 : 1);
                }
            }
        }

        /// <summary>
        /// レジポイント別の戻り値設定情報の更新処理（文字）
        /// </summary>
        private void UpdatePointInfoForTextChecked()
        {
            //ミニフィニッシャーデータの準備
            Model.GetMiniFinisherData();

            // Points are visited in the dictionary's key order, which decides which points are
            // left unchanged when the loop breaks early.
            foreach (int key in Model._registerPointDict.Keys)
            {
                // レジポイント番号別の色補正情報取得
                List<ColorAdjustmentItemModel> updateData = FindListFromColorDataForText(key);
                // Type 1 selects the text profile and is also passed on to
                // UpdateCorrectedColorInfo.
                bool result = UpdateColorInfoForPhotoOrText(key, updateData, 1);
                // UpdateColorInfoForPhotoOrText returns false for an empty list too, so the first
                // point without a text entry, or with a failed edit, ends the loop and later
                // points keep their old data.
                if (!result)
                {
                    //戻り値取得失敗の場合は終了する。
                    break;
                }
            }
        }

        /// <summary>
        /// レジポイント別の色補正一覧データの取得（文字）
        /// </summary>
        /// <param name="key">レジポイント番号</param>
        /// <returns>レジポイント番号に紐付く色補正一覧データ</returns>
        private List<ColorAdjustmentItemModel> FindListFromColorDataForText(int key)
        {
            // The selection is the same as FindListFromColorDataForPhotoAndText: the page text
            // entry, the build lookup or any non-page text entry.
            List<ColorAdjustmentItemModel> resultCollection = new List<ColorAdjustmentItemModel>();
            //ページ補正のIsChecked判定
            if (IsPageAdjustmentChecked)
            {
                //ページ補正の色補正情報のみ抽出 ※最大1つ
                resultCollection = ColorAdjustmentData.Where(cad => cad.PointNum == key
                                            && cad.Page.Equals(PageNo.ToString())
                                            && (ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(cad.Attribute)))
                                            .ToList();
            }
            //ビルドの場合 ビルドメンバIDが同一かつ対象属性 ※最大1つ
            else if (_model.JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.BUILD)
            {
                // Build jobs defer to the overwrite-aware text lookup.
                resultCollection = FindBuildJobListForTextChecked(key);
            }
            //ユーザ補正の場合 ※対象属性 ※最大1つ
            else
            {
                // Non-build user correction ignores BuildMemberId.
                resultCollection = ColorAdjustmentData.Where(cad => cad.PointNum == key
                                                             && !cad.IsPageAdjustmentChecked
                                                             && (ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(cad.Attribute))).ToList();
            }

            // An empty result here stops the loop in UpdatePointInfoForTextChecked.
            return resultCollection;

        }

        /// <summary>
        /// 色補正情報のモデルの更新（フォトまたは文字）
        /// </summary>
        /// <param name="key">レジポイント番号</param>
        /// <param name="updateData">更新対象</param>
        /// <param name="type">文字・写真属性（1：Text、2：Photo）</param>
        /// <returns>返却値</returns>
        private bool UpdateColorInfoForPhotoOrText(int key, List<ColorAdjustmentItemModel> updateData, int type)
        {
            // Stays false when updateData is empty, and callers treat that the same as a failed
            // edit.
            bool result = false;
            // 対象が存在する場合
            if (updateData.Count > 0)
            {
                //トレーニングプロファイル名の更新
                updateData[0].ProfileName = Model.GetProfileName(type);
                // This routing matches UpdateColorInfoForPhotoAndText, but the profile type comes
                // from the caller instead of a checkbox value.
                if (IsPageAdjustmentChecked)
                {
                    //ムダ情報のみ更新
                    result = Model.UpdateEditPointData(key, Model._registerPointDict[key], updateData[0]);
                }
                else
                {
                    //ページとビルドが共通の更新処理とする
                    result = Model.UpdateEditPointDataForAllPoint(key, Model._registerPointDict[key], updateData[0], false);
                }

                // The corrected color info is written only after a successful edit, using the same
                // type that chose the profile.
                if (result)
                {
                    //色補正情報更新
                    Model.UpdateCorrectedColorInfo(key, Model._registerPointDict[key], updateData[0], type);
                }
            }

            // True only when an entry existed and the edit call succeeded.
            return result;
        }
        #endregion
        /// <summary>
        /// ページ送り
        /// </summary>
        /// <param name="completed">処理完了通知デリゲート</param>
        public void ChangPageInfo(Action<bool> completed)
        {
            // A fresh TRC struct on each page move keeps curve names and flags from the previous
            // page from reaching GetTrcFile.
            _model._trcInfoStruct = new XYZ_PAGETRC_INFO_T();
            // Each name buffer is 50 sbytes long, and GetTrcFile later converts both buffers with
            // ConvertSbyteToString.
            _model._trcInfoStruct.imgUacRscName = new sbyte[50];
            _model._trcInfoStruct.textUacRscName = new sbyte[50];

            // The name is JobId, PageNo and a fixed suffix joined by underscores. Example: job 12,
            // page 3 gives "12_3_PAGE.dat".
            StringBuilder filename = new StringBuilder();
            filename.Append(JobId);
            filename.Append("_");
            filename.Append(PageNo);
            filename.Append("_PAGE.dat");
            // If this file exists, the page goes through the mini finisher and service chain; if
            // not, PageReload is used. preparedNumber starts as the viewer page and is replaced by
            // the service's output page number.
            if (_model.AdjudgementCollectPageDataExist(filename.ToString()))
            {
                // ページ番号のカウント
                int preparedNumber = this.PageNo;
                // ミニフィニッシャーのページ移動の可能判定
                if (_model.PageMoveCreateMiniFinisherImage(this.PageNo))
                {
                    // キャンセル処理の確認
                    if (_model.PageMoveProgressStatus == 2)
                    {
                        // マウスカーソルを矢印にする
                        RIVPageCursor = Cursors.Arrow;
                        // ページ送りボタンを有効にする
                        SetPageButtonCommand();
                        // コールバックを呼出し
                        completed.Invoke(false);

                        // The return after completed(false) means no output page number request is
                        // sent once the move was cancelled.
                        return;
                    }

                    // ページ番号取得要求のデータを作成
                    PropDict dict = new PropDict();
                    dict.Set("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);
                    dict.Set("RivPageNo", (uint)preparedNumber);

                    // 出力ページ番号の取得を試みる
                    ResourceProxy.GetRivOutputPageNumber(dict, (PropDict outputDict, ResourceResult _ret) =>
                    {
                        // キャンセル処理の確認
                        if (_model.PageMoveProgressStatus == 2)
                        {
                            // マウスカーソルを矢印にする
                            RIVPageCursor = Cursors.Arrow;
                            // ページ送りボタンを有効にする
                            SetPageButtonCommand();
                            // コールバックを呼出し
                            completed.Invoke(false);

                            // Status is checked again inside the callback because the request
                            // completes asynchronously and cancellation may have been set
                            // meanwhile.
                            return;
                        }
                        // 取得ができた場合
                        if (_ret.Equals(ResourceResult.OK))
                        {
                            // ページ番号カウントの引継ぎ
                            preparedNumber = (int)outputDict.Get<uint>("OutputPageNo");

                            //TRCファイル情報の取得
                            bool ret = _model.PageMoveGetTrcInfoData(preparedNumber);
                            // キャンセル処理の確認
                            if (_model.PageMoveProgressStatus == 2)
                            {
                                // マウスカーソルを矢印にする
                                RIVPageCursor = Cursors.Arrow;
                                // ページ送りボタンを有効にする
                                SetPageButtonCommand();
                                // コールバックを呼出し
                                completed.Invoke(false);

                                // A cancel during PageMoveGetTrcInfoData stops the chain before
                                // any TRC file request is sent.
                                return;
                            }
                            // 取得ができた場合
                            if (ret)
                            {
                                // TRCファイルの取得
                                GetTrcFile(completed);
                            }
                            // 取得ができなかった場合
                            else
                            {
                                // マウスカーソルを矢印にする
                                RIVPageCursor = Cursors.Arrow;
                                // ページ送りボタンを有効にする
                                SetPageButtonCommand();
                                // コールバックを呼出し
                                completed.Invoke(false);
                            }
                        }
                        else
                        {
                            // This is the only failure branch here that closes the progress window
                            // and shows an error message; the other failure paths only reset the
                            // cursor and buttons.
                            Logger.Error("GetRivOutputPageNumber Result Error");
                            // ページ送り進行状態画面を閉じる
                            if (_model.rivProgressFactory != null)
                            {
                                ((Window)_model.rivProgressFactory.DialogView).Close();
                            }

                            // エラーメッセージの表示
                            AsyncMessage.ShowErrorMessage(null, "RIV_getOutputPageNumber_failed");

                            // マウスカーソルを矢印にする
                            RIVPageCursor = Cursors.Arrow;
                            // ページ送りボタンを有効にする
                            SetPageButtonCommand();
                            // コールバックを呼出し
                            completed.Invoke(false);
                        }
                    });
                }
                else
                {
                    // Image creation failed, so no output page request is sent and the caller gets
                    // false at once.
                    Logger.Error("CreateMiniFinisherImage: Error");
                    // マウスカーソルを矢印にする
                    RIVPageCursor = Cursors.Arrow;
                    // ページ送りボタンを有効にする
                    SetPageButtonCommand();
                    // コールバックを呼出し
                    completed.Invoke(false);
                }
            }
            else
            {
                // Without the per-page file, the move only reloads page-specific model data and
                // rebuilds the view.
                PageReload(completed);
            }
        }
    }
}
