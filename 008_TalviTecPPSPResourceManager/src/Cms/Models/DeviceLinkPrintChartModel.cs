using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.Queue.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.ResourceManager.PPSP.Cms;
using Telerik.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// Dialog model for printing a device-link chart: it collects the chart file, tray, screen,
    /// calibration, copies and profile, then starts the print job with a progress dialog.
    /// </summary>
    public class DeviceLinkPrintChartModel : PropsDialogModel
    {
        #region Fields

        private const int FIRSTITEM = 0;

        private const int MINIMUM_1 = 1;

        private const string VALUE200DOT = "5";

        private DeviceLinkPrintChartFactory _factory;

        /// <summary>
        /// This initialiser reads DeviceInfo.Items[0], so at least one device must exist, even
        /// though the constructor overwrites the value.
        /// </summary>
        private uint _iotId = DeviceInfo.Items[FIRSTITEM].Id;

        private ObservableCollection<CalibComboboxItemModel> _chartTypeItems = new ObservableCollection<CalibComboboxItemModel>();

        private string _chartTypeValue = string.Empty;

        private ObservableCollection<FeederTrayItemModel> _trayList = new ObservableCollection<FeederTrayItemModel>();

        private uint _selectedTray = MINIMUM_1;

        private string _imageScreenValue = VALUE200DOT;

        private string _calibrationTypeValue = 0.ToString();

        private string _calibName = string.Empty;

        private uint _copiesValue = MINIMUM_1;

        private string _deviceLinkName = string.Empty;
        #endregion

        #region Properties and variables

        public DeviceLinkPrintChartModel(DeviceLinkPrintChartFactory factory, uint iotId)
        {
            this._factory = factory;
            this.IotId = iotId;
            // Runs after IotId is set, because the tray list is built for that device.
            this.InitTrayList();
        }

        /// <summary>
        /// Selected device Id
        /// </summary>
        public uint IotId
        {
            get
            {
                return _iotId;
            }

            set
            {
                _iotId = value;
            }
        }

        /// <summary>
        ///  Chart Type list
        /// </summary>
        public ObservableCollection<CalibComboboxItemModel> ChartTypeItems
        {
            get
            {
                return _chartTypeItems;
            }

            set
            {
                _chartTypeItems = value;
                this.OnPropertyChanged("ChartTypeItems");
            }
        }

        /// <summary>
        /// Chart Type selected item
        /// </summary>
        public string ChartTypeValue 
        {
            get
            {
                return _chartTypeValue;
            }

            set
            {
                _chartTypeValue = value;
                this.OnPropertyChanged("ChartTypeValue");
            }
        }

        /// <summary>
        /// Tray List
        /// </summary>
        public ObservableCollection<FeederTrayItemModel> TrayList
        {
            get { return _trayList; }
            set
            {
                _trayList = value;
                this.OnPropertyChanged("TrayList");
            }
        }

        /// <summary>
        /// Selected tray number
        /// </summary>
        public uint SelectedTray 
        {
            get
            {
                return _selectedTray;
            }

            set
            {
                _selectedTray = value;
                this.OnPropertyChanged("SelectedTray");
            }
        }

        /// <summary>
        /// Screen selected value
        /// </summary>
        public string ImageScreenValue 
        {
            get
            {
                return _imageScreenValue;
            } 

            set
            {
                _imageScreenValue = value;
                this.OnPropertyChanged("ImageScreenValue");
            }
        }

        /// <summary>
        /// Adj Type radio button selected value
        /// </summary>
        public string CalibrationTypeValue 
        {
            get
            {
                return _calibrationTypeValue;
            }

            set
            {
                _calibrationTypeValue = value;
                this.OnPropertyChanged("CalibrationTypeValue");
            }
        }

        /// <summary>
        /// Calib name
        /// </summary>
        public string CalibName
        {
            get
            {
                return _calibName;
            }

            set
            {
                _calibName = value;
                this.OnPropertyChanged("CalibName");
            }
        }

        /// <summary>
        /// Copies number
        /// </summary>
        public uint CopiesValue
        {
            get
            {
                return _copiesValue;
            }
            set
            {
                _copiesValue = value;
                this.OnPropertyChanged("CopiesValue");
            }
        }

        ///<summary>
        ///DeviceLink
        ///</summary>
        public string DeviceLinkName
        {
            get
            {
                return _deviceLinkName;
            }
            set
            {
                _deviceLinkName = value;
                this.OnPropertyChanged("DeviceLinkName");
            }
        }
        #endregion

        #region Override methods
        /// <summary>
        /// Fills ChartTypeItems from the print service. On success, completed(true) is called even
        /// when the dictionary is null.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            //Get CMSChartFileName
            ResourceProxy.GetCMSChartFileName(new PropDict(), (ret, dict) =>
            {
                if (ret == ResourceResult.OK)
                {
                    if (dict != null)
                    {
                        CalibComboboxItemModel item = new CalibComboboxItemModel(new PropDict());
                        
                        // Expects keys ChartFile0 to ChartFile(n-1), where n is dict.Length. For
                        // example, a length of 3 reads ChartFile0, ChartFile1 and ChartFile2.
                        for (int i = 0; i < dict.Length; i++)
                        {
                            item = new CalibComboboxItemModel(new PropDict());
                            item.Name = dict.Get<string>("ChartFile" + i);
                            item.Value = item.Name;
                            ChartTypeItems.Add(item);
                        }

                        if (string.IsNullOrEmpty(AppSettings.Current.HighDefinitionPrintChartType))
                        {
                            // With no saved choice, the last chart in the list is selected by
                            // default. If the list is empty, nothing is selected.
                            if (ChartTypeItems.Count > 0)
                            {
                                ChartTypeValue = ChartTypeItems[ChartTypeItems.Count - 1].Value;
                            }
                        }
                        else
                        {
                            ChartTypeValue = AppSettings.Current.HighDefinitionPrintChartType;
                        }

                        if(!string.IsNullOrEmpty(AppSettings.Current.HighDefinitionReturnProFile))
                        {
                            DeviceLinkName = AppSettings.Current.HighDefinitionReturnProFile;
                        }
                    }

                    Logger.Debug("Get cms chart file name succeeded.");

                    // Repeats the profile assignment so the saved profile is also applied when the
                    // dictionary is null.
                    if(!string.IsNullOrEmpty(AppSettings.Current.HighDefinitionReturnProFile))
                    {
                        DeviceLinkName = AppSettings.Current.HighDefinitionReturnProFile;
                    }
                    completed(true);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "printChart_getCMSChartFileName_error");
                    Logger.Error("Failed to get cms chart file name {0}", ret);
                    completed(false);
                    return;
                }
            });
        }

        /// <summary>
        /// OK button action
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // A calibration type of "2" requires a calibration name; "2" is compared as a string
            // because the radio-button value is a string.
            if (CalibrationTypeValue == 2.ToString() && string.IsNullOrEmpty(CalibName))
            {
                AsyncMessage.ShowWarningMessage(null, AsyncMessageButton.OK_BTN, "printChart_calib_notSelect");
                completed(false);
                return;
            }

            if (string.IsNullOrEmpty(DeviceLinkName))
            {
                AsyncMessage.ShowWarningMessage(null, AsyncMessageButton.OK_BTN, "printChart_deviceLink_notSelect");
                completed(false);
                return;
            }

            //Get Progress View
            CMSProgressFactory progressFactory = new CMSProgressFactory(IotId, PROGRESS_TYPE.CREATION_PRINT, 0, 8);
            progressFactory.ShowDialog((result, prop) =>
            {
                if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.OK)
                {
                    // The chart choice is saved only after a successful print, so Load offers it
                    // next time.
                    AppSettings.Current.HighDefinitionPrintChartType = ChartTypeValue;
                    this._factory.SetFactoryProps(null, true);
                    completed(true);
                }
                else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.CANCELOK)
                {
                    AsyncMessage.ShowInformationMessage(null, "calib_printCancel_success");
                    Logger.Info("DeviceLink print cancel success.");
                    completed(false);
                }
                else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.CANCELNG)
                {
                    AsyncMessage.ShowErrorMessage(null, "calib_printCancel_error");
                    Logger.Error("DeviceLink print cancel failed.");
                    completed(false);
                }
                else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.ERROR)
                {
                    AsyncMessage.ShowErrorMessage(null, "print_fail");
                    Logger.Error("DeviceLink print chart failed.");
                    completed(false);
                }
                else
                {
                    Logger.Error("DeviceLink print chart other failed.");
                    completed(false);
                    return;
                }
            });

            //Call api of ps
            PropDict dict = new PropDict();
            dict.Add("IotId", this.IotId);
            dict.Add("ChartFileName", this.ChartTypeValue);
            dict.Add("CalName", this.CalibName);
            dict.Add("TrayId", SelectedTray);
            dict.Add("NumCopies", this.CopiesValue);
            dict.Add("CmykDeviceLinkProfile", DeviceLinkName);
            // A screen value that does not parse becomes 0 and is still sent rather than rejected.
            // The same variable is reused for the calibration type below.
            uint intImageScreen = 0;
            if (UInt32.TryParse(this.ImageScreenValue,out intImageScreen))
            {
                dict.Add("ScreenType", intImageScreen);
            }
            else
            {
                dict.Add("ScreenType", 0u);
            }

            if (UInt32.TryParse(this.CalibrationTypeValue, out intImageScreen))
            {
                dict.Add("CalibrationType", intImageScreen);
            }
            else
            {
                dict.Add("CalibrationType", 0u);
            }
            
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_DEVICELINK_PRINT, new string[] { this.DeviceLinkName });
            
            // On failure completed(false) is called here, and the progress dialog's callback may
            // also call completed, so completed can run more than once.
            ResourceProxy.PrintDeviceLinkChart(dict, (ret, data) =>
            {
                if (ret == ResourceResult.OK)
                {
                    if (data != null)
                    {
                        // JobId is set only when data is returned; otherwise the progress dialog
                        // keeps its initial job id.
                        progressFactory.JobId = data.Get<uint>("JobId");
                        Logger.Debug("Print output profile chart succeeded, JobId is {0}", data.Get<uint>("JobId"));
                    }
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "printChart_error");
                    Logger.Error("Failed to print output profile chart {0}", ret);
                    completed(false);
                    return;
                }
            });
        }
        #endregion


        /// <summary>
        /// Create Tray list for Setting view
        /// </summary>
        private void InitTrayList()
        {
            // The new instance is replaced at once by the returned value.
            CmsCommonUtils.TrayListInfo ret = new CmsCommonUtils.TrayListInfo();
            ret = CmsCommonUtils.CreateTrayList(IotId);
            this.TrayList = ret.TrayList;
            this.SelectedTray = ret.SelectedTray;
        }
    }
}
