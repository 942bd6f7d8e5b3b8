/*
 * Reacts to the Photo and Text adjustment option. Toggling it starts a progress display and
 * updates which commands can run. When the option is turned off while a named text curve is
 * selected, the code first checks that the curve's color profile exists, then reloads the
 * adjustment points. Three loaders fetch finisher data asynchronously, walk every registered point
 * key, pull the matching photo, text or photo-and-text color data, and write it back. The progress
 * display is started in the setter and closed later, in the missing-profile branch or at the end
 * of a loader callback, so the two calls are paired across asynchronous steps.
 */
using System.Collections.Generic;
using System.Linq;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Services;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;


namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    public partial class RasterImageViewerVM : PropsDialogViewModel<RasterImageViewerModel>
    {
        /// <summary>
        /// Is select Photo and Text radio button ?
        /// </summary>
        public bool IsUserAdjustmentPhotoAndTextChecked
        {
            get { return _model.IsUserAdjustmentPhotoAndTextChecked; }
            set
            {
                // The progress display starts before any work, and the branches below close it
                // later.
                base.Model.ShowRIVProgressFactory(0, false);
                _model.IsUserAdjustmentPhotoAndTextChecked = value;
                _textSelectCmd.RaiseCanExecuteChanged();
                _textEditCmd.RaiseCanExecuteChanged();
                // Text adjustment can only be edited while Photo and Text is off: setting true
                // disables it, and setting false enables it.
                IsUserAdjustmentTextEnable = !value;
                // The profile check is needed only when leaving Photo and Text with text
                // adjustment checked and a curve name set. Every other case goes straight to the
                // reload.
                if (!value && IsUserAdjustmentTextChecked && !string.IsNullOrEmpty(UserAdjustmentTextCurveName))
                {
                    // The first device in the list supplies the id for the profile lookup.
                    DeviceInfo device = DeviceInfo.Items[0];

                    // Call to CPs for Generate the Color Profile.
                    var paramter = new PropDict();
                    paramter.Set<uint>("iotId", device.Id);
                    // The base directory is a temp folder under UI named by this client's unique
                    // id, so each client looks in its own folder.
                    paramter.Set<string>("BaseDir", @"UI/" + @"ServiceTemp" + @"/" + SystemConfiguration.Current.ClientUniqueID.ToString());
                    paramter.Set<string>("ProfileName", this.UserAdjustmentTextCurveName);

                    ResourceProxy.GetProfilePathInfo(paramter, delegate (ResourceResult getProfilePathInfoResult, PropDict propDict)
                    {
                        // When the named profile is missing, the progress display is closed before
                        // the question is shown, so it doesn't stay up during the prompt.
                        if (getProfilePathInfoResult == ResourceResult.notPreset)
                        {
                            base.Model.CancelRIVProgressFactory();
                            AsyncMessage.ShowMessageQuestion((msg_sender, msg_e) =>
                            {
                                AsyncMessageResult msg_result = msg_e.result;
                                if (msg_result == AsyncMessageResult.Yes)
                                {
                                    // implement discard operation.
                                    base.Model.SetDefaultTrcProperty();
                                    base.Model.SetDefaultPointDict();
                                    this.UpdatePointInfoForPhotoAndTextChecked(value);
                                    // for command button can execute judgment
                                    SetColorAdjustCommandsSelectable();
                                }
                                else
                                {
                                    // On "no", the model flag is restored; the model raises the
                                    // change under this property's name and the base view model
                                    // raises it here, so a bound view shows the flag checked again.
                                    _model.IsUserAdjustmentPhotoAndTextChecked = true;
                                    IsUserAdjustmentTextEnable = false;
                                    // for command button can execute judgment
                                    SetColorAdjustCommandsSelectable();
                                }

                            }, "riv_user_adjust_not_found_question", this.UserAdjustmentTextCurveName);
                        }
                        else
                        {
                            // The profile exists, so the points are reloaded for the new state
                            // without asking.
                            this.UpdatePointInfoForPhotoAndTextCheckedAsync(value);
                        }
                    });

                }
                else
                {
                    this.UpdatePointInfoForPhotoAndTextCheckedAsync(value);
                }
            }
        }

        // add for progress bar.
        private void UpdatePointInfoForPhotoCheckedAsync()
        {
            // The three flags are passed unchanged to the async loader. The callback ends the
            // progress display on success and on the error path alike.
            base.Model.GetMiniFinisherDataAsync((sender, e) => 
            {
                // A false async result marks a failed load, so the progress display is closed and
                // no point is updated.
                if (!base.Model.MiniFinisherAsyncResult)
                {
                    // errors!
                    base.Model.CancelRIVProgressFactory();
                    return;
                }
                bool bContinue = false;
                // Each registered key gets its photo color data written with mode 0, where the
                // text loader uses 1. A false return stops the remaining keys.
                foreach (var key in base.Model._registerPointDict.Keys)
                {
                    var updateData = FindListFromColorDataForPhoto(key);
                    bContinue = UpdateColorInfoForPhotoOrText(key, updateData, 0);
                    if (!bContinue)
                    {
                        break;
                    }
                }

                base.Model.CancelRIVProgressFactory();
            }, true, false, false);
        }
        // add for progress bar.
        private void UpdatePointInfoForPhotoAndTextCheckedAsync(bool value)
        {
            base.Model.GetMiniFinisherDataAsync((sender, e) =>
            {
                // Every key is updated with the new checked state and no early stop, then the
                // progress display is closed.
                foreach (var key in base.Model._registerPointDict.Keys)
                {
                    var photoList = FindListFromColorDataForPhotoAndText(key);
                    this.UpdateColorInfoForPhotoAndText(value, key, photoList);
                }

                base.Model.CancelRIVProgressFactory();
            }, true, false, false);
        }

        // add for progress bar.
        private void UpdatePointInfoForTextCheckedAsync()
        {
            base.Model.GetMiniFinisherDataAsync((sender, e) =>
            {
                bool bContinue = false;
                foreach (var key in base.Model._registerPointDict.Keys)
                {
                    var updateData = FindListFromColorDataForText(key);
                    // Mode 1 selects text data. As in the photo loader, a false return skips the
                    // remaining keys.
                    bContinue = UpdateColorInfoForPhotoOrText(key, updateData, 1);
                    if (!bContinue)
                    {
                        break;
                    }
                }

                base.Model.CancelRIVProgressFactory();
            }, true, false, false);
        }
    }
}
