/*
 * Backs the raster image viewer's color-adjustment panel and its preview and split layout. Most
 * properties store into a backing field or the model and raise a change notification for the view.
 * A few setters also start work. Toggling text adjustment opens the progress display, then either
 * checks the user curve profile or refreshes point info. Changing the color setting may re-fetch a
 * missing image before the preview kind is updated. SetColorAdjustmentData reads pixel info for
 * each registered point, builds one header row plus C, M, Y and K rows, and then mirrors the
 * result into AllColorAdjustmentData.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Foundation.Resources.Messages;
using System.Windows.Threading;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Portability;
using System.Windows.Interactivity;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    public partial class RasterImageViewerVM : PropsDialogViewModel<RasterImageViewerModel>
    {
        #region<Public Property>
        /// <summary>
        /// The setter's order matters: progress is opened first, then the flag is written, then the
        /// text commands are re-queried against the new value, and only then is the profile check
        /// or the point refresh started.
        /// </summary>
        public bool IsUserAdjustmentTextChecked
        {
            get
            {
                return _model.IsUserAdjustmentTextChecked;
            }
            set
            {
                _model.ShowRIVProgressFactory(0, false);
                _model.IsUserAdjustmentTextChecked = value;
                // Raised after the model flag changes so that the select and edit commands
                // re-evaluate CanExecute against the new checked state.
                _textSelectCmd.RaiseCanExecuteChanged();
                _textEditCmd.RaiseCanExecuteChanged();

                // The profile existence check runs only when text adjustment is switched on and a
                // curve name is set; switching off, or switching on with a null or empty name,
                // goes straight to the asynchronous point-info refresh.
                if (_model.IsUserAdjustmentTextChecked && !string.IsNullOrEmpty(UserAdjustmentTextCurveName))
                {
                    TextCheckGetProfilePath();
                }
                else
                {
                    UpdatePointInfoForTextCheckedAsync();
                }
            }
        }

        /// <summary>
        /// SetColorAdjustmentData rebuilds this collection as a copy of ColorAdjustmentData's
        /// entries, so it holds the same item instances, not clones.
        /// </summary>
        public ObservableCollection<ColorAdjustmentItemModel> AllColorAdjustmentData
        {
            get
            {
                return Model.AllColorAdjustmentData;
            }
            set
            {
                Model.AllColorAdjustmentData = value;
            }
        }
        /// <summary>
        /// Plain notifying properties holding view state (rotation, preview image size and a
        /// magnification string) for the view to bind to.
        /// </summary>
        public int ImageRotationAngle
        {
            get
            {
                return this._imageRotationAngle;
            }
            set
            {
                this._imageRotationAngle = value;
                this.OnPropertyChanged("ImageRotationAngle");
            }
        }
        public double PagePreViewImageViewWidth
        {
            get
            {
                return _pagePreViewImageViewWidth;
            }
            set
            {
                this._pagePreViewImageViewWidth = value;
                this.OnPropertyChanged("PagePreViewImageViewWidth");
            }
        }
        public double PagePreViewImageViewHeight
        {
            get
            {
                return _pagePreViewImageViewHeight;
            }
            set
            {
                this._pagePreViewImageViewHeight = value;
                this.OnPropertyChanged("PagePreViewImageViewHeight");
            }
        }
        public string Magnification
        {
            get
            {
                return _viewMagnification;
            }
            set
            {
                this._viewMagnification = value;
                this.OnPropertyChanged("Magnification");
            }
        }
        public ObservableCollection<ColorAdjustmentItemModel> ColorAdjustmentData
        {
            get
            {
                return Model.ColorAdjustmentData;
            }
            set
            {
                Model.ColorAdjustmentData = value;
            }
        }
        public bool IsColorSettingChecked
        {
            get
            {
                return _model.IsColorSettingChecked;
            }
            set
            {
                // The switch command's CanExecute and the preview kind both depend on this flag,
                // so they are refreshed after it is stored on the model.
                _model.IsColorSettingChecked = value;
                this._switchCmd.RaiseCanExecuteChanged();
                SetPreViewShowKind();
            }
        }
        public string SelectedColorSettingValue
        {
            get
            {
                return Model.SelectedColorSettingValue;
            }
            set
            {
                // The old value is kept because GetLackImage decides whether to fetch based on
                // what was selected before the change, not on the new selection.
                String beforeSelectedColorSettingValue = Model.SelectedColorSettingValue; // 変更前値を保持
                Model.SelectedColorSettingValue = value;
                this.OnPropertyChanged("SelectedColorSettingValue");
                // コンボボックスを変更した場合に参照用の原稿と校正用の画像が未取得の場合は取得を行う
                this.GetLackImage((bool result) =>
                {
                    // Runs either after an image fetch finishes or at once when no fetch was
                    // needed; the switch command and preview kind are refreshed only here, so the
                    // display switches after any needed image is in place.
                    this._switchCmd.RaiseCanExecuteChanged();
                    SetPreViewShowKind();

                    // result is true only when GetLackImage opened a progress display and fetched
                    // an image, so the progress is cancelled only in that case.
                    if (result)
                    {
                        _model.CancelRIVProgressFactory();
                    }
                }, beforeSelectedColorSettingValue);
            }
        }
        /// <summary>
        /// Row and column spans and positions for the preview panes and the splitter inside the
        /// view's grid; each setter only stores the value and notifies, so the layout changes as
        /// soon as any one of them is set.
        /// </summary>
        public int PreViewRowSpan
        {
            get
            {
                return _preViewRowSpan;
            }
            set
            {
                this._preViewRowSpan = value;
                OnPropertyChanged("PreViewRowSpan");
            }
        }
        public int PreViewColumnSpan
        {
            get
            {
                return _preViewColumnSpan;
            }
            set
            {
                this._preViewColumnSpan = value;
                OnPropertyChanged("PreViewColumnSpan");
            }
        }
        public Visibility PreViewShow
        {
            get
            {
                return _preViewShow;
            }
            set
            {
                this._preViewShow = value;
                OnPropertyChanged("PreViewShow");
            }
        }
        public Visibility PreviewsShow
        {
            get
            {
                return _previewsShow;
            }
            set
            {
                this._previewsShow = value;
                OnPropertyChanged("PreviewsShow");
            }
        }
        public int SplitterRow
        {
            get
            {
                return _splitterRow;
            }
            set
            {
                this._splitterRow = value;
                OnPropertyChanged("SplitterRow");
            }
        }
        public int SplitterColumn
        {
            get
            {
                return _splitterColumn;
            }
            set
            {
                this._splitterColumn = value;
                OnPropertyChanged("SplitterColumn");
            }
        }
        public double SplitterWidth
        {
            get
            {
                return _splitterWidth;
            }
            set
            {
                this._splitterWidth = value;
                OnPropertyChanged("SplitterWidth");
            }
        }
        public double SplitterHeight
        {
            get
            {
                return _splitterHeight;
            }
            set
            {
                this._splitterHeight = value;
                OnPropertyChanged("SplitterHeight");
            }
        }
        public double ImageCanvasHeight
        {
            get
            {
                return _imageCanvasHeight;
            }
            set
            {
                this._imageCanvasHeight = value;
                OnPropertyChanged("ImageCanvasHeight");
                // ScrollImageCanvasHeight is notified as well, so bindings to it re-read their
                // value whenever the canvas height changes.
                OnPropertyChanged("ScrollImageCanvasHeight");
            }
        }
        public int PreViewOriginalRow
        {
            get
            {
                return _preViewOriginalRow;
            }
            set
            {
                this._preViewOriginalRow = value;
                OnPropertyChanged("PreViewOriginalRow");
            }
        }
        public int PreViewOriginalColumn
        {
            get
            {
                return _preViewOriginalColumn;
            }
            set
            {
                this._preViewOriginalColumn = value;
                OnPropertyChanged("PreViewOriginalColumn");
            }
        }
        /// <summary>
        /// Stored on the model; GetLackImage compares it with the Unapplied preview string to
        /// choose which image to fetch.
        /// </summary>
        public string CurrentPreView
        {
            get
            {
                return Model.CurrentPreView;
            }
            set
            {
                Model.CurrentPreView = value;
                OnPropertyChanged("CurrentPreView");
            }
        }
        public double ImageCanvasWidth
        {
            get
            {
                return _imageCanvasWidth;
            }
            set
            {
                this._imageCanvasWidth = value;
                OnPropertyChanged("ImageCanvasWidth");
            }
        }
        #endregion

        #region<Public Method>
        /// <summary>
        /// Builds the adjustment rows for each registered point, keyed by point number with an
        /// image coordinate as the value. Entries are appended to whatever ColorAdjustmentData
        /// already holds; AllColorAdjustmentData is then replaced with the full contents.
        /// </summary>
        public void SetColorAdjustmentData(Dictionary<int, Point> registerPointDict)
        {
            ColorAdjustmentItemModel itemModel;
            XYZ_RIVMINIFINISHER_COLORINFO xyzOrgColor, xyzColor;
            XYZ_RIVMINIFINISHER_POSITION position;
            string attribute;
            AsyncMessageViewBase.NotifyEventHandler process = null;
            // Each point yields five entries: one header item carrying the point number, attribute
            // and profile, followed by one row each for C, M, Y and K.
            foreach (int i in registerPointDict.Keys)
            {
                itemModel = new ColorAdjustmentItemModel(new PropDict());
                itemModel.PointNumTreeUrl = DOWN_ARROW;
                itemModel.PointNumTreeVisibility = Visibility.Visible;
                itemModel.PointNumVisibility = Visibility.Visible;
                itemModel.PointNumImgVisibility = Visibility.Visible;
                // The indexer throws KeyNotFoundException if the point number has no entry in the
                // model's color dictionary.
                itemModel.PointNumColor = Model._pointNumColorDict[i];
                itemModel.PointNum = i;
                itemModel.PointColorVisibility = Visibility.Collapsed;
                // The header row starts with a fully transparent color and empty or zero applied
                // and unapplied values; the per-channel rows carry the real densities.
                itemModel.PointColorKind = Color.FromArgb(0, 0, 0, 0).ToString();
                itemModel.PointColorKindName = string.Empty;
                itemModel.Unapplied = string.Empty;
                itemModel.UnappliedValue = 0;
                itemModel.Applied = string.Empty;
                itemModel.AppliedValue = 0;
                xyzOrgColor = new XYZ_RIVMINIFINISHER_COLORINFO();
                xyzColor = new XYZ_RIVMINIFINISHER_COLORINFO();
                position = new XYZ_RIVMINIFINISHER_POSITION();
                // Convert.ToUInt32 rounds to the nearest integer, with ties to even, and throws
                // OverflowException for negative coordinates. For example, X = 10.5 gives 10 and X
                // = 11.5 gives 12.
                position.x = Convert.ToUInt32(registerPointDict[i].X);
                position.y = Convert.ToUInt32(registerPointDict[i].Y);
                // Fills both color records through ref and returns the pixel's attribute; a null
                // return is treated as unreadable image data.
                attribute = Model.GetPixelInfo(position, ref xyzOrgColor, ref xyzColor);

                if (attribute != null)
                {
                    itemModel.Attribute = attribute;
                }
                else
                {
                    // The close handler is built lazily; when the message is dismissed it closes
                    // the dialog window if one is open.
                    if (process == null)
                    {
                        process = (sendr, ex) =>
                        {
                            if (factory.DialogView != null)
                            {
                                ((Window)factory.DialogView).Close();
                            }
                        };
                    }
                    // After the error the method returns at once: rows already added for earlier
                    // points stay in ColorAdjustmentData, and AllColorAdjustmentData is not
                    // rebuilt.
                    AsyncMessage.ShowErrorMessage(process, "RasterImageViewer_ImageData_Error");
                    return;
                }
                itemModel.Page = this.PageNo.ToString();
                itemModel.OrgInfo = xyzOrgColor;
                itemModel.BuildMemberId = this._model.BuildMemberId;
                itemModel.BrightnessAdjustment = this._model.BrightnessAdjustment;
                // The photo curve and profile are used when photo-and-text adjustment is on, or
                // when the pixel's attribute is the photo string; every other attribute uses the
                // text curve and profile.
                if (IsUserAdjustmentPhotoAndTextChecked ||
                    itemModel.Attribute.Equals(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo))
                {
                    itemModel.UserTrcName = this.UserAdjustmentPhotoCurveName;
                    itemModel.ProfileName = this._model.GetProfileName((int)CheckType.Photo);
                }
                else
                {
                    itemModel.UserTrcName = this.UserAdjustmentTextCurveName;
                    itemModel.ProfileName = this._model.GetProfileName((int)CheckType.Text);
                }
                itemModel.IsPageAdjustmentChecked = IsPageAdjustmentChecked;
                ColorAdjustmentData.Add(itemModel);
                // The four channel rows pass the point's adjusted density and its org density for
                // the same channel. For example, two registered points add 2 × 5 = 10 entries.
                ColorAdjustmentData.Add(Model.SetPointColorKind(i, itemModel.Page, itemModel.UserTrcName,
                    itemModel.IsPageAdjustmentChecked, Model._pointBackGroundColor[RasterImageViewerModel.ColorKind.C],
                    Model._pointColorKind[RasterImageViewerModel.ColorKind.C], xyzColor.densityC, xyzOrgColor.densityC, itemModel.Attribute));
                ColorAdjustmentData.Add(Model.SetPointColorKind(i, itemModel.Page, itemModel.UserTrcName,
                    itemModel.IsPageAdjustmentChecked, Model._pointBackGroundColor[RasterImageViewerModel.ColorKind.M],
                    Model._pointColorKind[RasterImageViewerModel.ColorKind.M], xyzColor.densityM, xyzOrgColor.densityM, itemModel.Attribute));
                ColorAdjustmentData.Add(Model.SetPointColorKind(i, itemModel.Page, itemModel.UserTrcName,
                    itemModel.IsPageAdjustmentChecked, Model._pointBackGroundColor[RasterImageViewerModel.ColorKind.Y],
                    Model._pointColorKind[RasterImageViewerModel.ColorKind.Y], xyzColor.densityY, xyzOrgColor.densityY, itemModel.Attribute));
                ColorAdjustmentData.Add(Model.SetPointColorKind(i, itemModel.Page, itemModel.UserTrcName,
                    itemModel.IsPageAdjustmentChecked, Model._pointBackGroundColor[RasterImageViewerModel.ColorKind.K],
                    Model._pointColorKind[RasterImageViewerModel.ColorKind.K], xyzColor.densityK, xyzOrgColor.densityK, itemModel.Attribute));
            }

            AllColorAdjustmentData.Clear();
            // Iterates over a ToList snapshot of ColorAdjustmentData while refilling
            // AllColorAdjustmentData from it.
            ColorAdjustmentData.ToList().ForEach(cad =>
            {
                var item = cad;
                this.AllColorAdjustmentData.Add(item);
            });
        }

        /// <summary>
        /// The flags are coupled: enabling sets IsFromlUserTrcProp and IsModeless to false while
        /// enabling the page area and CMYK controls, and disabling does the reverse. Command
        /// selectability is recomputed last so that it sees all four values.
        /// </summary>
        public void SetModelessEnabled(bool isEnabled)
        {
            this.IsFromlUserTrcProp = !isEnabled;
            this.IsModeless = !isEnabled;
            this.IsPageAreaEnabled = isEnabled;
            this.IsCMYKEnabled = isEnabled;
            this.SetColorAdjustCommandsSelectable();
        }

        /// <summary>
        /// Photo gives only the photo kind, or the photo and text kinds when photo-and-text
        /// adjustment is checked; any other CheckType gives only the text kind.
        /// </summary>
        public void SetEditKind(CheckType type)
        {
            List<string> list = new List<string>();

            if (type == CheckType.Photo)
            {
                //写真オン
                if (this.IsUserAdjustmentPhotoAndTextChecked == false)
                {
                    list.Add(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo);
                }
                else
                {
                    list.Add(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo);
                    list.Add(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text);
                }
            }
            else
            {
                list.Add(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text);
            }
            // The current list is emptied before the property is pointed at the new one, so
            // anything still holding the old instance sees it empty.
            this.EditKind.Clear();
            this.EditKind = list;
        }

        /// <summary>
        /// プロファイルの存在チェック
        /// </summary>
        private void PhotoCheckGetProfilePath()
        {
            //プロファイルがシステムにあるかどうか判断する必要がある
            PropDict param = new PropDict();
            // Uses the first device entry, so DeviceInfo.Items must contain at least one item;
            // BaseDir is a per-client folder built from the client's unique ID.
            param.Set<uint>("iotId", DeviceInfo.Items[0].Id);// iotId
            param.Set<string>("BaseDir", "UI/ServiceTemp/" + SystemConfiguration.Current.ClientUniqueID.ToString());
            param.Set<string>("ProfileName", this.UserAdjustmentPhotoCurveName);//カーブ名

            ResourceProxy.GetProfilePathInfo(param,
                (getProfilePathInfoResult, propDict) =>
                {
                    // Any result other than RscNotExist, including other failures, is handled as
                    // found and leads to the asynchronous point-info refresh.
                    if (getProfilePathInfoResult != ResourceResult.RscNotExist)
                    {
                        //OK
                        //数値点群に色情報が取得できない場合があるかもしれないから、再取得する。
                        UpdatePointInfoForPhotoCheckedAsync();
                    }
                    else
                    {
                        // The progress display is cancelled before the question is shown, so it
                        // does not stay open while the user decides.
                        this.Model.CancelRIVProgressFactory();
                        //ご指定のユーザーカーブ{0}はシステムに存在しません。
                        //代わりに初期値が設定されます。
                        //よろしいですか？
                        TalviTec.PPSP.Framework.Views.AsyncMessageViewBase.NotifyEventHandler resultAction = (msg_sender, msg_e) =>
                        {
                            var result = msg_e.result;
                            if (AsyncMessageResult.Yes == result)
                            {
                                // On Yes, the curve settings and point dictionary are reset to
                                // their defaults, and the point info is then refreshed
                                // synchronously before the commands are re-evaluated.
                                this.Model.SetDefaultTrcProperty();
                                this.Model.SetDefaultPointDict();
                                UpdatePointInfoForPhotoChecked();
                                SetColorAdjustCommandsSelectable();
                            }
                            else
                            {
                                // On No, photo adjustment is unchecked on the model only, and
                                // command selectability is recomputed to match.
                                this._model.IsUserAdjustmentPhotoChecked = false;
                                SetColorAdjustCommandsSelectable();
                            }
                        };
                        AsyncMessage.ShowMessageQuestion(resultAction, "riv_user_adjust_not_found_question", UserAdjustmentPhotoCurveName);//カーブ名
                    }
                });

        }

        /// <summary>
        /// 参照用の原稿・校正用画像が未取得の場合は取得する。
        /// </summary>
        /// <param name="completed">処理状態通知用（表示の切替を行うために切替前に確実に取得が完了している必要がある）</param>
        private void GetLackImage(Action<bool> completed, string beforeSelectedColorSettingValue)
        {
            // 変更前の値から数値の変換を試行
            int selectedNum = 0;

            // 数値変換が成功し、変更前の数値が3(網点除去)の場合のみ処理開始（他は何もしない）
            if (int.TryParse(beforeSelectedColorSettingValue, out selectedNum) && 3 == selectedNum)
            {
                // 表示中が「未対応版」の場合は参照用の原稿を再取得してから表示を「網点除去」に切替える
                if (ApplicationStrings.RasterImageViewer_ShowCurrentPreView_Unapplied.Equals(this.CurrentPreView))
                {
                    // DevicelinkProfileから開いている場合はプロファイルのほうから原稿を取ってくる
                    if (this.OpeningType == OPENING_DIALOG_TYPE.DEVICELINK_PROFILE_OPENING)
                    {
                        // Each branch opens the progress display under its own API name before the
                        // asynchronous call; the caller cancels it after completed(true) arrives.
                        this._model.ShowRIVProgressFactory((int)RIV_API_NAME.MINIFINISHERGETIMAGEFROMDLP,false);
                        // For a dialog opened from a device link profile, the image is read from
                        // the profile data rather than fetched as mini finisher data.
                        this._model.GetMiniFinisherImageFromDLPDataAsync((o, e) =>
                        {
                            completed.Invoke(true);
                        }, false);
                    }
                    else
                    {
                        // 網点除去原稿で表示するので網点除去指定。
                        this._model.ShowRIVProgressFactory((int)RIV_API_NAME.MINIFINISHERGETIMAGE,false);
                        // The first flag requests halftone-removed data, so that the Unapplied
                        // view can switch to the halftone-removal image.
                        this._model.GetMiniFinisherDataAsync((o, e) =>
                        {
                            completed.Invoke(true); // 処理完了のため最後に呼び出される
                        }, true, false, false);
                    }
                }
                else
                {
                    // 表示中は「表示画像（校正用(RIV用JOB)」なので通常原稿（カラーモード指定なし）に切替える
                    this._model.ShowRIVProgressFactory((int)RIV_API_NAME.MINIFINISHERGETORIGINALIMAGE,false);
                    // Reached when the previous setting was 3 but the Unapplied view is not
                    // showing; here the plain original image is fetched.
                    this._model.GetMiniFinisherOrgDataAsync((o, e) =>
                    {
                        completed.Invoke(true); // 処理完了のため最後に呼び出される
                    }, true, false);
                }
            }
            else
            {
                // 以降は処理しない
                completed.Invoke(false);
            }
        }
        #endregion

    }
}
