using System;
using System.Collections.Generic;
using System.Windows.Input;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.UserTRC.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation.Resources.Messages;



namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    public partial class RasterImageViewerVM : PropsDialogViewModel<RasterImageViewerModel>
    {
        /// <summary>
        /// EnvironmentSettingCommandクラスの定義
        /// </summary>
        public partial class EnvironmentSettingCommand : ICommand
        {
            public EnvironmentSettingCommand()
                : this(false)
            {
            }

            /// <summary>
            /// EnvironmentSettingCommandクラスのコンストラクタ
            /// </summary>
            /// <param name="isEnvironmentSettingFlag"></param>
            public EnvironmentSettingCommand(bool isEnvironmentSettingFlag)
            {
                this.isEnvironmentSettingFlag = isEnvironmentSettingFlag;
            }

            /// <summary>
            /// イベントハンドラ
            /// </summary>
            public event EventHandler CanExecuteChanged;
            /// <summary>
            /// CanExecuteChanged
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                // With no subscribers the event field is null, and invoking it would throw
                // NullReferenceException, so the call is guarded.
                if (CanExecuteChanged != null)
                {
                    CanExecuteChanged(this, new EventArgs());
                }
            }
            /// <summary>
            /// CanExecute
            /// </summary>
            /// <param name="parameter"></param>
            /// <returns></returns>
            public bool CanExecute(object parameter)
            {
                // CanExecute returns true for every parameter, including null, even though Execute
                // and its callback dereference the parameter as a view-model.
                bool canExecute = true;

                return canExecute;
            }
            /// <summary>
            /// Execute
            /// </summary>
            /// <param name="parameter"></param>
            public void Execute(object parameter)
            {
                // The command parameter is the view-model itself, and a parameter of any other
                // type makes this cast throw InvalidCastException.
                var vm = (RasterImageViewerVM)parameter;
                // 環境設定共通として外部から取得
                EnvironmentSettingFactory environmentSettingDialog = new EnvironmentSettingFactory();

                // Settings are applied only when the result string contains "Start". Any other
                // result leaves the view untouched and IsBusyState unchanged.
                environmentSettingDialog.ShowDialog((result, dict) =>
                {
                    if (result.Contains("Start"))
                    {
                        // Busy is switched on here and switched off only at the end of
                        // ReloadPage's callback, so it spans the whole settings-and-reload
                        // sequence.
                        vm.IsBusyState = true;
                        vm.PreViewBackgroundColor = AppSettings.Current.RIVPreviewBackgroundColor;

                        // A 1200 setting is honoured only with high quality. For example, a
                        // setting of 1200 with IsDRPHighquality false gives a current resolution
                        // of 600, while any other setting such as 600 is copied unchanged.
                        if (AppSettings.Current.RIVImageResolution == RESOLUTION_1200)
                        {
                            if (vm.IsDRPHighquality == true)
                            {
                                vm.Model.CurrentRIVImageResolution = RESOLUTION_1200;
                            }
                            else
                            {
                                vm.Model.CurrentRIVImageResolution = RESOLUTION_600;
                            }
                        }
                        else
                        {
                            vm.Model.CurrentRIVImageResolution = AppSettings.Current.RIVImageResolution;
                        }
                        vm.NavigatorBorderColor = AppSettings.Current.RIVNavigatorBorderColor;
                        // When present, the dialog's second argument is stored as
                        // OldRIVImageResolution. Unboxing it to int throws InvalidCastException if
                        // it holds any other type, and a null leaves the earlier old value in
                        // place.
                        if (dict!=null)
                        {
                            vm.OldRIVImageResolution = (int)dict;
                        }
                        // 解像度が1200だと1200固定、600だと600(1200に固定不可)
                        if (vm.OldRIVImageResolution == RESOLUTION_1200)
                        {
                            if (vm.IsDRPHighquality == true)
                            {
                                vm.OldRIVImageResolution = RESOLUTION_1200;
                            }
                            else
                            {
                                vm.OldRIVImageResolution = RESOLUTION_600;
                            }
                        }
                        // The reload runs only after the model's CurrentRIVImageResolution and the
                        // colours are set, so it sees the new values.
                        ReloadPage(vm);
                    }

                });
            }

            /// <summary>
            /// Reloads the current page with an empty string and the current time, then recomputes
            /// the display size and magnification state in the completion callback. Whatever the
            /// completed argument holds, the callback always ends with EnvironmentSetMagnification
            /// and clears IsBusyState.
            /// </summary>
            private static void ReloadPage(RasterImageViewerVM vm)
            {
                // 環境設定変更後の再描画
                vm.Model.Reload(string.Empty, DateTime.Now, vm.PageNo, (completed) =>
                {
                    // 画素表示とフィットウィンドウの表示幅、表示高を算出
                    if (!vm.SelectedMagnification.Equals("18"))
                    {
                        // 画像サイズ100%ｘ拡大倍数
                        vm.PagePreViewImageViewWidth = vm.PagePreViewImageWidth * vm._viewMagnificationValue;
                        vm.PagePreViewImageViewHeight = vm.PagePreViewImageHeight * vm._viewMagnificationValue;

                        // This test reads the model's SelectedMagnification, while the outer test
                        // reads the view-model's. An empty model value only re-runs
                        // Magnification_SelChange with the current Magnification.
                        if (!vm._model.SelectedMagnification.Equals(string.Empty))
                        {
                            // The flag is set before Magnification is assigned, so it is already
                            // true when that setter and Magnification_SelChange run.
                            vm._selectedMagnificationChanged = true;

                            int selectedValue = 0;
                            // The selection is the enum's numeric value as text; for example, "11"
                            // becomes PERCENT_100, which then keys both dictionaries. A
                            // non-numeric value skips the update, but the flag above stays set.
                            if (int.TryParse(vm.SelectedMagnification, out selectedValue))
                            {
                                vm.Magnification = vm._magnificationSelectionDict[(MagnificationEnum)selectedValue];
                                vm.Magnification_SelChange();
                                vm.ShowMagnification = vm._magnificationDict[(MagnificationEnum)selectedValue];
                            }
                        }
                        else
                        {
                            vm.Magnification_SelChange();
                        }
                    }
                    // This runs for every selection, including fit-to-window, after any
                    // per-magnification update.
                    vm.EnvironmentSetMagnification();
                    vm.IsBusyState = false;
                });
            }
        }

        /// <summary>
        /// TextSelectCommandクラスの定義
        /// </summary>
        public class TextSelectCommand : ICommand
        {
            /// <summary>
            /// When false, CanExecute accepts any non-null parameter; when true, it applies the
            /// text-checkbox rules below.
            /// </summary>
            private bool isTextSelectedFlag;
            public TextSelectCommand()
                : this(false)
            {
            }

            /// <summary>
            /// TextSelectCommandクラスのコンストラクタ
            /// </summary>
            /// <param name="isTextSelectedFlag"></param>
            public TextSelectCommand(bool isTextSelectedFlag)
            {
                this.isTextSelectedFlag = isTextSelectedFlag;
            }

            /// <summary>
            /// イベントハンドラ
            /// </summary>
            public event EventHandler CanExecuteChanged;
            /// <summary>
            /// CanExecuteChanged
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null)
                {
                    CanExecuteChanged(this, new EventArgs());
                }
            }
            /// <summary>
            /// CanExecute
            /// </summary>
            /// <param name="parameter"></param>
            /// <returns></returns>
            public bool CanExecute(object parameter)
            {
                bool canExecute = true;
                // A null parameter always disables the command.
                if (parameter != null)
                {
                    var vm = (RasterImageViewerVM)parameter;

                    if (isTextSelectedFlag)
                    {
                        // Disabled while an edit dialog holds IsModeless, when photo-and-text is
                        // checked, or when text adjustment is unchecked. For example, text
                        // checked, photo-and-text unchecked and not modeless gives true.
                        if (vm.IsModeless || vm.IsUserAdjustmentPhotoAndTextChecked || (!vm.IsUserAdjustmentTextChecked))
                        {
                            canExecute = false;
                        }
                        else
                        {
                            canExecute = true;
                        }
                    }
                }
                else
                {
                    canExecute = false;
                }

                return canExecute;
            }
            /// <summary>
            /// Execute
            /// </summary>
            /// <param name="parameter"></param>
            public void Execute(object parameter)
            {
                var vm = (RasterImageViewerVM)parameter;
                // モーダルTRC（トーンカーブ共通表示）イベント（テキスト選択）
                vm.Model.ResetModeless();
                // IsModeless is read after the model's reset, so only a flag that is still true
                // blocks the command. The edit commands set it true while their dialog is open.
                if (vm.IsModeless)
                {
                    return;
                }

                // mode to next
                UserTrcFactory utrc = new UserTrcFactory(CmsShowFromPage.RASTERIMAGEVIEWER);
                // A non-null second argument is taken as the chosen curve name and must be a
                // string, or the cast throws. A null leaves the current name and flags unchanged.
                utrc.ShowDialog((result, dict) =>
                {
                    if (dict != null )
                    {
                        vm.IsUserAdjustmentTextCurveNameChanged = true;
                        vm.UserAdjustmentTextCurveName = (string)dict;
                        // The changed flag, the name and the timestamp are set together, and only
                        // when a name was returned.
                        vm.ToneCurvebeginTime = DateTime.Now;
                    }
                });
            }


        }
        /// <summary>
        /// TextEditCommandクラスの定義
        /// </summary>
        public class TextEditCommand : ICommand
        {
            /// <summary>
            /// When false, CanExecute accepts any non-null parameter; when true, it applies the
            /// text-edit rules below.
            /// </summary>
            private bool isTextEditFlag;

            public TextEditCommand()
                : this(false)
            {
            }

            /// <summary>
            /// TextEditCommandクラスのコンストラクタ
            /// </summary>
            /// <param name="isTextEditFlag"></param>
            public TextEditCommand(bool isTextEditFlag)
            {
                this.isTextEditFlag = isTextEditFlag;
            }

            /// <summary>
            /// イベントハンドラ
            /// </summary>
            public event EventHandler CanExecuteChanged;
            /// <summary>
            /// CanExecuteChanged
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null)
                {
                    CanExecuteChanged(this, new EventArgs());
                }
            }
            /// <summary>
            /// CanExecute
            /// </summary>
            /// <param name="parameter"></param>
            /// <returns></returns>
            public bool CanExecute(object parameter)
            {
                bool canExecute = true;
                if (parameter != null)
                {
                    var vm = (RasterImageViewerVM)parameter;

                    if (isTextEditFlag)
                    {
                        // Same rules as text selection, plus a non-empty curve name, since the
                        // edit dialog is opened on that name.
                        if (vm.IsModeless || vm.IsUserAdjustmentPhotoAndTextChecked
                            || (!vm.IsUserAdjustmentTextChecked)||string.IsNullOrEmpty(vm.UserAdjustmentTextCurveName))
                        {
                            canExecute = false;
                        }
                        else
                        {
                            canExecute = true;
                        }
                    }
                }
                else
                {
                    canExecute = false;
                }

                return canExecute;
            }
            /// <summary>
            /// Execute
            /// </summary>
            /// <param name="parameter"></param>
            public void Execute(object parameter)
            {
                var vm = (RasterImageViewerVM)parameter;
                // モーダルTRC（トーンカーブ共通表示）イベント（テキスト編集）
                vm.Model.ResetModeless();
                if (vm.IsModeless)
                {
                    return;
                }
                // モーダルTRC（トーンカーブ共通表示）イベント（テキスト編集）
                vm.IsFromlUserTrcProp = true;
                // From here until the dialog returns a final name or a close, IsModeless true
                // makes all four tone-curve CanExecute methods return false and makes a second
                // Execute return early. IsPageAreaEnabled false locks the page area.
                vm.IsModeless = true;
                vm.IsPageAreaEnabled = false;
                List<string> editkind = new List<string>();
                editkind.Add(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text);
                // The current list is emptied in place before the new one-element list replaces
                // it, so any other holder of the old list reference also sees it empty.
                vm.EditKind.Clear();
                vm.EditKind = editkind;
                // The dialog is opened on the current text curve name, and it receives IsModeless
                // after it was set true just above.
                UserTrcPropFactory uTrcfactory = new UserTrcPropFactory(UserTrcPropModel.ShowPageKind.EDIT, 
                    PageFrom.RASTERIMAGEVIEW, vm.UserAdjustmentTextCurveName, null, vm.Model, vm.IsModeless);
                // TRCOpenFlag and the stored factory mark the open dialog. The callback resets the
                // flag only on a final string name or on a null close.
                vm.TRCOpenFlag = true;
                vm.UTrcfactory = uTrcfactory;
                uTrcfactory.ShowDialog((result, dict) =>
                {
                    // Cancel button operation, update window color to previous color
                    if (result != null && result.Equals("Cancel"))
                    {
                        UpdateColorInfo(vm);
                        return;
                    }
                    else if (result != null && result.Equals("RscNotExist"))
                    {
                        vm.ShowNotExistQuestion((string)dict);
                        return;
                    }
                    // check contents is available or not.
                    if (dict != null)
                    {
                        // The exact-type test treats a plain string as the final curve name and
                        // unwinds the editing state. Any other object is cast to PropDict, so an
                        // object of another type throws InvalidCastException.
                        if (dict.GetType() == typeof(string))
                        {
                            vm.IsPageAreaEnabled = true;
                            vm.UserAdjustmentTextCurveName = dict.ToString();
                            vm.TRCOpenFlag = false;
                            vm.IsModeless = false;
                        }
                        else
                        {
                            vm.IsPageAreaEnabled = false;
                            // Only the "Name" entry is taken, and the page area stays disabled
                            // with IsModeless and TRCOpenFlag still true.
                            vm.UserAdjustmentTextCurveName = ((PropDict)dict).Get<string>("Name");
                        }
                    }
                    else
                    {
                        // （２）　ユーザートーンカーブ編集ダイログで「閉じる」ボタンが押下された　場合の処理
                        vm.IsPageAreaEnabled = true;
                        // A null second argument means the dialog was closed, so the editing state
                        // is fully unwound without changing the curve name.
                        vm.TRCOpenFlag = false;
                        vm.IsModeless = false;
                    }
                });
            }
        }

        /// <summary>
        /// PhotoSelectCommandクラスの定義
        /// </summary>
        public class PhotoSelectCommand : ICommand
        {
            /// <summary>
            /// When false, CanExecute accepts any non-null parameter; when true, it applies the
            /// photo-checkbox rule below.
            /// </summary>
            private bool isPhotoSelectedFlag;
            public PhotoSelectCommand():this(false)
            {
            }

            /// <summary>
            /// PhotoSelectCommandクラスのコンストラクタ
            /// </summary>
            /// <param name="isPhotoSelectedFlag"></param>
            public PhotoSelectCommand(bool isPhotoSelectedFlag)
            {
                this.isPhotoSelectedFlag = isPhotoSelectedFlag;
            }

            /// <summary>
            /// イベントハンドラ
            /// </summary>
            public event EventHandler CanExecuteChanged;
            /// <summary>
            /// CanExecuteChanged
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null)
                {
                    CanExecuteChanged(this, new EventArgs());
                }
            }
            /// <summary>
            /// CanExecute
            /// </summary>
            /// <param name="parameter"></param>
            /// <returns></returns>
            public bool CanExecute(object parameter)
            {
                bool canExecute = true;
                if (parameter != null)
                {
                    var vm = (RasterImageViewerVM)parameter;

                    if (isPhotoSelectedFlag)
                    {
                        // Unlike the text commands, photo-and-text being checked does not block
                        // photo selection; only the modeless flag and the photo checkbox matter.
                        if (!vm.IsModeless && vm.IsUserAdjustmentPhotoChecked)
                        {
                            canExecute = true;
                        }
                        else
                        {
                            canExecute = false;
                        }
                    }
                }
                else
                {
                    canExecute = false;
                }

                return canExecute;
            }
            /// <summary>
            /// Execute
            /// </summary>
            /// <param name="parameter"></param>
            public void Execute(object parameter)
            {
                var vm = (RasterImageViewerVM)parameter;
                // モーダルTRC（トーンカーブ共通表示）イベント（写真選択）
                vm.Model.ResetModeless();
                if (vm.IsModeless)
                {
                    return;
                }

                // mode to next
                UserTrcFactory utrc = new UserTrcFactory(CmsShowFromPage.RASTERIMAGEVIEWER);
                utrc.ShowDialog((result, dict) =>
                {
                    // A non-null second argument must be a string curve name, or the cast throws.
                    // A null leaves the photo curve name and flags unchanged.
                    if (dict != null)
                    {
                        vm.IsUserAdjustmentPhotoCurveNameChanged = true;
                        vm.UserAdjustmentPhotoCurveName = (string)dict;
                        vm.ToneCurvebeginTime = DateTime.Now;
                    }
                });
            }


        }
        /// <summary>
        /// PhotoEditCommandクラスの定義
        /// </summary>
        public class PhotoEditCommand : ICommand
        {
            /// <summary>
            /// When false, CanExecute accepts any non-null parameter; when true, it applies the
            /// photo-edit rules below.
            /// </summary>
            private bool isPhotoEditedFlag;
            public PhotoEditCommand()
                : this(false)
            {
            }

            /// <summary>
            /// PhotoEditCommandクラスのコンストラクタ
            /// </summary>
            /// <param name="isPhotoEditedFlag"></param>
            public PhotoEditCommand(bool isPhotoEditedFlag)
            {
                this.isPhotoEditedFlag = isPhotoEditedFlag;
            }

            /// <summary>
            /// イベントハンドラ
            /// </summary>
            public event EventHandler CanExecuteChanged;
            /// <summary>
            /// CanExecuteChanged
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null)
                {
                    CanExecuteChanged(this, new EventArgs());
                }
            }
            /// <summary>
            /// CanExecute
            /// </summary>
            /// <param name="parameter"></param>
            /// <returns></returns>
            public bool CanExecute(object parameter)
            {
                bool canExecute = true;
                if (parameter != null)
                {
                    var vm = (RasterImageViewerVM)parameter;

                    if (isPhotoEditedFlag)
                    {
                        // Requires not modeless, photo adjustment checked and a non-empty photo
                        // curve name, because the edit dialog opens on that name.
                        if (vm.IsModeless || (!vm.IsUserAdjustmentPhotoChecked)
                            || string.IsNullOrEmpty(vm.UserAdjustmentPhotoCurveName))
                        {
                            canExecute = false;
                        }
                        else
                        {
                            canExecute = true;
                        }
                    }
                }
                else
                {
                    canExecute = false;
                }

                return canExecute;
            }
            /// <summary>
            /// Execute
            /// </summary>
            /// <param name="parameter"></param>
            public void Execute(object parameter)
            {
                var vm = (RasterImageViewerVM)parameter;
                // モーダルTRC（トーンカーブ共通表示）イベント（写真編集）
                vm.Model.ResetModeless();
                if (vm.IsModeless)
                {
                    return;
                }
                // モーダルTRC（トーンカーブ共通表示）イベント（写真編集）
                vm.IsFromlUserTrcProp = true;
                // This enters the same editing state as the text edit: every tone-curve command is
                // disabled and the page area is locked until a final name or a close arrives.
                vm.IsModeless = true;
                vm.IsPageAreaEnabled = false;
                List<string> editkind = new List<string>();
                // With photo-and-text checked, the edit kinds are Photo then Text, in that order;
                // otherwise only Photo is listed.
                if (!vm.IsUserAdjustmentPhotoAndTextChecked)
                {
                    editkind.Add(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo);
                }
                else
                {
                    editkind.Add(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo);
                    editkind.Add(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text);
                }
                // The old list is emptied in place before being replaced, as in the text edit.
                vm.EditKind.Clear();
                vm.EditKind = editkind;
                UserTrcPropFactory uTrcfactory = new UserTrcPropFactory(UserTrcPropModel.ShowPageKind.EDIT,
                     PageFrom.RASTERIMAGEVIEW, vm.UserAdjustmentPhotoCurveName, null, vm.Model,vm.IsModeless);
                vm.TRCOpenFlag = true;
                vm.UTrcfactory = uTrcfactory;
                uTrcfactory.ShowDialog((result, dict) =>
                {
                    // Cancel button operation, update window color to previous color
                    if (result != null && result.Equals("Cancel"))
                    {
                        UpdateColorInfo(vm);
                        return;
                    }
                    else if (result != null && result.Equals("RscNotExist"))
                    {
                        vm.ShowNotExistQuestion((string)dict);
                        return;
                    }
                    // check contents is available or not.
                    if (dict != null)
                    {
                        // A plain string ends editing with a final photo curve name. Any other
                        // object must be a PropDict whose "Name" updates the name while editing
                        // stays on.
                        if (dict.GetType() == typeof(string))
                        {
                            vm.IsPageAreaEnabled = true;
                            vm.UserAdjustmentPhotoCurveName = dict.ToString();
                            vm.TRCOpenFlag = false;
                            vm.IsModeless = false;
                        }
                        else
                        {
                            vm.IsPageAreaEnabled = false;
                            vm.UserAdjustmentPhotoCurveName = ((PropDict)dict).Get<string>("Name");
                        }
                    }
                    else
                    {
                        // （２）　ユーザートーンカーブ編集ダイログで「閉じる」ボタンが押下された　場合の処理
                        vm.IsPageAreaEnabled = true;
                        vm.TRCOpenFlag = false;
                        vm.IsModeless = false;
                    }
                });
            }
        }

        /// <summary>
        /// A pixel position held as two doubles.
        /// </summary>
        private struct ActualPixel
        {
            public double X;
            public double Y;
        }

        /// <summary>
        /// Per-colour density state: a checked flag, the on and off resource strings,
        /// pixel-information text, two unsigned densities and the related item model.
        /// </summary>
        private struct ColorConcentration
        {
            public bool IsColorChecked;
            public string resourceOn;
            public string resourceOff;
            public string pixelInformation;
            public uint m_density;
            public uint o_density;
            public ColorConcentrationItemModel item;
        }

        /// <summary>
        /// The numeric values are used directly. ReloadPage parses SelectedMagnification as a
        /// number, casts it to this enum and compares it with "18" for FIT_TO_WINDOW, so
        /// renumbering would break those lookups.
        /// </summary>
        public enum MagnificationEnum
        {
            PERCENT_1 = 1,
            PERCENT_2 = 2,
            PERCENT_3 = 3,
            PERCENT_4 = 4,
            PERCENT_5 = 5,
            PERCENT_6_25 = 6,
            PERCENT_12_5 = 7,
            PERCENT_25 = 8,
            PERCENT_50 = 9,
            PERCENT_75 = 10,
            PERCENT_100 = 11,
            PERCENT_150 = 12,
            PERCENT_200 = 13,
            PERCENT_400 = 14,
            PERCENT_800 = 15,
            PERCENT_1600 = 16,
            ACTUAL_PIXEL = 17,
            FIT_TO_WINDOW = 18
        }

        /// <summary>
        /// Viewer tool choices, numbered from 1.
        /// </summary>
        public enum PointerPalmMagnifyingEnableEnum
        {
            POINTER_SELECTED = 1,
            PALM_SELECTED = 2,
            MAGNIFYING_SELECTED = 3
        }

        /// <summary>
        /// Values are the angles in degrees, unlike RotationAngleEnum below, whose values run 1 to
        /// 4 in the same order.
        /// </summary>
        private enum RotationAngle
        {
            DEG_0 = 0,
            DEG_90 = 90,
            DEG_180 = 180,
            DEG_270 = 270
        }

        /// <summary>
        /// Colour-setting layouts, numbered 1 to 3.
        /// </summary>
        private enum SelectedColorSetting
        {
            VERTICALLY = 1,
            HORIZONTALLY = 2,
            ALTERNATELY = 3
        }

        /// <summary>
        /// Ten colours, numbered 1 to 10 in the order listed.
        /// </summary>
        private enum RegisterPoint
        {
            POINT_RED = 1,
            POINT_YELLOW = 2,
            POINT_GREEN = 3,
            POINT_LIGHTBLUE = 4,
            POINT_BLUE = 5,
            POINT_PINK = 6,
            POINT_ORANGE = 7,
            POINT_SPRINGGREEN = 8,  
            POINT_BLUEVIOLET = 9,
            POINT_GRAY = 10
        }

        /// <summary>
        /// Ordinal values 1 to 4 for the same four angles as RotationAngle, so converting between
        /// the two enums cannot be a plain cast.
        /// </summary>
        private enum RotationAngleEnum
        {
            ROTATIONANGLE_DEG0 = 1,
            ROTATIONANGLE_DEG90 = 2,
            ROTATIONANGLE_DEG180 = 3,
            ROTATIONANGLE_DEG270 = 4
        }

      
    }
}
