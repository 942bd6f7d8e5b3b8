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
            private bool isEnvironmentSettingFlag;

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

      
    }
}
