/*
 * Opens the RGB input profile dialog at 800 by 600 with a leave-only button set, or with Apply and
 * Close when it is opened from job properties. The model loads asynchronously, and only on success
 * are the view model and dialog view built. Once the view has loaded, the ICC file whose name
 * matches the requested one is selected. A failed load shows a service error and cancels the
 * opening.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Utilities;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.ResourceManager.JobSettings.ViewModels;
using TalviTec.PPSP.ResourceManager.JobSettings.Views;
using TalviTec.PPSP.Services;
using System;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class RgbInputProfileFactory : DialogFactory<RgbInputProfileModel, RgbInputProfileVM, RgbInputProfileView>
    {
        private bool _isFromJobProps;

        public bool IsFromJobProps
        {
            get { return _isFromJobProps; }
            set { _isFromJobProps = value; }
        }

        public RgbInputProfileFactory()
        {
            this.Width = 800;
            this.Height = 600;
            this.Title = Foundation.Resources.Messages.ApplicationStrings.rgbInputProfile_mgr_title;
            this.Buttons = (int)AvailableFunction.LeaveOnly;
        }

        /// <summary>
        /// Shows the dialog without a preselected profile.
        /// </summary>
        /// <param name="callerback"></param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            ShowDialog(callerback, null);
        }

        public void ShowDialog(Action<string, object> callerback, string selectName)
        {
            // When StartOpening returns true, nothing is opened and the callback is never called.
            if (StartOpening())
            {
                return;
            }
            var model = new RgbInputProfileModel(this);

            
                // The button set is changed on the factory itself and never reset, so later calls
                // on the same instance keep Apply and Close.
                if (IsFromJobProps)
                {
                    SetInputProfileDialog();
                    model.IsFromJobProps = this.IsFromJobProps;
                }
            

            model.Load((result) =>
            {
                if (result)
                {
                    var vm = new RgbInputProfileVM(model);
                    this.CreateDialogView(vm, callerback, false);
                    // The selection is applied when the view raises Loaded; if several files share
                    // the name, the last match stays selected.
                    _dialogView.Loaded += (s, e) =>
                    {
                        if (selectName != null)
                        {
                            foreach (var item in vm.IccFiles)
                            {
                                if (item.Name == selectName)
                                {
                                    vm.SelectedItemICC = item;
                                }
                            }
                        }
                    };
                    
                }
                else
                {
                    // On failure CancelOpening is called, pairing the StartOpening call made
                    // above.
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    this.CancelOpening();
                }
            });

        }
        public override void ShowDialog()
        {
            if (StartOpening())
            {
                return;
            }
        }
        


        private void SetInputProfileDialog()
        {
            this.Buttons = (int)(AvailableFunction.Apply | AvailableFunction.Close);
        }

    }
}
