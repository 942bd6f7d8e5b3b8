/*
 * Holds the name and comment typed into the save-as dialog for a colour replacement profile and
 * saves a copy through ResourceProxy.CreateColorSubstData. Apply checks the name and writes Name,
 * Comment, IsEdit and bForce into the profile dictionary given at construction. If the name is
 * unchanged it asks for confirmation first, then validates the name with CmsCommonUtils.IsValid
 * and calls UpdateColorReplaceProfileInfo. That method turns each ResourceResult into a message
 * and a callback result, retrying with bForce set after a confirmed warning. On success the name
 * and comment go back to the factory and a refresh event is dispatched.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Printer;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// Edit Model
    /// </summary>
    public class ColorReplaceCopyModel : PropsDialogModel
    {
        #region フィールド
        /// <summary>
        /// Factoryリファレンス
        /// </summary>
        private ColorReplaceCopyFactory _factory;

        /// <summary>
        /// The name read from the profile at construction; Apply compares the edited ProfileName
        /// with it to decide whether to ask before reusing the same name.
        /// </summary>
        private string _originalName = string.Empty;

        private System.Collections.ObjectModel.ObservableCollection<ColorReplacementListItemModel> _replacements = new System.Collections.ObjectModel.ObservableCollection<ColorReplacementListItemModel>();

        /// <summary>
        /// Apply writes Name, Comment, IsEdit and bForce into this dictionary and sends it as the
        /// save request.
        /// </summary>
        private PropDict _info = new PropDict();

        /// <summary>
        /// プロファイル名
        /// </summary>
        private string _profileName = string.Empty;
        /// <summary>
        /// Comment
        /// </summary>
        private string _comment = string.Empty;
        #endregion


        #region プロパティ
        /// <summary>
        /// プロファイル名
        /// </summary>
        public string ProfileName
        {
            get
            {
                return _profileName;
            }
            set
            {
                _profileName = value;
                OnPropertyChanged("ProfileName");
            }
        }
        public string Comment
        {
            get
            {
                return _comment;
            }
            set
            {
                _comment = value;
                OnPropertyChanged("Comment");
            }
        }
        #endregion


        #region コンストラクタ
        /// <summary>
        /// EditModel
        /// </summary>
        /// <param name="info">プロファイル情報</param>
        /// <param name="factory">DialogFactoryInstance</param>
        public ColorReplaceCopyModel(PropDict info, ColorReplaceCopyFactory factory)
        {
            // The editable name and the remembered original both start from the profile's Name
            // entry, so an untouched dialog takes the same-name branch in Apply.
            ProfileName = info.Get<string>("Name");
            _originalName = info.Get<string>("Name");
            _factory = factory;
            _info = info;
        }
        #endregion

        /// <summary>
        /// Nothing is fetched here: the callback gets true at once, so the factory builds the view
        /// immediately.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        public override void Apply(Action<bool> completed)
        {
            // IsNullOrEmpty rejects null and empty names; a name made only of spaces passes this
            // check and goes on to CmsCommonUtils.IsValid.
            if (string.IsNullOrEmpty(this.ProfileName))
            {
                AsyncMessage.ShowErrorMessage(null, MessageIdDict.Id.colorReplaceProp_nameNone_error);
                completed(false);
                return;
            }
            if (null == _info)
            {
                AsyncMessage.ShowErrorMessage(null, MessageIdDict.Id.colorReplaceProp_Apply_failed);
                completed(false);
                return;
            }

            // bForce is reset to false on every Apply, so an overwrite confirmed during an earlier
            // attempt on this shared dictionary does not carry over.
            _info.Set<string>("Name", this.ProfileName);
            _info.Set<string>("Comment", this.Comment);
            _info.Set<bool>("IsEdit", false);
            _info.Set<bool>("bForce", false);

            // string.Equals is an ordinal, case-sensitive test: with an original name "ProfA",
            // typing "ProfA" asks before saving, while typing "profa" skips the question.
            if (this.ProfileName.Equals(_originalName))
            {
                // Only a Yes answer continues; any other answer ends Apply with false, and no
                // request is sent.
                AsyncMessage.ShowWarningMessage((sender, e) =>
                {
                    if (e.result == AsyncMessageResult.Yes)
                    {
                        // The user has already agreed to reuse the name, so even the first request
                        // carries bForce set to true.
                        _info.Set<bool>("bForce", true);
                        // The comment is also passed to the validity check; a false result ends
                        // Apply before anything is logged or sent.
                        CmsCommonUtils.IsValid(this.ProfileName, (bool result_data) =>
                        {
                            if (!result_data)
                            {
                                completed.Invoke(false);
                                return;
                            }
                            // The operation is logged after validation and before the request, so
                            // it is recorded whether or not the save later fails.
                            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_CLRREPLACE_COPY, this.ProfileName);
                            this.UpdateColorReplaceProfileInfo(_info, (bool updateRet) =>
                            {
                                if (updateRet)
                                {
                                    // Listeners are notified only when the save succeeds, and both
                                    // branches dispatch the same event type.
                                    ServerEvent evt = new ServerEvent() { type = "ColorReplace_SaveAs_Refresh" };
                                    ServiceLocator.Event.DispatchEvent(evt);
                                }
                                completed(updateRet);
                            });
                        }, Comment);
                    }
                    else
                    {
                        completed(false);
                    }
                }, 12, MessageIdDict.Id.colorReplaceProp_sameName_notify);
            }
            else
            {
                // A changed name goes straight to validation with bForce still false, so any
                // overwrite confirmation comes from the result handling in
                // UpdateColorReplaceProfileInfo.
                CmsCommonUtils.IsValid(this.ProfileName, (bool result_data) =>
                {
                    if (!result_data)
                    {
                        completed.Invoke(false);
                        return;
                    }
                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_CLRREPLACE_COPY, this.ProfileName);
                    this.UpdateColorReplaceProfileInfo(_info, (bool updateRet) =>
                    {
                        if (updateRet)
                        {
                            ServerEvent evt = new ServerEvent() { type = "ColorReplace_SaveAs_Refresh" };
                            ServiceLocator.Event.DispatchEvent(evt);
                        }
                        completed(updateRet);
                    });
                }, Comment);
            }
        }

        /// <summary>
        /// Sends props to CreateColorSubstData and reports through callback whether the copy was
        /// saved. After a confirmation it calls itself again with the same props, so one call can
        /// make several requests before the callback runs.
        /// </summary>
        public void UpdateColorReplaceProfileInfo(PropDict props, Action<bool> callback)
        {
            ResourceProxy.CreateColorSubstData(props, (result) =>
            {
                switch (result)
                {
                    case ResourceResult.OK:
                        var setData = new PropDict();
                        setData.Add("Name", this.ProfileName);
                        setData.Add("Comment", this.Comment);
                        // The saved name and comment are passed to the factory before success is
                        // reported.
                        _factory.SetFactoryProps(null, setData);
                        Logger.Debug("ColorReplace saveAs succeeded from {0}", this.ProfileName);
                        callback.Invoke(true);
                        break;
                    // Yes sets bForce on props and sends the same request again, passing that
                    // result on; any other answer ends with false. If the retry gets RscExist
                    // again, the user is asked again.
                    case ResourceResult.RscExist:
                        AsyncMessage.ShowWarningMessage(
                            (sender, e) =>
                            {
                                if (e.result == AsyncMessageResult.Yes)
                                {
                                    props.Set<bool>("bForce", true);
                                    this.UpdateColorReplaceProfileInfo(props, (updateRet) =>
                                    {
                                        callback.Invoke(updateRet);
                                    });
                                }
                                else
                                {
                                    callback.Invoke(false);
                                }
                            },
                            12,
                            MessageIdDict.Id.colorReplaceProp_sameName_notify);
                        break;
                    // This uses the same retry flow as RscExist, but the message is
                    // file_rename_using and it names the original profile rather than the new one.
                    case ResourceResult.RscMaybeUsing:
                        AsyncMessage.ShowWarningMessage(
                            (sender, e) =>
                            {
                                if (e.result == AsyncMessageResult.Yes)
                                {
                                    props.Set<bool>("bForce", true);
                                    this.UpdateColorReplaceProfileInfo(props, (updateRet) =>
                                    {
                                        callback.Invoke(updateRet);
                                    });
                                }
                                else
                                {
                                    callback.Invoke(false);
                                }
                            },
                            12,
                            MessageIdDict.Id.file_rename_using, this._originalName);
                        break;
                    // Locked, Error and any unlisted result show a message and report false
                    // straight away, with no retry.
                    case ResourceResult.RscLocked:
                        Logger.Error("ColorReplace saveAs failed by Other from {0}", this._originalName);
                        AsyncMessage.ShowErrorMessage(
                            null,
                            MessageIdDict.Id.file_rename_locked, this._originalName);
                        callback.Invoke(false);
                        break;
                    case ResourceResult.Error:
                        AsyncMessage.ShowErrorMessage(
                            null,
                            MessageIdDict.Id.colorReplaceProp_Update_error);
                        Logger.Error("ColorReplace saveAs failed by Other from {0}", this.ProfileName);
                        callback.Invoke(false);
                        break;
                    // For max entries, a refused modification and a full disk, false is reported
                    // from the message's close handler and only when the message closes with OK;
                    // any other close leaves the callback uncalled.
                    case ResourceResult.RscMaxEntry:
                        Logger.Error("ColorReplace saveAs failed by Other from {0}", this.ProfileName);
                        AsyncMessage.ShowErrorMessage(
                            (sender, e) =>
                            {
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    callback.Invoke(false);
                                }
                            },
                            MessageIdDict.Id.jobRes_ResourceList_MaxEntry_Add_Error, this.ProfileName);
                        break;
                    case ResourceResult.RscModifyNG:
                        Logger.Error("ColorReplace saveAs failed by Other from {0}", this.ProfileName);
                        AsyncMessage.ShowErrorMessage(
                            (sender, e) =>
                            {
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    callback.Invoke(false);
                                }
                            },
                            MessageIdDict.Id.jobRes_ResourceList_Modify_NG_Edit_Error, this.ProfileName);
                        break;
                    case ResourceResult.DiskFull:
                        Logger.Error("ColorReplace saveAs failed by Other from {0}", this.ProfileName);
                        AsyncMessage.ShowErrorMessage(
                            (sender, e) =>
                            {
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    callback.Invoke(false);
                                }
                            },
                            MessageIdDict.Id.jobRes_ResourceList_DiskFull_Add_Error, this.ProfileName);
                        break;
                    default:
                        AsyncMessage.ShowErrorMessage(null, MessageIdDict.Id.ColorReplace_saveAs_error);
                        Logger.Error("ColorReplace saveAs failed by Other from {0}", this.ProfileName);
                        callback.Invoke(false);
                        break;
                }

            });
        }
    }
}
