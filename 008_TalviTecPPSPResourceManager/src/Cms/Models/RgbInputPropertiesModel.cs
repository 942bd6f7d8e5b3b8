using System;
using System.Linq;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Queue.Models;
 using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;
using System.Windows;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// Dialog model for editing one RGB input profile's name and comment. SelectedItem must be set
    /// before Load or Apply, since both read its name or file name.
    /// </summary>
    public class RgbInputPropertiesModel : PropsDialogModel
    {

        private RgbInputPropertiesFactory _factory;
        private ProFileItemModel _selectedItem;
        public ProFileItemModel SelectedItem
        {
            get { return _selectedItem; }
            set { _selectedItem = value; }
        }
        /// <summary>
        /// Raw server values for name and comment. The server is addressed by these, not by the
        /// localized text shown to the user.
        /// </summary>
        private string _oldName = string.Empty;
        private string _oldComment = string.Empty;
        /// <summary>
        /// Localized values as first shown. Apply compares against these to tell whether the user
        /// changed anything.
        /// </summary>
        string _displayName = string.Empty;
        string _displayComment = string.Empty;
        string _copyright = string.Empty;
        public string Copyright
        {
            get { return _copyright; }
            set
            {
                _copyright = value;
            }
        }
        string _description = string.Empty;
        public string Description
        {
            get { return _description; }
            set
            {
                _description = value;
            }
        }
        string _name = string.Empty;
        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
            }
        }
        string _comment = string.Empty;
        public string Comment
        {
            get { return _comment; }
            set
            {
                _comment = value;
            }
        }
        public RgbInputPropertiesModel(RgbInputPropertiesFactory factory)
        {
            _factory = factory;
        }

        /// <summary>
        /// Fetches the profile's properties from the selected resource set. completed gets true
        /// on success with a non-null item and false otherwise.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            PropDict paramDict = new PropDict();
            paramDict.Add("Name", SelectedItem.Name);
            paramDict.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            ResourceProxy.GetRgbInputProperties(paramDict, (result, resinfo) =>
            {
                if (ResourceResult.OK == result)
                {
                    if (resinfo.item != null)
                    {
                        var queueModel = new TemplateItemModel();
                        // The displayed name is localized from the raw value, so the two can
                        // differ. An unedited field must not be sent back as a rename.
                        this.Name = queueModel.GetCurrentLocaleName(resinfo, resinfo.Get<string>("Name"));
                        this._oldName = resinfo.Get<string>("Name");
                        this.Comment = queueModel.GetCurrentLocaleComment(resinfo, resinfo.Get<string>("Comment"));
                        this._oldComment = resinfo.Get<string>("Comment");
                        this._displayName = Name;
                        this._displayComment = Comment;
                        this.Copyright = resinfo.Get<string>("Copyright");
                        this.Description = resinfo.Get<string>("Description");
                        completed(true);
                    }
                    else
                    {
                        completed(false);
                    }
                }
                else
                {
                    Logger.Error("Get RGB input properties failed : Name = {0}", this.SelectedItem.Name);
                    AsyncMessage.ShowErrorMessage(null, "profile_getProps_error");
                    completed(false);
                }
            });
        }
        /// <summary>
        /// An empty name is rejected before anything else. If neither field changed from what Load
        /// displayed, Apply succeeds without contacting the server.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            if (string.Empty.Equals(Name))
            {
                AsyncMessage.ShowWarningMessage(null, AsyncMessageButton.OK_BTN, "rgbInputProfile_edit_none_error");
                completed(false);
                return;
            }
            if (_displayName.Equals(Name) && _displayComment.Equals(Comment))
            {
                completed(true);
                return;
            }
            string strName = Name;
            // The comment is passed to the same validity check as the name. A failed check ends
            // with completed(false) and sends nothing.
            CmsCommonUtils.IsValid(strName, result_data =>
            {
                if (!result_data)
                {
                    completed(false);
                    return;
                }
                string strMessage = _displayName;
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_RGB_PROPERTY, strMessage);
                // The console log entry records the name as first displayed, before any rename.
                UpdateRgbInputProfile(_displayName.Equals(Name), completed);
            }, Comment);
        }

        #region 更新
        /// <summary>
        /// 更新RGB Input Profile资源
        /// </summary>
        /// <param name="isUpdate"></param>
        /// <param name="callback"></param>
        private void UpdateRgbInputProfile(bool isUpdate, Action<bool> callback)
        {
            PropDict paramDict = new PropDict();

            //Name
            if (_displayName.Equals(Name))
            {
                paramDict.Set("Name", _oldName);
                paramDict.Set("ToName", _oldName);
            }
            else
            {
                paramDict.Set("Name", Name);
                paramDict.Set("ToName", Name);
            }
            // FromName is always the raw original name, so the server can locate the profile even
            // when it is renamed.
            paramDict.Add("FromName", _oldName);
            paramDict.Add("Path", SelectedItem.FileName);

            //Comment
            if (_displayComment.Equals(Comment))
            {
                paramDict.Set("Comment", _oldComment);
                paramDict.Set("IsCommentChanged", false);
            }
            else
            {
                paramDict.Set("Comment", Comment);
                paramDict.Set("IsCommentChanged", true);
            }

            //最終更新日時
            paramDict.Add("Updated", DateTime.Now.ToString());
            paramDict.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            // The first attempt is never forced. A forced retry happens only after the user
            // confirms an overwrite or in-use warning.
            UpdateRgbInputProfileInfo(false, isUpdate, this.Name, paramDict, (updateRet) =>
            {
                callback(updateRet);
            });
        }
        #endregion

        /// <summary>
        /// 更新RGB Input Profile资源
        /// </summary>
        /// <param name="isUpdate"></param>
        /// <param name="callback"></param>
        /// <param name="Name"></param>
        public void UpdateRgbInputProfileInfo(bool force, bool isUpdate, string Name, PropDict props, Action<bool> callback)
        {
            ResourceProxy.UpdateRgbInputProfile(force, isUpdate, Name, props, delegate(ResourceResult result)
            {
                switch (result)
                {
                    case ResourceResult.OK:
                        // Hands the possibly new name back to the factory only after the server
                        // accepted the update.
                        this._factory.SetFactoryProps(null, this.Name);
                        Logger.Debug("RGBProfile edit succeeded from {0}", Name);
                        callback.Invoke(true);
                        break;
                    case ResourceResult.RscExist:
                        AsyncMessage.ShowWarningMessage((sender, e) =>
                        {
                            switch (e.result)
                            {
                                case AsyncMessageResult.OK:
                                    UpdateRgbInputProfileInfo(true, isUpdate, Name, props, updateRet => {
                                        callback.Invoke(updateRet);
                                    });
                                    break;
                                default:
                                    callback.Invoke(false);
                                    break;
                            }
                        }, (int)ASyncMessageButtons.OKCancel, "rgbInputProfile_edit_same_override");
                        break;
                    case ResourceResult.RscUsing:
                        AsyncMessage.ShowWarningMessage((sender, e) =>
                        {
                            switch (e.result)
                            {
                                case AsyncMessageResult.OK:
                                    UpdateRgbInputProfileInfo(true, isUpdate, Name, props, updateRet => {
                                        callback.Invoke(updateRet);
                                    });
                                    break;
                                default:
                                    callback.Invoke(false);
                                    break;
                            }
                        }, (int)ASyncMessageButtons.OKCancel, "profile_rename_using", this._oldName);
                        break;
                    case ResourceResult.RscLocked:
                        Logger.Error("RGBInputProfile edit failed by Other from {0}", this._oldName);
                        AsyncMessage.ShowErrorMessage(null, "profile_rename_locked", this._oldName);
                        callback.Invoke(false);
                        break;
                    case ResourceResult.Error:
                        Logger.Error("RGBProfile edit failed by Other from {0}", this._oldName);
                        AsyncMessage.ShowErrorMessage(null, "profile_edit_error");
                        callback.Invoke(false);
                        break;
                    case ResourceResult.RscModifyNG:
                        Logger.Error("RGBProfile edit failed by Other from {0}", this._oldName);
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            switch (e.result)
                            {
                                // For modify-NG and disk-full errors, callback runs once the
                                // message is acknowledged.
                                case AsyncMessageResult.OK:
                                    callback.Invoke(false);
                                    break;
                                default:
                                    break;
                            }
                        }, "jobRes_ResourceList_Modify_NG_Edit_Error", this._oldName);
                        break;
                    case ResourceResult.DiskFull:
                        Logger.Error("RGBProfile edit failed by Other from {0}", this._oldName);
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            switch (e.result)
                            {
                                case AsyncMessageResult.OK:
                                    callback.Invoke(false);
                                    break;
                                default:
                                    break;
                            }
                        }, "jobRes_ResourceList_DiskFull_Add_Error", this._oldName);
                        break;
                    default:
                        Logger.Error("RGBProfile edit failed by Other from {0}", this._oldName);
                        AsyncMessage.ShowErrorMessage(null, "profile_edit_error");
                        callback.Invoke(false);
                        break;
                }
            });
        }
        /// <summary>
        /// disable text value
        /// </summary> 
        private const string DISABLETEXT = "\\/:*?\"<>|";
    }
}
