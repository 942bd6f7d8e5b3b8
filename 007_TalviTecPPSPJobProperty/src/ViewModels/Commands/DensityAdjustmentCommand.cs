/*
 * Opens the density adjustment dialog for a job's photo or text side and writes the chosen toner
 * curve name back to the job model. CanExecute depends on the color photo unit and the image toner
 * curve flag. Execute picks the current curve name according to the PhotoTextEnum parameter and
 * passes it to the dialog. The dialog's result callback either stores the returned name or, on a
 * null result, turns that side's curve off. A handler on the factory's open event sets the dialog
 * view model's NewVisibility from the job's print option kind.
 */
using System.Windows;

using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.JobProperty.Models;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class DensityAdjustmentCommand : ActiveCommandBase<JobPropsViewModel>
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DensityAdjustmentCommand(JobPropsViewModel viewModel) : base(viewModel)
        {
        }

        /// <inheritdoc/>
        public override bool CanExecute(object parameter)
        {
            // Both conditions must hold, and the image curve flag is checked whichever side the
            // command will later act on.
            if (!_viewModel.IsColorPhotoUnitEnabled)
            {
                return false;
            }

            if (_viewModel.Model.ImageTonerCurve)
            {
                return true;
            }

            return false;
        }

        /// <inheritdoc/>
        public override void Execute(object parameter)
        {
            DensityAdjustFactory factory = new DensityAdjustFactory(WHERE_FROM_ENUM.JOBPROPERTY, _viewModel.IsLocalDataMode);
            string name = null;

            // With a null parameter the preset name stays null, and the result callback below
            // changes nothing.
            if (parameter != null)
            {
                // Any enum value other than Photo selects the text curve; a parameter that is not
                // a boxed PhotoTextEnum throws on this unboxing cast.
                if (PhotoTextEnum.Photo == (PhotoTextEnum)parameter)
                {
                    name =  _viewModel.Model.ImageTonerCurveName;
                }
                else
                {
                    name = _viewModel.Model.TextTonerCurveName;
                }
            }
           
            factory.ShowDialog((result, dict) =>
            {
                // A null result switches that side's curve off and empties its name; for example,
                // Photo sets ImageTonerCurve to false and ImageTonerCurveName to "".
                if (dict == null)
                {
                    if (parameter != null)
                    {
                        if (PhotoTextEnum.Photo == (PhotoTextEnum)parameter) 
                        {
                            _viewModel.Model.ImageTonerCurve = false;
                            _viewModel.Model.ImageTonerCurveName = "";
                        }
                        else 
                        {
                            _viewModel.Model.TextTonerCurve = false;
                            _viewModel.Model.TextTonerCurveName = "";
                        }
                    }
                }
                else
                {

                    if (parameter != null)
                    {
                        if (PhotoTextEnum.Photo == (PhotoTextEnum)parameter)
                        {
                            // A non-null result must be a string here, and only the name changes
                            // while the curve flag is left as it is.
                            _viewModel.Model.ImageTonerCurveName = (string)dict;
                        }
                        else
                        {
                            _viewModel.Model.TextTonerCurveName = (string)dict;
                        }
                    }
                }
            }, name);

            // Dialog open handle
            factory.OpenHandler += (s,e) =>
            {
                // Dialog box visibility handler
                PrintOptionKind printOption = _viewModel.Model.OptionKind;
                // True for every option kind except Driver, DropUtility and Template, and those
                // three collapse NewVisibility.
                var Mode = printOption != PrintOptionKind.Driver
                           && printOption != PrintOptionKind.DropUtility
                           && printOption != PrintOptionKind.Template;

                // If the DataContext is not a ColorResourceManagerVM, visibility is left
                // unchanged.
                var densityAdjustment = factory.DialogView.DataContext as ColorResourceManagerVM;
                if (densityAdjustment != null)
                {
                    densityAdjustment.NewVisibility = Mode ? Visibility.Visible : Visibility.Collapsed;
                }
            };
        }
    }
}
