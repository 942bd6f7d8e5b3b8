namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Foundation.Resources.Messages;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.Framework.Models.FileSelection;
    using TalviTec.PPSP.Framework.Printer;
    using TalviTec.PPSP.Framework.Queue.Models;
    using TalviTec.PPSP.Framework.ResourceSet;
    using TalviTec.PPSP.Framework.Views;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.Services;
    using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
    using NotifyEventHandler = TalviTec.PPSP.Framework.Views.AsyncMessageViewBase.NotifyEventHandler;
    using System.IO;
    using System.Text;

    /// <summary>
    /// Class for Output Profile Properties model.
    /// </summary>
    public class OutputPropertiesModel : PropsDialogModel
    {
        /// <summary>
        /// ICM suffix.
        /// </summary>
        private const string ICM = ".icm";

        /// <summary>
        /// ICC suffix.
        /// </summary>
        private const string ICC = ".icc";

        /// <summary>
        /// IT8 suffix.
        /// </summary>
        private const string IT8 = ".it8";

        /// <summary>
        /// MES suffix.
        /// </summary>
        private const string MES = ".mes";

        /// <summary>
        /// TEXT suffix.
        /// </summary>
        private const string TXT = ".txt";

        /// <summary>
        /// FXC suffix.
        /// </summary>
        private const string FXC = ".fxc";

        /// <summary>
        /// name key string. 
        /// </summary>
        private const string NAME = "Name";

        /// <summary>
        /// Filename key string.
        /// </summary>
        private const string FILENAME = "FileName";

        /// <summary>
        /// type key string.
        /// </summary>
        private const string TYPE = "Type";

        /// <summary>
        /// Other key string.
        /// </summary>
        private const string OTHER = "Other";

        /// <summary>
        /// path key string.
        /// </summary>
        private const string PATH = "Path";

        /// <summary>
        /// comment key string.
        /// </summary>
        private const string COMMENT = "Comment";

        /// <summary>
        /// updated key string.
        /// </summary>
        private const string UPDATED = "Updated";

        /// <summary>
        /// comment for key string.
        /// </summary>
        private const string COMMENTFOR = "Comment for ";

        /// <summary>
        /// colorimetry key string.
        /// </summary>
        private const string COLORIMETRY = "Colorimetry";

        /// <summary>
        /// ICC type key string.
        /// </summary>
        private const string ICCTYPE = "ICC";

        /// <summary>
        /// dot string.
        /// </summary>
        private const string DOT = ".";

        /// <summary>
        /// Five Files. 
        /// </summary>
        private const int FIVEFILES = 5;

        /// <summary>
        /// Mark for Output import when the file type was already exist in IIT.
        /// </summary>
        private const string BFORCE = "bForce";

        /// <summary>
        /// IotId key string.
        /// </summary>
        private const string IOTID = "IotId";

        /// <summary>
        /// AnPurpose key string.
        /// </summary>
        private const string ANPURPOSE = "AnPurpose";

        /// <summary>
        /// StartMode key string.
        /// </summary>
        private const string STARTMODE = "StartMode";

        /// <summary>
        /// SourceType key string.
        /// </summary>
        private const string SOURCETYPE = "SourceType";

        #region OutputPropertiesModel attributes

        /// <summary>
        /// Factory of output property.
        /// </summary>
        private OutputPropertiesFactory _factory;

        /// <summary>
        /// The error list.
        /// </summary>
        private List<string> errorList = new List<string>();

        /// <summary>
        /// Old name.
        /// </summary>
        private string _oldName = string.Empty;

        /// <summary>
        /// Old comment.
        /// </summary>
        private string _oldComment = string.Empty;

        /// <summary>
        /// Display name.
        /// </summary>
        private string _displayName = string.Empty;

        /// <summary>
        /// Display comment.
        /// </summary>
        private string _displayComment = string.Empty;

        /// <summary>
        /// Old type.
        /// </summary>
        private string _oldType = string.Empty;

        /// <summary>
        /// Old mode.
        /// </summary>
        private uint _oldMode = 1;

        /// <summary>
        /// IOT Identifier.
        /// </summary>
        private uint _iotId = DeviceInfo.Items[0].Id;

        /// <summary>
        /// Copyright string.
        /// </summary>
        private string _copyright = string.Empty;

        /// <summary>
        /// Description string.
        /// </summary>
        private string _description = string.Empty;

        /// <summary>
        /// CreatedDate string.
        /// </summary>
        private string _createdDate = string.Empty;

        /// <summary>
        /// PrinterConfigFileName string.
        /// </summary>
        private string _printerConfigFileName = string.Empty;

        /// <summary>
        /// NumOfPatch string.
        /// </summary>
        private string _numOfPatch = string.Empty;

        /// <summary>
        /// ColorSpaceStrings string.
        /// </summary>
        private string _colorSpaceStrings = string.Empty;

        /// <summary>
        /// Instrumentation string.
        /// </summary>
        private string _instrumentation = string.Empty;

        /// <summary>
        /// Illuminant string.
        /// </summary>
        private string _illuminant = string.Empty;

        /// <summary>
        /// ObserberAngle string.
        /// </summary>
        private string _obserberAngle = string.Empty;

        /// <summary>
        /// MesurementSource string.
        /// </summary>
        private string _mesurementSource = string.Empty;

        /// <summary>
        /// Select item.
        /// </summary>
        private ProFileItemModel _selectedItem;

        /// <summary>
        /// Icc's visible status.
        /// </summary>
        private Visibility _iccShow;

        /// <summary>
        /// Mes's visible status.
        /// </summary>
        private Visibility _mesShow;

        /// <summary>
        /// Set mode (Proof or Final).
        /// </summary>
        private uint _setMode = 1;

        /// <summary>
        /// Edit out profile name.
        /// </summary>
        private string _name = string.Empty;

        /// <summary>
        /// Edit out profile comment.
        /// </summary>
        private string _comment = string.Empty;

        /// <summary>
        /// Gets or sets the IOT's Identifier.
        /// </summary>
        public uint IotId
        {
            // The default comes from the first device entry, so at least one device must be listed
            // when the model is created.
            get { return _iotId; }
            set { _iotId = value; }
        }

        /// <summary>
        /// Start mode.
        /// </summary>
        private StartMode _startPropMode;

        /// <summary>
        /// Source type.
        /// </summary>
        private FileSelectionSourceType _sourceType;

        #endregion OutputPropertiesModel attributes

        /// <summary>
        /// Initializes a new instance of the OutputPropertiesModel class.
        /// </summary>
        /// <param name="factory">Output Properties factory</param>
        /// <param name="selectedItem">Select an item</param>
        /// <param name="startMode">Start Property Mode</param>
        /// <param name="sourceType">Source Type</param>
        public OutputPropertiesModel(OutputPropertiesFactory factory, ProFileItemModel selectedItem, StartMode startMode, FileSelectionSourceType sourceType)
        {
            this._factory = factory;
            this.SelectedItem = selectedItem;
            this.StartPropMode = startMode;
            this.SourceType = sourceType;
        }

        /// <summary>
        /// Gets or sets the SelectedItem.
        /// </summary>
        public ProFileItemModel SelectedItem
        {
            get { return _selectedItem; }
            set { _selectedItem = value; }
        }

        /// <summary>
        /// Gets or sets the Copyright.
        /// </summary>
        public string Copyright
        {
            get { return _copyright; }
            set { _copyright = value; }
        }

        /// <summary>
        /// Gets or sets the Description.
        /// </summary>
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// Gets or sets the CreatedDate.
        /// </summary>
        public string CreatedDate
        {
            get { return _createdDate; }
            set { _createdDate = value; }
        }

        /// <summary>
        /// Gets or sets the PrinterConfigFileName.
        /// </summary>
        public string PrinterConfigFileName
        {
            get { return _printerConfigFileName; }
            set { _printerConfigFileName = value; }
        }

        /// <summary>
        /// Gets or sets the NumOfPatch.
        /// </summary>
        public string NumOfPatch
        {
            get { return _numOfPatch; }
            set { _numOfPatch = value; }
        }

        /// <summary>
        /// Gets or sets the ColorSpaceStrings.
        /// </summary>
        public string ColorSpaceStrings
        {
            get { return _colorSpaceStrings; }
            set { _colorSpaceStrings = value; }
        }

        /// <summary>
        /// Gets or sets the Instrumentation.
        /// </summary>
        public string Instrumentation
        {
            get { return _instrumentation; }
            set { _instrumentation = value; }
        }

        /// <summary>
        /// Gets or sets the Illuminant.
        /// </summary>
        public string Illuminant
        {
            get { return _illuminant; }
            set { _illuminant = value; }
        }

        /// <summary>
        /// Gets or sets the ObserberAngle.
        /// </summary>
        public string ObserberAngle
        {
            get { return _obserberAngle; }
            set { _obserberAngle = value; }
        }

        /// <summary>
        /// Gets or sets the MesurementSource.
        /// </summary>
        public string MesurementSource
        {
            get { return _mesurementSource; }
            set { _mesurementSource = value; }
        }

        /// <summary>
        /// Gets or sets the IccShow.
        /// </summary>
        public Visibility IccShow
        {
            get { return _iccShow; }
            set { _iccShow = value; }
        }

        /// <summary>
        /// Gets or sets the MesShow.
        /// </summary>
        public Visibility MesShow
        {
            get { return _mesShow; }
            set { _mesShow = value; }
        }

        /// <summary>
        /// Gets or sets yhe SetMode.
        /// </summary>
        public uint SetMode
        {
            get { return _setMode; }
            set { _setMode = value; }
        }

        /// <summary>
        /// Gets or sets the showMode.
        /// </summary>
        public StartMode StartPropMode
        {
            get { return _startPropMode; }
            set { _startPropMode = value; }
        }

        /// <summary>
        /// Gets or sets the source type.
        /// </summary>
        public FileSelectionSourceType SourceType
        {
            get { return _sourceType; }
            set { _sourceType = value; }
        }

        /// <summary>
        /// Gets or sets the Name.
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Gets or sets the Comment.
        /// </summary>
        public string Comment
        {
            get { return _comment; }
            set { _comment = value; }
        }

        /// <summary>
        /// Load from resource.
        /// </summary>
        /// <param name="completed">Function of callback.</param>
        public override void Load(Action<bool> completed)
        {
            // Set info
            PropDict setInfo = new PropDict();
            setInfo.Set<string>(NAME, this.SelectedItem.Name);

            setInfo.Set<string>(TYPE, this.SelectedItem.Type);
            // The type captured at load decides later, in SetOutputProperties, whether an edit
            // goes straight through (ICC) or runs behind a creation progress dialog.
            _oldType = this.SelectedItem.Type;

            setInfo.Set<uint>(IOTID, this.IotId);
            setInfo.Set<uint>(STARTMODE, (uint)this.StartPropMode);

            // file
            setInfo.Set<string>(PATH, this.SelectedItem.FileName);

            // RsName
            setInfo.Set<string>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

            ResourceProxy.GetOutputProperties(setInfo, (result, resinfo) =>
            {
                if (result == ResourceResult.OK)
                {
                    if (resinfo.item != null)
                    {
                        // The completion result comes from the PCF lookup that follows, so Load
                        // succeeds only if both calls succeed.
                        GetProperties(resinfo);

                        Action<bool> ShowComplete = pcfresult =>
                        {
                            completed.Invoke(pcfresult);
                        };

                        GetOutputProfilePCF(ShowComplete);
                    }
                    else
                    {
                        Logger.Error("Get Output properties failed : Name = {0}", this.SelectedItem.Name);
                        completed.Invoke(false);
                    }
                }
                else
                {
                    Logger.Error("Get Output properties failed : Name = {0}", this.SelectedItem.Name);
                    AsyncMessage.ShowErrorMessage(null, "profile_getProps_error");
                    completed.Invoke(false);
                }
            });
        }

        /// <summary>
        /// Get properties.
        /// </summary>
        /// <param name="resinfo">resource propdict info</param>
        public void GetProperties(PropDict resinfo)
        {
            TemplateItemModel userModel = new TemplateItemModel();
            this.Name = userModel.GetCurrentLocaleName(resinfo, resinfo.Get<string>(NAME));
            this.Comment = userModel.GetCurrentLocaleComment(resinfo, resinfo.Get<string>(COMMENT));
            // The raw name and comment are kept apart from the localized display values. Apply
            // compares against the display values to detect an edit, but sends the raw values to
            // the controller when a field is unchanged.
            _oldName = resinfo.Get<string>(NAME);
            _oldComment = resinfo.Get<string>(COMMENT);
            _displayName = this.Name;
            _displayComment = this.Comment;

            // The type decides which detail panel is shown and which PCF kind is requested. ICC
            // uses kind 0; other types keep the default of 1.
            if (OutputProfileType.ICC.ToString().Equals(this.SelectedItem.Type))
            {
                this.IccShow = Visibility.Visible;
                this.MesShow = Visibility.Collapsed;
                PcfFileKind = 0;

                if (resinfo.Contains("Copyright"))
                {
                    this.Copyright = resinfo.Get<string>("Copyright");
                }

                if (resinfo.Contains("Description"))
                {
                    this.Description = resinfo.Get<string>("Description");
                }

                if (resinfo.Contains(ANPURPOSE))
                {
                    this.SetMode = resinfo.Get<uint>(ANPURPOSE);
                    _oldMode = resinfo.Get<uint>(ANPURPOSE);
                }
            }
            else
            {
                this.IccShow = Visibility.Collapsed;
                this.MesShow = Visibility.Visible;

                if (resinfo.Contains("CreatedDate"))
                {
                    this.CreatedDate = resinfo.Get<string>("CreatedDate");
                }

                if (resinfo.Contains("NumOfPatch"))
                {
                    // The patch count arrives as a ushort and is kept as text for display.
                    ushort uNumOfPatch = resinfo.Get<ushort>("NumOfPatch");
                    this.NumOfPatch = uNumOfPatch.ToString();
                }

                if (resinfo.Contains("ColorSpaceStrings"))
                {
                    this.ColorSpaceStrings = resinfo.Get<string>("ColorSpaceStrings");
                }

                if (resinfo.Contains("Instrumentation"))
                {
                    this.Instrumentation = resinfo.Get<string>("Instrumentation");
                }

                if (resinfo.Contains("Illuminant"))
                {
                    this.Illuminant = resinfo.Get<string>("Illuminant");
                }

                if (resinfo.Contains("ObserberAngle"))
                {
                    this.ObserberAngle = resinfo.Get<string>("ObserberAngle");
                }

                if (resinfo.Contains("MesurementSource"))
                {
                    this.MesurementSource = resinfo.Get<string>("MesurementSource");
                }

                if (resinfo.Contains(ANPURPOSE))
                {
                    this.SetMode = resinfo.Get<uint>(ANPURPOSE);
                    _oldMode = resinfo.Get<uint>(ANPURPOSE);
                }
            }

            if (resinfo.Contains("PrinterConfigFileName"))
            {
                this.PrinterConfigFileName = resinfo.Get<string>("PrinterConfigFileName");
            }

            if (resinfo.Contains("TonerCtrlRadio"))
            {
                this.TonerCtrlRadio = resinfo.Get<string>("TonerCtrlRadio");
            }

            // The toner mode is compared as a string: "1" is split control and "2" is toner
            // regulated. In mode "1" the split value is read without a Contains check.
            if (this.TonerCtrlRadio == 1.ToString())
            {
                this.SplitControlValue = resinfo.Get<uint>("SplitControlValue");
            }
            else if (this.TonerCtrlRadio == 2.ToString())
            {
                if (resinfo.Contains("TonerRegulateSelected"))
                {
                    this.TonerRegulateSelected = resinfo.Get<string>("TonerRegulateSelected");
                }
            }
        }

        /// <summary>
        /// Gets the Pcf file used.
        /// </summary>
        /// <param name="completed">The function of callback</param>
        public void GetOutputProfilePCF(Action<bool> completed)
        {
            // Set info
            PropDict setInfo = new PropDict();
            // The PCF lookup uses the raw stored name read at load.
            setInfo.Set<uint>(IOTID, DeviceInfo.Items[0].Id);
            setInfo.Set<string>(NAME, _oldName);
            setInfo.Set<uint>("PCFFileId", this.PcfFileKind);
            setInfo.Set<string>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            ResourceProxy.GetOutputProfilePCFPath(setInfo, (result, dict) =>
            {
                if (result == ResourceResult.OK)
                {
                    if (dict.Contains("TonerLimit"))
                    {
                        this.PrinterConfigFileTonerLimitMax = dict.Get<uint>("TonerLimit");
                        // Unless split control is chosen, the split value follows the toner limit
                        // of the PCF.
                        if (!this.TonerCtrlRadio.Equals(1.ToString()))
                        {
                            this.SplitControlValue = this.PrinterConfigFileTonerLimitMax;
                        }
                    }

                    if (dict.Contains("PcfName"))
                    {
                        this.PrinterConfigFileName = dict.Get<string>("PcfName");
                        if (dict.Contains("PCFDisplayName"))
                        {
                            TemplateItemModel pcf = new TemplateItemModel();
                            // A localized PCF display name, when present, replaces the raw PCF
                            // name.
                            this.PrinterConfigFileName = pcf.GetCurrentLocaleName(dict.Get<PropDict>("PCFDisplayName"), dict.Get<string>("PcfName"));
                        }
                    }

                    completed.Invoke(true);
                }
                else
                {
                    Logger.Error("OutputPropertiesModel GetOutputProfilePCFPath Error");
                    completed.Invoke(false);
                }
            });
        }

        /// <summary>
        /// Apply properties to resource.
        /// </summary>
        /// <param name="completed">Function of callback</param>
        public override void Apply(Action<bool> completed)
        {
            if (this.StartPropMode == StartMode.PROPBUTTON)
            {
                // An empty name is rejected before validation and before any controller call.
                if (string.Empty.Equals(this.Name))
                {
                    AsyncMessage.ShowWarningMessage(null, 1, "outputProfile_edit_none_error");
                    completed.Invoke(false);
                    return;
                }

                string _name = this.Name;

                // Edit Output profile.
                Action<bool> IsValidCheck = new Action<bool>(delegate(bool result_data)
                {
                    if (!result_data)
                    {
                        completed.Invoke(false);
                    }
                    else
                    {
                        // Nothing changed since load, so completion reports success without any
                        // call to the controller.
                        if (_displayName.Equals(this.Name)
                           && _displayComment.Equals(this.Comment)
                           && _oldMode == this.SetMode)
                        {
                            completed.Invoke(true);
                        }
                        else
                        {
                            // This local reads the selected item's name, not the type field. It is
                            // used only as the console log argument.
                            string _oldType = this.SelectedItem.Name;

                            // console.log
                            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_OUTPUT_PROPERTY, _oldType);

                            // Only the purpose changed, so the name and comment update is skipped
                            // and only the properties edit runs.
                            if (_displayName.Equals(this.Name) && _displayComment.Equals(this.Comment))
                            {
                                Action<bool> callback = new Action<bool>((bool callback_data) =>
                                {
                                    if (callback_data)
                                    {
                                        // The factory is refreshed with the new name only after
                                        // the controller accepted the change.
                                        this._factory.SetFactoryProps(null, this.Name);
                                    }

                                    completed.Invoke(callback_data);
                                });
                                SetOutputProperties(callback);
                            }
                            else
                            {
                                // isUpdate is true when the name is kept, meaning only the comment
                                // changed.
                                bool isUpdate = _displayName.Equals(this.Name);

                                Action<bool> updateRet = new Action<bool>(delegate(bool updateResult)
                                {
                                    if (updateResult)
                                    {
                                        // After a rename or comment change, the purpose edit runs
                                        // only if the mode also differs from the one read at load.
                                        if (_oldMode == this.SetMode)
                                        {
                                            this._factory.SetFactoryProps(null, this.Name);
                                            completed.Invoke(updateResult);
                                        }
                                        else
                                        {
                                            Action<bool> callback = new Action<bool>((bool callback_data) =>
                                            {
                                                if (callback_data)
                                                {
                                                    this._factory.SetFactoryProps(null, this.Name);
                                                }

                                                completed.Invoke(callback_data);
                                            });
                                            SetOutputProperties(callback);
                                        }
                                    }
                                    else
                                    {
                                        completed.Invoke(updateResult);
                                    }
                                });

                                UpdateOutputProfile(isUpdate, updateRet);
                            }
                        }
                    }
                });

                // Validation is asynchronous, and all edit work happens inside its callback, so
                // nothing is sent when it reports false.
                CmsCommonUtils.IsValid(_name, IsValidCheck, this.Comment);
            }
            else
            {
                string displayName = this.SelectedItem.Name;
                Action<bool> IsValidCheck = new Action<bool>(delegate(bool result_data)
                {
                    if (!result_data)
                    {
                        completed.Invoke(false);
                    }
                    else
                    {
                        if (this.SourceType == FileSelectionSourceType.Client)
                        {
                            System.IO.FileInfo fi = new System.IO.FileInfo(this.SelectedItem.FileName);

                            try
                            {
                                // Opening the file can throw, for example on missing access. The
                                // catches below report the failure and complete with false.
                                System.IO.FileStream inputStream = new System.IO.FileStream(fi.FullName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                                string dirPath = "/ColorProfileUploads/";
                                string tempPath = "/UI/" + SystemConfiguration.Current.ClientUniqueID.ToString();

                                System.Text.StringBuilder _uploadProfileFullPath = new System.Text.StringBuilder();
                                _uploadProfileFullPath.Append("/UI/");
                                _uploadProfileFullPath.Append(SystemConfiguration.Current.ClientUniqueID.ToString());
                                _uploadProfileFullPath.Append(dirPath);
                                _uploadProfileFullPath.Append(fi.Name);

                                ServiceLocator.File.Upload(
                                    _uploadProfileFullPath.ToString(),
                                    inputStream,
                                    (progress, cur, total) =>
                                    {
                                    },
                                    (result) =>
                                    {
                                        // close stream
                                        inputStream.Dispose();
                                        // The stream is released in the upload completion, before
                                        // the result is checked, so it is closed on both success
                                        // and failure.
                                        if (result == ServiceResult.OK)
                                        {
                                            Logger.Debug("upload completed {0} into {1}", fi.FullName, dirPath);
                                            var props = new PropDict();
                                            this.CreateInputProps(props);
                                            props.Add(PATH, _uploadProfileFullPath.ToString());
                                            // Import reads the uploaded copy by its server path
                                            // rather than the local file.
                                            this.ImportProfile(props, (importResult) =>
                                            {
                                                completed.Invoke(importResult);
                                                // The temp folder is removed after completion is
                                                // reported, whatever the import result was. The
                                                // result of the removal is ignored.
                                                ServiceLocator.File.RemoveTempFolder(tempPath, removeResult => { });
                                            });
                                        }
                                        else
                                        {
                                            Logger.Debug("upload failed {0} into {1}", fi.FullName, dirPath);
                                            AsyncMessage.ShowErrorMessage(null, "profile_import_upload_fail", ApplicationStrings.outputProfile_mgr_NoSpot_title, fi.FullName);
                                            completed.Invoke(false);
                                        }
                                    },
                                    0L,
                                    0,
                                    null);
                            }
                            catch (UnauthorizedAccessException)
                            {
                                completed.Invoke(false);
                                AsyncMessage.ShowErrorMessage(null, "common_file_unauthorizedAccess", fi.FullName);
                                return;
                            }
                            catch (Exception ex)
                            {
                                Logger.Error(ex.StackTrace);
                                completed.Invoke(false);
                                AsyncMessage.ShowErrorMessage(null, "common_file_generalException", fi.FullName);
                                return;
                            }
                        }
                        else
                        {
                            // For other sources, the selected file name is already a path the
                            // controller can read, so nothing is uploaded.
                            var props = new PropDict();
                            this.CreateInputProps(props);
                            props.Add(PATH, this.SelectedItem.FileName);
                            this.ImportProfile(props, (importResult) =>
                            {
                                completed.Invoke(importResult);
                            });
                        }
                    }
                });

                // Imports are validated by the item name only; the comment is passed empty.
                CmsCommonUtils.IsValid(displayName, IsValidCheck, string.Empty);
            }
        }

        /// <summary>
        /// Create input props.
        /// </summary>
        /// <param name="props">info of input</param>
        private void CreateInputProps(PropDict props)
        {
            props.Set<string>(NAME, this.SelectedItem.Name);
            props.Set<string>(TYPE, this.SelectedItem.Type);
            props.Set<string>(COMMENT, this.SelectedItem.Comment);
            props.Set<string>(UPDATED, this.SelectedItem.Updated);
            // The first import attempt never forces an overwrite. bForce is set to true only after
            // the user confirms in ImportProfile.
            props.Set<bool>(BFORCE, false);
            props.Set<uint>(IOTID, IotId);
            props.Set<uint>(ANPURPOSE, this.SetMode);
            props.Set<uint>(SOURCETYPE, (uint)this._sourceType);
            // TonerCtrlRadio must hold a numeric string, or uint.Parse throws here. Mode "1" sends
            // the split control value. Mode "2" sends the parsed regulate selection under the same
            // key.
            props.Set<uint>("TonerCtrlRadio", uint.Parse(this.TonerCtrlRadio));
            if (this.TonerCtrlRadio == 1.ToString())
            {
                props.Set<uint>("SplitControlValue", this.SplitControlValue);
            }
            else if (this.TonerCtrlRadio == 2.ToString())
            {
                props.Set<uint>("SplitControlValue", uint.Parse(this.TonerRegulateSelected));
            }
        }

        /// <summary>
        /// Import Profile
        /// </summary>
        /// <param name="props">info of input</param>
        /// <param name="callback">function of callback</param>
        private void ImportProfile(PropDict props, Action<bool> callback)
        {
            // Only ICC profiles are imported. Any other type ends at once with the import error
            // and a false result.
            if (ICCTYPE.Equals(this.SelectedItem.Type))
            {
                ResourceProxy.ImportOutputICCProfile(props, importResult =>
                {
                    switch (importResult)
                    {
                        // The profile already exists. After the user answers Yes, the same props
                        // are resent with bForce set to true. Any other answer completes with
                        // false.
                        case ResourceResult.RscExist:
                            NotifyEventHandler OverwriteConfirmation = new NotifyEventHandler(delegate(object send, AsyncMessageNotifyEventArgs f)
                            {
                                if (f.result == AsyncMessageResult.Yes)
                                {
                                    props.Set(BFORCE, true);
                                    ResourceProxy.ImportOutputICCProfile(props, secondResult =>
                                    {
                                        // Errors on the forced retry are shown as warnings, while
                                        // the same results on the first attempt are shown as error
                                        // messages.
                                        switch (secondResult)
                                        {
                                            case ResourceResult.OK:
                                                Logger.Debug("Profile import succeeded from {0}", this.SelectedItem.Name);
                                                this._factory.SetFactoryProps(null, this.SelectedItem.Name);
                                                callback(true);
                                                break;
                                            case ResourceResult.RscModifyNG:
                                                Logger.Error("Profile import failed by RscModifyNG from {0}", this.SelectedItem.Name);
                                                AsyncMessage.ShowWarningMessage(null, "jobRes_ResourceList_Modify_NG_Edit_Error", this.SelectedItem.Name);
                                                callback(false);
                                                break;
                                            case ResourceResult.DiskFull:
                                                Logger.Error("Profile import failed by DiskFull from {0}", this.SelectedItem.Name);
                                                AsyncMessage.ShowWarningMessage(null, "jobRes_ResourceList_DiskFull_Add_Error", this.SelectedItem.Name);
                                                callback(false);
                                                break;
                                            default:
                                                Logger.Error("Profile import failed by Other from {0}", this.SelectedItem.Name);
                                                AsyncMessage.ShowWarningMessage(null, "profile_import_error", this.SelectedItem.Name);
                                                callback(false);
                                                break;
                                        }
                                    });
                                }
                                else
                                {
                                    callback(false);
                                }
                            });

                            AsyncMessage.ShowMessageQuestion(OverwriteConfirmation, "outputProfile_edit_same_override");
                            break;
                        case ResourceResult.OK:
                            this._factory.SetFactoryProps(null, this.SelectedItem.Name);
                            callback(true);
                            break;
                        case ResourceResult.Error:
                            Logger.Error("Profile import failed by Other from {0}", this.SelectedItem.Name);
                            AsyncMessage.ShowWarningMessage(null, "profile_import_error", this.SelectedItem.Name);
                            callback(false);
                            break;
                        case ResourceResult.RscModifyNG:
                            Logger.Error("Profile import failed by RscModifyNG from {0}", this.SelectedItem.Name);
                            AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_Modify_NG_Edit_Error", this.SelectedItem.Name);
                            callback(false);
                            break;
                        case ResourceResult.DiskFull:
                            Logger.Error("Profile import failed by DiskFull from {0}", this.SelectedItem.Name);
                            AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_DiskFull_Add_Error", this.SelectedItem.Name);
                            callback(false);
                            break;
                        default:
                            Logger.Error("Profile import failed by Other from {0}", this.SelectedItem.Name);
                            AsyncMessage.ShowWarningMessage(null, "profile_import_error", this.SelectedItem.Name);
                            callback(false);
                            break;
                    }
                });
            }
            else
            {
                Logger.Error("Profile import failed by Other from {0}", this.SelectedItem.Name);
                AsyncMessage.ShowWarningMessage(null, "profile_import_error", this.SelectedItem.Name);
                callback(false);
            }
        }

        /// <summary>
        /// Set OutputProperties.
        /// </summary>
        /// <param name="callback">function of callback</param>
        private void SetOutputProperties(Action<bool> callback)
        {
            // Set info
            PropDict setInfo = new PropDict();
            setInfo.Add(NAME, this.Name);
            setInfo.Add(TYPE, this._oldType);
            setInfo.Add(ANPURPOSE, this.SetMode);
            setInfo.Add(IOTID, DeviceInfo.Items[0].Id);

            // RsName
            setInfo.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            // ICC profiles are edited directly. Other types trigger a re-creation on the
            // controller, which is followed through the progress dialog.
            if (ICCTYPE.Equals(this._oldType))
            {
                ResourceProxy.EditOutputProperties(setInfo, (result, resultDict) =>
                {
                    if (result == ResourceResult.OK)
                    {
                        callback.Invoke(true);
                    }
                    else
                    {
                        Logger.Error("Set Output properties failed : Name = {0}", this.SelectedItem.Name);
                        AsyncMessage.ShowErrorMessage(null, "profile_setProps_error");
                        callback.Invoke(false);
                    }
                });
            }
            else
            {
                // The progress dialog is opened before the edit request is sent. Its callback, not
                // the edit reply, reports the final result on success.
                var outputCreationProgressFactory = new OutputCreationProgressFactory(DeviceInfo.Items[0].Id, this.Name);
                this.ProgressShow(outputCreationProgressFactory, (showResult) =>
                {
                    callback.Invoke(showResult);
                });
                ResourceProxy.EditOutputProperties(setInfo, (result, resultDict) =>
                {
                    if (result == ResourceResult.OK)
                    {
                        // The ticket from the reply links the already open progress dialog to the
                        // controller job.
                        outputCreationProgressFactory.TicketId = resultDict.Get<uint>("TicketId");
                    }
                    else
                    {
                        Logger.Error("Set Output properties failed : Name = {0}", this.SelectedItem.Name);
                        // GetErrCodeMessage returning true means it has already shown a specific
                        // message, so only the generic error is skipped.
                        if (!CmsCommonErrCode.GetErrCodeMessage(result, this.SelectedItem.Name))
                        {
                            NotifyEventHandler retApply = (s, e) =>
                            {
                                // AutoClose is set to true only for this close call and then
                                // reset, so the dialog's own close handling treats it as a
                                // programmatic close.
                                outputCreationProgressFactory.AutoClose = true;
                                ((Window)outputCreationProgressFactory.DialogView).Close();
                                outputCreationProgressFactory.AutoClose = false;
                                callback.Invoke(false);
                            };

                            AsyncMessage.ShowErrorMessage(retApply, "profile_setProps_error");
                        }
                        else
                        {
                            outputCreationProgressFactory.AutoClose = true;
                            ((Window)outputCreationProgressFactory.DialogView).Close();
                            outputCreationProgressFactory.AutoClose = false;
                            callback.Invoke(false);
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Edit Output profile information.
        /// </summary>
        /// <param name="isUpdate">is update</param>
        /// <param name="callback">function of callback</param>
        private void UpdateOutputProfile(bool isUpdate, Action<bool> callback)
        {
            // Set info
            PropDict setInfo = new PropDict();
            // When the name is unchanged, the raw stored name is sent instead of this.Name.
            // Otherwise the localized display text would be written back as the profile's new
            // name.
            if (_displayName.Equals(this.Name))
            {
                setInfo.Set<string>(NAME, _oldName);
                setInfo.Set<string>("ToName", _oldName);
            }
            else
            {
                setInfo.Set<string>(NAME, this.Name);
                setInfo.Set<string>("ToName", this.Name);
            }

            // FromName and FromComment always carry the raw values read at load, so the controller
            // can find the existing entry whatever the target values are.
            setInfo.Set<string>("FromName", _oldName);
            setInfo.Set<string>(PATH, this.SelectedItem.FileName);

            if (_displayComment.Equals(this.Comment))
            {
                setInfo.Set<string>(COMMENT, _oldComment);
            }
            else
            {
                setInfo.Set<string>(COMMENT, this.Comment);
            }

            setInfo.Add<string>("FromComment", _oldComment);
            // The updated timestamp is formatted with the client's current culture.
            setInfo.Set<string>(UPDATED, DateTime.Now.ToString());
            setInfo.Set<string>(TYPE, this.SelectedItem.Type);
            setInfo.Set<string>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

            UpdateOutputProfileInfo(false, isUpdate, this.Name, setInfo, updateRet =>
            {
                callback.Invoke(updateRet);
            });
        }

        /// <summary>
        /// Update infomation.
        /// </summary>
        /// <param name="force">Enforcement flag.</param>
        /// <param name="isUpdate">The flag of update.</param>
        /// <param name="Name">The name of colorimetry's conversion output profile to be edited or imported.</param>
        /// <param name="props">Information to be edited or imported.</param>
        /// <param name="callback">function of callback.</param>
        public void UpdateOutputProfileInfo(bool force, bool isUpdate, string Name, PropDict props, Action<bool> callback)
        {
            // Already and Inuse let the user confirm, then repeat the same request with force set
            // to true. The other failures end with false.
            ResourceProxy.UpdateOutputProfile(force, isUpdate, Name, props, result =>
            {
                switch (result)
                {
                    case ResourceResult.OK:
                        Logger.Debug("OutputProfile edit succeeded from {0}", Name);
                        callback.Invoke(true);
                        break;
                    case ResourceResult.RscExist:
                        NotifyEventHandler retForce5 = (sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.Yes)
                            {
                                this.UpdateOutputProfileInfo(true, isUpdate, Name, props, (updateRet) =>
                                {
                                    callback.Invoke(updateRet);
                                });
                            }
                            else
                            {
                                callback.Invoke(false);
                            }
                        };
                        AsyncMessage.ShowWarningMessage(retForce5, 12, "outputProfile_edit_same_override");
                        break;
                    case ResourceResult.RscUsing:
                        NotifyEventHandler retForce8 = (sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.Yes)
                            {
                                this.UpdateOutputProfileInfo(true, isUpdate, Name, props, (updateRet) =>
                                {
                                    callback.Invoke(updateRet);
                                });
                            }
                            else
                            {
                                callback.Invoke(false);
                            }
                        };
                        AsyncMessage.ShowWarningMessage(retForce8, 12, "profile_rename_using", _oldName);
                        break;
                    case ResourceResult.RscLocked:
                        Logger.Error("OutputProfile edit failed by Other from {0}", _oldName);
                        AsyncMessage.ShowErrorMessage(null, "profile_rename_locked", _oldName);
                        callback.Invoke(false);
                        break;
                    case ResourceResult.RscModifyNG:
                        Logger.Error("OutputProfile edit failed by Other from {0}", _oldName);
                        NotifyEventHandler ret7 = (sender, e) =>
                        {
                            // Completion is reported only when the message is closed with Ok. Any
                            // other close leaves the callback uninvoked.
                            if (e.result == AsyncMessageResult.OK)
                            {
                                callback.Invoke(false);
                            }
                        };
                        AsyncMessage.ShowErrorMessage(ret7, "jobRes_ResourceList_Modify_NG_Edit_Error", _oldName);
                        break;
                    case ResourceResult.DiskFull:
                        Logger.Error("OutputProfile edit failed by Other from {0}", _oldName);
                        NotifyEventHandler ret11 = (sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                callback.Invoke(false);
                            }
                        };
                        AsyncMessage.ShowErrorMessage(ret11, "jobRes_ResourceList_DiskFull_Add_Error", _oldName);
                        break;
                    default:
                        Logger.Error("OutputProfile edit failed by Other from {0}", _oldName);
                        AsyncMessage.ShowErrorMessage(null, "profile_edit_error");
                        callback.Invoke(false);
                        break;
                }
            });
        }

        /// <summary>
        /// Progress display bar.
        /// </summary>
        /// <param name="outputCreationProgressFactory">Save Management Progress factory.</param>
        /// <param name="completed">function of callback.</param>
        private void ProgressShow(OutputCreationProgressFactory outputCreationProgressFactory, Action<bool> completed)
        {
            // The dialog callback receives a PROGRESS_STATUS value or null.
            outputCreationProgressFactory.ShowDialog((str, result) =>
            {
                // A null result from the progress dialog is treated as a failure and shown with
                // the generic set-properties error.
                if (result != null)
                {
                    // On success the dialog is closed here, without AutoClose, before completion
                    // is reported.
                    if ((int)((PROGRESS_STATUS)result) == (int)PROGRESS_STATUS.CEP_PROFILE_CREATE_END)
                    {
                        ((Window)outputCreationProgressFactory.DialogView).Close();
                        completed(true);
                    }
                    else if ((PROGRESS_STATUS)result == PROGRESS_STATUS.CEP_PROFILE_CREATE_CANCEL)
                    {
                        AsyncMessage.ShowInformationMessage(null, "deviceLinkProf_Create_Cancel");
                        completed.Invoke(false);
                    }
                    else
                    {
                        Logger.Error("Set Output properties failed.");
                        if (!CmsCommonErrCode.GetProcessErrCodeMessage((int)result, this.SelectedItem.Name))
                        {
                            NotifyEventHandler retApply = (s, e) =>
                            {
                                outputCreationProgressFactory.AutoClose = true;
                                ((Window)outputCreationProgressFactory.DialogView).Close();
                                completed(false);
                            };

                            AsyncMessage.ShowErrorMessage(retApply, "profile_setProps_error");
                        }
                        else
                        {
                            outputCreationProgressFactory.AutoClose = true;
                            ((Window)outputCreationProgressFactory.DialogView).Close();
                            completed(false);
                        }
                    }
                }
                else
                {
                    Logger.Error("Set Output properties failed.");
                    NotifyEventHandler retApply = (s, e) =>
                    {
                        outputCreationProgressFactory.AutoClose = true;
                        ((Window)outputCreationProgressFactory.DialogView).Close();
                        completed(false);
                    };

                    AsyncMessage.ShowErrorMessage(retApply, "profile_setProps_error");
                }
            });
        }

        #region Print File Properties
        /// <summary>
        /// _TonerCtrlRadio is Toner Adjust selection mode.
        /// Toner Adjust has 3 mode, Not Adjust/Split Control/Toner Regulated.
        /// </summary>
        private string _tonerCtrlRadio = 0.ToString();

        /// <summary>
        /// _SplitControlValue is Split toner time value.
        /// </summary>
        private uint _splitControlValue = 200;

        /// <summary>
        /// _TonerRegulateSelected is Toner Process time value.
        /// </summary>
        private string _tonerRegulateSelected = "200";

        /// <summary>
        /// Toner limit maximum of the current configuration file.
        /// </summary>
        private uint _printerConfigFileTonerLimitMax = 200;

        /// <summary>
        /// _PcfFileKind is pcf file kind, 0x00: icc single, 0x01: devicelink single.
        /// </summary>
        private uint _pcfFileKind = 1;

        /// <summary>
        /// Gets or sets _TonerCtrlRadio.
        /// </summary>
        public string TonerCtrlRadio
        {
            get
            {
                return this._tonerCtrlRadio;
            }

            set
            {
                this._tonerCtrlRadio = value;
                this.OnPropertyChanged("TonerCtrlRadio");
            }
        }

        /// <summary>
        /// Gets or sets _SplitControlValue.
        /// </summary>
        public uint SplitControlValue
        {
            get
            {
                return this._splitControlValue;
            }

            set
            {
                this._splitControlValue = value;
                this.OnPropertyChanged("SplitControlValue");
            }
        }

        /// <summary>
        /// Gets or sets _TonerRegulateSelected.
        /// </summary>
        public string TonerRegulateSelected
        {
            get
            {
                return this._tonerRegulateSelected;
            }

            set
            {
                this._tonerRegulateSelected = value;
                this.OnPropertyChanged("TonerRegulateSelected");
            }
        }

        /// <summary>
        /// Gets or sets _PrinterConfigFileTonerLimitMax.
        /// </summary>
        public uint PrinterConfigFileTonerLimitMax
        {
            get
            {
                return this._printerConfigFileTonerLimitMax;
            }

            set
            {
                this._printerConfigFileTonerLimitMax = value;
                this.OnPropertyChanged("PrinterConfigFileTonerLimitMax");
            }
        }

        /// <summary>
        /// Gets or sets _PcfFileKind.
        /// </summary>
        public uint PcfFileKind
        {
            get
            {
                return this._pcfFileKind;
            }

            set
            {
                this._pcfFileKind = value;
            }
        }
        #endregion Print File Properties

        /// <summary>
        /// Invalid characters
        /// </summary>
        private const string DISABLETEXT = "\\/:*?\"<>|";
    }
}
