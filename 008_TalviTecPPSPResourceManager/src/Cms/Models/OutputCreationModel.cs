/*
 * Holds the state of the output-profile creation dialog and fetches its data through
 * ResourceProxy. Load first fills FileName, ResourceName and SourceType from AppSettings and
 * InternationalPreference. It then requests the creation parameters, copies them in through
 * GetProperties, and calls GetOutputProfilePCF to read the toner limit and display name before
 * reporting completion. The FileName and ResourceName setters call the owning factory to enable OK
 * only when both are non-empty. Apply checks both names, validates ResourceName, and opens a
 * confirmation dialog; on a true result it saves the path and passes the dialog's string back to
 * the factory.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.PrintService;
using System;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.Queue.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public class OutputCreationModel : PropsDialogModel
    {
        /// <summary>
        /// Set by the constructor and used by the FileName and ResourceName setters and by Apply,
        /// so those setters need a model built with a factory.
        /// </summary>
        private OutputCreationFactory _factory = null;

        /// <summary>
        /// Read from the first entry of DeviceInfo.Items when the model is constructed; Load sends
        /// it as "IotId".
        /// </summary>
        private uint _iotId = DeviceInfo.Items[0].Id;

        public uint IotId
        {
            get { return _iotId; }
            set { _iotId = value; }
        }


        private string _fileName = string.Empty;

        public string FileName
        {
            get { return _fileName; }
            set
            {
                _fileName = value;
                OnPropertyChanged("FileName");
                // Enables OK only when both names are non-empty. For example, FileName "out.icc"
                // with ResourceName "" disables it.
                _factory.SetOKButtonStatus(!String.IsNullOrEmpty(value) &&
                    !String.IsNullOrEmpty(this.ResourceName));
            }
        }

        private string _rgbInputProfileName = string.Empty;

        public string RgbInputProfileName
        {
            get { return _rgbInputProfileName; }
            set { _rgbInputProfileName = value; }
        }

        private uint _rgbType = 0;

        public uint RGBType
        {
            get { return _rgbType; }
            set { _rgbType = value; }
        }

        private string _precisionName = string.Empty;

        public string PrecisionName
        {
            get { return _precisionName; }
            set { _precisionName = value; }
        }

        private uint _clutGridType = 1; // 1: standard, 0: high speed

        public uint ClutGridType
        {
            get { return _clutGridType; }
            set { _clutGridType = value; }
        }

        private string _resourceName = string.Empty;

        public string ResourceName
        {
            get { return _resourceName; }
            set
            {
                _resourceName = value;
                OnPropertyChanged("ResourceName");
                _factory.SetOKButtonStatus(!String.IsNullOrEmpty(value) &&
                    !String.IsNullOrEmpty(this.FileName));
            }
        }

        private string _comment = string.Empty;

        public string Comment
        {
            get { return _comment; }
            set
            {
                _comment = value;
                OnPropertyChanged("Comment");
            }
        }

        private ObservableCollection<string> _mesPatternList = new ObservableCollection<string>();

        public ObservableCollection<string> MesPatternList
        {
            get { return _mesPatternList; }
            set { _mesPatternList = value; }
        }

        private string _selectedPatternItem = string.Empty;

        public string SelectedPatternItem
        {
            get { return _selectedPatternItem; }
            set { _selectedPatternItem = value; }
        }

        private uint _setMode = 1;

        public uint SetMode
        {
            get { return _setMode; }
            set { _setMode = value; }
        }

        private FileSelectionSourceType _sourceType = FileSelectionSourceType.Server;

        public FileSelectionSourceType SourceType
        {
            get { return _sourceType; }
            set { _sourceType = value; }
        }

        private string _printerConfigurationFile = string.Empty;

        public string PrinterConfigurationFile
        {
            get
            {
                return _printerConfigurationFile;
            }
            set
            {
                _printerConfigurationFile = value;
                OnPropertyChanged("PrinterConfigurationFile");

                // Each assignment starts a PCF lookup of type 2 and ignores its result. When
                // resinfo carries PrinterConfigurationFile, Load therefore sends the lookup twice:
                // once here and once explicitly, and only the explicit one drives completion.
                GetOutputProfilePCF(PrinterConfigurationFile, 2, (pcfresult) => { });
            }
        }

        private bool _isPatternDataChecked = false;

        public bool IsPatternDataChecked
        {
            get { return _isPatternDataChecked; }
            set
            {
                _isPatternDataChecked = value;
                OnPropertyChanged("IsPatternDataChecked");
            }
        }

        private string _pcfDisplayName = string.Empty;

        public string PCFDisplayName
        {
            get { return _pcfDisplayName; }
            set
            {
                _pcfDisplayName = value;
                OnPropertyChanged("PCFDisplayName");
            }
        }

        /// <summary>
        /// Kept as a string and compared with "1" and "2" in GetProperties and GetOutputProfilePCF;
        /// any other value leaves SplitControlValue following the PCF toner limit.
        /// </summary>
        private string _tonerCtrlRadio = 0.ToString();

        public string TonerCtrlRadio
        {
            get { return _tonerCtrlRadio; }
            set
            {
                _tonerCtrlRadio = value;
                OnPropertyChanged("TonerCtrlRadio");
            }
        }

        /// <summary>
        /// Starts at 200. GetOutputProfilePCF replaces it with TonerLimit unless TonerCtrlRadio is
        /// "1".
        /// </summary>
        private uint _splitControlValue = 200;

        public uint SplitControlValue
        {
            get { return _splitControlValue; }
            set
            {
                _splitControlValue = value;
                OnPropertyChanged("SplitControlValue");
            }
        }

        private string _tonerRegulateSelected = "200";

        public string TonerRegulateSelected
        {
            get { return _tonerRegulateSelected; }
            set
            {
                _tonerRegulateSelected = value;
                OnPropertyChanged("TonerRegulateSelected");
            }
        }

        /// <summary>
        /// Upper bound taken from the PCF's TonerLimit; starts at 200 until a lookup returns one.
        /// </summary>
        private uint _printerConfigFileTonerLimitMax = 200;

        public uint PrinterConfigFileTonerLimitMax
        {
            get { return _printerConfigFileTonerLimitMax; }
            set
            {
                _printerConfigFileTonerLimitMax = value;
                OnPropertyChanged("PrinterConfigFileTonerLimitMax");
            }
        }

        public OutputCreationModel(OutputCreationFactory factory)
        {
            this._factory = factory;
        }

        /// <summary>
        /// Defaults to the CMS output tab; the model itself only stores the value.
        /// </summary>
        private WHERE_FROM_ENUM _whereFrom = WHERE_FROM_ENUM.CMSTAB_OUTPUT;

        public WHERE_FROM_ENUM WhereFrom
        {
            get
            {
                return _whereFrom;
            }
            set
            {
                _whereFrom = value;
            }
        }

        /// <summary>
        /// The result passed to completed comes from the PCF lookup when the parameter fetch
        /// succeeds, and is false when that fetch fails.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            var propDict = new PropDict();
            propDict.Set<uint>("IotId", this.IotId);
            // Both requests in this model target the resource set that is currently selected.
            propDict.Set<string>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

            // Reuses the last path saved by a successful Apply; the setter also updates the OK
            // button.
            if (!string.IsNullOrEmpty(AppSettings.Current.OutputRenfencePath))
            {
                FileName = AppSettings.Current.OutputRenfencePath;
            }
            // ResourceName always starts as a dated string, so OK becomes enabled only if FileName
            // also got a saved path.
            ResourceName = InternationalPreference.Current.getCurrentDatedString();

            // Any setting other than exactly "Client" selects the server source.
            if(AppSettings.Current.OutputProFileSource.Equals("Client")){
                SourceType = FileSelectionSourceType.Client;
            }else{
                SourceType = FileSelectionSourceType.Server;
            }
            ResourceProxy.GetOutputProfCreationParam(propDict, (result, resinfo) =>
            {
                if (result == ResourceResult.OK)
                {
                    // GetProperties must run first, because it sets the PrinterConfigurationFile
                    // used by the next lookup.
                    GetProperties(resinfo);
                    // Passes the printer configuration file as the PCF name, like the
                    // PrinterConfigurationFile setter.
                    this.GetOutputProfilePCF(PrinterConfigurationFile, 2, (pcfresult) =>
                    {
                        completed(pcfresult);
                    });
                }
                else
                {
                    Logger.Error("Get output prof creation param failed.");
                    AsyncMessage.ShowErrorMessage(null, "profile_creation_start_error");
                    // The error message is already shown here, so callers only need the false
                    // result.
                    completed(false);
                }
            });
        }

        /// <summary>
        /// Copies server parameters into the model. Pattern, RGB, grid and PCF values are read only
        /// when resinfo.item is non-null; the toner settings are read either way.
        /// </summary>
        public void GetProperties(PropDict resinfo)
        {
            if(resinfo.item != null)
            {
                // The list is rebuilt, not appended to.
                MesPatternList.Clear();
                // Probes keys MesPattern0 to MesPattern(Length-1) and skips missing ones. With
                // Length 3 and only MesPattern0 and MesPattern2 present, the list holds two
                // entries in that order.
                for (int i = 0; i < resinfo.Length; i++)
                {
                    if(resinfo.Contains("MesPattern"+i))
                    {
                        MesPatternList.Add(resinfo.Get<string>("MesPattern"+i));    // Pls refer display order.
                    }
                }
                if (MesPatternList.Count != 0)
                {
                    // The first pattern becomes the default selection; an empty list leaves the
                    // previous selection.
                    SelectedPatternItem = MesPatternList[0];
                }

                // RGBType
                if (resinfo.Contains("RGBType"))
                {
                    RGBType = resinfo.Get<uint>("RGBType");
                }
                // If RGBType is absent, the current value is kept (0 at first, giving sRGB); any
                // non-zero value gives Adobe RGB.
                if (RGBType == 0)
                {
                    RgbInputProfileName = ComboStrings.outputProf_rgbInputProfile_sRGB;
                }
                else
                {
                    RgbInputProfileName = ComboStrings.outputProf_rgbInputProfile_adobeRGB;
                }

                // GridType
                if (resinfo.Contains("ClutGridType"))
                {
                    ClutGridType = resinfo.Get<uint>("ClutGridType");
                }
                // Only 0 maps to high speed; every other value, including the default 1, maps to
                // standard.
                if (ClutGridType == 0)
                {
                    PrecisionName = ComboStrings.outputProf_precision_highSpeed;
                }
                else
                {
                    PrecisionName = ComboStrings.outputProf_precision_standard;
                }
                if (resinfo.Contains("PrinterConfigurationFile"))
                {
                    // Assigning through the setter also starts a PCF lookup. PCFDisplayName is set
                    // to the raw file name here, and the lookup may later replace it with a
                    // localized name.
                    PrinterConfigurationFile = resinfo.Get<string>("PrinterConfigurationFile");
                    PCFDisplayName = PrinterConfigurationFile;
                }


            }

            if (resinfo.Contains("TonerCtrlRadio"))
            {
                TonerCtrlRadio = resinfo.Get<string>("TonerCtrlRadio");
            }
            // "1" loads a stored split value, "2" loads the regulate selection if present, and any
            // other mode reads neither.
            if (TonerCtrlRadio == 1.ToString())
            {
                SplitControlValue = resinfo.Get<uint>("SplitControlValue");
            }
            else if (TonerCtrlRadio == 2.ToString())
            {
                if (resinfo.Contains("TonerRegulateSelected"))
                {
                    TonerRegulateSelected = resinfo.Get<string>("TonerRegulateSelected");
                }
            }
        }

        /// <summary>
        /// Builds the request from the first device's Id rather than the IotId property, with name
        /// as "Name" and type as "PCFFileId". It reports true on OK and false otherwise.
        /// </summary>
        public void GetOutputProfilePCF(string name, uint type, Action<bool> completed)
        {
            PropDict propDicta = new PropDict();
            propDicta.Set<uint>("IotId", DeviceInfo.Items[0].Id);        // IotId
            propDicta.Set<string>("Name", name); // nametype
            propDicta.Set<uint>("PCFFileId", type);    // type
            propDicta.Set<string>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            ResourceProxy.GetOutputProfilePCFPath(propDicta,
                (ret, dict) =>
                {
                    if (ret == ResourceResult.OK)
                    {
                        if (dict.Contains("TonerLimit"))
                        {
                            this.PrinterConfigFileTonerLimitMax = dict.Get<uint>("TonerLimit");
                            // Outside mode "1" the split value follows the new limit. For example,
                            // TonerLimit 240 with TonerCtrlRadio "0" sets both values to 240; in
                            // mode "1" the stored split value is kept.
                            if (!this.TonerCtrlRadio.Equals(1.ToString()))
                            {
                                this.SplitControlValue = this.PrinterConfigFileTonerLimitMax;
                            }
                        }
                        if (dict.Contains("RscDisplayName"))
                        {
                            TemplateItemModel tmodel = new TemplateItemModel();
                            // Resolves a display name from RscDisplayName through
                            // TemplateItemModel, passing the PCF name as the second argument.
                            this.PCFDisplayName = tmodel.GetCurrentLocaleName(dict.Get<PropDict>("RscDisplayName"), name);
                        }
                        completed(true);
                    }
                    else
                    {
                        Logger.Error("OutputCreationModel GetOutputProfilePCFPath Error");
                        completed(false);
                    }
                });
        }

        /// <summary>
        /// Rejects an empty file name and then an empty resource name, each with its own message,
        /// before any server call.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            if (string.Empty.Equals(this.FileName))
            {
                Logger.Error("Failed to creation : The file name is empty.");
                AsyncMessage.ShowErrorMessage(null, "profile_creation_fileNameEmpty_error");
                completed(false);
                return;
            }

            if (string.Empty.Equals(this.ResourceName))
            {
                Logger.Error("Failed to creation : The resource name is empty.");
                AsyncMessage.ShowErrorMessage(null, "profile_creation_resourceNameEmpty_error");
                completed(false);
                return;
            }

            // Validates ResourceName, with Comment as the extra argument; a false result ends with
            // completed(false).
            CmsCommonUtils.IsValid(this.ResourceName, (result_data) =>
            {
                if (result_data)
                {
                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_OUTPUT_NEW,
                        new string[] { this.ResourceName });
                    // The confirmation dialog gets this model, so it reads the same field values.
                    OutputCreationConfirmationFactory currentFactory = new OutputCreationConfirmationFactory(this);
                    currentFactory.ShowDialog((str, result) =>
                    {
                        // A null dialog result counts as failure.
                        if (result != null)
                        {
                            // completed runs before the path is saved and the factory is updated.
                            completed((bool)result);
                            if ((bool)result)
                            {
                                AppSettings.Current.OutputRenfencePath = this.FileName;
                                // The string from the confirmation dialog is handed to the owning
                                // factory with a null first argument.
                                _factory.SetFactoryProps(null, str);
                            }
                        }
                        else
                        {
                            completed(false);
                        }
                    });
                }
                else
                {
                    completed(false);
                }
            }, Comment);

        }

        /// <summary>
        /// Applies the same rule as the FileName and ResourceName setters, for callers that need to
        /// refresh the button without assigning either name.
        /// </summary>
        public void UpdateButtonStatus()
        {
            if (!String.IsNullOrEmpty(this.ResourceName) && !String.IsNullOrEmpty(this.FileName))
            {
                _factory.SetOKButtonStatus(true);
            }
            else
            {
                _factory.SetOKButtonStatus(false);
            }
        }
    }
}
