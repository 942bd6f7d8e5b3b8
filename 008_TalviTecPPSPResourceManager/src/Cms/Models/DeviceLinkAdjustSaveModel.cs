/*
 * Holds the name and comment for saving an adjusted CMYK target and performs the save. Load
 * completes at once with true. Apply rejects an empty name, checks the name with
 * CmsCommonUtils.IsValid and then calls SaveTarget. SaveTarget opens a progress dialog, fills
 * _inData and calls ResourceProxy.CreateAdjustCMYKTarget. On success the result comes from the
 * progress dialog's status callback; failures close the progress dialog from an error message and
 * report false. A full resource list asks whether to overwrite and, on OK, retries with ForceFlag
 * set.
 */
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using System;
using System.Linq;
using TalviTec.PPSP.PrintService;


namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public class DeviceLinkAdjustSaveModel : PropsDialogModel
    {
		/// <summary>
		/// Stored from the constructor argument but not read by the shown methods.
		/// </summary>
		private DeviceLinkAdjustSaveFactory _factory;
		/// <summary>
		/// Replaced by the constructor argument; SaveTarget adds the save keys to this same
		/// dictionary before each request.
		/// </summary>
		private PropDict _inData = new PropDict();
		/// <summary>
		/// Public and defaulting to the first listed device; it sets the device for the progress
		/// dialog.
		/// </summary>
		public UInt32 IotId = DeviceInfo.Items[0].Id;
		/// <summary>
		/// The default name is the current dated string from InternationalPreference, so the field
		/// starts filled in.
		/// </summary>
		private string _name =  InternationalPreference.Current.getCurrentDatedString();

		public string Name {
			get { return _name; }
			set {
		 		_name = value;
				OnPropertyChanged("Name");
			}
		}

        private string _comment = string.Empty;

		public string Comment {
			get { return _comment; }
			set {
		 		_comment = value;
				OnPropertyChanged("Comment");
			}
		}

        public DeviceLinkAdjustSaveModel(DeviceLinkAdjustSaveFactory Factory, PropDict inData)
		{
			_factory = Factory;
			_inData = inData;
		}

		/// <summary>
        /// Load処理
        /// </summary>
        public override void Load(Action<bool> completed)
		{
			// Nothing to fetch, so it always reports success at once.
			completed(true);
		}

        /// <summary>
        /// OKしたときの処理
        /// </summary>
        public override void Apply(Action<bool> completed)
		{
			// Only the exact empty string is caught here; string.Empty.Equals(null) is false, so a
			// null name goes on to IsValid.
			if (string.Empty.Equals(Name)) {
                AsyncMessage.ShowWarningMessage(null, 1, "devicelinkNew_fileName_none");
				completed(false);
				return;
			}

            // IsValid reports through a callback, and SaveTarget runs only when that result is
            // true.
            CmsCommonUtils.IsValid(Name, (result_data) =>
            {
                if (!result_data)
                {
                    completed(false);
                    return;
                }
                SaveTarget(completed);
            });
        }

        private void SaveTarget(Action<bool> completed)
        {
            // ADJUSTTARGET selects the adjust-target kind of progress dialog, labelled with the
            // name being saved.
            DeviceLinkProfileProgressFactory deviceLinkProfileProgressFactory = new DeviceLinkProfileProgressFactory((int)IotId, Name, DEVICELINK_PROGRESS_TYPE.ADJUSTTARGET);

            // The progress dialog is shown before the request is sent; on success, its status
            // callback is what finally calls completed.
            ProgressShow(deviceLinkProfileProgressFactory, (res) =>
            {
                completed(res);
            });

            // The first attempt never forces an overwrite; only the retry after the overwrite
            // prompt sets this to true.
            _inData.Set<bool>("ForceFlag", false);
            _inData.Set<string>("Name", Name);
            _inData.Set<string>("Comment", Comment);

            _inData.Set<bool>("NeedFxa", true);
            // The target is saved into the resource set currently selected in ResourceSetInfo.
            _inData.Set<string>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

            // The operation is logged to the console log with the name before the request is made.
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_DEVICELINK_SAVEAS, new string[] { Name });

            ResourceProxy.CreateAdjustCMYKTarget(_inData, (resultDict, result) =>
            {
                // ResultがResourceListFullの場合は、OK/Cancelのメッセージ表示
                if (result == ResourceResult.RscMaxEntry)
                {
                    // Whatever the user answers, the first progress dialog is closed before
                    // deciding whether to retry.
                    AsyncMessage.ShowWarningMessage((sender, e) =>
                    {
                        deviceLinkProfileProgressFactory.DialogView.Close();
                        var resultDiag = e.result;
                        if (resultDiag == AsyncMessageResult.OK)
                        {
                            _inData.Set<bool>("ForceFlag", true);
                            // Reassigning the same local variable makes the retry's error handlers
                            // and ticket assignment act on the second progress dialog.
                            deviceLinkProfileProgressFactory = new DeviceLinkProfileProgressFactory((int)IotId, Name, DEVICELINK_PROGRESS_TYPE.ADJUSTTARGET);
                            ProgressShow(deviceLinkProfileProgressFactory, (res) =>
                            {
                                completed(res);
                            });
                            ResourceProxy.CreateAdjustCMYKTarget(_inData, (secondResultDict, secondresult) =>
                            {
                                if (secondresult == ResourceResult.OK)
                                {
                                    // The ticket id from the result goes to the progress dialog;
                                    // completion then arrives through ProgressShow.
                                    deviceLinkProfileProgressFactory.TicketId = secondResultDict.Get<UInt32>("TickedId");
                                    return;
                                }
                                else if (secondresult == ResourceResult.RscModifyNG)
                                {
                                    Logger.Error("Cretae new devicelink adjust failed by RscModifyNG from {0}", Name);
                                    AsyncMessage.ShowErrorMessage((s, ev) =>
                                    {
                                        deviceLinkProfileProgressFactory.DialogView.Close();
                                        completed(false);
                                    }, "jobRes_ResourceList_Modify_NG_Edit_Error", Name);
                                    return;
                                }
                                else if (secondresult == ResourceResult.DiskFull)
                                {
                                    Logger.Error("Cretae new devicelink adjust failed by DiskFull from {0}", Name);
                                    AsyncMessage.ShowErrorMessage((s, ev) =>
                                    {
                                        deviceLinkProfileProgressFactory.DialogView.Close();
                                        completed(false);
                                    }, "jobRes_ResourceList_DiskFull_Add_Error", Name);
                                    return;
                                }
                                else
                                {
                                    Logger.Error("Save devicelink adjust failed by Other from {0}", Name);
                                    AsyncMessage.ShowErrorMessage((s, ev) =>
                                    {
                                        deviceLinkProfileProgressFactory.DialogView.Close();
                                        completed(false);
                                    }, "deviceLink_saveAdjust_failed");
                                    return;
                                }
                            });
                        }
                        else
                        {
                            // Cancelling the overwrite ends the save with false, and no second
                            // request is sent.
                            completed(false);
                        }
                    }, (int)ASyncMessageButtons.OKCancel, "deviceLinkProf_New_override", Name);
                }
                else if (result == ResourceResult.OK)
                {
                    // As in the retry, success only passes on the ticket; the progress callback
                    // reports the result later.
                    deviceLinkProfileProgressFactory.TicketId = resultDict.Get<UInt32>("TickedId");
                }
                else if (result == ResourceResult.RscModifyNG)
                {
                    Logger.Error("Cretae new devicelink adjust failed by RscModifyNG from {0}", Name);
                    // Each failure closes the progress dialog and reports false only after the
                    // user dismisses the message.
                    AsyncMessage.ShowErrorMessage((s, ev) =>
                    {
                        deviceLinkProfileProgressFactory.DialogView.Close();
                        completed(false);
                    }, "jobRes_ResourceList_Modify_NG_Edit_Error", Name);
                }
                else if (result == ResourceResult.DiskFull)
                {
                    Logger.Error("Cretae new devicelink adjust failed by DiskFull from {0}", Name);
                    AsyncMessage.ShowErrorMessage((s, ev) =>
                    {
                        deviceLinkProfileProgressFactory.DialogView.Close();
                        completed(false);
                    }, "jobRes_ResourceList_DiskFull_Add_Error", Name);
                }
                else
                {
                    Logger.Error("Save devicelink adjust failed by Other from {0}", Name);
                    AsyncMessage.ShowErrorMessage((s, ev) =>
                    {
                        deviceLinkProfileProgressFactory.DialogView.Close();
                        completed(false);
                    }, "deviceLink_saveAdjust_failed");
                }
            });
        }

        /// <summary>
        /// 進捗状態画面表示
        /// </summary>
        /// <param name="deviceLinkProfileProgressFactory"></param>
        /// <param name="completed"></param>
        private void ProgressShow(DeviceLinkProfileProgressFactory deviceLinkProfileProgressFactory, Action<bool> completed)
        {
            // 進捗状態画面表示
            deviceLinkProfileProgressFactory.ShowDialog((result, dict) =>
            {
                // The second callback argument carries the final PROGRESS_STATUS; only
                // CEP_PROFILE_CREATE_END counts as success.
                if ((PROGRESS_STATUS)dict == PROGRESS_STATUS.CEP_PROFILE_CREATE_END)
                {
                    completed(true);
                }
                else if ((PROGRESS_STATUS)dict == PROGRESS_STATUS.CEP_PROFILE_CREATE_CANCEL)
                {
                    // A cancelled creation is shown as information, not as an error, but still
                    // reports false.
                    AsyncMessage.ShowInformationMessage(null, "deviceLink_saveAdjust_cancelInfo");
                    completed(false);
                }
                else if ((PROGRESS_STATUS)dict == PROGRESS_STATUS.CEP_PROFILE_CREATE_CANCEL_FAIL)
                {
                    AsyncMessage.ShowErrorMessage(null, "deviceLink_saveAdjust_cancelFailed");
                    completed(false);
                }
                else
                {
                    // Any status other than the three named ones is treated as a failed save.
                    AsyncMessage.ShowErrorMessage(null, "deviceLink_saveAdjust_failed");
                    completed(false);
                }
            });
        }
    }
}
