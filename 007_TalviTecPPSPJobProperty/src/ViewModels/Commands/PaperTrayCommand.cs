/*
 * Opens a stock dialog for one of five paper targets chosen by the command parameter: main tray,
 * separators, sheets before the job, sheets after the job, and the Imposition1st tray. CanExecute
 * enables a target only when its unit is enabled and its tray is CUSTOM_PARAMETER or OTHER_TRAY_1,
 * and the separator and before/after targets also need their own switch on. For CUSTOM_PARAMETER,
 * Execute opens the stock library dialog and writes the chosen name to that target's stock
 * property. For OTHER_TRAY_1 it opens the custom stock dialog instead.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Printer.StockLib;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class PaperTrayCommand : ActiveCommandBase<JobPropsViewModel>
    {
        #region Constructor

        public PaperTrayCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        #endregion

        #region ActiveCommandBase methods

        /// <summary>
        /// The parameter must be a boxed PaperTrayEnum, because unboxing any other type throws
        /// InvalidCastException; null, or an enum value outside the five targets, returns false.
        /// </summary>
        public override bool CanExecute(object parameter)
        {
            if (parameter != null)
            {
                // Main tray: the unit must be enabled and TrayUI must be CUSTOM_PARAMETER or
                // OTHER_TRAY_1; any other tray value disables the command.
                if ((PaperTrayEnum)parameter == PaperTrayEnum.PaperTray)
                {
                    if (!_viewModel.IsPaperTrayUnitEnabled)
                    {
                        return false;
                    }

                    return _viewModel.TrayUI == CommonInfoEnum.COMM_TRAY.CUSTOM_PARAMETER ||
                           _viewModel.TrayUI == CommonInfoEnum.COMM_TRAY.OTHER_TRAY_1;
                }
                else if ((PaperTrayEnum)parameter == PaperTrayEnum.Separators)
                {
                    if (!_viewModel.IsSlipSheetInsertBetweenCopiesRecordsUnitEnabled)
                    {
                        return false;
                    }

                    // Separators also need the Separators switch, so a custom tray with separators
                    // off stays disabled.
                    return _viewModel.Separators &&
                           (_viewModel.SeparatorsTrayUI == CommonInfoEnum.COMM_TRAY.CUSTOM_PARAMETER ||
                            _viewModel.SeparatorsTrayUI == CommonInfoEnum.COMM_TRAY.OTHER_TRAY_1);
                }
                else if ((PaperTrayEnum)parameter == PaperTrayEnum.InsertBefore)
                {
                    if (!_viewModel.IsSlipSheetInsertBeforeJobUnitEnabled)
                    {
                        return false;
                    }

                    // Same rule for the before-job insert, gated by BlankPapersFront.
                    return _viewModel.BlankPapersFront &&
                           (_viewModel.BlankPapersFrontTrayUI == CommonInfoEnum.COMM_TRAY.CUSTOM_PARAMETER ||
                            _viewModel.BlankPapersFrontTrayUI == CommonInfoEnum.COMM_TRAY.OTHER_TRAY_1);
                }
                else if ((PaperTrayEnum)parameter == PaperTrayEnum.InsertAfter)
                {
                    if (!_viewModel.IsSlipSheetInsertAfterJobUnitEnabled)
                    {
                        return false;
                    }

                    // Same rule for the after-job insert, gated by BlankPapersBack.
                    return _viewModel.BlankPapersBack &&
                           (_viewModel.BlankPapersBackTrayUI == CommonInfoEnum.COMM_TRAY.CUSTOM_PARAMETER ||
                            _viewModel.BlankPapersBackTrayUI == CommonInfoEnum.COMM_TRAY.OTHER_TRAY_1);
                }
                else if ((PaperTrayEnum)parameter == PaperTrayEnum.FirstTray)
                {
                    if (!_viewModel.IsPaperTrayForCoversUnitEnabled)
                    {
                        return false;
                    }

                    // The first tray has no extra switch, like the main tray.
                    return _viewModel.Imposition1stTrayUI == CommonInfoEnum.COMM_TRAY.CUSTOM_PARAMETER ||
                           _viewModel.Imposition1stTrayUI == CommonInfoEnum.COMM_TRAY.OTHER_TRAY_1;
                }
            }

            return false;
        }

        /// <summary>
        /// Execute checks only the target's tray value, not the unit-enabled flags or the switches
        /// that CanExecute also tests.
        /// </summary>
        public override void Execute(object parameter)
        {
            if (parameter != null)
            {
                // && binds tighter than ||, so this reads as five target-and-tray pairs; the
                // branch runs when the parameter's own tray is CUSTOM_PARAMETER.
                if ((PaperTrayEnum)parameter == PaperTrayEnum.PaperTray &&
                        _viewModel.TrayUI == CommonInfoEnum.COMM_TRAY.CUSTOM_PARAMETER ||
                    (PaperTrayEnum)parameter == PaperTrayEnum.InsertBefore &&
                        _viewModel.BlankPapersFrontTrayUI == CommonInfoEnum.COMM_TRAY.CUSTOM_PARAMETER ||
                    (PaperTrayEnum)parameter == PaperTrayEnum.InsertAfter &&
                        _viewModel.BlankPapersBackTrayUI == CommonInfoEnum.COMM_TRAY.CUSTOM_PARAMETER ||
                    (PaperTrayEnum)parameter == PaperTrayEnum.Separators &&
                        _viewModel.SeparatorsTrayUI == CommonInfoEnum.COMM_TRAY.CUSTOM_PARAMETER ||
                    (PaperTrayEnum)parameter == PaperTrayEnum.FirstTray &&
                        _viewModel.Imposition1stTrayUI == CommonInfoEnum.COMM_TRAY.CUSTOM_PARAMETER)
                {
                    // The target's current stock name, passed to the dialog as its starting value.
                    string currentStockName = "";
                    if ((PaperTrayEnum)parameter == PaperTrayEnum.PaperTray)
                    {
                        currentStockName = _viewModel.Model.StockName;
                    }
                    else if ((PaperTrayEnum)parameter == PaperTrayEnum.Separators)
                    {
                        currentStockName = _viewModel.Model.SeparatorsStockName;
                    }
                    else if ((PaperTrayEnum)parameter == PaperTrayEnum.InsertBefore)
                    {
                        currentStockName = _viewModel.Model.BlankPapersFrontStockName;
                    }
                    else if ((PaperTrayEnum)parameter == PaperTrayEnum.InsertAfter)
                    {
                        currentStockName = _viewModel.Model.BlankPapersBackStockName;
                    }
                    else if ((PaperTrayEnum)parameter == PaperTrayEnum.FirstTray)
                    {
                        currentStockName = _viewModel.Model.Imposition1stStockName;
                    }

                    StockLibraryDialogFactory stockDialog = new StockLibraryDialogFactory();
                    //--- Get local mode / network mode state
                    stockDialog.SetJobPropIsLocalDataMode(_viewModel.Model.IsLocalDataMode);
                    stockDialog.ShowDialog((result, stockName) =>
                    {
                        // A null result changes nothing; otherwise the name goes to the same
                        // target that opened the dialog, e.g. Separators writes
                        // SeparatorsStockName.
                        if (stockName == null)
                        {
                            return;
                        }

                        if (parameter != null)
                        {
                            if ((PaperTrayEnum)parameter == PaperTrayEnum.PaperTray)
                            {
                                _viewModel.Model.StockName = (string)stockName;
                            }
                            else if ((PaperTrayEnum)parameter == PaperTrayEnum.Separators)
                            {
                                _viewModel.Model.SeparatorsStockName = (string)stockName;
                            }
                            else if ((PaperTrayEnum)parameter == PaperTrayEnum.InsertBefore)
                            {
                                _viewModel.Model.BlankPapersFrontStockName = (string)stockName;
                            }
                            else if ((PaperTrayEnum)parameter == PaperTrayEnum.InsertAfter)
                            {
                                _viewModel.Model.BlankPapersBackStockName = (string)stockName;
                            }
                            else if ((PaperTrayEnum)parameter == PaperTrayEnum.FirstTray)
                            {
                                _viewModel.Model.Imposition1stStockName = (string)stockName;
                            }
                        }
                    }, currentStockName);
                }
                else if ((PaperTrayEnum)parameter == PaperTrayEnum.PaperTray &&
                             _viewModel.TrayUI == CommonInfoEnum.COMM_TRAY.OTHER_TRAY_1 ||
                         (PaperTrayEnum)parameter == PaperTrayEnum.InsertBefore &&
                             _viewModel.BlankPapersFrontTrayUI == CommonInfoEnum.COMM_TRAY.OTHER_TRAY_1 ||
                         (PaperTrayEnum)parameter == PaperTrayEnum.InsertAfter &&
                             _viewModel.BlankPapersBackTrayUI == CommonInfoEnum.COMM_TRAY.OTHER_TRAY_1 ||
                         (PaperTrayEnum)parameter == PaperTrayEnum.Separators &&
                             _viewModel.SeparatorsTrayUI == CommonInfoEnum.COMM_TRAY.OTHER_TRAY_1 ||
                         (PaperTrayEnum)parameter == PaperTrayEnum.FirstTray &&
                             _viewModel.Imposition1stTrayUI == CommonInfoEnum.COMM_TRAY.OTHER_TRAY_1)
                {
                     // Reached for an OTHER_TRAY_1 pair; the custom stock dialog receives the
                     // target and the whole model, and its callback is empty, so this command
                     // reads no result. With neither tray value, Execute does nothing.
                     var OtherTrayDialog = new CustomStockDialogFactory((PaperTrayEnum)parameter, _viewModel.Model);
                     OtherTrayDialog.ShowDialog((result, list) =>
                     {

                     });
                }
            }
        }

        #endregion
    }
}
