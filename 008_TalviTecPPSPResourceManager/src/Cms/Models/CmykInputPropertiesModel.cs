namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Foundation.Resources.Messages;
    using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
    using TalviTec.PPSP.Framework.Queue.Models;
    using System;
    using System.Windows;

    /// <summary>
    /// This model loads and edits the name and comment of one CMYK input profile. The stored name
    /// and comment are kept apart from the locale-specific text shown to the user.
    /// </summary>
    public class CmykInputPropertiesModel : PropsDialogModel
    {
        /// <summary>
        /// Properties factory.
        /// </summary>
        private CmykInputPropertiesFactory _factory;

        /// <summary>
        /// Selected item.
        /// </summary>
        private ProFileItemModel _selectedItem = null;

        /// <summary>
        /// Original name.
        /// </summary>
        private string _oldName = string.Empty;

        /// <summary>
        /// Original comment.
        /// </summary>
        private string _oldComment = string.Empty;

        /// <summary>
        /// Displayed name when loaded.
        /// </summary>
        private string _displayName = string.Empty;

        /// <summary>
        /// Displayed comment when loaded.
        /// </summary>
        private string _displayComment = string.Empty;

        /// <summary>
        /// Copyright.
        /// </summary>
        private string _copyright = string.Empty;

        /// <summary>
        /// Description.
        /// </summary>
        private string _description = string.Empty;

        /// <summary>
        /// Created date.
        /// </summary>
        private string _createdDate = string.Empty;

        /// <summary>
        /// Number of patch.
        /// </summary>
        private string _numOfPatch = string.Empty;

        /// <summary>
        /// Color space string.
        /// </summary>
        private string _colorSpaceStrings = string.Empty;

        /// <summary>
        /// Instrumentation.
        /// </summary>
        private string _instrumentation = string.Empty;

        /// <summary>
        /// Illuminant.
        /// </summary>
        private string _illuminant = string.Empty;

        /// <summary>
        /// Observer angle.
        /// </summary>
        private string _obserberAngle = string.Empty;

        /// <summary>
        /// Measurement source.
        /// </summary>
        private string _mesurementSource = string.Empty;

        /// <summary>
        /// ICC items visibility.
        /// </summary>
        private Visibility _iccShow;

        /// <summary>
        /// Measurement items visibility.
        /// </summary>
        private Visibility _mesShow;

        /// <summary>
        /// Name.
        /// </summary>
        private string _name = string.Empty;

        /// <summary>
        /// Comment.
        /// </summary>
        private string _comment = string.Empty;

        /// <summary>
        /// Gets or sets value of Method selected item.
        /// </summary>
        public ProFileItemModel SelectedItem
        {
            get
            {
                return this._selectedItem;
            }

            set
            {
                this._selectedItem = value;
            }
        }

        /// <summary>
        /// Gets or sets copyright.
        /// </summary>
        public string Copyright
        {
            get
            {
                return this._copyright;
            }
            set
            {
                this._copyright = value;
            }
        }

        /// <summary>
        /// Gets or sets description.
        /// </summary>
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
            }
        }
         
        /// <summary>
        /// Gets or sets created date.
        /// </summary>
        public string CreatedDate
        {
            get
            {
                return this._createdDate;
            }
            set
            {
                this._createdDate = value;
            }
        }

        /// <summary>
        /// Gets or sets property number of patch.
        /// </summary>
        public string NumOfPatch
        {
            get
            {
                return this._numOfPatch;
            }
            set
            {
                this._numOfPatch = value;
            }
        }
         

        /// <summary>
        /// Gets or sets attribute color space string.
        /// </summary>
        public string ColorSpaceStrings
        {
            get
            {
                return this._colorSpaceStrings;
            }

            set
            {
                this._colorSpaceStrings = value;
            }
        }

        /// <summary>
        /// Gets or sets attribute instrumentation.
        /// </summary>
        public string Instrumentation
        {
            get
            {
                return this._instrumentation;
            }

            set
            {
                this._instrumentation = value;
            }
        }

        /// <summary>
        /// Gets or sets attribute illuminant.
        /// </summary>
        public string Illuminant
        {
            get
            {
                return this._illuminant;
            }

            set
            {
                this._illuminant = value;
            }
        }

        /// <summary>
        /// Gets or sets attribute observerAngle.
        /// </summary>
        public string ObserberAngle
        {
            get
            {
                return this._obserberAngle;
            }

            set
            {
                this._obserberAngle = value;
            }
        }

        /// <summary>
        /// Gets or sets mesurement source.
        /// </summary>
        public string MesurementSource
        {
            get
            {
                return this._mesurementSource;
            }

            set
            {
                this._mesurementSource = value;
            }
        }

        /// <summary>
        /// Gets or sets iccShow visible.
        /// </summary>
        public Visibility IccShow
        {
            get
            {
                return this._iccShow;
            }

            set
            {
                this._iccShow = value;
            }
        }

        /// <summary>
        /// Gets or sets mesShow visible.
        /// </summary>
        public Visibility MesShow
        {
            get
            {
                return this._mesShow;
            }

            set
            {
                this._mesShow = value;
            }
        }

        /// <summary>
        /// Gets or sets name.
        /// </summary>
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        /// <summary>
        /// Gets or sets comment.
        /// </summary>
        public string Comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                this._comment = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the CmykInputPropertiesModel class.
        /// </summary> 
        public CmykInputPropertiesModel(CmykInputPropertiesFactory factory)
        {
            this._factory = factory;
        }
 
        /// <summary>
        /// Load properties.
        /// </summary>
        /// <param name="completed">compelete</param>
        public override void Load(System.Action<bool> completed)
        {
            // The properties are looked up by name, by type, and by the resource set selected at
            // the time of the call.
            PropDict p = new PropDict();
            p.Add<string>("Name", this.SelectedItem.Name);
            p.Add<string>("Type", this.SelectedItem.Type);
            p.Add<string>("RsName", Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

            // A result of OK with a null item still reports success, but every field keeps its
            // previous value.
            ResourceProxy.GetCmykInputProperties(p, delegate(ResourceResult result, PropDict resinfo)
            {
                if ((result == ResourceResult.OK))
                {
                    if (resinfo.item != null)
                    {
                        TemplateItemModel helper = new TemplateItemModel();
                        // The name and comment shown are the current locale's version. The raw
                        // stored values are kept in _oldName and _oldComment, because the server
                        // identifies the profile by those.
                        this.Name = helper.GetCurrentLocaleName(resinfo, resinfo.Get<string>("Name"));
                        this.Comment = helper.GetCurrentLocaleComment(resinfo, resinfo.Get<string>("Comment"));
                        _oldName = resinfo.Get<string>("Name");
                        _oldComment = resinfo.Get<string>("Comment");
                        _displayName = this.Name;
                        _displayComment = this.Comment;
                        // Any type other than "ICC" is treated as measurement data, which shows
                        // the measurement fields and hides the ICC ones.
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
                            // NumOfPatch arrives as a ushort and is turned into text for display,
                            // so 0 to 65535 shows as "0" to "65535".
                            ushort num = resinfo.Get<ushort>("NumOfPatch");
                            this.NumOfPatch = num.ToString();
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
                Logger.Error("Get Cmyk input properties failed : Name = {0}", SelectedItem.Name);
                AsyncMessage.ShowErrorMessage(null, "profile_getProps_error");
                completed(false);
            });
        }

        /// <summary>
        /// Update Props.
        /// </summary>
        ///  <param name="completed">compelete</param>
        public override void Apply(System.Action<bool> completed)
        {
            // Only a truly empty name is rejected. A name of spaces is passed on to validation.
            if (string.Empty.Equals(this.Name))
            {
                AsyncMessage.ShowWarningMessage(null, AsyncMessageButton.OK_BTN, "cmykInputProfile_edit_none_error");
                completed(false);
                return;
            }

            //nothing is changed.
            if (_displayName.Equals(this.Name) && _displayComment.Equals(this.Comment))
            {
                completed(true);
                return;
            }

            // The comment is passed to the validator along with the name.
            CmsCommonUtils.IsValid(this.Name, delegate(bool result_data)
            {
                if (!result_data)
                {
                    completed(false);
                    return;
                }

                string data = this._displayName;
                // The console log records the name as it was shown before the edit.
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_CMYK_PROPERTY, data);
                // isUpdate is true when the name did not change, meaning only the comment was
                // edited.
                UpdateProfile(_displayName.Equals(this.Name), delegate(bool updateRet)
                {
                    completed(updateRet);
                });
            }, this.Comment);
        }

        /// <summary>
        /// Update Cmyk InputProfile.
        /// </summary> 
        /// <param name="force">Update param</param>
        /// <param name="isUpdate">Update param.</param>
        /// <param name="Name">Update param.</param>
        /// <param name="props">Update param.</param>
        /// <param name="callback">compelete</param>
        public void UpdateCmykInputProfile(bool force, bool isUpdate, string Name, PropDict props, System.Action<bool> callback)
        {
            // The force flag starts as false. It is set to true only after the user confirms an
            // overwrite or an in-use warning, and the same request is then sent again.
            ResourceProxy.UpdateCmykInputProfile(force, isUpdate, Name, props, delegate(ResourceResult result) // Callback of UpdateProfile
            {
                switch (result)
                {
                    case ResourceResult.OK:
                        {
                            // After success, the factory gets the new display name.
                            this._factory.SetFactoryProps(null, this.Name);
                            Logger.Debug("CmykInputProfile edit succeeded from {0}", new object[] { this.Name });
                            callback(true);
                            break;
                        }
                    // A duplicate name asks whether to overwrite it. Choosing OK sends the update
                    // again with force set, and any other answer reports false.
                    case ResourceResult.RscExist:
                        {
                            AsyncMessage.ShowWarningMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                            {
                                switch (e.result)
                                {
                                    case AsyncMessageResult.OK:
                                        {
                                            UpdateCmykInputProfile(true, isUpdate, Name, props, delegate(bool updateRet)
                                            {
                                                callback(updateRet);
                                            });
                                            break;
                                        }
                                    default:
                                        {
                                            callback(false);
                                            break;
                                        }
                                }
                            }, (int)ASyncMessageButtons.OKCancel, "cmykInputProfile_edit_same_override");
                            break;
                        }
                    // A profile in use also asks for confirmation, and the message names the
                    // stored old name.
                    case ResourceResult.RscUsing:
                        {
                            AsyncMessage.ShowWarningMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                            {
                                switch (e.result)
                                {
                                    case AsyncMessageResult.OK:
                                        {
                                            UpdateCmykInputProfile(true, isUpdate, Name, props, delegate(bool updateRet)
                                            {
                                                callback(updateRet);
                                            });
                                            break;
                                        }
                                    default:
                                        {
                                            callback(false);
                                            break;
                                        }
                                }
                            }, (int)ASyncMessageButtons.OKCancel, "profile_rename_using", new object[] { this._oldName });
                            break;
                        }
                    case ResourceResult.RscLocked:
                        {
                            Logger.Error("CmykInputProfile edit failed by Other from {0}", this._oldName);
                            AsyncMessage.ShowErrorMessage(null, "profile_rename_locked", new object[] { this._oldName });
                            callback(false);
                            break;
                        }
                    // For NotFound and DiskFull, the callback runs once the error message is
                    // acknowledged (OK).
                    case ResourceResult.RscNotExist:
                        {
                            Logger.Error("CmykInputProfile edit failed by Other from {0}", this._oldName);
                            AsyncMessage.ShowErrorMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                            {
                                if (AsyncMessageResult.OK == e.result)
                                {
                                    callback(false);
                                }
                            }, "jobRes_ResourceList_Modify_NG_Edit_Error", new object[] { this._oldName });
                            break;
                        }

                    case ResourceResult.DiskFull:
                        {
                            Logger.Error("CmykInputProfile edit failed by Other from {0}", this._oldName);
                            AsyncMessage.ShowErrorMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                            {
                                if (AsyncMessageResult.OK == e.result)
                                {
                                    callback(false);
                                }
                            }, "jobRes_ResourceList_DiskFull_Add_Error", new object[] { this._oldName });
                            break;
                        }

                    // Fail and any result not listed above share a single generic error.
                    case ResourceResult.Error:
                    default:
                        {
                            Logger.Error("CmykInputProfile edit failed by Other from {0}", this._oldName);
                            AsyncMessage.ShowErrorMessage(null, "profile_edit_error");
                            callback(false);
                            break;
                        }
                }
            });
        }

        /// <summary>
        /// Update Profile.
        /// </summary> 
        /// <param name="isUpdate">Update param.</param>
        /// <param name="callback">compelete</param>
        private void UpdateProfile(bool isUpdate, System.Action<bool> callback)
        {
            PropDict p = new PropDict();
            // If the shown name is unchanged, both Name and ToName keep the stored name. This way
            // the locale display text is never written back as the real name.
            if (_displayName.Equals(this.Name))
            {
                p.Set<string>("Name", _oldName);
                p.Set<string>("ToName", _oldName);
            }
            else
            {
                p.Set<string>("Name", this.Name);
                p.Set<string>("ToName", this.Name);
            }
            // FromName is always the stored name and is the identity the server renames from.
            p.Add<string>("FromName", _oldName);
            p.Add<string>("Path", this.SelectedItem.FileName);

            // If the comment is unchanged, the stored comment is resent and the flag is cleared,
            // so the locale display comment is not saved.
            if (_displayComment.Equals(this.Comment))
            {
                p.Set<string>("Comment", _oldComment);
                p.Set<bool>("IsCommentChanged", false);
            }
            else
            {
                p.Set<string>("Comment", this.Comment);
                p.Set<bool>("IsCommentChanged", true);
            }

            // The time stamp uses local time, formatted by the current culture's default ToString
            // pattern.
            p.Add<string>("Updated", DateTime.Now.ToString());
            p.Add<string>("Type", this.SelectedItem.Type);
            p.Add<string>("RsName", Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            // Name here is the property being edited, not the Name or ToName value put in the
            // dictionary.
            UpdateCmykInputProfile(false, isUpdate, Name, p,
            delegate(bool updateRet)
            {
                callback(updateRet);
            }
            );
        }     
        private const string DISABLETEXT = "\\/:*?\"<>|";
    }
}
