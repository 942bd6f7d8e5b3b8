/*
 * Backs a print dialog: Load fills the device list, picks the first device and its first feeder
 * tray, and sets which parts of the dialog are visible. Apply sends the chosen device, tray and
 * options to the owning dialog through SetFactoryProps, or shows an error when no tray is
 * selected, and both report through the completed callback. Only IsAutoClose raises change
 * notifications from its own setter; the SelectedPrinterItem setter also raises them for
 * FeederTray and SelectedTrayItem, and the other setters only store the value.
 */
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.PrintService;
using System;
using System.Collections.ObjectModel;
using System.Windows;

namespace TalviTec.PPSP.Framework.Models
{
    public class CommonPrintModel : PropsDialogModel
    {
        /// <summary>
        /// Device count that must be exceeded before the printer selector is shown.
        /// </summary>
        private const Int32 ONLYONEIOT = 1;

        private CommonPrintDialog _factory;
        private uint _selectedTrayNum = 1;
        /// <summary>
        /// Both field initializers read the first entry of DeviceInfo.Items at construction, before
        /// Load runs.
        /// </summary>
        private FeederTrayListModel _feederTray = new FeederTrayListModel(Printer.DeviceInfo.Items[0].Id);
        private FeederTrayItemModel _selectedTrayItem;
        private ObservableCollection<Printer.DeviceInfo> _iotList = new ObservableCollection<Printer.DeviceInfo>();
        private uint _selectedPrinter = Printer.DeviceInfo.Items[0].Id;
        private Printer.DeviceInfo _selectedPrinterItem;
        private bool _printAndSave;
        private Visibility _isPrinterShow;
        private Visibility _isSaveShow;
        private bool _isIOTShow = true;
        private bool _isEndOfSaveShow = true;
        private UserControl _customControl;
        private bool _isAutoClose;

        public CommonPrintModel(CommonPrintDialog factory, bool isIOTShow = true, bool isEndOfSaveShow = true, UserControl control = null)
        {
            Factory = factory;
            _isIOTShow = isIOTShow;
            _isEndOfSaveShow = isEndOfSaveShow;
            CustomControl = control;
        }

        public CommonPrintDialog Factory { get { return _factory; } set { _factory = value; } }
        public UInt32 SelectedTrayNum { get { return _selectedTrayNum; } set { _selectedTrayNum = value; } }
        public FeederTrayListModel FeederTray { get { return _feederTray; } set { _feederTray = value; } }
        public FeederTrayItemModel SelectedTrayItem
        {
            get { return _selectedTrayItem; }
            set {
                // Assigns only when the item differs and raises no notification itself, so callers
                // that need the view updated raise it, as the SelectedPrinterItem setter does.
                if (value != _selectedTrayItem)
                {
                    _selectedTrayItem = value;
                }
            }
        }
        public ObservableCollection<Printer.DeviceInfo> IotList { get { return _iotList; } }
        public uint SelectedPrinter { get { return _selectedPrinter; } set { _selectedPrinter = value; } }
        public Printer.DeviceInfo SelectedPrinterItem
        {
            get { return  _selectedPrinterItem; }
            set
            {
                _selectedPrinterItem = value;
                // Switching device swaps in that device's tray list and selects its first tray;
                // with no trays the previous selection stays.
                FeederTray = SelectedPrinterItem.FeederTrays;
                OnPropertyChanged("FeederTray");
                if (FeederTray.Count != 0)
                {
                    SelectedTrayItem = FeederTray[0];
                    OnPropertyChanged("SelectedTrayItem");
                }
            }
        }
        public Boolean PrintAndSave { get { return _printAndSave; } set { _printAndSave = value; } }
        public Visibility IsPrinterShow { get { return _isPrinterShow; } set { _isPrinterShow = value; } }
        public Visibility IsSaveShow { get { return _isSaveShow; } set { _isSaveShow = value; } }
        public UserControl CustomControl {get { return _customControl; } set { _customControl = value; }}
        public bool IsAutoClose { get { return _isAutoClose; } set { _isAutoClose = value; OnPropertyChanged("IsAutoClose"); } }

        public override void Load(Action<bool> completed)
        {
            if (Printer.DeviceInfo.Items.Count != 0)
            {
                // IotList then returns the DeviceInfo.Items collection itself rather than the list
                // created at construction.
                _iotList = Printer.DeviceInfo.Items;
                SelectedPrinterItem = Printer.DeviceInfo.Items[0];
                SelectedPrinter = Printer.DeviceInfo.Items[0].Id;
                // The SelectedPrinterItem setter already set FeederTray and the tray selection;
                // this block also records the first tray's Number in SelectedTrayNum, which Apply
                // sends.
                FeederTray = SelectedPrinterItem.FeederTrays;
                if(FeederTray.Count != 0)
                {
                    SelectedTrayItem = SelectedPrinterItem.FeederTrays[0];
                    SelectedTrayNum = SelectedPrinterItem.FeederTrays[0].Number;
                }
            }
            // For example, two devices with isIOTShow true show the selector; one device, or
            // isIOTShow false, collapses it.
            if (IotList.Count > ONLYONEIOT && _isIOTShow)
                IsPrinterShow = Visibility.Visible;
            else 
                IsPrinterShow = Visibility.Collapsed;
            if (_isEndOfSaveShow)
                IsSaveShow = Visibility.Visible;
            else
                IsSaveShow = Visibility.Collapsed;
            completed (true);
        }
        public override void Apply(Action<bool> completed)
        {
            // Set before the tray check, so it is true and notified even when Apply fails.
            IsAutoClose = true;
            if (SelectedTrayItem != null)
            {
                // IotID and TrayID come from SelectedPrinter and SelectedTrayNum, not from the
                // selected item objects.
                var props = new PropDict();
                props.Add("IsStartPrint", true);
                props.Add("IotID", SelectedPrinter);
                props.Add("TrayID", SelectedTrayNum);
                props.Add("PrintAndSave", PrintAndSave);
                props.Add("CustomControl", CustomControl); 
                _factory.SetFactoryProps(null, props);
                completed(true);
            }
            else
            {
                AsyncMessage.ShowErrorMessage(null, "print_tray_not_selected");
                completed(false);
            }
        }
    }
}
