/*
 * Supplies image selector strings for the tray and finishing-device pictures of a printer,
 * computed from presence flags and the currently selected tray. The constructor seeds the tray
 * flags from the first device's feeder-tray list and subscribes TrayListRefreshHandler to the
 * PrinterInfo event. Each event queries the printer service for the pre/post device and
 * output-option bitmasks and raises change notifications for every image property. It then reloads
 * the feeder trays to recompute the interposer flag. NotifyStatus stores the selected tray and
 * raises the same notifications, so bound views re-read the getters, which return numeric codes or
 * Invisible.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;

namespace TalviTec.PPSP.ResourceManager.Printer.ViewModels
{
    /// <summary>
    /// Tray Parts Phin ViewModel.
    /// </summary>
    public class TrayPartsPhinVM : NotificationObject, ITrayPartsVM
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public TrayPartsPhinVM()
        {
            // Assumes DeviceInfo.Items holds at least one entry, and only the first device's trays
            // are examined. The flags start false, so a tray type missing from the list leaves its
            // flag unset.
            var trayList = DeviceInfo.Items[0].FeederTrays;
            foreach (var item in trayList)
            {
                if (item.SourceType == CommonInfoEnum.COMM_TRAY.Tray4LCT)
                    _isExistA1 = true;
                if (item.SourceType == CommonInfoEnum.COMM_TRAY.Tray3HCF)
                    _isExistA2 = true;
                // MSI presence comes only from this tray scan, because GetPrePostDeviceList does
                // not change it. The A1, A2 and interposer flags set here are overwritten when a
                // printer event is handled.
                if (item.SourceType == CommonInfoEnum.COMM_TRAY.Tray2HCF)
                    _isExistMSI = true;
                if (item.SourceType == CommonInfoEnum.COMM_TRAY.TrayInterposer)
                    _isExistInterPoser = true;
            }

            // From here on, every PrinterInfo event reloads the device state through
            // TrayListRefreshHandler.
            ServiceLocator.Event.AddEventHandler("PrinterInfo", TrayListRefreshHandler);
        }



        /// <summary>
        /// HCF A2 Tray Image Select
        /// </summary>
        public string HcfA2TraySelect
        {
            get
            {
                // A2 is drawn only when present. The string is an optional M prefix followed by a
                // code for the selected tray.
                if (_isExistA2 == false)
                    return Invisible;
                else
                {
                    string imageURi = "";

                    // A2 gets the M prefix when both MSI and A2 exist. HcfA1TraySelect tests the
                    // opposite A2 condition, so at most one of the two images carries the prefix.
                    if (_isExistMSI == true && _isExistA2 == true)
                    {
                        imageURi = "M";
                    }
                    else
                    {
                        imageURi = "";
                    }



                    // Example: with MSI and A2 present and Tray3HCF selected, the result is M11.
                    // With Tray1 selected it falls to the default and gives M0.
                    switch (_selectedTrayNo)
                    {
                        case CommonInfoEnum.COMM_TRAY.Tray2HCF:
                            imageURi += "5";
                            break;
                        case CommonInfoEnum.COMM_TRAY.Tray3HCF:
                            imageURi += "11";
                            break;
                        case CommonInfoEnum.COMM_TRAY.Tray4HCF:
                            imageURi += "12";
                            break;
                        default:
                            imageURi += "0";
                            break;
                    }

                    return imageURi;
                }
            }
        }

        /// <summary>
        /// HCF A1 Tray Image Select
        /// </summary>
        public string HcfA1TraySelect
        {
            get
            {
                if (_isExistA1 == false)
                    return Invisible;
                else
                {
                    string imageURi = "";

                    // A1 takes the M prefix only when MSI exists and A2 does not.
                    if (_isExistMSI == true && _isExistA2 == false)
                    {
                        imageURi = "M";
                    }
                    else
                    {
                        imageURi = "";
                    }


                    switch (_selectedTrayNo)
                    {
                        // Tray2HCF lights A1 only when A2 is absent; with A2 present that
                        // selection is drawn on the A2 image, so A1 gets 0. Example: A1 and MSI
                        // present, no A2, Tray2HCF selected gives M5.
                        case CommonInfoEnum.COMM_TRAY.Tray2HCF:
                            // A1,A2 exsist
                            if (_isExistA2 == true)
                            {
                                imageURi += "0";
                            }
                            else
                            {
                                imageURi += "5";
                            }
                            break;
                        case CommonInfoEnum.COMM_TRAY.Tray4LCT:
                            imageURi += "7";
                            break;
                        case CommonInfoEnum.COMM_TRAY.Tray5LCT:
                            imageURi += "8";
                            break;
                        default:
                            imageURi += "0";
                            break;
                    }

                    return imageURi;
                }
            }
        }

        /// <summary>
        /// IOT Tray Select
        /// </summary>
        public string IotTraySelect
        {
            get
            {
                string imageURi ="";

                // Only Tray1 to Tray3 give a non-zero code, and any other selection, including the
                // HCF trays, gives 0. This image has no Invisible case.
                switch (_selectedTrayNo)
                {
                    case CommonInfoEnum.COMM_TRAY.Tray1:
                        imageURi = 1.ToString();
                        break;
                    case CommonInfoEnum.COMM_TRAY.Tray2:
                        imageURi = 2.ToString();
                        break;
                    case CommonInfoEnum.COMM_TRAY.Tray3:
                        imageURi = 3.ToString();
                        break;
                    default:
                        imageURi = "0";
                        break;
                }

                return imageURi;
            }
        }

        /// <summary>
        /// Post Deive 1 image select
        /// </summary>
        public string PostDevice1
        {
            get
            {
                // Starts as Invisible. When both the OCT and IFM flags are set, the later IFM
                // assignment wins and gives 4.
                string imageURi = Invisible;

                // if OCT is exist. show OCT device
                if (_isExistOct == true)
                {
                    imageURi = 2.ToString();
                }

                // if IFM exist
                if (_isExistIFM == true)
                {
                    imageURi = 4.ToString();
                }

                return imageURi;
            }
        }
        /// <summary>
        /// Post Deive 2_1 image select
        /// </summary>
        public string PostDevice2_1
        {
            get
            {
                string imageURi;

                // The two HCS images are independent: each shows its own code when its own flag is
                // set.
                if (_isExistHcs1 == true)
                {
                    imageURi = 16.ToString();
                }
                else
                {
                    imageURi = Invisible;
                }

                return imageURi;
            }
        }
        /// <summary>
        /// Post Deive 2_2 image select
        /// </summary>
        public string PostDevice2_2
        {
            get
            {
                string imageURi;

                if (_isExistHcs2 == true)
                {
                    imageURi = 32.ToString();
                }
                else
                {
                    imageURi = Invisible;
                }

                return imageURi;
            }
        }

        /// <summary>
        /// Post Deive 3 image select
        /// </summary>
        public string PostDevice3
        {
            get
            {
                // New DFin is checked before DFin. With neither present, the result stays
                // Invisible whatever the folder, booklet or tray state.
                string imageURi = Invisible;

                // The four folder/booklet combinations exclude each other, so exactly one branch
                // assigns. The base code 128 is followed by _2 for a folder, _4 for a booklet and
                // _9 last when the interposer tray is selected. For example, folder and booklet
                // with TrayInterposer selected give 128_2_4_9.
                if (_isExistNewDFin == true)
                {
                    //new DFin
                    if (_isExistFolder == false && _isExistBooklet == false)
                    {
                        if (_selectedTrayNo == CommonInfoEnum.COMM_TRAY.TrayInterposer)
                        {
                            imageURi = 128.ToString() + "_" + 9.ToString();
                        }
                        else
                        {
                            imageURi = 128.ToString();
                        }
                    }
                    if (_isExistFolder == true && _isExistBooklet == false)
                    {
                        if (_selectedTrayNo == CommonInfoEnum.COMM_TRAY.TrayInterposer)
                        {
                            imageURi = 128.ToString() + "_" + 2.ToString() + "_" + 9.ToString();
                        }
                        else
                        {
                            imageURi = 128.ToString() + "_" + 2.ToString();
                        }
                    }
                    if (_isExistFolder == false && _isExistBooklet == true)
                    {
                        if (_selectedTrayNo == CommonInfoEnum.COMM_TRAY.TrayInterposer)
                        {
                            imageURi = 128.ToString() + "_" + 4.ToString() + "_" + 9.ToString();
                        }
                        else
                        {
                            imageURi = 128.ToString() + "_" + 4.ToString();
                        }
                    }
                    if (_isExistFolder == true && _isExistBooklet == true)
                    {
                        if (_selectedTrayNo == CommonInfoEnum.COMM_TRAY.TrayInterposer)
                        {
                            imageURi = 128.ToString() + "_" + 2.ToString() + "_" + 4.ToString() + "_" + 9.ToString();
                        }
                        else
                        {
                            imageURi = 128.ToString() + "_" + 2.ToString() + "_" + 4.ToString();
                        }
                    }
                }
                else if (_isExistDFin == true)
                {
                    // Uses the same scheme with base code 1. For example, DFin with a booklet only
                    // and Tray1 selected gives 1_4.
                    if (_isExistFolder == false && _isExistBooklet == false)
                    {
                        if (_selectedTrayNo == CommonInfoEnum.COMM_TRAY.TrayInterposer)
                        {
                            imageURi = 1.ToString() + "_" + 9.ToString();
                        }
                        else
                        {
                            imageURi = 1.ToString();
                        }
                    }
                    if (_isExistFolder == true && _isExistBooklet == false)
                    {
                        if (_selectedTrayNo == CommonInfoEnum.COMM_TRAY.TrayInterposer)
                        {
                            imageURi = 1.ToString() + "_" + 2.ToString() + "_" + 9.ToString();
                        }
                        else
                        {
                            imageURi = 1.ToString() + "_" + 2.ToString();
                        }
                    }
                    if (_isExistFolder == false && _isExistBooklet == true)
                    {
                        if (_selectedTrayNo == CommonInfoEnum.COMM_TRAY.TrayInterposer)
                        {
                            imageURi = 1.ToString() + "_" + 4.ToString() + "_" + 9.ToString();
                        }
                        else
                        {
                            imageURi = 1.ToString() + "_" + 4.ToString();
                        }
                    }
                    if (_isExistFolder == true && _isExistBooklet == true)
                    {
                        if (_selectedTrayNo == CommonInfoEnum.COMM_TRAY.TrayInterposer)
                        {
                            imageURi = 1.ToString() + "_" + 2.ToString() + "_" + 4.ToString() + "_" + 9.ToString();
                        }
                        else
                        {
                            imageURi = 1.ToString() + "_" + 2.ToString() + "_" + 4.ToString();
                        }
                    }
                }

                return imageURi;
            }
        }


        public string PostDevice4
        {
            get
            {
                // Trimmer image: code 64 when a trimmer is present, otherwise Invisible.
                string imageURi = Invisible;

                if (_isExistTrimmer == true)
                {
                    imageURi = 64.ToString();
                }

                return imageURi;
            }
        }

        #region properties

        /// <summary>
        /// Device id passed to the printer service query; it is initialised to 1 and not reassigned
        /// in this class.
        /// </summary>
        private UInt32 _iotId = 1;

        /// <summary>
        /// true: A1 Stock Exsist
        /// </summary>
        private bool _isExistA1 = false;
        /// <summary>
        /// true: A2 Stock Exsist
        /// </summary>
        private bool _isExistA2 = false;
        /// <summary>
        /// true: MSI Exsist
        /// </summary>
        private bool _isExistMSI = false;
        /// <summary>
        /// true: Offset catch tray exsit
        /// </summary>
        private bool _isExistOct = false;
        /// <summary>
        /// true: IFM exsist
        /// </summary>
        private bool _isExistIFM = false;
        /// <summary>
        /// true: Horizontal shift 1 Exsist
        /// </summary>
        private bool _isExistHcs1 = false;
        /// <summary>
        /// true: Horizontal shift 2 Exsist
        /// </summary>
        private bool _isExistHcs2 = false;
        /// <summary>
        /// true: D finisher exsist
        /// </summary>
        private bool _isExistDFin = false;
        /// <summary>
        /// true: New D finisher exsist
        /// </summary>
        private bool _isExistNewDFin = false;
        /// <summary>
        /// true: Interposer Exsist
        /// </summary>
        private bool _isExistInterPoser = false;
        /// <summary>
        /// true: Folder Exsist
        /// </summary>
        private bool _isExistFolder = false;
        /// <summary>
        /// true: Booklet Exsist
        /// </summary>
        private bool _isExistBooklet = false;
        /// <summary>
        /// true: Trimmer Exsist
        /// </summary>
        private bool _isExistTrimmer = false;
        /// <summary>
        /// Selected Tray(IOT/HSF A1,A2)
        /// </summary>
        private CommonInfoEnum.COMM_TRAY _selectedTrayNo = CommonInfoEnum.COMM_TRAY.Tray1;

        /// <summary>
        /// Refreshes the device state when the printer info changes
        /// </summary>
        public void TrayListRefreshHandler(ServerEventArgs e)
        {
            // Records whether any reloaded tray is the interposer. It starts false, so a reloaded
            // list without one clears the flag.
            bool bResult =false;

            var trayList = DeviceInfo.Items[0].FeederTrays;
            // The device bitmasks are queried first, and the tray list is reloaded only in that
            // callback. The callback runs whether or not the query succeeded, and its result
            // argument is ignored.
            GetPrePostDeviceList(result1 =>
                {
                    trayList.LoadAsync(result =>
                    {
                        // On a failed tray load nothing changes and no notification is raised.
                        if (result == true)
                        {
                            foreach (var item in trayList)
                            {
                                if (item.SourceType == CommonInfoEnum.COMM_TRAY.TrayInterposer)
                                    bResult = true;
                            }
                            // Overrides the interposer flag just read from the outputOpt bitmask,
                            // because this runs after GetPrePostDeviceList has completed.
                            _isExistInterPoser = bResult;
                            OnPropertyChanged("PostDevice3");
                        }
                    });

                });

        }

        /// <summary>
        /// Gets the pre/post device list
        /// </summary>
        /// <param name="completed"></param>
        public void GetPrePostDeviceList(Action<bool> completed)
        {
            #region Call GetPrePostDeviceList.
            // Get Pre/Post device from printer service
            ServiceLocator.Printer.GetPrePostDeviceList(_iotId, (props, result) =>
            {
                // Flags are updated only on an OK result with a non-null property set; otherwise
                // the previous values and images are kept.
                if (result == PrintService.ServiceResult.OK && props != null && props.item != null)
                {
                    UInt32 prop;
                    // Each flag is one bit of the returned value. For example, preDev 3 sets both
                    // A1 and A2, while preDev 2 sets only A2.
                    prop = props.Get<UInt32>("preDev");
                    _isExistA1 = ((prop & 0x01) == 0x00) ? false : true;
                    _isExistA2 = ((prop & 0x02) == 0x00) ? false : true;

                    // postDev packs several finishing devices into one value. DFin and New DFin
                    // are separate bits, and PostDevice3 checks New DFin first when both are set.
                    prop = props.Get<UInt32>("postDev");
                    _isExistOct = ((prop & 0x02) == 0x00) ? false : true;
                    _isExistIFM = ((prop & 0x04) == 0x00) ? false : true;
                    _isExistHcs1 = ((prop & 0x10) == 0x00) ? false : true;
                    _isExistHcs2 = ((prop & 0x20) == 0x00) ? false : true;
                    _isExistDFin = ((prop & 0x01) == 0x00) ? false : true;
                    _isExistNewDFin = ((prop & 0x80) == 0x00) ? false : true;

                    // outputOpt carries the interposer, folder, booklet and trimmer bits read by
                    // PostDevice3 and PostDevice4.
                    prop = props.Get<UInt32>("outputOpt");
                    _isExistInterPoser = ((prop & 0x01) == 0x00) ? false : true;
                    _isExistFolder = ((prop & 0x02) == 0x00) ? false : true;
                    _isExistBooklet = ((prop & 0x04) == 0x00) ? false : true;
                    _isExistTrimmer = ((prop & 0x40) == 0x00) ? false : true;

                    // Every image property is announced because any flag may have changed. MSI is
                    // not among the flags read here.
                    OnPropertyChanged("IotTraySelect");

                    OnPropertyChanged("HcfA1TraySelect");
                    OnPropertyChanged("HcfA2TraySelect");

                    OnPropertyChanged("PostDevice1");
                    OnPropertyChanged("PostDevice2_1");
                    OnPropertyChanged("PostDevice2_2");
                    OnPropertyChanged("PostDevice3");
                    OnPropertyChanged("PostDevice4");

                }

                // Completion is reported as true on every path, including a failed or empty
                // service reply, so the caller cannot tell these apart.
                completed(true);

            });
            #endregion
        }

        /// <summary>
        /// Returned by the image getters when a device is absent; PostDevice1, PostDevice3 and
        /// PostDevice4 start from this value.
        /// </summary>
        string Invisible = "Invisible";
        #endregion

        #region ITrayPartsVM Members
        /// <summary>
        /// Notifies the selected tray
        /// </summary>
        /// <param name="selectedTray"></param>
        public void NotifyStatus(CommonInfoEnum.COMM_TRAY selectedTray)
        {
            // The selected tray drives IotTraySelect, both HCF images and the interposer suffix in
            // PostDevice3. Every image property is re-announced so that bindings refresh.
            _selectedTrayNo = selectedTray;

            OnPropertyChanged("IotTraySelect");

            OnPropertyChanged("HcfA1TraySelect");
            OnPropertyChanged("HcfA2TraySelect");

            OnPropertyChanged("PostDevice1");
            OnPropertyChanged("PostDevice2_1");
            OnPropertyChanged("PostDevice2_2");
            OnPropertyChanged("PostDevice3");
            OnPropertyChanged("PostDevice4");
        }
        #endregion
    }
}
