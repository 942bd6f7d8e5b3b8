namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    using System;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.Framework.Printer;
    using TalviTec.PPSP.Framework.ResourceSet;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.PrintService;

    /// <summary>
    /// Model of the Profile Info Setting Dialog.
    /// </summary>
    public class ProfileInfoSettingModel : PropsDialogModel
    {
        #region consts and members

        /// <summary>
        /// The toner limit minimum value.
        /// </summary>
        private const uint TONER_LIMIT_MIN = 200;

        /// <summary>
        /// The Factory.
        /// </summary>
        private ProfileInfoSettingFactory _factory;

        /// <summary>
        /// The Device Id.
        /// </summary>
        private int _iotId = (int)DeviceInfo.Items[0].Id;

        /// <summary>
        /// The Visibility of Unnecessary Value.
        /// </summary>
        private Visibility _unDefaultValueShow;

        /// <summary>
        /// The value of Toner Limit Max.
        /// </summary>
        private uint _printerConfigFileTonerLimitMax = TONER_LIMIT_MIN;

        /// <summary>
        /// The Control index.
        /// </summary>
        private string _tonerCtrlRadio = ((int)ViewModels.TONER_CONTRL_KIND.KIND_DEFAULT).ToString();

        /// <summary>
        /// The Printer Configuration File Name.
        /// </summary>
        private string _printerConfigFileName = string.Empty;

        /// <summary>
        /// The Split Control Value.
        /// </summary>
        public uint _splitControlValue = TONER_LIMIT_MIN;
        
        /// <summary>
        /// The Printer Configuration File ComboBox Selected Index.
        /// </summary>
        public int _selectedPCFComboBoxIndex;

        /// <summary>
        /// The Regulate Select Combo.
        /// </summary>
        private string _tonerRegulateSelected = string.Empty;

        /// <summary>
        /// The Setting mode.
        /// </summary>
        private string _setMode = string.Empty;

        /// <summary>
        /// The Collection of Printer Configuration File Name.
        /// </summary>
        private Collection<string> _printerConfigFiles = new Collection<string>();

        /// <summary>
        /// The Collection of Display Printer Configuration File Name.
        /// </summary>
        private Collection<string> _printerConfigFilesDisplay = new Collection<string>();
        #endregion

        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="ProfileInfoSettingModel" /> class.
        /// </summary>
        /// <param name="factory">Profile Info Setting Factory.</param>
        /// <param name="tonerCtrlRadio">The toner ctrl radio.</param>
        /// <param name="property">The property.</param>
        public ProfileInfoSettingModel(ProfileInfoSettingFactory factory, string tonerCtrlRadio, PropDict property)
        {
            // The factory is stored before any setter runs, since Apply later hands the collected
            // properties back to it.
            this._factory = factory;
            this.TonerCtrlRadio = tonerCtrlRadio;
            // InitData runs after TonerCtrlRadio is set, so a stored selection index that loads a
            // configuration file already sees the caller's control mode when the limit arrives.
            this.InitData(property);
        }
        #endregion

        #region functions 
        
        /// <summary>
        /// The function to init data.
        /// </summary>
        /// <param name="property">The property.</param>
        public void InitData(PropDict property)
        {
           // Each key is optional; a missing key leaves the field default, so an empty dictionary
           // gives a limit of 200, an empty file list and the regulate-by-output-colour mode.
           if (property.Contains("IotId"))
            {
                this._iotId = property.Get<int>("IotId");
            }

            if (property.Contains("SplitControlValue"))
            {
                this.SplitControlValue = property.Get<uint>("SplitControlValue");
            }

            if (property.Contains("PrinterConfigFileTonerLimitMax"))
            {
                this.PrinterConfigFileTonerLimitMax = property.Get<uint>("PrinterConfigFileTonerLimitMax");
            }

            if (property.Contains("TonerRegulateSelected"))
            {
                this.TonerRegulateSelected = property.Get<string>("TonerRegulateSelected");
            }

            if (property.Contains("UnDefaultValueShow"))
            {
                this.UnDefaultValueShow = property.Get<Visibility>("UnDefaultValueShow");
            }

            if (property.Contains("SetMode"))
            {
                this.SetMode = property.Get<string>("SetMode");
            }

            // The file lists must be assigned before SelectedPCFComboBoxIndex below, because
            // setting the index looks up PrinterConfigFiles and would find nothing if the order
            // were reversed.
            if (property.Contains("PrinterConfigFiles"))
            {
                this.PrinterConfigFiles = property.Get<Collection<string>>("PrinterConfigFiles");
            }

            if (property.Contains("PrinterConfigFilesDisplay"))
            {
                this.PrinterConfigFilesDisplay = property.Get<Collection<string>>("PrinterConfigFilesDisplay");
            }

            // Setting the index here also sets PrinterConfigFileName, which starts a request for
            // that file's toner limit.
            if (property.Contains("SelectedPCFComboBoxIndex"))
            {
                this.SelectedPCFComboBoxIndex = property.Get<int>("SelectedPCFComboBoxIndex");
            }
        }

        #region Property
        /// <summary>
        /// Gets or sets the toner limit max of a profile info setting model.
        /// </summary>
        /// <value>
        /// The toner limit max of profile info setting model.
        /// </value>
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
        /// Gets or sets the toner ctrl radio of a profile info setting model.
        /// </summary>
        /// <value>
        /// The toner ctrl radio of profile info setting model.
        /// </value>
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
        /// Gets or sets the UseDefaultValueShow of a profile info setting model.
        /// </summary>
        /// <value>
        /// The UseDefaultValueShow of profile info setting model.
        /// </value>
        public Visibility UnDefaultValueShow
        {
            get
            {
                return this._unDefaultValueShow;
            }

            set
            {
                this._unDefaultValueShow = value;
                this.OnPropertyChanged("UnDefaultValueShow");
            }
        }

        /// <summary>
        /// Gets or sets Printer Configuration File Name.
        /// </summary>
        /// <value>The Printer Configuration File Name.</value>
        public string PrinterConfigFileName
        {
            get
            {
                return this._printerConfigFileName;
            }

            set
            {
                this._printerConfigFileName = value;
                this.OnPropertyChanged("PrinterConfigFileName");

                PropDict dict = new PropDict();
                // The request always uses the first device's id, not the IotId read from the
                // property dictionary.
                dict.Set<uint>("IotId", DeviceInfo.Items[0].Id);
                dict.Set<string>("Name", this.PrinterConfigFileName);
                dict.Set<uint>("PCFFileId", 2u);
                dict.Set<string>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

                // The reply arrives through a callback, so the limit and control value update only
                // after it answers; a failed lookup keeps the earlier values and only logs.
                ResourceProxy.GetOutputProfilePCFPath(
                dict,
                (result, d) =>
                {
                    if (result == ResourceResult.OK)
                    {
                        if (d.Contains("TonerLimit"))
                        {
                            // the TonerLimit of the PCF Residence File is obtained with this function.
                            this.PrinterConfigFileTonerLimitMax = d.Get<uint>("TonerLimit");

                            // With the apply-limit mode the operator's own control value is kept;
                            // in any other mode it is overwritten to equal the file's limit, for
                            // example a limit of 280 sets the control value to 280.
                            if (!this.TonerCtrlRadio.Equals(((int)ViewModels.TONER_CONTRL_KIND.KIND_TONER_CONTROL).ToString()))
                            {
                                // When the control value is "Regulates by output color", the control value is matched with the limit value.
                                this.SplitControlValue = this.PrinterConfigFileTonerLimitMax;
                            }
                        }
                    }
                    else
                    {
                        Logger.Error("ProfileInfoSettingModel GetOutputProfilePCFPath Error");
                    }
                });  
            }
        }

        /// <summary>
        /// Gets or sets Split Control Value.
        /// </summary>
        /// <value>The Split Control Value.</value>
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
        /// Gets or sets Printer Configuration File ComboBox Selected Index.
        /// </summary>
        /// <value>The Printer Configuration File ComboBox Selected Index.</value>
        public int SelectedPCFComboBoxIndex
        {
            get
            {
                return this._selectedPCFComboBoxIndex;
            }

            set
            {
                this._selectedPCFComboBoxIndex = value;
                this.OnPropertyChanged("SelectedPCFComboBoxIndex");

                // A negative index, such as the -1 of a cleared selection, or one past the end of
                // the list leaves the file name unchanged and starts no lookup.
                if (this._selectedPCFComboBoxIndex >= 0 && this.PrinterConfigFiles.Count > this._selectedPCFComboBoxIndex)
                {
                    this.PrinterConfigFileName = this.PrinterConfigFiles[this._selectedPCFComboBoxIndex];
                }
            }
        }

        /// <summary>
        /// Gets or sets Regulate Select Combo.
        /// </summary>
        /// <value>The Regulate Select Combo.</value>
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
        /// Gets or sets a Setting mode.
        /// </summary>
        /// <value>The Setting mode.</value>
        public string SetMode
        {
            get
            {
                return this._setMode;
            }

            set
            {
                this._setMode = value;
                this.OnPropertyChanged("SetMode");
            }
        }

        /// <summary>
        /// Gets or sets the Collection of Printer Configuration File Name.
        /// </summary>
        /// <value>The Collection of Printer Configuration File Name.</value>
        public Collection<string> PrinterConfigFiles
        {
            get
            {
                return this._printerConfigFiles;
            }

            set
            {
                this._printerConfigFiles = value;
                this.OnPropertyChanged("PrinterConfigFiles");
            }
        }

        /// <summary>
        /// Gets or sets the Collection of Display Printer Configuration File Name.
        /// </summary>
        /// <value>The Collection of Display Printer Configuration File Name.</value>
        public Collection<string> PrinterConfigFilesDisplay
        {
            get
            {
                return this._printerConfigFilesDisplay;
            }

            set
            {
                this._printerConfigFilesDisplay = value;
                this.OnPropertyChanged("PrinterConfigFilesDisplay");
            }
        }
        #endregion

        /// <summary>
        /// Loaded the dialog.
        /// </summary>
        /// <param name="completed">The completed.</param>
        public override void Load(Action<bool> completed)
        {
            // Nothing is loaded here; the model is filled by the constructor, so loading always
            // reports success.
            completed(true);
        }

        /// <summary>
        /// Set the result.
        /// </summary>
        /// <param name="completed">The completed.</param>
        public override void Apply(Action<bool> completed)
        {
            // Building the input property can raise the control value to the minimum, so the model
            // itself changes on Apply, not only the dictionary sent.
            this._factory.SetFactoryProps(null, this.SetInputProperty());
            completed(true);
        }

        /// <summary>
        /// Set Input Property.
        /// </summary>
        /// <returns>Return Input Property.</returns>
        public PropDict SetInputProperty()
        {
            PropDict dictInput = new PropDict();

            dictInput.Set<string>("TonerCtrlRadio", this.TonerCtrlRadio);
            dictInput.Set<string>("SetMode", this.SetMode);

            // not match the control from toner limit
            if (this.SplitControlValue < TONER_LIMIT_MIN)
            {
                this.SplitControlValue = TONER_LIMIT_MIN;
            }

            dictInput.Set<uint>("SplitControlValue", this.SplitControlValue);
            dictInput.Set<string>("TonerRegulateSelected", this.TonerRegulateSelected);
            dictInput.Set<string>("PrinterConfigFileName", this.PrinterConfigFileName);
            // The display name is taken from the display list at the same index as the file list,
            // so both lists are expected to line up; an index outside the display list sends an
            // empty name.
            if (this.SelectedPCFComboBoxIndex >= 0 && this.PrinterConfigFilesDisplay.Count > this.SelectedPCFComboBoxIndex)
            {
                dictInput.Set<string>("PrinterConfigFileNameDisplay", this.PrinterConfigFilesDisplay[this.SelectedPCFComboBoxIndex]);
            }
            else
            {
                dictInput.Set<string>("PrinterConfigFileNameDisplay", string.Empty);
            }           
            dictInput.Set<int>("SelectedPCFComboBoxIndex", this.SelectedPCFComboBoxIndex);

            return dictInput;
        }
        #endregion
    }
}
