/*
 * Command that opens the density adjustment dialog for either the image or the text toner curve
 * and writes the user's choice back to the job model. The parameter, a PhotoTextEnum, decides
 * which curve name is preselected and which fields the dialog result updates. When the dialog
 * opens, its view model's NewVisibility is set from the job's option kind.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using System;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class DensityAdjustmentFontCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public DensityAdjustmentFontCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        /// <summary>
        /// Enabled when the color text unit is enabled, ColorImageSettingToText is off and
        /// TextTonerCurve is on. The text flag is checked whatever parameter is passed later.
        /// </summary>
        public override bool CanExecute(object parameter)
        {
            if (!_viewModel.IsColorTextUnitEnabled)
            {
                return false;
            }
            return !_viewModel.Model.ColorImageSettingToText && _viewModel.Model.TextTonerCurve;
        }

        public override void Execute(object parameter)
        {
            DensityAdjustFactory psd = new DensityAdjustFactory(WHERE_FROM_ENUM.JOBPROP_MAIN, _viewModel.IsLocalDataMode);
            string selectName = null;
            // A null parameter means nothing is preselected and the result callback changes
            // nothing.
            if (parameter != null)
            {
                if (PhotoText.Photo == (PhotoTextEnum)parameter)
                {
                    selectName = _viewModel.Model.ImageTonerCurveName;
                }
                else
                {
                    selectName = _viewModel.Model.TextTonerCurveName;
                }
            }
            psd.ShowDialog(new Action<string, object>(delegate(string result, object dict)
            {
                // A null result clears the chosen curve by turning its flag off and emptying its
                // name. A non-null result must be the new curve name as a string.
                if (dict == null)
                {
                    if (parameter != null)
                    {
                        if (PhotoText.Photo == (PhotoTextEnum)parameter)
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
                        if (PhotoText.Photo == (PhotoTextEnum)parameter)
                        {
                            _viewModel.Model.ImageTonerCurveName = (string)dict;
                        }
                        else
                        {
                            _viewModel.Model.TextTonerCurveName = (string)dict;
                        }
                    }
                }
                return;
            }), selectName);

            psd.OpenHandler += ((s, e) =>
                {
                    PrintOptionKind kind = _viewModel.Model.OptionKind;

                    // NewVisibility is Collapsed for Driver, DropUtility and Template jobs and
                    // Visible for every other kind.
                    var isEdit = !(kind == PrintOptionKind.Driver ||
                                           kind == PrintOptionKind.DropUtility ||
                                           kind == PrintOptionKind.Template);

                    var vm = ((DensityAdjustView)psd.DialogView).DataContext as ColorResourceManagerVM;

                    // If the DataContext is not a ColorResourceManagerVM, the visibility is left
                    // unchanged.
                    if (vm != null)
                    {
                        vm.NewVisibility = isEdit ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
                    }
                });
        }
    }
}
