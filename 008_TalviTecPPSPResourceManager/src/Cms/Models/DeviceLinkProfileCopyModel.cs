/*
 * Runs the save-as step for a device link profile. Apply checks the entered name. If the name
 * matches the selected profile, it asks before overwriting through UpdateProfile; any other name
 * is copied through CopyProfile. Both methods build a PropDict from SelectedItem and the entered
 * name and comment, and send it through ResourceProxy. On OK they write the new name and comment
 * back into SelectedItem and have ParentModel save. SelectedItem and ParentModel must be set
 * before Apply, because both are dereferenced without a check. Results arrive through the
 * completed callback, often only after the user answers a message box.
 */
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// DeviceLinkProfileCopyModel Model class
    /// </summary>
    public class DeviceLinkProfileCopyModel : PropsDialogModel
    {
        /// <summary>
        /// Key names for the PropDict entries that UpdateProfile and CopyProfile send to the
        /// resource proxy.
        /// </summary>
        private const string NAME = "Name";
        private const string COMMENT = "Comment";
        private const string FROMCOMMENT = "FromComment";
        private const string TYPE = "Type";
        private const string UPDATED = "Updated";
        private const string FROMNAME = "FromName";
        private const string TONAME = "ToName";
        private const string FILENAME = "FileName";
        private const string PATH = "Path";
        /// <summary>
        /// The profile being saved. It supplies the source name, comment and type, and on success
        /// it takes the new SaveAsName and Comment.
        /// </summary>
        private DeviceLinkProfileItemModel _selectedItem;

        private DeviceLinkProfileAdjustFactory _parentfactory;
        /// <summary>
        /// Supplies IsDefaultflg, which blocks overwriting, and performs the final SetAtSaveApply
        /// and SaveForCopyDeviceLink steps after the server accepts the change.
        /// </summary>
        private DeviceLinkProfileAdjustModel _parentModel;

        /// <summary>
        /// DeviceLinkProfileItemModel
        /// </summary>
        public DeviceLinkProfileItemModel SelectedItem
        {
            get { return _selectedItem; }
            set { _selectedItem = value; }
        }

        /// <summary>
        /// The model(selecteditem)name
        /// </summary>
        public string ProfileName { get; set; }
        /// <summary>
        /// The model(selecteditem)comment
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// ParentFactory
        /// </summary>
        public DeviceLinkProfileAdjustFactory ParentFactory
        {
            get { return _parentfactory; }
            set { _parentfactory = value; }
        }

        /// <summary>
        /// DeviceLinkProfileAdjustModel
        /// </summary>
        public DeviceLinkProfileAdjustModel ParentModel
        {
            get { return _parentModel; }
            set { _parentModel = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="profileName">ProfileName</param>
        /// <param name="comment">ProfileComment</param>
        public DeviceLinkProfileCopyModel(string profileName, string comment)
        {
            // These are the starting values the dialog shows; the view model writes the user's
            // edits straight back into these two properties.
            ProfileName = profileName;
            Comment = comment;
        }

        /// <summary>
        /// Load
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // There is nothing to fetch before the dialog opens, so this reports success at once.
            completed(true);
        }

        /// <summary>
        /// Apply
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // Only an exact empty string is stopped here. A null name makes Equals return false
            // and goes on to CmsCommonUtils.IsValid, as does a name made only of spaces.
            if (string.Empty.Equals(ProfileName))
            {
                AsyncMessage.ShowWarningMessage(null, AsyncMessageButton.OK_BTN, "outputProfile_edit_none_error");
                completed(false);
                return;
            }
            // count on profile
            CmsCommonUtils.IsValid(ProfileName, (result_data) =>
            {
                // IsValid answers asynchronously. A false result ends the apply with no further
                // message from this method.
                if (!result_data)
                {
                    completed(false);
                    return;
                }
                // The comparison is ordinal and case-sensitive, so "Prof1" against "prof1" takes
                // the copy path and not the overwrite prompt.
                if (ProfileName == SelectedItem.Name)
                {
                    AsyncMessageViewBase.NotifyEventHandler notify =
                     (object sender, AsyncMessageNotifyEventArgs e) =>
                     {
                         AsyncMessageResult res = e.result;
                         if (res == AsyncMessageResult.Yes)
                         {
                             // A default profile cannot be overwritten. The user is warned even
                             // after answering Yes, and nothing is sent to the server.
                             if (ParentModel.IsDefaultflg)
                             {
                                 AsyncMessage.ShowWarningMessage(null, AsyncMessageButton.OK_BTN, "jobRes_ResourceList_Modify_NG_Edit_Error", ProfileName);
                                 completed(false);
                                 return;
                             }
                             else
                             {
                                 UpdateProfile((result) => { completed(result); });
                             }
                         }
                         else
                         {
                             // Any answer other than Yes, including closing the box, cancels with
                             // false.
                             completed(false);
                             return;
                         }
                     };

                    AsyncMessage.ShowWarningMessage(notify, (int)ASyncMessageButtons.YesNo,
                       "deviceLinkProf_New_override",
                       ProfileName);
                    // completed is called once, by the notify handler, after the answer.

                }
                else
                {
                    // The first copy attempt is never forced, so the server can report a name
                    // conflict and CopyProfile can ask the user before it retries with force.
                    var bForce = false;
                    CopyProfile(bForce, (result) => { completed(result); });
                }

            }, "");
        }

        /// <summary>
        /// Update Profile
        /// </summary>
        public void UpdateProfile(Action<bool> completed)
        {
            // NAME and TONAME both carry the entered name and FROMNAME carries the source name.
            // FROMCOMMENT is sent only by this method, not by CopyProfile.
            var prop = new PropDict();
            prop.Add(NAME, ProfileName);
            prop.Add(FROMNAME, SelectedItem.Name);
            prop.Add(TONAME, ProfileName);
            prop.Add(COMMENT, Comment);
            prop.Add(FROMCOMMENT, SelectedItem.Comment);
            // The timestamp is local time, formatted by the current culture's default DateTime
            // format.
            prop.Add(UPDATED, DateTime.Now.ToString());
            prop.Add(TYPE, SelectedItem.Type);

            ResourceProxy.UpdateDeviceLinkProfile(
              null,
              false,
              true,
              ProfileName,
              prop,
              (result) =>
              {
                  switch (result)
                  {
                      // Here RscExist ends with false and no message, unlike CopyProfile, which
                      // asks whether to overwrite.
                      case CmsResResult.RscExist:
                          completed(false);
                          break;

                      case CmsResResult.Error:
                          Logger.Error("OutputProfile edit failed by Other from {0}", ProfileName);
                          AsyncMessage.ShowErrorMessage(null, "outputProf_Import_error");
                          completed(false);
                          break;

                      case CmsResResult.RscModifyNG:
                          Logger.Error("OutputProfile edit RscModifyNG by other from {0}", ProfileName);
                          AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_Modify_NG_Edit_Error", ProfileName);
                          completed(false);
                          break;

                      case CmsResResult.DiskFull:
                          Logger.Error("OutputProfile edit DiskFull by other from {0}", ProfileName);
                          AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_DiskFull_Add_Error", ProfileName);
                          completed(false);
                          break;

                      case CmsResResult.OK:
                          // The new name and comment are written into the selected item before the
                          // parent saves. The final result comes from SaveForCopyDeviceLink, so a
                          // server OK can still end as false.
                          var type = SelectedItem;
                          if (type != null)
                          {
                              type.SaveAsName = ProfileName;
                              type.Comment = Comment;
                          }
                          Logger.Debug("OutputProfile edit succeeded from {0}", ProfileName);
                          // SetAtSaveApply runs before SaveForCopyDeviceLink, and both CopyProfile
                          // and this method keep that order.
                          ParentModel.SetAtSaveApply();
                          ParentModel.SaveForCopyDeviceLink((res) => { completed(res); });
                          break;
                      // Any result not listed above is handled like Error.
                      default:
                          Logger.Error("OutputProfile edit failed by Other from {0}", ProfileName);
                          AsyncMessage.ShowErrorMessage(null, "outputProf_Import_error");
                          completed(false);
                          break;
                  }
              }
            );
        }

        /// <summary>
        /// Copy Profile
        /// </summary>
        public void CopyProfile(bool bForce, Action<bool> completed)
        {
            // Unlike UpdateProfile, this adds the currently selected resource set as RsName and
            // sends no FROMCOMMENT.
            var prop = new PropDict();
            prop.Add(NAME, ProfileName);
            prop.Add(FROMNAME, SelectedItem.Name);
            prop.Add(TONAME, ProfileName);
            prop.Add(COMMENT, Comment);
            prop.Add(UPDATED, DateTime.Now.ToString());
            prop.Add(TYPE, SelectedItem.Type);
            prop.Add("RsName", Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            string originalprofile = SelectedItem.Name;
            // The operation is logged with the source profile name before the request is sent, so
            // a failed copy is logged as well. Each forced retry logs again.
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_DEVICELINK_SAVEAS, new string[] { originalprofile });

            ResourceProxy.CopyDeviceLinkProfile(null, bForce, prop, (result) =>
            {
                switch (result)
                {
                    // On Yes, the method calls itself with bForce true and passes the same
                    // completed callback. The retry rebuilds prop, so Updated gets a fresh time.
                    // If the forced call returns RscExist again, the user is asked again.
                    case CmsResResult.RscExist:
                        AsyncMessage.ShowWarningMessage((object sender, AsyncMessageNotifyEventArgs e) =>
                        {
                            AsyncMessageResult res = e.result;
                            if (res == AsyncMessageResult.Yes)
                            {
                                var bForce2 = true;
                                CopyProfile(bForce2, (updresult) => { completed(updresult); });
                                return;
                            }
                            else
                            {
                                completed(false);
                                return;
                            }
                        }, (int)ASyncMessageButtons.YesNo, "deviceLinkProf_New_override", ProfileName);
                        break;
                    // The name is in use. The handling matches RscExist, with its own message
                    // text.
                    case CmsResResult.RscUsing:
                        AsyncMessage.ShowWarningMessage((object sender, AsyncMessageNotifyEventArgs e) =>
                        {
                            AsyncMessageResult res = e.result;
                            if (res == AsyncMessageResult.Yes)
                            {
                                var bForce2 = true;
                                CopyProfile(bForce2, (updresult) => { completed(updresult); });
                                return;
                            }
                            else
                            {
                                completed(false);
                                return;
                            }
                        }, (int)ASyncMessageButtons.YesNo, "profile_copyname_using", ProfileName);
                        break;
                    // Here completed(false) fires only when the error box is dismissed, so the
                    // dialog waits for the user.
                    case CmsResResult.RscLocked:
                        Logger.Error("OutputProfile edit failed by Other from {0}", ProfileName);
                        AsyncMessage.ShowErrorMessage((object sender, AsyncMessageNotifyEventArgs e) =>
                        {
                            completed(false);
                        }, "profile_copyname_locked", ProfileName);
                        break;
                    // The entry limit has been reached. As with RscLocked, false is reported once
                    // the box closes.
                    case CmsResResult.RscMaxEntry:
                        Logger.Error("OutputProfile edit failed by Other from {0}", ProfileName);
                        AsyncMessage.ShowErrorMessage((object sender, AsyncMessageNotifyEventArgs e) =>
                        {
                            completed(false);
                        }, "jobRes_ResourceList_MaxEntry_Copy_Error", ProfileName);
                        break;
                    case CmsResResult.Error:
                        Logger.Error("OutputProfile edit failed by Other from {0}", ProfileName);
                        AsyncMessage.ShowErrorMessage(null, "deviceLinkProf_New_error");
                        completed(false);
                        break;
                    // This is the same write-back and parent save as in UpdateProfile. The result
                    // is whatever SaveForCopyDeviceLink reports.
                    case CmsResResult.OK:
                        var type = SelectedItem;
                        if (type != null)
                        {
                            type.SaveAsName = ProfileName;
                            type.Comment = Comment;
                        }

                        ParentModel.SetAtSaveApply();
                        ParentModel.SaveForCopyDeviceLink((res) => { completed(res); });
                        break;
                    // Here completed(false) is called only when the box returns OK. Any other
                    // result from the box leaves completed uncalled.
                    case CmsResResult.RscModifyNG:
                        Logger.Error("OutputProfile edit failed by Other from {0}", ProfileName);
                        AsyncMessage.ShowErrorMessage((object sender, AsyncMessageNotifyEventArgs e) =>
                        {
                            AsyncMessageResult res = e.result;
                            if (res == AsyncMessageResult.OK)
                            {
                                completed(false);
                            }
                        }, "jobRes_ResourceList_Modify_NG_Edit_Error", ProfileName);
                        break;
                    // This follows the same OK-only rule as RscModifyNG.
                    case CmsResResult.DiskFull:
                        Logger.Error("OutputProfile edit failed by Other from {0}", ProfileName);
                        AsyncMessage.ShowErrorMessage((object sender, AsyncMessageNotifyEventArgs e) =>
                        {
                            AsyncMessageResult res = e.result;
                            if (res == AsyncMessageResult.OK)
                            {
                                completed(false);
                            }
                        }, "jobRes_ResourceList_DiskFull_Add_Error", ProfileName);
                        break;
                    // Unlisted results are treated like Error.
                    default:
                        Logger.Error("OutputProfile edit failed by Other from {0}", ProfileName);
                        AsyncMessage.ShowErrorMessage(null, "deviceLinkProf_New_error");
                        completed(false);
                        break;

                }
            });
        }
    }
}
