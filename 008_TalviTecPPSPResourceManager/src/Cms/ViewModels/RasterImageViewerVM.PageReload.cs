/*
 * Reloads the raster image viewer for the current page and redraws its preview, register points
 * and navigator. There are two routes. PageReload asks the model to reload the page. GetTrcFile
 * fetches the page's curve file through ResourceProxy and then continues into SetNewPageProperty
 * or the profile lookup. Both routes read curve names before the model's TRC properties are set
 * and hand them to UpdatePointListWithImage after the preview images arrive. They then reset
 * buttons, register points, navigator sizes, rotation, cursor and page commands, close any
 * progress dialog, and only then call the caller's completion callback. The combobox value
 * SelectedColorSettingValue decides which mini finisher data is fetched for the preview.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using System.Windows;
using System.Windows.Media;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// Color Preview画面のプロパティを管理するクラス
    /// </summary>
    public partial class RasterImageViewerVM : PropsDialogViewModel<RasterImageViewerModel>
    {
        /// <summary>
        /// Picks the color adjustment items at point key whose Attribute equals the text
        /// pixel-information string and whose page-adjustment flag is not true. When text user
        /// adjustments do not overwrite, the items must also belong to the model's BuildMemberId.
        /// The result is an empty list when nothing matches.
        /// </summary>
        private List<ColorAdjustmentItemModel> FindBuildJobListForTextChecked(Int32 key)
        {
            List<ColorAdjustmentItemModel> rstList = new List<ColorAdjustmentItemModel>();
            if (_model.IsTextUserAdjustOverwrite)
            {
                // The test IsPageAdjustmentChecked != true leaves out only items whose flag is
                // true, so every other flag value is kept.
                rstList = ColorAdjustmentData.Where(cad => cad.PointNum == key && cad.IsPageAdjustmentChecked != true
                    && ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(cad.Attribute)).ToList();
            }
            else
            {
                // Without overwrite, items from other build members at the same point are excluded
                // even if their attribute matches.
                rstList = ColorAdjustmentData.Where(cad => cad.PointNum == key && cad.IsPageAdjustmentChecked != true
                    && cad.BuildMemberId == _model.BuildMemberId && ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(cad.Attribute)).ToList();
            }
            return rstList;
        }

        /// <summary>
        /// Reloads the page through _model.Reload using the clicked button's name, its start time
        /// and PageNo. On success it fetches previews and rebuilds the view. On failure it rebuilds
        /// the view without fetching previews. In both cases completed receives the overall result.
        /// </summary>
        private void PageReload(Action<bool> completed)
        {
            // ret is captured by the callbacks below and turns false if either the reload or the
            // preview fetch fails.
            bool ret = true;
            _model.Reload(_model.ButtonName, _model.ButtonBeginTime, PageNo, (result) =>
            {
                if (result)
                {
                    // These names are passed to UpdatePointListWithImage only after SetTrcProperty
                    // and the asynchronous preview fetch have run, so the point list is updated
                    // against the names held before those steps.
                    var orgPhotoCurveName = UserAdjustmentPhotoCurveName;  //読み込んだ時点の値を持っておく。
                    var orgTextCurveName = UserAdjustmentTextCurveName;  //読み込んだ時点の値を持っておく。

                    _model.SetTrcProperty();
                    _model.ClearMiniFinisherCompletedTimeList();
                    // ProgressStatus is set to 15 before the preview fetch; GetPreviewImage treats
                    // a value of 2 as a stop and returns false.
                    this.ProgressStatus = 15;

                    GetPreviewImageAsync((resultGetPreview) =>
                    {
                        _model.AddProgressStep();
                        // A failed preview fetch does not skip the rebuild below; it only changes
                        // the result that completed reports.
                        if (!resultGetPreview)
                        {
                            ret = false;
                        }

                        // The rebuild order matters. Magnification is computed from the preview
                        // size, then navigator image and canvas sizes, then the navigator
                        // rectangle. The register margin is set again after the rotation angle is
                        // applied.
                        _model.UpdatePointListWithImage(orgPhotoCurveName, orgTextCurveName);
                        InitRasterImageViewerButtonStatus();
                        _visiblePointDict = SetRegisterPointVisibility();
                        SetRegisterPointProperty(_visiblePointDict);
                        SetNavigatorRegisterMargin();
                        ChangePagePreViewMagnification(this.PagePreViewImageWidth, this.PagePreViewImageHeight);
                        SetNavigatorMagnification(this.PagePreViewImageWidth, this.PagePreViewImageHeight);
                        SetNavigatorImageSize(this.PagePreViewImageWidth, this.PagePreViewImageHeight);
                        SetNavigatorCanvasSize(this.NavigatorImageWidth, this.NavigatorImageHeight);
                        SetNavigatorRectangleSize();
                        SetPreViewImageRotationAngle(false);
                        SetNavigatorRegisterMargin();
                        this.RIVPageCursor = Cursors.Arrow;

                        this.SetPageButtonCommand();

                        // When a progress dialog exists, completed is called only from the close
                        // callback, so the caller never continues while the dialog is still open.
                        // AutoClose is turned on just for the Close call and then turned off
                        // again.
                        if (_model.rivProgressFactory != null)
                        {
                            _model.CloseProgressDialogAsync((sender, e) =>
                            {
                                _model.rivProgressFactory.AutoClose = true;
                                ((Window)_model.rivProgressFactory.DialogView).Close();
                                _model.rivProgressFactory.AutoClose = false;
                                completed(ret);
                            });
                        }
                        else
                        {
                            completed(ret);
                        }
                    });
                }
                else
                {
                    // The reload failed: no preview is fetched and the point list is not updated,
                    // but the same view reset is done so the screen stays usable.
                    ret = false;
                    InitRasterImageViewerButtonStatus();
                    _visiblePointDict = SetRegisterPointVisibility();
                    SetRegisterPointProperty(_visiblePointDict);
                    SetNavigatorRegisterMargin();
                    ChangePagePreViewMagnification(this.PagePreViewImageWidth, this.PagePreViewImageHeight);
                    SetNavigatorMagnification(this.PagePreViewImageWidth, this.PagePreViewImageHeight);
                    SetNavigatorImageSize(this.PagePreViewImageWidth, this.PagePreViewImageHeight);
                    SetNavigatorCanvasSize(this.NavigatorImageWidth, this.NavigatorImageHeight);
                    SetNavigatorRectangleSize();
                    SetPreViewImageRotationAngle(false);
                    SetNavigatorRegisterMargin();
                    this.RIVPageCursor = Cursors.Arrow;

                    this.SetPageButtonCommand();

                    // On this path the dialog is closed directly instead of through
                    // CloseProgressDialogAsync, and completed(false) follows at once.
                    if (_model.rivProgressFactory != null)
                    {
                        _model.rivProgressFactory.AutoClose = true;
                        ((Window)_model.rivProgressFactory.DialogView).Close();
                        _model.rivProgressFactory.AutoClose = false;
                    }
                    completed(ret);
                }
            });
        }


        /// <summary>
        /// Builds a property dictionary describing the current page's curve settings. It then asks
        /// ResourceProxy for the TRC file and branches on the result code. Only the OK result
        /// continues into loading. A stopped page move or an error restores the cursor and page
        /// commands. A missing resource hands control to ShowMessageQuestion.
        /// </summary>
        private void GetTrcFile(Action<bool> completed)
        {
            var TRCInfoDict = new PrintService.PropDict();
            TRCInfoDict.Set("JobId", _model.JobId);
            TRCInfoDict.Set("PageNo", PageNo);
            // The base directory is per client, for example ClientUniqueID "A1" gives
            // "UI/ServiceTemp/A1".
            TRCInfoDict.Set("BaseDir", "UI/ServiceTemp/" + SystemConfiguration.Current.ClientUniqueID);
            // The curve names and apply flags are read from the model's _trcInfoStruct and
            // converted into the string and bool forms the dictionary carries.
            TRCInfoDict.Set("UserAdjustmentPhotoCurveName", _model.ConvertSbyteToString(_model._trcInfoStruct.imgUacRscName));
            TRCInfoDict.Set("UserAdjustmentTextCurveName", _model.ConvertSbyteToString(_model._trcInfoStruct.textUacRscName));
            TRCInfoDict.Set("IsUserAdjustmentPhotoChecked", Convert.ToBoolean(_model._trcInfoStruct.imgUacApply));
            TRCInfoDict.Set("IsUserAdjustmentPhotoAndTextChecked", Convert.ToBoolean(_model._trcInfoStruct.colorImgSettingToText));
            TRCInfoDict.Set("IsUserAdjustmentTextChecked", Convert.ToBoolean(_model._trcInfoStruct.textUacApply));

            // Server sources send the server-side RIV path and a ServerType flag. Local sources
            // send only the local temp folder name, so the request keys differ by source type.
            if (_model.SourceType == RIVSourceType.Server)
            {
                // TrcFile保存パスをPC直下から受け取っている
                TRCInfoDict.Set("ServerPC_BaseDir", RasterImageViewerModel.SERVICE_RIV_PATH);
                // 実行場所がサーバー機であることを示す
                TRCInfoDict.Set("ServerType", true);
            }
            else
            {
                // TrcFile保存パスを一時フォルダから受け取っている
                TRCInfoDict.Set("TempFolderName", RasterImageViewerModel.LOCAL_RIV_PATH);
            }

            // 保存先カールファイル名
            ResourceProxy.GetTrcFile(TRCInfoDict, (getTrcFileResult, TrcFileInfo) =>
              {
                  // 進捗1ステップ進める
                  _model.AddProgressStep();

                  // If the page move has been stopped (status 2) by the time the file arrives, the
                  // result is ignored and completed(false) ends the flow before any loading.
                  if (_model.PageMoveProgressStatus == 2)
                  {
                      this.RIVPageCursor = Cursors.Arrow;
                      this.SetPageButtonCommand();
                      completed(false);
                      return;
                  }

                  // On OK, server sources load the new page directly. Local sources first go
                  // through GetProfileFromFileService, which receives the same dictionary and the
                  // completion callback.
                  if (getTrcFileResult == PrintService.ResourceResult.OK)
                  {
                      // カールが見つかった場合の処理
                      if (_model.SourceType == RIVSourceType.Server)
                      {
                          SetNewPageProperty(completed);
                      }
                      else
                      {
                          GetProfileFromFileService(completed, TRCInfoDict);
                      }
                  }
                  else if (getTrcFileResult == PrintService.ResourceResult.RscNotExist)
                  {
                      // TrcFile取得時、カールが存在しなかった場合の処理
                      TalviTec.PPSP.Foundation.Logger.Error("ChangPageInfo ResourceProxy.GetTrcFile: Error");
                      // When the curve does not exist, completed is not called here;
                      // ShowMessageQuestion takes it along with the returned file info and
                      // finishes the flow.
                      this.ShowMessageQuestion(completed, TrcFileInfo);
                  }
                  else
                  {
                      // カールが見つからない以外のエラーの場合のエラー処理
                      TalviTec.PPSP.Foundation.Logger.Error("ChangPageInfo ResourceProxy.GetTrcFile: Error");
                      // Any other result code restores the cursor and page buttons and reports
                      // failure.
                      this.RIVPageCursor = Cursors.Arrow;
                      this.SetPageButtonCommand();
                      completed(false);
                  }
              });
        }

        /// <summary>
        /// Applies the fetched TRC data to the new page and fetches its preview. It logs the time
        /// since the page button was pressed. When the preview fetch fails, only the cursor and
        /// page commands are restored; the point list and navigator are left as they were.
        /// completed receives the preview result after any progress dialog closes.
        /// </summary>
        private void SetNewPageProperty(Action<bool> completed)
        {
            var orgPhotoCurveName = UserAdjustmentPhotoCurveName;  //読み込んだ時点の値を持っておく。
            var orgTextCurveName = UserAdjustmentTextCurveName;  //読み込んだ時点の値を持っておく。

            _model.SetTrcProperty();
            // The elapsed time is measured from ButtonBeginTime; a click 1.5 seconds earlier logs
            // "1500ms".
            TalviTec.PPSP.Foundation.Logger.Debug("RasterImageViewer When [{0}]Button Is Clicked, And PageNo Is {1} Spend Time: {2}"
                                                   , _model.ButtonName
                                                   , PageNo
                                                   , (DateTime.Now - _model.ButtonBeginTime).TotalMilliseconds.ToString() + "ms");
            _model.ClearMiniFinisherCompletedTimeList();
            this.ProgressStatus = 15;

            GetPreviewImageAsync((resultGetPreview) =>
            {
                _model.AddProgressStep();
                if (!resultGetPreview)
                {
                    this.RIVPageCursor = Cursors.Arrow;
                    this.SetPageButtonCommand();
                }
                else
                {
                    _model.UpdatePointListWithImage(orgPhotoCurveName, orgTextCurveName);

                    InitRasterImageViewerButtonStatus();
                    _visiblePointDict = SetRegisterPointVisibility();
                    SetRegisterPointProperty(_visiblePointDict);
                    SetNavigatorRegisterMargin();
                    ChangePagePreViewMagnification(this.PagePreViewImageWidth, this.PagePreViewImageHeight);
                    SetNavigatorMagnification(this.PagePreViewImageWidth, this.PagePreViewImageHeight);
                    SetNavigatorImageSize(this.PagePreViewImageWidth, this.PagePreViewImageHeight);
                    SetNavigatorCanvasSize(this.NavigatorImageWidth, this.NavigatorImageHeight);
                    SetNavigatorRectangleSize();
                    SetPreViewImageRotationAngle(false);
                    SetNavigatorRegisterMargin();
                    this.RIVPageCursor = Cursors.Arrow;

                    this.SetPageButtonCommand();
                }

                // The dialog is closed on both success and failure, and completed waits for the
                // close callback when there is a dialog.
                if (_model.rivProgressFactory != null)
                {
                    _model.CloseProgressDialogAsync((sender, e) =>
                   {
                       _model.rivProgressFactory.AutoClose = true;
                       ((Window)_model.rivProgressFactory.DialogView).Close();
                       _model.rivProgressFactory.AutoClose = false;
                       completed(resultGetPreview);
                   });
                }
                else
                {
                    completed(resultGetPreview);
                }

            });


        }

        /// <summary>
        /// ColorAdjustmentDataのComboboxの値によってGetPreviewImage
        /// </summary>
        /// <returns></returns>
        private bool GetPreviewImage()
        {
            // Synchronous variant of the preview fetch. After each model call it checks
            // ProgressStatus and returns false as soon as it equals 2, so a stop between the two
            // fetches skips the second one.
            int i = 0;
            // コンボボックスで変更したインデックスの取得
            if (int.TryParse(this.SelectedColorSettingValue, out i))
            {
                // For example, a combobox value of "3" selects case 3; values 1 and 2 run the same
                // two fetches.
                switch (i)
                {
                    case 1:
                        _model.PageMoveGetMiniFinisherData();//ミニフィニッシャーで画像を取得
                        if (this.ProgressStatus == 2)
                        {
                            return false;
                        }

                        _model.PageMoveGetMiniFinisherOrgData(); // 印刷済みデータ取得
                        if (this.ProgressStatus == 2)
                        {
                            return false;
                        }
                        break;
                    case 2:
                        _model.PageMoveGetMiniFinisherData();//ミニフィニッシャーで画像を取得
                        if (this.ProgressStatus == 2)
                        {
                            return false;
                        }
                        _model.PageMoveGetMiniFinisherOrgData(); // 印刷済みデータ取得
                        if (this.ProgressStatus == 2)
                        {
                            return false;
                        }
                        break;
                    case 3:
                        _model.PageMoveGetMiniFinisherData();//ジョブ補正後データを取得
                        if (this.ProgressStatus == 2)
                        {
                            return false;
                        }
                        // In case 3 the printed data is fetched only when CurrentPreView equals
                        // the "unapplied" preview string.
                        if (ApplicationStrings.RasterImageViewer_ShowCurrentPreView_Unapplied.Equals(CurrentPreView))
                        {
                            _model.PageMoveGetMiniFinisherOrgData();  // 印刷済みデータ取得
                            if (this.ProgressStatus == 2)
                            {
                                return false;
                            }
                        }
                        break;
                    default:
                        // 何もしない
                        break;
                }
            }
            // A value that does not parse, or any number other than 1 to 3, fetches nothing and
            // reports true.
            return true;
        }

        /// <summary>
        /// ColorAdjustmentDataのComboboxの値によってGetPreviewImageAsync
        /// </summary>
        /// <returns></returns>
        private void GetPreviewImageAsync(Action<bool> completed)
        {
            // [Before/Current Preview]からImage.pckを取得するためのロジック（マイレイアウト直すまで本ロジック使用）
            if (this.OpeningType == OPENING_DIALOG_TYPE.DEVICELINK_PROFILE_OPENING)
            {
                // Dialogs opened for a device link profile ignore the combobox and build the
                // source image instead, passing its result straight through.
                _model.CreateSourceImage((resultCreateSourceImage) =>
                {
                    completed(resultCreateSourceImage);
                });
                return;
            }

            int i = 0;
            // コンボボックスで変更したインデックスの取得
            if (int.TryParse(this.SelectedColorSettingValue, out i))
            {
                // Each case starts the second fetch only inside the first fetch's callback, so the
                // requests run one after another. completed(true) is reported without inspecting
                // either callback's arguments.
                switch (i)
                {
                    case 1:
                        _model.GetMiniFinisherDataAsync((sender, e) =>
                        {
                            _model.GetMiniFinisherOrgDataAsync((senderOrgData, eOrgData) =>
                            {
                                completed(true);
                            }, true, false);
                        }, true, false, false);
                        break;
                    case 2:
                        _model.GetMiniFinisherDataAsync((sender, e) =>
                        {
                            _model.GetMiniFinisherOrgDataAsync((senderOrgData, eOrgData) =>
                            {
                                completed(true);
                            }, true, false);
                        }, true, false, false);
                        break;
                    case 3:
                        _model.GetMiniFinisherDataAsync((sender, e) =>
                        {
                            // Case 3 mirrors the synchronous version and skips the printed-data
                            // fetch unless the current preview is the unapplied one.
                            if (ApplicationStrings.RasterImageViewer_ShowCurrentPreView_Unapplied.Equals(CurrentPreView))
                            {
                                _model.GetMiniFinisherOrgDataAsync((senderOrgData, eOrgData) =>
                                {
                                    completed(true);
                                }, true, false);
                            }
                            else
                            {
                                completed(true);
                            }
                        }, true, false, false);
                        break;
                    default:
                        // 何もしない
                        completed(true);
                        break;
                }
            }
            else
            {
                // A combobox value that is not a number completes at once with true.
                completed(true);
            }
        }


        /// <summary>
        ///  User Adjustment Photo/Textのチェック部分と連動するプロパティ
        /// </summary>
        private void SetUserAdjustmentChecked()
        {
            // User Adjustment Photoチェック操作
            if ((this.IsUserAdjustmentPhotoChecked == true)
                && String.IsNullOrEmpty(this.UserAdjustmentPhotoCurveName))
            {
                // A photo adjustment cannot stay checked without a photo curve name, so the model
                // flag is cleared and the change is raised for the bound view.
                _model.IsUserAdjustmentPhotoChecked = false;
                this.OnPropertyChanged("IsUserAdjustmentPhotoChecked");
            }

            // User Adjustment Text and Graphicsチェック操作
            if (this.IsUserAdjustmentPhotoAndTextChecked == false
                && this.IsUserAdjustmentTextChecked == true
                && String.IsNullOrEmpty(this.UserAdjustmentTextCurveName))
            {
                // This applies only while the combined photo-and-text option is off; with that
                // option on, the text check is kept even without a text curve name.
                _model.IsUserAdjustmentTextChecked = false;
                this.OnPropertyChanged("IsUserAdjustmentTextChecked");
            }
        }
        /// <summary>
        /// PageNo処理可否
        /// </summary>
        public bool IsPageNoEnabled
        {
            get
            {
                return _isPageNoEnabled;
            }
            set
            {
                // The change notification is raised on every set, even when the value is
                // unchanged.
                _isPageNoEnabled = value;
                this.OnPropertyChanged("IsPageNoEnabled");
            }
        }
        /// <summary>
        /// PageArea処理可否
        /// </summary>
        public bool IsPageAreaEnabled
        {
            get
            {
                return _isPageAreaEnabled;
            }
            set
            {
                // As with IsPageNoEnabled, every assignment notifies the bound view.
                _isPageAreaEnabled = value;
                this.OnPropertyChanged("IsPageAreaEnabled");
            }
        }

    }
}
