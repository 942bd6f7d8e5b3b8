using System;
using TalviTec.PPSP.Common;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation.Resources;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// Dialog factory for choosing an RGB input profile, optionally preselecting one by name.
    /// </summary>
    public class RgbInputProfileFactory : DialogFactory<RgbInputProfileModel, RgbInputProfileVM, RgbInputProfileView>
    {
        private bool _isLocalDataMode = false;
        private bool _isFromJobProps = false;
        private string _strRecSetName = "SYSTEM_DEFAULT";
        public bool IsFromJobProps
        {
            get { return _isFromJobProps; }
            set { _isFromJobProps = value; }
        }

        public RgbInputProfileFactory()
        {
            Width = 800;
            Height = 600;

            Title = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.rgbInputProfile_mgr_title;

            Buttons = (int)DialogViewButtons.OK;
        }

        public RgbInputProfileFactory(bool isLocalDataMode)
        {
            Width = 800;
            Height = 600;

            Title = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.rgbInputProfile_mgr_title;

            Buttons = (int)DialogViewButtons.OK;

            _isLocalDataMode = isLocalDataMode;

        }


        /// <summary>
        /// Opens without preselecting any profile.
        /// </summary>
        public override void ShowDialog(Action<string, object> callerback)
        {
            ShowDialog(callerback, null);
        }

        public void ShowDialog(Action<string, object> callerback, string selectName)
        {
            // Returns when StartOpening reports true, so a second call cannot open another dialog.
            if (StartOpening())
            {
                return;
            }

            RgbInputProfileModel model = null;

            // The local data mode flag is passed on only for job-properties use; otherwise it is
            // ignored.
            if(IsFromJobProps)
            {
                model = new RgbInputProfileModel(this, _isLocalDataMode);
            }
            else
            {
                model = new RgbInputProfileModel(this);
            }

            // Job-properties use swaps the buttons to YES and CANCEL and passes the record set
            // name, which defaults to SYSTEM_DEFAULT until SetJobPropRecSetName is called.
            if (IsFromJobProps)
            {
                SetInputProfileDialog();
                model.IsFromJobProps = IsFromJobProps;
                model.JobPropResourceSet = this._strRecSetName;
            }

            model.Load((result) =>
            {
                if (result)
                {
                    RgbInputProfileVM vm = new RgbInputProfileVM(model);
                    CreateDialogView(vm, callerback);

                    // The busy indicator is shown at once instead of after a delay; if the view
                    // has no element with this name, the step is skipped.
                    BusyIndicator busyIndicator =  DialogView.FindName("BusyIndicator") as BusyIndicator;
                    if (busyIndicator != null)
                    {
                        busyIndicator.DisplayAfter = TimeSpan.FromSeconds(0);
                    }

                    DialogView.Loaded += (s, e) =>
                    {
                        // A null name leaves the view model's default selection untouched; the
                        // match runs only after the view has loaded, so the list is populated and
                        // bound.
                        if (selectName != null)
                        {
                            foreach (ProFileItemModel modelItem in vm.IccFiles)
                            {
                                // No break, so when several items share the name the last match
                                // wins.
                                if (modelItem.Name == selectName)
                                {
                                    vm.SelectedItemICC = modelItem;
                                }
                            }
                            
                        }
                    };
                }
                else
                {
                    if (model.CmsResultDetail != (int)ResourceResult.OK)
                    {
                        // RscModifyNG shows no message, a missing record set shows a warning
                        // naming it, and any other result shows a generic service error.
                        switch ((ResourceResult)model.CmsResultDetail)
                        {
                            case ResourceResult.RscModifyNG:
                                break;
                            case ResourceResult.RscSetNotExist:
                                AsyncMessage.ShowWarningMessage(null, 1, "jobRes_ResourceList_Recset_NotExist_Error", model.JobPropResourceSet);
                                break;
                            default:
                                AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                                break;
                        }
                    }
                    // Errors are already caught and shown by the AsyncMessage.
                    // Restore modal flag.
                    CancelOpening();

                }
            });
        }


        private void SetInputProfileDialog()
        {
            this.Buttons = (int)(DialogViewButtons.OK | DialogViewButtons.Cancel);
        }

        public void SetJobPropRecSetName(string strRecSetName)
        {
            _strRecSetName = strRecSetName;
        }


        public override void ShowDialog()
        {
            if (StartOpening())
            {
                return;
            }
        }
    }
}
