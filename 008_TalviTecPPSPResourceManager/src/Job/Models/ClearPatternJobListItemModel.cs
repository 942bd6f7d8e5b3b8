/*
 * Holds one row of the clear-pattern job list: the raw job values read from a service property
 * dictionary, plus the display strings that the list model fills in afterwards. The constructor
 * copies known keys into typed properties. The enums name the numeric codes those properties
 * carry, and the list model compares the codes against them by casting to uint, int or ushort.
 * Only the thumbnail raises a property-change notice, so the other values are expected to be final
 * before the row is shown.
 */
using System;
using System.Windows.Media.Imaging;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// Job 查询返回结果的定义
    /// </summary>
    public class ClearPatternJobListItemModel : ItemModel
    {
		#region enums
		/// <summary>
		/// JobStatus type
		/// </summary>
		public enum JOB_STATUS
        {
            HOLD = 0,		// Spooled(is JOB-start current display)
            ERROR = 1		// PDL Error 
        };

        /// <summary>
        /// Image type
        /// </summary>
        public enum JOB_ICONTYPE
        {
            /// <summary>
            /// These values are matched exactly, not combined as flags: FORMJOB_RIPEND is its own
            /// code 3, which the list model maps to both the form icon and the RIP icon.
            /// </summary>
            NONE = 0,
            FORMJOB = 1,
            RIPEND = 2,
            FORMJOB_RIPEND = 3,
        };

        /// <summary>
        /// Job date type.
        /// </summary>
        public enum JOB_DATATYPE
        {
            /// <summary>
            /// JobDataType holds these codes as a uint, so a value outside 0 to 18 still loads but
            /// matches no member.
            /// </summary>
            PS = 0,		 // DT_STARTTEST
            PDF = 1,
            EPS = 2,
            JPEG = 3,
            TIFF = 4,
            PPML = 5,
            VPC = 6,
            TBF = 7,
            IPDS = 8,
            AFPDS = 9,
            LCDS = 10,
            PS_REPORT = 11,
            PDF_REPORT = 12,
            PDF_REPAIRE = 13,
            NORM_PDF = 14,
            CARIB = 15,
            COVER = 16,
            ERR_REPORT = 17,
            ZIP = 18,
        };

        /// <summary>
        /// Job ID ( This values are the queues of fixed ).
        /// </summary>
        public enum JOB_DATAID
        {
            ORG = 102,	//Original PDL data
            PDF = 103,	//Normalized PDF data
            PS = 104	//Actual Generated PS data containing actual PS commands
        };

        /// <summary>
        /// Input type.
        /// </summary>
        public enum JOB_PROTOCOL
        {
            /// <summary>
            /// NONE is -1 while JobInputProtocol is a ushort, so the list model compares against
            /// the non-negative members only.
            /// </summary>
            NONE = -1,
            PS_QUEUE = 0,
            PDF_QUEUE = 1,
            HOT_FOLDER = 2,
        };

        /// <summary>
        /// JobRipType type
        /// </summary>
        public enum JOB_RIPTYPE
        {
            CPSI = 0,		// Adobe CPSI
            APPE = 1		// Adobe APPE
        }
		#endregion


		#region Propaty
		/// <summary>
        /// Folder name of RIP 内部处理用ID
        /// </summary>
        public string FolderName { get; set; }

        /// <summary>
        /// job-name人
        /// </summary>
        public string JobName { get; set; }

        /// <summary>
        /// Paused/Error(is exit of association)
        /// </summary>
        public string CheckIcon { get; set; }

        /// <summary>
        /// job-id
        /// </summary>
        public uint JobId { get; set; }

        /// <summary>
        /// Icon
        /// </summary>
        public int IconList { get; set; }

        /// <summary>
        /// List 1 icon
        /// </summary>
        public string IocnList1 { get; set; }

        /// <summary>
        /// List 2 icon
        /// </summary>
        public string IocnList2 { get; set; }

        /// <summary>
        /// List 3 icon
        /// </summary>
        public string IocnList3 { get; set; }

        /// <summary>
        /// job-originating-user-name人
        /// </summary>
        public string JobUserName { get; set; }

        /// <summary>
        /// job-time-at-creation人 DateTime
        /// </summary>
        public DateTime JobInputDateValue { get; set; }

        /// <summary>
        /// job-time-at-creation人
        /// </summary>
        public string JobInputDate { get; set; }

        /// <summary>
        /// job-k-octets人
        /// </summary>
        public ulong JobSize { get; set; }

        /// <summary>
        /// Size event execute
        /// </summary>
        public string JobSizeStr { get; set; }

        /// <summary>
        /// job-status人
        /// </summary>
        public uint JobStatus { get; set; }

        /// <summary>
        /// Status event execute
        /// </summary>
        public string JobStatusStr { get; set; }

        /// <summary>
        /// job-time-at-completed人 DateTime
        /// </summary>
        public DateTime JobOutputDateValue { get; set; }

        /// <summary>
        /// job-time-at-completed人
        /// </summary>
        public string JobOutputDate { get; set; }

        /// <summary>
        /// Input data types
        /// </summary>
        public uint JobDataType { get; set; }

        /// <summary>
        /// DataType event execute
        /// </summary>
        public string JobDataTypeStr { get; set; }

        /// <summary>
        /// Output data type
        /// </summary>
        public uint JobRipType { get; set; }

        /// <summary>
        /// RipType event execute displays 
        /// </summary>
        public string JobRipTypeStr { get; set; }

        /// <summary>
        /// Number of selected pages and copies 
        /// .Number of copies in Press when the document is imposition.
        /// </summary>
        public uint JobPageNum { get; set; }

        /// <summary>
        /// page-count 人
        /// </summary>
        public ushort JobPageCopy { get; set; }

        /// <summary>
        /// Number of displaying Event  
        /// </summary>
        public string JobPageNumCopy { get; set; }

        /// <summary>
        /// Input protocol (internal use)
        /// </summary>
        public ushort JobInputProtocol { get; set; }

        /// <summary>
        /// Input protocol Event execution display  
        /// </summary>
        public string JobInputProtocolStr { get; set; }

        /// <summary>
        /// Paper size
        /// </summary>
        public uint JobPaperSize { get; set; }

        /// <summary>
        /// Color/monochrome
        /// </summary>
        public uint JobColorType { get; set; }
        
        /// <summary>
        /// Backing field for the thumbnail, the one property whose setter raises PropertyChanged,
        /// so an image assigned after the row is bound still reaches the view.
        /// </summary>
        private BitmapImage _JobThumbNailBitMapImage;
        public BitmapImage JobThumbNailBitMapImage
        {
            get
            {
                return _JobThumbNailBitMapImage;
            }
            set
            {
                _JobThumbNailBitMapImage = value;
                // Raised after the field changes, so a binding that reads the property gets the
                // new image.
                OnPropertyChanged("JobThumbNailBitMapImage");
            }
        }
		#endregion		

        /// <summary>
        /// Builds the row from key/value pairs. A dictionary with no items leaves every property at
        /// its default: null strings, zero numbers and DateTime.MinValue dates.
        /// </summary>
        public ClearPatternJobListItemModel(PropDict props)
        {
            if (props.item == null)
            {
                return;
            }

            // Keys not listed below are ignored, and if a key appears twice the later value
            // overwrites the earlier one.
            foreach (var value in props.item)
            {
				// Each value is unboxed with a direct cast, so the boxed type must match exactly.
				// For example, a JobSize boxed as uint rather than ulong throws
				// InvalidCastException, and a null for a value-type key throws
				// NullReferenceException.
				switch (value.key)
                {
                    case "FolderName":
                        this.FolderName = (string)value.val;
                        break;
                    case "JobName":
                        this.JobName = (string)value.val;
                        break;
                    case "JobId":
                        this.JobId = (uint)value.val;
                        break;
                    case "IconList":
                        // IconList is kept as int, unlike the other codes, which matches the int
                        // cast the list model uses for JOB_ICONTYPE.
                        this.IconList = (int)value.val;
                        break;
                    case "JobUserName":
                        this.JobUserName = (string)value.val;
                        break;
                    case "JobInputDateValue":
                        // Each date arrives as two separate keys, a DateTime and a ready-made
                        // string; neither is derived from the other here.
                        this.JobInputDateValue = (DateTime)value.val;
                        break;
                    case "JobInputDate":
                        this.JobInputDate = (string)value.val;
                        break;
                    case "JobSize":
                        // The list model appends " KB" to this value when it builds JobSizeStr.
                        this.JobSize = (ulong)value.val;
                        break;
                    case "JobStatus":
                        this.JobStatus = (uint)value.val;
                        break;
                    case "JobOutputDateValue":
                        this.JobOutputDateValue = (DateTime)value.val;
                        break;
                    case "JobOutputDate":
                        this.JobOutputDate = (string)value.val;
                        break;
                    case "JobDataType":
                        this.JobDataType = (uint)value.val;
                        break;
                    case "JobRipType":
                        this.JobRipType = (uint)value.val;
                        break;
                    case "JobPageNum":
                        this.JobPageNum = (uint)value.val;
                        break;
                    case "JobPageCopy":
                        // JobPageCopy and JobInputProtocol are unboxed as ushort, so the service
                        // must box them as ushort and not as int.
                        this.JobPageCopy = (ushort)value.val;
                        break;
                    case "JobInputProtocol":
                        this.JobInputProtocol = (ushort)value.val;
                        break;
                    case "JobPaperSize":
                        this.JobPaperSize = (uint)value.val;
                        break;
                    case "JobColorType":
                        this.JobColorType = (uint)value.val;
                        break;
                }
            }
        }
    }

}
