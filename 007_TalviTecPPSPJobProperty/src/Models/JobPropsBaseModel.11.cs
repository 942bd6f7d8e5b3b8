/*
 * Abstract base for job-property models, adding asynchronous helpers used while settings are
 * saved. They check whether a logical page-range change meets existing thumbnail info, reset page
 * order to drop that info, send special-page settings, and load or save per-user expander state.
 * Each helper except SaveUserInfo reports through a callback instead of a return value, so a
 * caller that needs them in sequence must start each one inside the previous one's callback.
 * Decisions rest on the inherited _originalDict and _modifiedDict, plus OptionKind and
 * SpecialPagesViewPreIcon.
 */
using System;
using System.Windows;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Config;
using TalviTec.PPSP.Foundation.Resources;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager;
using TalviTec.PPSP.Services;
using PrintService = TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.UIElements;
using TalviTec.PPSP.Framework.Utilities;
using TalviTec.PPSP.Framework.Views;
using System.Windows.Controls;
using TalviTec.PPSP.Framework.Printer;

namespace TalviTec.PPSP.JobProperty.Models
{
    /// <summary>
    ///    Model of JobProps
    /// </summary>
    public abstract class JobPropsBaseModel : JobPropsFoundationModel, ICustomStockModel
    {
        /// <summary>Heade path in strings and images</summary>
        static readonly string HEADER_PATH = "TalviTec.PPSP.JobProperty.Views.";
        /// <summary> defaultValue of the description in strings </summary>
        static readonly string DEFAULT_VALUE = "DefaultValue";

        /// <summary> offset Value of scroll  </summary>
        public static double preScrollOffset = 0;

        #region public property
        /// <summary> Option Kind </summary>
        public PrintOptionKind OptionKind { get; set; }

        /// <summary> LogicalPageRange Mode </summary>
        public string LogicalPageRangeMode { get; set; }

        /// <summary> LogicalPageRange value </summary>
        public string LogicalPageRange { get; set; }

        /// <summary> JOB PROPS Expander Info (from JobTicket.mxml) </summary>
        public PrintService.PropDict JobPropsExpanderInfo;

        /// <summary> View SpecialPage With Pre Icon </summary>
        public bool SpecialPagesViewPreIcon { get; set; }
        #endregion

        #region check of Combination of thumnail info
        /// <summary>
        /// Reports through completed as (can continue, thumbnail info was considered, isSkip,
        /// unShowAsk); the method returns before any service reply or user answer arrives.
        /// </summary>
        protected void CheckThumnailInfoMulti(uint jobId, bool alreadyChecked, bool isSkip, bool unShowAsk, Action<bool, bool, bool/*isSkip*/, bool/*unShowAsk*/> completed)
        {
            //set thumnail information
            if ((!_modifiedDict.Contains("LogicalPageRangeMode")) && (!_modifiedDict.Contains("LogicalPageRange")))
            {
                // Neither page-range key was modified, so no thumbnail conflict can arise; it
                // succeeds without querying the service.
                completed(true, false, false, unShowAsk);
                return;
            }

            //check thumnail
            ServiceLocator.Job.GetHaveThumbnailInfo( //service
                jobId,
                (ret, resdict) =>
                {
                    if (ret != PrintService.ServiceResult.Success) //error
                    {
                        Logger.Error("GetHaveThumbnailInfo is failed. id:{0}", jobId);
                        // A failed service call aborts with false and keeps the caller's
                        // unShowAsk.
                        completed(false, false, false, unShowAsk);
                        return;
                    }

                    if (!resdict.Get<bool>("HaveThumbnailInfo"))
                    {
                        // The job has no thumbnail info, so it succeeds with the caller's isSkip
                        // passed through unchanged and the second flag false.
                        completed(true, false, isSkip, unShowAsk);
                        return;
                    }
                    // When asking is suppressed or the caller already confirmed, the caller's
                    // isSkip answer is reused and no dialog is shown.
                    if (unShowAsk || alreadyChecked)
                    {
                        completed(true, true, isSkip, unShowAsk);  //can show the setting message of relation
                        return;
                    }

                    //confirm
                    AsyncMessageViewBase.NotifyEventHandler fnOk = (sender, e) =>
                    {
                        // The dialog's sameway choice becomes the returned unShowAsk; passing it
                        // back in on the next call takes the branch above and skips the prompt.
                        bool isSameAsIt = e.sameway;

                        switch (e.result)
                        {
                            case AsyncMessageResult.Yes:
                                completed(true, true, false, isSameAsIt);   //can show the setting message of relation
                                break;
                            case AsyncMessageResult.No: // clear relative settings and show error
                                completed(true, true, true, isSameAsIt);    //can show the setting message of relation
                                break;
                            default: //also error
                                // Any answer other than Yes or No fails, and the checkbox choice
                                // is dropped in favour of the original unShowAsk.
                                completed(false, true, false, unShowAsk);   //can show the setting message of relation, cancel
                                break;
                        }
                    };

                    AsyncMessage.ShowWarningMessageWithCustomOptionLong(fnOk, "jobProps_setJobProps_DeleteThumnailInfo_multi", "jobProps_setJobProps_DeleteRun_multi_check", jobId);
                }
            );
        }
        #endregion


        #region Remove thumnail information
        protected void RemoveThumnailInfo(uint jobId, Action<bool> completed, bool haveThumnail = true)
        {
            // With no thumbnail info there is nothing to reset, so it succeeds without a service
            // call.
            if (!haveThumnail)
            {
                completed(true);
                return;
            }

            //****************************************************************************************
            //Memo: for the Spec of jobTicket.mxml 4.2.1.1 and 4.2.1.2, do the ResetPageOrder.
            //      it's ok to use ResetPageOrder to hide ThumbnailModePageOrder, 
            //      because the nesting of ResetPageOrder does not occur at the same time in current OPS(4.5) process.
            //****************************************************************************************
            bool isbuild = (this.OptionKind == PrintOptionKind.BuildJob || this.OptionKind == PrintOptionKind.MemberJob);
            // Sends an empty property array with the client's unique ID. The build flag is true
            // only for build and member jobs.
            ServiceLocator.Job.ResetPageOrder(SystemConfiguration.Current.ClientUniqueID, jobId, isbuild, new PrintService.PropArray(), (PrintService.ServiceResult res2) =>
            {
                if (res2 != PrintService.ServiceResult.Success) //error
                {
                    Logger.Error("ResetPageOrder is failed. id:{0}", jobId);
                    completed(false);
                    return;
                }
                // Successfully completed
                completed(true);
            });
        }
        #endregion

        #region set logicalpages
        // save for set SpecialPage
        protected void SetSpecialPages(uint id, uint memId, PrintService.PropArray arry, Action<bool> completed)
        {
            // In multi-selection, special pages are sent only when SpecialPagesViewPreIcon is set;
            // otherwise completed(true) is the whole result.
            if (OptionKind == PrintOptionKind.MultiSelection)
            {
                if (SpecialPagesViewPreIcon == false)
                {
                    completed(true);
                    return;
                }
            }
            else
            {
                if (arry.Length == 0)
                {
                    // An empty array is still sent when exception pages were originally on and are
                    // now off; for example, original true and modified false fail both tests and
                    // fall through to the service call.
                    if (_originalDict.Get<bool>("ExceptionPage") == false || _modifiedDict.Get<bool>("ExceptionPage") == true)
                    {
                        completed(true);
                        return;
                    }
                }
            }

            //set specialpage
            ServiceLocator.Job.SetSpecialPagesProps(
                id, memId, arry,
                (res4) =>
                {
                    if (res4 == PrintService.ServiceResult.Success)
                    {   // Success
                        Logger.Info("SetSpecialPagesProps succeeded: id={0} memId={1}", id, memId);
                        completed(true);
                    }
                    else
                    {
                        #region Show error
                        Logger.Error("SetSpecialPagesProps failed: id={0} memId={1}", id, memId);
                        // A memId of 0 picks the job-level message with only id. Any other value
                        // picks the member-job message with both ids.
                        if (memId == 0)
                        {
                            AsyncMessageViewBase.NotifyEventHandler fnOk = (sender, e) =>
                            {
                                // completed(false) fires only once the user dismisses the error
                                // message.
                                completed(false);
                            };
                            AsyncMessage.ShowErrorMessage(fnOk, "jobProps_setJobProps_failed", id);
                        }
                        else
                        {
                            AsyncMessageViewBase.NotifyEventHandler fnOk = (sender, e) =>
                            {
                                completed(false);
                            };
                            AsyncMessage.ShowErrorMessage(fnOk, "jobProps_setMemberJobProps_failed", id, memId);
                        }
                        #endregion
                    }
                }
            );
        }
        #endregion

        #region Load or Save Userinfo
        public void LoadUserInfo(Action<bool> callback)
        {
            // Expects at least one entry in DeviceInfo.Items. For continuous-sheet devices it
            // reports success without loading, leaving JobPropsExpanderInfo unchanged.
            if (DeviceInfo.Items[0].IsContinuousSheet)
            {
                callback(true);
                return;
            }

            //create dict for get user info
            var dictget = new PrintService.PropDict();
            // The request is keyed by the current logon level and user name, so each user gets
            // separate stored expander info.
            dictget.Add<uint>("LogonLevel", (uint)SystemState.LogonState.CurrentLevel);
            dictget.Add<string>("LogonUser", SystemState.LogonState.CurrentUserName);

            ServiceLocator.General.GetUserInfo(
                dictget, 
                (res, ret) => 
                {
                    // The callback always reports true; if the reply lacks the key,
                    // JobPropsExpanderInfo keeps its previous value.
                    if (res.Contains("JobPropsExpanderInfo"))
                        JobPropsExpanderInfo = res.Get<PrintService.PropDict>("JobPropsExpanderInfo");
                    callback(true);
                }
            );

        }
        public void SaveUserInfo()
        {
            // Mirrors LoadUserInfo's continuous-sheet check, so nothing is stored for such
            // devices.
            if (DeviceInfo.Items[0].IsContinuousSheet)
            {
                return;
            }

            var dictset = new PrintService.PropDict();
            // The same logon keys as LoadUserInfo are used, so a later load reads back what is
            // saved here.
            dictset.Add<uint>("LogonLevel", (uint)SystemState.LogonState.CurrentLevel);
            dictset.Add<string>("LogonUser", SystemState.LogonState.CurrentUserName);
            dictset.Add<PrintService.PropDict>("JobPropsExpanderInfo", JobPropsExpanderInfo);
            // The service result is ignored and there is no callback, so callers cannot learn
            // whether saving succeeded.
            ServiceLocator.General.SetUserInfo(
                dictset,
                (res, ret) =>
                {
                }
            );

        }
        #endregion

    }
}
