/*
 * Backs a resource-set dialog. It shows the shared resource-set list and the chosen entry, deletes
 * the chosen set through the resource-set service, and on Apply passes the chosen set name to an
 * optional job-property factory. Deletion is asynchronous: the service callback returns a success
 * flag and a detail code. A failed delete is routed to a message that depends on the code, and a
 * set that is in use may be deleted again with force on. Each outcome is reported through a
 * completed callback.
 */
using System;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Framework.ResourceSet.Models;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.Views;
using MessageStrings = TalviTec.PPSP.Foundation.Resources.Messages.MessageStrings;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.ResourceSet.Models
{
    public class ResourceSetModel : PropsDialogModel
    {
        #region resource set delete status

        /// <summary>
        /// Detail codes returned by the delete service in nDetail. Zero means no error, and each
        /// failure has its own negative value. viewErrorDialog casts the members to int to compare
        /// them. Only four codes get their own message; all others fall to the generic delete
        /// error.
        /// </summary>
        public enum RESOURCESET_ERROR
        {
            CEP_RSC_ERR_NONE = 0,
            CEP_RSC_ERR_INTERNAL = -1,
            CEP_RSC_ERR_NOINIT = -2,
            CEP_RSC_ERR_RSCTYPE = -3,
            CEP_RSC_ERR_RSCSET_NAME = -4,
            CEP_RSC_ERR_RSCSET_NAME2 = -5,
            CEP_RSC_ERR_RSC_NAME = -6,
            CEP_RSC_ERR_RSC_NAME2 = -7,
            CEP_RSC_ERR_RSC_NAME3 = -8,
            CEP_RSC_ERR_PATH = -9,
            CEP_RSC_ERR_PATH2 = -10,
            CEP_RSC_ERR_INIFILE = -11,
            CEP_RSC_ERR_RSCSET_MAXENTRY = -12,
            CEP_RSC_ERR_RSC_MAXENTRY = -13,
            CEP_RSC_ERR_RSCSET_EXIST = -14,
            CEP_RSC_ERR_RSCSET_NOT_EXIST = -15,
            CEP_RSC_ERR_RSC_EXIST = -16,
            CEP_RSC_ERR_RSC_NOT_EXIST = -17,
            CEP_RSC_ERR_RSCSET_MODIFY_NG = -18,
            CEP_RSC_ERR_RSC_MODIFY_NG = -19,
            CEP_RSC_ERR_RSCSET_DELETE_NG = -20,
            CEP_RSC_ERR_RSC_DELETE_NG = -21,
            CEP_RSC_ERR_RSCSET_ATTR = -22,
            CEP_RSC_ERR_RSC_ATTR = -23,
            CEP_RSC_ERR_RSCSET_PATH = -24,
            CEP_RSC_ERR_RSC_PATH = -25,
            CEP_RSC_ERR_RSC_ATTR_PATH = -26,
            CEP_RSC_ERR_RSCSET_ATTR_PATH = -27,
            CEP_RSC_ERR_RSCSET_USING = -28,
            CEP_RSC_ERR_RSC_USING = -29,
            CEP_RSC_ERR_RSCSET_MAYBE_USING = -30,
            CEP_RSC_ERR_RSC_MAYBE_USING = -31,
            CEP_RSC_ERR_FILE_EXIST = -32,
            CEP_RSC_ERR_RSC_VERSION = -33,
            CEP_RSC_ERR_RSC_OPTION = -34,
            CEP_RSC_ERR_FILE = -35,
            CEP_RSC_ERR_DISKFULL = -36,
            CEP_RSC_ERR_NEED_MES_PATTERN = -37,
            CEP_RSC_ERR_RSC_NONSUPPORT = -38,
            CEP_RSC_ERR_RSC_ILLEGAL_DATA = -39,
            CEP_RSC_ERR_RSC_GENERATE = -40,
            CEP_RSC_ERR_RSCSET_LOCKED = -41,
            CEP_RSC_ERR_RSC_LOCKED = -42,
            CEP_RSC_ERR_MAKE_DLP_CANCEL = -43,
            CEP_RSC_ERR_MAKE_RSC_CANCEL = -44,
            CEP_RSC_ERR_INTERRUPTION = -45,
            CEP_RSC_ERR_UNMATCH_PATCH = -46,
            CEP_RSC_ERR_UNREGIST_SPOT = -47,
            CEP_RSC_ERR_SEP_SPOT_COMPOSITE_OFF = -48,
            CEP_RSC_ERR_SCREEN_LIMIT_VALUE = -49,
            CEP_RSC_ERR_RSCSET_FROM_NOT_EXIST = -50,
            CEP_RSC_ERR_RSCSET_TO_NOT_EXIST = -51,
            CEP_RSC_ERR_RSCSET_COPY_CANCEL = -52,
            CEP_RSC_ERR_UNMATCH_SERVER = -53,
            CEP_RSC_ERR_SEPARATEJOB = -54,
        }

        #endregion


        /// <summary>
        /// Optional. When it is null, Apply cannot pass a selection on and shows a warning instead.
        /// </summary>
        private ResourceSetJobPropFactory _factory;
        private ResourceSetItemModel _selectedItem;

        public ResourceSetModel(ResourceSetJobPropFactory factory = null)
        {
            // Items refers to the list held by ResourceSetInfo.Current instead of a new
            // collection, so the dialog shows whatever that shared list contains.
            Items = ResourceSetInfo.Current.RscSetList;
            _factory = factory;
        }

        public ObservableCollection<ResourceSetItemModel> Items { get; private set; }
        public ResourceSetItemModel SelectedItem
        {
            get
            {
                return _selectedItem;
            }
            set
            {
                _selectedItem = value;
            }
        }

        /// <summary>
        /// Deletes the set in SelectedItem, which must be set beforehand because its name is read
        /// without a null check. The operation is logged first, then the delete is tried without
        /// force. completed later receives true on success, or false once an error has been shown
        /// or the user declines the forced retry.
        /// </summary>
        public void DeleteResourceSet(Action<bool> completed)
        {
            var rscSetName = _selectedItem.ResourceSetName;
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_RSCSET_DEL, rscSetName);
            ResourceSetDelete(rscSetName, false, completed);
        }

        /// <summary>
        /// Calls the service with the given force flag and reads the bResult and nDetail keys from
        /// the callback. Success goes straight to completed. Failure passes nDetail to
        /// viewErrorDialog, which may call this method again with forceDelete true, so one delete
        /// can take two service round trips.
        /// </summary>
        private void ResourceSetDelete(string rscSetName, bool forceDelete, Action<bool> completed)
        {
            ServiceLocator.ResourceSet.ResourceSetDelete(rscSetName, forceDelete, result =>
            {
                bool bResult = result.Get<bool>("bResult");
                int nDetail = result.Get<int>("nDetail");

                if (!bResult)
                {
                    viewErrorDialog(nDetail, rscSetName, completed);
                }
                else
                {
                    completed.Invoke(true);
                }
            });
        }

        /// <summary>
        /// Chooses the message from the detail code and formats the set name into it. Every branch
        /// except the in-use one reports false right after showing its error, without waiting for
        /// the message to close, because no handler is passed. These branches skip the callback
        /// when completed is null. The in-use branch holds back the outcome until the user answers
        /// the warning.
        /// </summary>
        private void viewErrorDialog(int errCode, string rscSetName, Action<bool> completed)
        {
            switch (errCode)
            {
                case (int)RESOURCESET_ERROR.CEP_RSC_ERR_RSCSET_NOT_EXIST:
                    AsyncMessage.ShowErrorMessageString(null, string.Format(MessageStrings.resourceset_notexist_deleteerror, rscSetName));
                    if (completed != null)
                    {
                        completed.Invoke(false);
                    }
                    break;
                // A set that is in use can still be removed: on OK the delete runs again with
                // force on. Cancel reports failure through completed.
                case (int)RESOURCESET_ERROR.CEP_RSC_ERR_RSCSET_USING:
                    AsyncMessageViewBase.NotifyEventHandler CompletedEvent = (s, e) =>
                    {
                        if (e.result == AsyncMessageResult.OK)
                        {
                            ResourceSetDelete(rscSetName, true, completed);
                        }
                        else if (completed != null)
                        {
                            completed.Invoke(false);
                        }
                    };
                    AsyncMessage.ShowWarningMessage(CompletedEvent, "resourceset_using_deleteerror", rscSetName);
                    break;
                case (int)RESOURCESET_ERROR.CEP_RSC_ERR_RSCSET_LOCKED:
                    AsyncMessage.ShowErrorMessageString(null, string.Format(MessageStrings.resourceset_usingprocessingjob_deleteerror, rscSetName));
                    if (completed != null)
                    {
                        completed.Invoke(false);
                    }
                    break;
                case (int)RESOURCESET_ERROR.CEP_RSC_ERR_RSCSET_MODIFY_NG:
                    AsyncMessage.ShowErrorMessageString(null, string.Format(MessageStrings.resourceset_modifyNg_deleteerror, rscSetName));
                    if (completed != null)
                    {
                        completed.Invoke(false);
                    }
                    break;
                // Any other code gets the generic delete error. This covers enum members without
                // their own case and values outside the enum.
                default:
                    AsyncMessage.ShowErrorMessageString(null, string.Format(MessageStrings.resourceset_deleteerror, rscSetName));
                    if (completed != null)
                    {
                        completed.Invoke(false);
                    }
                    break;
            }
        }

        /// <summary>
        /// There is nothing to fetch, because Items is already set in the constructor, so loading
        /// reports success at once.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed.Invoke(true);
        }

        /// <summary>
        /// Needs both a factory and a selection; the factory then receives an empty first argument
        /// and the selected set name. If either is missing, a warning is shown and completed gets
        /// false, returning before the success call at the end.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            if (_factory != null && SelectedItem != null)
            {
                _factory.SetFactoryProps("", SelectedItem.ResourceSetName);
            }
            else {
                AsyncMessage.ShowWarningMessage(null, (int)ASyncMessageButtons.OK, "imposition_paper_notSelect");
                completed.Invoke(false);
                return;
            }

            completed.Invoke(true);
        }
    }
}
