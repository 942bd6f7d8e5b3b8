using System;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Printer.Models;
using Framework = TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.ResourceManager.PPSP.Cms;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// OutputPrintChart Model
    /// </summary>
    public class OutputPrintChartModel : PropsDialogModel
    {
        /// <summary>
        /// Index of the first entry in DeviceInfo.Items; the field initializer reads that entry
        /// before the constructor runs, so DeviceInfo.Items must hold at least one device when this
        /// model is created.
        /// </summary>
        private const int FIRSTITEM = 0;
        /// <summary>
        /// Lower bound used as the starting value for both the tray number and the copy count.
        /// </summary>
        private const int MINIMUM_1 = 1;
        /// <summary>
        /// Default image screen value; Apply parses it as an unsigned number and sends it as
        /// "ScreenType".
        /// </summary>
        private const string VALUE200DOT = "5";
        #region Private Members
        private OutputPrintChartFactory _factory;
        /// <summary>
        /// Seeded from the first device so IotId has a value even before the constructor assigns
        /// the one passed in.
        /// </summary>
        private uint _iotId = DeviceInfo.Items[FIRSTITEM].Id;
        /// <summary>
        /// chart type items
        /// </summary>
        private ObservableCollection<CalibComboboxItemModel> _chartTypeItems = new ObservableCollection<CalibComboboxItemModel>();
        /// <summary>
        /// chart type value
        /// </summary>
        private string _chartTypeValue = string.Empty;
        /// <summary>
        /// tray list
        /// </summary>
        private ObservableCollection<FeederTrayItemModel> _trayList = new ObservableCollection<FeederTrayItemModel>();
        /// <summary>
        /// selected tray index
        /// </summary>
        private uint _selectedTray = MINIMUM_1;
        /// <summary>
        /// imageScreen value
        /// </summary>
        private string _imageScreenValue = VALUE200DOT;
        /// <summary>
        /// calibration type value
        /// </summary>
        private string _calibrationTypeValue = 0.ToString();
        /// <summary>
        /// calibration name
        /// </summary>
        private string _calibName = string.Empty;
        /// <summary>
        /// copies value
        /// </summary>
        private uint _copiesValue = MINIMUM_1;
        
        /// <summary>
        /// DeviceLinkName
        /// </summary>
        private string _deviceLinkName = string.Empty;

        /// <summary>
        /// WhereFrom
        /// </summary>
        WHERE_FROM_ENUM _whereFrom = WHERE_FROM_ENUM.CMSTAB_OUTPUT;
        #endregion
        #region Constructor
        /// <summary>
        /// OutputPrintChartModel
        /// </summary>
        /// <param name="factory">OutputPrintChartFactory</param>
        public OutputPrintChartModel(OutputPrintChartFactory factory, uint iotId)
        {
            _factory = factory;
            // IotId must be set before InitTrayList, because the tray list is built for this
            // device id.
            this.IotId = iotId;

            // Replaces TrayList and SelectedTray with the trays of the chosen device, so any tray
            // set earlier is overwritten here.
            this.InitTrayList();
        }
        #endregion
        #region Public  Properties
        /// <summary>
        /// iotId
        /// </summary>
        public uint IotId
        {
            get { return _iotId; }
            set
            {
                _iotId = value;
            }
        }
        /// <summary>
        /// chart type items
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
                OnPropertyChanged("ChartTypeItems");
            }
        }
        /// <summary>
        /// chart type value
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
                OnPropertyChanged("ChartTypeValue");
            }
        }
        /// <summary>
        /// tray list
        /// </summary>
        public ObservableCollection<FeederTrayItemModel> TrayList
        {
            get
            {
                return _trayList;
            }
            set
            {
                _trayList = value;
                OnPropertyChanged("TrayList");
            }
        }
        /// <summary>
        /// Selected tray index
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
                OnPropertyChanged("SelectedTray");
            }
        }
        /// <summary>
        /// image screen value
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
                OnPropertyChanged("ImageScreenValue");
            }
        }
        /// <summary>
        /// calibration type value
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
                OnPropertyChanged("CalibrationTypeValue");
            }
        }
        /// <summary>
        /// calibration name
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
                OnPropertyChanged("CalibName");
            }
        }
        /// <summary>
        /// Copies value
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
                OnPropertyChanged("CopiesValue");
            }
        }

        /// <summary>
        /// Get and set DeviceLink profile name
        /// </summary>
        public string DeviceLinkName
        {
            get
            {
                return _deviceLinkName;
            }
            set
            {
                _deviceLinkName = value;
                OnPropertyChanged("DeviceLinkName");
            }
        }

        /// <summary>
        /// WhereFrom
        /// </summary>
        public WHERE_FROM_ENUM WhereFrom
        {
            get { return _whereFrom; }
            set
            {
                _whereFrom = value;
            }
        }
        #endregion
        #region Public Methods

        /// <summary>
        /// Load
        /// </summary>
        /// <param name="completed">dialog result</param>
        public override void Load(Action<bool> completed)
        {
            // Gets the chart file name.
            ResourceProxy.GetCMSChartFileName(new PropDict(),
                (resResult, dict) =>
                {
                    if (resResult == ResourceResult.OK)
                    {
                        if (dict != null)
                        {
                            // This first instance is always replaced inside the loop; when dict is
                            // empty it is never added to ChartTypeItems.
                            CalibComboboxItemModel chartType = new CalibComboboxItemModel(new PropDict());
                            // Chart names are read from keys "ChartFile0", "ChartFile1", and so
                            // on, one for each entry in dict, so a dict of length 3 yields three
                            // combo items.
                            for (int i = 0; i < dict.Length; i++)
                            {
                                chartType = new CalibComboboxItemModel(new PropDict());
                                chartType.Name = dict.Get<string>("ChartFile" + i);
                                chartType.Value = chartType.Name;
                                // Load only appends and never clears, so calling Load twice on the
                                // same model lists every chart twice.
                                ChartTypeItems.Add(chartType);
                            }

                            //read value from settings
                            if (string.IsNullOrEmpty(AppSettings.Current.OutputPrintChartType))
                            {
                                //insure 'default' select last chart in combo
                                if (ChartTypeItems.Count > 0)
                                {
                                    ChartTypeValue = ChartTypeItems[ChartTypeItems.Count - 1].Value;
                                }
                            }
                            else
                            {
                                // A saved chart name is used as it stands, even if it is not among
                                // the charts the server returned this time.
                                ChartTypeValue = AppSettings.Current.OutputPrintChartType;
                            }
                        }

                        Logger.Debug("Get cms chart file name succeeded.");
                        // The callback reports success on an OK result even when dict is null and
                        // no charts were added.
                        completed(true);
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage(null, "printChart_getCMSChartFileName_error");
                        Logger.Error("Failed to get cms chart file name {0}", resResult);
                        completed(false);
                    }
                });
        }

        /// <summary>
        /// Apply
        /// </summary>
        /// <param name="completed">dialog result</param>
        public override void Apply(Action<bool> completed)
        {
            // Calibration data needs a named calibration, so printing stops here before any
            // progress dialog opens.
            if (CalibrationTypeValue.Equals(2.ToString()) && string.IsNullOrEmpty(CalibName))
            {
                AsyncMessage.ShowWarningMessage(null, 1, "printChart_calib_notSelect");
                completed.Invoke(false);
                return;
            }

            // Creat progress view.
            CMSProgressFactory usageProgress = new CMSProgressFactory(IotId, PROGRESS_TYPE.CREATION_PRINT);
            // The progress dialog opens before the print request is sent; its result, not the
            // print callback, decides the success path, and its JobId is filled in later from the
            // print reply.
            usageProgress.ShowDialog((result, prop) =>
            {
                // The second callback argument carries the PROGRESS_RESULT code; the first is not
                // used.
                PROGRESS_RESULT statusCode = (PROGRESS_RESULT)prop;
                if (statusCode == PROGRESS_RESULT.OK)
                {
                    var printEnd = true;
                    //save value to settings
                    AppSettings.Current.OutputPrintChartType = ChartTypeValue;
                    // Passing true tells the factory that printing has finished.
                    _factory.SetFactoryProps(null, printEnd);
                    completed(true);
                }
                else if (statusCode == PROGRESS_RESULT.CANCELOK)
                {
                    //show cancel success mesg 
                    AsyncMessage.ShowInformationMessage(null, "calib_printCancel_success");
                    Logger.Info("Output print cancel success.");
                    completed(false);
                }
                else if (statusCode == PROGRESS_RESULT.CANCELNG)
                {
                    //show cancel fail msg
                    AsyncMessage.ShowErrorMessage(null, "calib_printCancel_error");
                    Logger.Error("Output print cancel failed.");
                    completed(false);
                }
                else if (statusCode == PROGRESS_RESULT.ERROR)
                {
                    //show printfail mesg
                    AsyncMessage.ShowErrorMessage(null, "print_fail");
                    Logger.Error("Output print chart failed.");
                    completed(false);
                }
                else
                {
                    Logger.Error("Output print chart other failed.");
                    completed(false);
                }
            });

            // PropDict
            PropDict param = new PropDict();
            param.Add("IotId", IotId);
            param.Add("ChartFileName", ChartTypeValue);
            param.Add("CalName", CalibName);
            param.Add("TrayId", SelectedTray);
            param.Add("NumCopies", CopiesValue);
            // One variable receives both parsed values; each Add copies the current number into
            // param, so reusing it for the calibration type does not change the screen type
            // already added.
            uint index = 0;
            // A screen value that is not a valid unsigned number is sent as 0 rather than stopping
            // the print.
            if (uint.TryParse(ImageScreenValue, out index))
            {
                param.Add("ScreenType", index);
            }
            else
            {
                param.Add("ScreenType", 0u);
            }

            // An unparsable calibration type is likewise sent as 0.
            if (uint.TryParse(CalibrationTypeValue, out index))
            {
                param.Add("CalibrationType", index);
            }
            else
            {
                param.Add("CalibrationType", 0u);
            }

            // The operation is written to the console log before the request is sent, so it is
            // recorded even if printing fails.
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_OUTPUT_PRINT, new string[] { ChartTypeValue });
            // Resource print.
            ResourceProxy.PrintOutputProfileChart(
                param,
                (resResult, dict) =>
                {
                    if (resResult == ResourceResult.OK)
                    {
                        if (dict != null)
                        {
                            uint jobId = dict.Get<uint>("JobId");
                            Logger.Debug("Print output profile chart succeeded, JobId is {0}", jobId);
                            // This job id is handed to the progress dialog opened above.
                            usageProgress.JobId = jobId;
                        }
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage(null, "printChart_error");
                        Logger.Error("Failed to print output profile chart {0}", resResult);
                        // A failed request also calls completed(false), while the progress dialog
                        // opened above is still showing.
                        completed(false);
                    }

                });
        }
        #endregion

        /// <summary>
        /// Initialize The List Of Tray.
        /// </summary>
        private void InitTrayList()
        {
            CmsCommonUtils.TrayListInfo trayListInfo = new CmsCommonUtils.TrayListInfo();

            // The empty TrayListInfo built on the line above is replaced entirely by this result.
            trayListInfo = CmsCommonUtils.CreateTrayList(IotId);
            TrayList = trayListInfo.TrayList;
            SelectedTray = trayListInfo.SelectedTray;
        }
    }
}
