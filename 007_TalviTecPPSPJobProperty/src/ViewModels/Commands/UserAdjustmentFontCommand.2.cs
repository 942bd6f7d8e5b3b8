/*
 * Command that opens the user tone curve dialog for either the image or the text adjustment and
 * writes the user's choice back to the job model. The dialog is tied to the job's resource set
 * before it is shown. The parameter, a PhotoTextEnum, decides which name is preselected and which
 * fields the result updates. When the dialog opens, its view model's NewVisibility is set from the
 * job's option kind.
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
    public class UserAdjustmentFontCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public UserAdjustmentFontCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            if (!_viewModel.IsColorTextUnitEnabled)
            {
                return false;
            }
            // Enabled when the color text unit is enabled, ColorImageSettingToText is off and
            // TextUserAdjust is on. The text flag is checked even when the parameter selects the
            // image.
            return !_viewModel.Model.ColorImageSettingToText && _viewModel.Model.TextUserAdjust;
        }

        public override void Execute(object parameter)
        {
            UserTrcFactory psd = new UserTrcFactory(WHERE_FROM_ENUM.JOBPROP_MAIN, _viewModel.IsLocalDataMode);
            psd.SetJobPropRecSetName(_viewModel.Model.JobRscSetName);
            string selectName = null;
            // A null parameter means nothing is preselected and the result callback changes
            // nothing.
            if (parameter != null)
            {
                if (PhotoText.Photo == (PhotoTextEnum)parameter)
                {
                    selectName = _viewModel.Model.ImageUserAdjustName;
                }
                else
                {
                    selectName = _viewModel.Model.TextUserAdjustName;
                }
            }
            psd.ShowDialog(new Action<string, object>(delegate(string result, object dict)
            {
                // A null result turns off the selected adjustment and empties its name. A non-null
                // result must be the new resource name as a string.
                if (dict == null)
                {
                    if (parameter != null)
                    {
                        if (PhotoText.Photo == (PhotoTextEnum)parameter)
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
                else
                {
                    if (parameter != null)
                    {
                        if (PhotoText.Photo == (PhotoTextEnum)parameter)
                        {
                            _viewModel.Model.ImageUserAdjustName = (string)dict;
                        }
                        else
                        {
                            _viewModel.Model.TextUserAdjustName = (string)dict;
                        }
                    }
                }
                return;
            }), selectName);

            psd.OpenHandler += ((s, e) =>
            {
                PrintOptionKind kind = _viewModel.Model.OptionKind;

                // NewVisibility is Collapsed for Driver, DropUtility and Template jobs and Visible
                // for every other kind.
                var isEdit = !(kind == PrintOptionKind.Driver ||
                                       kind == PrintOptionKind.DropUtility ||
                                       kind == PrintOptionKind.Template);
                var vm = ((UserTRCView)psd.DialogView).DataContext as ColorResourceManagerVM;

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
