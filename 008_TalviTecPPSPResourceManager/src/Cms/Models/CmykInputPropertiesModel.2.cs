/*
 * Loads and edits the name and comment of one CMYK input profile through the resource proxy.
 * SelectedItem must be set before Load runs. Load fetches the profile's properties and keeps the
 * loaded name and comment as a baseline. It then shows either the ICC fields or the measurement
 * fields, depending on the item's type. Apply compares the edits with that baseline and, when
 * something changed, UpdateProfile builds the request that UpdateCmykInputProfile sends; that
 * request is sent again with force set when the user agrees to overwrite or proceed. Outcomes
 * reach the caller through the Action<bool> callbacks.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using System;
using System.Windows;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public class CmykInputPropertiesModel : PropsDialogModel
    {
        private const string DISABLETEXT = "\\/:*?\"<>|";
        /// <summary>
        /// Name and comment as loaded from the server. Apply compares against them to skip
        /// unchanged edits and to tell a comment-only update from a rename, and the error messages
        /// quote the old name.
        /// </summary>
        private string _oldName = string.Empty;
        private string _oldComment = string.Empty;
        /// <summary>
        /// Told about the new name through SetFactoryProps after a successful update.
        /// </summary>
        private CmykInputPropertiesFactory _factory;
        private ProFileItemModel _selectedItem;

        private string _copyright = string.Empty;
        private string _description = string.Empty;
        private string _createdDate = string.Empty;
        private string _numOfPatch = string.Empty;
        private string _colorSpaceStrings = string.Empty;
        private string _instrumentation = string.Empty;
        private string _illuminant = string.Empty;
        private string _obserberAngle = string.Empty;
        private string _mesurementSource = string.Empty;
        /// <summary>
        /// Load sets IccShow and MesShow as an opposite pair, so one group of fields is shown and
        /// the other is collapsed.
        /// </summary>
        private Visibility _iccShow;
        private Visibility _mesShow;

        private string _name = string.Empty;
        private string _comment = string.Empty;

        public ProFileItemModel SelectedItem
        {
            get { return _selectedItem; }
            set { _selectedItem = value; }
        }

        public string Copyright
        {
            get
            {
                return _copyright;
            }
            set
            {
                _copyright = value;
            }
        }

        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }

        public string CreatedDate
        {
            get
            {
                return _createdDate;
            }
            set
            {
                _createdDate = value;
            }
        }

        public string NumOfPatch
        {
            get
            {
                return _numOfPatch;
            }
            set
            {
                _numOfPatch = value;
            }
        }

        public string ColorSpaceStrings
        {
            get
            {
                return _colorSpaceStrings;
            }
            set
            {
                _colorSpaceStrings = value;
            }
        }

        public string Instrumentation
        {
            get
            {
                return _instrumentation;
            }
            set
            {
                _instrumentation = value;
            }
        }

        public string Illuminant
        {
            get
            {
                return _illuminant;
            }
            set
            {
                _illuminant = value;
            }
        }

        public string ObserberAngle
        {
            get
            {
                return _obserberAngle;
            }
            set
            {
                _obserberAngle = value;
            }
        }

        public string MesurementSource
        {
            get
            {
                return _mesurementSource;
            }
            set
            {
                _mesurementSource = value;
            }
        }

        public Visibility IccShow
        {
            get
            {
                return _iccShow;
            }
            set
            {
                _iccShow = value;
            }
        }

        public Visibility MesShow
        {
            get
            {
                return _mesShow;
            }
            set
            {
                _mesShow = value;
            }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public string Comment
        {
            get { return _comment; }
            set { _comment = value; }
        }

        public CmykInputPropertiesModel(CmykInputPropertiesFactory factory)
        {
            _factory = factory;
        }

        /// <summary>
        /// Sends the selected item's Name and Type to GetCmykInputProperties and handles the reply
        /// in the callback. An OK result with a null item still reports true and leaves every field
        /// at its previous value.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            PropDict props = new PropDict();
            props.Add("Name", this.SelectedItem.Name);
            props.Add("Type", this.SelectedItem.Type);
            this.ResourceProxy.GetCmykInputProperties(props, (result, resinfo) =>
            {
                if (result == ResourceResult.COMMON_ERROR_OK)
                {
                    if (resinfo.item != null)
                    {
                        this.Name = resinfo.Get<string>("Name");
                        this.Comment = resinfo.Get<string>("Comment");
                        this._oldName = resinfo.Get<string>("Name");
                        this._oldComment = resinfo.Get<string>("Comment");
                        // Type is compared as text with the ICC enum name; any other type takes
                        // the measurement branch.
                        if (CmykProfileType.ICC.ToString().Equals(this.SelectedItem.Type))
                        {
                            this.IccShow = Visibility.Visible;
                            this.MesShow = Visibility.Collapsed;
                            this.Copyright = resinfo.Get<string>("Copyright");
                            this.Description = resinfo.Get<string>("Description");
                        }
                        else
                        {
                            this.IccShow = Visibility.Collapsed;
                            this.MesShow = Visibility.Visible;
                            this.CreatedDate = resinfo.Get<string>("CreatedDate");
                            // The patch count arrives as a ushort and is kept as text, e.g. 1617
                            // becomes "1617".
                            this.NumOfPatch = resinfo.Get<ushort>("NumOfPatch").ToString();
                            this.ColorSpaceStrings = resinfo.Get<string>("ColorSpaceStrings");
                            this.Instrumentation = resinfo.Get<string>("Instrumentation");
                            this.Illuminant = resinfo.Get<string>("Illuminant");
                            this.ObserberAngle = resinfo.Get<string>("ObserberAngle");
                            this.MesurementSource = resinfo.Get<string>("MesurementSource");
                        }
                    }

                    completed(true);
                    return;
                }
                // Any result other than OK is logged with the item's name, shown to the user and
                // reported as false.
                Logger.Error("Get Cmyk input properties failed : Name = {0}", this.SelectedItem.Name);
                AsyncMessage.ShowErrorMessage(null, "profile_getProps_error");
                completed(false);
            });
        }

        /// <summary>
        /// There are three outcomes. An empty name is rejected with a warning and false. If the
        /// name and comment both equal the loaded values, true is reported without a server call.
        /// Otherwise UpdateProfile runs with isUpdate true only when the name is unchanged: old
        /// "A"/"x" edited to "A"/"y" gives true, while renaming to "B" gives false.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            if (string.Empty.Equals(Name))
            {
                AsyncMessage.ShowWarningMessage(null, AsyncMessageButtons.OK, "cmykInputProfile_edit_none_error");
                completed(false);
            }
            else if (this._oldName.Equals(this.Name) && this._oldComment.Equals(this.Comment))
            {
                completed(true);
            }
            else
            {
                UpdateProfile(this._oldName.Equals(this.Name), updateRet =>
                {
                    completed(updateRet);
                });
            }
        }

        /// <summary>
        /// Sends props and relays the outcome to callback. UpdateProfile always calls this first
        /// with force false. On EXIST or BUSY the user is asked, and YES calls this method again
        /// with force true and the same props, so the retried result is handled by the same switch.
        /// Other failures are logged with the old name and shown as errors.
        /// </summary>
        public void UpdateCmykInputProfile(bool force, bool isUpdate, string Name, PropDict props, Action<bool> callback)
        {
            this.ResourceProxy.UpdateCmykInputProfile(force, isUpdate, Name, props, result =>
            {
                switch (result)
                {
                    case ResourceResult.COMMON_ERROR_OK:
                        // The factory receives the new name, not the old one.
                        this._factory.SetFactoryProps(null, Name);
                        Logger.Debug("CmykInputProfile edit succeeded from {0}", Name);
                        callback(true);
                        break;
                    case ResourceResult.COMMON_ERROR_EXIST:
                        AsyncMessage.ShowWarningMessage(e =>
                        {
                            switch (e.result)
                            {
                                case AsyncMessageResult.YES:
                                    // Records in props that the target name already exists before
                                    // the forced retry. The BUSY retry below leaves this flag as
                                    // it was.
                                    props.Set("isExist", true);
                                    this.UpdateCmykInputProfile(true, isUpdate, Name, props, updateRet => callback(updateRet));
                                    break;
                                default:
                                    callback(false);
                                    break;
                            }
                        }, AsyncMessageButtons.YES_NO, "cmykInputProfile_edit_same_override");
                        break;

                    case ResourceResult.COMMON_ERROR_BUSY:
                        // The profile is in use; the prompt names it by its old name and YES
                        // retries with force true.
                        AsyncMessage.ShowWarningMessage(e =>
                        {
                            switch (e.result)
                            {
                                case AsyncMessageResult.YES:
                                    this.UpdateCmykInputProfile(true, isUpdate, Name, props, updateRet => callback(updateRet));
                                    break;
                                default:
                                    callback(false);
                                    break;
                            }
                        }, AsyncMessageButtons.YES_NO, "profile_rename_using", this._oldName);
                        break;

                    case ResourceResult.COMMON_ERROR_NO_RESOURCES:
                        Logger.Error("CmykInputProfile edit failed by Other from {0}", this._oldName);
                        AsyncMessage.ShowErrorMessage(null, "profile_rename_locked", this._oldName);
                        callback(false);
                        break;

                    case ResourceResult.COMMON_ERROR_END_OF_MEDIA:
                        Logger.Error("CmykInputProfile edit failed by Other from {0}", this._oldName);
                        // callback(false) runs only when the error dialog returns OK, and the
                        // disk-full case below behaves the same way.
                        AsyncMessage.ShowErrorMessage(e =>
                        {
                            switch (e.result)
                            {
                                case AsyncMessageResult.OK:
                                    callback(false);
                                    break;
                                default:
                                    break;
                            }
                        }, "jobRes_ResourceList_Modify_NG_Edit_Error", this._oldName);
                        break;

                    case ResourceResult.COMMON_ERROR_DISK_FULL:
                        Logger.Error("CmykInputProfile edit failed by Other from {0}", this._oldName);
                        AsyncMessage.ShowErrorMessage(e =>
                        {
                            switch (e.result)
                            {
                                case AsyncMessageResult.OK:
                                    callback(false);
                                    break;
                                default:
                                    break;
                            }
                        }, "jobRes_ResourceList_DiskFull_Add_Error", this._oldName);
                        break;

                    default:
                        Logger.Error("CmykInputProfile edit failed by Other from {0}", this._oldName);
                        AsyncMessage.ShowErrorMessage(null, "profile_edit_error");
                        callback(false);
                        break;
                }
            });
        }

        /// <summary>
        /// Builds the update request from the current edits. Name and ToName both carry the new
        /// name, FromName carries the loaded one and Path carries the selected item's file. Updated
        /// holds the local time as text in the current culture's default format, and isExist starts
        /// false until an overwrite is confirmed.
        /// </summary>
        private void UpdateProfile(bool isUpdate, Action<bool> callback)
        {
            PropDict props = new PropDict();
            props.Add("Name", this.Name);
            props.Add("FromName", this._oldName);
            props.Add("ToName", this.Name);
            props.Add("Path", this.SelectedItem.FileName);
            props.Add("Comment", this.Comment);
            props.Add("Updated", DateTime.Now.ToString());
            props.Add("Type", this.SelectedItem.Type);
            props.Add("isExist", false);
            this.UpdateCmykInputProfile(false, isUpdate, this.Name, props, updateRet => callback(updateRet));
        }
    }
}
