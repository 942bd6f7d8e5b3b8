/*
 * Pages through a print job's rasterised pages, zooms the preview, maps mouse positions on the
 * possibly rotated canvas back to preview-image pixels, and fills the per-colour density list
 * before and after adjustment. A page move runs as a chain of asynchronous callbacks:
 * CheckUserAdjust checks the user adjustment, saves colour adjustment and curve data, moves PageNo
 * and calls ChangPageInfo. GetProfileFromFileService downloads and unzips a colour profile.
 * ShowMessageQuestion asks the user what to do when a curve is missing. Every step that succeeds
 * refreshes model data and the preview and navigator layout in a fixed order. Every step that
 * aborts puts the previous page back, resets the cursor to Arrow and re-evaluates the page buttons
 * through SetPageButtonCommand. Pixel-type text and colour densities are filtered by the Photo and
 * Text check boxes, and each density is shown as a percentage of 255.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Windows;
using System.Windows.Input;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Services;
using System.Windows.Media.Imaging;
using System.Windows.Controls;
using System.Windows.Media;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// RasterImageViewerVM
    /// </summary>
    public partial class RasterImageViewerVM : PropsDialogViewModel<RasterImageViewerModel>
    {
        #region Properties
        #region Command
        /// <summary>
        /// FirstPageCmd
        /// </summary>
        public FirstPageCommand FirstPageCmd
        {
            // Creates the command on first read and caches it in the backing field.
            // SetPageButtonCommand uses the four backing fields directly, so it relies on these
            // getters having been read first.
            get { return _firstPageCmd = _firstPageCmd ?? new FirstPageCommand(); }
        }
        /// <summary>
        /// PreviousPageCmd
        /// </summary>
        public PreviousPageCommand PreviousPageCmd
        {
            get { return _previousPageCmd = _previousPageCmd ?? new PreviousPageCommand(); }
        }
        /// <summary>
        /// FollowingPageCmd
        /// </summary>
        public FollowingPageCommand FollowingPageCmd
        {
            get { return _followingPageCmd = _followingPageCmd ?? new FollowingPageCommand(); }
        }
        /// <summary>
        /// LastPageCmd
        /// </summary>
        public LastPageCommand LastPageCmd
        {
            get { return _lastPageCmd = _lastPageCmd ?? new LastPageCommand(); }
        }
        #endregion


        /// <summary>
        /// 印刷ビルドID
        /// </summary>
        /// <remarks>TFS 対応（MotoNo: 0237、0240）CMSView連携</remarks>
        public uint BuildMemberId
        {
            // Passes straight through to the model and raises no change notification.
            get { return _model.BuildMemberId; }
            set { _model.BuildMemberId = value; }
        }

        /// <summary>
        /// PageNo
        /// </summary>
        public int PageNo
        {
            get { return _model.PageNo; }
            // No range check is made here, so callers such as SetPageNumber must keep the value
            // between 1 and PageCount. No change notification is raised.
            set
            {
                _model.PageNo = value;
                // Keeps the model's current build job member in step with the page just set, so it
                // runs on every assignment, including rollbacks to the previous page.
                _model.SetCurrentBuildJobMemberId();  //TFS 対応 2016-06-28 CMSView連携 ウォーターマーク・オーバーレイ適用状態
            }
        }
        //--------TFS 対応 2018-07-07 添付プロブレム End--------//

        /// <summary>
        /// PageCount
        /// </summary>
        public int PageCount
        {
            // Read-only count from the model. The LastPage branch of SetPageNumber jumps to this
            // value.
            get { return _model.PageCount; }
        }

        /// <summary>
        /// PageRangeMode
        /// </summary>
        public int PageRangeMode
        {
            get { return _model.PageRangeMode; }
            set { _model.PageRangeMode = value; }
        }


        /// <summary>
        /// PagePreviewOrginalImage
        /// </summary>
        public BitmapSource PagePreviewOrginalImage
        {
            get { return _model.PagePreviewOrginalImage; }
        }
        /// <summary>
        /// ShowMessageQuestion
        /// </summary>
        /// <param name="completed"> 処理結束</param>
        /// <param name="TrcFileInfo">プロパティ</param>
        private void ShowMessageQuestion(Action<bool> completed, PropDict TrcFileInfo)
        {
            // The missing curve name is read first so that the question can name it.
            string curveName = Model.GetNotExistCurveName(TrcFileInfo);

            // The progress dialog is closed before the question is shown. AutoClose is switched on
            // only for the Close call and switched back off afterwards.
            if (_model.rivProgressFactory != null)
            {
                _model.rivProgressFactory.AutoClose = true;
                ((Window)_model.rivProgressFactory.DialogView).Close();
                _model.rivProgressFactory.AutoClose = false;
            }

            // The answer arrives in a callback. Either branch calls completed exactly once, true
            // for Yes and false for anything else.
            AsyncMessage.ShowMessageQuestion(
                   (msg_sender, msg_e) => // notify action
                   {
                       AsyncMessageResult result = msg_e.result;
                       if (result == AsyncMessageResult.Yes)
                       {
                           // On Yes the default curve property is applied and the page data is
                           // fetched again. The same layout refresh as the profile path then runs
                           // in the same order, ending with the Arrow cursor and a page-button
                           // refresh.
                           _model.SetDefaultTrcProperty();
                           _model.GetMiniFinisherData();
                           // Logs the time elapsed since the page button was pressed, taken from
                           // the model's ButtonBeginTime.
                           Logger.Debug("RasterImageViewer When [{0}]Button Is Clicked, And PageNo Is {1} Spend Time: {2}",
                            _model.ButtonName, PageNo, (DateTime.Now - _model.ButtonBeginTime).TotalMilliseconds + "ms");
                           _model.GetMiniFinisherOrgData();
                           InitRasterImageViewerButtonStatus();
                           _visiblePointDict = SetRegisterPointVisibility();
                           SetRegisterPointProperty(_visiblePointDict);
                           SetNavigatorRegisterMargin();
                           // Magnification and navigator sizes are all derived from
                           // PagePreViewImageWidth and Height. SetNavigatorCanvasSize takes
                           // NavigatorImageWidth and Height as they stand after
                           // SetNavigatorImageSize has run.
                           ChangePagePreViewMagnification(PagePreViewImageWidth, PagePreViewImageHeight);
                           SetNavigatorMagnification(PagePreViewImageWidth, PagePreViewImageHeight);
                           SetNavigatorImageSize(PagePreViewImageWidth, PagePreViewImageHeight);
                           SetNavigatorCanvasSize(NavigatorImageWidth, NavigatorImageHeight);
                           SetNavigatorRectangleSize();
                           SetPreViewImageRotationAngle(false);
                           // The register margins are computed both before the magnification
                           // change and after the rotation angle is set, so the last margins
                           // computed use the final zoom and angle.
                           SetNavigatorRegisterMargin();
                           RIVPageCursor = Cursors.Arrow;
                           SetPageButtonCommand();
                           SetColorAdjustCommandsSelectable();
                           completed(true);
                       }
                       else
                       {
                           // Setting this flag makes the ChangPageInfo callback in CheckUserAdjust
                           // restore the previous page.
                           IsCancelExecuteFlg = true;
                           SetColorAdjustCommandsSelectable();
                           completed(false);
                       }
                   }, "riv_user_adjust_not_found_question", curveName);
        }

        /// <summary>
        /// GetProfileFromFileService通用方法
        /// </summary>
        /// <param name="completed">処理結束時</param>
        /// <param name="TRCInfoDict">プロパティ</param>
        private void GetProfileFromFileService(Action<bool> completed, PropDict TRCInfoDict)
        {
            // Downloads the profile for the given curve properties, and the callback handles every
            // outcome. A PageMoveProgressStatus of 2 is checked both before and after unzipping.
            // When it holds, the downloaded result is not used, the page buttons are restored and
            // false is reported.
            ServiceLocator.File.GetProfile(TRCInfoDict, null,
                   (downLoadProFileResult, proFileName) =>
                   {
                       if (_model.PageMoveProgressStatus == 2)
                       {
                           RIVPageCursor = Cursors.Arrow;
                           SetPageButtonCommand();
                           completed(false);
                       }
                       else
                       {
                           // Only a successful download goes on to the unzip step. Any other
                           // ServiceResult is logged and reported as false.
                           if (downLoadProFileResult == ServiceResult.OK)
                           {
                               // UnZipFile reports success as a bool. A false result is logged and
                               // the page move is abandoned.
                               if (_model.UnZipFile(proFileName))
                               {
                                    if (_model.PageMoveProgressStatus == 2)
                                    {
                                        RIVPageCursor = Cursors.Arrow;
                                        SetPageButtonCommand();
                                        completed(false);
                                    }
                                    else
                                    {
                                        // Applies the downloaded curve properties, then fetches
                                        // the page-move variants of the adjusted and original
                                        // data, adjusted first.
                                        _model.SetTrcProperty();
                                        _model.PageMoveGetMiniFinisherData();
                                        Logger.Debug("RasterImageViewer When [{0}]Button Is Clicked, And PageNo Is {1} Spend Time: {2}",
                                            _model.ButtonName, PageNo, (DateTime.Now - _model.ButtonBeginTime).TotalMilliseconds + "ms");

                                        _model.PageMoveGetMiniFinisherOrgData();
                                        InitRasterImageViewerButtonStatus();
                                        _visiblePointDict = SetRegisterPointVisibility();
                                        SetRegisterPointProperty(_visiblePointDict);
                                        SetNavigatorRegisterMargin();
                                        ChangePagePreViewMagnification(PagePreViewImageWidth, PagePreViewImageHeight);
                                        SetNavigatorMagnification(PagePreViewImageWidth, PagePreViewImageHeight);
                                        SetNavigatorImageSize(PagePreViewImageWidth, PagePreViewImageHeight);
                                        SetNavigatorCanvasSize(NavigatorImageWidth, NavigatorImageHeight);
                                        SetNavigatorRectangleSize();
                                        SetPreViewImageRotationAngle(false);
                                        SetNavigatorRegisterMargin();
                                        RIVPageCursor = Cursors.Arrow;
                                        SetPageButtonCommand();
                                        // Only this success branch closes the progress dialog in
                                        // this method. AutoClose is switched on just for the Close
                                        // call, as in ShowMessageQuestion.
                                        _model.rivProgressFactory.AutoClose = true;
                                        ((Window)_model.rivProgressFactory.DialogView).Close();
                                        _model.rivProgressFactory.AutoClose = false;
                                        // completed(true) is reached only after the layout, cursor
                                        // and page buttons have all been refreshed.
                                        completed(true);
                                    }
                               }
                               else
                               {
                                   Logger.Error("ChangPageInfo UnZipFile: Error");
                                   RIVPageCursor = Cursors.Arrow;
                                   SetPageButtonCommand();
                                   // Every failure branch resets the cursor before
                                   // SetPageButtonCommand, because that method reads the cursor to
                                   // decide IsPageNoEnabled.
                                   completed(false);
                               }
                           }
                           else
                           {
                               Logger.Error("ChangPageInfo ServiceLocator.File.GetProfile: Error");
                               RIVPageCursor = Cursors.Arrow;
                               SetPageButtonCommand();
                               completed(false);
                           }
                       }
                   });
        }
        /// <summary>
        /// Magnification_SelChange
        /// </summary>
        public void Magnification_SelChange()
        {
            // A new factor is taken from the preset list only when _selectedMagnificationChanged
            // is set and SelectedMagnification parses as an int. The int is cast to
            // MagnificationEnum and looked up in _magnificationDict. Otherwise the previous
            // _viewMagnificationValue is kept. A parsed value that is not a key makes the
            // dictionary throw KeyNotFoundException.
            int selectedMagnification = 0;
            if (_selectedMagnificationChanged)
            {
                if (int.TryParse(SelectedMagnification, out selectedMagnification))
                {
                    _viewMagnificationValue = _magnificationDict[(MagnificationEnum)selectedMagnification];
                }
            }

            // The displayed size is the image size times the factor. For example, a 2000×1000
            // image at 0.5 shows as 1000×500.
            PagePreViewImageViewWidth = PagePreViewImageWidth * _viewMagnificationValue;
            PagePreViewImageViewHeight = PagePreViewImageHeight * _viewMagnificationValue;

            // At 1 or above, nearest-neighbour scaling keeps enlarged pixels as sharp blocks.
            // Below 1, high-quality resampling is used for the reduced image.
            if (_viewMagnificationValue >= 1)
            {
                PreviewScalingMode = BitmapScalingMode.NearestNeighbor;
            }
            else
            {
                PreviewScalingMode = BitmapScalingMode.HighQuality;
            }

            // The canvas is resized first, then register point visibility, point margins and
            // navigator register margins are recomputed for the new size.
            SetImageCanvasSize(PagePreViewImageViewWidth, PagePreViewImageViewHeight);

            _visiblePointDict = SetRegisterPointVisibility();            
            SetRegisterPointProperty(_visiblePointDict);                 
            SetNavigatorRegisterMargin();
        }

        /// <summary>
        /// Magnification_InputChange
        /// </summary>
        public void Magnification_InputChange()
        {
            double d = 0;
            // The last character is dropped before parsing, and the number is read as a
            // percentage. For example, "150%" becomes "150", 150 and then 1.5. A failed parse
            // leaves d at 0, which makes the view size 0. An empty string makes Substring throw
            // ArgumentOutOfRangeException.
            double.TryParse(_viewMagnification.Substring(0, _viewMagnification.Length - 1), out d);
            _viewMagnificationValue = d / 100;
            
            PagePreViewImageViewWidth = PagePreViewImageWidth * _viewMagnificationValue;
            PagePreViewImageViewHeight = PagePreViewImageHeight * _viewMagnificationValue;

            if (_viewMagnificationValue >= 1)
            {
                PreviewScalingMode = BitmapScalingMode.NearestNeighbor;
            }
            else
            {
                PreviewScalingMode = BitmapScalingMode.HighQuality;
            }

            SetImageCanvasSize(PagePreViewImageViewWidth, PagePreViewImageViewHeight);


            _visiblePointDict = SetRegisterPointVisibility();
            SetRegisterPointProperty(_visiblePointDict);
            SetNavigatorRegisterMargin();

            // After a typed value is applied, the preset selection is cleared so the preset no
            // longer holds a value.
            SelectedMagnification = string.Empty;
        }
        //--------TFS 添付プロブレム 2018-07-07 Start--------//
        /// <summary>
        /// AdjudgementCollectPageDataExist
        /// </summary>
        /// <returns>返回参数</returns>
        private bool AdjudgementCollectPageDataExist()
        {
            bool getIsPageDataExist = false;
            // Existence of the page file is checked only when the RasterImageViewer folder under
            // the local application data folder exists. Otherwise the result is false.
            string rivPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\RasterImageViewer";

            DirectoryInfo d = new DirectoryInfo(rivPath);
            if (d.Exists)
            {
                StringBuilder filePath = new StringBuilder();
                // The path is built as RIVFilePath + JobId + "_" + PageNo + "_PAGE.dat" with no
                // separator added, so RIVFilePath must already end with one. For example, job 12,
                // page 3 gives "<RIVFilePath>12_3_PAGE.dat".
                filePath.Append(Model.RIVFilePath);
                filePath.Append(JobId);
                filePath.Append("_");
                filePath.Append(PageNo);
                filePath.Append("_PAGE.dat");
                if (File.Exists(filePath.ToString()))
                {
                    getIsPageDataExist = true;
                }
                else
                {
                    getIsPageDataExist = false;
                }
            }
            else
            {
                getIsPageDataExist = false;
            }
            return getIsPageDataExist;
        }
        //--------TFS 添付プロブレム 2018-07-07 End--------//

        /// <summary>
        /// SetPageNumber
        /// </summary>
        /// <param name="buttonName">button名前</param>
        private void SetPageNumber(string buttonName)
        {
            // Compares the button name exactly. An unknown name leaves PageNo unchanged, and a
            // null name throws. No clamping is done, so a Following or Previous move outside
            // 1..PageCount is not stopped here.
            if (buttonName.Equals("FirstPage"))
            {
                PageNo = 1;
            }
            else if (buttonName.Equals("FollowingPage"))
            {
                // Each assignment goes through the PageNo setter, so the model's current member id
                // is updated as well.
                PageNo += 1;
            }
            else if (buttonName.Equals("PreviousPage"))
            {
                PageNo -= 1;
            }
            else if (buttonName.Equals("LastPage"))
            {
                PageNo = PageCount;
            }
        }

        /// <summary>
        /// CheckUserAdjust
        /// </summary>
        /// <param name="temppage">temp page</param>
        /// <param name="buttonName">button名前</param>
        public void CheckUserAdjust(int temppage, string buttonName)
        {
            // temppage is the page to return to if the move is abandoned. The chain runs
            // CheckUserAdjustment, SaveColorAdjust, SaveTrcInfoWithMinifinisher, SetPageNumber and
            // ChangPageInfo. Whenever PageMoveProgressStatus is 2 or a step fails, PageNo is set
            // back to temppage, the cursor returns to Arrow and the buttons are refreshed. Every
            // path ends by clearing IsBusyState.
            CheckUserAdjustment(res =>
            {
                if (_model.PageMoveProgressStatus == 2)
                {
                    PageNo = temppage;
                    RIVPageCursor = Cursors.Arrow;
                    SetPageButtonCommand();
                    IsBusyState = false;
                }
                else
                {
                    if (res)
                    {
                        SaveColorAdjust(continueExec =>
                        {
                            if (continueExec)
                            {
                                // Saves the curve and density data for the page being left,
                                // temppage, before the page number changes.
                                _model.SaveTrcInfoWithMinifinisher(temppage, ret =>
                                {
                                    if (_model.PageMoveProgressStatus == 2)
                                    {
                                        PageNo = temppage;
                                        RIVPageCursor = Cursors.Arrow;
                                        SetPageButtonCommand();
                                        IsBusyState = false;
                                    }
                                    else
                                    {
                                        if (ret)
                                        {
                                            // The flag is cleared before the move so that only a
                                            // cancel raised during this ChangPageInfo call, such
                                            // as No in ShowMessageQuestion, triggers the rollback.
                                            IsCancelExecuteFlg = false;
                                            // PageNo is moved first so that ChangPageInfo loads
                                            // the new page.
                                            SetPageNumber(buttonName);
                                            ChangPageInfo(result =>
                                            {
                                                // On rollback only PageNo, the cursor and the
                                                // buttons are restored. IsBusyState is cleared on
                                                // both outcomes.
                                                if (IsCancelExecuteFlg || _model.PageMoveProgressStatus == 2)
                                                {
                                                    PageNo = temppage;
                                                    RIVPageCursor = Cursors.Arrow;
                                                    SetPageButtonCommand();
                                                }
                                                IsBusyState = false;
                                            });
                                        }
                                        else
                                        {
                                            // Both save failures log the same message with the
                                            // page being left and then roll back.
                                            Logger.Error("Save TRC Info Property Is Failed: JobId={0}, PageNo={1}.", JobId, temppage);
                                            PageNo = temppage;
                                            RIVPageCursor = Cursors.Arrow;
                                            SetPageButtonCommand();
                                            IsBusyState = false;
                                        }
                                    }
                                });

                            }
                            else
                            {
                                Logger.Error("Save TRC Info Property Is Failed: JobId={0}, PageNo={1}.", JobId, temppage);
                                PageNo = temppage;
                                RIVPageCursor = Cursors.Arrow;
                                SetPageButtonCommand();
                                IsBusyState = false;
                            }
                        });
                    }
                    else
                    {
                        PageNo = temppage;
                        RIVPageCursor = Cursors.Arrow;
                        SetPageButtonCommand();
                        IsBusyState = false;
                    }
                }
            });
        }

        /// <summary>
        /// SetPageButtonCommand
        /// </summary>
        public void SetPageButtonCommand()
        {

            // Asks WPF to re-query CanExecute for the four page commands. These calls use the
            // backing fields, which are set only once the command getters above have been read.
            _firstPageCmd.RaiseCanExecuteChanged();
            _previousPageCmd.RaiseCanExecuteChanged();
            _followingPageCmd.RaiseCanExecuteChanged();
            _lastPageCmd.RaiseCanExecuteChanged();
            // Callers set RIVPageCursor before calling this method, so page-number entry follows
            // the cursor just chosen.
            IsPageNoEnabled = RIVPageCursor != Cursors.Wait;
        }
        #endregion
        /// <summary>
        /// IsCheckedPhoto
        /// </summary>
        public bool IsCheckedPhoto
        {
            // Passes straight through to the model. SetPixelInformation and the density methods
            // read this flag.
            get { return Model.IsCheckedPhoto; }
            set { Model.IsCheckedPhoto = value; }
        }

        /// <summary>
        /// IsCheckedText
        /// </summary>
        public bool IsCheckedText
        {
            get { return Model.IsCheckedText; }
            set { Model.IsCheckedText = value; }
        }

        /// <summary>
        /// PixelInformation
        /// </summary>
        public string PixelInformation
        {
            get { return _model.PixelInformation; }
            set { _model.PixelInformation = value; }
        }

        /// <summary>
        /// OldPixelInformation
        /// </summary>
        public string OldPixelInformation
        {
            get { return _model.OldPixelInformation; }
            set { _model.OldPixelInformation = value; }
        }

        /// <summary>
        /// ColorConcentrationData
        /// </summary>
        public ObservableCollection<ColorConcentrationItemModel> ColorConcentrationData
        {
            get { return _model.ColorConcentrationData; }
            set { _model.ColorConcentrationData = value; }
        }

        /// <summary>
        /// SelectedColorItem
        /// </summary>
        public ColorConcentrationItemModel SelectedColorItem
        {
            get { return _model.SelectedColorItem; }
            set { _model.SelectedColorItem = value; }
        }

        /// <summary>
        /// IsCheckedC
        /// </summary>
        public bool IsCheckedC
        {
            // Stores the flag, then calls ChangeColorImage with the colour's index and the new
            // state. The M, Y, K and CT properties below follow the same pattern.
            get { return _model.IsCheckedC; }
            set
            {
                _model.IsCheckedC = value;
                ChangeColorImage((int)IMAGEDECOMPOSITION_COLOR_TYPE.CYAN, value);
            }
        }
        /// <summary>
        /// IsCheckedM
        /// </summary>
        public bool IsCheckedM
        {
            get { return _model.IsCheckedM; }
            set
            {
                _model.IsCheckedM = value;
                ChangeColorImage((int)IMAGEDECOMPOSITION_COLOR_TYPE.MAGENTA, value);
            }
        }

        /// <summary>
        /// IsCheckedY
        /// </summary>
        public bool IsCheckedY
        {
            get { return _model.IsCheckedY; }
            set
            {
                _model.IsCheckedY = value;
                ChangeColorImage((int)IMAGEDECOMPOSITION_COLOR_TYPE.YELLOW, value);
            }
        }
        /// <summary>
        /// IsCheckedK
        /// </summary>
        public bool IsCheckedK
        {
            get { return _model.IsCheckedK; }
            set
            {
                _model.IsCheckedK = value;
                ChangeColorImage((int)IMAGEDECOMPOSITION_COLOR_TYPE.BLACK, value);
            }
        }
        /// <summary>
        /// IsCheckedCT
        /// </summary>
        public bool IsCheckedCT
        {
            get { return _model.IsCheckedCT; }
            set
            {
                _model.IsCheckedCT = value;
                ChangeColorImage((int)IMAGEDECOMPOSITION_COLOR_TYPE.CT, value);
            }
        }

        /// <summary>
        /// SetColorConcentrationData
        /// </summary>
        /// <param name="pixelInformation">像素数据</param>
        /// <param name="org">原始数据</param>
        /// <param name="modified">设定数据</param>
        public void SetColorConcentrationData(string pixelInformation, XYZ_RIVMINIFINISHER_COLORINFO org, XYZ_RIVMINIFINISHER_COLORINFO modified)
        {
            // The pixel information is filtered first because SetColorConcentration reads the
            // resulting PixelInformation property for every colour item.
            SetPixelInformation(pixelInformation);
            SetColorConcentration(org, modified);
        }

        /// <summary>
        /// SetRegisterPointProperty
        /// </summary>
        /// <param name="registerPointDict">位置登录点字典</param>
        public void SetRegisterPointProperty(Dictionary<int, System.Windows.Point> registerPointDict)
        {
            // The margin dictionary is cleared before it is refilled, so points missing from
            // registerPointDict leave no stale margin behind.
            _registerPointMarginDict.Clear();
            foreach (var pointNo in registerPointDict.Keys)
            {
                SetPointInfomation(registerPointDict, pointNo);
            }
        }

        /// <summary>
        /// GetActualPixel
        /// </summary>
        /// <param name="mouseX">鼠标X轴坐标</param>
        /// <param name="mouseY">鼠标Y轴坐标</param>
        /// <returns>返回参数</returns>
        private ActualPixel GetActualPixel(double mouseX, double mouseY)
        {
            // Converts a mouse position on the canvas into a position in the preview image,
            // undoing the rotation. At 0° with a 2000×1000 image on a 1000×500 canvas, the mouse
            // point (100,50) maps to (200,100). At 90°, X comes from mouseY scaled by image width
            // over canvas height, and Y is image height minus mouseX scaled by image height over
            // canvas width. Any other angle leaves (0,0).
            ActualPixel getActualPixel = new ActualPixel();
            switch (ImageRotationAngle)
            {
                case 0:
                    getActualPixel.X = mouseX * (PagePreViewImageWidth / ImageCanvasWidth);
                    getActualPixel.Y = mouseY * (PagePreViewImageHeight / ImageCanvasHeight);
                    break;
                case 90:
                    getActualPixel.X = mouseY * (PagePreViewImageWidth / ImageCanvasHeight);
                    getActualPixel.Y = PagePreViewImageHeight - mouseX * (PagePreViewImageHeight / ImageCanvasWidth);
                    break;
                case 180:
                    getActualPixel.X = PagePreViewImageWidth - mouseX * (PagePreViewImageWidth / ImageCanvasWidth);
                    getActualPixel.Y = PagePreViewImageHeight - mouseY * (PagePreViewImageHeight / ImageCanvasHeight);
                    break;
                case 270:
                    getActualPixel.X = PagePreViewImageWidth - mouseY * (PagePreViewImageWidth / ImageCanvasHeight);
                    getActualPixel.Y = mouseX * (PagePreViewImageHeight / ImageCanvasWidth);
                    break;
            }
            // Negative results are clamped to 0. There is no upper clamp and no rounding, so a
            // result can be fractional or reach the full width or height.
            if (getActualPixel.X < 0)
            {
                getActualPixel.X = 0;
            }
            if (getActualPixel.Y < 0)
            {
                getActualPixel.Y = 0;
            }
            return getActualPixel;
        }

        /// <summary>
        /// SetPointVisibilityStatus
        /// </summary>
        /// <param name="pointNo">订单编号</param>
        /// <param name="PointMargin">边界</param>
        private void SetPointVisibilityStatus(int pointNo, Thickness PointMargin)
        {
            // Exactly one of the four visibilities is Visible, chosen by the signs of Left and
            // Top. Both non-negative selects the first, Top negative alone the second, Left
            // negative alone the third, and both negative the fourth.
            if (PointMargin.Left < 0)
            {
                if (PointMargin.Top < 0)
                {
                    SetRegisterPointVisibility(pointNo, Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed, Visibility.Visible);
                }
                else
                {
                    SetRegisterPointVisibility(pointNo, Visibility.Collapsed, Visibility.Collapsed, Visibility.Visible, Visibility.Collapsed);
                }
            }
            else
            {
                if (PointMargin.Top < 0)
                {
                    SetRegisterPointVisibility(pointNo, Visibility.Collapsed, Visibility.Visible, Visibility.Collapsed, Visibility.Collapsed);
                }
                else
                {
                    SetRegisterPointVisibility(pointNo, Visibility.Visible, Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed);
                }
            }
        }

        /// <summary>
        /// SetPixelInformation
        /// </summary>
        /// <param name="pixelInformation">像素数据</param>
        private void SetPixelInformation(string pixelInformation)
        {
            // Filters the pixel-type text by the check boxes. With Photo and Text both checked,
            // everything is shown. With Photo only, text is blanked. With Text only, photo and
            // spot colour are blanked. With neither, only black text is shown. A blank result
            // feeds the density methods below.
            if (IsCheckedPhoto)
            {
                if (IsCheckedText)
                {
                    PixelInformation = pixelInformation;
                }
                else
                {
                    if (ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(pixelInformation))
                    {
                        PixelInformation = string.Empty;
                    }
                    else
                    {
                        PixelInformation = pixelInformation;
                    }
                }
            }
            else
            {
                if (IsCheckedText)
                {
                    if (ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo.Equals(pixelInformation)
                        || ApplicationStrings.RasterImageViewer_Color_PixlInformation_SpotColor.Equals(pixelInformation))
                    {
                        PixelInformation = string.Empty;
                    }
                    else
                    {
                        PixelInformation = pixelInformation;
                    }
                }
                else
                {
                    if (ApplicationStrings.RasterImageViewer_Color_PixlInformation_BlackText.Equals(pixelInformation))
                    {
                        PixelInformation = pixelInformation;
                    }
                    else
                    {
                        PixelInformation = string.Empty;
                    }
                }
            }
        }


    }
}
