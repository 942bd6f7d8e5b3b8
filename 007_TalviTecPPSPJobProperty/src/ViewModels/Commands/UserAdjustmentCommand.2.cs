/*
 * Command that opens the user tone-adjustment resource dialog for either the image or the text
 * side of a job and writes the chosen adjustment name back to the model. The command parameter,
 * cast to PhotoTextEnum, picks the side; a null parameter still opens the dialog but leaves the
 * model untouched. When the dialog opens, the "new" column is hidden for some print option kinds.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.Controls;
using System.Windows;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class UserAdjustmentCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public UserAdjustmentCommand(JobPropsViewModel viewModel) : base(viewModel) { }

        public override bool CanExecute(object parameter)
        {
            // Enabled only while the color photo unit is enabled and the model's image user-adjust
            // flag is on, whichever side the parameter names.
            if (!_viewModel.IsColorPhotoUnitEnabled) { return false; }
            if (_viewModel.Model.ImageUserAdjust)
            {
                return true;
            }
            return false;
        }

        public override void Execute(object parameter)
        {
            // A new factory is built on every execution, marked as opened from job properties and
            // given the local-data mode and the job's resource set name.
            var factory = new UserTrcFactory(WHERE_FROM_ENUM.JOB_PROPERTY, _viewModel.IsLocalDataMode);

            factory.SetJobPropRecSetName(_viewModel.Model.JobRscSetName);

            // The current name for the chosen side is passed to the dialog; it stays null when no
            // parameter is given.
            string name = null;
            if (parameter != null)
            {
                if ((PhotoTextEnum)parameter == PhotoTextEnum.image)
                {
                    name = _viewModel.Model.ImageUserAdjustName;
                }
                else
                {
                    name = _viewModel.Model.TextUserAdjustName;
                }
            }

            factory.ShowDialog((result, dict) =>
            {
                // A null result clears both the flag and the stored name for the chosen side. Any
                // other result is cast to string and stored as that side's name, leaving the flag
                // as it was.
                if (dict == null)
                {
                    if (parameter != null)
                    {
                        if ((PhotoTextEnum)parameter == PhotoTextEnum.image)
                        {
                            _viewModel.Model.ImageUserAdjust = false;
                            _viewModel.Model.ImageUserAdjustName = "";
                        }
                        else
                        {
                            _viewModel.Model.TextUserAdjust = false;
                            _viewModel.Model.TextUserAdjustName = "";
                        }
                    }
                }
                else if (parameter != null)
                {
                    if ((PhotoTextEnum)parameter == PhotoTextEnum.image)
                    {
                        _viewModel.Model.ImageUserAdjustName = (string)dict;
                    }
                    else
                    {
                        _viewModel.Model.TextUserAdjustName = (string)dict;
                    }
                }
            }, name);

            // On opening, the "new" column is collapsed for Driver, DropUtility and Template
            // option kinds and visible for all others. If the dialog's DataContext is not a
            // ColorResourceManagerVM, the visibility is left unchanged.
            factory.OpenHandler += (s, e) =>
            {
                PrintOptionKind jobOptionKind = _viewModel.Model.OptionKind;
                bool displayNewColumn = !(jobOptionKind == PrintOptionKind.Driver ||
                                            jobOptionKind == PrintOptionKind.DropUtility ||
                                            jobOptionKind == PrintOptionKind.Template);
                ColorResourceManagerVM resourceMgrVM = factory.DialogView.DataContext as ColorResourceManagerVM;
                if (resourceMgrVM != null)
                    resourceMgrVM.NewVisibility = displayNewColumn ? Visibility.Visible : Visibility.Collapsed;
            };
        }
    }
}
