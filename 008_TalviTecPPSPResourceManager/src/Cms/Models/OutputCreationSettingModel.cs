#region using


using System;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources;
using Messages = TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Queue.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using System.Linq;
using TalviTec.PPSP.Foundation.Resources.Messages;


#endregion


namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// Chooses the printer configuration, RGB type and CLUT grid type for creating a new profile,
    /// and hands them to the factory.
    /// </summary>
    public class OutputCreationSettingModel : PropsDialogModel
    {
        private const UInt32 RGB_TYPE_DEFAULT = 0;
        private const UInt32 CLUT_GRID_TYPE_STANDARD = 1;

        private OutputCreationSettingFactory _factory;

        private int _selectedDeviceInfoIndex = 0;

        /// <summary>
        /// Evaluated before the constructor body runs, so DeviceInfo.Items must not be empty even
        /// though the value is then overwritten.
        /// </summary>
        private UInt32 _iotId = DeviceInfo.Items[0].Id;
        /// <summary>
        /// Types are kept as decimal strings for binding; Apply parses them back with UInt32.Parse,
        /// which throws if the text is not a number.
        /// </summary>
        private string _rgbType = RGB_TYPE_DEFAULT.ToString();

        private string _clutGridType = CLUT_GRID_TYPE_STANDARD.ToString();

        private ObservableCollection<string> _deviceInfoNameList = new ObservableCollection<string>();

        private ObservableCollection<string> _deviceInfoOrgNameList = new ObservableCollection<string>();

        public OutputCreationSettingModel(OutputCreationSettingFactory factory, UInt32 iotId, UInt32 rgbType, UInt32 clutGridType, String printerFileStr)
        {
            _factory = factory;
            _iotId = iotId;
            _rgbType = rgbType.ToString();
            _clutGridType = clutGridType.ToString();
            if (!String.IsNullOrEmpty(printerFileStr))
            {
                // The configuration file name given here is matched against the server names in
                // Load to pick the preselected index.
                _selectedDeviceInfoName = printerFileStr;
            }
        }

        /// <summary>
        ///     RGB type.
        /// </summary>
        public string RGBType
        {
            get { return _rgbType; }
            set{ _rgbType = value; }
        }

        public string ClutGridType
        {
            get { return _clutGridType; }
            set { _clutGridType = value; }
        }

        public ObservableCollection<string> DeviceInfoNameList
        {
            get { return _deviceInfoNameList; }
            set
            {
                _deviceInfoNameList = value;
            }
        }

        public ObservableCollection<string> DeviceInfoOrgNameList
        {
            get { return _deviceInfoOrgNameList; }
            set
            {
                _deviceInfoOrgNameList = value;
            }
        }
        private String _selectedDeviceInfoName = String.Empty;

        public String SelectedDeviceInfoName
        {
            get
            {
                return _selectedDeviceInfoName;
            }
            set
            {
                _selectedDeviceInfoName = value;
                OnPropertyChanged("SelectedDeviceInfoName");
            }
        }
        public int SelectedDeviceInfoIndex
        {
            get { return _selectedDeviceInfoIndex; }
            set
            {
                _selectedDeviceInfoIndex = value;
                OnPropertyChanged("SelectedDeviceInfoIndex");
            }
        }

        /// <summary>
        ///     Load
        /// </summary>
        public override void Load(Action<bool> completed)
        {

            PropDict paramDict = new PropDict();
            paramDict.Add("IotId", _iotId);

            ResourceProxy.GetCreationSettingInfo(paramDict, new Action<ResourceResult, PropDict>((result, resinfo) =>
            {
                if (result == ResourceResult.OK)
                {
                    if (resinfo != null)
                    {
                        DeviceInfoNameList.Clear();
                        DeviceInfoOrgNameList.Clear();
                        // Assumes each index has both a name key and a display-name key, so the
                        // entry count is half the key count; for example, 6 keys give indices 0 to
                        // 2.
                        for (int i = 0; i < resinfo.Length / 2; i++)
                        {
                            if (resinfo.Contains("DeviceInfoName" + i))
                            {
                                // DeviceInfoOrgNameList is cleared with DeviceInfoNameList, so its
                                // indices match DeviceInfoNameList.
                                DeviceInfoOrgNameList.Add(resinfo.Get<string>("DeviceInfoName" + i));
                                if (this.SelectedDeviceInfoName.Equals(resinfo.Get<string>("DeviceInfoName" + i)))
                                {
                                    SelectedDeviceInfoIndex = i;
                                }

                            }
                            if (resinfo.Contains("DeviceInfoDisplayName" + i))
                            {
                                TemplateItemModel templateItemModel = new TemplateItemModel();

                                string diplyName = templateItemModel.GetCurrentLocaleName(resinfo.Get<PropDict>("DeviceInfoDisplayName" + i),
                                                    resinfo.Get<string>("DeviceInfoName" + i));
                                DeviceInfoNameList.Add(diplyName);
                            }
                        }
                        if (DeviceInfoNameList.Count > 0)
                        {
                            // Swaps the stored file name for its display name. Index 0 is used
                            // when no name matched.
                            SelectedDeviceInfoName = DeviceInfoNameList[SelectedDeviceInfoIndex];
                        }

                    }
                    Logger.Debug("Profile get creation setting info succeeded");
                    completed(true);
                }
                else
                {
                    Logger.Error("GetCreationSettingInfo failed");
                    AsyncMessage.ShowErrorMessage(null, "profile_creationSetting_start_error");
                    completed(false);
                }
            }));
        }
        public override void Apply(Action<bool> completed)
        {
            String strRGBType = String.Empty;
            // Any value other than the default is shown as the Adobe RGB text; the same holds for
            // the grid type below.
            if (RGB_TYPE_DEFAULT.ToString().Equals(this.RGBType))
            {
                strRGBType = Messages.ComboStrings.outputProf_rgbInputProfile_sRGB;
            }
            else
            { 
                strRGBType = Messages.ComboStrings.outputProf_rgbInputProfile_adobeRGB;
            }

            String strClutGridType =String.Empty;
            if (CLUT_GRID_TYPE_STANDARD.ToString().Equals(this.ClutGridType))
            {
                strClutGridType = Messages.ComboStrings.outputProf_precision_standard ;
            }
            else
            {
                strClutGridType = Messages.ComboStrings.outputProf_precision_highSpeed;
            }

            PropDict paramDict = new PropDict();
            paramDict.Add("RGBTypeStr", strRGBType);
            paramDict.Add("RGBType", UInt32.Parse(RGBType));


            paramDict.Add("ClutGridTypeStr", strClutGridType);
            paramDict.Add("ClutGridType", UInt32.Parse(ClutGridType));

            // Throws if Load found no configurations, because the list is then empty.
            paramDict.Add("PrinterConfigurationFile", DeviceInfoOrgNameList[SelectedDeviceInfoIndex]);
            _factory.SetFactoryProps(null, paramDict);
            completed(true);
        }
        /// <summary>sRGB output RGB type value</summary>
        private const uint SRgbTypeValue = 0u;

        /// <summary>standard clut grid type value</summary>
        private const uint StandardClutGridTypeValue = 1u;
    }
}
