/*
 * Implements the raster viewer's zoom-out, zoom-in, fit-to-window and device-link buttons as
 * ICommand classes nested in the view model, each taking the view model as its command parameter.
 * Zoom-out and zoom-in ask NextMagnification for the nearest preset factor below or above
 * _viewMagnificationValue and write that preset's number into SelectedMagnification, whose setter
 * re-lays out the view. Their CanExecute uses the same lookup, so each button is disabled at its
 * end of the preset range. The device-link commands open a selection or adjustment dialog and need
 * IsCmykDeviceLinkEnabled.
 */
using System;
using System.Linq;
using System.Windows.Input;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// 縮小・拡大・全体表示ボタンとデバイスリンクプロファイルの選択・編集ボタンのコマンド
    /// </summary>
    public partial class RasterImageViewerVM
    {
        /// <summary>
        /// 今の倍率より小さい (down) または大きい (up) 一番近い定形倍率。なければ null。
        /// 「ウィンドウに合わせる」と「等倍」は定形倍率に数えない。
        /// </summary>
        private MagnificationEnum? NextMagnification(bool up)
        {
            // The comparisons are strict, so a preset equal to the current factor is never chosen.
            // With presets 0.25, 0.5, 1.0 and 2.0 and a current factor of 0.6, down leaves 0.25
            // and 0.5, sorted descending to give 0.5, and up gives 1.0.
            var presets = _magnificationDict
                .Where(x => x.Key != MagnificationEnum.FIT_TO_WINDOW && x.Key != MagnificationEnum.ACTUAL_PIXEL)
                .Where(x => up ? x.Value > _viewMagnificationValue : x.Value < _viewMagnificationValue);
            // Null means the current factor is already at or past the last preset in that
            // direction, for example 0.25 when zooming out in the example above.
            if (!presets.Any())
            {
                return null;
            }
            return (up ? presets.OrderBy(x => x.Value) : presets.OrderByDescending(x => x.Value)).First().Key;
        }

        /// <summary>
        /// 縮小表示の実現クラス
        /// </summary>
        public class ReductionCommand : ICommand
        {
            private bool blnIsClickedFlag = false;

            public ReductionCommand() : this(false) { }

            public ReductionCommand(bool blnIsClicked)
            {
                blnIsClickedFlag = blnIsClicked;
            }

            public void Execute(object parameter)
            {
                // The direct cast throws InvalidCastException for any other parameter, while
                // CanExecute uses as and returns false instead.
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                MagnificationEnum? next = vm.NextMagnification(false);
                // Checking HasValue again means an Execute without a prior CanExecute leaves the
                // zoom unchanged at an end of the range.
                if (next.HasValue)
                {
                    // The enum's integer is written as text because SelectedMagnification's setter
                    // parses it back with int.TryParse to look up the label and factor.
                    vm.SelectedMagnification = ((int)next.Value).ToString();
                }
            }

            public event EventHandler CanExecuteChanged;

            /// <summary>
            /// CanExecuteChanged is a plain event, so bound buttons re-check CanExecute only when
            /// this method raises it.
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null) CanExecuteChanged(this, EventArgs.Empty);
            }

            public bool CanExecute(object parameter)
            {
                RasterImageViewerVM vm = parameter as RasterImageViewerVM;
                return vm != null && vm.NextMagnification(false).HasValue;
            }
        }

        /// <summary>
        /// 拡大表示の実現クラス
        /// </summary>
        public class ExpansionCommand : ICommand
        {
            private bool blnIsClickedFlag = false;

            public ExpansionCommand() : this(false) { }

            public ExpansionCommand(bool blnIsClicked)
            {
                blnIsClickedFlag = blnIsClicked;
            }

            public void Execute(object parameter)
            {
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                MagnificationEnum? next = vm.NextMagnification(true);
                if (next.HasValue)
                {
                    vm.SelectedMagnification = ((int)next.Value).ToString();
                }
            }

            public event EventHandler CanExecuteChanged;

            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null) CanExecuteChanged(this, EventArgs.Empty);
            }

            public bool CanExecute(object parameter)
            {
                RasterImageViewerVM vm = parameter as RasterImageViewerVM;
                return vm != null && vm.NextMagnification(true).HasValue;
            }
        }

        /// <summary>
        /// 全体表示の実現クラス
        /// </summary>
        public class EntireDisplayCommand : ICommand
        {
            private bool blnIsClickedFlag = false;

            public EntireDisplayCommand() : this(false) { }

            public EntireDisplayCommand(bool blnIsClicked)
            {
                blnIsClickedFlag = blnIsClicked;
            }

            public void Execute(object parameter)
            {
                //拡大率Comboの選択値を「ウィンドウに合わせる」として返す
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                // The setter takes the FIT_TO_WINDOW factor from _magnificationDict, which
                // SetPagePreViewMagnification and ChangePagePreViewMagnification rewrite to the
                // current fit.
                vm.SelectedMagnification = ((int)MagnificationEnum.FIT_TO_WINDOW).ToString();
            }

            public event EventHandler CanExecuteChanged;

            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null) CanExecuteChanged(this, EventArgs.Empty);
            }

            public bool CanExecute(object parameter)
            {
                // Fit-to-window is offered in every state, even when the view is already fitted.
                return true;
            }
        }

        /// <summary>
        /// デバイスリンクプロファイル選択ボタン: 一覧画面で選んだプロファイル名を設定する
        /// </summary>
        public class DeviceLinkSelectCommand : ICommand
        {
            public void Execute(object parameter)
            {
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                DeviceLinkProfileFactory factory = new DeviceLinkProfileFactory(false, false, false, true);
                // Only a string result updates CmykDeviceLinkProfile; null or any other value
                // keeps the current profile, which is also handed to the dialog.
                factory.ShowDialog((key, value) =>
                {
                    string name = value as string;
                    if (name != null)
                    {
                        vm.CmykDeviceLinkProfile = name;
                    }
                }, vm.CmykDeviceLinkProfile);
            }

            public event EventHandler CanExecuteChanged;

            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null) CanExecuteChanged(this, EventArgs.Empty);
            }

            public bool CanExecute(object parameter)
            {
                RasterImageViewerVM vm = parameter as RasterImageViewerVM;
                return vm != null && vm.IsCmykDeviceLinkEnabled;
            }
        }

        /// <summary>
        /// デバイスリンクプロファイル編集ボタン: 選択中のプロファイルの調整画面を開く
        /// </summary>
        public class DeviceLinkNameEditCommand : ICommand
        {
            public void Execute(object parameter)
            {
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                // The selected item is passed to the adjustment dialog under the key SelectedItem.
                PropDict dict = new PropDict();
                dict.Add<ItemModel>("SelectedItem", vm.SelectedDeviceLinkItem);
                // The factory is kept on the view model and given a reference back to it before
                // ShowDialog runs.
                vm.DLinkProfilefactory = new DeviceLinkProfileAdjustFactory(dict, true);
                vm.DLinkProfilefactory.parent_RasterImageViewerVM = vm;
                vm.DLinkProfilefactory.ShowDialog(null);
            }

            public event EventHandler CanExecuteChanged;

            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null) CanExecuteChanged(this, EventArgs.Empty);
            }

            public bool CanExecute(object parameter)
            {
                RasterImageViewerVM vm = parameter as RasterImageViewerVM;
                // Editing needs a selected item and a non-empty profile name in addition to
                // device-link being enabled.
                return vm != null && vm.IsCmykDeviceLinkEnabled && vm.SelectedDeviceLinkItem != null
                    && !string.IsNullOrEmpty(vm.CmykDeviceLinkProfile);
            }
        }
    }
}
