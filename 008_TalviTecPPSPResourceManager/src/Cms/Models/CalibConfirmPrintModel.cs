/*
 * Drives a dialog that prints calibration confirmation charts for one device and one calibration
 * file. Load finds the device's feeder trays and asks ResourceProxy for the chart's print info.
 * From that reply it builds the Condition text and the minimum paper Width and Height. Apply then
 * runs two or four print jobs through StartPrinting, while a CalibProgressFactory dialog sets the
 * pace. Each later job starts only after the previous one succeeded and the progress dialog
 * reported OK, and the starndardInDict field carries the next job's request between those steps. A
 * failed job closes the dialog and reports false, while a finished or cancelled sequence reports
 * true and marks the file on the factory through SetFactoryProps.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using static TalviTec.PPSP.Services.CEPCalibSeqStructures;
using static TalviTec.PPSP.Services.CommonInfoEnum;
using TalviTec.ResourceManager.PPSP.Cms;
using System;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.Printer;
using System.Collections.ObjectModel;
using System.Windows;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Foundation.Resources.Messages;
using System.Resources;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// Dialog model built on the PropsDialogModel Load and Apply steps. It keeps the calibration
    /// file, device, tray and paper choices that every print request is built from.
    /// </summary>
    public class CalibConfirmPrintModel : PropsDialogModel
    {
        /// <summary>
        /// Key under which IotId is sent in each request dictionary, and the name the IotId setter
        /// passes to OnPropertyChanged.
        /// </summary>
        private const String IOT_ID = "IotId";
        private const String COLOR_CHART = "ColorChart";
        private const String SAMPLE_IMAGE = "SampleImage";
        private string printer = string.Empty;
        /// <summary>
        /// Target file name from the GetPrintCalibChartInfo reply in Load; it is one of the values
        /// formatted into Condition.
        /// </summary>
        private string targetFileName = string.Empty;
        private CalibConfirmPrintFactory factory;
        /// <summary>
        /// Progress dialog of the current Apply run, created anew by Apply or SelectedChartPrint.
        /// StartPrinting writes each job's JobId into it, so it must exist before StartPrinting is
        /// called.
        /// </summary>
        private CalibProgressFactory progressFactory;

        /// <summary>
        /// Standard chart prints dict
        /// </summary>
        private PropDict starndardInDict = new PropDict();

        /// <summary>
        /// Minimum chart paper size, in the units that ShowPapSizeTooSmallError converts with
        /// ConvertCepToMm, ConvertCepToInch or ConvertCepToPt. Load replaces these defaults from
        /// the chart info by writing the fields directly, so no change notification is raised for
        /// them.
        /// </summary>
        private uint _width = 119055;
        private uint _height = 158400;
        /// <summary>
        /// Device id. Load and GetStockName match it against DeviceInfo.Items, and every request
        /// dictionary carries it under IOT_ID.
        /// </summary>
        private uint _iotId = 1;
        private string _fileName = string.Empty;
        /// <summary>
        /// Text built once in Load from the measurement tool, screen type, algorithm, target file,
        /// tray and stock name; it stays empty if the chart info request fails.
        /// </summary>
        private string _condition = string.Empty;
        /// <summary>
        /// Output choices read by Apply: chart only, sample image only, or both. Their setters
        /// raise no change notification.
        /// </summary>
        private bool _colorChartCheck = false;
        private bool _sampleImageCheck = false;
        #region Property

        /// <summary>
        /// Trays of the device. Load replaces this with the FeederTrays of the matching DeviceInfo
        /// when one is found; otherwise this initial list stays.
        /// </summary>
        private FeederTrayListModel _trayList = new FeederTrayListModel(1);
        /// <summary>
        /// Load appends each tray of TrayList to this collection.
        /// </summary>
        private ObservableCollection<FeederTrayItemModel> _trayCollection = new ObservableCollection<FeederTrayItemModel>();
        /// <summary>
        /// Tray number sent as TrayId with each print. Load first sets it to the first tray, then
        /// overwrites it with the TrayId from the chart info.
        /// </summary>
        private uint _selectedPrintTray = 1;

        /// <summary>
        /// Calibration file whose FileName Load reads. It must be set, through the second
        /// constructor or the property, before Load runs.
        /// </summary>
        private CalibFileItemModel _selectedItem;
        /// <summary>
        /// Paper settings used only when tray 200 is selected. SetPrintProps reads SelectedType,
        /// SelectedColor, WeightValue, SelectedSize, SizeWidth and SizeHeight from it.
        /// </summary>
        private PropDict _trayMSIProps = new PropDict();


        public uint Width
        {
            get { return _width; }
            set
            {
                _width = value;
                this.OnPropertyChanged("Width");
            }
        }

        public uint Height 
        {
            get { return _height; }
            set 
            {
                _height = value;
                this.OnPropertyChanged("Height");
            }
        }

        /// <summary>
        /// The setter notifies under the IOT_ID constant, which matches the property name.
        /// </summary>
        public uint IotId
        {
            get { return _iotId; }
            set 
            {
                _iotId = value;
                this.OnPropertyChanged(IOT_ID);
            }
        }

        /// <summary>
        /// Read-only. Load sets it from SelectedItem.FileName; it is used as the file of the first
        /// print and in log lines.
        /// </summary>
        public string FileName
        {
            get { return _fileName; }
        }

        public string Condition 
        {
            get { return _condition; }
        }

        public bool ColorChartCheck
        {
            get { return _colorChartCheck; }
            set { _colorChartCheck = value;
            }
        }

        public bool SampleImageCheck
        {
            get { return _sampleImageCheck; }
            set { _sampleImageCheck = value; 
            }
        }

        public FeederTrayListModel TrayList
        {
            get { return _trayList; }
            set { _trayList = value; }
        }

        public ObservableCollection<FeederTrayItemModel> TrayCollection
        {
            get { return _trayCollection; }
            set { _trayCollection = value; }
        }

        public uint SelectedPrintTray
        {
            get { return _selectedPrintTray; }
            set { _selectedPrintTray = value; }
        }

        public CalibFileItemModel SelectedItem
        {
            get { return _selectedItem; }
            set { _selectedItem = value; }
        }

        public PropDict TrayMSIProps 
        {
            get { return _trayMSIProps; }
            set { _trayMSIProps = value; }
        }

        /// <summary>
        /// Receives SetFactoryProps(FileName, true) when a print sequence ends successfully or is
        /// cancelled, so it must be non-null by then.
        /// </summary>
        public CalibConfirmPrintFactory Factory
        {
            get { return factory; }
            set { factory = value; }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Leaves SelectedItem and factory null. Load needs SelectedItem and the Apply completion
        /// paths need the factory, so both must be assigned before use.
        /// </summary>
        public CalibConfirmPrintModel()
        {
        }

        /// <summary>
        /// IotId is set through its property, so a change notification is raised during
        /// construction.
        /// </summary>
        public CalibConfirmPrintModel(
            CalibFileItemModel selectedItem,
            string _printer,
            uint iotId,
            CalibConfirmPrintFactory _factory)
        {
            SelectedItem = selectedItem;
            printer = _printer;
            IotId = iotId;
            factory = _factory;
        }
        #endregion

        #region ModelBase
        /// <summary>
        /// Fills the tray lists and then requests the chart info. The first device in
        /// DeviceInfo.Items whose Id equals IotId supplies TrayList.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            foreach (DeviceInfo device in DeviceInfo.Items)
            {
                if (device.Id == this.IotId)
                {
                    TrayList = device.FeederTrays;
                    break;
                }
            }

            // Copies every tray into TrayCollection. The default tray is the first tray's number,
            // or 1 when the list is empty.
            foreach (var tray in TrayList)
            {
                TrayCollection.Add(tray);
            }

            if (TrayList != null && TrayList.Count > 0)
            {
                SelectedPrintTray = TrayList[0].Number;
            }
            else
            {
                SelectedPrintTray = 1;
            }

            // The chart info request is keyed by IOT_ID and LutName, with LutName holding the
            // calibration file name.
            PropDict dic = new PropDict();
            dic.Add<uint>(IOT_ID, IotId);
            _fileName = SelectedItem.FileName;
            dic.Add<string>("LutName", _fileName);

            // The reply arrives through a callback, and completed is invoked from inside it rather
            // than when Load returns.
            ResourceProxy.GetPrintCalibChartInfo(dic, (TalviTec.PPSP.PrintService.ResourceResult result, PropDict dict) =>
            {
                if (result == ResourceResult.OK)
                {
                    if (dict != null)
                    {
                        // The measurement tool picks which pair of minimum-size keys to read: FWA
                        // keys for the two FWA tools, Platen keys for the four platen tools, and
                        // External keys for any other id. A missing key keeps the previous value.
                        int MesDeviceId = dict.Get<int>("MesDeviceId");
                        string Mes = EnumUtility.GetString((CEP_MEASURETOOL)MesDeviceId);
                        switch ((CEP_MEASURETOOL)MesDeviceId)
                        {
                            case CEP_MEASURETOOL.FWA_INBK:
                            case CEP_MEASURETOOL.FWA_EPCH:
                                if (dict.Contains("FWAminSize100X"))
                                {
                                    // Each size is scaled by 1440/254 in uint arithmetic,
                                    // multiplying first so that only the final division truncates.
                                    // For example, 2540 gives 2540 * 1440 / 254 = 14400. In the
                                    // default unchecked context, values above 2,982,616 would wrap
                                    // when multiplied.
                                    _width = dict.Get<uint>("FWAminSize100X") * 1440 / 254;
                                }
                                if (dict.Contains("FWAminSize100Y"))
                                {
                                    _height = dict.Get<uint>("FWAminSize100Y") * 1440 / 254;
                                }
                                break;

                            case CEP_MEASURETOOL.PLATEN_INBK:
                            case CEP_MEASURETOOL.PLATEN_DCLR:
                            case CEP_MEASURETOOL.PLATEN_SKSM:
                            case CEP_MEASURETOOL.PLATEN_MATT:
                                if (dict.Contains("PlatenminSize100X"))
                                {
                                    _width = dict.Get<uint>("PlatenminSize100X") * 1440 / 254;
                                }
                                if (dict.Contains("PlatenminSize100Y"))
                                {
                                    _height = dict.Get<uint>("PlatenminSize100Y") * 1440 / 254;
                                }
                                break;

                            default:
                                if (dict.Contains("ExternalminSize100X"))
                                {
                                    _width = dict.Get<uint>("ExternalminSize100X") * 1440 / 254;
                                }
                                if (dict.Contains("ExternalminSize100Y"))
                                {
                                    _height = dict.Get<uint>("ExternalminSize100Y") * 1440 / 254;
                                }
                                break;
                        }

                        // The TrayId from the chart info replaces the tray chosen from TrayList,
                        // and GetStockName looks up that tray's stock name for the Condition text.
                        uint ScreenId = dict.Get<uint>("ScreenId");
                        string screen = EnumUtility.GetString((CEP_CALIB_CALIBALGO)dict.Get<uint>("CalibAlgoId"));
                        SelectedPrintTray = dict.Get<uint>("TrayId");
                        string tray = EnumUtility.GetString((COMM_TRAY)SelectedPrintTray);
                        targetFileName = dict.Get<string>("TargetFileName");
                        string cms = EnumUtility.GetString((COMM_SCREEN_TYPE)ScreenId);
                        // Formats six values into the localized template in this order:
                        // measurement tool, screen type, calibration algorithm, target file name,
                        // tray and stock name.
                        _condition = String.Format(ApplicationStrings.calib_confirmPrint_condition, Mes, cms, screen, targetFileName, tray, GetStockName(SelectedPrintTray));
                        completed(true);
                    }
                }
                else
                {
                    // Any non-OK reply is logged and reported as false. Condition stays empty and
                    // the size defaults stay in place.
                    Logger.Error("Get Print CalibChart Info failed.");
                    completed(false);
                }
            });
        }

        /// <summary>
        /// Prints the checked outputs. Chart only prints types 0 then 1, sample image only prints
        /// types 2 then 3, and both print types 0, 1, 2 and 3. Each later type starts when the
        /// progress dialog reports OK after the previous job succeeded.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // The operation is logged before validation, so it is recorded even when nothing is
            // checked.
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_CALIB_PRINT);
            // With neither output checked, an error message is shown and completed(false) returns
            // without opening a progress dialog.
            if (!ColorChartCheck && !SampleImageCheck)
            {
                AsyncMessage.ShowErrorMessage(null, "calibConfirmPrint_outputChart_select");
                completed(false);
                return;
            }

            if (ColorChartCheck && !SampleImageCheck)
            {
                //chart 2531=0, 2542=1
                int FirstPrintType = 0;
                int SecondPrintType = 1;

                // Ends the two-job sequence from SelectedChartPrint. The progress dialog is closed
                // first; success then reports true and marks FileName on the factory, while
                // failure only reports false. A cancel arrives here as result true, so it is
                // handled the same way as a success.
                Action<bool, PROGRESS_RESULT> chartCompleted = (result, progressRet) =>
                {
                    progressFactory.IsAutoWindowClose = true;
                    progressFactory.DialogView.Close();

                    if (result)
                    {
                        Logger.Debug("Calib confirm print succeeded from {0}", FileName);
                        completed(true);
                        factory.SetFactoryProps(this.FileName, true);
                    }
                    else
                    {
                        Logger.Error("Calib confirm print failed.");
                        completed(false);
                    }
                };
                // Chart only: type 0 is sent with FileName, and type 1 follows after OK.
                SelectedChartPrint((uint)FirstPrintType, (uint)SecondPrintType, chartCompleted);
            }
            else if (!ColorChartCheck && SampleImageCheck)
            {
                //Grayscale 2531=2, 2542=3
                int FirstPrintType = 2;
                int SecondPrintType = 3;

                // Same handling as the chart-only branch, for sample image types 2 and 3.
                Action<bool, PROGRESS_RESULT> grayscaleCompleted = (result, progressRet) =>
                {
                    progressFactory.IsAutoWindowClose = true;
                    progressFactory.DialogView.Close();

                    if (result)
                    {
                        Logger.Debug("Calib confirm print succeeded from {0}", FileName);
                        completed(true);
                        factory.SetFactoryProps(this.FileName, true);
                    }
                    else
                    {
                        Logger.Error("Calib confirm print failed.");
                        completed(false);
                    }
                };
                SelectedChartPrint((uint)FirstPrintType, (uint)SecondPrintType, grayscaleCompleted);
            }
            else
            {
                // Both outputs checked: four jobs run in order. currentType counts the finished
                // jobs; each success callback increments it and writes the next PrintFileType into
                // starndardInDict.
                Action<bool, PropDict> colorCompleted = null;

                //calib 2531=0, 2542=1, Grayscale 2531=2, 2542=3
                uint currentType = 0;
                // The dialog opens with its buttons disabled. Each success callback enables them
                // so the user can start the next job.
                progressFactory = new CalibProgressFactory((uint)IotId, PROGRESS_TYPE.CONFIRM_PRINT, 0, 8);
                progressFactory.SetButtonEnable(false);
                // Runs each time the progress dialog reports. Trace: job 0 succeeds, so
                // currentType becomes 1 and PrintFileType 1. Job 1 succeeds, so currentType
                // becomes 2 and PrintFileType 2. Job 2 succeeds, so currentType becomes 3 and
                // PrintFileType 3. Job 3 succeeds, so currentType becomes 4, and the next OK
                // reaches the default case, which closes the dialog and reports true.
                progressFactory.ShowDialog((string progressResult, object prop) =>
                {
                    Action<bool, PropDict> chartCompleted = null;
                    Action<bool, PropDict> colorChartCompleted = null;
                    Action<bool, PropDict> grayscaleCompleted = null;

                    if ((prop != null) && ((PROGRESS_RESULT)prop == PROGRESS_RESULT.OK))
                    {
                        // Buttons are disabled again while the chosen job runs.
                        progressFactory.SetButtonEnable(false);

                        switch (currentType)
                        {
                            case 1:
                                PropDict dictColor = starndardInDict;
                                if (chartCompleted == null)
                                {
                                    chartCompleted = (bool result, PropDict dict) =>
                                    {
                                        if (result)
                                        {
                                            progressFactory.SetButtonEnable(true);
                                            // Type 1 was sent with an empty FileName. FileName is
                                            // restored here because type 2 is printed from the
                                            // calibration file again.
                                            starndardInDict.Set<string>("FileName", FileName);
                                            starndardInDict.Set<uint>("PrintFileType", currentType + 1);
                                            currentType++;
                                        }
                                        else
                                        {
                                            // A failure closes the progress dialog and reports
                                            // false. For paper that is too small or an invalid
                                            // paper size, IsAutoWindowClose is set first; for
                                            // other results the dialog closes without it.
                                            // StartPrinting puts the Result entry into dict.
                                            if (dict.Get<int>("Result") == (int)ResourceResult.PapSizeTooSmall)
                                            {
                                                progressFactory.IsAutoWindowClose = true;
                                                progressFactory.DialogView.Close();
                                                completed(false);
                                            }
                                            else if (dict.Get<int>("Result") == (int)ResourceResult.PAPERSIZEINVAL)
                                            {
                                                progressFactory.IsAutoWindowClose = true;
                                                progressFactory.DialogView.Close();
                                                completed(false);
                                            }
                                            else
                                            {
                                                progressFactory.DialogView.Close();
                                                completed(false);
                                            }
                                        }
                                    };
                                }
                                StartPrinting(dictColor, chartCompleted);
                                break;
                            case 2:
                                // Type 2 is sent from starndardInDict, with the FileName restored
                                // by the previous step.
                                PropDict dictChart = starndardInDict;
                                if (colorChartCompleted == null)
                                {
                                    colorChartCompleted = (bool result, PropDict dict) =>
                                    {
                                        if (result)
                                        {
                                            progressFactory.SetButtonEnable(true);
                                            starndardInDict.Set<string>("FileName", string.Empty);
                                            starndardInDict.Set<uint>("PrintFileType", currentType + 1);
                                            currentType++;
                                            // The type 2 reply carries the measurement tool, color
                                            // mode, calibration mode, algorithm and screen ids,
                                            // which are copied into starndardInDict for type 3.
                                            starndardInDict.Set<int>("MesDeviceId", dict.Get<int>("MesDeviceId"));
                                            starndardInDict.Set<uint>("ColorModeId", dict.Get<uint>("ColorModeId"));
                                            starndardInDict.Set<uint>("CalibModeId", dict.Get<uint>("CalibModeId"));
                                            starndardInDict.Set<uint>("CalibAlgoId", dict.Get<uint>("CalibAlgoId"));
                                            starndardInDict.Set<uint>("ScreenId", dict.Get<uint>("ScreenId"));
                                        }
                                        else
                                        {
                                            if (dict.Get<int>("Result") == (int)ResourceResult.PapSizeTooSmall)
                                            {
                                                progressFactory.IsAutoWindowClose = true;
                                                progressFactory.DialogView.Close();
                                                completed(false);
                                            }
                                            else if (dict.Get<int>("Result") == (int)ResourceResult.PAPERSIZEINVAL)
                                            {
                                                progressFactory.IsAutoWindowClose = true;
                                                progressFactory.DialogView.Close();
                                                completed(false);
                                            }
                                            else
                                            {
                                                progressFactory.DialogView.Close();
                                                completed(false);
                                            }
                                        }
                                    };
                                }
                                StartPrinting(dictChart, colorChartCompleted);
                                break;
                            case 3:
                                PropDict dictGrayscale = starndardInDict;
                                if (grayscaleCompleted == null)
                                {
                                    grayscaleCompleted = (bool result, PropDict dict) =>
                                    {
                                        if (result)
                                        {
                                            progressFactory.SetButtonEnable(true);
                                            // Type 3 is the last job, so only the counter
                                            // advances; the next OK reaches the default case.
                                            currentType++;
                                        }
                                        else
                                        {
                                            if (dict.Get<int>("Result") == (int)ResourceResult.PapSizeTooSmall)
                                            {
                                                progressFactory.IsAutoWindowClose = true;
                                                progressFactory.DialogView.Close();
                                                completed(false);
                                            }
                                            else if (dict.Get<int>("Result") == (int)ResourceResult.PAPERSIZEINVAL)
                                            {
                                                progressFactory.IsAutoWindowClose = true;
                                                progressFactory.DialogView.Close();
                                                completed(false);
                                            }
                                            else
                                            {
                                                progressFactory.DialogView.Close();
                                                completed(false);
                                            }
                                        }
                                    };
                                }
                                StartPrinting(dictGrayscale, grayscaleCompleted);
                                break;
                            default:
                                // All four jobs are done: close the dialog, report success, then
                                // mark FileName on the factory.
                                progressFactory.IsAutoWindowClose = true;
                                progressFactory.DialogView.Close();
                                Logger.Debug("Calib confirm print succeed.");
                                completed(true);
                                factory.SetFactoryProps(this.FileName, true);
                                break;
                        }
                    }
                    else if ((prop != null) && ((PROGRESS_RESULT)prop == PROGRESS_RESULT.CANCELOK))
                    {
                        // A successful cancel tells the user, reports true and marks the file,
                        // like a finished print.
                        AsyncMessage.ShowInformationMessage(null, "calib_checkPrint_cancelInfo");
                        Logger.Warn("Calib print cancel succeed.");
                        completed(true);
                        factory.SetFactoryProps(this.FileName, true);
                    }
                    else if ((prop != null) && ((PROGRESS_RESULT)prop == PROGRESS_RESULT.CANCELNG))
                    {
                        // A failed cancel shows an error but still reports true and marks the
                        // file.
                        Logger.Error("Calib print cancel failed.");
                        AsyncMessage.ShowErrorMessage(null, "calib_checkPrint_cancelFailed");
                        completed(true);
                        factory.SetFactoryProps(this.FileName, true);
                    }
                    else
                    {
                        // A null or any other progress result shows a print error and reports
                        // false.
                        AsyncMessage.ShowErrorMessage(null, "calib_checkPrintting_failed");
                        Logger.Error("Calib printting chart failed.");
                        completed(false);
                    }
                });

                if (currentType == 0)
                {
                    // Starts job 0. SetPrintProps builds the request with FileName and
                    // PrintFileType 0 and stores it in starndardInDict, which the later jobs
                    // reuse.
                    PropDict printDict = SetPrintProps(FileName, 0);
                    if (colorCompleted == null)
                    {
                        colorCompleted = (bool result, PropDict dict) =>
                        {
                            if (result)
                            {
                                // The type 0 reply carries the measurement ids. These ids,
                                // PrintFileType 1 and an empty FileName are written into
                                // starndardInDict before currentType becomes 1.
                                progressFactory.SetButtonEnable(true);
                                starndardInDict.Set<string>("FileName", string.Empty);
                                starndardInDict.Set<uint>("PrintFileType", currentType + 1);
                                currentType++;
                                starndardInDict.Set<int>("MesDeviceId", dict.Get<int>("MesDeviceId"));
                                starndardInDict.Set<uint>("ColorModeId", dict.Get<uint>("ColorModeId"));
                                starndardInDict.Set<uint>("CalibModeId", dict.Get<uint>("CalibModeId"));
                                starndardInDict.Set<uint>("CalibAlgoId", dict.Get<uint>("CalibAlgoId"));
                                starndardInDict.Set<uint>("ScreenId", dict.Get<uint>("ScreenId"));
                            }
                            else
                            {
                                if (dict.Get<int>("Result") == (int)ResourceResult.PapSizeTooSmall)
                                {
                                    progressFactory.IsAutoWindowClose = true;
                                    progressFactory.DialogView.Close();
                                    completed(false);
                                }
                                else if (dict.Get<int>("Result") == (int)ResourceResult.PAPERSIZEINVAL)
                                {
                                    progressFactory.IsAutoWindowClose = true;
                                    progressFactory.DialogView.Close();
                                    completed(false);
                                }
                                else
                                {
                                    progressFactory.DialogView.Close();
                                    completed(false);
                                }
                            }
                        };
                    }
                    StartPrinting(printDict, colorCompleted);
                }
                else
                {
                    progressFactory.IsAutoWindowClose = true;
                    progressFactory.DialogView.Close();
                    completed(false);
                }
            }
        }
        #endregion
        /// <summary>
        /// Builds a new request for one print job with the device, file name, PrintFileType and
        /// tray, and makes it the new starndardInDict, replacing whatever an earlier step left
        /// there.
        /// </summary>
        private PropDict SetPrintProps(string name, uint type)
        {
            PropDict dict = new PropDict();
            dict.Add<uint>(IOT_ID, IotId);
            dict.Add<string>("FileName", name);
            dict.Add<uint>("PrintFileType", type); 
            dict.Add<uint>("TrayId", SelectedPrintTray);
            // Tray 200 also sends the paper type, color, weight, size id, and the width and height
            // strings from TrayMSIProps; other trays send only the tray id.
            if (SelectedPrintTray == 200)
            {
                dict.Add<uint>("PaperTypeId", (uint)TrayMSIProps.Get<COMM_MEDIA_TYPE>("SelectedType"));
                dict.Add<uint>("PaperColorId", (uint)TrayMSIProps.Get<COMM_MEDIA_COLOR>("SelectedColor"));
                dict.Add<uint>("PaperWeight", TrayMSIProps.Get<uint>("WeightValue"));
                dict.Add<uint>("PaperSizeId", (uint)TrayMSIProps.Get<COMM_MEDIA_SIZE>("SelectedSize"));
                dict.Add<string>("PaperSizeX", TrayMSIProps.Get<string>("SizeWidth"));
                dict.Add<string>("PaperSizeY", TrayMSIProps.Get<string>("SizeHeight"));
            }

            starndardInDict = dict;
            return dict;
        }

        /// <summary>
        /// Runs a two-job sequence. firstType is printed at once with FileName, and on success
        /// starndardInDict becomes the secondType request with an empty FileName. When the dialog
        /// then reports OK, a PrintFileType of 1 or 3 starts that second job, and its success
        /// empties starndardInDict, so the following OK reports success. Any failed job reports
        /// false with ERROR.
        /// </summary>
        private void SelectedChartPrint(uint firstType, uint secondType, Action<bool, PROGRESS_RESULT> completed)
        {
            // The dialog is created before the first StartPrinting call because StartPrinting
            // stores the JobId on progressFactory.
            progressFactory = new CalibProgressFactory(IotId, PROGRESS_TYPE.CONFIRM_PRINT, 0, 8);
            progressFactory.SetButtonEnable(false);
            progressFactory.ShowDialog((string progressResult, object prop) =>
            {
                if ((prop != null) && ((PROGRESS_RESULT)prop == PROGRESS_RESULT.OK))
                {
                    progressFactory.SetButtonEnable(false);
                    // PrintFileType is missing once the second job has emptied the dictionary, so
                    // that OK ends the sequence with success.
                    if (starndardInDict.Contains("PrintFileType"))
                    {
                        uint printFileType = starndardInDict.Get<uint>("PrintFileType");
                        if (printFileType == 1 
                            || printFileType == 3)
                        {
                            PropDict standardDict = starndardInDict;
                            Action<bool, PropDict> standardCompleted = null;
                            if (standardCompleted == null)
                            {
                                standardCompleted = (bool starndardResult, PropDict starndardDict) =>
                                {
                                    if (starndardResult)
                                    {
                                        progressFactory.SetButtonEnable(true);
                                        // The dictionary is emptied on both outcomes, so a later
                                        // run starts from a clean state.
                                        starndardInDict = new PropDict();
                                    }
                                    else
                                    {
                                        starndardInDict = new PropDict();
                                        completed(false, PROGRESS_RESULT.ERROR);
                                    }
                                };
                            }
                            StartPrinting(standardDict, standardCompleted);
                        }
                    }
                    else
                    {
                        completed(true, PROGRESS_RESULT.OK);
                    }
                }
                else
                {    
                    // Cancel results report true, so the caller handles a cancel like a finished
                    // print. Any other result shows an error and reports false.
                    if ((prop != null) && ((PROGRESS_RESULT)prop == PROGRESS_RESULT.CANCELOK))
                    {
                        AsyncMessage.ShowInformationMessage(null, "calib_checkPrint_cancelInfo");
                        Logger.Warn("Calib print cancel succeed.");
                        completed(true, PROGRESS_RESULT.CANCELOK);
                    }
                    else if ((prop != null) && ((PROGRESS_RESULT)prop == PROGRESS_RESULT.CANCELNG))
                    {
                        AsyncMessage.ShowErrorMessage(null, "calib_checkPrint_cancelFailed");
                        Logger.Error("Calib print cancel failed.");
                        completed(true, PROGRESS_RESULT.CANCELNG);
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage(null, "calib_checkPrintting_failed");
                        Logger.Error("Calib printting chart failed.");
                        completed(false, PROGRESS_RESULT.ERROR);
                    }
                }
            });

            // Job one: SetPrintProps replaces starndardInDict with the request for firstType.
            StartPrinting(SetPrintProps(FileName, firstType), 
                (bool result, PropDict dict) =>
                {
                    if (result)
                    {
                        progressFactory.SetButtonEnable(true);
                        starndardInDict.Set<string>("FileName", string.Empty);
                        starndardInDict.Set<uint>("PrintFileType", secondType);
                        // The measurement ids returned for types 0 and 2 are added to
                        // starndardInDict so the secondType job carries them.
                        starndardInDict.Add<int>("MesDeviceId", dict.Get<int>("MesDeviceId"));
                        starndardInDict.Add<uint>("ColorModeId", dict.Get<uint>("ColorModeId"));
                        starndardInDict.Add<uint>("CalibModeId", dict.Get<uint>("CalibModeId"));
                        starndardInDict.Add<uint>("CalibAlgoId", dict.Get<uint>("CalibAlgoId"));
                        starndardInDict.Add<uint>("ScreenId", dict.Get<uint>("ScreenId"));
                    }
                    else
                    {
                        Logger.Error("Calib printting chart failed.");
                        completed(false, PROGRESS_RESULT.ERROR);
                    }
                });      
        }

        /// <summary>
        /// Sends one print request through ResourceProxy.ConfirmPrintCalibStart and turns the reply
        /// into callback(bool, PropDict). On success the dictionary holds the measurement ids for
        /// types 0 and 2 and is empty for other types. On failure it holds only a Result code,
        /// passed on after the user has seen a message.
        /// </summary>
        private void StartPrinting(PropDict props, Action< bool, PropDict > callback)
        {
            ResourceProxy.ConfirmPrintCalibStart(
                props,
                (TalviTec.PPSP.PrintService.ResourceResult result, PropDict dict) =>
                {
                    // A reply of OK with a null dict matches none of the specific branches and
                    // reaches the generic error branch.
                    if (result == TalviTec.PPSP.PrintService.ResourceResult.OK &&
                        dict != null)
                    {
                        // The job id is stored on the progress dialog, so progressFactory must be
                        // set before this call.
                        progressFactory.JobId = dict.Get<uint>("JobId");
                        PropDict printProps = new PropDict();
                        // The type is read from the request that was sent, not from the reply.
                        uint printType = props.Get<uint>("PrintFileType");
                        if (printType == 0 
                            || printType == 2)
                        {
                            printProps.Add("MesDeviceId", dict.Get<int>("MesDeviceId"));
                            printProps.Add("ColorModeId", dict.Get<uint>("ColorModeId"));
                            printProps.Add("CalibModeId", dict.Get<uint>("CalibModeId"));
                            printProps.Add("CalibAlgoId", dict.Get<uint>("CalibAlgoId"));
                            printProps.Add("ScreenId", dict.Get<uint>("ScreenId"));
                        }

                        callback(true, printProps);
                    }
                    else if (result == ResourceResult.PapSizeTooSmall)
                    {
                        // Paper too small: the message shows the minimum Width and Height from
                        // Load, and callback runs when the message is dismissed.
                        Logger.Error("Calib print Papsize Too Small.");
                        var printProps = new PropDict();
                        ShowPapSizeTooSmallError((bool ret) =>
                        {
                            printProps.Add("Result", (int)ResourceResult.PapSizeTooSmall);
                            callback(false, printProps);
                        });
                    }
                    else if (result == ResourceResult.PAPERSIZEINVAL)
                    {
                        // Paper too large: the message shows a fixed CEP value converted to the
                        // current unit, then callback receives PAPERSIZEINVAL.
                        Logger.Error("Calib print Papsize too large.");
                        var printProps = new PropDict();
                        AsyncMessage.ShowErrorMessage((object s, AsyncMessageNotifyEventArgs e) =>
                        {
                            printProps.Add("Result", (int)ResourceResult.PAPERSIZEINVAL);
                            callback(false, printProps);
                        }, "calib_maxPaperSizeInval_error", CmsCommonUtils.GetCurrentUnitCepValue(276662), InternationalPreference.Current.CurrentUnit);
                    }
                    else if (result == ResourceResult.PAPERSIZEINVALCHG)
                    {
                        // callback runs only when the user answers OK in this message.
                        Logger.Error("Calib confirm print paper size invalid.");
                        AsyncMessageViewBase.NotifyEventHandler CoPaperSizeInvailNotifyChange = delegate(object sender, AsyncMessageNotifyEventArgs e)
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                // callback receives a dictionary holding only Result here and in
                                // the timeout and generic cases, because callers read Result from
                                // dict on failure.
                                PropDict printProps = new PropDict();
                                printProps.Add("Result", (int)result);
                                callback(false, printProps);
                            }
                        };
                        AsyncMessage.ShowErrorMessage(CoPaperSizeInvailNotifyChange, "calib_notUse_selectOtherTray");
                    }
                    else if (result == ResourceResult.TimeOut)
                    {
                        // On timeout, callback runs whatever button closes the message.
                        Logger.Error("Calib confirm print chart timeout.");

                        AsyncMessageViewBase.NotifyEventHandler coPrintTimeOverNotifyComplete = delegate(object s, AsyncMessageNotifyEventArgs e)
                        {
                            PropDict printProps = new PropDict();
                            printProps.Add("Result", (int)result);
                            callback(false, printProps);
                        };
                        AsyncMessage.ShowErrorMessage(coPrintTimeOverNotifyComplete, "calib_printTimeOut_error");


                    }
                    else
                    {
                        // Any other result, including OK with no dictionary, reports its code
                        // after the user answers OK.
                        Logger.Error("Calib confirm print failed.");

                        AsyncMessageViewBase.NotifyEventHandler CoConfirmErrorNotifyChange = delegate(object sender, AsyncMessageNotifyEventArgs e)
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                PropDict printProps = new PropDict();
                                printProps.Add("Result", (int)result);
                                callback(false, printProps);
                            }
                        };
                        AsyncMessage.ShowErrorMessage(CoConfirmErrorNotifyChange, "calibConfirmPrint_startPrint_error");
                    }
                });
        }


        /// <summary>
        /// Converts Width and Height to the current unit: millimeters, inches or points, with
        /// millimeters for any other unit. It then shows the too-small error and calls
        /// callback(true) when the message closes.
        /// </summary>
        private void ShowPapSizeTooSmallError(Action<bool> callback)
        {
            string width = string.Empty;
            string height = string.Empty;
            // The current unit is compared against the localized combo strings.
            if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_mm)
            {
                width = InternationalPreference.Current.ConvertCepToMm((int)this.Width, 2);
                height = InternationalPreference.Current.ConvertCepToMm((int)this.Height, 2);
            }
            else if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_inch)
            {
                width = InternationalPreference.Current.ConvertCepToInch((int)this.Width, 2);
                height = InternationalPreference.Current.ConvertCepToInch((int)this.Height, 2);
            }
            else if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_pt)
            {
                width = InternationalPreference.Current.ConvertCepToPt((int)this.Width, 2);
                height = InternationalPreference.Current.ConvertCepToPt((int)this.Height, 2);
            }
            else
            {
                width = InternationalPreference.Current.ConvertCepToMm((int)this.Width, 2);
                height = InternationalPreference.Current.ConvertCepToMm((int)this.Height, 2);
            }
            AsyncMessage.ShowErrorMessage((object sender, AsyncMessageNotifyEventArgs e) =>
            {
                callback(true);
            }, "calib_prtPapsizeTooSmall_error",
            width, InternationalPreference.Current.CurrentUnit, height);
        }

        /// <summary>
        /// Returns the stock name of trayId on this device, or the no-stock text when the tray is
        /// missing or has an empty StockName. The device loop has no break, so the last device with
        /// a matching id supplies the trays; if no device matches, a new list for IotId is
        /// searched.
        /// </summary>
        private string GetStockName(uint trayId)
        {
            FeederTrayListModel tempTrayList = new FeederTrayListModel(this.IotId);
            foreach (DeviceInfo device in DeviceInfo.Items)            
            {
                if (device.Id == this.IotId)
                {
                    tempTrayList = device.FeederTrays;
                }
            }

            foreach (FeederTrayItemModel tray in tempTrayList)
            {
                if (tray.Number == trayId)
                {
                    if (tray.StockName.Length == 0)
                    {
                        return ApplicationStrings.calib_assign_no_stock;
                    }
                    else
                    {
                        return tray.StockName;
                    }
                }
            }
            return ApplicationStrings.calib_assign_no_stock;
        }
    }
}
