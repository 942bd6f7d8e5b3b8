/*
 * Command that opens the device link profile dialog for the back side and stores the chosen name
 * in the view model's BackSideCmykDeviceLinkProfile. It is enabled only in one specific CMYK
 * correction state.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework.Helpers;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Windows;
using TalviTec.PPSP.Services;
using System;
using TalviTec.PPSP.Framework.ServiceInterfaces.PrintSettings;
using TalviTec.PPSP.JobProperty.Utility;
using TalviTec.PPSP.Framework.Windows.View;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Views;
using CommonConstants = TalviTec.PPSP.Services.CommonInfoEnum;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class EditBackSideDeviceLinkCommand : ActiveCommandBase<JobPropsViewModel>
    {

        public EditBackSideDeviceLinkCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            if (this._viewModel.IsCMYKColorCorrectionUnitEnabled == false)
            {
                return false;
            }

            // All three must hold: CMYK correction on, the profile type string equal to "0", and
            // CmykDeviceLinkProfileToBackSide off. Any other combination disables the command.
            if(this._viewModel.Model.CMYKColorCorrection)
            {
                if (this._viewModel.Model.CmykColorCorrectionProfileType == 0u.ToString() 
                    && !this._viewModel.CmykDeviceLinkProfileToBackSide)
                {
                    return true;
                }
            }
            return false;
         

        }

        public override void Execute(object parameter)
        {
            DeviceLinkProfileFactory deviceLinkProfileFactory = new DeviceLinkProfileFactory(true, false, false, this._viewModel.IsLocalDataMode, false);
            deviceLinkProfileFactory.SetJobPropRecSetName(this._viewModel.Model.JobRscSetName);
            // The current back-side profile is passed as the dialog's starting value. The callback
            // ignores the result argument, and a null name leaves the profile unchanged.
            deviceLinkProfileFactory.ShowDialog(new Action<string, object>((result, name) =>
            {
                if (name == null)
                {
                    return;
                }
                // The returned object must be a string; any other type makes the cast throw.
                this._viewModel.BackSideCmykDeviceLinkProfile = (string)name;

            }), this._viewModel.BackSideCmykDeviceLinkProfile);
        }
    }
}
