/*
 * Collects the settings for creating an output profile and passes them to
 * OutputCreationSettingFactory. The constructor stores the RGB type and CLUT grid codes as decimal
 * strings and keeps an optional device name. Load asks the print service for device names, using
 * the IOT id, and fills DeviceInfoNameList. If no name was given, it selects the first one. Apply
 * turns the codes back into uints, pairs each with its ComboStrings label and hands them to the
 * factory with the selected device name. Load reports through a callback, so the selection holds a
 * fetched name only after that callback has run.
 */
using System;
using System.Linq;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.PrintService;
using System.Collections.ObjectModel;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    // Summary: Output Creation Setting model class
    public class OutputCreationSettingModel: PropsDialogModel
    {
        /// <summary>sRGB output RGB type value</summary>
        private const uint SRgbTypeValue = 0u;

        /// <summary>standard clut grid type value</summary>
        private const uint StandardClutGridTypeValue = 1u;

        /// <summary>output creation setting factory</summary>
        private OutputCreationSettingFactory _factory;

        /// <summary>output creation IOT id</summary>
        private uint _iotId = DeviceInfo.Items[0].Id;

        /// <summary>output RGB type</summary>
        private string _rgbType = SRgbTypeValue.ToString();

        /// <summary>clut grid type</summary>
        private string _clutGridType = StandardClutGridTypeValue.ToString();

        /// <summary>output creation device name list</summary>
        private ObservableCollection<string> _deviceInfoNameList = new ObservableCollection<string>();

        /// <summary>selected device name</summary>
        private string _selectedDeviceInfoName = string.Empty;

        /// <summary>
        /// Initializes a new instance of the <see cref="OutputCreationSettingModel" /> class
        /// </summary>
        /// <param name="factory">the factory</param>
        /// <param name="iotId">the output creation IOT id</param>
        /// <param name="rgbType">the rgb type</param>
        /// <param name="clutGridType">the clut grid type</param>
        /// <param name="printerFileStr">the device name</param>
        public OutputCreationSettingModel(OutputCreationSettingFactory factory, uint iotId, uint rgbType, uint clutGridType, string printerFileStr)
        {
            // The codes are kept as decimal strings so the dialog can bind to them, and Apply
            // parses them back; for example, an RGB type of 0 is stored as "0" and later maps to
            // the sRGB label.
            _factory = factory;
            _iotId = iotId;
            _rgbType = rgbType.ToString();
            _clutGridType = clutGridType.ToString();

            // A null or empty name leaves the selection empty, which lets Load pick the first
            // fetched device; a non-empty name is kept even if the fetched list does not contain
            // it.
            if (!string.IsNullOrEmpty(printerFileStr))
            {
                _selectedDeviceInfoName = printerFileStr;                
            }
        }

        /// <summary>
        /// Gets or sets output RGB type
        /// </summary>
        /// <returns>output RGB type</returns>       
        public string RGBType
        {
            get
            {
                return _rgbType;
            }

            set
            {
                _rgbType = value;
            }
        }

        /// <summary>
        /// Gets or sets clut grid type
        /// </summary>
        /// <returns>clut grid type</returns>
        public string ClutGridType
        {
            get
            {
                return _clutGridType;
            }

            set
            {
                _clutGridType = value;
            }
        }

        /// <summary>
        /// Gets or sets output creation device name list
        /// </summary>
        /// <returns>output creation device name list</returns>     
        public ObservableCollection<string> DeviceInfoNameList
        {
            get
            {
                return _deviceInfoNameList;
            }

            set
            {
                _deviceInfoNameList = value;
            }
        }

        /// <summary>
        /// Gets or sets selected device name
        /// </summary>
        /// <returns>output creation setting device name</returns>    
        public string SelectedDeviceInfoName
        {
            get
            {
                return _selectedDeviceInfoName;
            }

            set
            {
               _selectedDeviceInfoName = value;
            }
        }
        /// <summary>
        /// Load model
        /// </summary>
        /// <param name="completed">the call back;true is success;false is failure</param>
        public override void Load(Action<bool> completed)
        {
            // The request carries only the IOT id given to the constructor.
            PropDict request = new PropDict();

            // web call info
            request.Add<uint>("IotId", _iotId);           

            // The service answers through this callback, and completed is called only from inside
            // it, once per Load.
            ResourceProxy.GetCreationSettingInfo(request, (result, resinfo) =>
            {
                if (result == ResourceResult.Success)
                {
                    if (resinfo != null)
                    {
                        // Clearing first stops a repeated Load from adding the same names twice.
                        DeviceInfoNameList.Clear();
                        // Names arrive under the indexed keys "DeviceInfoName0", "DeviceInfoName1"
                        // and so on, and a missing index is skipped; with Length 3 and only keys 0
                        // and 2 present, the list gets two names.
                        for (int i = 0; i < resinfo.Length; i++)
                        {
                            if (resinfo.Contains("DeviceInfoName" + i))
                            {
                                DeviceInfoNameList.Add(resinfo.Get<string>("DeviceInfoName" + i));
                            }
                        }

                        // A name that is already selected, whether from the constructor or the
                        // user, is never replaced here.
                        if (DeviceInfoNameList.Count > 0 && string.IsNullOrEmpty(SelectedDeviceInfoName))
                        {
                            SelectedDeviceInfoName = DeviceInfoNameList[0];
                        }    
                    }

                    // A successful call that returns no info still reports success and leaves the
                    // list and selection unchanged.
                    Logger.Debug("Profile get creation setting info succeeded"); 
                    completed(true);
                    return;
                }

                // Any result other than Success shows the start error message and reports failure.
                Logger.Error("GetCreationSettingInfo failed");

                AsyncMessage.ShowErrorMessage(null, "profile_creationSetting_start_error");
                completed(false);
                return;
            });
        }

        /// <summary>
        /// Apply to the Original Model
        /// </summary>
        /// <param name="completed">the call back;true is success;false is failure</param>
        public override void Apply(Action<bool> completed)
        {
            // Profile output rgb name
            string rgbTypeStr = string.Empty;
            // Only the exact string "0" selects the sRGB label; any other value, such as "1", gets
            // the Adobe RGB label.
            if (SRgbTypeValue.ToString().Equals(RGBType))
            {
                rgbTypeStr = ComboStrings.outputProf_rgbInputProfile_sRGB;
            }
            else
            {
                rgbTypeStr = ComboStrings.outputProf_rgbInputProfile_adobeRGB;
            }

            // Profile output clut name
            string clutGridTypeStr = string.Empty;
            // Only "1" selects the standard precision label; "0" or any other value gets the high
            // speed label.
            if (StandardClutGridTypeValue.ToString().Equals(ClutGridType))
            {
                clutGridTypeStr = ComboStrings.outputProf_precision_standard;
            }
            else
            {
                clutGridTypeStr = ComboStrings.outputProf_precision_highSpeed;
            }

            PropDict dict = new PropDict();
            dict.Add<string>("RGBTypeStr", rgbTypeStr);
            // uint.Parse throws unless RGBType and ClutGridType still hold decimal unsigned
            // numbers when Apply runs.
            dict.Add<uint>("RGBType", uint.Parse(RGBType));
            dict.Add<string>("ClutGridTypeStr", clutGridTypeStr);
            dict.Add<uint>("ClutGridType", uint.Parse(ClutGridType));
            dict.Add<string>("PrinterConfigurationFile", SelectedDeviceInfoName);
            // The factory receives the raw codes, their labels and the device name, which is still
            // empty if Load found no names.
            _factory.SetFactoryProps(null, dict);

            // Success is reported at once, with no check on what the factory did.
            completed(true);
        }
    }
}
