/*
 * Command that opens the crease and top/tail trim dialog; it is enabled only when the view model
 * reports that unit enabled. Execute runs a chain of callbacks. First, a BuildJob confirmation may
 * be shown. Next, conflict flags are computed and, if any conflict exists, a question lists the
 * current values and their replacements. On Yes at each step, the conflicting settings are reset
 * and the dialog opens. The flag fields are written by the checks and read by the reset code in
 * ProcessConflictSettings, so each check must run before that callback. The dialog's result comes
 * back through _applySettings, which writes it to the model and refreshes the preview and summary.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Services;
using System;
using System.Linq;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class CreaseTopTailTrimEditCommand : ActiveCommandBase<JobPropsViewModel>
    {
        /// <summary>
        /// These limits are compared with both the selected item's nPaperSize fields and the
        /// model's ChgPrintPaperSize values. A width must be at least the width minimum, and a
        /// height or length must lie within the inclusive min to max range.
        /// </summary>
        public readonly uint SIZE_PAPER_WIDTH_MIN = 103181u;
        public readonly uint SIZE_PAPER_HEIGHT_MIN = 119055u;
        public readonly uint SIZE_PAPER_HEIGHT_MAX = 276662u;
        /// <summary>
        /// Recomputed on every Execute, so values from an earlier run are never relied on.
        /// </summary>
        private bool _isSelectedPaperSizeConflict;
        private bool _isPaperSizeWidthConflict;
        private bool _isPaperSizeLengthConflict;
        private bool _isMixSizePrintConflict;
        private bool _isStapleConflict;
        private bool _isPunchConflict;
        private bool _isFoldConflit;
        private bool _isBuildJobPaperSizeOff;
        private bool _isOffsetStackingConflict;

        public CreaseTopTailTrimEditCommand(JobPropsViewModel viewModel) :
            base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            if (!_viewModel.IsCreaseTopTailTrimUnitEnabled)
            {
                return false;
            }
            return true;
        }

        public override void Execute(object parameter)
        {
            ProcessConflictSettings();
        }

        /// <summary>
        /// If either question is answered No, no setting changes and the dialog stays closed. A
        /// result other than Yes or No calls neither branch, so the chain simply stops.
        /// </summary>
        private void ProcessConflictSettings()
        {
            // BuildJob(Off)確認のダイアログを表示 -> YES -> 機能の設定競合確認のダイアログを表示 -> YES -> 競合する機能を全てOff
            // ダイアログをキャンセルした場合には全てCancelする
            _checkConflictBuildJobProps(res1 =>
            {
                if (res1)
                {
                    _checkConflictJobProps(res2 =>
                    {
                        if (res2)
                        {
                            // 機能の競合確認でYESを選んだらOffにする
                            if (_isStapleConflict)
                            {
                                // Each reset writes the value that the ok-conditions text showed
                                // for the Yes answer.
                                _viewModel.Model.StapleMode = "0";
                            }
                            if (_isPunchConflict)
                            {
                                _viewModel.Model.PunchUI = "0";
                            }
                            if (_isFoldConflit)
                            {
                                _viewModel.Model.Fold = "0";
                            }
                            if (_isMixSizePrintConflict)
                            {
                                _viewModel.Model.MixSizePrint = false;
                            }
                            if (_isOffsetStackingConflict)
                            {
                                _viewModel.Model.OffsetMode = 0.ToString();
                            }
                            // Prefers the A4 entry from the view model's collection. Otherwise it
                            // selects the custom entry with type 0 and writes the A4 width and
                            // height from the full size list, converted by ConvertUiToCep, as the
                            // custom width and length.
                            if (_isSelectedPaperSizeConflict)
                            {
                                PaperSizeItemModel model = _viewModel.PaperSizeCollection.FirstOrDefault(item => item.PaperSizeValue == CommonInfoEnum.COMM_MEDIA_SIZE.A4);
                                if (model != null)
                                {
                                    _viewModel.SelectedPaperSizeItem = model;
                                }
                                else
                                {
                                    model = PaperSizeInfo.Current.AllPaperSizes.FirstOrDefault(item => item.PaperSizeValue == CommonInfoEnum.COMM_MEDIA_SIZE.A4);
                                    _viewModel.SelectedPaperSizeItem = _viewModel.PaperSizeCollection.FirstOrDefault((PaperSizeItemModel item) => (item.PaperSizeValue == CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM && item.nPaperSizeType == 0));
                                    _viewModel.Model.ChgPrintPaperSizeWidth = InternationalPreference.Current.ConvertUiToCep(model.PaperSizeWidth);
                                    _viewModel.Model.ChgPrintPaperSizeLength = InternationalPreference.Current.ConvertUiToCep(model.PaperSizeHeight);
                                }
                            }
                            if (_isBuildJobPaperSizeOff)
                            {
                                // Setting this true means the BuildJob question is not raised on
                                // the next Execute, because _checkConflictBuildJobProps tests for
                                // false.
                                _viewModel.Model.ChangePaperSizePreIcon = true;
                            }
                            // Runs only after every reset, so the dialog opens on the already
                            // adjusted model.
                            _openDialog();
                        }
                    });
                }
            });
        }

        private void _checkConflictJobProps(Action<bool> completed)
        {
            PaperSizeItemModel itemModel = _viewModel.SelectedPaperSizeItem;

            // A conflict is a split paper, the default size, or known dimensions outside the
            // limits. A width or height of 0 skips the range test. For example, a size whose
            // height is above SIZE_PAPER_HEIGHT_MAX conflicts even if its width is valid.
            _isSelectedPaperSizeConflict = itemModel.IsSplitPaper || (itemModel.PaperSizeValue == CommonInfoEnum.COMM_MEDIA_SIZE._DEFAULT || ((itemModel.nPaperSizeWidth != 0) && (itemModel.nPaperSizeHeight != 0) && ((itemModel.nPaperSizeWidth < SIZE_PAPER_WIDTH_MIN) || (itemModel.nPaperSizeHeight < SIZE_PAPER_HEIGHT_MIN) || (itemModel.nPaperSizeHeight > SIZE_PAPER_HEIGHT_MAX))));
            // Both flags are cleared first so the later width and length lines never come from a
            // previous run.
            _isPaperSizeLengthConflict = false;
            _isPaperSizeWidthConflict = false;
            if (_isSelectedPaperSizeConflict == false)
            {
                // The custom output width and length are checked only when the selected size
                // itself passed, so these two flags stay false otherwise.
                _isPaperSizeLengthConflict = (_viewModel.Model.ChgPrintPaperSizeLength < SIZE_PAPER_HEIGHT_MIN) || (_viewModel.Model.ChgPrintPaperSizeLength > SIZE_PAPER_HEIGHT_MAX);
                _isPaperSizeWidthConflict = (_viewModel.Model.ChgPrintPaperSizeWidth < SIZE_PAPER_WIDTH_MIN);
                // Folding these into the selected-size flag makes the reset path choose A4 for
                // out-of-range custom values as well.
                _isSelectedPaperSizeConflict = _isPaperSizeLengthConflict || _isPaperSizeWidthConflict;
            }
            _isMixSizePrintConflict = (_viewModel.Model.MixSizePrint);
            // Only staple modes 0, 30 and 31 are accepted. StapleMode must hold an integer, or
            // int.Parse throws.
            _isStapleConflict = int.Parse(_viewModel.Model.StapleMode) != 0 && int.Parse(_viewModel.Model.StapleMode) != 30 &&
                (int.Parse(_viewModel.Model.StapleMode) != 31);
            // Only the part before the first underscore is tested. For example, "13_2" conflicts
            // and "0" does not.
            var punchModes = _viewModel.Model.PunchUI.Split('_');
            _isPunchConflict = int.Parse(punchModes[0]) == 13;
            // Fold modes 0, 1 and 2 are accepted; any other value conflicts.
            _isFoldConflit = int.Parse(_viewModel.Model.Fold) != 0 &&
                int.Parse(_viewModel.Model.Fold) != 1 &&
                int.Parse(_viewModel.Model.Fold) != 2;
            _isOffsetStackingConflict = int.Parse(_viewModel.Model.OffsetMode) != 0;
            if (_isSelectedPaperSizeConflict || _isMixSizePrintConflict || _isOffsetStackingConflict || _isStapleConflict || _isPunchConflict || _isFoldConflit)
            {
                // cancelConditions lists the current values and okConditions the values after
                // reset. A width or length conflict adds lines only to cancelConditions, because
                // the selected-size flag is then also true and adds the A4 line to okConditions.
                var cancelConditions = "";
                var okConditions = "";
                // 出力用紙サイズ

                if (_isSelectedPaperSizeConflict)
                {
                    cancelConditions += string.Format("[{0}] : [{1}]\n", _viewModel.Model.GetKeyString("ChgPrintPaperSizeType"), _viewModel.Model.GetKeyValueString("ChgPrintPaperSizeType", _viewModel.Model.ChgPrintPaperSizeType));
                    okConditions   += string.Format("[{0}] : [{1}]\n", _viewModel.Model.GetKeyString("ChgPrintPaperSizeType"), _viewModel.Model.GetKeyValueString("ChgPrintPaperSizeType", (int)CommonInfoEnum.COMM_MEDIA_SIZE.A4));
                }
                if (_isPaperSizeWidthConflict)
                {
                    cancelConditions += string.Format("[{0}] : [{1}]\n", _viewModel.CustomSizeWidthTitle, _viewModel.ChgPrintPaperSizeWidth);
                }
                if (_isPaperSizeLengthConflict)
                {
                    cancelConditions += string.Format("[{0}] : [{1}]\n", _viewModel.CustomSizeLengthTitle, _viewModel.ChgPrintPaperSizeLength);
                }
                if (_isMixSizePrintConflict)
                {
                    cancelConditions += string.Format("[{0}] : [{1}]\n", _viewModel.Model.GetKeyString("MixSizePrint"), _viewModel.Model.GetKeyValueString("MixSizePrint", _viewModel.Model.MixSizePrint));
                    okConditions += string.Format("[{0}] : [{1}]\n", _viewModel.Model.GetKeyString("MixSizePrint"), _viewModel.Model.GetKeyValueString("MixSizePrint", false));
                }
                if (_isOffsetStackingConflict)
                {
                    cancelConditions += string.Format("[{0}] : [{1}]\n", _viewModel.Model.GetKeyString("OffsetMode"), _viewModel.Model.GetKeyValueString("OffsetMode", _viewModel.Model.OffsetMode));
                    okConditions += string.Format("[{0}] : [{1}]\n", _viewModel.Model.GetKeyString("OffsetMode"), _viewModel.Model.GetKeyValueString("OffsetMode", "0"));
                }
                if (_isStapleConflict)
                {
                    cancelConditions += string.Format("[{0}] : [{1}]\n", _viewModel.Model.GetKeyString("StapleMode"), _viewModel.Model.GetKeyValueString("StapleMode", _viewModel.Model.StapleMode));
                    okConditions += string.Format("[{0}] : [{1}]\n", _viewModel.Model.GetKeyString("StapleMode"), _viewModel.Model.GetKeyValueString("StapleMode", "0"));
                }
                if (_isPunchConflict)
                {
                    cancelConditions += string.Format("[{0}] : [{1}]\n", _viewModel.Model.GetKeyString("PunchUI"), _viewModel.Model.GetKeyValueString("PunchUI", _viewModel.Model.PunchUI));
                    okConditions += string.Format("[{0}] : [{1}]\n", _viewModel.Model.GetKeyString("PunchUI"), _viewModel.Model.GetKeyValueString("PunchUI", "0"));
                }
                if (_isFoldConflit)
                {
                    cancelConditions += string.Format("[{0}] : [{1}]\n", _viewModel.Model.GetKeyString("Fold"), _viewModel.Model.GetKeyValueString("Fold", _viewModel.Model.Fold));
                    okConditions += string.Format("[{0}] : [{1}]\n", _viewModel.Model.GetKeyString("Fold"), _viewModel.Model.GetKeyValueString("Fold", "0"));
                }

                // The answer arrives later through the handler. The return below keeps
                // completed(true) from also running in this branch.
                AsyncMessage.ShowMessageQuestion(new AsyncMessageViewBase.NotifyEventHandler((sender, e) =>
                {
                    // Yes goes on with the changes listed; No stops the command.
                    switch (e.result)
                    {
                        case AsyncMessageResult.Yes:
                            completed(true);
                            break;

                        case AsyncMessageResult.No:
                            completed(false);
                            break;
                    }
                }), "jobProps_conflict_change_creaseTopTailTrim", cancelConditions, okConditions);
                return;
            }
            // With no conflict, the chain continues at once without a question.
            completed(true);
        }

        private void _checkConflictBuildJobProps(Action<bool> completed)
        {
            // The question appears only for a BuildJob whose ChangePaperSizePreIcon is still
            // false. The flag is kept so the reset step can set that icon after both answers are
            // Yes.
            _isBuildJobPaperSizeOff = _viewModel.Model.OptionKind == PrintOptionKind.BuildJob && _viewModel.Model.ChangePaperSizePreIcon == false;
            if (_isBuildJobPaperSizeOff)
            {
                AsyncMessage.ShowMessageQuestion(new AsyncMessageViewBase.NotifyEventHandler((sender, e) =>
                {
                    switch (e.result)
                    {
                        case AsyncMessageResult.Yes:
                            completed(true);
                            break;

                        case AsyncMessageResult.No:
                            completed(false);
                            break;
                    }
                }), "BuildJobTcbm_msg");
                return;
            }
            completed(true);
        }

        private void _openDialog()
        {
            var dlg = new CreaseTopTailTrimDialogFactory(_viewModel);
            // _applySettings is passed as the callback that receives the dialog's result.
            dlg.ShowDialog(_applySettings);
        }

        /// <summary>
        /// A PropArray of length 1 holds only a property dictionary. Otherwise, index 0 is the
        /// paper size item and index 1 is the dictionary, with the paper size applied first. Any
        /// exception during the casts or updates is logged, and the preview and summary refresh are
        /// skipped.
        /// </summary>
        private void _applySettings(string res, object obj)
        {
            var arr = obj as PrintService.PropArray;
            try
            {
                if (arr.Length == 1)
                {
                    _viewModel.Model.SetModifiedDict(((object[])arr.item)[0] as PrintService.PropDict, true);
                }
                else
                {
                    _viewModel.Model.ChangeSelectedPaperSizeItem(((object[])arr.item)[0] as PaperSizeItemModel);
                    _viewModel.Model.SetModifiedDict(((object[])arr.item)[1] as PrintService.PropDict, true);
                }
                // Runs after the model holds the new values, so the preview and summary reflect
                // them.
                _viewModel.UpdateCreaseTopTailTrimPreview();
                _viewModel.UpdateCreaseTopTailTrimSummary();
            }
            catch (Exception e)
            {
                Logger.Error(e.Message);
            }
        }
    }
}
