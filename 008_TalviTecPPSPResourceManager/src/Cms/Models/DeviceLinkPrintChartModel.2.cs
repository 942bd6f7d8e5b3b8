/*
 * Loads the chart file names offered by the print service into a bindable list and, on apply,
 * sends a device-link chart print job built from the dialog's current selections. Load fills
 * ChartTypeItems and preselects the first entry. The UI then edits the bound properties, each of
 * which raises a change notification. Apply reads them back, checks that the required names are
 * set, and packs them into a PropDict for ResourceProxy. Both overrides are asynchronous and
 * report their outcome only through the completed callback, passing true for success and false for
 * failure or failed validation.
 */
using System.Collections.ObjectModel;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public class DeviceLinkPrintChartModel : PropsDialogModel
    {
        /// <summary>
        /// First item
        /// </summary>
        private const int FIRSTITEM = 0;

        /// <summary>
        /// Minimum of copies value
        /// </summary>
        private const int MINIMUM_1 = 1;

        /// <summary>
        /// Default for ImageScreenValue, kept as a string because the UI binds it as text; Apply
        /// parses it into the numeric ScreenType.
        /// </summary>
        private const string VALUE200DOT = "5";

        private DeviceLinkPrintChartFactory _factory;
        /// <summary>
        /// The initializer reads the first DeviceInfo entry as soon as the model is built, so
        /// DeviceInfo.Items must hold at least one item at that point; the constructor then
        /// overwrites the value with the iotId it receives.
        /// </summary>
        private uint _iotId = DeviceInfo.Items[FIRSTITEM].Id;
        private ObservableCollection<CalibComboboxItemModel> _chartTypeItems = new ObservableCollection<CalibComboboxItemModel>();
        private string _chartTypeValue = string.Empty;
        private uint _selectedTray = 1u;
        private string _imageScreenValue = VALUE200DOT;
        /// <summary>
        /// Calibration type is held as text; Apply compares it with "2" to decide whether a
        /// calibration name is required, and parses it into CalibrationType.
        /// </summary>
        private string _calibrationTypeValue = 0.ToString();
        private string _calibName = string.Empty;
        private uint _copiesValue = MINIMUM_1;
        private string _deviceLinkName = string.Empty;

        /// <summary>
        /// Create new instance of the DeviceLinkPrintChartModel.
        /// </summary>
        /// <param name="factory">factory</param>
        /// <param name="iotId">Iot Id</param>
        public DeviceLinkPrintChartModel(DeviceLinkPrintChartFactory factory, uint iotId)
        {
            // The factory is only stored here and is not used by Load or Apply.
            this._factory = factory;
            this.IotId = iotId;
        }

        /// <summary>
        /// Gets or Sets the Iot Id
        /// </summary>
        public uint IotId
        {
            get
            {
                return this._iotId;
            }

            set
            {
                this._iotId = value;
            }
        }

        /// <summary>
        /// Gets or Sets the ChartTypeItems Combobox Items
        /// </summary>
        public ObservableCollection<CalibComboboxItemModel> ChartTypeItems
        {
            get
            {
                return this._chartTypeItems;
            }

            set
            {
                this._chartTypeItems = value;
                this.OnPropertyChanged("ChartTypeItems");
            }
        }

        /// <summary>
        /// Gets or Sets the ChartTypeValue
        /// </summary>
        public string ChartTypeValue
        {
            get
            {
                return this._chartTypeValue;
            }

            set
            {
                this._chartTypeValue = value;
                this.OnPropertyChanged("ChartTypeValue");
            }
        }

        /// <summary>
        /// Gets the TrayList
        /// </summary>
        /// <returns>TrayList</returns>
        public FeederTrayListModel TrayList
        {
            get
            {
                // Always the trays of the first DeviceInfo entry, regardless of which IotId the
                // model was given.
                return DeviceInfo.Items[FIRSTITEM].FeederTrays;
            }
        }

        /// <summary>
        /// Gets or Sets the SelectedTray
        /// </summary>
        public uint SelectedTray
        {
            get
            {
                return this._selectedTray;
            }

            set
            {
                this._selectedTray = value;
                this.OnPropertyChanged("SelectedTray");
            }
        }

        /// <summary>
        /// Gets or Sets the ImageScreenValue
        /// </summary>
        public string ImageScreenValue
        {
            get
            {
                return this._imageScreenValue;
            }

            set
            {
                this._imageScreenValue = value;
                this.OnPropertyChanged("ImageScreenValue");
            }
        }

        /// <summary>
        /// Gets or Sets the CalibrationTypeValue
        /// </summary>
        public string CalibrationTypeValue
        {
            get
            {
                return this._calibrationTypeValue;
            }

            set
            {
                this._calibrationTypeValue = value;
                this.OnPropertyChanged("CalibrationTypeValue");
            }
        }

        /// <summary>
        /// Gets or Sets the CalibName
        /// </summary>
        public string CalibName
        {
            get
            {
                return this._calibName;
            }

            set
            {
                this._calibName = value;
                this.OnPropertyChanged("CalibName");
            }
        }

        /// <summary>
        /// Gets or Sets the Copies
        /// </summary>
        public uint CopiesValue
        {
            get
            {
                return this._copiesValue;
            }

            set
            {
                this._copiesValue = value;
                this.OnPropertyChanged("CopiesValue");
            }
        }

        /// <summary>
        /// Gets or Sets the DeviceLinkName
        /// </summary>
        public string DeviceLinkName
        {
            get
            {
                return this._deviceLinkName;
            }

            set
            {
                this._deviceLinkName = value;
                this.OnPropertyChanged("DeviceLinkName");
            }
        }

        /// <summary>
        /// Overridden. Load model data.
        /// </summary>
        /// <param name="completed">action to be invoked when completed.</param>
        public override void Load(System.Action<bool> completed)
        {
            // An empty PropDict is sent as the request, and the file names come back in the
            // callback's dictionary.
            ResourceProxy.GetCMSChartFileName(new PropDict(), (ret, dict) =>
            {
                if (ret == ResourceResult.Success)
                {
                    // A successful call with a null dictionary still completes with true, leaving
                    // the chart list unchanged and ChartTypeValue empty.
                    if (null != dict)
                    {
                        CalibComboboxItemModel itemModel = new CalibComboboxItemModel(new PropDict());
                        // dict.Length is taken as the number of indexed keys: a Length of 3 reads
                        // ChartFile0, ChartFile1 and ChartFile2.
                        for (int index = 0; index < dict.Length; index++)
                        {
                            itemModel = new CalibComboboxItemModel(new PropDict());
                            itemModel.Name = dict.Get<string>("ChartFile" + index);
                            // Name and Value are the same file name, so whichever item is
                            // selected, ChartTypeValue holds the file name that Apply sends as
                            // ChartFileName.
                            itemModel.Value = itemModel.Name;
                            // Items are appended to the existing collection without clearing it
                            // first, so entries from any earlier Load remain.
                            this.ChartTypeItems.Add(itemModel);
                        }

                        // Preselects the first chart so that Apply has a file name without the
                        // user having to choose one; if the list is empty, ChartTypeValue stays an
                        // empty string.
                        if (this.ChartTypeItems.Count > 0)
                        {
                            this.ChartTypeValue = this.ChartTypeItems[0].Value;
                        }
                    }

                    Logger.Debug("Get cms chart file name succeeded.");
                    completed.Invoke(true);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "printChart_getCMSChartFileName_error");
                    Logger.Error("Failed to get cms chart file name {0}", ret);
                    completed.Invoke(false);
                }
            });
        }

        /// <summary>
        /// Overridden. Apply model data.
        /// </summary>
        /// <param name="completed">action to be invoked when completed.</param>
        public override void Apply(System.Action<bool> completed)
        {
            // Both checks run before anything is sent, so a missing name never reaches the print
            // service. The calibration check comes first, so when both names are missing only its
            // warning is shown.
            if (this.CalibrationTypeValue.Equals(2u.ToString()) && string.IsNullOrEmpty(this.CalibName))
            {
                AsyncMessage.ShowWarningMessage(null, 1, "printChart_calib_notSelect");
                completed.Invoke(false);
                return;
            }

            // A device-link profile is required for every calibration type.
            if (string.IsNullOrEmpty(this.DeviceLinkName))
            {
                AsyncMessage.ShowWarningMessage(null, 1, "printChart_deviceLink_notSelect");
                completed.Invoke(false);
                return;
            }

            PropDict dict = new PropDict();
            // The keys written here are what the print service reads; CalName is sent even when it
            // is empty, which the check above allows for calibration types other than "2".
            dict.Add<uint>("IotId", this.IotId);
            dict.Add<string>("ChartFileName", this.ChartTypeValue);
            dict.Add<string>("CalName", this.CalibName);
            dict.Add<uint>("TrayId", this.SelectedTray);
            dict.Add<uint>("NumCopies", this.CopiesValue);
            dict.Add<string>("CmykDeviceLinkProfile", this.DeviceLinkName);
            // The variable value is reused for both parses. Each branch adds its key exactly once,
            // so ScreenType and CalibrationType are always present in the request.
            uint value = 0;
            // Non-numeric or negative text falls back to 0: "5" becomes 5, while "abc" or "-1"
            // becomes 0.
            if (uint.TryParse(this.ImageScreenValue, out value))
            {
                dict.Add<uint>("ScreenType", value);
            }
            else
            {
                dict.Add<uint>("ScreenType", 0);
            }

            if (uint.TryParse(this.CalibrationTypeValue, out value))
            {
                dict.Add<uint>("CalibrationType", value);
            }
            else
            {
                dict.Add<uint>("CalibrationType", 0);
            }

            // The data returned by the service is only used for logging; success does not depend
            // on whether it is present.
            ResourceProxy.PrintDeviceLinkChart(dict, (ret, data) =>
            {
                if (ret == ResourceResult.Success)
                {
                    if (null != data)
                    {
                        // The JobId is written to the debug log only and is neither stored nor
                        // returned to the caller.
                        Logger.Debug("Print output profile chart succeeded, JobId is {0}", data.Get<uint>("JobId"));
                    }

                    completed.Invoke(true);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "printChart_error");
                    Logger.Error("Failed to print output profile chart {0}", ret);
                    completed.Invoke(false);
                }
            });
        }
    }
}
