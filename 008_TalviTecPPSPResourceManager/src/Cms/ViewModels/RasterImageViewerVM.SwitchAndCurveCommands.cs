/*
 * Implements the viewer's commands: switching the preview between applied and unapplied mini
 * finisher images, resetting magnification, and opening the user tone curve selection and edit
 * dialogs for text and photo. Every Execute casts its command parameter to RasterImageViewerVM, so
 * bindings must pass the view model itself. The preview switch starts background work on vm.Model
 * and changes CurrentPreView and visibility only in the completion callback, which also closes the
 * progress indicator. The curve commands call Model.ResetModeless, stop if IsModeless is still
 * set, record the edit kind, then open a dialog whose callback restores the earlier active window
 * and writes the chosen curve name back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using System.Windows.Controls;
using System.Windows.Documents;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.Views;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// ラスターイメージビューアー画面VM
    /// </summary>
    public partial class RasterImageViewerVM : PropsDialogViewModel<RasterImageViewerModel>
    {
        /// <summary>
        /// PreViewの切り替えコマンドの実現クラス
        /// </summary>
        public partial class SwitchCommand : ICommand
        {
            /// <summary>
            /// Constructor
            /// </summary>
            public SwitchCommand()
            {
            }

            private bool isSwitchFlag = false;
            private RasterImageViewerVM viewModel;

            /// <summary>
            /// Constructor
            /// </summary>
            public SwitchCommand(bool isSwitchFlag, RasterImageViewerVM viewModel)
            {
                // The constructor keeps these values, but Execute takes its view model from the
                // command parameter. The parameter therefore decides which viewer is switched.
                this.isSwitchFlag = isSwitchFlag;
                this.viewModel = viewModel;
            }

            /// <summary>
            /// ICommandのExecuteの実現メソッド,画面切り替え
            /// </summary>
            /// <param name="parameter">Command Parameter</param>
            public void Execute(object parameter)
            {
                //3983401
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                //ApplyボタンがAppliedかUnappliedかの判断でPreviewを切り替える
                if (ApplicationStrings.RasterImageViewer_ShowCurrentPreView_Unapplied.Equals(vm.CurrentPreView))
                {
                    //プロファイルが変更された場合、「DLPデータ」にて「変更後のミニフィニッシャー画像（RivPreview画像）」を生成し、表示を更新
                    if (vm.Model.OpeningType == OPENING_DIALOG_TYPE.DEVICELINK_PROFILE_OPENING)
                    {
                        // The progress indicator is shown before the background work starts. The
                        // completion callback closes it with CancelRIVProgressFactory on both
                        // success and failure, so the indicator only goes away once the work has
                        // finished.
                        vm.Model.ShowRIVProgressFactory(4);

                        // Device link profile openings rebuild the preview from the DLP data
                        // rather than through GetMiniFinisherDataAsync. The delegate runs when the
                        // background work completes.
                        vm.Model.GetMiniFinisherImageFromDLPDataAsync(delegate(object sender, RunWorkerCompletedEventArgs e)
                        {
                            // All three conditions must hold: the model reports success, the
                            // worker was not cancelled, and no exception was captured. If any one
                            // fails, CurrentPreView stays Unapplied and the visibility stays as it
                            // was, so pressing the command again retries the fetch.
                            if (vm.Model.MiniFinisherAsyncResult && !e.Cancelled && e.Error == null)
                            {
                                // Once CurrentPreView reads Applied, the next Execute takes the
                                // else branch and goes back to the original image. That is how the
                                // command works as a two-state toggle.
                                vm.CurrentPreView = ApplicationStrings.RasterImageViewer_ShowCurrentPreView_Applied;
                                vm.PreViewShow = Visibility.Visible;
                                vm.PreviewsShow = Visibility.Collapsed;
                            }

                            // This runs after the success check whatever its outcome, so no result
                            // path leaves the progress indicator open.
                            vm.Model.CancelRIVProgressFactory();
                        }, false);

                    }
                    else
                    {
                        //変更後のミニフィニッシャー画像（RivPreview画像）を取得する
                        vm.Model.ShowRIVProgressFactory(0);

                        // All other opening types fetch the changed preview with
                        // GetMiniFinisherDataAsync. Its callback follows the same success rule and
                        // does the same state update as the device link branch.
                        vm.Model.GetMiniFinisherDataAsync(delegate(object sender, RunWorkerCompletedEventArgs e)
                        {
                            if (vm.Model.MiniFinisherAsyncResult && !e.Cancelled && e.Error == null)
                            {
                                vm.CurrentPreView = ApplicationStrings.RasterImageViewer_ShowCurrentPreView_Applied;
                                vm.PreViewShow = Visibility.Visible;
                                vm.PreviewsShow = Visibility.Collapsed;
                            }

                            // The progress indicator closes here on both success and failure, the
                            // same as in the device link callback.
                            vm.Model.CancelRIVProgressFactory();
                        });
                    }

                }
                else
                {
                    //変化する前のPreview画像を取得する
                    vm.Model.ShowRIVProgressFactory(1);

                    // The current label is saved first so that it can be put back if fetching the
                    // original image fails.
                    string tempCurrentPreview = vm.CurrentPreView;
                    // The label is switched to Unapplied before the fetch starts, so while the
                    // work runs CurrentPreView already reads Unapplied. The callback restores the
                    // saved value if the fetch does not succeed.
                    vm.CurrentPreView = ApplicationStrings.RasterImageViewer_ShowCurrentPreView_Unapplied;

                    vm.Model.GetMiniFinisherOrgDataAsync(delegate(object sender, RunWorkerCompletedEventArgs e)
                    {
                        // Unlike the two callbacks above, this one also accepts a null e. In that
                        // case success depends on MiniFinisherAsyncResult alone. Example: result
                        // true and e null shows the multi-preview; result true and e.Cancelled
                        // true restores the label.
                        if (vm.Model.MiniFinisherAsyncResult && (e == null || (!e.Cancelled && e.Error == null)))
                        {
                            vm.PreViewShow = Visibility.Collapsed;
                            vm.PreviewsShow = Visibility.Visible;
                        }
                        else
                        {
                            // On failure the label goes back to what it was before Execute. The
                            // visibility properties were never changed, so the view stays
                            // consistent with the label.
                            vm.CurrentPreView = tempCurrentPreview;
                        }

                        // The progress indicator is closed on both the success path and the
                        // failure path.
                        vm.Model.CancelRIVProgressFactory();
                    });
                }
            }

            #region ICommand メンバー

            /// <summary>
            /// The event starts out with an empty handler, so raising it works even when nothing
            /// has subscribed.
            /// </summary>
            public event EventHandler CanExecuteChanged = (object sender, EventArgs e) => { };
            /// <summary>
            /// ICommandのRaiseCanExecuteChanged
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null)
                {
                    CanExecuteChanged(this, EventArgs.Empty);
                }
            }
            /// <summary>
            /// ICommandのCanExecute
            /// </summary>
            /// <param name="parameter">Command Parameter</param>
            /// <returns></returns>
            public bool CanExecute(object parameter)
            {
                // The switch is always enabled. Whether it is useful depends only on the state
                // that Execute finds.
                return true;
            }

            #endregion
        }
        /// <summary>
        /// ScrollViewer 倍率=実ピクセル
        /// </summary>
        public class ActualPixelSizeCommand : ICommand
        {
            private bool blnIsClickedFlag = false;

            /// <summary>
            /// Constructor
            /// </summary>
            public ActualPixelSizeCommand() : this(false) { }
            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="blnIsClicked">拡大率ボタン・クリックフラグ</param>
            public ActualPixelSizeCommand(bool blnIsClicked)
            {
                blnIsClickedFlag = blnIsClicked;
            }

            /// <summary>
            /// ICommandのExecuteの実現メソッド,拡大率の設定
            /// </summary>
            /// <param name="parameter">Command Parameter</param>
            public void Execute(object parameter)
            {
                //拡大率Comboの選択値を100%として返す
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                // SelectedMagnification holds a string, so the integer is converted with ToString
                // and the string "11" is what gets assigned.
                vm.SelectedMagnification = 11.ToString();
            }

            #region ICommand メンバー

            /// <summary>
            /// The event starts with no handler, so it stays null until a binding subscribes. That
            /// is why RaiseCanExecuteChanged checks it before invoking.
            /// </summary>
            public event EventHandler CanExecuteChanged;
            /// <summary>
            /// ICommandのRaiseCanExecuteChanged
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null) CanExecuteChanged(this, EventArgs.Empty);
            }

            /// <summary>
            /// ICommandのCanExecute
            /// </summary>
            /// <param name="parameter">Command Parameter</param>
            /// <returns></returns>
            public bool CanExecute(object parameter)
            {
                // Magnification reset is always allowed, whatever the parameter.
                return true;
            }


            #endregion
        }
        /// <summary>
        /// 文字検出の実現クラス
        /// </summary>
        public class TextSelectCommand : ICommand
        {
            /// <summary>
            /// CanExecute reads this flag. When it is false, any non-null parameter enables the
            /// command. When it is true, the modeless state and the text checkbox states decide.
            /// </summary>
            private bool isTextSelectedFlag = false;
            /// <summary>
            /// Constructor
            /// </summary>
            public TextSelectCommand() : this(false) { }

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="isTextSelectedFlag">文字検出</param>
            public TextSelectCommand(bool isTextSelectedFlag)
            {
                this.isTextSelectedFlag = isTextSelectedFlag;
            }

            /// <summary>
            /// ICommandのExecuteの実現メソッド,TextSelectCommandの設定
            /// </summary>
            /// <param name="parameter">Command Parameter</param>
            public void Execute(object parameter)
            {
                //3983401
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;

                // IsModeless is read only after Model.ResetModeless has run, so the check sees the
                // state that call leaves behind. If the view model is still modeless, the command
                // does nothing.
                vm.Model.ResetModeless();
                if (vm.IsModeless) return;
                // The edit kind is set to text before the dialog opens, so the selection dialog
                // starts with the text category already recorded on the view model.
                vm.SetEditKind(CheckType.Text);
                // The factory receives the viewer's model and a caller identifier of
                // RASTERIMAGEVIEWER.
                UserTrcFactory factory = new UserTrcFactory(WHERE_FROM_ENUM.RASTERIMAGEVIEWER, vm.Model);

                // The handle of the window that is active now is saved, so the dialog callback can
                // make it active again when the dialog closes.
                IntPtr activeDialog = GetActiveWindow();
                factory.ShowDialog(delegate(string result, object dict)
                {
                    SetActiveWindow(activeDialog);

                    // A non-null dict is cast straight to string as the chosen curve name. Any
                    // other type would throw InvalidCastException inside the callback.
                    if (dict != null)
                    {
                        // The changed flag is set and ToneCurvebeginTime is stamped before the
                        // name is stored. These values are set in the same order in which later
                        // code reads them.
                        vm.IsUserAdjustmentTextCurveNameChanged = true;
                        vm.UserAdjustmentTextCurveName = (string)dict;
                        vm.ToneCurvebeginTime = System.DateTime.Now;
                    }
                    // For "Created" the curve name is assigned its own value. This runs the
                    // property setter again without changing the name, and the start time is
                    // refreshed.
                    if (result != null && result.Equals("Created"))
                    {
                        vm.UserAdjustmentTextCurveName = vm.UserAdjustmentTextCurveName;
                        vm.ToneCurvebeginTime = System.DateTime.Now;
                    }
                    // Modeless editing is re-enabled on every way out of the dialog, including
                    // when no curve was chosen.
                    vm.SetModelessEnabled(true);
                });
            }

            #region ICommand メンバー

            public event EventHandler CanExecuteChanged;
            /// <summary>
            /// ICommandのRaiseCanExecuteChanged
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                // The null check is needed because this event has no default handler.
                if (CanExecuteChanged != null) CanExecuteChanged(this, EventArgs.Empty);
            }
            /// <summary>
            /// ICommandのCanExecute
            /// </summary>
            /// <param name="parameter">Command Parameter</param>
            /// <returns></returns>
            public bool CanExecute(object parameter)
            {
                // Result starts as true. A null parameter gives false. A non-null parameter with
                // the flag off gives true.
                bool result = true;
                if (parameter != null)
                {
                    RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                    if (isTextSelectedFlag)
                    {
                        //モードレス表示中の場合、ボタンをdisableにします。  bug4017475
                        if (vm.IsModeless)
                        {
                            return false;
                        }
                        // Example: with text checked and photo-and-text unchecked, the result is
                        // true. If photo-and-text is checked, the result is false even when text
                        // is checked.
                        if (vm.IsUserAdjustmentPhotoAndTextChecked || !vm.IsUserAdjustmentTextChecked)
                        {
                            result = false;
                        }
                        else
                        {
                            result = true;
                        }
                    }
                }
                else
                {
                    result = false;
                }
                return result;
            }

            #endregion
        }
        /// <summary>
        /// 文字補正の実現クラス
        /// 文字のエディトボタンのコマンドは、文字補正のコマンド
        /// </summary>
        public class TextEditCommand : ICommand
        {
            /// <summary>
            /// Same role as in TextSelectCommand: only when this flag is true does CanExecute check
            /// the modeless state, the checkboxes and the curve name.
            /// </summary>
            private bool isTextEditFlag = false;

            /// <summary>
            /// Constructor
            /// </summary>
            public TextEditCommand() : this(false) { }
            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="isTextEditFlag">Clickの「文字補正」作動する</param>
            public TextEditCommand(bool isTextEditFlag)
            {
                this.isTextEditFlag = isTextEditFlag;
            }

            /// <summary>
            /// ICommandのExecuteの実現メソッド,TextEditCommandの設定
            /// </summary>
            /// <param name="parameter">Command Parameter</param>
            public void Execute(object parameter)
            {
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;

                vm.Model.ResetModeless();
                if (vm.IsModeless) return;
                // Unlike the select command, modeless is disabled before the property dialog
                // opens. Most close paths in the callback then undo this, either through
                // SetModelessEnabled or by clearing IsModeless.
                vm.SetModelessEnabled(false);
                vm.SetEditKind(CheckType.Text);
                // The edit dialog opens in EDIT mode for the current text curve name, with the
                // raster viewer given as its origin. The view model's current IsModeless value is
                // passed along to the factory.
                UserTrcPropFactory factory = new UserTrcPropFactory(TalviTec.PPSP.ResourceManager.Cms.UserTRC.Models.ShowPageKind.EDIT, TalviTec.PPSP.ResourceManager.Cms.UserTRC.Models.PageFrom.RASTERIMAGEVIEW, vm.UserAdjustmentTextCurveName, null, vm.Model, vm.IsModeless); ;

                IntPtr activeDialog = GetActiveWindow();
                // OpeningType marks the edit dialog as open, and UTrcfactory keeps the factory on
                // the view model. Each callback branch except the PropDict one resets OpeningType
                // to NO_OPENING.
                vm.OpeningType = OPENING_DIALOG_TYPE.USER_TRC_OPENING;
                vm.UTrcfactory = factory;
                factory.ShowDialog(delegate(string result, object dict)
                {

                    // The earlier window is made active again before any state changes, so focus
                    // returns to the viewer whichever branch runs.
                    SetActiveWindow(activeDialog);

                    //3972532
                    vm.IsCMYKEnabled = true;

                    // Cancel時の場合
                    if (result != null && result.Equals("Cancel"))
                    {
                        //#381 キャンセル時に表示画像を戻さない
                        UpdateColorInfo(vm);
                        // On Cancel, UpdateColorInfo runs and the displayed image is left as it
                        // is. Only this branch re-enables modeless through SetModelessEnabled.
                        vm.OpeningType = OPENING_DIALOG_TYPE.NO_OPENING;
                        vm.SetModelessEnabled(true);
                    }
                    // 登録機能から呼ばれた場合
                    else if (result != null && result.Equals("RscNotExist"))
                    {
                        // For "RscNotExist", dict carries a string that is passed to
                        // ShowNotExistQuestion. Modeless is then cleared directly instead of
                        // through SetModelessEnabled.
                        vm.ShowNotExistQuestion((string)dict);
                        vm.OpeningType = OPENING_DIALOG_TYPE.NO_OPENING;
                        vm.IsModeless = false;
                    }
                    else
                    {
                        // Any other result is handled by the type of dict: a string, some other
                        // object, or null.
                        if (dict != null)
                        {
                            // A string dict means the dialog has finished with a curve name. The
                            // dialog window is closed here, the page area is re-enabled and the
                            // name is stored.
                            if (dict.GetType() == typeof(string))
                            {
                                ((Window)(factory.DialogView)).Close();
                                // This clears only the local variable. vm.UTrcfactory still refers
                                // to the factory.
                                factory = null;
                                vm.IsPageAreaEnabled = true;
                                vm.UserAdjustmentTextCurveName = dict.ToString();
                                vm.OpeningType = OPENING_DIALOG_TYPE.NO_OPENING;
                                vm.IsModeless = false;
                            }
                            else
                            {
                                // A dict that is not a string is cast to PrintService.PropDict.
                                // The page area is disabled and OpeningType stays
                                // USER_TRC_OPENING, so the dialog is still treated as open.
                                vm.IsPageAreaEnabled = false;
                                // The curve name is read from the dict's "Name" entry as a string.
                                vm.UserAdjustmentTextCurveName = ((PrintService.PropDict)dict).Get<string>("Name");
                            }
                        }
                        else
                        {
                            // A null dict ends the session without changing the curve name. The
                            // page area is re-enabled and modeless is cleared.
                            vm.IsPageAreaEnabled = true;
                            vm.OpeningType = OPENING_DIALOG_TYPE.NO_OPENING;
                            vm.IsModeless = false;
                        }
                    }


                });


            }

            #region ICommand メンバー

            public event EventHandler CanExecuteChanged;
            /// <summary>
            /// ICommandのRaiseCanExecuteChanged
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                // The null check guards the case where no one has subscribed to the event.
                if (CanExecuteChanged != null) CanExecuteChanged(this, EventArgs.Empty);
            }
            /// <summary>
            /// ICommandのCanExecute
            /// </summary>
            /// <param name="parameter">Command Parameter</param>
            public bool CanExecute(object parameter)
            {
                // This matches TextSelectCommand's rule, with one more condition: a null or empty
                // UserAdjustmentTextCurveName also disables the edit button.
                bool result = true;
                if (parameter != null)
                {
                    RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                    if (isTextEditFlag)
                    {
                        //モードレス表示中の場合、ボタンをdisableにします。  bug4017475
                        if (vm.IsModeless)
                        {
                            return false;
                        }
                        //#472 Edittボタン押下不可
                        if (vm.IsUserAdjustmentPhotoAndTextChecked ||
                            !vm.IsUserAdjustmentTextChecked || string.IsNullOrEmpty(vm.UserAdjustmentTextCurveName))
                        {
                            // Example: text checked, photo-and-text unchecked, and curve name ""
                            // gives false. The same checkboxes with a non-empty name give true.
                            result = false;
                        }
                        else
                        {
                            result = true;
                        }
                    }
                }
                else
                {
                    result = false;
                }
                return result;
            }

            #endregion
        }
        /// <summary>
        /// 写真の実現クラス
        /// </summary>
        public class PhotoSelectCommand : ICommand
        {
            /// <summary>
            /// When true, CanExecute requires the view model to be not modeless and the photo
            /// checkbox to be checked. When false, any non-null parameter enables the command.
            /// </summary>
            private bool isPhotoSelectedFlag = false;

            /// <summary>
            /// Constructor
            /// </summary>
            public PhotoSelectCommand() : this(false) { }

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="isPhotoSelectedFlag">Clickの「写真」作動する</param>
            public PhotoSelectCommand(bool isPhotoSelectedFlag)
            {
                this.isPhotoSelectedFlag = isPhotoSelectedFlag;
            }
            /// <summary>
            /// ICommandのExecuteの実現メソッド,PhotoSelectCommandの設定
            /// </summary>
            /// <param name="parameter">Command Parameter</param>
            public void Execute(object parameter)
            {
                //3983401
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;

                // The order matches the text selection command: reset, then check IsModeless,
                // which stops execution if still set. Only the edit kind differs.
                vm.Model.ResetModeless();
                if (vm.IsModeless) return;
                // Recording the photo kind before the dialog opens keeps the view model's edit
                // kind in line with the curve name this callback writes.
                vm.SetEditKind(CheckType.Photo);
                UserTrcFactory factory = new UserTrcFactory(WHERE_FROM_ENUM.RASTERIMAGEVIEWER, vm.Model);

                // The window that is active now is saved and restored first thing in the dialog
                // callback.
                IntPtr activeDialog = GetActiveWindow();

                factory.ShowDialog(delegate(string result, object dict)
                {
                    SetActiveWindow(activeDialog);

                    // As with text, a non-null dict is cast to string and stored as the photo
                    // curve name, with the changed flag and start time updated.
                    if (dict != null)
                    {
                        vm.IsUserAdjustmentPhotoCurveNameChanged = true;
                        vm.UserAdjustmentPhotoCurveName = (string)dict;
                        vm.ToneCurvebeginTime = System.DateTime.Now;
                    }
                    // For "Created" the photo curve name is reassigned to itself, which runs its
                    // setter again, and the start time is refreshed.
                    if (result != null && result.Equals("Created"))
                    {
                        vm.UserAdjustmentPhotoCurveName = vm.UserAdjustmentPhotoCurveName;
                        vm.ToneCurvebeginTime = System.DateTime.Now;
                    }
                    // Modeless is re-enabled whatever result the dialog returns.
                    vm.SetModelessEnabled(true);
                });
            }

            #region ICommand メンバー
            public event EventHandler CanExecuteChanged;

            /// <summary>
            /// ICommandのRaiseCanExecuteChanged
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                // The null check is needed because the event has no default handler.
                if (CanExecuteChanged != null) CanExecuteChanged(this, EventArgs.Empty);
            }
            /// <summary>
            /// ICommandのCanExecute
            /// </summary>
            /// <param name="parameter">Command Parameter</param>
            /// <returns></returns>
            public bool CanExecute(object parameter)
            {
                // The result starts as true and is changed by the null check and the flag checks
                // below.
                bool result = true;
                if (parameter != null) {
                    RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                    if (isPhotoSelectedFlag) {
                        //モードレス表示中の場合、ボタンをdisableにします。  bug4017475
                        if (vm.IsModeless) {
                            return false;
                        }
                        // Unlike the text rule, the photo-and-text setting is not checked here.
                        // Only IsUserAdjustmentPhotoChecked decides.
                        if (vm.IsUserAdjustmentPhotoChecked)
                        {
                            result = true;
                        }
                        else
                        {
                            result = false;
                        }
                    }
                }
                else
                {
                    result = false;
                }
                return result;
            }

            #endregion
        }
        /// <summary>
        /// 写真の補正の実現クラス
        /// 写真のエディトボタンのコマンドは、写真補正のコマンド
        /// </summary>
        public class PhotoEditCommand : ICommand
        {
            /// <summary>
            /// When true, CanExecute requires not modeless, photo checked and a non-empty photo
            /// curve name.
            /// </summary>
            private bool isPhotoEditedFlag = false;

            /// <summary>
            /// Constructor
            /// </summary>
            public PhotoEditCommand() : this(false) { }
            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="isPhotoEditedFlag">Clickの「写真補正」作動する</param>
            public PhotoEditCommand(bool isPhotoEditedFlag)
            {
                this.isPhotoEditedFlag = isPhotoEditedFlag;
            }
            /// <summary>
            /// ICommandのExecuteの実現メソッド,PhotoEditCommandの設定
            /// </summary>
            /// <param name="parameter">Command Parameter</param>
            public void Execute(object parameter)
            {
                //3983401
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                vm.Model.ResetModeless();
                if (vm.IsModeless) return;
                // Modeless is disabled before the property dialog opens. The callback's close
                // paths re-enable it or clear IsModeless.
                vm.SetModelessEnabled(false);
                vm.SetEditKind(CheckType.Photo);
                // The edit dialog opens in EDIT mode for the current photo curve name, with the
                // raster viewer as its origin and the current IsModeless value passed along.
                UserTrcPropFactory factory = new UserTrcPropFactory(TalviTec.PPSP.ResourceManager.Cms.UserTRC.Models.ShowPageKind.EDIT, TalviTec.PPSP.ResourceManager.Cms.UserTRC.Models.PageFrom.RASTERIMAGEVIEW, vm.UserAdjustmentPhotoCurveName, null, vm.Model, vm.IsModeless);

                IntPtr activeDialog = GetActiveWindow();
                // OpeningType and UTrcfactory mark the photo edit dialog as open. Each callback
                // branch except the PropDict one resets OpeningType.
                vm.OpeningType = OPENING_DIALOG_TYPE.USER_TRC_OPENING;
                vm.UTrcfactory = factory;
                factory.ShowDialog(delegate(string result, object dict)
                {

                    // Restoring the earlier window comes first, before the result is looked at.
                    SetActiveWindow(activeDialog);

                    // CMYK is re-enabled on every result before the branching begins.
                    vm.IsCMYKEnabled = true;

                    // Cancel時の場合
                    if (result != null && result.Equals("Cancel"))
                    {
                        //#381 キャンセル時に表示画像を戻さない
                        UpdateColorInfo(vm);
                        // On Cancel, UpdateColorInfo runs and the image is not rolled back. This
                        // is the only branch that calls SetModelessEnabled(true).
                        vm.OpeningType = OPENING_DIALOG_TYPE.NO_OPENING;
                        vm.SetModelessEnabled(true);
                    }
                    // 登録機能から呼ばれた場合
                    else if (result != null && result.Equals("RscNotExist"))
                    {
                        // For "RscNotExist", dict is passed to ShowNotExistQuestion as a string
                        // and modeless is cleared directly.
                        vm.ShowNotExistQuestion((string)dict);
                        vm.OpeningType = OPENING_DIALOG_TYPE.NO_OPENING;
                        vm.IsModeless = false;
                    }
                    else
                    {
                        if (dict != null)
                        {
                            // A string dict ends the session. The dialog window is closed and the
                            // string becomes the photo curve name.
                            if (dict.GetType() == typeof(string))
                            {
                                ((Window)(factory.DialogView)).Close();
                                factory = null;
                                vm.IsPageAreaEnabled = true;
                                vm.UserAdjustmentPhotoCurveName = dict.ToString();
                                vm.OpeningType = OPENING_DIALOG_TYPE.NO_OPENING;
                                vm.IsModeless = false;
                            }
                            else
                            {
                                // A non-string dict is read as a PropDict. Its "Name" entry
                                // becomes the photo curve name, and OpeningType is left as
                                // USER_TRC_OPENING.
                                vm.IsPageAreaEnabled = false;
                                vm.UserAdjustmentPhotoCurveName = ((PrintService.PropDict)dict).Get<string>("Name");
                            }
                        }
                        else
                        {
                            // A null dict leaves the photo curve name unchanged and closes out the
                            // session state.
                            vm.IsPageAreaEnabled = true;
                            vm.OpeningType = OPENING_DIALOG_TYPE.NO_OPENING;
                            vm.IsModeless = false;
                        }
                    }

                });
            }

            #region ICommand メンバー

            public event EventHandler CanExecuteChanged;
            /// <summary>
            /// ICommandのRaiseCanExecuteChanged
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                // The null check guards the case where no one has subscribed to the event.
                if (CanExecuteChanged != null) CanExecuteChanged(this, EventArgs.Empty);
            }
            /// <summary>
            /// ICommandのCanExecute
            /// </summary>
            /// <param name="parameter">Command Parameter</param>
            public bool CanExecute(object parameter)
            {
                // Result starts as true. A null parameter gives false. With the flag off, any
                // non-null parameter gives true.
                bool result = true;
                if (parameter != null)
                {
                    RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                    if (isPhotoEditedFlag)
                    {
                        //モードレス表示中の場合、ボタンをdisableにします。  bug4017475
                        if (vm.IsModeless)
                        {
                            return false;
                        }
                        //#472 Edittボタン押下不可
                        if (!vm.IsUserAdjustmentPhotoChecked ||
                            string.IsNullOrEmpty(vm.UserAdjustmentPhotoCurveName))
                        {
                            // Example: photo checked with the name "" gives false. Photo unchecked
                            // gives false whatever the name. Photo checked with a non-empty name
                            // gives true.
                            result = false;
                        }
                        else
                        {
                            result = true;
                        }
                    }
                }
                else
                {
                    result = false;
                }
                return result;
            }

            #endregion
        }
    }
}
