/*
 * Opens the device-link profile manager dialog and chooses its title, size and buttons from the
 * flags passed to a constructor. ShowDialog builds a DeviceLinkProfileModel from those flags,
 * gives it the raster-image flag and a resource set name, and loads it asynchronously. On success
 * it builds the view model and the dialog view, and can preselect a CMYK entry by name once the
 * view has loaded. On failure it maps the model's CmsResultDetail to a warning or error message
 * and calls CancelOpening. SetJobPropRecSetName only has an effect if it is called before
 * ShowDialog.
 */
using System;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class DeviceLinkProfileFactory :
        DialogFactory<DeviceLinkProfileModel, DeviceLinkProfileVM, DeviceLinkProfileManagerView>
    {
        /// <summary>
        /// Both constructors apply this 980 x 600 size, whatever the flags are.
        /// </summary>
        private const int WIDTH = 980;
        private const int HEIGHT = 600;

        private bool _isFromJobProps = false;
        private bool _isFromPrintChart = false;
        private bool _isFromFeedBack = false;
        private bool _isRasterImageView = false;
        private bool _isLocalDataMode = false;
        /// <summary>
        /// This is passed to the model as JobPropResourceSet on every ShowDialog call, unless
        /// SetJobPropRecSetName has replaced it first.
        /// </summary>
        private string _strRecSetName = "SYSTEM_DEFAULT";

        public DeviceLinkProfileFactory(bool isFromJobProps, bool isFromPrintChart, bool isFromFeedBack, bool isRasterImageView = false)
        {
            this._isFromJobProps = isFromJobProps;
            this._isFromPrintChart = isFromPrintChart;
            this._isFromFeedBack = isFromFeedBack;
            this._isRasterImageView = isRasterImageView;
            this.Width = WIDTH;
            this.Height = HEIGHT;
            // The branches are checked in order, so the first true flag decides the title. Only
            // the feedback case gets its own title. Every flagged case gets Help and OK, with no
            // Cancel.
            if (_isFromJobProps)
            {
                this.Title = ApplicationStrings.deviceLinkProfile_mgr_title;
                this.Buttons = (int)(DialogViewButtons.Help | DialogViewButtons.OK);
            }
            else if (isFromPrintChart)
            {
                this.Title = ApplicationStrings.deviceLinkProfile_mgr_title;
                this.Buttons = (int)(DialogViewButtons.Help | DialogViewButtons.OK);
            }
            else if (isFromFeedBack)
            {
                this.Title = ApplicationStrings.deviceLink_FeedBack_ProfileTitle;
                this.Buttons = (int)(DialogViewButtons.Help | DialogViewButtons.OK);
            }
            else if(isRasterImageView)
            {
                this.Title = ApplicationStrings.deviceLinkProfile_mgr_title;
                this.Buttons = (int)(DialogViewButtons.Help | DialogViewButtons.OK);
            }
            else
            {
                this.Title = ApplicationStrings.deviceLinkProfile_mgr_title;
                // Cancel is offered only when none of the four source flags is set.
                this.Buttons = (int)(DialogViewButtons.OK | DialogViewButtons.Cancel | DialogViewButtons.Help);
            }
        }

        /// <summary>
        /// Same title and button rules as the first constructor, but this one also records the
        /// local-data mode. The model receives that value only on the job-props path of ShowDialog.
        /// </summary>
        public DeviceLinkProfileFactory(bool isFromJobProps, bool isFromPrintChart, bool isFromFeedBack, bool isLocalDataMode, bool isRasterImageView = false)
        {
            this._isFromJobProps = isFromJobProps;
            this._isFromPrintChart = isFromPrintChart;
            this._isFromFeedBack = isFromFeedBack;
            this._isRasterImageView = isRasterImageView;
            this.Width = WIDTH;
            this.Height = HEIGHT;
            if (_isFromJobProps)
            {
                this.Title = ApplicationStrings.deviceLinkProfile_mgr_title;
                this.Buttons = (int)(DialogViewButtons.Help | DialogViewButtons.OK);
            }
            else if (isFromPrintChart)
            {
                this.Title = ApplicationStrings.deviceLinkProfile_mgr_title;
                this.Buttons = (int)(DialogViewButtons.Help | DialogViewButtons.OK);
            }
            else if (isFromFeedBack)
            {
                this.Title = ApplicationStrings.deviceLink_FeedBack_ProfileTitle;
                this.Buttons = (int)(DialogViewButtons.Help | DialogViewButtons.OK);
            }
            else if (isRasterImageView)
            {
                this.Title = ApplicationStrings.deviceLinkProfile_mgr_title;
                this.Buttons = (int)(DialogViewButtons.Help | DialogViewButtons.OK);
            }
            else
            {
                this.Title = ApplicationStrings.deviceLinkProfile_mgr_title; 
                this.Buttons = (int)(DialogViewButtons.OK | DialogViewButtons.Cancel | DialogViewButtons.Help);
            }
            _isLocalDataMode = isLocalDataMode; 
       }

        public override void ShowDialog(Action<string, object> callerback)
        {
            // Opens without a preselected CMYK entry, because a null selectName skips the Loaded
            // handler's search.
            ShowDialog(callerback, null);
        }

        public void ShowDialog(Action<string, object> callerback, string selectName)
        {
            // If StartOpening returns true, the method stops here and no model is created or
            // loaded.
            if (this.StartOpening())
            {
                return;
            }

            DeviceLinkProfileModel model = null;
            // Only the job-props path uses the model constructor that takes _isLocalDataMode.
            // Every other path builds the model without it.
            if (this._isFromJobProps)
            {
                model = new DeviceLinkProfileModel(_isFromJobProps, _isFromPrintChart, _isFromFeedBack, _isLocalDataMode, this);
            }
            else
            {
                model = new DeviceLinkProfileModel(_isFromJobProps, _isFromPrintChart, _isFromFeedBack, this);
            }

            // Both values are set before Load so that the load request can use them.
            model.IsRasterImageView = _isRasterImageView;

            model.JobPropResourceSet = _strRecSetName;

            // The dialog view is created only when Load reports success. Every failure ends in
            // CancelOpening.
            model.Load((result) =>
            { 
                if (result)
                {
                    var vm = new DeviceLinkProfileVM(model);
                    CreateDialogView(vm, callerback);

                    // Display after is changed to 0, because once view switching takes more than two second, 
                    //BusyIndicator is displayed and it is the problem of response that model information is displayed.
                    var indicator = DialogView.FindName("BusyIndicator") as Controls.BusyIndicator;
                    if (indicator != null)
                    {
                        indicator.DisplayAfter = new TimeSpan(0, 0, 0);
                    }

                    // for FeedBack dialog
                    DialogView.Loaded += (s, e) =>
                    {
                        // Searches vm.CmykFiles after the view has loaded, so the list is already
                        // filled when the match is made.
                        if (selectName != null)
                        {
                            // The loop does not break, so if several entries share the name, the
                            // last one ends up selected.
                            foreach(var itemModel in vm.CmykFiles)
                            {
                                if (itemModel.Name == selectName)
                                {
                                    vm.SelectedItemCMYK = itemModel;
                                }
                            }
                        }
                    };
                }
                else
                {
                    // If Load fails while CmsResultDetail still equals OK, no message is shown and
                    // the method only cancels the opening.
                    if (model.CmsResultDetail != (int)CmsResResult.OK)
                    {
                        switch ((CmsResResult)model.CmsResultDetail)
                        {
                            case CmsResResult.RscNotExist:
                                // A missing resource is reported only outside local-data mode. In
                                // local-data mode it fails without a message.
                                if (!_isLocalDataMode)
                                {
                                    AsyncMessage.ShowWarningMessage(null, 1, "deviceLinkProf_FeedBack_NotExist");
                                }
                                break;

                            case CmsResResult.RscSetNotExist:
                                // The message receives the resource set name that was sent, so the
                                // user sees which set was not found.
                                AsyncMessage.ShowWarningMessage(null, 1, "jobRes_ResourceList_Recset_NotExist_Error", 
                                                                model.JobPropResourceSet);
                                break;

                            default:
                                AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                                break;
                        }
                    }
                    // Runs for every failure, whether or not a message was shown.
                    this.CancelOpening();
                }
            });
        }

        public void SetJobPropRecSetName(string strRecSetName)
        {
            // Overwrites the "SYSTEM_DEFAULT" starting value. The new name is used by the next
            // ShowDialog call.
            _strRecSetName = strRecSetName;
        }
    }
}
