/*
 * Opens the output profile dialog in several modes. Flags set before ShowDialog choose the title
 * and buttons. The model loads asynchronously, and only on success are the view model and view
 * created; otherwise an error is shown and opening is cancelled. The overload taking a selection
 * can also preselect a profile by name on the colorimetry or ICC tab once the view has loaded.
 * Titles depend on whether the first device entry is continuous sheet and on the profile type
 * given at construction.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Resources.Messages;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// Provides the factory pattern to instantiate the output profile dialog.
    /// </summary>
    public class OutputProfileFactory : DialogFactory<OutputProfileModel, OutputProfileVM, OutputProfileView>
    {
        private bool _isProfile;
        private string _profileText = string.Empty;
        private bool _isFromDeviceLinkNew;
        private bool _isFromJobProps;
        /// <summary>
        /// Fixed at construction and reused whenever SetOutputProfileDialog recomputes the title.
        /// </summary>
        private OUTPUTPROFILE_TYPE _type;

        public bool IsProfile
        {
            get { return _isProfile; }
            set { _isProfile = value; }
        }
        public string ProfileText
        {
            get { return _profileText; }
            set { _profileText = value; }
        }

        public bool IsFromDeviceLinkNew
        {
            get { return _isFromDeviceLinkNew; }
            set { _isFromDeviceLinkNew = value; }
        }

        public bool IsFromJobProps
        {
            get { return _isFromJobProps; }
            set { _isFromJobProps = value; }
        }

        private bool _isLocalDataMode;

        public OutputProfileFactory(bool isLocalDataMode, OUTPUTPROFILE_TYPE type)
            : this(type)
        {
            _isLocalDataMode = isLocalDataMode;
        }

        public OutputProfileFactory(OUTPUTPROFILE_TYPE type = OUTPUTPROFILE_TYPE.OUTPUT)
        {
            Width = 800;
            Height = 600;

            _type = type;
            Title = SetTitle(type);
            // Without any mode flag the dialog offers only a Close button.
            Buttons = (int)DialogViewButtons.Close;
        }

        public override void ShowDialog()
        {
            // When StartOpening returns true, nothing further happens.
            if (StartOpening())
            {
                return;
            }

            SetOutputProfileDialog();

            // This overload builds the model without the factory and copies only IsProfile.
            OutputProfileModel model = new OutputProfileModel();
            model.IsProfile = this.IsProfile;
            // Load reports through its callback; the view is built only on true, and on false
            // CancelOpening pairs with the earlier StartOpening.
            model.Load((bool result) =>
            {
                if (result)
                {
                    OutputProfileVM vm = new OutputProfileVM(model);
                    CreateDialogView(vm);
                }
                else
                {
                    //error message
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    this.CancelOpening();
                }
            });
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            // Passes no name, so no item is preselected.
            ShowDialog(callerback, CommonInfoEnum.COMM_PRFILE_TYPE.MEASUREMENT, null);
        }

        public void ShowDialog(Action<string, object> callerback, CommonInfoEnum.COMM_PRFILE_TYPE selectType, string selectName)
        {
            if (StartOpening())
            {
                return;
            }

            SetOutputProfileDialog();

            OutputProfileModel model = new OutputProfileModel(_isLocalDataMode, this);
            // Each flag is copied only when true, leaving the model's own default otherwise.
            if (IsProfile)
            {
                model.IsProfile = this.IsProfile;
            }
            if (IsFromDeviceLinkNew)
            {
                model.IsFromDeviceLinkNew = this.IsFromDeviceLinkNew;
            }
            if (IsFromJobProps)
            {
                model.IsFromJobProps = this.IsFromJobProps;
            }
            model.ProfileText = this.ProfileText;
            model.Load((bool result) =>
            {
                if (result)
                {
                    OutputProfileVM vm = new OutputProfileVM(model);
                    CreateDialogView(vm, callerback);
                    // Selection waits for the view's Loaded event, and a null or empty selectName
                    // skips it; every item with a matching name is assigned in turn, so the last
                    // match stays selected. Colour info selects tab 0 and the colorimetry list,
                    // and any other type selects tab 1 and the ICC list.
                    _dialogView.Loaded += (s, e) =>
                    {
                        if (selectName != null && selectName != "")
                        {
                            if (selectType == CommonInfoEnum.COMM_PRFILE_TYPE.MEASUREMENT)
                            {
                                vm.TabSelectedIndex = 0;
                                foreach (var item in vm.ColorimetryFiles)
                                {
                                    if (item.Name == selectName)
                                    {
                                        vm.SelectedItemColorimetry = item;
                                    }
                                }
                            }
                            else
                            {
                                vm.TabSelectedIndex = 1;
                                foreach (var item in vm.IccFiles)
                                {
                                    if (item.Name == selectName)
                                    {
                                        vm.SelectedItemICC = item;
                                    }
                                }
                            }
                        }
                    }; 
                }
                else
                {
                    //error message
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    this.CancelOpening();
                }
            });
        }

        private void SetOutputProfileDialog()
        {
            // Size is reset to 800 by 600 on every open.
            Width = 800;
            Height = 600;

            // The checks run in order, so a later flag overrides an earlier title: with IsProfile
            // and IsFromJobProps both set, the title comes from SetTitle and the buttons stay Ok
            // and Cancel.
            if (IsProfile)
            {
                Title = ApplicationStrings.spotColorPreferences_Profile_title;
                Buttons = (int)(DialogViewButtons.OK | DialogViewButtons.Cancel);
                CustomizedButtonLabels(1, "spotColorPreferences_profile_btn");
            }

            if (IsFromDeviceLinkNew)
            {
                Title = SetTitle(_type);
                Buttons = (int)(DialogViewButtons.OK | DialogViewButtons.Cancel);
            }

            if (IsFromJobProps)
            {
                Title = SetTitle(_type);
                Buttons = (int)(DialogViewButtons.OK | DialogViewButtons.Cancel);
            }
        }

        private string SetTitle(OUTPUTPROFILE_TYPE type = OUTPUTPROFILE_TYPE.OUTPUT)
        {
            // Reads the first device entry, so at least one must exist; a continuous sheet device
            // gets the no-spot title whatever the type.
            if (TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet)
            {
                return ApplicationStrings.outputProfile_mgr_NoSpot_title;
            }
            else
            {
                return (type == OUTPUTPROFILE_TYPE.OUTPUT
                            ? ApplicationStrings.outputProfile_mgr_title
                            : ApplicationStrings.deviceLinkNew_outputfileImport_title);
            }
        }
    }
}
