namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Foundation.Localizability;
    using TalviTec.PPSP.Foundation.Resources.Messages;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.Framework.Printer;
    using TalviTec.PPSP.Framework.Printer.Models;
    using TalviTec.PPSP.Framework.Queue.Models;
    using TalviTec.PPSP.PrintService;
    using Services;
    using System;

    /// <summary>
    /// Calibration file item model.
    /// </summary>
    public class CalibFileItemModel : PropsItemModel
    {
        /// <summary>
        /// Gets iotId.
        /// </summary>
        public uint IotId
        {
            get { return this._iotId; }
        }

        /// <summary>
        /// Gets or sets property name.
        /// </summary>
        public string FileName
        {
            get 
            { 
                return this._fileName; 
            }
            
            set
            {
                this._fileName = value;
                this.OnPropertyChanged("FileName");
            }
        }

        /// <summary>
        /// Gets or sets property displayName.
        /// </summary>
        public string DisplayName
        {
            get
            {
                return this._displayName;
            }

            set
            {
                this._displayName = value;
                this.OnPropertyChanged("DisplayName");
            }
        }

        /// <summary>
        /// Gets or sets property displayComment.
        /// </summary>
        public string DisplayComment
        {
            get
            {
                return this._displayComment;
            }

            set
            {
                this._displayComment = value;
                this.OnPropertyChanged("DisplayComment");
            }
        }
        
        /// <summary>
        /// Gets or sets property fileType.
        /// </summary>
        public int FileType
        {
            get
            {
                return this._fileType;
            }

            set
            {
                this._fileType = value;
                this.OnPropertyChanged("FileType");         
            }
        }

        /// <summary>
        /// Gets or sets papertype.
        /// </summary>
        public string PaperType
        {
            get 
            { 
                return this._paperType; 
            }

            set
            {
                this._paperType = value;
                this.OnPropertyChanged("PaperType");
            }
        }

        ///  <summary>
        /// Gets or sets papertypeID
        /// </summary>
        public uint PaperTypeId
        {
            get
            {
                return this._paperTypeId;
            }

            set
            {
                this._paperTypeId = value;
                this.OnPropertyChanged("PaperTypeId");
            }
        }

        /// <summary>
        /// Gets or sets papercoatId.
        /// </summary>
        public uint PaperCoatId
        {
            get
            {
                return this._paperCoatId;
            }

            set
            {
                this._paperCoatId = value;
                this.OnPropertyChanged("PaperCoatId");
                SetPaperType();
            }
        }

        /// <summary>
        /// Gets or sets property screenType.
        /// </summary>
        public string ScreenType
        {
            get 
            { 
                return this._screenType; 
            }

            set
            {
                this._screenType = value;
                this.OnPropertyChanged("ScreenType");
            }
        }

        /// <summary>
        /// Gets or sets property screenType id.
        /// </summary>
        public uint ScreenId
        {
            get
            {
                return this._screenId;
            }

            set
            {
                this._screenId = value;
                this.OnPropertyChanged("ScreenId");
            }
        }

        /// <summary>
        /// Gets or sets property update.
        /// </summary>
        public string Update
        {
            get 
            { 
                return this._update; 
            }

            set
            {
                this._update = value;
                this.OnPropertyChanged("Update");
            }
        }

        /// <summary>
        /// Gets or sets property UpdatedDateTime.
        /// </summary>
        public DateTime UpdatedDateTime
        {
            get
            {
                return this._updatedDateTime;
            }

            set
            {
                this._updatedDateTime = value;
                this.OnPropertyChanged("UpdatedDateTime");
            }
        }

        /// <summary>
        /// Gets or sets property create.
        /// </summary>
        public string Create
        {
            get
            {
                return this._create;
            }

            set
            {
                this._create = value;
                this.OnPropertyChanged("Create");
            }
        }

        /// <summary>
        /// Gets or sets property CreateTime.
        /// </summary>
        public DateTime CreateTime
        {
            get
            {
                return this._createTime;
            }

            set
            {
                this._createTime = value;
                this.OnPropertyChanged("CreateTime");
            }
        }

        /// <summary>
        /// Gets or sets property Allocate.
        /// </summary>
        public string Allocate
        {
            get
            {
                return this._allocate;
            }

            set
            {
                this._allocate = value;
                this.OnPropertyChanged("Allocate");
            }
        }

        /// <summary>
        /// Gets or sets TrayId.
        /// </summary>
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

        /// <summary>
        /// Gets or sets property Comment.
        /// </summary>
        public string Comment
        {
            get
            {
                return this._comment;
            }

            set
            {
                this._comment = value;
                this.OnPropertyChanged("Comment");
            }
        }

        /// <summary>
        /// Gets or sets property Value.
        /// </summary>
        public string Value
        {
            get
            {
                return this._value;
            }

            set
            {
                this._value = value;
                this.OnPropertyChanged("Value");
            }
        }

        /// <summary>
        /// Iot id.
        /// </summary>
        private uint _iotId = DeviceInfo.Items[0].Id;

        /// <summary>
        /// Property name.
        /// </summary>
        private string _fileName = string.Empty;

        /// <summary>
        /// Property displayName.
        /// </summary>
        private string _displayName = string.Empty;

        /// <summary>
        /// Property displayComment.
        /// </summary>
        private string _displayComment = string.Empty;

        /// <summary>
        /// Property fileType.
        /// </summary>
        private int _fileType;

        /// <summary>
        /// Property paper type.
        /// </summary>
        private string _paperType = string.Empty;
 
        /// <summary>
        /// Property papertypeid.
        /// </summary>
        private uint _paperTypeId;

        /// <summary>
        /// Property paperCoat id.
        /// </summary>
        private uint _paperCoatId;

        /// <summary>
        /// Property screenType.
        /// </summary>
        private string _screenType = string.Empty;

        /// <summary>
        /// Property screen id.
        /// </summary>
        private uint _screenId;

        /// <summary>
        /// Property update.
        /// </summary>
        private string _update = string.Empty;

        /// <summary>
        /// Property updatedDateTime.
        /// </summary>
        private DateTime _updatedDateTime = new DateTime();

        /// <summary>
        /// Property create.
        /// </summary>
        private string _create = string.Empty;

        /// <summary>
        /// Property createTime.
        /// </summary>
        private DateTime _createTime = new DateTime();

        /// <summary>
        /// Property allocate.
        /// </summary>
        private string _allocate = string.Empty;

        /// <summary>
        /// Property trayId.
        /// </summary>
        private uint _trayId;

        /// <summary>
        /// Property comment.
        /// </summary>
        private string _comment = string.Empty;

        /// <summary>
        /// Property value.
        /// </summary>
        private string _value = string.Empty;

        /// <summary>
        /// Initializes a new instance of the CalibFileItemModel class.
        /// </summary>
        /// <param name="props">PropDict parameter</param>
        public CalibFileItemModel(PropDict props)
        {
            // Properties are applied in the order they arrive. A later UpdatedDateTime, ScreenId
            // or CreateTime overwrites the text set by an earlier Update, ScreenType or Create
            // key.
            foreach (PropKeyValue prop in props.item)
            {
                switch (prop.key)
                {
                case "FileName":
                    // Each cast is a direct unbox. A value of any other runtime type, such as an
                    // int given for a uint id, throws InvalidCastException.
                    FileName = (string)prop.val;
                    break;
                case "FileType":
                    FileType = (int)prop.val;
                    break;
                case "PaperType":
                    PaperType = (string)prop.val;
                    break;

                case "ScreenType":
                    ScreenType = (string)prop.val;
                    break;

                case "Update":
                    Update = (string)prop.val;
                    break;

                case "Allocate":
                    Allocate = (string)prop.val;
                    break;

                case "Comment":
                    Comment = (string)prop.val;
                    break;

                case "UpdatedDateTime":
                    UpdatedDateTime = (DateTime)prop.val;
                    // The timestamp is converted to local time before it is formatted as a short
                    // date and time. A DateTime of unspecified kind is treated as local by
                    // ConvertTime.
                    Update = InternationalPreference.Current.ConvertShortDateTimeString(TimeZoneInfo.ConvertTime(UpdatedDateTime, TimeZoneInfo.Local));
                    break;

                case "PaperTypeId":
                    PaperTypeId = (uint)prop.val;
                    break;

                // Setting PaperCoatId also rebuilds PaperType from the current PaperTypeId. If
                // PaperTypeId arrives after this key, the text uses the old type id.
                case "PaperCoatId":
                    PaperCoatId = (uint)prop.val;
                    break;

                case "ScreenId":
                    ScreenId = (uint)prop.val;
                    // The screen type text always follows the id, and it replaces any ScreenType
                    // value that came earlier.
                    ScreenType = EnumUtility.GetString<CommonInfoEnum.COMM_SCREEN_TYPE>((CommonInfoEnum.COMM_SCREEN_TYPE)(int)this.ScreenId);
                    break;

                case "TrayId":
                    TrayId = (uint)prop.val;
                    break;

                case "Value":
                    Value = (string)prop.val;
                    break;

                case "Create":
                    Create = (string)prop.val;
                    break;

                case "CreateTime":
                    // A bool here stands for no creation time, and it clears the Create text. Keys
                    // not listed are ignored.
                    if ((prop.val).GetType() == typeof(bool))
                    {
                        Create = string.Empty;
                        break;
                    }

                    CreateTime = (DateTime)prop.val;
                    Create = InternationalPreference.Current.ConvertShortDateTimeString(TimeZoneInfo.ConvertTime(CreateTime, TimeZoneInfo.Local));
                    break;

                default:
                    break;
                }
            } 

            TemplateItemModel helper = new TemplateItemModel();
            // The display text comes from the locale-specific entries in props when they exist.
            // FileName and Comment are passed as the fallback values.
            this.DisplayName = helper.GetCurrentLocaleName(props, this.FileName);
            this.DisplayComment = helper.GetCurrentLocaleComment(props, this.Comment);
        }

        /// <summary>
        /// Set paper type.
        /// </summary>
        private void SetPaperType()
        {
            // On the APPE engine, the text is the media type and the coating placed into an
            // indexed format string. Other engines map the type and coating to a single converted
            // media type, with the other attributes fixed at standard.
            if (DeviceInfo.FindDeviceById(IotId).EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_APPE)
            {
                PaperType = string.Format(ApplicationStrings.feederList_type_with_index, EnumUtility.GetString<CommonInfoEnum.COMM_MEDIA_TYPE>((CommonInfoEnum.COMM_MEDIA_TYPE)(int)this.PaperTypeId),
                    EnumUtility.GetString<CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL>((CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL)(int)this._paperCoatId));
            }
            else
            {
                CommonInfoEnum.COMM_CONV_MEDIA_TYPE convertType = CommonInfoEnum.COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_NONE;
                MediaTypeInfoItemModel convertTarget = new MediaTypeInfoItemModel
                {
                    PaperType = (CommonInfoEnum.COMM_MEDIA_TYPE)(int)this.PaperTypeId, 
                    Tabbed = CommonInfoEnum.COMM_MEDIA_TABBED.OFF, 
                    CoatingMaterial = (CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL)(int)this._paperCoatId, 
                    Preprinted = CommonInfoEnum.COMM_MEDIA_PREPRINTED.OFF, 
                    Drilled = CommonInfoEnum.COMM_MEDIA_DRILLED.DRILLED_NONE
                };
                // The conversion always uses the EA engine, whatever the device's real engine is.
                // If nothing matches, convertType stays at NONE.
                MediaTypeInfoConverter.ConvertMediaTypeInfoToEnum(convertTarget, out convertType, UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_EA);
                PaperType = EnumUtility.GetString<CommonInfoEnum.COMM_CONV_MEDIA_TYPE>(convertType);
            }
        }
    }
}
