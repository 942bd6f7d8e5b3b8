/*
 * Backs a raster page viewer in which numbered adjustment points on a rotatable, zoomable preview
 * each get one summary row plus one row per C, M, Y and K ink, each ink row holding the density
 * before and after correction. SetColorAdjustmentData builds those rows from the model's pixel
 * lookup, and AllColorAdjustmentData keeps a copy that shares the same row objects. Turning photo
 * or text user adjustment on checks through ResourceProxy that the named curve still exists. A
 * missing curve leads to a question; on OK the model's tone settings return to defaults and every
 * registered point is recomputed. CheckUserAdjustment gates a save on both curve names, and
 * completion is always reported through a callback, never a return value.
 */
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// ラスタ画像ビュア VM
    /// </summary>
    public partial class RasterImageViewerVM : PropsDialogViewModel<RasterImageViewerModel>
    {
        /// <summary>
        /// ユーザー調節情報チェック
        /// </summary>
        /// <param name="completed">処理終了イベント</param>
        public void CheckUserAdjustment(Action<bool> completed)
        {
            // The question is shown only when a user adjustment is switched on but has no curve
            // name; both flags are tested, so one message covers a missing photo curve, a missing
            // text curve, or both.
            if ((IsUserAdjustmentPhotoChecked && string.IsNullOrEmpty(UserAdjustmentPhotoCurveName))
                || (IsUserAdjustmentTextChecked && string.IsNullOrEmpty(UserAdjustmentTextCurveName)))
            {
                // Asynchronous: CheckUserAdjustment returns before the operator answers, and
                // completed runs later from this callback with the outcome.
                AsyncMessage.ShowMessageQuestion((msg_sender, msg_e) =>
                {
                    var msg_result = msg_e.result;
                    if (msg_result == AsyncMessageResult.OK)
                    {
                        // Each flag is tested again so that only the adjustment with an empty
                        // curve name is turned off. Going through the property setter also
                        // refreshes its commands, and because the flag is then false, the setter
                        // recomputes the point info.
                        if (IsUserAdjustmentPhotoChecked && string.IsNullOrEmpty(UserAdjustmentPhotoCurveName))
                        {
                            IsUserAdjustmentPhotoChecked = false;
                        }

                        if (IsUserAdjustmentTextChecked && string.IsNullOrEmpty(UserAdjustmentTextCurveName))
                        {
                            IsUserAdjustmentTextChecked = false;
                        }

                        completed.Invoke(true);
                    }
                    else
                    {
                        // Cancelling also closes the progress dialog held by the model, if there
                        // is one. AutoClose is true only while Close runs and is put back to false
                        // afterward, so the factory is left as it was found.
                        if(_model.rivProgressFactory != null )
                        {
                            _model.rivProgressFactory.AutoClose = true;
                            _model.rivProgressFactory.DialogView.Close();
                            _model.rivProgressFactory.AutoClose = false;
                        }

                        completed.Invoke(false);
                    }
                }, "RasterImageViewer_Save_Msg", null);
            }
            else
            {
                // Nothing to ask, so the caller continues at once and synchronously, inside this
                // call.
                completed.Invoke(true);
            }
        }

        /// <summary>
        /// ユーザー調整カーブが存在していない時のメッセージ作成
        /// </summary>
        /// <param name="notExistCurveName">存在していないユーザー調整カーブ</param>
        public void ShowNotExistQuestion(string notExistCurveName)
        {
            AsyncMessage.ShowMessageQuestion((msg_sender, msg_e) =>
            {
                var msg_result = msg_e.result;
                if (msg_result == AsyncMessageResult.OK)
                {
                    // OK drops the missing curve: the model's tone settings and point dictionary
                    // go back to defaults before the points are recomputed below.
                    Model.SetDefaultTrcProperty();
                    Model.SetDefaultPointDict();

                    IsPageAreaEnabled = true;
                    this.TRCOpenFlag = false;
                    IsFromlUserTrcProp = true;
                    IsModeless = false;

                    // The finisher data is fetched once, then every registered point is recomputed
                    // against it.
                    Model.GetMiniFinisherData();
                    bool ret = false;
                    foreach (int point in Model._registerPointDict.Keys)
                    {
                        var colorAdjustList = new List<ColorAdjustmentItemModel>();
                        // colorAdjustList[0] is the first row in collection order with this point
                        // number; SetColorAdjustmentData adds a point's summary row before its
                        // four ink rows. Points with no row are skipped.
                        colorAdjustList = ColorAdjustmentData.Where(cad => cad.PointNum == point).ToList();

                        if (colorAdjustList.Count > 0)
                        {
                            // The edit data is updated first and the corrected colour second. The
                            // first false from either call ends the whole loop, so later points
                            // keep their old values.
                            ret = Model.UpdateEditPointDataForAllPoint(point, Model._registerPointDict[point], colorAdjustList[0], false);

                            if (!ret)
                            {
                                break;
                            }
                            ret = Model.UpdateCorrectedColorInfo(point, Model._registerPointDict[point], colorAdjustList[0], 0);

                            if (!ret)
                            {
                                break;
                            }
                        }
                    }

                    // The curve name is cleared only on the OK path, after the points have been
                    // recomputed with the defaults.
                    Model.UserAdjustmentCurveName = string.Empty;

                    this.SetColorAdjustCommandsSelectable();
                }
                else
                {
                    // Cancel keeps the current settings and only restores the same view flags that
                    // the OK path sets.
                    IsPageAreaEnabled = true;
                    this.TRCOpenFlag = false;
                    IsFromlUserTrcProp = true;
                    IsModeless = false;

                    this.SetColorAdjustCommandsSelectable();
                }
            }, "riv_user_adjust_not_found_question", notExistCurveName);
        }

        /// <summary>
        /// ユーザー調整「オフ」時ボタン状態リフラッシュ
        /// </summary>
        private void UserAdjustmentIsOffRefreshButtonStatus()
        {
            // Only the command pair of an adjustment that is off is refreshed. Each setter below
            // already refreshes its own pair.
            if (!IsUserAdjustmentPhotoChecked)
            {
                PhotoSelectCmd.RaiseCanExecuteChanged();
                PhotoEditCmd.RaiseCanExecuteChanged();
            }

            if (!IsUserAdjustmentTextChecked)
            {
                _textSelectCmd.RaiseCanExecuteChanged();
                _textEditCmd.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// 太らせ・細らせコマンド取得
        /// </summary>
        public TextSelectCommand TextSelectCmd
        {
            // Created on first read and then reused. The setters and
            // UserAdjustmentIsOffRefreshButtonStatus use the backing fields of the text commands
            // directly.
            get { return _textSelectCmd ?? (_textSelectCmd = new TextSelectCommand()); }
        }

        /// <summary>
        /// 文字調整コマンド取得
        /// </summary>
        public TextEditCommand TextEditCmd
        {
            get { return _textEditCmd ?? (_textEditCmd = new TextEditCommand()); }
        }

        /// <summary>
        /// 太らせ・細らせ
        /// </summary>
        public PhotoSelectCommand PhotoSelectCmd
        {
            get { return _photoSelectCmd ?? (_photoSelectCmd = new PhotoSelectCommand()); }
        }

        /// <summary>
        /// 写真調整
        /// </summary>
        public PhotoEditCommand PhotoEditCmd
        {
            get { return _photoEditCmd ?? (_photoEditCmd = new PhotoEditCommand()); }
        }

        /// <summary>
        /// 写真ユーザ調整フラグ
        /// </summary>
        public bool IsUserAdjustmentPhotoChecked
        {
            // The flag lives in the model; the view model only forwards it and reacts to changes.
            get { return this._model.IsUserAdjustmentPhotoChecked; }
            set
            {
                this._model.IsUserAdjustmentPhotoChecked = value;
                // Runs on every assignment, even when the value is unchanged, so both photo
                // commands re-check whether they can run.
                this.PhotoSelectCmd.RaiseCanExecuteChanged();
                this.PhotoEditCmd.RaiseCanExecuteChanged();

                // Switching on with a curve name checks asynchronously that the curve's profile
                // still exists. Any other case, including switching off, recomputes the point info
                // straight away.
                if (_model.IsUserAdjustmentPhotoChecked && !string.IsNullOrEmpty(UserAdjustmentPhotoCurveName))
                {
                    this.PhotoCheckGetProfilePath();
                }
                else
                {
                    UpdatePointInfoForPhotoChecked();
                }
            }
        }

        /// <summary>
        /// 文字ユーザ調整フラグ
        /// </summary>
        public bool IsUserAdjustmentTextChecked
        {
            get { return this._model.IsUserAdjustmentTextChecked; }
            set
            {
                // The text adjustment mirrors the photo setter above, using the text curve name
                // and the text commands.
                this._model.IsUserAdjustmentTextChecked = value;

                this._textSelectCmd.RaiseCanExecuteChanged();
                this._textEditCmd.RaiseCanExecuteChanged();

                // With the box checked and a curve named, TextCheckGetProfilePath checks the
                // curve; otherwise UpdatePointInfoForTextChecked recomputes the point info.
                if (_model.IsUserAdjustmentTextChecked && !string.IsNullOrEmpty(UserAdjustmentTextCurveName))
                {
                    this.TextCheckGetProfilePath();
                }
                else
                {
                    UpdatePointInfoForTextChecked();
                }

            }
        }

        /// <summary>
        /// 使用色画素情報
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<ColorAdjustmentItemModel> AllColorAdjustmentData
        {
            // Both collections below are stored in the model; these properties only pass reads and
            // writes through to it.
            get { return Model.AllColorAdjustmentData; }
            set { Model.AllColorAdjustmentData = value; }
        }

        /// <summary>
        /// 画像回転角度
        /// </summary>
        public int ImageRotationAngle
        {
            get { return _imageRotationAngle; }
            set
            {
                _imageRotationAngle = value;
                // GetRegisterPointMargin only places points correctly for 0, 90, 180 and 270.
                OnPropertyChanged("ImageRotationAngle");
            }
        }

        /// <summary>
        /// プレビュー速攻表示ImaCaneVas幅
        /// </summary>
        public double PagePreViewImageViewWidth
        {
            get { return this._pagePreViewImageViewWidth; }
            set
            {
                this._pagePreViewImageViewWidth = value;
                // The preview width and height are used by GetRegisterPointMargin to mirror point
                // positions when the image is rotated.
                OnPropertyChanged("PagePreViewImageViewWidth");
            }
        }

        /// <summary>
        ///  プレビュー速攻表示ImaCaneVas高さ
        /// </summary>
        public double PagePreViewImageViewHeight
        {
            get { return this._pagePreViewImageViewHeight; }
            set
            {
                this._pagePreViewImageViewHeight = value;
                OnPropertyChanged("PagePreViewImageViewHeight");
            }
        }

        /// <summary>
        /// プレビュー拡大率
        /// </summary>
        public string Magnification
        {
            get { return this._viewMagnification; }
            set
            {
                // Stored as display text; the scale used for placing points comes from
                // _viewMagnificationValue.
                this._viewMagnification = value;

                this.OnPropertyChanged("Magnification");
            }
        }

        /// <summary>
        /// 色調整情報
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<ColorAdjustmentItemModel> ColorAdjustmentData
        {
            get { return Model.ColorAdjustmentData; }
            set { Model.ColorAdjustmentData = value; }
        }

        /// <summary>
        /// 色設定
        /// </summary>
        public bool IsColorSettingChecked
        {
            get
            {
                return this._model.IsColorSettingChecked;
            }
            set
            {
                this._model.IsColorSettingChecked = value;
                // Changing the colour-setting flag both re-checks the switch command and
                // recalculates which previews are shown.
                this._switchCmd.RaiseCanExecuteChanged();
                SetPreViewShowKind();
            }
        }

        /// <summary>
        /// 選択中の色を保持する
        /// </summary>
        public string SelectedColorSettingValue
        {
            get { return this._selectedColorSettingValue; }
            set
            {
                this._selectedColorSettingValue = value;
                OnPropertyChanged("SelectedColorSettingValue");
                // A new selected colour needs the same refresh as toggling the colour setting.
                this._switchCmd.RaiseCanExecuteChanged();
                SetPreViewShowKind();
            }
        }

        /// <summary>
        /// プレビュー高さ
        /// </summary>
        public int PreViewRowSpan
        {
            get
            {
                return this._preViewRowSpan;
            }
            set
            {
                this._preViewRowSpan = value;
                OnPropertyChanged("PreViewRowSpan");
            }
        }

        /// <summary>
        /// プレビュー幅
        /// </summary>
        public int PreViewColumnSpan
        {
            get
            {
                return this._preViewColumnSpan;
            }
            set
            {
                this._preViewColumnSpan = value;
                OnPropertyChanged("PreViewColumnSpan");
            }
        }

        /// <summary>
        /// プレビュー表示状態
        /// </summary>
        public Visibility PreViewShow
        {
            get { return _preViewShow; }
            set
            {
                _preViewShow = value;
                OnPropertyChanged("PreViewShow");
            }
        }

        /// <summary>
        /// プレビュー色別情報表示状態
        /// </summary>
        public Visibility PreviewsShow
        {
            get { return _previewsShow; }
            set
            {
                _previewsShow = value;
                OnPropertyChanged("PreviewsShow");
            }
        }

        /// <summary>
        /// スプリッターRow属性
        /// </summary>
        public int SplitterRow
        {
            get { return _splitterRow; }
            set
            {
                _splitterRow = value;
                OnPropertyChanged("SplitterRow");
            }
        }

        /// <summary>
        /// スプリッターColumn属性
        /// </summary>
        public int SplitterColumn
        {
            get { return _splitterColumn; }
            set
            {
                _splitterColumn = value;
                OnPropertyChanged("SplitterColumn");
            }
        }

        /// <summary>
        /// スプリッター幅属性
        /// </summary>
        public double SplitterWidth
        {
            get { return _splitterWidth; }
            set
            {
                _splitterWidth = value;
                OnPropertyChanged("SplitterWidth");
            }
        }

        /// <summary>
        /// スプリッター高さ属性
        /// </summary>
        public double SplitterHeight
        {
            get { return _splitterHeight; }
            set
            {
                _splitterHeight = value;
                OnPropertyChanged("SplitterHeight");
            }
        }

        /// <summary>
        /// 画像キャンバス高さ属性
        /// </summary>
        public double ImageCanvasHeight
        {
            get { return _imageCanvasHeight; }
            set
            {
                _imageCanvasHeight = value;
                OnPropertyChanged("ImageCanvasHeight");
                // The scroll canvas height depends on this value, so bindings to it are notified
                // as well.
                OnPropertyChanged("ScrollImageCanvasHeight");
            }
        }

        /// <summary>
        /// プレビューイメージ含むオリジナルイメージRow属性
        /// </summary>
        public int PreViewOriginalRow
        {
            get { return _preViewOriginalRow; }
            set
            {
                _preViewOriginalRow = value;
                OnPropertyChanged("PreViewOriginalRow");
            }
        }

        /// <summary>
        /// プレビューイメージ含むオリジナルイメージColumn属性
        /// </summary>
        public int PreViewOriginalColumn
        {
            get { return _preViewOriginalColumn; }
            set
            {
                _preViewOriginalColumn = value;
                OnPropertyChanged("PreViewOriginalColumn");
            }
        }

        /// <summary>
        /// 直近のプレビュー
        /// </summary>
        public string CurrentPreView
        {
            get { return _currentPreView; }
            set
            {
                _currentPreView = value;
                OnPropertyChanged("CurrentPreView");
            }
        }

        /// <summary>
        /// スクロールキャンバス
        /// </summary>
        public double ImageCanvasWidth
        {
            get { return _imageCanvasWidth; }
            set
            {
                _imageCanvasWidth = value;
                OnPropertyChanged("ImageCanvasWidth");
            }
        }

        /// <summary>
        /// 色画素情報データ
        /// </summary>
        /// <param name="registerPointDict">点調整点情報</param>
        public void SetColorAdjustmentData(Dictionary<int, Point> registerPointDict)
        {
            // Adds five rows for each registered point: one summary row, then one row each for C,
            // M, Y and K. The point number must be a key of _pointNumColorDict, which
            // SetPointNumColorDict fills for 1 to 10.
            foreach (var point in registerPointDict.Keys)
            {
                ColorAdjustmentItemModel colorAdjustItem = new ColorAdjustmentItemModel(new PropDict());
                colorAdjustItem.PointNumTreeUrl = DOWN_ARROW;
                colorAdjustItem.PointNumTreeVisibility = Visibility.Visible;
                colorAdjustItem.PointNumVisibility = Visibility.Visible;
                colorAdjustItem.PointNumImgVisibility = Visibility.Visible;
                colorAdjustItem.PointNumColor = Model._pointNumColorDict[point];
                colorAdjustItem.PointNum = point;
                colorAdjustItem.PointColorVisibility = Visibility.Collapsed;
                // The summary row has no ink of its own, so its colour is transparent and its
                // before and after values stay empty and zero.
                colorAdjustItem.PointColorKind = (Color.FromArgb(0, 0, 0, 0).ToString());
                colorAdjustItem.PointColorKindName = string.Empty;
                colorAdjustItem.Unapplied = string.Empty;
                colorAdjustItem.UnappliedValue = 0;
                colorAdjustItem.Applied = string.Empty;
                colorAdjustItem.AppliedValue = 0;

                var xyzRivMiniFinisherColorInfoBefore = new RasterImageViewerModel.XYZ_RIVMINIFINISHER_COLORINFO();
                var xyzRivMiniFinisherColorInfoAfter = new RasterImageViewerModel.XYZ_RIVMINIFINISHER_COLORINFO();
                var xyzMiniFinisherPosition = new RasterImageViewerModel.XYZ_RIVMINIFINISHER_POSITION();
                var cmykValue = registerPointDict[point];
                // Convert.ToUInt32 rounds a double to the nearest whole number, with halves going
                // to the even one: X 12.5 gives 12 and 13.5 gives 14. A coordinate below -0.5
                // throws OverflowException.
                xyzMiniFinisherPosition.x = Convert.ToUInt32(cmykValue.X);
                xyzMiniFinisherPosition.y = Convert.ToUInt32(registerPointDict[point].Y);
                // GetPixelInfo fills the before and after colour info through the ref arguments.
                // Its return value becomes the row's attribute, which decides below whether the
                // photo or the text curve applies.
                var pixelInfo = Model.GetPixelInfo(xyzMiniFinisherPosition, ref xyzRivMiniFinisherColorInfoBefore, ref xyzRivMiniFinisherColorInfoAfter);

                if (null != pixelInfo)
                {
                    colorAdjustItem.Attribute = pixelInfo;
                }
                else
                {
                    // On a failed lookup the method shows an error and stops. Rows added for
                    // earlier points stay in ColorAdjustmentData, and AllColorAdjustmentData is
                    // left as it was.
                    AsyncMessage.ShowErrorMessage((sendr, ex) =>
                    {
                        if (factory.DialogView != null)
                        {
                            factory.DialogView.Close();
                        }
                    }, "RasterImageViewer_ImageData_Error");
                    return;
                }
                colorAdjustItem.Page = PageNo.ToString();
                colorAdjustItem.OrgInfo = xyzRivMiniFinisherColorInfoBefore;
                colorAdjustItem.BuildMemberId = _model.BuildMemberId;
                colorAdjustItem.BrightnessAdjustment = _model.BrightnessAdjustment;
                // When the combined photo-and-text flag is set, or the pixel's attribute equals
                // the photo string, the row takes the photo curve and profile index 0. Every other
                // pixel takes the text curve and profile index 1.
                if (IsUserAdjustmentPhotoAndTextChecked || colorAdjustItem.Attribute.Equals(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo))
                {
                    colorAdjustItem.UserTrcName = this.UserAdjustmentPhotoCurveName;
                    colorAdjustItem.ProfileName = this._model.GetProfileName(0);
                }
                else
                {
                    colorAdjustItem.UserTrcName = this.UserAdjustmentTextCurveName;
                    colorAdjustItem.ProfileName = this._model.GetProfileName(1);
                }
                colorAdjustItem.IsPageAdjustmentChecked = IsPageAdjustmentChecked;

                // The summary row goes in first, so a search for this point's first row finds it
                // ahead of the ink rows.
                ColorAdjustmentData.Add(colorAdjustItem);
                #region 色調整情報色分け追加

                // Each ink row gets its colour and kind label from the dictionaries filled by
                // SetPointColorDict, so that method must run before this one. The after density is
                // passed ahead of the before density.
                ColorAdjustmentData.Add(Model.SetPointColorKind(point, colorAdjustItem.Page, colorAdjustItem.UserTrcName, colorAdjustItem.IsPageAdjustmentChecked, Model._pointBackGroundColor[RasterImageViewerModel.ColorKind.C], Model._pointColorKind[RasterImageViewerModel.ColorKind.C], xyzRivMiniFinisherColorInfoAfter.densityC, xyzRivMiniFinisherColorInfoBefore.densityC, colorAdjustItem.Attribute));
                ColorAdjustmentData.Add(Model.SetPointColorKind(point, colorAdjustItem.Page, colorAdjustItem.UserTrcName, colorAdjustItem.IsPageAdjustmentChecked, Model._pointBackGroundColor[RasterImageViewerModel.ColorKind.M], Model._pointColorKind[RasterImageViewerModel.ColorKind.M], xyzRivMiniFinisherColorInfoAfter.densityM, xyzRivMiniFinisherColorInfoBefore.densityM, colorAdjustItem.Attribute));
                ColorAdjustmentData.Add(Model.SetPointColorKind(point, colorAdjustItem.Page, colorAdjustItem.UserTrcName, colorAdjustItem.IsPageAdjustmentChecked, Model._pointBackGroundColor[RasterImageViewerModel.ColorKind.Y], Model._pointColorKind[RasterImageViewerModel.ColorKind.Y], xyzRivMiniFinisherColorInfoAfter.densityY, xyzRivMiniFinisherColorInfoBefore.densityY, colorAdjustItem.Attribute));
                ColorAdjustmentData.Add(Model.SetPointColorKind(point, colorAdjustItem.Page, colorAdjustItem.UserTrcName, colorAdjustItem.IsPageAdjustmentChecked, Model._pointBackGroundColor[RasterImageViewerModel.ColorKind.K], Model._pointColorKind[RasterImageViewerModel.ColorKind.K], xyzRivMiniFinisherColorInfoAfter.densityK, xyzRivMiniFinisherColorInfoBefore.densityK, colorAdjustItem.Attribute));

                #endregion 色調整情報色分け追加
            }

            // The mirror collection is rebuilt from a snapshot after all points are done. It holds
            // the same row objects, not copies.
            AllColorAdjustmentData.Clear();
            ColorAdjustmentData.ToList().ForEach(cad =>
            {
                ColorAdjustmentItemModel colorAdjustItem = cad;
                AllColorAdjustmentData.Add(colorAdjustItem);
            });
        }

        /// <summary>
        /// 画像上に表示する点のマージン情報を取得する
        /// </summary>
        /// <param name="registerPoint">調整点座標</param>
        /// <returns></returns>
        private Thickness GetRegisterPointMargin(double pointWidth, double pointHeight, Point registerPoint)
        {
            // A new Thickness is zero on every side, so any angle other than the four cases below
            // places the point at the top-left corner.
            Thickness pointMargin = new Thickness();
            switch (ImageRotationAngle)
            {
                case 0:
                    // The point is centred on the scaled pixel. With scale 2, point (100, 50) and
                    // a 10 × 10 marker: Left = 100*2 - 5 = 195 and Top = 50*2 - 5 = 95.
                    pointMargin.Left = registerPoint.X * _viewMagnificationValue - pointWidth / 2;
                    pointMargin.Top = registerPoint.Y * _viewMagnificationValue - pointHeight / 2;
                    break;
                case 90:
                    // At 90 degrees the axes swap and the horizontal one is mirrored against the
                    // preview height. With height 800, the same point gives Left = 800 - 50*2 - 5
                    // = 695 and Top = 100*2 - 5 = 195.
                    pointMargin.Left = PagePreViewImageViewHeight - registerPoint.Y * _viewMagnificationValue - pointWidth / 2;
                    pointMargin.Top = registerPoint.X * _viewMagnificationValue - pointHeight / 2;
                    break;
                case 180:
                    // At 180 degrees both axes are mirrored, against the preview width and height.
                    pointMargin.Left = PagePreViewImageViewWidth - registerPoint.X * _viewMagnificationValue - pointWidth / 2;
                    pointMargin.Top = PagePreViewImageViewHeight - registerPoint.Y * _viewMagnificationValue - pointHeight / 2;
                    break;
                case 270:
                    pointMargin.Left = registerPoint.Y * _viewMagnificationValue - pointWidth / 2;
                    // At 270 degrees the axes swap and the vertical one is mirrored against the
                    // preview width.
                    pointMargin.Top = PagePreViewImageViewWidth - registerPoint.X * _viewMagnificationValue - pointHeight / 2;
                    break;
            }

            return pointMargin;
        }

        /// <summary>
        /// 隠し調整項目追加
        /// </summary>
        /// <param name="itemModel">修正項目</param>
        private void AddHidenColorAdjustmentItem(ColorAdjustmentItemModel itemModel)
        {
            // Snapshot of the hidden rows that belong to the same point; it is taken before
            // anything is removed from the hidden list.
            var hidenItemList = Model._hidenColorAdjustmentItemList.Where(cad => cad.PointNum == itemModel.PointNum).ToList();
            // If itemModel is not in the collection, IndexOf returns -1, so the rows are inserted
            // at the very top.
            var index = ColorAdjustmentData.IndexOf(itemModel);

            hidenItemList.ForEach(colorAdjustItem =>
            {
                // Every row is inserted at the same position just below itemModel, so they come
                // out in reverse order: a hidden list [A, B] ends up as itemModel, B, A.
                ColorAdjustmentData.Insert((index + 1), colorAdjustItem);
            });

            hidenItemList.ForEach(colorAdjustItem =>
            {
                // Rows shown again leave the hidden list, so each row is in only one of the two
                // collections at a time.
                Model._hidenColorAdjustmentItemList.Remove(colorAdjustItem);
            });
        }

        /// <summary>
        /// ポイントカラーDict
        /// </summary>
        private void SetPointColorDict()
        {
            //色調整情報色分けに使用する色
            Model._pointBackGroundColor.Add(RasterImageViewerModel.ColorKind.C, Color.FromArgb(255, 0, 255, 255).ToString());
            // Dictionary.Add throws if the key is already there, so these colour tables can be
            // filled only once per model.
            Model._pointBackGroundColor.Add(RasterImageViewerModel.ColorKind.M, Color.FromArgb(255, 255, 0, 255).ToString());
            Model._pointBackGroundColor.Add(RasterImageViewerModel.ColorKind.Y, Color.FromArgb(255, 255, 255, 0).ToString());
            Model._pointBackGroundColor.Add(RasterImageViewerModel.ColorKind.K, Color.FromArgb(255, 0, 0, 0).ToString());

            //色調整情報色分けに使用する色分けの種類
            Model._pointColorKind.Add(RasterImageViewerModel.ColorKind.C, RasterImageViewerModel.ColorKind.C.ToString());
            // The kind label of each ink is simply its enum name.
            Model._pointColorKind.Add(RasterImageViewerModel.ColorKind.M, RasterImageViewerModel.ColorKind.M.ToString());
            Model._pointColorKind.Add(RasterImageViewerModel.ColorKind.Y, RasterImageViewerModel.ColorKind.Y.ToString());
            Model._pointColorKind.Add(RasterImageViewerModel.ColorKind.K, RasterImageViewerModel.ColorKind.K.ToString());
        }

        /// <summary>
        /// ポイントカラーDict
        /// </summary>
        private void SetPointNumColorDict()
        {
            // Only point numbers 1 to 10 have a marker colour, so SetColorAdjustmentData fails on
            // a key lookup for any other number.
            Model._pointNumColorDict.Add(1, Color.FromArgb(255, 255, 0, 0).ToString());
            Model._pointNumColorDict.Add(2, Color.FromArgb(255, 255, 255, 0).ToString());
            Model._pointNumColorDict.Add(3, Color.FromArgb(255, 0, 255, 0).ToString());
            Model._pointNumColorDict.Add(4, Color.FromArgb(255, 0, 255, 255).ToString());
            Model._pointNumColorDict.Add(5, Color.FromArgb(255, 0, 0, 255).ToString());
            Model._pointNumColorDict.Add(6, Color.FromArgb(255, 255, 0, 255).ToString());
            Model._pointNumColorDict.Add(7, Color.FromArgb(255, 255, 165, 0).ToString());
            Model._pointNumColorDict.Add(8, Color.FromArgb(255, 0, 255, 127).ToString());
            Model._pointNumColorDict.Add(9, Color.FromArgb(255, 138, 43, 226).ToString());
            Model._pointNumColorDict.Add(10, Color.FromArgb(255, 128, 128, 128).ToString());
        }

        /// <summary>
        /// 色調整情報取得
        /// </summary>
        private static void UpdateColorInfo(RasterImageViewerVM vm)
        {
            // Static: everything goes through the vm argument, not through this.
            vm.IsPageAreaEnabled = true;
            vm.Model.GetMiniFinisherData();
            bool ret = false;
            foreach (int point in vm.Model._registerPointDict.Keys)
            {
                var colorAdjustList = new List<ColorAdjustmentItemModel>();
                // Unlike ShowNotExistQuestion, the row is chosen only if it carries the model's
                // current curve name and a photo or text attribute. Points with no such row are
                // left unchanged.
                colorAdjustList = vm.ColorAdjustmentData.Where(cad => (cad.PointNum == point) && cad.UserTrcName.Equals(vm.Model.UserAdjustmentCurveName) && (ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo.Equals(cad.Attribute) || ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(cad.Attribute))).ToList();

                if (colorAdjustList.Count > 0)
                {
                    // Same two-step update as ShowNotExistQuestion: edit data, then corrected
                    // colour, and the first false stops all the remaining points.
                    ret = vm.Model.UpdateEditPointDataForAllPoint(point, vm.Model._registerPointDict[point], colorAdjustList[0], false);

                    if (!ret)
                    {
                        break;
                    }
                    ret = vm.Model.UpdateCorrectedColorInfo(point, vm.Model._registerPointDict[point], colorAdjustList[0], 0);

                    if (!ret)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 写真プロフィールファイルのパスを取得する<br />
        /// （「写真妹書付」関係）
        /// </summary>
        private void PhotoCheckGetProfilePath()
        {
            PropDict gppDict = new PropDict();
            // The lookup goes to the first device in DeviceInfo.Items. It names a temporary folder
            // built from this client's unique ID and the photo curve as the profile to find.
            gppDict.Set("iotId", DeviceInfo.Items[0].Id);
            gppDict.Set("BaseDir", "UI/ServiceTemp/" + SystemConfiguration.Current.ClientUniqueID.ToString());
            gppDict.Set("ProfileName", UserAdjustmentPhotoCurveName);
            // The result arrives in a callback, so the setter that starts this check returns
            // before the point info is recomputed.
            ResourceProxy.GetProfilePathInfo(gppDict, (getProfilePathInfoResult, propDict) =>
            {
                // Only ResultNotExist leads to the question. Every other result recomputes the
                // points with the curve as it is.
                if (getProfilePathInfoResult == ResourceResult.ResultNotExist)
                {
                    AsyncMessage.ShowMessageQuestion((msg_sender, msg_e) =>
                    {
                        var msg_result = msg_e.result;
                        if (msg_result == AsyncMessageResult.OK)
                        {
                            // OK goes on with defaults: the tone settings and point dictionary are
                            // reset, then the photo point info is recomputed.
                            Model.SetDefaultTrcProperty();
                            Model.SetDefaultPointDict();
                            this.UpdatePointInfoForPhotoChecked();
                            this.SetColorAdjustCommandsSelectable();
                        }
                        else
                        {
                            // Cancel clears the model flag directly rather than through the
                            // property setter, so the setter's existence check and point recompute
                            // do not run again. The command state is then refreshed here instead.
                            this._model.IsUserAdjustmentPhotoChecked = false;
                            this.SetColorAdjustCommandsSelectable();
                        }
                    }, "riv_user_adjust_not_found_question", UserAdjustmentPhotoCurveName);
                }
                else
                {
                    UpdatePointInfoForPhotoChecked();
                }
            } );
        }
    }
}
