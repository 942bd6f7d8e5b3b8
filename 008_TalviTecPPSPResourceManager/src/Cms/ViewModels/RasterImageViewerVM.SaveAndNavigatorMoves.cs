/*
 * Backs the page preview dialog used for colour adjustment. Its properties forward to the model
 * and refresh command availability. Turning off combined photo-and-text adjustment can ask the
 * user to fall back to default curves when the text curve file is not found. Saving is a chain of
 * asynchronous callbacks: the page TRC is saved with minifinisher data, the per-page adjustment
 * state is checked, page TRC data may be saved, and then the job option and job properties are
 * saved, each step passing its result to the next. The navigator helpers turn preview scroll
 * offsets and registered point positions into navigator coordinates, with the horizontal and
 * vertical extents swapped at 90 and 270 degrees.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;
using System.Windows.Media;
using System.IO.IsolatedStorage;
using Messages = TalviTec.PPSP.Foundation.Resources.Messages;
using Telerik.Windows.Controls;


namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// RasterImageViewer画面の ViewModel を実現するクラス
    /// </summary>
    public partial class RasterImageViewerVM : PropsDialogViewModel<RasterImageViewerModel>
    {
        public bool IsPageAdjustmentChecked
        {
            get
            {
                return Model.IsPageAdjustmentChecked;
            }
            set
            {
                // When the option is turned on, SetUserAdjustmentChecked runs while the model
                // still holds the old value. The command refresh runs after the model is updated,
                // so it reads the new value.
                if (value)
                {
                    SetUserAdjustmentChecked();
                }
                Model.IsPageAdjustmentChecked = value;
                SetColorAdjustCommandsSelectable();
            }
        }

        public string UserAdjustmentPhotoCurveName
        {
            get
            {
                // A getter with a side effect: the first read after the changed flag is set clears
                // the flag and makes the photo edit command re-query CanExecute. Later reads just
                // return the name.
                if (IsUserAdjustmentPhotoCurveNameChanged)
                {
                    IsUserAdjustmentPhotoCurveNameChanged = false;
                    _photoEditCmd.RaiseCanExecuteChanged();
                }
                return _model.UserAdjustmentPhotoCurveName;
            }
            set
            {
                _model.UserAdjustmentPhotoCurveName = value;
                OnPropertyChanged("UserAdjustmentPhotoCurveName");
            }
        }
        public string UserAdjustmentTextCurveName
        {
            get
            {
                // Same pattern as the photo curve name, but it refreshes the text edit command.
                if (IsUserAdjustmentTextCurveNameChanged)
                {
                    IsUserAdjustmentTextCurveNameChanged = false;
                    _textEditCmd.RaiseCanExecuteChanged();
                }
                return _model.UserAdjustmentTextCurveName;
            }
            set
            {
                _model.UserAdjustmentTextCurveName = value;
                OnPropertyChanged("UserAdjustmentTextCurveName");
            }
        }
        /// <summary>
        /// プレビューイメージ幅の取得。
        /// </summary>
        public double PagePreViewImageWidth
        {
            get
            {
                return _model.PagePreViewImageWidth;
            }
        }

        /// <summary>
        /// プレビューイメージ高さの取得。
        /// </summary>
        public double PagePreViewImageHeight
        {
            get
            {
                return _model.PagePreViewImageHeight;
            }
        }

        /// <summary>
        /// プレビューイメージの取得。
        /// </summary>
        public BitmapSource PagePreViewImage
        {
            get
            {
                return _model.PagePreViewImage;
            }
        }

        /// <summary>
        /// カーソルアイコンを取得・設定する。
        /// </summary>
        public Cursor RIVPageCursor
        {
            get
            {
                return Model.RIVPageCursor;
            }
            set
            {
                Model.RIVPageCursor = value;
            }
        }
        public BitmapScalingMode PreviewScalingMode
        {
            get
            {
                return _previewScalingMode;
            }

            set
            {
                // The field is stored and change is notified here, unlike the preview image
                // properties above, which are read-only pass-throughs with no notification.
                _previewScalingMode = value;
                OnPropertyChanged("PreviewScalingMode");
            }
        }
        public PointNumTreeCommand PointNumTreeCmd
        {
            get
            {
                // The command is created on first access and the same instance is returned
                // afterwards. The other command properties below follow the same pattern.
                return _pointNumTreeCmd ?? (_pointNumTreeCmd = new PointNumTreeCommand());
            }
        }
        public PointNumCommand PointNumCmd
        {
            get
            {
                return _pointNumCmd ?? (_pointNumCmd = new PointNumCommand());
            }
        }
        public DeletePointCommand DeletePointCmd
        {
            get
            {
                return _deletePointCmd ?? (_deletePointCmd = new DeletePointCommand());
            }
        }
        /// <summary>
        /// 手動調整目標色登録
        /// </summary>
        public RegistPointCommand RegistPointCmd
        {
            get
            {
                return _registPointCmd ?? (_registPointCmd = new RegistPointCommand());
            }
        }

        private void InitMagnificationSelectionDict()
        {
            // A new dictionary replaces any earlier one, so calling this again rebuilds the map.
            // Add throws on a duplicate key, so each enum value may appear once. It maps each
            // magnification choice to its combo box display string.
            _magnificationSelectionDict = new Dictionary<MagnificationEnum,string>();
            _magnificationSelectionDict.Add(MagnificationEnum.PERCENT_1, Messages.ComboStrings.RasterImageViewerMagnification_1);
            _magnificationSelectionDict.Add(MagnificationEnum.PERCENT_2, Messages.ComboStrings.RasterImageViewerMagnification_2);
            _magnificationSelectionDict.Add(MagnificationEnum.PERCENT_3, Messages.ComboStrings.RasterImageViewerMagnification_3);
            _magnificationSelectionDict.Add(MagnificationEnum.PERCENT_4, Messages.ComboStrings.RasterImageViewerMagnification_4);
            _magnificationSelectionDict.Add(MagnificationEnum.PERCENT_5, Messages.ComboStrings.RasterImageViewerMagnification_5);
            _magnificationSelectionDict.Add(MagnificationEnum.PERCENT_6_25, Messages.ComboStrings.RasterImageViewerMagnification_6_25);
            _magnificationSelectionDict.Add(MagnificationEnum.PERCENT_12_5, Messages.ComboStrings.RasterImageViewerMagnification_12_5);
            _magnificationSelectionDict.Add(MagnificationEnum.PERCENT_25, Messages.ComboStrings.RasterImageViewerMagnification_25);
            _magnificationSelectionDict.Add(MagnificationEnum.PERCENT_50, Messages.ComboStrings.RasterImageViewerMagnification_50);
            _magnificationSelectionDict.Add(MagnificationEnum.PERCENT_75, Messages.ComboStrings.RasterImageViewerMagnification_75);
            _magnificationSelectionDict.Add(MagnificationEnum.PERCENT_100, Messages.ComboStrings.RasterImageViewerMagnification_100);
            _magnificationSelectionDict.Add(MagnificationEnum.PERCENT_150, Messages.ComboStrings.RasterImageViewerMagnification_150);
            _magnificationSelectionDict.Add(MagnificationEnum.PERCENT_200, Messages.ComboStrings.RasterImageViewerMagnification_200);
            _magnificationSelectionDict.Add(MagnificationEnum.PERCENT_400, Messages.ComboStrings.RasterImageViewerMagnification_400);
            _magnificationSelectionDict.Add(MagnificationEnum.PERCENT_800, Messages.ComboStrings.RasterImageViewerMagnification_800);
            _magnificationSelectionDict.Add(MagnificationEnum.PERCENT_1600, Messages.ComboStrings.RasterImageViewerMagnification_1600);
            _magnificationSelectionDict.Add(MagnificationEnum.FIT_TO_WINDOW, Messages.ComboStrings.RasterImageViewerMagnification_Fit_To_Window);
        }

        private void InitPreViewImageRotationAngleDict()
        {
            // Maps each rotation choice to its angle in degrees. ImageRotationAngle is compared
            // against these degree values elsewhere in this class.
            _rotationAngleDict = new Dictionary<RotationAngleEnum, int>();
            _rotationAngleDict.Add(RotationAngleEnum.ROTATIONANGLE_DEG0, 0);
            _rotationAngleDict.Add(RotationAngleEnum.ROTATIONANGLE_DEG90, 90);
            _rotationAngleDict.Add(RotationAngleEnum.ROTATIONANGLE_DEG180, 180);
            _rotationAngleDict.Add(RotationAngleEnum.ROTATIONANGLE_DEG270, 270);
        }
        /// <summary>
        /// 媒体つまり問題の対応方案を採用した場合、カラー調整保存処理
        /// </summary>
        /// <param name="completed"></param>
        private void SaveRasterImage(Action<RIV_STATUS> completed)
        {
            // The wait cursor is set first. Each terminal path of the chain resets it to Arrow,
            // either here or in SaveJob, SavePageTRCInfo or SaveJobProps.
            RIVPageCursor = Cursors.Wait;
            // Step one saves the TRC info for the current page together with the minifinisher
            // data. A failure ends the chain with RIV_END_ERROR.
            _model.SaveTrcInfoWithMinifinisher(PageNo, delegate (bool ret)
            {
                if (ret == false)
                {
                    RIVPageCursor = Cursors.Arrow;
                    Logger.Error("Save TRC Info Property Is Failed: JobId={0}, PageNo={1}.",
                        JobId, PageNo);
                    // The caller is notified before the error dialog is shown.
                    completed(RIV_STATUS.RIV_END_ERROR);
                    AsyncMessage.ShowErrorMessage(null, "RasterImageViewer_Save_Fail");
                    return ;
                }
                else
                {
                    // Step two loads the per-page adjustment state. The result chooses between
                    // saving the page TRC followed by the job, or saving only the job.
                    _model.GetAdjustPerPage(delegate(bool complete)
                    {
                        if (complete)
                        {
                            if (_model.IsAdjustPerPageCheck())
                            {
                                // per page instance table have data
                                if (_model._orgColorAdjustDic.Count > 0)
                                {
                                    // Per-page adjustment is on and original colour adjustment
                                    // data exists, so the page TRC is written before the job
                                    // settings.
                                    SavePageTRCInfo(delegate(bool saveComplete)
                                    {
                                        if (saveComplete)
                                        {
                                            SaveJob(delegate(RasterImageViewerModel.ChangeOptionResult result)
                                            {
                                                // In this branch both OPTION_CHANGED and
                                                // OPTION_UNCHANGED map to RIV_END_CHANGE. The caller
                                                // sees a change whenever page TRC data was saved,
                                                // even if the job options were unchanged.
                                                if (result == RasterImageViewerModel.ChangeOptionResult.OPTION_CHANGED
                                                    || result == RasterImageViewerModel.ChangeOptionResult.OPTION_UNCHANGED)
                                                {
                                                    completed(RIV_STATUS.RIV_END_CHANGE);
                                                    return;
                                                }
                                                else
                                                {
                                                    completed(RIV_STATUS.RIV_END_ERROR);
                                                    return;
                                                }
                                            });
                                        }
                                        else
                                        {
                                            completed(RIV_STATUS.RIV_END_ERROR);
                                            return;
                                        }
                                    });
                                }
                                else // per page instance table no data
                                {
                                    // No per-page data, so only the job is saved. Here
                                    // OPTION_UNCHANGED maps to RIV_END_UNCHANGE, and any error
                                    // result maps to RIV_END_ERROR.
                                    SaveJob(delegate(RasterImageViewerModel.ChangeOptionResult result)
                                    {
                                        if (result == RasterImageViewerModel.ChangeOptionResult.OPTION_CHANGED)
                                        {
                                            completed(RIV_STATUS.RIV_END_CHANGE);
                                            return;
                                        }
                                        else if (result == RasterImageViewerModel.ChangeOptionResult.OPTION_UNCHANGED)
                                        {
                                            completed(RIV_STATUS.RIV_END_UNCHANGE);
                                            return;
                                        }
                                        else
                                        {
                                            completed(RIV_STATUS.RIV_END_ERROR);
                                            return;
                                        }
                                    });
                                }
                            }
                            else
                            {
                                // Per-page adjustment is off. The result mapping is the same as in
                                // the branch with no per-page data.
                                SaveJob(delegate(RasterImageViewerModel.ChangeOptionResult result)
                                {
                                    if (result == RasterImageViewerModel.ChangeOptionResult.OPTION_CHANGED)
                                    {
                                        completed(RIV_STATUS.RIV_END_CHANGE);
                                        return;
                                    }
                                    else if (result == RasterImageViewerModel.ChangeOptionResult.OPTION_UNCHANGED)
                                    {
                                        completed(RIV_STATUS.RIV_END_UNCHANGE);
                                        return;
                                    }
                                    else
                                    {
                                        completed(RIV_STATUS.RIV_END_ERROR);
                                        return;
                                    }
                                });
                            }
                        }
                        else
                        {
                            RIVPageCursor = Cursors.Arrow;
                            Logger.Error("Get Adjust Per Page Is Failed: JobId={0}, PageNo={1}.",
                                JobId, PageNo);
                            completed(RIV_STATUS.RIV_END_ERROR);
                            AsyncMessage.ShowErrorMessage(null, "RasterImageViewer_Save_Fail");
                            return;
                        }
                    });
                }
            });
        }

        /// <summary>
        /// 媒体つまり問題の対応方案を採用した場合、ジョブプロパティセット処理
        /// </summary>
        /// <param name="completed"></param>
        private void SaveJob(Action<RasterImageViewerModel.ChangeOptionResult> completed)
        {
            // AdjustChangeOption decides whether the job options differ. Only OPTION_CHANGED goes
            // on to write the job properties; every other result returns without a write.
            Model.AdjustChangeOption(delegate(RasterImageViewerModel.ChangeOptionResult changedResult)
            {
                if (changedResult == RasterImageViewerModel.ChangeOptionResult.OPTION_CHANGED)
                {
                    // SaveJobProps resets the cursor on every outcome, so this branch does not
                    // reset it. A successful write reports OPTION_CHANGED.
                    SaveJobProps(delegate(bool complete)
                    {
                        if (complete)
                        {
                            completed(RasterImageViewerModel.ChangeOptionResult.OPTION_CHANGED);
                            return;
                        }
                        else
                        {
                            // A failed property write is reported as SERVICE_ERRO, so the caller
                            // treats it as an error. SaveJobProps has already logged the failure
                            // and, for some results, shown a dialog.
                            completed(RasterImageViewerModel.ChangeOptionResult.SERVICE_ERRO);
                            return;
                        }
                    });
                }
                else if (changedResult == RasterImageViewerModel.ChangeOptionResult.SERVICE_ERRO)
                {
                    // A service error resets the cursor and logs. It passes SERVICE_ERRO through
                    // to the caller before the save-fail dialog is shown, so SaveRasterImage maps
                    // it to RIV_END_ERROR.
                    RIVPageCursor = Cursors.Arrow;
                    Logger.Error("Get ChangeOption Is Failed.");
                    completed(changedResult);
                    AsyncMessage.ShowErrorMessage(null, "RasterImageViewer_Save_Fail");
                    return;
                }
                else if (changedResult == RasterImageViewerModel.ChangeOptionResult.MINIFINISHERERROR)
                {
                    // simple fault log
                    RIVPageCursor = Cursors.Arrow;
                    // A minifinisher error is logged and passed through without a dialog.
                    Logger.Error("Minifinisher error.");
                    completed(changedResult);
                    return;
                }
                else
                {
                    // Any other result means nothing needs saving. It is reported as
                    // OPTION_UNCHANGED after the cursor is reset.
                    RIVPageCursor = Cursors.Arrow;
                    completed(RasterImageViewerModel.ChangeOptionResult.OPTION_UNCHANGED);
                    return;
                }
            });
        }

        private void SavePageTRCInfo(Action<bool> completed)
        {
            // Converts the model's file-save result to a bool. On success the cursor is left as
            // Wait, because the following SaveJob call resets it.
            Model.SaveTrcInfo(delegate(SaveTrcFileResult saveTrcInfoResult, string FullName)
            {
                if (saveTrcInfoResult == SaveTrcFileResult.SAVE_RESULT_SUCCESS)
                {
                    completed(true);
                    return ;
                }
                else if (saveTrcInfoResult == SaveTrcFileResult.SAVE_RESULT_UACCESSEXCEPTION)
                {
                    // Both exception results show a dialog naming the file path the model reports
                    // as FullName.
                    RIVPageCursor = Cursors.Arrow;
                    completed(false);
                    AsyncMessage.ShowErrorMessage(null, "common_file_unauthorizedAccess", FullName);
                    return;
                }
                else if (saveTrcInfoResult == SaveTrcFileResult.SAVE_RESULT_EXCEPTION)
                {
                    RIVPageCursor = Cursors.Arrow;
                    completed(false);
                    AsyncMessage.ShowErrorMessage(null, "common_file_generalException", FullName);
                    return;
                }
                else if (saveTrcInfoResult == SaveTrcFileResult.SAVE_RESULT_ERRO)
                {
                    // SAVE_RESULT_ERRO logs and shows the general save-fail dialog.
                    RIVPageCursor = Cursors.Arrow;
                    Logger.Error("Save Job TRC Info Is Failed.");
                    completed(false);
                    AsyncMessage.ShowErrorMessage(null, "RasterImageViewer_Save_Fail");
                    return;
                }
                else
                {
                    // simple error log
                    RIVPageCursor = Cursors.Arrow;
                    // Any result not listed above is only logged, and no dialog is shown.
                    Logger.Error("Save Job TRC Info Is Failed.");
                    completed(false);
                    return;
                }
            });
        }

        private void SaveJobProps(Action<bool> completed)
        {
            // Every outcome resets the cursor, which ends the wait state for the save chain.
            Model.SaveJobProps(delegate(JobPropServiceResult setJobPropsResult)
            {
                if (setJobPropsResult == JobPropServiceResult.Error)
                {
                    RIVPageCursor = Cursors.Arrow;
                    // ERROR logs without a dialog. Only unrecognised results below also show the
                    // save-fail dialog.
                    Logger.Error("Save Job Property Is Failed.");
                    completed(false);
                    return;
                }
                else if (setJobPropsResult == JobPropServiceResult.OK)
                {
                    RIVPageCursor = Cursors.Arrow;
                    completed(true);
                    return;
                }
                else
                {
                    RIVPageCursor = Cursors.Arrow;
                    Logger.Error("Save Job Property Is Failed.");
                    completed(false);
                    AsyncMessage.ShowErrorMessage(null, "RasterImageViewer_Save_Fail");
                    return;
                }
            });
        }
        private void SetNavigatroRectangleMoveXDistance(bool isMagnificationChanged = false)
        {

            double magnification = 0;
            // The ratio scales preview scroll offsets into navigator coordinates. Example: a
            // 200-wide navigator image over a 1000-wide preview view gives 0.2, so a horizontal
            // offset of 300 puts the rectangle at 60.
            magnification = NavigatorImageWidth / PagePreViewImageViewWidth;
            switch (ImageRotationAngle)
            {
                case 0:
                case 180:
                    //首先判断水平方向是否到左边界
                    if (PreViewImageHorizontalOffset * magnification <= 0)
                    {
                        // At or left of the start, the rectangle is set to a small negative value
                        // rather than exactly 0.
                        NavigatorRectangleMoveX = -0.001;
                    }
                    else if (PreViewImageHorizontalOffset * magnification >= NavigatorImageWidth - NavigatorViewWidth)
                    {
                        // Past the right bound, for example an image 200 wide with a view 50 wide
                        // gives a bound of 150. The rectangle is pulled back only if it
                        // overshoots: a MoveX of 170 gives 170 + 50 > 200, so it is set to 150.
                        // Otherwise it stays where it is.
                        if (NavigatorRectangleMoveX + NavigatorViewWidth > NavigatorImageWidth)
                        {
                            NavigatorRectangleMoveX = NavigatorImageWidth - NavigatorViewWidth;
                        }
                    }
                    else
                    {
                        // After a magnification change the rectangle is not moved to the scaled
                        // offset, so an offset scaled with the old ratio is not applied.
                        if (!isMagnificationChanged)
                        {
                            NavigatorRectangleMoveX = PreViewImageHorizontalOffset * magnification;
                        }
                    }
                    break;
                case 90:
                case 270:
                    // At 90 and 270 degrees the navigator's horizontal extent is
                    // NavigatorImageHeight. The bounds use it in place of the width, while the
                    // ratio is still taken from the width.
                    if (PreViewImageHorizontalOffset * magnification <= 0)
                    {
                        NavigatorRectangleMoveX = -0.001;
                    }
                    else if (PreViewImageHorizontalOffset * magnification >= NavigatorImageHeight - NavigatorViewWidth)
                    {
                        if (NavigatorRectangleMoveX + NavigatorViewWidth > NavigatorImageHeight)
                        {
                            NavigatorRectangleMoveX = NavigatorImageHeight - NavigatorViewWidth;
                        }
                    }
                    else
                    {
                        if (!isMagnificationChanged)
                        {
                            NavigatorRectangleMoveX = PreViewImageHorizontalOffset * magnification;
                        }
                    }
                    break;
            }
        }
        private void SetNavigatroRectangleMoveYDistance(bool isMagnificationChanged = false)
        {
            double magnification = 0;
            // The vertical ratio is NavigatorImageHeight over the preview view height. Example:
            // 150 over 750 gives 0.2, so an offset of 100 maps to 20.
            magnification = NavigatorImageHeight / PagePreViewImageViewHeight;
            switch (ImageRotationAngle)
            {
                case 0:
                case 180:
                    if (PreViewImageVerticalOffset * magnification <= 0)
                    {
                        // Unlike the X case, the top edge is set to exactly 0.
                        NavigatorRectangleMoveY = 0;
                    }
                    else if (PreViewImageVerticalOffset * magnification >= NavigatorImageHeight - NavigatorViewHeight)
                    {
                        // Same clamp as for X: with an image 150 high and a view 40 high, a MoveY
                        // of 120 gives 160 > 150, so it is set to 110.
                        if (NavigatorRectangleMoveY + NavigatorViewHeight > NavigatorImageHeight)
                        {
                            NavigatorRectangleMoveY = NavigatorImageHeight - NavigatorViewHeight;
                        }

                    }
                    else
                    {
                        if (!isMagnificationChanged)
                        {
                            NavigatorRectangleMoveY = PreViewImageVerticalOffset * magnification;
                        }
                    }
                    break;
                case 90:
                case 270:
                    // At 90 and 270 degrees the vertical extent is NavigatorImageWidth, so the
                    // bounds swap as they do in the X method.
                    if (PreViewImageVerticalOffset * magnification <= 0)
                    {
                        NavigatorRectangleMoveY = 0;
                    }
                    else if (PreViewImageVerticalOffset * magnification >= NavigatorImageWidth - NavigatorViewHeight)
                    {
                        if (NavigatorRectangleMoveY + NavigatorViewHeight > NavigatorImageWidth)
                        {
                            NavigatorRectangleMoveY = NavigatorImageWidth - NavigatorViewHeight;
                        }

                    }
                    else
                    {
                        if (!isMagnificationChanged)
                        {
                            NavigatorRectangleMoveY = PreViewImageVerticalOffset * magnification;
                        }
                    }
                    break;

            }
        }
        private Thickness GetNavigatorRegisterMargin(Point registerPoint)
        {
            // Any angle other than 0, 90, 180 or 270 leaves the margin at all zeros.
            Thickness margin = new Thickness();
            switch (ImageRotationAngle)
            {
                case 0:
                    // Page coordinates are divided by NavigatorImageMagnification to get navigator
                    // coordinates, and half the marker size is subtracted to centre the marker.
                    // Example: magnification 10, point (400, 300) and a 10×10 marker give Left 35
                    // and Top 25.
                    margin.Left = registerPoint.X / NavigatorImageMagnification - NavigatorPointWidth / 2;
                    margin.Top = registerPoint.Y / NavigatorImageMagnification - NavigatorPointHeight / 2;
                    break;
                case 90:
                    // At 90 degrees, page Y becomes the distance from the right edge and page X
                    // becomes Top. With NavigatorImageHeight at 150, the example point gives Left
                    // 150 - 30 - 5 = 115 and Top 40 - 5 = 35.
                    margin.Left = NavigatorImageHeight - registerPoint.Y / NavigatorImageMagnification - NavigatorPointWidth / 2;
                    margin.Top = registerPoint.X / NavigatorImageMagnification - NavigatorPointHeight / 2;
                    break;
                case 180:
                    // At 180 degrees both axes are mirrored. With the navigator image at 200×150,
                    // the example point gives Left 200 - 40 - 5 = 155 and Top 150 - 30 - 5 = 115.
                    margin.Left = NavigatorImageWidth - registerPoint.X / NavigatorImageMagnification - NavigatorPointWidth / 2;
                    margin.Top = NavigatorImageHeight - registerPoint.Y / NavigatorImageMagnification - NavigatorPointHeight / 2;
                    break;
                case 270:
                    // At 270 degrees, page Y becomes Left and page X is measured up from the
                    // bottom using NavigatorImageWidth. This is the 90-degree mapping turned the
                    // other way.
                    margin.Left = registerPoint.Y / NavigatorImageMagnification - NavigatorPointWidth / 2;
                    margin.Top = NavigatorImageWidth - registerPoint.X / NavigatorImageMagnification - NavigatorPointHeight / 2;
                    break;
            }
            return margin;
        }
        private void SetNavigatroRectangleMoveDistance(bool isMagnificationChanged = false)
        {
            // X is updated before Y, and both use the same flag. Each axis reads only its own
            // offset and bounds, so the order does not change the result.
            SetNavigatroRectangleMoveXDistance(isMagnificationChanged);
            SetNavigatroRectangleMoveYDistance(isMagnificationChanged);
        }
        #region page level operation method
        /// <summary>
        /// Upadtae photo Point infomation
        /// </summary>
        private void UpdatePointInfoForPhotoChecked()
        {
            // Without minifinisher data nothing is updated, and the registered points keep their
            // current colour info.
            if (Model.GetMiniFinisherData() == false)
            {
                return;
            }

            bool ret = false;
            foreach (int pointNum in Model._registerPointDict.Keys)
            {
                // For each registered point number, the photo adjustment entries for that point
                // are looked up and passed in with 0 as the last argument.
                List<ColorAdjustmentItemModel> adjustDataList = FindListFromColorDataForPhoto(pointNum);

                ret = UpdateColorInfoForPhotoOrText(pointNum, adjustDataList, 0);
                // The loop stops at the first point that fails to update, so points after it keep
                // their previous colour info.
                if (ret == false)
                {
                    break;
                }
            }
        }
        #endregion
    }
}
