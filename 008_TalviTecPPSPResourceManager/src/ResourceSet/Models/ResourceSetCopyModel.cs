/*
 * Copies a resource set under a new name through the resource-set service and drives a progress
 * dialog until the copy ends. Apply checks the name, then ResourceSetCopy sends the request; if
 * the target name already exists, the user is asked and the request is sent again with overwrite
 * set. An accepted request returns a ticket id, and CopyProgressChanged follows
 * "ResourceSetProgress" events for that ticket. Ending paths go through release, which
 * unsubscribes, and reply, which hands the result to the stored Apply callback once.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using System;
using System.Collections.Generic;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.ResourceSet.Models
{
    public class ResourceSetCopyModel : PropsDialogModel
    {
        private String _resourceSetName = "";

        public String ResourceSetName
        {
            get { return _resourceSetName; }
        }

        private String _resourceSetCopyName = "";

        public String ResourceSetCopyName
        {
            get { return _resourceSetCopyName; }
            set { _resourceSetCopyName = value; }
        }

        /// <summary>
        /// Resource-type codes that can arrive in a progress event's RscType; viewErrorDialog turns
        /// each into a category label, and any other value gets the 'other' label.
        /// </summary>
        private const UInt32 RSC_SYS_TYPE_IMPOSITION_TEMPLATE = 8193;
        private const UInt32 RSC_SYS_TYPE_PRINTMARK = 8197;
        private const UInt32 RSC_SYS_TYPE_PAGENO = 8201;
        private const UInt32 RSC_SYS_TYPE_STOCK = 16385;
        private const UInt32 RSC_COLOR_TYPE_USER_ADJUST = 32774;
        private const UInt32 RSC_CATEGORY_TYPE_OTHER = 0;

        /// <summary>
        /// Values of a progress event's Status field, chosen between in CopyProgressChanged.
        /// </summary>
        private const UInt32 WEB_PRINT_RSC_SET_PROGRESS_STATUS_COMPLETED = 0;
        private const UInt32 WEB_PRINT_RSC_SET_PROGRESS_STATUS_RUNNING = 1;
        private const UInt32 WEB_PRINT_RSC_SET_PROGRESS_STATUS_FAILED = 2;
        private const UInt32 WEB_PRINT_RSC_SET_PROGRESS_STATUS_CANCELED = 3;

        /// <summary>
        /// Codes read from nDetail of a copy result; Apply turns ALREADY_EXIST_NAME into an
        /// overwrite prompt and viewErrorDialog maps the others to messages.
        /// </summary>
        private const int WEB_PS_RESOURCE_SET_ERROR_NONE = 0;
        private const int WEB_PS_RESOURCE_SET_ERROR_MAX_COPY = -12;
        private const int WEB_PS_RESOURCE_SET_ERROR_ALREADY_EXIST_NAME = -14;
        private const int WEB_PS_RESOURCE_SET_ERROR_RSC_NOT_FOUND = -15;
        private const int WEB_PS_RESOURCE_SET_ERROR_CTG_COUNT_OVER = -36;
        private const int WEB_PS_RESOURCE_SET_ERROR_DURING_USING = -41;

        /// <summary>
        /// Copy dialog, set by ResourceSetCopyFactory.ShowDialog; a completed copy subscribes to
        /// its Closed event, so it must be set before a copy finishes.
        /// </summary>
        public DialogViewBase Dialog;
        /// <summary>
        /// Progress dialog, created anew for each accepted copy request.
        /// </summary>
        private ProgressDialogFactory _pDlg = null;
        private System.Action<Boolean> _applyAction;
        /// <summary>
        /// Ticket of the latest request; progress events carrying another ticket are ignored, and
        /// cancel requests send this value.
        /// </summary>
        private UInt32 _ticketId = 0;
        /// <summary>
        /// True from an accepted request until release; decides whether the cancel button sends a
        /// cancel request.
        /// </summary>
        private Boolean _isProcessing = false;

        /// <summary>
        /// The copy name starts as a localized format filled with the source name.
        /// </summary>
        public ResourceSetCopyModel(String rscSetName)
        {
            _resourceSetName = rscSetName;
            _resourceSetCopyName = String.Format(TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.ResourceSet_tocopy_name, rscSetName);
        }

        private void CopyProgressChanged(ServerEventArgs e)
        {
            // Events for other copies share the event name, so any with a different ticket are
            // dropped.
            UInt32 tkId = e.args.Get<UInt32>("TicketId");
            if (_ticketId != tkId)
            {
                return;
            }

            UInt32 status = e.args.Get<UInt32>("Status");
            // Progress arrives scaled by 100; e.g. 4550 becomes 45, integer division dropping the
            // remainder.
            UInt32 percent = e.args.Get<UInt32>("Persent") / 100;
            UInt32 rscType = e.args.Get<UInt32>("RscType");
            int errorCode = e.args.Get<int>("ErrorCode");

            switch (status)
            {
                case WEB_PRINT_RSC_SET_PROGRESS_STATUS_COMPLETED:
                    release();
                    // Success is reported in two steps: when the progress dialog closes, a handler
                    // is put on the copy dialog's Closed to show the success message, and reply
                    // passes true to Apply's callback.
                    DialogViewBase pview = _pDlg.DialogView;
                    EventHandler completed_cb = null;
                    completed_cb = (s, e1) =>
                    {
                        this.Dialog.Closed += (s2, e2) =>
                        {
                            AsyncMessage.ShowInformationMessage(null, "resourceset_copysuccess");
                        };
                        reply(true);
                    };

                    pview.Closed += completed_cb;
                    _pDlg.Close();
                    break;

                // A failed status ends with false and shows no message.
                case WEB_PRINT_RSC_SET_PROGRESS_STATUS_FAILED:
                    release();
                    _pDlg.Close();
                    reply(false);
                    break;

                case WEB_PRINT_RSC_SET_PROGRESS_STATUS_RUNNING:
                    _pDlg.SetProgressValue(percent);
                    _pDlg.SetMessagePost(String.Format(TalviTec.PPSP.Foundation.Resources.Messages.MessageStrings.copy_progressing_post, percent.ToString()));
                    break;

                // A canceled status ends with false and shows the category error for RscType;
                // errorCode is ignored because checkError is false.
                case WEB_PRINT_RSC_SET_PROGRESS_STATUS_CANCELED:
                    release();
                    _pDlg.Close();
                    reply(false);
                    viewErrorDialog(errorCode, false, rscType);
                    break;
            }
        }

        /// <summary>
        /// After this, a cancel press no longer sends a cancel request and progress events stop
        /// reaching this model.
        /// </summary>
        private void release()
        {
            ServiceLocator.Event.RemoveEventHandler("ResourceSetProgress", CopyProgressChanged);
            _isProcessing = false;
        }

        /// <summary>
        /// Calls the stored Apply callback at most once; clearing it makes later calls do nothing.
        /// </summary>
        private void reply(Boolean result)
        {
            if (_applyAction != null)
            {
                _applyAction(result);
                _applyAction = null;
            }
        }

        /// <summary>
        /// Sends one copy request, with isforce asking to overwrite an existing target. On failure
        /// only error_callback runs, with nDetail. On success it shows a cancellable progress
        /// dialog, then subscribes to progress events. A cancel press gives error_callback 0, which
        /// the callbacks in Apply treat as no error.
        /// </summary>
        private void ResourceSetCopy(String resourceSetName, String resourceSetCopyName, Boolean isforce, System.Action<int> error_callback)
        {
            this._isProcessing = false;

            ServiceLocator.ResourceSet.ResourceSetCopy(resourceSetName, resourceSetCopyName, isforce, (result) =>
            {
                Boolean success = result.Get<Boolean>("bResult");
                int errorcode = result.Get<int>("nDetail");
                _ticketId = result.Get<UInt32>("TicketId");

                if (!success)
                {
                    error_callback(errorcode);
                    return;
                }

                this._isProcessing = true;

                _pDlg = new ProgressDialogFactory();
                this._pDlg.SetMessage(TalviTec.PPSP.Foundation.Resources.Messages.MessageStrings.resourceset_copyfile, String.Format(TalviTec.PPSP.Foundation.Resources.Messages.MessageStrings.copy_progressing_post, "0"));
                this._pDlg.OKButtonsVisibility(false);
                this._pDlg.CancelButtonsVisibility(true);
                this._pDlg.IsIndeterminate(false);
                this._pDlg.CanceledHandler = 
                (sender, e) =>
                {
                    // Only a running copy sends a cancel request for its ticket; otherwise the
                    // press just calls error_callback with 0.
                    if (this._isProcessing)
                    {
                        Logger.Warn("RscSetCopy ProgressView Closed");

                        PropDict param = new PropDict();
                        param.Add("TicketId", this._ticketId);
                        ServiceLocator.ResourceSet.CancelResourceSetCopy(param,
                        (dict, cancelResult) =>
                            {
                                // A refused cancel stops following progress and reports false once
                                // the error message closes; an accepted one keeps the progress
                                // handler subscribed, leaving reply to CopyProgressChanged.
                                if (cancelResult != ServiceResult.OK)
                                {
                                    release();
                                    AsyncMessage.ShowErrorMessageString((senderr, arg) =>
                                    {
                                        this.reply(false);
                                    }, TalviTec.PPSP.Foundation.Resources.Messages.MessageStrings.resourceset_copy_errorcancel);
                                    return;
                                }

                                error_callback(0);
                            });
                    }
                    else
                    {
                        error_callback(0);
                    }
                };


                Window window = null;
                window = TalviTec.PPSP.Portability.Application.Current.MainWindow;
                _pDlg.Show(window);

                ServiceLocator.Event.AddEventHandler("ResourceSetProgress", CopyProgressChanged);
            });
        }


        /// <summary>
        /// With checkError set, errCode picks the message: not-found names the source set, the
        /// others the copy name, and unknown codes get a generic error. Without it, rscType picks a
        /// category for one message; e.g. 16385 gives the stock label, while 0 or any unlisted
        /// value falls to default.
        /// </summary>
        private void viewErrorDialog(int errCode, Boolean checkError = false, UInt32 rscType = 0)
        {
            if (checkError)
            {
                switch (errCode)
                {
                    case WEB_PS_RESOURCE_SET_ERROR_RSC_NOT_FOUND:
                        AsyncMessage.ShowErrorMessageString(null, String.Format(TalviTec.PPSP.Foundation.Resources.Messages.MessageStrings.resourceset_notexist_copyerror, ResourceSetName));
                        return;

                    case WEB_PS_RESOURCE_SET_ERROR_MAX_COPY:
                        AsyncMessage.ShowErrorMessageString(null, String.Format(TalviTec.PPSP.Foundation.Resources.Messages.MessageStrings.resourceset_max_copyerror, ResourceSetCopyName));
                        return;

                    case WEB_PS_RESOURCE_SET_ERROR_CTG_COUNT_OVER:
                        AsyncMessage.ShowErrorMessageString(null, String.Format(TalviTec.PPSP.Foundation.Resources.Messages.MessageStrings.resourceset_full_copyerror, ResourceSetCopyName));
                        return;

                    case WEB_PS_RESOURCE_SET_ERROR_DURING_USING:
                        AsyncMessage.ShowErrorMessageString(null, String.Format(TalviTec.PPSP.Foundation.Resources.Messages.MessageStrings.resourceset_usingresourceset_copyerror, ResourceSetCopyName));
                        return;

                    default:
                        AsyncMessage.ShowErrorMessageString(null, String.Format(TalviTec.PPSP.Foundation.Resources.Messages.MessageStrings.rscsetrestore_copyerror, ResourceSetCopyName));
                        return;
                }
            }

            String category = String.Empty;
            switch (rscType)
            {
                case RSC_SYS_TYPE_IMPOSITION_TEMPLATE:
                    category = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.ResourceSet_copy_errcategory_imposition;
                    break;

                case RSC_SYS_TYPE_PRINTMARK:
                    category = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.ResourceSet_copy_errcategory_usrmark;
                    break;

                case RSC_SYS_TYPE_PAGENO:
                    category = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.ResourceSet_copy_errcategory_pagination;
                    break;

                case RSC_SYS_TYPE_STOCK:
                    category = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.ResourceSet_copy_errcategory_stock;
                    break;

                case RSC_COLOR_TYPE_USER_ADJUST:
                    category = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.ResourceSet_copy_errcategory_usrtrc;
                    break;

                default:
                    category = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.ResourceSet_copy_errcategory_other;
                    break;
            }

            AsyncMessage.ShowErrorMessageString(null, String.Format(TalviTec.PPSP.Foundation.Resources.Messages.MessageStrings.resourceset_copyerror, category));
        }


        /// <summary>
        /// Has nothing to load and reports success at once, so ResourceSetCopyFactory builds the
        /// view inside this callback.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// An empty copy name, or one equal to the source name by case-sensitive comparison, ends
        /// with false before any request is sent.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            var rscList = ResourceSetInfo.Current.RscSetList;

            if (ResourceSetCopyName.Length <= 0)
            {
                AsyncMessage.ShowWarningMessage(null, "jobRes_ResourceName_Empty");
                completed(false);
                return;
            }

            if (ResourceSetCopyName.Equals(ResourceSetName))
            {
                AsyncMessage.ShowErrorMessageString(null, TalviTec.PPSP.Foundation.Resources.Messages.MessageStrings.resourceset_nameequal_copyerror);
                completed(false);
                return;
            }

            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_BUTTON_SELECT, ResourceSetCopyName);

            _applyAction = completed;
            ResourceSetCopy(ResourceSetName, ResourceSetCopyName, false, (error) =>
            {
                // On a name clash the user confirms before the copy is resent with overwrite;
                // Cancel ends with false, and error 0 takes neither branch.
                if (error == WEB_PS_RESOURCE_SET_ERROR_ALREADY_EXIST_NAME)
                {
                    AsyncMessage.ShowWarningMessage((sender, args) =>
                    {
                        if (args.result == AsyncMessageResult.OK)
                        {
                            ResourceSetCopy(ResourceSetName, ResourceSetCopyName, true, (overwrite_error) =>
                            {
                                if (overwrite_error != WEB_PS_RESOURCE_SET_ERROR_NONE)
                                {
                                    viewErrorDialog(overwrite_error, true);
                                    completed(false);
                                }
                            });
                        }
                        else
                        {
                            completed(false);
                        }
                    }
                    , (int)ASyncMessageButtons.OKCancel, "resourceset_copywarning", new object[] { ResourceSetCopyName });
                }
                else if (error != WEB_PS_RESOURCE_SET_ERROR_NONE)
                {
                    // Any other nonzero code shows its message and ends with false.
                    viewErrorDialog(error, true);
                    completed(false);
                }
            });
        }
    }
}
