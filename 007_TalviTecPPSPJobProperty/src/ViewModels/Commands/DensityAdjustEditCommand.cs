/*
 * Opens the density adjustment dialog for the job's current toner curve and stores the name the
 * dialog returns. The command is enabled only when the color photo unit is enabled, the toner
 * curve option is on and a curve name is set. Dialog results are handled in the callback, and any
 * exception raised there is logged.
 */
namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Framework.ViewModels;
    using System;
    using TalviTec.PPSP.ResourceManager.Cms.UserTRC.Models;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.ResourceManager.Cms.Models;
    using TalviTec.PPSP.ResourceManager.Cms;
    using TalviTec.PPSP.Framework;

    public class DensityAdjustEditCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public DensityAdjustEditCommand(JobPropsViewModel viewModel) : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            if (!_viewModel.IsColorPhotoUnitEnabled)
            {
                return false;
            }

            return _viewModel.ImageTonerCurve && !string.IsNullOrEmpty(_viewModel.ImageTonerCurveName);
        }

        public override void Execute(object parameter)
        {
            string densityAdjustName = null;
            // The name is read from the model, the same field that the callback later overwrites.
            densityAdjustName = _viewModel.Model.ImageTonerCurveName;

            var dialogFactory = new DensityAdjustPropFactory(ShowPageKind.DensityAdjustment, densityAdjustName, null,
                PageFrom.JobProps);
            dialogFactory.ShowDialog((result, newName) =>
            {
                try
                {
                    // A missing resource shows a warning and keeps the existing name.
                    if (result != null && result == "RscNotExist")
                    {
                        AsyncMessage.ShowWarningMessage(null, AsyncMessage.MessageBoxButtonsType.Ok, "jobProps_densityAdjust_notExist");
                        return;
                    }

                    // キャンセルが押された時の処理
                    if (newName == null) { return; }

                    // Only a PropDict carries a new selection. A string result changes nothing,
                    // and any other type fails the cast below and is logged.
                    if (newName is string) { return; }
                    _viewModel.Model.ImageTonerCurveName = ((PropDict)newName).Get<string>("Name");
                }
                catch (Exception ex)
                {
                    // Only the message is logged, and the model keeps its old name.
                    Logger.Error(ex.Message);
                }
            });
        }
    }
}
