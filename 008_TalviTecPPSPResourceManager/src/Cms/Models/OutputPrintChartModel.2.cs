/*
 * Holds the settings for printing a calibration chart and passes them to ResourceProxy. Load
 * fetches the chart file names, fills ChartTypeItems and selects the first name. Apply checks the
 * settings, packs them into a PropDict and requests the print. Both methods report through their
 * completed callback. On failure they show an error message and pass false. The defaults are tray
 * 1, one copy, screen "5" and calibration type "0".
 */
using System;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.Printer;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public class OutputPrintChartModel : PropsDialogModel
    {
        /// <summary>
        /// Index into DeviceInfo.Items used for the tray list and the initial IotId.
        /// </summary>
        private const int FIRSTITEM = 0;
        private const int MINIMUM_1 = 1;

        private const string VALUE200DOT = "5";

        private OutputPrintChartFactory _factory;
        /// <summary>
        /// Field initializers run before the constructor body, so DeviceInfo.Items must hold at
        /// least one entry even though the constructor then overwrites this value.
        /// </summary>
        private UInt32 _iotId = DeviceInfo.Items[FIRSTITEM].Id;
        private ObservableCollection<CalibComboboxItemModel> _chartTypeItems = new ObservableCollection<CalibComboboxItemModel>();
        private string _chartTypeValue = String.Empty;
        private UInt32 _selectedTray = MINIMUM_1;

        /// <summary>
        /// Screen and calibration type are kept as strings and only converted to UInt32 in Apply.
        /// </summary>
        private string _imageScreenValue = VALUE200DOT;
        private string _calibrationTypeValue = 0.ToString();
        private string _calibName = String.Empty;
        private UInt32 _copiesValue = MINIMUM_1;
        private String _deviceLinkName = String.Empty;
        
        public OutputPrintChartModel(OutputPrintChartFactory factory, UInt32 iotId)
        {
            _factory = factory;
            this.IotId = iotId;
        }

        public UInt32 IotId
        {
            get { return _iotId; }
            set { _iotId = value; }
        }

        public ObservableCollection<CalibComboboxItemModel> ChartTypeItems
        {
            get { return _chartTypeItems; }
            set
            {
                _chartTypeItems = value;
                OnPropertyChanged("ChartTypeItems");
            }
        }

        public string ChartTypeValue
        {
            get { return _chartTypeValue; }
            set
            {
                _chartTypeValue = value;
                OnPropertyChanged("ChartTypeValue");
            }
        }

        public FeederTrayListModel TrayList
        {
            // The tray list always comes from the first device item, whatever IotId is set to.
            get { return DeviceInfo.Items[FIRSTITEM].FeederTrays; }
        }

        public UInt32 SelectedTray
        {
            get { return _selectedTray; }
            set
            {
                _selectedTray = value;
                OnPropertyChanged("SelectedTray");
            }
        }

        public string ImageScreenValue
        {
            get { return _imageScreenValue; }
            set
            {
                _imageScreenValue = value;
                OnPropertyChanged("ImageScreenValue");
            }
        }

        public string CalibrationTypeValue
        {
            get { return _calibrationTypeValue; }
            set
            {
                _calibrationTypeValue = value;
                OnPropertyChanged("CalibrationTypeValue");
            }
        }

        public string CalibName
        {
            get { return _calibName; }
            set
            {
                _calibName = value;
                OnPropertyChanged("CalibName");
            }
        }

        public UInt32 CopiesValue
        {
            get { return _copiesValue; }
            set
            {
                _copiesValue = value;
                OnPropertyChanged("CopiesValue");
            }
        }

        public String DeviceLinkName
        {
            get
            { return _deviceLinkName; }
            set
            {
                _deviceLinkName = value;
                OnPropertyChanged("DeviceLinkName");
            }
        }

        public override void Load(Action<Boolean> completed)
        {
            var dict = new PropDict();

            ResourceProxy.GetCMSChartFileName(dict, (ret, retDict) =>
            {
                if (ret == ResourceResult.Success)
                {
                    // Output the result
                    if (retDict != null)
                    {
                        // Get the chart files name for display on the combo box
                        CalibComboboxItemModel item = new CalibComboboxItemModel(new PropDict());
                        // retDict.Length is treated as the count of chart names, keyed
                        // "ChartFile0" upward; a Length of 3 reads ChartFile0, ChartFile1 and
                        // ChartFile2.
                        for (var index = 0; index < retDict.Length; index++)
                        {
                            item = new CalibComboboxItemModel(new PropDict());
                            item.Name = retDict.Get<string>("ChartFile" + index);
                            item.Value = item.Name;

                            // Items are appended without clearing the collection, so a second Load
                            // would list each name again.
                            ChartTypeItems.Add(item);
                        }

                        // Set the value to the first item
                        if (ChartTypeItems.Count > 0)
                        {
                            // With no names returned, ChartTypeValue stays empty.
                            ChartTypeValue = ChartTypeItems[0].Value;
                        }
                    }

                    Logger.Debug("Get cms chart file name succeeded.");
                    // Success is reported even when retDict is null, which leaves the list empty.
                    completed(true);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage("printChart_getCMSChartFileName_error");
                    Logger.Error("Failed to get cms chart file name {0}", ret);

                    completed(false);
                }
            });
        }

        public override void Apply(Action<Boolean> completed)
        {
            // Calibration type "2" needs a calibration name. Without one, the user is warned and
            // no print request is sent.
            if (CalibrationTypeValue.Equals(2.ToString()) && string.IsNullOrEmpty(CalibName))
            {
                AsyncMessage.ShowWarningMessage("printChart_calib_notSelect");
                completed(false);
                return;
            }

            var dict = new PropDict();
            dict.Add("IotId", this.IotId);
            dict.Add("ChartFileName", this.ChartTypeValue);
            dict.Add("CalName", this.CalibName);
            dict.Add("TrayId", this.SelectedTray);
            dict.Add("NumCopies", this.CopiesValue);

            UInt32 temp = 0;
            // "5" parses to 5u. Empty or non-numeric text falls back to 0.
            if (UInt32.TryParse(this.ImageScreenValue, out temp))
            {
                dict.Add("ScreenType", temp);
            }
            else
            {
                // The 0u literal keeps the stored value a UInt32, the same type as the parsed
                // branch.
                dict.Add("ScreenType", 0u);
            }

            // temp is reused here; TryParse overwrites it either way.
            if (UInt32.TryParse(this.CalibrationTypeValue, out temp))
            {
                dict.Add("CalibrationType", temp);
            }
            else
            {
                dict.Add("CalibrationType", 0u);
            }

            ResourceProxy.PrintOutputProfileChart(dict, (ret, retDict) =>
            {
                if (ret == ResourceResult.Success)
                {
                    // Output the result
                    if (retDict != null)
                    {
                        // The job id is only logged when the service returns a dictionary.
                        Logger.Debug("Print output profile chart succeeded, JobId is {0}", retDict.Get<UInt32>("JobId"));
                    }

                    // Close the dialog
                    completed(true);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage("printChart_error");
                    Logger.Error("Failed to print output profile chart {0}", ret);

                    // On failure completed is passed false, after an error message has been shown
                    // and the result logged.
                    completed(false);
                }
            });
        }
    }
}
