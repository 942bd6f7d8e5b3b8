using System;
using System.Windows;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;
using System.Linq;
using System.Windows.Controls;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;


namespace TalviTec.PPSP.ResourceManager.Printer.ViewModels
{
    /// <summary>
    /// Supplies image keys and margins for the printer configuration picture; every key is a string
    /// the view maps to an image, and "Invisible" hides that position.
    /// </summary>
    public class TrayPartsPhinVM : NotificationObject, ITrayPartsVM
    {
        #region Private
        private bool _isExistA1 = false;
        private bool _isExistA2 = false;
        private bool _isExistMSI = false;
        private bool _isExistInterposer = false;
        private bool _isExistOct = false;
        private bool _isExistIFM = false;
        private bool _isExistHcs1 = false;
        private bool _isExistHcs2 = false;
        private bool _isExistDFin = false;
        private bool _isExistNewDFin = false;
        private bool _isExistSparta = false;
        private bool _isExistPFIM = false;
        private bool _isExistInterposer2 = false;
        private bool _isExistFolder = false;
        private bool _isExistBooklet = false;
        private bool _isExistTrimmer = false;
        private bool _isExistCDM = false;
        private bool _isExistTCBM = false;
        private bool _isExistCZFolder = false;
        /// <summary>
        /// Set only through NotifyStatus; until then it holds the enum's default value, so every
        /// tray selector falls to its "0" branch unless that default matches a case.
        /// </summary>
        private CommonInfoEnum.COMM_TRAY _selectedTrayNo;
        #endregion

        #region Device image property
        public string HcfA2TraySelect
        {
            get
            {
                if (!_isExistA2)
                {
                    return "Invisible";
                }
                // The "M" prefix goes on the A2 image when both A2 and the device flagged by
                // _isExistMSI are present, so the key becomes e.g. "M5" for Hcf_2nd or "M0" when
                // no A2 tray is chosen.
                string a2Tray = (_isExistMSI && _isExistA2) ? "M" : "";
                switch (_selectedTrayNo)
                {
                    case CommonInfoEnum.COMM_TRAY.Hcf_2nd://5
                        a2Tray += ((int)CommonInfoEnum.COMM_TRAY.Hcf_2nd).ToString();
                        break;
                    case CommonInfoEnum.COMM_TRAY.FuserSheet://11
                        a2Tray += ((int)CommonInfoEnum.COMM_TRAY.FuserSheet).ToString();
                        break;
                    case CommonInfoEnum.COMM_TRAY.EjectSheet://12
                        a2Tray += ((int)CommonInfoEnum.COMM_TRAY.EjectSheet).ToString();
                        break;
                    default:
                        a2Tray += "0";
                        break;
                }
                return a2Tray;
            }
        }

        public string HcfA1TraySelect
        {
            get
            {
                if (!_isExistA1)
                {
                    return "Invisible";
                }
                // A1 carries the "M" prefix only when A2 is absent; with A2 present the prefix
                // moves to the A2 image, so only one of the two ever shows it.
                string a1Tray = (_isExistMSI && !_isExistA2) ? "M" : "";
                switch (_selectedTrayNo)
                {
                    case CommonInfoEnum.COMM_TRAY.Hcf_2nd://5
                        // When A2 exists, Hcf_2nd is drawn on the A2 image, so A1 shows its
                        // unselected "0" state instead.
                        if (!_isExistA2)
                        {
                            a1Tray += ((int)CommonInfoEnum.COMM_TRAY.Hcf_2nd).ToString();
                        }
                        else
                        {
                            a1Tray += "0";
                        }
                        break;
                    case CommonInfoEnum.COMM_TRAY.TRAY_INTERPOSER:
                        a1Tray += ((int)CommonInfoEnum.COMM_TRAY.TRAY_INTERPOSER).ToString();
                        break;
                    case CommonInfoEnum.COMM_TRAY.TRAY_INTERPOSER_2:
                        a1Tray += ((int)CommonInfoEnum.COMM_TRAY.TRAY_INTERPOSER_2).ToString();
                        break;
                    default:
                        a1Tray += "0";
                        break;
                }
                return a1Tray;
            }
        }

        /// <summary>
        /// Only trays 1 to 3 get a highlighted key ("1", "2", "3"); any other selection draws the
        /// base unit as "0".
        /// </summary>
        public string IotTraySelect
        {
            get
            {
                string sheetsSink;

                switch (_selectedTrayNo)
                {
                    case CommonInfoEnum.COMM_TRAY.TRAY_1://1
                        sheetsSink = ((int)CommonInfoEnum.COMM_TRAY.TRAY_1).ToString();
                        break;
                    case CommonInfoEnum.COMM_TRAY.TRAY_2://2
                        sheetsSink = ((int)CommonInfoEnum.COMM_TRAY.TRAY_2).ToString();
                        break;
                    case CommonInfoEnum.COMM_TRAY.TRAY_3://3
                        sheetsSink = ((int)CommonInfoEnum.COMM_TRAY.TRAY_3).ToString();
                        break;
                    default:
                        sheetsSink = "0";
                        break;
                }
                return sheetsSink;
            }
        }

        /// <summary>
        /// Checks run in a fixed order and later ones overwrite earlier ones, so with several
        /// present CDM wins over IFM, and IFM over Oct.
        /// </summary>
        public string PostDevice1
        {
            get
            {
                string imageType = "Invisible";
                if (_isExistOct)
                {
                    imageType = ((int)DeviceInfo.DynamicDevice.Oct).ToString();
                }
                if (_isExistIFM)
                {
                    imageType = ((int)DeviceInfo.DynamicDevice.Post).ToString();
                }
                if (_isExistCDM)
                {
                    imageType = ((int)DeviceInfo.DynamicDevice.CDM).ToString();
                }

                return imageType;
            }
        }

        public string PostDevice2
        {
            get
            {
                string imageType;

                // Hidden whenever a D finisher is installed, even if Interposer2 is present.
                if (_isExistInterposer2 && !_isExistDFin)
                {
                    if (_selectedTrayNo == CommonInfoEnum.COMM_TRAY.TRAY_9)
                    {
                        // The suffix is Tray_9th's number minus 8, giving a key of the form
                        // "<Interposer2>_<n>", where n is Tray_9th's value minus 8; other trays
                        // give "<Interposer2>_0".
                        imageType = ((int)DeviceInfo.DynamicDevice.Interposer2).ToString() + "_" + ((int)(CommonInfoEnum.COMM_TRAY.TRAY_9) - 8).ToString();
                    }
                    else
                    {
                        imageType = ((int)DeviceInfo.DynamicDevice.Interposer2).ToString() + "_0";
                    }
                }
                else
                {
                    imageType = "Invisible";
                }

                return imageType;
            }
        }

        public string PostDevice2_0
        {
            get
            {
                string imageType;

                if (_isExistSparta)
                {
                    imageType = ((int)DeviceInfo.DynamicDevice.OptionalPaperPath).ToString();
                }
                else
                {
                    imageType = "Invisible";
                }

                return imageType;
            }
        }

        /// <summary>
        /// Interposer2 images overlap the next position, so devices drawn after it shift left; -30
        /// closes the gap directly and -5 applies when the Sparta image sits between them.
        /// </summary>
        public Thickness Margin_PD2_0
        {
            get
            {
                var margin = new Thickness(0, 0, 0, 0);
                if (_isExistInterposer2)
                {
                    margin.Left = -30;
                }
                return margin;
            }
        }

        public string PostDevice2_1
        {
            get
            {
                string imageType;

                if (_isExistHcs1)
                {
                    imageType = ((int)DeviceInfo.DynamicDevice.HighCapacityStacker).ToString();
                }
                else
                {
                    imageType = "Invisible";
                }

                return imageType;
            }
        }

        public Thickness Margin_PD2_1
        {
            get
            {
                var margin = new Thickness(0, 0, 0, 0);
                if (_isExistInterposer2 && !_isExistSparta)
                {
                    margin.Left = -30;
                }
                else if (_isExistInterposer2 && _isExistSparta)
                {
                    margin.Left = -5;
                }
                return margin;
            }
        }

        public string PostDevice2_2
        {
            get
            {
                string imageType;

                if (_isExistHcs2)
                {
                    imageType = ((int)DeviceInfo.DynamicDevice.HighCapacityStacker2).ToString();
                }
                else
                {
                    imageType = "Invisible";
                }

                return imageType;
            }
        }
 
        /// <summary>
        /// Key is built as DFinisher, then Folder and Booklet branch numbers if present, then
        /// Tray_9th's number when that tray is selected, joined by "_".
        /// </summary>
        public string PostDevice3
        {
            get
            {
                string imageType = "Invisible";

                if (_isExistDFin)
                {
                    if (_isExistFolder == false && _isExistBooklet == false)
                    {
                        if (_selectedTrayNo == CommonInfoEnum.COMM_TRAY.TRAY_9)
                        {
                            imageType = ((int)DeviceInfo.DynamicDevice.DFinisher).ToString() + "_" + ((int)CommonInfoEnum.COMM_TRAY.TRAY_9).ToString();
                        }
                        else
                        {
                            imageType = ((int)DeviceInfo.DynamicDevice.DFinisher).ToString();
                        }
                    }
                    else if (_isExistFolder == true && _isExistBooklet == false)
                    {
                        if (_selectedTrayNo == CommonInfoEnum.COMM_TRAY.TRAY_9)
                        {
                            imageType = ((int)DeviceInfo.DynamicDevice.DFinisher).ToString() + "_" + ((int)DeviceInfo.Branch.Folder).ToString() + "_" + ((int)CommonInfoEnum.COMM_TRAY.TRAY_9).ToString();
                        }
                        else
                        {
                            imageType = ((int)DeviceInfo.DynamicDevice.DFinisher).ToString() + "_" + ((int)DeviceInfo.Branch.Folder).ToString();
                        }
                    }
                    else if (_isExistFolder == false && _isExistBooklet == true)
                    {
                        if (_selectedTrayNo == CommonInfoEnum.COMM_TRAY.TRAY_9)
                        {
                            imageType = ((int)DeviceInfo.DynamicDevice.DFinisher).ToString() + "_" + ((int)DeviceInfo.Branch.Booklet).ToString() + "_" + ((int)CommonInfoEnum.COMM_TRAY.TRAY_9).ToString();
                        }
                        else
                        {
                            imageType = ((int)DeviceInfo.DynamicDevice.DFinisher).ToString() + "_" + ((int)DeviceInfo.Branch.Booklet).ToString();
                        }
                    }
                    else if (_isExistFolder == true && _isExistBooklet == true)
                    {
                        if (_selectedTrayNo == CommonInfoEnum.COMM_TRAY.TRAY_9)
                        {
                            imageType = ((int)DeviceInfo.DynamicDevice.DFinisher).ToString() + "_" + ((int)DeviceInfo.Branch.Folder).ToString() + "_" + ((int)DeviceInfo.Branch.Booklet).ToString() + "_" + ((int)CommonInfoEnum.COMM_TRAY.TRAY_9).ToString();
                        }
                        else
                        {
                            imageType = ((int)DeviceInfo.DynamicDevice.DFinisher).ToString() + "_" + ((int)DeviceInfo.Branch.Folder).ToString() + "_" + ((int)DeviceInfo.Branch.Booklet).ToString();
                        }
                                                
                    }
                }

                return imageType;
            }
        }

        public string PostDevice3_1
        {
            get
            {
                string imageType = "Invisible";
                if (_isExistTCBM)
                {
                    imageType = ((int)DeviceInfo.DynamicDevice.TCBM).ToString();
                }

                return imageType;
            }
        }

        /// <summary>
        /// Only applies while no HCS1 is shown; once HCS1 sits between Interposer2 and this
        /// position, no offset is needed.
        /// </summary>
        public Thickness Margin_PD3_1
        {
            get
            {
                var margin = new Thickness(0, 0, 0, 0);
                if (_isExistInterposer2 && !_isExistSparta && !_isExistHcs1)
                {
                    margin.Left = -30;
                }
                else if (_isExistInterposer2 && _isExistSparta && !_isExistHcs1)
                {
                    margin.Left = -5;
                }
                return margin;
            }
        }

        public string PostDevice3_2
        {
            get
            {
                string imageType = "Invisible";
                if (_isExistCZFolder)
                {
                    imageType = ((int)DeviceInfo.DynamicDevice.FinisherBranch).ToString();
                }

                return imageType;
            }
        }

        public Thickness Margin_PD3_2
        {
            get
            {
                var margin = new Thickness(0, 0, 0, 0);
                // The second branch only differs from the first by Sparta being present, so it
                // yields -5 exactly when Interposer2 and Sparta exist with no HCS1 or TCBM.
                if (_isExistInterposer2 && !_isExistSparta && !_isExistHcs1 && !_isExistTCBM)
                {
                    margin.Left = -30;
                }
                else if (_isExistInterposer2 && !_isExistHcs1 && !_isExistTCBM)
                {
                    margin.Left = -5;
                }
                return margin;
            }
        }

        public string PostDevice3_3
        {
            get
            {
                string imageType = "Invisible";
                if (_isExistNewDFin)
                {
                    // PFIM takes priority: with PFIM present the plain New D finisher image is
                    // used even if a booklet is installed.
                    if (_isExistBooklet == false || _isExistPFIM)
                    {
                        imageType = ((int)DeviceInfo.DynamicDevice.NewDFinisher).ToString();
                    }
                    else if (_isExistBooklet == true)
                    {
                        imageType = ((int)DeviceInfo.DynamicDevice.NewDFinisher).ToString() + "_" + ((int)DeviceInfo.Branch.Booklet).ToString();
                    }
                }

                return imageType;
            }
        }

        public Thickness Margin_PD3_3
        {
            get
            {
                var margin = new Thickness(0, 0, 0, 0);
                // -15 covers the case where only the CZ folder image sits between Interposer2 and
                // this position; the -5 branch cannot match when the CZ folder exists.
                if (_isExistInterposer2 && !_isExistSparta && !_isExistHcs1 && !_isExistTCBM && !_isExistCZFolder)
                {
                    margin.Left = -30;
                }
                else if (_isExistInterposer2 && !_isExistSparta && !_isExistHcs1 && !_isExistTCBM && _isExistCZFolder)
                {
                    margin.Left = -15;
                }
                else if (_isExistInterposer2 && !_isExistHcs1 && !_isExistTCBM && !_isExistCZFolder)
                {
                    margin.Left = -5;
                }
                return margin;
            }
        }

        public string PostDevice4
        {
            get
            {
                string imageType = "Invisible";
                if (_isExistTrimmer)
                {
                    imageType = ((int)DeviceInfo.DynamicDevice.Trimmer).ToString();
                }

                return imageType;
            }
        }

        /// <summary>
        /// The trimmer offset depends on which finisher precedes it; D finisher wins if both flags
        /// are set.
        /// </summary>
        public Thickness Margin_PD4
        {
            get
            {
                var margin = new Thickness(0, 0, 0, 0);
                if (_isExistDFin)
                {
                    margin.Left = -11;
                }
                else if (_isExistNewDFin)
                {
                    margin.Left = -17;
                }
                return margin;
            }
        }

        public string PostDevice4_1
        {
            get
            {
                string imageType = "Invisible";
                if (_isExistPFIM)
                {
                    imageType = ((int)DeviceInfo.DynamicDevice.PFIM).ToString();
                }

                return imageType;
            }
        }

        #endregion

        #region Initialize
        private uint _iotId = 1;
        /// <summary>
        /// Initial flags come from the first printer's cached feeder trays; the full device
        /// bitmasks are read only after a "PrinterInfo" event.
        /// </summary>
        public TrayPartsPhinVM()
        {
            var feederTrayList = DeviceInfo.Items[0].FeederTrays;
            foreach (FeederTrayItemModel feederTray in feederTrayList)
            {
                if (feederTray.SourceType == CommonInfoEnum.COMM_TRAY.TRAY_INTERPOSER)
                {
                    _isExistA1 = true;
                }
                if (feederTray.SourceType == CommonInfoEnum.COMM_TRAY.FuserSheet)
                {
                    _isExistA2 = true;
                }
                if (feederTray.SourceType == CommonInfoEnum.COMM_TRAY.Hcf_2nd)
                {
                    _isExistMSI = true;
                }
                if (feederTray.SourceType == CommonInfoEnum.COMM_TRAY.TRAY_9)
                {
                    // _isExistDFin is still false here because the constructor never sets it, so
                    // Tray_9th always marks Interposer2 at start-up.
                    if (_isExistDFin)
                    {
                        _isExistInterposer = true;
                    }
                    else
                    {
                        _isExistInterposer2 = true;
                    }
                }
            }

            ServiceLocator.Event.AddEventHandler("PrinterInfo", TrayListRefreshHandler);
        }

        /// <summary>
        /// Refreshes device bitmasks first, then reloads the tray list; the two steps are nested so
        /// the tray check sees the updated _isExistDFin.
        /// </summary>
        public void TrayListRefreshHandler(ServerEventArgs e)
        {
            bool bResult = false;  

            var bladeTrayList = DeviceInfo.Items[0].FeederTrays;
            GetPrePostDeviceList(result1 =>
            {
                bladeTrayList.LoadAsync(result =>
                {
                    if (result)
                    {
                        foreach (FeederTrayItemModel feederTray in bladeTrayList)
                        {
                            if (feederTray.SourceType == CommonInfoEnum.COMM_TRAY.TRAY_9)
                            {
                                bResult = true; 
                            }
                        }

                        if (_isExistDFin)
                        {
                            _isExistInterposer = bResult;
                        }
                        else
                        {
                            // Without a D finisher Interposer2 follows whether Tray_9th was found.
                            _isExistInterposer2 = bResult;
                        }
                        // PostDevice3 and the keys that read Interposer2 are re-raised here;
                        // other bindings rely on the notifications already sent by
                        // GetPrePostDeviceList.
                        OnPropertyChanged("PostDevice3");
                        OnPropertyChanged("PostDevice2");
                        OnPropertyChanged("Margin_PD2_0");
                        OnPropertyChanged("Margin_PD2_1");
                        OnPropertyChanged("Margin_PD3_1");
                        OnPropertyChanged("Margin_PD3_2");
                        OnPropertyChanged("Margin_PD3_3");
                    }
                });
            });
        }

        /// <summary>
        /// On a non-zero result or missing properties all flags keep their previous values and no
        /// change notification is sent, but completed(true) still runs.
        /// </summary>
        public void GetPrePostDeviceList(Action<bool> completed)
        {
            ServiceLocator.Printer.GetPrePostDeviceList(_iotId, (props, result) =>
            {
                if (result == 0 && props != null && props.item != null)
                {
                    //preDevの取得
                    uint preDev = props.Get<uint>("preDev");
                    _isExistA1 = ((preDev & (int)DeviceInfo.PreDeviceEnum.Hcf) != 0);
                    _isExistA2 = ((preDev & (int)DeviceInfo.PreDeviceEnum.HcfSecond) != 0);

                    //postDevの取得
                    uint postDev = props.Get<uint>("postDev");
                    _isExistOct = ((postDev & (int)DeviceInfo.PostDeviceEnum.Oct) != 0);
                    _isExistIFM = ((postDev & (int)DeviceInfo.PostDeviceEnum.Post) != 0);
                    _isExistHcs1 = ((postDev & (int)DeviceInfo.PostDeviceEnum.HighCapacityStacker) != 0);
                    _isExistHcs2 = ((postDev & (int)DeviceInfo.PostDeviceEnum.HighCapacityStacker2) != 0);
                    _isExistDFin = ((postDev & (int)DeviceInfo.PostDeviceEnum.DFinisher) != 0);
                    _isExistNewDFin = ((postDev & (int)DeviceInfo.PostDeviceEnum.NewDFinisher) != 0);
                    _isExistSparta = ((postDev & (int)DeviceInfo.PostDeviceEnum.OptionalPaperPath) != 0);
                    _isExistPFIM = ((postDev & (int)DeviceInfo.PostDeviceEnum.PFIM) != 0);
                    _isExistCDM = ((postDev & (int)DeviceInfo.PostDeviceEnum.CDM) != 0);
                    _isExistTCBM = ((postDev & (int)DeviceInfo.PostDeviceEnum.TCBM) != 0);
                    _isExistCZFolder = ((postDev & (int)DeviceInfo.PostDeviceEnum.FinisherBranch) != 0);
                    
                    //outputOptBitsの取得
                    uint outputOptBits = props.Get<uint>("outputOpt");
                    _isExistInterposer = ((outputOptBits & (int)DeviceInfo.OutputOptionEnum.Interposer) != 0);
                    // Interposer2 is read from the postDev mask, not outputOpt, using a literal
                    // bit since it has no named member here.
                    _isExistInterposer2 = ((postDev & 0x1000/*Interposer2*/) != 0);
                    _isExistFolder = ((outputOptBits & (int)DeviceInfo.OutputOptionEnum.Folder) != 0);
                    _isExistBooklet = ((outputOptBits & (int)DeviceInfo.OutputOptionEnum.Booklet) != 0);
                    _isExistTrimmer = ((outputOptBits & (int)DeviceInfo.OutputOptionEnum.Trimmer) != 0);

                    OnPropertyChanged("IotTraySelect");
                    OnPropertyChanged("HcfA1TraySelect");
                    OnPropertyChanged("HcfA2TraySelect");
                    OnPropertyChanged("PostDevice1");
                    OnPropertyChanged("PostDevice2");
                    OnPropertyChanged("PostDevice2_0");
                    OnPropertyChanged("Margin_PD2_0");
                    OnPropertyChanged("PostDevice2_1");
                    OnPropertyChanged("Margin_PD2_1");
                    OnPropertyChanged("PostDevice2_2");
                    OnPropertyChanged("PostDevice3");
                    OnPropertyChanged("PostDevice3_1");
                    OnPropertyChanged("Margin_PD3_1");
                    OnPropertyChanged("PostDevice3_2");
                    OnPropertyChanged("Margin_PD3_2");
                    OnPropertyChanged("PostDevice3_3");
                    OnPropertyChanged("Margin_PD3_3");
                    OnPropertyChanged("PostDevice4");
                    OnPropertyChanged("Margin_PD4");
                    OnPropertyChanged("PostDevice4_1");
                }
                completed(true);
            });
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Re-raises every image key that depends on the selected tray; margins that depend only on
        /// installed devices are left out except those listed.
        /// </summary>
        public void NotifyStatus(CommonInfoEnum.COMM_TRAY selectedTray)
        {
            _selectedTrayNo = selectedTray;
            OnPropertyChanged("IotTraySelect");
            OnPropertyChanged("HcfA1TraySelect");
            OnPropertyChanged("HcfA2TraySelect");
            OnPropertyChanged("PostDevice1");
            OnPropertyChanged("PostDevice2");
            OnPropertyChanged("PostDevice2_0");
            OnPropertyChanged("PostDevice2_1");
            OnPropertyChanged("PostDevice2_2");
            OnPropertyChanged("PostDevice3");
            OnPropertyChanged("PostDevice3_1");
            OnPropertyChanged("Margin_PD3_1");
            OnPropertyChanged("PostDevice3_2");
            OnPropertyChanged("Margin_PD3_2");
            OnPropertyChanged("PostDevice3_3");
            OnPropertyChanged("Margin_PD3_3");
            OnPropertyChanged("PostDevice4");
            OnPropertyChanged("Margin_PD4");
            OnPropertyChanged("PostDevice4_1");
        }
        #endregion

        /// <summary>
        /// true: Interposer Exsist
        /// </summary>
        private bool _isExistInterPoser = false;

        /// <summary>
        /// Returned by the image getters when a device is absent; PostDevice1, PostDevice3 and
        /// PostDevice4 start from this value.
        /// </summary>
        string Invisible = "Invisible";
    }
}
