/*
 * Holds one calibration file's details for display, filled from a property dictionary. The
 * constructor copies each known key into its property, and each setter raises a change
 * notification. Some keys also produce display text: the update time becomes a localized
 * local-time string, and the screen ID becomes a screen type name. Setting the paper coating ID
 * rebuilds the paper type text from the type and coating IDs. How that text is built depends on
 * the engine of the device found by IotId, which is always the first device in DeviceInfo.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services.CommonInfoEnum;
using TalviTec.PPSP.Services.UPRTStructuresEnum;
using System;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public class CalibFileItemModel : PropsItemModel
    {
        /// <summary>
        /// Taken from the first device; IotId has no setter, so SetPaperType always looks up this
        /// device.
        /// </summary>
        private uint _iotId = DeviceInfo.Items[0].Id;
        private string _fileName = string.Empty;
        private int _fileType = 0;
        private string _paperType = string.Empty;
        private uint _paperTypeId = 0;
        private uint _paperCoatId = 0;
        private string _screenType = string.Empty;
        private uint _screenId = 0;
        private string _update = string.Empty;
        private DateTime _updatedDateTime = default(DateTime);
        private string _allocate = string.Empty;
        private uint _trayId = 0;
        private string _comment = string.Empty;
        private string _value = string.Empty;

        public uint IotId { get { return this._iotId; } }

        public string FileName
        {
            get { return _fileName; }
            set
            {
                this._fileName = value;
                this.OnPropertyChanged("FileName");
            }
        }

        public int FileType
        {
            get { return _fileType; }
            set
            {
                _fileType = value;
                this.OnPropertyChanged("FileType");
            }
        }

        public string PaperType
        {
            get { return _paperType; }
            set
            {
                this._paperType = value;
                this.OnPropertyChanged("PaperType");
            }
        }

        public uint PaperTypeId
        {
            get { return _paperTypeId; }
            set
            {
                this._paperTypeId = value;
                this.OnPropertyChanged("PaperTypeId");
            }
        }

        public uint PaperCoatId
        {
            get { return _paperCoatId; }
            set
            {
                this._paperCoatId = value;
                this.OnPropertyChanged("PaperCoatId");
                // Recomputes the paper type text from the current PaperTypeId and this coating ID,
                // replacing any PaperType set earlier. PaperTypeId therefore has to be set first,
                // or the text uses its previous value (0 on a new item).
                SetPaperType();
            }
        }

        public string ScreenType
        {
            get { return this._screenType; }
            set
            {
                this._screenType = value;
                this.OnPropertyChanged("ScreenType");
            }
        }

        public uint ScreenId
        {
            get { return this._screenId; }
            set
            {
                this._screenId = value;
                this.OnPropertyChanged("ScreenId");
            }
        }

        public string Update
        {
            get { return this._update; }
            set
            {
                _update = value;
                this.OnPropertyChanged("Update");
            }
        }

        public DateTime UpdatedDateTime
        {
            get { return _updatedDateTime; }
            set
            {
                this._updatedDateTime = value;
                this.OnPropertyChanged("UpdatedDateTime");
            }
        }

        public string Allocate
        {
            get { return _allocate; }
            set
            {
                this._allocate = value;
                this.OnPropertyChanged("Allocate");
            }
        }

        public uint TrayId
        {
            get
            {
                return this._trayId;
            }
            set
            {
                this._trayId = value;
                this.OnPropertyChanged("TrayId");
            }
        }

        public string Comment
        {
            get { return this._comment; }
            set { this._comment = value;
                this.OnPropertyChanged("Comment");
            }
        }

        public string Value
        {
            get { return this._value; }
            set
            {
                _value = value;
                this.OnPropertyChanged("Value");
            }
        }

        /// <summary>
        /// CtorCalib File ItemModel
        /// </summary>
        /// <param name="props">PropDict</param>
        public CalibFileItemModel(PropDict props)
        {
            // Keys are handled in dictionary order and unknown keys are ignored. A value whose
            // type does not match its key makes the cast throw. Some keys write the same property,
            // so order matters: a "PaperType" after "PaperCoatId", an "Update" after
            // "UpdatedDateTime" or a "ScreenType" after "ScreenId" replaces the derived text.
            foreach (var item in props.item)
            {
                switch (item.key)
                {
                    case "FileName":
                        this.FileName = (string)item.val;
                        break;
                    case "FileType":
                        this.FileType = (int)item.val;
                        break;
                    case "PaperType":
                        this.PaperType = (string)item.val;
                        break;
                    case "ScreenType":
                        this.ScreenType = (string)item.val;
                        break;
                    case "Update":
                        this.Update = (string)item.val;
                        break;
                    case "Allocate":
                        this.Allocate = (string)item.val;
                        break;
                    case "Comment":
                        this.Comment = (string)item.val;
                        break;
                    case "UpdatedDateTime":
                        this.UpdatedDateTime = (DateTime)item.val;
                        // Converts the stored time to the local time zone and formats it as a
                        // short date-time for the current preference, replacing any Update read
                        // earlier.
                        this.Update = InternationalPreference.Current.ConvertShortDateTimeString(TimeZoneInfo.ConvertTime(this.UpdatedDateTime, TimeZoneInfo.Local));
                        break;
                    case "PaperTypeId":
                        this.PaperTypeId = (uint)item.val;
                        break;
                    case "PaperCoatId":
                        this.PaperCoatId = (uint)item.val;
                        break;
                    case "ScreenId":
                        this.ScreenId = (uint)item.val;
                        // The numeric ID is cast to COMM_SCREEN_TYPE, and its display string
                        // becomes ScreenType.
                        this.ScreenType=EnumUtility.GetString<COMM_SCREEN_TYPE>((COMM_SCREEN_TYPE)this.ScreenId);
                        break;
                    case "TrayId":
                        this.TrayId = (uint)item.val;
                        break;
                    case "Value":
                        this.Value = (string)item.val;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// On a COMMON_PRINTER_FX engine, the text is the localized type-with-index format filled
        /// with the media type and coating names. Other engines describe the media as not tabbed,
        /// not preprinted and not drilled, convert that to one combined media type for
        /// TRIMPRESS_DP, and show the name of that type.
        /// </summary>
        private void SetPaperType()
        {
            if (DeviceInfo.FindDeviceById(this.IotId).EngineType == UPD_ENGINE.COMMON_PRINTER_FX)
            {
                this.PaperType = String.Format(ApplicationStrings.feederList_type_with_index, EnumUtility.GetString<COMM_MEDIA_TYPE>((COMM_MEDIA_TYPE)this.PaperTypeId), EnumUtility.GetString<COMM_MEDIA_COATING_MATERIAL>((COMM_MEDIA_COATING_MATERIAL)this._paperCoatId));
            }
            else
            {
                COMM_CONV_MEDIA_TYPE paperType = COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_DEFAULT;

                MediaTypeInfoItemModel medialTypeInfo = new MediaTypeInfoItemModel
                {
                    PaperType = (COMM_MEDIA_TYPE)this.PaperTypeId,
                    Tabbed = COMM_MEDIA_TABBED.COMM_MEDIA_NOT_TABBED,
                    CoatingMaterial = (COMM_MEDIA_COATING_MATERIAL)this._paperCoatId,
                    Preprinted = COMM_MEDIA_PREPRINTED.COMM_MEDIA_NO_PREPRINTED,
                    Drilled = COMM_MEDIA_DRILLED.COMM_MEDIA_NO_DRILLED_HOLES,
                };

                MediaTypeInfoConverter.ConvertMediaTypeInfoToEnum(medialTypeInfo, out paperType, UPD_ENGINE.TRIMPRESS_DP);
                this.PaperType = EnumUtility.GetString<COMM_CONV_MEDIA_TYPE>(paperType);
            }

        }
    }
}
