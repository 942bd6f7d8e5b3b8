/*
 * Turns the printer's pre- and post-processing options into strings and margins for a tray-parts
 * display. Presence flags start from the first device's feeder tray list in the constructor. They
 * are then refreshed from the bit masks returned by GetPrePostDeviceList, and the selected tray
 * arrives through NotifyStatus. Every public getter rebuilds its value from those flags on each
 * read and stores nothing. When a "PrinterInfo" event fires, TrayListRefreshHandler re-reads the
 * masks, reloads the feeder trays to recompute interposer presence, and raises property-change
 * notifications so bound views read the getters again.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using System;
using System.Windows;
using CommonInfoEnum = TalviTec.PPSP.Services.CommonInfoEnum;

namespace TalviTec.PPSP.ResourceManager.Printer.ViewModels
{
    public class TrayPartsMattVM:NotificationObject, ITrayPartsVM
    {
        #region [FieldDefine]
        /// <summary>
        /// Presence flags read by the getters. The constructor sets some from the feeder list, and
        /// GetPrePostDeviceList overwrites most of them from the device masks, so their values
        /// reflect whichever ran last.
        /// </summary>
        private bool _isExistA1 = false;
        private bool _isExistA2 = false;
        private bool _isExistInterposer = false;
        private bool _isExistHCF20 = false;
        private bool _isExistHCF31 = false;
        private bool _isExistHCF35 = false;
        private bool _isExistOct = false;
        private bool _isExistCHFin = false;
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
        private bool _isExistRPM = false;
        private bool _isExistTCBM = false;
        private bool _isExistCZFolder = false;
        /// <summary>
        /// Backing field for HCF_Position. GetPrePostDeviceList writes it directly and raises the
        /// notification itself, without going through the setter.
        /// </summary>
        private int _HCF_Position;

        /// <summary>
        /// Device id passed to every GetPrePostDeviceList service call; nothing in this class
        /// changes it.
        /// </summary>
        private uint _iotId = 1;
        #endregion

        #region [PropertyDefine]
        /// <summary>
        /// Stays at the enum's default value until NotifyStatus first assigns it, so tray-dependent
        /// getters read that default before any selection.
        /// </summary>
        private CommonInfoEnum.COMM_TRAY _selectedTrayNo;
        /// <summary>
        /// Returns "Invisible" when no A2 unit is present. Otherwise it returns "M" plus the
        /// numeric value of tray 5, 11 or 12 when one of those is selected, and "M0" for any other
        /// tray.
        /// </summary>
        public string HcfA2TraySelect
        {
            get
            {
                if (!_isExistA2)
                {
                    return "Invisible";
                }
                string str = _isExistA2 ? "M" : "";
                switch (_selectedTrayNo)
                {
                    case CommonInfoEnum.COMM_TRAY.TRAY_5: str += ((int)CommonInfoEnum.COMM_TRAY.TRAY_5).ToString(); break;
                    case CommonInfoEnum.COMM_TRAY.TRAY_11: str += ((int)CommonInfoEnum.COMM_TRAY.TRAY_11).ToString(); break;
                    case CommonInfoEnum.COMM_TRAY.TRAY_12: str += ((int)CommonInfoEnum.COMM_TRAY.TRAY_12).ToString(); break;
                    default: str += "0"; break;
                }
                return str;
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
                // The prefix assignments run in order and later ones win. HCF35 without A2 beats
                // HCF31, which beats HCF20. With HCF35 and A2 both present, the prefix falls back
                // to HCF31's, HCF20's or empty.
                string str = _isExistHCF20 ? "HCF20_" : "";
                str = _isExistHCF31 ? "HCF31_" : str;
                str = (_isExistHCF35 && !_isExistA2) ? "HCF35_" : str;
                switch (_selectedTrayNo)
                {
                    // Tray 5 maps to "0" whenever HCF20 or A2 is present and keeps its own number
                    // only otherwise. For example, HCF31 alone with tray 5 selected gives "HCF31_"
                    // plus tray 5's value.
                    case CommonInfoEnum.COMM_TRAY.TRAY_5:
                        if (_isExistHCF20)
                        {
                            str += "0";
                        }
                        else if (_isExistA2)
                        {
                            str += "0";
                        }
                        else
                        {
                            str += ((int)CommonInfoEnum.COMM_TRAY.TRAY_5).ToString();
                        }
                        break;
                    case CommonInfoEnum.COMM_TRAY.TRAY_6: str += ((int)CommonInfoEnum.COMM_TRAY.TRAY_6).ToString(); break;
                    case CommonInfoEnum.COMM_TRAY.TRAY_7: str += ((int)CommonInfoEnum.COMM_TRAY.TRAY_7).ToString(); break;
                    case CommonInfoEnum.COMM_TRAY.TRAY_8: str += ((int)CommonInfoEnum.COMM_TRAY.TRAY_8).ToString(); break;
                    default: str += "0"; break;
                }
                return str;
            }
        }

        /// <summary>
        /// Always returns a value, never "Invisible"; it is the prefix plus the selected tray
        /// number, or "0" for trays outside 1, 2, 3 and 5.
        /// </summary>
        public string IotTraySelect
        {
            get
            {
                // After these three lines the prefix is "B_" when HCF31 or HCF35 is present and
                // HCF20 is absent, and "A_" in every other case.
                string str = _isExistA1 ? "B_" : "A_";
                str = (_isExistHCF31 || _isExistHCF35) ? "B_" : "A_";
                str = _isExistHCF20 ? "A_" : str;
                string tmp;
                switch (_selectedTrayNo)
                {
                    case CommonInfoEnum.COMM_TRAY.TRAY_1: tmp = str + ((int)CommonInfoEnum.COMM_TRAY.TRAY_1).ToString(); break;
                    case CommonInfoEnum.COMM_TRAY.TRAY_2: tmp = str + ((int)CommonInfoEnum.COMM_TRAY.TRAY_2).ToString(); break;
                    case CommonInfoEnum.COMM_TRAY.TRAY_3: tmp = str + ((int)CommonInfoEnum.COMM_TRAY.TRAY_3).ToString(); break;
                    case CommonInfoEnum.COMM_TRAY.TRAY_5:
                        // Tray 5 appears under this prefix only when neither HCF31 nor HCF35 is
                        // present, mirroring HcfA1TraySelect, which shows tray 5 when HCF35 is
                        // present.
                        if (_isExistHCF31 || _isExistHCF35)
                        {
                            tmp = str + "0"; break;
                        }
                        else
                        {
                            tmp = str + ((int)CommonInfoEnum.COMM_TRAY.TRAY_5).ToString(); break;
                        }

                    default: tmp = str + "0"; break;
                }
                return tmp;
            }
        }

        public int HCF_Position
        {
            get
            {
                return _HCF_Position;
            }
            set
            {
                // Raises the change only when the value actually differs, so setting the same
                // position twice notifies once.
                if (_HCF_Position != value)
                {
                    _HCF_Position = value;
                    this.OnPropertyChanged("HCF_Position");
                }
            }
        }

        /// <summary>
        /// Each later check overwrites the earlier ones, so precedence runs RPM, CDM, IFM, CHFin,
        /// then Oct. For example, Oct with CHFin and a folder yields "64_2", but adding RPM turns
        /// it into "2048".
        /// </summary>
        public string PostDevice1
        {
            get
            {
                string str_value = "Invisible";
                if (_isExistOct)
                {
                    str_value = ((int)2).ToString();
                }
                if (_isExistCHFin)
                {
                    // The four folder/booklet branches cover every combination. "_2" marks the
                    // folder and "_4" the booklet, the same values as their outputOpt masks 0x2
                    // and 0x4.
                    if (!_isExistFolder && !_isExistBooklet)
                    {
                        str_value = ((int)64).ToString();
                    }
                    else if (_isExistFolder && !_isExistBooklet)
                    {
                        str_value = ((int)64).ToString() + "_" + ((int)2).ToString();
                    }
                    else if (!_isExistFolder && _isExistBooklet)
                    {
                        str_value = ((int)64).ToString() + "_" + ((int)4).ToString();
                    }
                    else if (_isExistFolder && _isExistBooklet)
                    {
                        str_value = ((int)64).ToString() + "_" + ((int)2).ToString() + "_" + ((int)4).ToString();
                    }
                }

                if (_isExistIFM)
                {
                    str_value = ((int)4).ToString();
                }

                if (_isExistCDM)
                {
                    str_value = ((int)1024).ToString();
                }
                if (_isExistRPM)
                {
                    str_value = ((int)2048).ToString();
                }
                return str_value;
            }
        }

        public string PostDevice2
        {
            get
            {
                string str_value = "Invisible";
                // The result is 4096 (the postDev mask 0x1000 that sets this flag) plus "_1" when
                // tray 9 is selected, otherwise "_0". It is shown only without DFin, since DFin
                // takes that place in PostDevice3.
                if (_isExistInterposer2 && !_isExistDFin)
                {
                    if (_selectedTrayNo == CommonInfoEnum.COMM_TRAY.TRAY_9)
                    {
                        str_value = ((int)4096).ToString() + "_1";
                    }
                    else
                    {
                        str_value = ((int)4096).ToString() + "_0";
                    }
                }
                else
                {
                    str_value = "Invisible";
                }
                return str_value;
            }
        }

        public string PostDevice2_0
        {
            get
            {
                string str_value = "Invisible";
                if (_isExistSparta)
                {
                    str_value = ((int)256).ToString();
                }
                else
                {
                    str_value = "Invisible";
                }
                return str_value;
            }
        }

        /// <summary>
        /// Moves the element left by 30 whenever the second interposer is present; otherwise the
        /// margin is zero.
        /// </summary>
        public Thickness Margin_PD2_0
        {
            get
            {
                Thickness str_value = new Thickness(0, 0, 0, 0);
                if (_isExistInterposer2)
                {
                    str_value.Left = -30;
                }
                return str_value;
            }
        }

        public string PostDevice2_1
        {
            get
            {
                string str_value = "Invisible";
                if (_isExistHcs1)
                {
                    str_value = ((int)16).ToString();
                }
                else
                {
                    str_value = "Invisible";
                }
                return str_value;
            }
        }

        /// <summary>
        /// The shift depends on what sits before this element. It is -30 with Interposer2 alone and
        /// -5 when Sparta also precedes it.
        /// </summary>
        public Thickness Margin_PD2_1
        {
            get
            {
                Thickness str_value = new Thickness(0, 0, 0, 0);
                if (_isExistInterposer2 && !_isExistSparta)
                {
                    str_value.Left = -30;
                }
                else if (_isExistInterposer2 && _isExistSparta)
                {
                    str_value.Left = -5;
                }
                return str_value;
            }
        }

        public string PostDevice2_2
        {
            get
            {
                string str_value = "Invisible";
                if (_isExistHcs2)
                {
                    str_value = ((int)32).ToString();
                }
                else
                {
                    str_value = "Invisible";
                }
                return str_value;
            }
        }

        /// <summary>
        /// With DFin present, the value is "1" plus "_2" for a folder and "_4" for a booklet, with
        /// "s" appended when tray 9 is selected. For example, folder, booklet and tray 9 give
        /// "1_2_4s". Without DFin it stays "Invisible".
        /// </summary>
        public string PostDevice3
        {
            get
            {
                string str_value = "Invisible";
                if (_isExistDFin)
                {
                    if (!_isExistFolder && !_isExistBooklet)
                    {
                        if (_selectedTrayNo == CommonInfoEnum.COMM_TRAY.TRAY_9)
                        {
                            str_value = ((int)1).ToString() + "s";
                        }
                        else
                        {
                            str_value = ((int)1).ToString();
                        }
                    }
                    else if (_isExistFolder && !_isExistBooklet)
                    {
                        if (_selectedTrayNo == CommonInfoEnum.COMM_TRAY.TRAY_9)
                        {
                            str_value = ((int)1).ToString() + "_" + ((int)2).ToString() + "s";
                        }
                        else
                        {
                            str_value = ((int)1).ToString() + "_" + ((int)2).ToString();
                        }
                    }
                    else if (!_isExistFolder && _isExistBooklet)
                    {
                        if (_selectedTrayNo == CommonInfoEnum.COMM_TRAY.TRAY_9)
                        {
                            str_value = ((int)1).ToString() + "_" + ((int)4).ToString() + "s";
                        }
                        else
                        {
                            str_value = ((int)1).ToString() + "_" + ((int)4).ToString();
                        }
                    }
                    else if (_isExistFolder && _isExistBooklet)
                    {
                        if (_selectedTrayNo == CommonInfoEnum.COMM_TRAY.TRAY_9)
                        {
                            str_value = ((int)1).ToString() + "_" + ((int)2).ToString() + "_" + ((int)4).ToString() + "s";
                        }
                        else
                        {
                            str_value = ((int)1).ToString() + "_" + ((int)2).ToString() + "_" + ((int)4).ToString();
                        }

                    }
                }
                return str_value;
            }
        }

        public string PostDevice3_1
        {
            get
            {
                string str_value = "Invisible";
                if (_isExistTCBM)
                {
                    str_value = ((int)8192).ToString();
                }
                return str_value;
            }
        }

        /// <summary>
        /// Offsets apply only with Interposer2 present and no HCS1 ahead: -30 when Sparta is also
        /// absent, -5 when it is present.
        /// </summary>
        public Thickness Margin_PD3_1
        {
            get
            {
                Thickness str_value = new Thickness(0, 0, 0, 0);
                if (_isExistInterposer2 && !_isExistSparta && !_isExistHcs1)
                {
                    str_value.Left = -30;
                }
                else if (_isExistInterposer2 && _isExistSparta && !_isExistHcs1)
                {
                    str_value.Left = -5;
                }
                return str_value;
            }
        }

        public string PostDevice3_2
        {
            get
            {
                string str_value = "Invisible";
                if (_isExistCZFolder)
                {
                    str_value = ((int)16384).ToString();
                }
                return str_value;
            }
        }

        /// <summary>
        /// The second branch is reached only when the first fails while Interposer2 is present and
        /// HCS1 and TCBM are absent, which means Sparta is present; that case gives -5.
        /// </summary>
        public Thickness Margin_PD3_2
        {
            get
            {
                Thickness str_value = new Thickness(0, 0, 0, 0);
                if (_isExistInterposer2 && !_isExistSparta && !_isExistHcs1 && !_isExistTCBM)
                {
                    str_value.Left = -30;
                }
                else if (_isExistInterposer2 && !_isExistHcs1 && !_isExistTCBM)
                {
                    str_value.Left = -5;
                }
                return str_value;
            }
        }

        /// <summary>
        /// Shows "128" unless a booklet exists without PFIM, in which case it is "128_4". With PFIM
        /// present the booklet suffix is dropped even when a booklet exists.
        /// </summary>
        public string PostDevice3_3
        {
            get
            {
                string str_value = "Invisible";
                if (_isExistNewDFin)
                {
                    if (!_isExistBooklet || _isExistPFIM)
                    {
                        str_value = ((int)128).ToString();
                    }
                    else if (_isExistBooklet)
                    {
                        str_value = ((int)128).ToString() + "_" + ((int)4).ToString();
                    }
                }
                return str_value;
            }
        }

        /// <summary>
        /// With Interposer2 and no HCS1 or TCBM: no Sparta and no CZ folder gives -30, no Sparta
        /// with a CZ folder gives -15, and Sparta without a CZ folder gives -5. Any other mix keeps
        /// zero.
        /// </summary>
        public Thickness Margin_PD3_3
        {
            get
            {
                Thickness str_value = new Thickness(0, 0, 0, 0);
                if (_isExistInterposer2 && !_isExistSparta && !_isExistHcs1 && !_isExistTCBM && !_isExistCZFolder)
                {
                    str_value.Left = -30;
                }
                else if (_isExistInterposer2 && !_isExistSparta && !_isExistHcs1 && !_isExistTCBM && _isExistCZFolder)
                {
                    str_value.Left = -15;
                }
                else if (_isExistInterposer2 && !_isExistHcs1 && !_isExistTCBM && !_isExistCZFolder)
                {
                    str_value.Left = -5;
                }
                return str_value;
            }
        }

        public string PostDevice4
        {
            get
            {
                string str_value = "Invisible";
                if (_isExistTrimmer)
                {
                    str_value = ((int)64).ToString();
                }

                return str_value;
            }
        }

        /// <summary>
        /// DFin takes precedence: -11 when it is present, -17 only when NewDFin is present without
        /// DFin, and zero otherwise.
        /// </summary>
        public Thickness Margin_PD4
        {
            get
            {
                Thickness str_value = new Thickness(0, 0, 0, 0);
                if (_isExistDFin)
                {
                    str_value.Left = -11;
                }
                else if (_isExistNewDFin)
                {
                    str_value.Left = -17;
                }
                return str_value;
            }
        }

        public string PostDevice4_1
        {
            get
            {
                string str_value = "Invisible";
                if (_isExistPFIM)
                {
                    str_value = ((int)512).ToString();
                }
                return str_value;
            }
        }

        /// <summary>
        /// Returns "Invisible" only when neither interposer is present. With tray 9 selected, the
        /// first interposer yields tray 9's number and the second yields "4096_1". Every other tray
        /// yields "0".
        /// </summary>
        public string InterposerTraySelect
        {
            get
            {
                if (!_isExistInterposer && !_isExistInterposer2)
                {
                    return "Invisible";
                }
                string st_value = "0";
                switch (_selectedTrayNo)
                {
                    case CommonInfoEnum.COMM_TRAY.TRAY_9:
                        if (_isExistInterposer)
                        {
                            st_value = ((int)CommonInfoEnum.COMM_TRAY.TRAY_9).ToString();
                        }
                        else if (_isExistInterposer2)
                        {
                            st_value = "4096_1";
                        }
                        break;
                    default: st_value = "0"; break;
                }

                return st_value;
            }
        }

        #endregion

        #region [MethodDefine]
        /// <summary>
        /// Reads DeviceInfo.Items[0], so at least one device must already be loaded when this view
        /// model is constructed.
        /// </summary>
        public TrayPartsMattVM()
        {
            FeederTrayListModel feederTrayList = DeviceInfo.Items[0].FeederTrays;
            foreach (FeederTrayItemModel item in feederTrayList)
            {
                if (item.SourceType == CommonInfoEnum.COMM_TRAY.TRAY_7)
                {
                    _isExistA1 = true;
                }
                if (item.SourceType == CommonInfoEnum.COMM_TRAY.TRAY_11)
                {
                    _isExistA2 = true;
                }
                if (item.SourceType == CommonInfoEnum.COMM_TRAY.TRAY_9)
                {
                    // _isExistDFin has not been read from the device yet at this point and still
                    // holds its false initializer, so a tray 9 feeder here sets
                    // _isExistInterposer2.
                    if (_isExistDFin)
                        _isExistInterposer = true;
                    else
                        _isExistInterposer2 = true;
                }
            }

            // Each "PrinterInfo" event triggers TrayListRefreshHandler, which refreshes the masks
            // and then the feeder list.
            ServiceLocator.Event.AddEventHandler("PrinterInfo", TrayListRefreshHandler);
        }

        /// <summary>
        /// The device masks are refreshed before the tray list so that _isExistDFin is current when
        /// the tray 9 result is assigned to one interposer flag or the other. The argument e is not
        /// read.
        /// </summary>
        public void TrayListRefreshHandler(ServerEventArgs e)
        {
            // Starts false and becomes true only if the reloaded list contains a tray 9 feeder, so
            // a list without one clears the chosen interposer flag.
            bool bResult = false;
            FeederTrayListModel trayList = DeviceInfo.Items[0].FeederTrays;
            // result1 is ignored. GetPrePostDeviceList always reports true, so the feeder reload
            // runs even when the mask query failed.
            GetPrePostDeviceList(delegate(bool result1)
            {
                trayList.LoadAsync(delegate(bool result)
                {
                    // When the reload fails, no flag changes and no notification is raised.
                    if (result)
                    {
                        foreach (FeederTrayItemModel item in trayList)
                        {
                            if (item.SourceType == CommonInfoEnum.COMM_TRAY.TRAY_9)
                            {
                                bResult = true;
                            }
                        }
                        // Only the flag matching the current DFin state is updated; the other
                        // keeps the value GetPrePostDeviceList gave it.
                        if (_isExistDFin)
                            _isExistInterposer = bResult;
                        else
                            _isExistInterposer2 = bResult;
                        // Only the properties that read the interposer flags are notified here;
                        // the full set was already raised by GetPrePostDeviceList when its query
                        // succeeded.
                        this.OnPropertyChanged("InterposerTraySelect");
                        this.OnPropertyChanged("PostDevice2");
                        this.OnPropertyChanged("Margin_PD2_0");
                        this.OnPropertyChanged("Margin_PD2_1");
                        this.OnPropertyChanged("Margin_PD3_1");
                        this.OnPropertyChanged("Margin_PD3_2");
                        this.OnPropertyChanged("Margin_PD3_3");
                    }
                });
            });
        }

        /// <summary>
        /// Queries the device's pre/post masks, decodes them into the presence flags, notifies the
        /// dependent properties, and then invokes completed(true) in every case.
        /// </summary>
        public void GetPrePostDeviceList(Action<bool> completed)
        {
            ServiceLocator.Printer.GetPrePostDeviceList(_iotId, delegate(PropDict props, ServiceResult result)
            {
                // On a non-OK result or missing data, every flag keeps its previous value and no
                // notification is raised.
                if (result == ServiceResult.OK && props != null && props.item != null)
                {
                    // preDev bits: 0x1 HCF35, 0x2 A2, 0x4 HCF20, 0x8 HCF31. These overwrite the A2
                    // value the constructor took from the feeder list.
                    uint preDev = props.Get<uint>("preDev");
                    _isExistHCF20 = ((preDev & 0x4) == 0x0 ? false : true);
                    _isExistHCF31 = ((preDev & 0x8) == 0x0 ? false : true);
                    _isExistHCF35 = ((preDev & 0x1) == 0x0 ? false : true);
                    _isExistA2 = ((preDev & 0x2) == 0x0 ? false : true);
                    // A1 counts as present exactly when at least one HCF bit is set, which
                    // replaces the constructor's tray 7 check.
                    if (!_isExistHCF31 && !_isExistHCF35 && !_isExistHCF20)
                    {
                        _isExistA1 = false;
                    }
                    else
                    {
                        _isExistA1 = true;
                    }
                    // Position is 2 when HCF20 is present and 1 otherwise, including when no HCF
                    // unit exists at all.
                    if (_isExistHCF20)
                    {
                        _HCF_Position = 2;
                    }
                    else
                    {
                        _HCF_Position = 1;
                    }

                    // postDev bits map one-to-one onto post-device flags. Several of these masks
                    // reappear as the numbers in the PostDevice strings, for example 0x40 = 64 for
                    // CHFin and 0x1000 = 4096 for the second interposer.
                    uint postDev = props.Get<uint>("postDev");
                    _isExistOct = ((postDev & 0x2) == 0x0 ? false : true);
                    _isExistCHFin = ((postDev & 0x40) == 0x0 ? false : true);
                    _isExistIFM = ((postDev & 0x4) == 0x0 ? false : true);
                    _isExistHcs1 = ((postDev & 0x10) == 0x0 ? false : true);
                    _isExistHcs2 = ((postDev & 0x20) == 0x0 ? false : true);
                    _isExistDFin = ((postDev & 0x1) == 0x0 ? false : true);
                    _isExistNewDFin = ((postDev & 0x80) == 0x0 ? false : true);
                    _isExistSparta =  ((postDev & 0x100) == 0x0 ? false : true);
                    _isExistPFIM = ((postDev & 0x200) == 0x0 ? false : true);
                    _isExistCDM = ((postDev & 0x400) == 0x0 ? false : true);
                    _isExistRPM = ((postDev & 0x800) == 0x0 ? false : true);
                    _isExistTCBM = ((postDev & 0x2000) == 0x0 ? false : true);
                    _isExistCZFolder = ((postDev & 0x4000) == 0x0 ? false : true);

                    // outputOpt supplies the first interposer (0x1), folder (0x2), booklet (0x4)
                    // and trimmer (0x40). The second interposer is still read from postDev.
                    uint opts = props.Get<uint>("outputOpt");
                    _isExistInterposer = ((opts & 0x1) == 0x0 ? false : true);
                    _isExistInterposer2 = ((postDev & 0x1000) == 0x0 ? false : true);
                    _isExistFolder = ((opts & 0x2) == 0x0 ? false : true);
                    _isExistBooklet = ((opts & 0x4) == 0x0 ? false : true);
                    _isExistTrimmer = ((opts & 0x40) == 0x0 ? false : true);

                    // Every property that depends on these flags is notified, because the getters
                    // compute values on demand and bindings would otherwise keep stale values.
                    OnPropertyChanged("HCF_Position");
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
                // Runs after the service call reports back, whether or not decoding happened, so
                // callers chained on it always continue.
                completed(true);
            });
        }

        /// <summary>
        /// Stores the selected tray and notifies the getters. Several of them branch on it, such as
        /// the tray selectors, PostDevice2 and PostDevice3, which check for tray 9.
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
            OnPropertyChanged("InterposerTraySelect");
        }
        #endregion
    }
}
