/*
 * Holds the toner-limit and printer-configuration settings for output profile creation. InitData
 * copies only the keys present in the incoming PropDict onto the properties. Setting
 * PrinterConfigFileName starts an asynchronous lookup of the file's TonerLimit, which updates
 * PrinterConfigFileTonerLimitMax and, unless TonerCtrlRadio is "1", SplitControlValue too. Apply
 * packs the settings through SetInputProperty, raising SplitControlValue to at least 200, and
 * hands them to the factory; Load does nothing but report success.
 */
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using System.Collections.ObjectModel;
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// New Output Profile Model
    /// </summary>
    public class ProfileInfoSettingModel : PropsDialogModel
    {
        /// <summary>
        /// Floor that SetInputProperty enforces on SplitControlValue, and the starting value of
        /// both the maximum and SplitControlValue.
        /// </summary>
        private const uint TONER_LIMIT_MIN = 200;

        #region Constructors
        private ProfileInfoSettingFactory _factory;
        /// <summary>
        /// Taken from the first DeviceInfo item when the object is built; InitData may overwrite
        /// it.
        /// </summary>
        private int _iotId = (int)DeviceInfo.Items[0].Id;
        private uint _printerConfigFileTonerLimitMax = TONER_LIMIT_MIN;
        
        /// <summary>
        /// Holds the string "0"; the lookup callback compares this value against "1".
        /// </summary>
        private string _tonerCtrlRadio = 0.ToString();
        private string _printerConfigFileName = string.Empty;
        public uint _splitControlValue = TONER_LIMIT_MIN;
        private string _tonerRegulateSelected = string.Empty;
        private Visibility _unDefaultValueShow;
        private string _setMode = string.Empty;
        private Collection<string> _printerConfigFiles = new Collection<string>();
        public int _selectedPCFComboBoxIndex = 0;

        /// <summary>
        /// TonerCtrlRadio is set before InitData so that, when InitData sets PrinterConfigFileName,
        /// the lookup callback checks the radio value passed in.
        /// </summary>
        public ProfileInfoSettingModel(ProfileInfoSettingFactory factory, string tonerCtrlRadio, PropDict property)
        {
            this._factory = factory;
            this.TonerCtrlRadio = tonerCtrlRadio;

            InitData(property);
        }

        /// <summary>
        /// Every key is optional; a missing key keeps the current value. SplitControlValue is read
        /// before PrinterConfigFileName, so the lookup that name starts can later replace it unless
        /// the radio is "1".
        /// </summary>
        public void InitData(PropDict property)
        {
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

            if (property.Contains("PrinterConfigFileName"))
            {
                this.PrinterConfigFileName = property.Get<string>("PrinterConfigFileName");
            }

            if (property.Contains("UnDefaultValueShow"))
            {
                this.UnDefaultValueShow = property.Get<Visibility>("UnDefaultValueShow");
            }
            if (property.Contains("SetMode"))
            {
                this.SetMode = property.Get<string>("SetMode");
            }

            if (property.Contains("SelectedPCFComboBoxIndex"))
            {
                this.SelectedPCFComboBoxIndex = property.Get<int>("SelectedPCFComboBoxIndex");
            }

            if (property.Contains("PrinterConfigFiles"))
            {
                this.PrinterConfigFiles = property.Get<Collection<string>>("PrinterConfigFiles");
            }
        }
        #endregion

        #region Parameters

        public uint PrinterConfigFileTonerLimitMax
        {
            get { return _printerConfigFileTonerLimitMax; }
            set
            {
                _printerConfigFileTonerLimitMax = value;
                OnPropertyChanged("PrinterConfigFileTonerLimitMax");
            }
        }

        public string TonerCtrlRadio
        {
            get { return _tonerCtrlRadio; }
            set
            {
                _tonerCtrlRadio = value;
                OnPropertyChanged("TonerCtrlRadio");
            }
        }

        public Visibility UnDefaultValueShow
        {
            get { return _unDefaultValueShow; }
            set
            {
                _unDefaultValueShow = value;
                OnPropertyChanged("UnDefaultValueShow");
            }
        }

        public string PrinterConfigFileName
        {
            get { return _printerConfigFileName; }
            set 
            {
                _printerConfigFileName = value;
                OnPropertyChanged("PrinterConfigFileName");

                // The request always uses the first DeviceInfo item and the LocalExchangePCF file
                // id, with the name just set.
                PropDict propDict = new PropDict();
                propDict.Set<uint>("IotId", DeviceInfo.Items[0].Id);
                propDict.Set<string>("Name", PrinterConfigFileName);
                propDict.Set<uint>("PCFFileId", (uint)PCFFileId.LocalExchangePCF);
                ResourceProxy.GetOutputProfilePCFPath(propDict, (result, dict) =>
                    {
                        if (result == ResourceResult.OK)
                        {
                            if (dict.Contains("TonerLimit"))
                            {
                                this.PrinterConfigFileTonerLimitMax = dict.Get<uint>("TonerLimit");

                                // Example: TonerLimit 280 with radio "0" sets both the maximum and
                                // SplitControlValue to 280; with radio "1" only the maximum
                                // becomes 280.
                                if ((this.TonerCtrlRadio.Equals(1.ToString())) == false)
                                {
                                    this.SplitControlValue = this.PrinterConfigFileTonerLimitMax;
                                }
                            }
                        }
                        else
                        {
                            // On failure, and when TonerLimit is absent, the maximum and
                            // SplitControlValue keep their values.
                            Logger.Error("ProfileInfoSettingModel GetOutputProfilePCFPath Error");
                        }
                    });
            }
        }

        public uint SplitControlValue
        {
            get
            {
                return _splitControlValue;
            }
            set
            {
                _splitControlValue = value;
                OnPropertyChanged("SplitControlValue");
            }
        }

        public int SelectedPCFComboBoxIndex
        {
            get { return _selectedPCFComboBoxIndex; }
            set
            {
                _selectedPCFComboBoxIndex = value;
                OnPropertyChanged("SelectedPCFComboBoxIndex");
            }
        }

        public string TonerRegulateSelected
        {
            get
            {
                return _tonerRegulateSelected;
            }
            set
            {
                _tonerRegulateSelected = value;
                OnPropertyChanged("TonerRegulateSelected");
            }
        }

        public string SetMode
        {
            get { return _setMode; }
            set
            {
                _setMode = value;
                OnPropertyChanged("SetMode");
            }
        }

        public Collection<string> PrinterConfigFiles
        {
            get { return _printerConfigFiles; }
            set
            {
                _printerConfigFiles = value;
                OnPropertyChanged("PrinterConfigFiles");
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Completes at once with true; all data arrives through the constructor.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        public override void Apply(Action<bool> completed)
        {
            // The packed settings go back to the caller as the second argument of SetFactoryProps.
            this._factory.SetFactoryProps(null, SetInputProperty());
            completed(true);
        }

        public PropDict SetInputProperty()
        {
            PropDict pro = new PropDict();

            pro.Set<string>("TonerCtrlRadio", this.TonerCtrlRadio);
            pro.Set<string>("SetMode", this.SetMode);

            // Example: 150 is raised to 200 and written back through the property, so a bound view
            // shows 200 too.
            if (this.SplitControlValue < TONER_LIMIT_MIN)
            {
                this.SplitControlValue = TONER_LIMIT_MIN;
            }
            pro.Set<uint>("SplitControlValue", this.SplitControlValue);

            // IotId, PrinterConfigFileTonerLimitMax, UnDefaultValueShow and PrinterConfigFiles are
            // not included in the packed settings.
            pro.Set<string>("TonerRegulateSelected", this.TonerRegulateSelected);
            pro.Set<string>("PrinterConfigFileName", this.PrinterConfigFileName);
            pro.Set<int>("SelectedPCFComboBoxIndex", this.SelectedPCFComboBoxIndex);

            return pro;
        }
        #endregion
    }
}
