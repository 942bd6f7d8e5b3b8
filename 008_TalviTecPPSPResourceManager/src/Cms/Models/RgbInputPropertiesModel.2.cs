using System;
using TalviTec.PPSP.Foundation;
using System.Linq;
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public class RgbInputPropertiesModel : PropsDialogModel
    {
        /// <summary>
        /// disable text value
        /// </summary> 
        private const string DISABLETEXT = "\\/:*?\"<>|";
        /// <summary>
        /// Factory that opened the dialog; it receives the final name after a successful update.
        /// </summary>
        private RgbInputPropertiesFactory _factory;
        /// <summary>
        /// Name and comment as loaded; Apply compares against them, and the old name is sent as
        /// FromName to identify the profile being changed.
        /// </summary>
        private string _oldName = string.Empty;
        private string _oldComment = string.Empty;

        /// <summary>
        /// copyright
        /// </summary>
        private string _copyright = string.Empty;
        /// <summary>
        /// description
        /// </summary>
        private string _description = string.Empty;
        /// <summary>
        /// profile name
        /// </summary>
        private string _name = string.Empty;
        /// <summary>
        /// comment
        /// </summary>
        private string _comment = string.Empty;

        private ProFileItemModel _selectedItem;
        /// <summary>
        /// PROPERTY : SELECTED ITEM
        /// </summary>
        public ProFileItemModel SelectedItem
        {
            get { return _selectedItem; }
            set { _selectedItem = value; }
        }
        /// <summary>
        /// PROPERTY : copyright
        /// </summary>
        public string Copyright
        {
            get { return _copyright; }
            set
            {
                _copyright = value;
            }
        }
        /// <summary>
        /// PROPERTY : description
        /// </summary>
        public string Description
        {
            get { return _description; }
            set
            {
                _description = value;
            }
        }
        /// <summary>
        /// PROPERTY : name
        /// </summary>
        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
            }
        }
        /// <summary>
        /// PROPERTY : comment
        /// </summary>
        public string Comment
        {
            get { return _comment; }
            set
            {
                _comment = value;
            }
        }

        /// <summary>
        /// CONSTRUCTOR
        /// </summary>
        /// <param name="factory">RgbInputPropertiesFactory</param>
        public RgbInputPropertiesModel(RgbInputPropertiesFactory factory)
        {
            this._factory = factory;
        }

        /// <summary>
        /// get propertyList
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // The lookup key is the selected item's name, so SelectedItem must be set before Load
            // is called.
            PropDict props = new PropDict();
            props.Add<string>("Name", SelectedItem.Name);

            ResourceProxy.GetRgbInputProperties(props, (result, resinfo) =>
            {
                if (result == ResourceResult.SUCCESS)
                {
                    if (null != resinfo.item)
                    {
                        //Set property values
                        Name = resinfo.Get<string>("Name");
                        // The loaded name and comment are also kept as the baseline that Apply
                        // compares against.
                        _oldName = resinfo.Get<string>("Name");
                        Comment = resinfo.Get<string>("Comment");
                        _oldComment = resinfo.Get<string>("Comment");
                        Copyright = resinfo.Get<string>("Copyright");
                        Description = resinfo.Get<string>("Description");

                        completed(true);
                    }
                    else
                    {
                        completed(false);
                    }
                }
                else
                {
                    // On a failed lookup the error is logged and shown here, and false is reported
                    // to the caller.
                    Logger.Error("Get RGB input properties failed : Name = {0}", SelectedItem.Name);
                    AsyncMessage.ShowErrorMessage(null, ApplicationMessages.profile_getProps_error);
                    completed(false);
                }
            });
        }
        /// <summary>
        /// Apply
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // An empty name is rejected with a warning and false, and nothing is sent.
            if (string.Empty.Equals(Name))
            {
                AsyncMessage.ShowWarningMessage(null, AsyncMessageButton.OK, ApplicationMessages.rgbInputProfile_edit_none_error);
                completed(false);
                return;
            }
            else if (_oldName.Equals(Name) && _oldComment.Equals(Comment))
            {
                // A name and comment that are both unchanged count as success without a service
                // call.
                completed(true);
                return;
            }

            // isUpdate is true when only the comment changed and false for a rename: old name A
            // kept as A gives true, while A renamed to B gives false.
            bool isUpdate = false;
            if (_oldName.Equals(Name))
            {
                isUpdate = true;
            }

            // Register / update the input profile
            Action<bool> updateRgbInputProfileResult = (updateRet) =>
            {
                completed(updateRet);
            };

            UpdateRgbInputProfile(isUpdate, updateRgbInputProfileResult);

        }

        /// <summary>
        /// Update RGB input profiles
        /// </summary>
        /// <param name="isUpdate">Update flag</param>
        /// <param name="callback">Async callback function</param>
        private void UpdateRgbInputProfile(bool isUpdate, Action<bool> callback)
        {
            // FromName and ToName are both sent, and they are equal when only the comment changed;
            // isExist starts false and is set true only after the user agrees to overwrite a
            // duplicate.
            PropDict propDict = new PropDict();

            propDict.Add<string>("Name", Name);
            propDict.Add<string>("FromName", _oldName);
            propDict.Add<string>("ToName", Name);
            propDict.Add<string>("Path", SelectedItem.FileName);
            propDict.Add<string>("Comment", Comment);
            // The update time is DateTime.Now, formatted with the current culture's default
            // pattern.
            propDict.Add<string>("Updated", System.DateTime.Now.ToString());
            propDict.Add<bool>("isExist", false);

            // The first attempt is never forced; the force flag is set only on a retry after the
            // user confirms.
            UpdateRgbInputProfileInfo(false, isUpdate, Name, propDict, (updateRet) =>
            {
                callback(updateRet);
            });
        }

        /// <summary>
        /// Sends the update and turns the service result into a message and a bool for callback;
        /// confirmed retries call this method again with the same props and force set to true, then
        /// pass their result on to callback.
        /// </summary>
        public void UpdateRgbInputProfileInfo(bool force, bool isUpdate, string Name, PropDict props, Action<bool> callback)
        {
            ResourceProxy.UpdateRgbInputProfile(force, isUpdate, Name, props, (result) =>
            {
                switch (result)
                {
                    // changes successfully committed
                    case ResourceResult.SUCCESS:
                        // this.Name is the edited property, while the parameter Name that shadows
                        // it is what the log line prints.
                        _factory.SetFactoryProps(null,this.Name);
                        Logger.Debug("RGBProfile edit succeeded from {0}", Name);
                        callback(true);
                        break;

                    // there is already a profile with the name specified
                    case ResourceResult.PROPERTIES_NG_NAME_DUP:
                        AsyncMessageViewBase.NotifyEventHandler overrideConfirm = (sender, e) =>
                        {
                            if (AsyncMessageResult.YES == e.result)
                            {
                                // isExist is set to true in the shared props before the forced
                                // retry, so the resent request carries it.
                                props.Set<bool>("isExist", true);
                                UpdateRgbInputProfileInfo(true, isUpdate, Name, props, (updateRet)=>{
                                    callback(updateRet);
                                });
                            }
                            else
                            {
                                // Declining sends nothing more and reports false.
                                callback(false);
                            }
                        };
                        AsyncMessage.ShowWarningMessage(overrideConfirm, AsyncMessageButton.YES_NO, ApplicationMessages.rgbInputProfile_edit_same_override);
                        break;

                    //Object is in use
                    case ResourceResult.PROPERTIES_NG_INUSED:
                        AsyncMessageViewBase.NotifyEventHandler inused = (sender, e) =>
                        {
                            if (AsyncMessageResult.YES == e.result)
                            {
                                // A confirmed in-use retry is forced but leaves isExist as it was.
                                UpdateRgbInputProfileInfo(true, isUpdate, Name, props, (updateRet) =>
                                {
                                    callback(updateRet);
                                });
                            }
                            else
                            {
                                callback(false);
                            }
                        };
                        AsyncMessage.ShowWarningMessage(inused, AsyncMessageButton.YES_NO, ApplicationMessages.profile_rename_using, _oldName);
                        break;

                    // failed due to other client(user) occupation of the object
                    case ResourceResult.PROPERTIES_NG_BY_OTHER:
                        // Locked by another client: the error is logged and shown, false is
                        // reported, and no retry is offered.
                        Logger.Error("RGBInputProfile edit failed by Other from {0}", _oldName);
                        AsyncMessage.ShowErrorMessage(null, ApplicationMessages.profile_rename_locked, _oldName);
                        callback(false);
                        break;

                    // failed as other user deleted the object from server while the user is making modifications
                    case ResourceResult.PROPERTIES_NG_MODIFY_BY_OTHER:
                        Logger.Error("RGBProfile edit failed by Other from {0}", _oldName);
                        // False is passed to callback only when the message closes with OK.
                        AsyncMessageViewBase.NotifyEventHandler modifyByOtherCancel = (sender, e) =>
                        {
                            if (AsyncMessageResult.OK == e.result)
                            {
                                callback(false);
                            }
                        };
                        AsyncMessage.ShowErrorMessage(modifyByOtherCancel, ApplicationMessages.jobRes_ResourceList_Modify_NG_Edit_Error, _oldName);
                        break;

                    // exceeded quota of the storage
                    case ResourceResult.PROPERTIES_NG_DISKFULL:
                        Logger.Error("RGBProfile edit failed by Other from {0}", _oldName);
                        // As above, callback receives false only when the message closes with OK.
                        AsyncMessageViewBase.NotifyEventHandler registerFail = (sender, e) =>
                        {
                            if (AsyncMessageResult.OK == e.result)
                            {
                                callback(false);
                            }
                        };
                        AsyncMessage.ShowErrorMessage(registerFail, ApplicationMessages.jobRes_ResourceList_DiskFull_Add_Error, _oldName);
                        break;

                    // others (e.g. connection failure to server, timeout etc.)
                    default:
                        // Any other result logs, shows a generic edit error and reports false.
                        Logger.Error("RGBProfile edit failed by Other from {0}", _oldName);
                        AsyncMessage.ShowErrorMessage(null, ApplicationMessages.profile_edit_error);
                        callback(false);
                        break;
                }
            });
        }
    }
}
