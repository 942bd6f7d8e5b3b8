/*
 * Holds the job-properties dialog state for one or more print jobs, and exposes most settings as
 * properties that read and write named entries of the base PropsDialogModel dictionary through Get
 * and _set. InitializeMessageArea builds the message area at the top of the dialog once, picking a
 * single message in this order of priority: a nonzero error code, then multi-selection, then a
 * resumable print, then the template, build-job and member-job kinds. It saves what it shows as
 * defaults so that ResetMessageArea can put them back. Error text is looked up by MessageID and
 * filled in from ErrorParam entries, which ConvertStringParam turns into at least eight strings.
 * Tags are kept twice, as a comma-joined string in the dictionary and as a sorted SelectedTags
 * collection, and each update keeps the two in step. OptionKind, the three Error fields and
 * MessageID must all be set before InitializeMessageArea runs.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Job;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Localizability;
using System.Xml.Linq;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;

namespace TalviTec.PPSP.JobProperty.Models
{
    public abstract partial class JobPropsBaseModel : PropsDialogModel, ICustomStockModel
    {
        #region Constant

        /// <summary>
        /// Lower bound for page-range values.
        /// </summary>
        private const int MIN_PAGERANGE = 1;
        /// <summary>
        /// Upper bound for page-range values, the largest number an unsigned 16-bit value can hold.
        /// </summary>
        private const int MAX_PAGERANGE = 65535;
        private const string RGB_USERPROFILE_SELECTED = "4";
        private const string DISABLETEXT = "\\/:*?\"<>|」";
        /// <summary>
        /// Limits kept as strings rather than numbers, so whoever uses them compares or parses
        /// text.
        /// </summary>
        private const string MAXVALUE = "200000";
        private const string RECORDSPEC_MAXVALUE = "99999";
        /// <summary>
        /// Protected, so derived dialog models can use these names as keys.
        /// </summary>
        protected const string OVERWRITE = "Overwrite";
        protected const string PREICON = "PreIcon";
        #endregion

        #region JobProps

        /// <summary>
        /// Job properties dialog's default props
        /// </summary>
        public static PropDict DefaultPropertyDict
        {
            // Static, so one dictionary is shared by every instance of every derived dialog model
            // in the process, not kept per dialog.
            get;
            set;
        }
        /// <summary>
        /// Context help available
        /// </summary>
        public static bool ContextHelpAvailable { get; set; }

        /// <summary>
        /// OptionKind
        /// </summary>
        private PrintOptionKind _optionKind;
        /// <summary>
        /// A plain field with no change notification. InitializeMessageArea branches on it, so it
        /// must hold its final value before that call.
        /// </summary>
        public PrintOptionKind OptionKind
        {
            get { return _optionKind; }
            set { _optionKind = value; }
        }

        /// <summary>
        /// Job properties' View content
        /// </summary>
        public static ObservableCollection<FrameworkElement> ViewContents
        {
            // Static like DefaultPropertyDict, so all dialog instances see the same collection of
            // elements.
            get;
            set;
        }

        /// <summary>
        /// Job properties' ReadOnly ViewContent
        /// </summary>
        public static ObservableCollection<FrameworkElement> ViewContentsReadOnly
        {
            // Kept apart from ViewContents, so the read-only and editable views each have their
            // own element collection.
            get;
            set;
        }

        /// <summary>
        /// The message now shown. It starts empty, which keeps the header collapsed until
        /// InitializeMessageArea sets a message.
        /// </summary>
        private string _headerInformation = "";
        /// <summary>
        /// Snapshot taken each time InitializeMessageArea sets a message. ResetMessageArea copies
        /// it back into HeaderInformation.
        /// </summary>
        private string _defaultHeaderInformation = "";
        /// <summary>
        /// HeaderInformation, ツールチップ表示内容
        /// </summary>
        public string HeaderInformation
        {
            get { return _headerInformation; }
            set
            {
                // Any assignment also expands the information area, even when the new text is the
                // same as before or is empty.
                _headerInformation = value;
                IsInformationExpanded = true;
                OnPropertyChanged("HeaderInformation");
            }
        }

        /// <summary>
        /// Defaults to false, so the area stays collapsed until HeaderInformation is assigned.
        /// </summary>
        private bool _isInformationExpanded;
        /// <summary>
        /// IsInformationExpanded
        /// </summary>
        public bool IsInformationExpanded
        {
            get { return _isInformationExpanded; }
            set
            {
                _isInformationExpanded = value;
                OnPropertyChanged("IsInformationExpanded");
            }
        }
        /// <summary>
        /// Message area type
        /// </summary>
        private MessageSubAreaType _messageSubAreaType;
        /// <summary>
        /// Stays at the enum's default value unless a branch of InitializeMessageArea that sets a
        /// sub-area type runs. ResetMessageArea restores it.
        /// </summary>
        private MessageSubAreaType _defaultMessageSubAreaType;

        /// <summary>
        /// Starts at Warning. InitializeMessageArea does not change ErrorLevel itself; it only
        /// records whatever value ErrorLevel holds when the error branch runs.
        /// </summary>
        private ServerEventLevel _errorLevel = ServerEventLevel.Warning;
        /// <summary>
        /// Only the error branch of InitializeMessageArea updates this. In every other case
        /// ResetMessageArea restores Warning.
        /// </summary>
        private ServerEventLevel _defaultErrorLevel = ServerEventLevel.Warning;
        /// <summary>
        /// ErrorLevel
        /// </summary>
        public ServerEventLevel ErrorLevel
        {
            get { return _errorLevel; }
            set
            {
                _errorLevel = value;
                OnPropertyChanged("ErrorLevel");
            }
        }

        /// <summary>
        /// MessageSubAreaType
        /// </summary>
        public MessageSubAreaType MessageSubAreaType
        {
            get { return _messageSubAreaType; }
            set
            {
                _messageSubAreaType = value;
                OnPropertyChanged("MessageSubAreaType");
            }
        }

        /// <summary>
        /// Error Detail Text
        /// </summary>
        public string ErrorDetailText
        {
            // InitializeMessageArea appends to whatever this already holds instead of replacing
            // it, so text set beforehand stays at the front of the error message.
            get; set;
        }

        /// <summary>
        /// HeaderInformation visibility
        /// </summary>
        public Visibility HeaderInformationVisivility
        {
            // Computed on every read. Any non-empty string counts as visible, including one made
            // only of whitespace.
            get
            {
                if (!string.IsNullOrEmpty(HeaderInformation))
                {
                    // Visible only when HeaderInformation is neither null nor empty.
                    return Visibility.Visible;
                }
                // Collapsed when no header message has been set, which is the case until
                // InitializeMessageArea picks one.
                return Visibility.Collapsed;
            }
        }
        /// <summary>
        /// CEP_SYSTEM_NAME
        /// </summary>
        private readonly string CEP_SYSTEM_NAME = "CEP";
        /// <summary>
        /// STATCNT_TASK_NAME
        /// </summary>
        private readonly string STATCNT_TASK_NAME = "StatCnt";
        /// <summary>
        /// ERROR_TITLE_MESSAGE
        /// </summary>
        private readonly string ERROR_TITLE_MESSAGE = "ERROR_SHORT";
        /// <summary>
        /// ERROR_LONG_MESSAGE
        /// </summary>
        private readonly string ERROR_LONG_MESSAGE = "ERROR_LONG";

        /// <summary>
        /// ErrorLarge
        /// </summary>
        public uint ErrorLarge;
        /// <summary>
        /// ErrorMiddle
        /// </summary>
        public uint ErrorMiddle;
        /// <summary>
        /// ErrorSmall
        /// </summary>
        public uint ErrorSmall;
        /// <summary>
        /// MessageID
        /// </summary>
        public uint MessageID;

        /// <summary>
        /// InitializeMessageArea
        /// </summary>
        public void InitializeMessageArea()
        {
            // Error
            if (ErrorLarge != 0 || ErrorMiddle != 0 || ErrorSmall != 0)
            {
                // Can Print Rest Prints
                if (CanPrintRest)
                {
                    // When the job can resume printing, the resume notice (physical pages, then
                    // copies) goes before the error details and is followed by a blank line.
                    ErrorDetailText = ErrorDetailText +
                        string.Format(JobPropertyStrings.CanPrintRest_msg, PrintedPhysicalPagesResult, PrintedCopiesResult) + "\n\n";
                }
                // The short and long texts are both looked up by MessageID under the same system
                // and task keys, and differ only in the message-kind key.
                var titleMsg = MsgResxStrings.GetString(CEP_SYSTEM_NAME, STATCNT_TASK_NAME, ERROR_TITLE_MESSAGE, MessageID, true);
                // The long text may contain {0} to {7} placeholders, which are filled in below
                // from ErrorParam.
                var longMsg = MsgResxStrings.GetString(CEP_SYSTEM_NAME, STATCNT_TASK_NAME, ERROR_LONG_MESSAGE, MessageID, true);
                // Packs the three parts into one 32-bit hex code: Large in the top byte, Middle in
                // the next byte, Small in the low 16 bits. For example, Large 0x12, Middle 0x34
                // and Small 0x56 give 0x12000000 | 0x340000 | 0x56 = "12340056". A Middle wider
                // than 8 bits or a Small wider than 16 bits overlaps the part above it.
                var errorCd = string.Format("{0:X8}", (ErrorLarge << 24 | ErrorMiddle << 16 | ErrorSmall));
                // Parameters are read from _originalDict, not from the current property
                // dictionary.
                if (_originalDict.Contains("ErrorParam"))
                {
                    // Declared outside the try block, but it is only used inside it.
                    PropArray paramArray = null;
                    try
                    {
                        // ConvertStringParam always returns at least eight strings, so
                        // placeholders {0} to {7} always find an argument.
                        paramArray = ConvertStringParam(_originalDict.Get<PropArray>("ErrorParam"));
                        // The cast passes the strings as the params array of string.Format, not as
                        // a single argument, so each element fills its own placeholder.
                        longMsg = string.Format(longMsg, (object[])paramArray.item);
                    }
                    catch (FormatException)
                    {
                        // A malformed placeholder in the long text lands here. longMsg stays as
                        // the raw text from the lookup, so the dialog still shows something. Only
                        // FormatException is caught.
                        Logger.Error("{0}{1}: {2}: format error", Id, errorCd, MessageID);
                    }
                }
                // The detail template receives the hex code, the short title and the long text, in
                // that order.
                ErrorDetailText = ErrorDetailText +
                    string.Format(JobPropertyStrings.JobProps_ErrorDetal_msg, errorCd, titleMsg, longMsg);

                // Assigning this also expands the information area.
                HeaderInformation = ErrorDetailText;
                // Saved so ResetMessageArea can bring the error text back after the user changes
                // the header.
                _defaultHeaderInformation = HeaderInformation;

                // Set popup type
                if (Contains("IsPsError"))
                {
                    // Only the presence of the IsPsError key is checked, not its value. It is
                    // checked on this model, while ErrorParam is checked on _originalDict.
                    MessageSubAreaType = MessageSubAreaType.PsError;
                    _defaultMessageSubAreaType = MessageSubAreaType.PsError;
                }
                // Set default errorlevel
                _defaultErrorLevel = ErrorLevel;
            }
            else if (OptionKind == PrintOptionKind.MultiSelection)
            {
                // Show Multiple edit message
                HeaderInformation = JobPropertyStrings.MultipleEdit_msg;
                // Snapshot for ResetMessageArea. Multi-selection takes priority over a resumable
                // print and over every other option kind.
                _defaultHeaderInformation = HeaderInformation;
                // Sets both the current and the default sub-area type, so a reset keeps the
                // multi-edit look.
                MessageSubAreaType = MessageSubAreaType.MultiEdit;
                _defaultMessageSubAreaType = MessageSubAreaType.MultiEdit;
            }
            else if (CanPrintRest)
            {
                // Show Can Print Rest
                HeaderInformation = string.Format(JobPropertyStrings.CanPrintRest_msg, PrintedPhysicalPagesResult, PrintedCopiesResult);
                // Unlike the option-kind branches, this one leaves MessageSubAreaType unchanged,
                // so the header keeps whatever sub-area type was set before.
                _defaultHeaderInformation = HeaderInformation;
            }
            else if (OptionKind == PrintOptionKind.Template)
            {
                // Show Overwrite template message
                HeaderInformation = JobPropertyStrings.OverwriteTemplate_msg;
                // Reached only when there is no error code, the job is not a multi-selection and
                // it cannot resume printing.
                _defaultHeaderInformation = HeaderInformation;
                // Both the current and the default type are set, so ResetMessageArea returns to
                // the template look.
                MessageSubAreaType = MessageSubAreaType.Template;
                _defaultMessageSubAreaType = MessageSubAreaType.Template;
            }
            else if (OptionKind == PrintOptionKind.BuildJob)
            {
                // Show build job message
                HeaderInformation = JobPropertyStrings.BuildJob_msg;
                // Snapshot of the build-job message for later resets.
                _defaultHeaderInformation = HeaderInformation;
                // Sets both the current and the default sub-area type, as the template branch
                // does.
                MessageSubAreaType = MessageSubAreaType.BuildJob;
                _defaultMessageSubAreaType = MessageSubAreaType.BuildJob;
            }
            else if (OptionKind == PrintOptionKind.MemberJob)
            {
                // Show member job message
                HeaderInformation = JobPropertyStrings.MemberJob_msg;
                // Like the resumable-print branch, this one sets only the text and the text
                // snapshot, and leaves the sub-area type unchanged. If no branch matches, the
                // header stays empty and collapsed.
                _defaultHeaderInformation = HeaderInformation;
            }
        }

        /// <summary>
        /// ConvertStringParam
        /// </summary>
        /// <param name="props"></param>
        /// <returns></returns>
        private PropArray ConvertStringParam(PropArray props)
        {
            // if props is null, return empty string props
            var resultProps = new PropArray();
            // A missing array, or an array with no items, still yields eight empty strings, so
            // string.Format in InitializeMessageArea never runs short of arguments.
            if (props == null || props.item == null)
            {
                // Eight is the number of placeholders this conversion is sized for.
                for (int i = 0; i < 8; i++)
                {
                    resultProps.Add("");
                }
                return resultProps;
            }

            // Each element must be a PropDict with a "type" entry. An element of any other type
            // throws InvalidCastException, which the FormatException handler in
            // InitializeMessageArea does not catch.
            foreach (PropDict t in (object[])props.item)
            {
                // The type code decides how "current" is read and turned into text. The result
                // keeps the same position as its source entry, so index n still matches
                // placeholder {n}.
                var type = t.Get<uint>("type");
                switch (type)
                {
                    case 1: // wiSCK_TYPE_INT:
                        // Numeric parameters are read as uint and written in decimal.
                        resultProps.Add(t.Get<uint>("current").ToString());
                        break;
                    case 2: // wiSCK_TYPE_STRING:
                        // A string parameter is taken as it is. A null from here is replaced by an
                        // empty string further down.
                        resultProps.Add(t.Get<string>("current"));
                        break;
                    case 3:
                        // Codes 3 to 13 cast the numeric "current" value to a media or tray enum
                        // and let EnumUtility.GetString produce its display text.
                        resultProps.Add(EnumUtility.GetString((CommonInfoEnum.COMM_MEDIA_TYPE)t.Get<uint>("current")));
                        break;
                    case 4:
                        resultProps.Add(EnumUtility.GetString((CommonInfoEnum.COMM_MEDIA_SIZE)t.Get<uint>("current")));
                        break;
                    case 5:
                        resultProps.Add(EnumUtility.GetString((CommonInfoEnum.COMM_MEDIA_WEIGHT)t.Get<uint>("current")));
                        break;
                    case 6:
                        resultProps.Add(EnumUtility.GetString((CommonInfoEnum.COMM_MEDIA_COLOR)t.Get<uint>("current")));
                        break;
                    case 7:
                        resultProps.Add(EnumUtility.GetString((CommonInfoEnum.COMM_MEDIA_DRILLED)t.Get<uint>("current")));
                        break;
                    case 8:
                        resultProps.Add(EnumUtility.GetString((CommonInfoEnum.COMM_MEDIA_PREPRINTED)t.Get<uint>("current")));
                        break;
                    case 9:
                        resultProps.Add(EnumUtility.GetString((CommonInfoEnum.COMM_MEDIA_TABBED)t.Get<uint>("current")));
                        break;
                    case 10:
                        resultProps.Add(EnumUtility.GetString((CommonInfoEnum.COMM_MEDIA_GLOSS_FINE)t.Get<uint>("current")));
                        break;
                    case 11:
                        resultProps.Add(EnumUtility.GetString((CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL)t.Get<uint>("current")));
                        break;
                    case 12:
                        resultProps.Add(EnumUtility.GetString((CommonInfoEnum.COMM_MEDIA_GRAIN)t.Get<uint>("current")));
                        break;
                    case 13:
                        resultProps.Add(EnumUtility.GetString((CommonInfoEnum.COMM_TRAY)t.Get<uint>("current")));
                        break;
                    default:
                        // An unknown type code still adds an entry, so later parameters keep their
                        // placeholder positions.
                        resultProps.Add("");
                        break;
                }
            }

            // replace null to empty string
            for (int i = 0; i < resultProps.Length; i++)
            {
                // Makes every entry a non-null string before formatting, whichever case produced
                // it.
                if (((object[])resultProps.item)[i] == null)
                {
                    ((object[])resultProps.item)[i] = "";
                }
            }
            // pad props
            for (int i = resultProps.Length; i < 8; i++)
            {
                // Pads the array to eight entries. For example, three parameters give entries 0 to
                // 2 filled and 3 to 7 empty. More than eight parameters are kept as they are.
                resultProps.Add("");
            }
            return resultProps;
        }

        /// <summary>
        /// ResetMessageArea
        /// </summary>
        private void ResetMessageArea()
        {
            // Assigning HeaderInformation here expands the information area again, even when the
            // default text is empty.
            HeaderInformation = _defaultHeaderInformation;
            // Outside the error branch of InitializeMessageArea this restores Warning.
            ErrorLevel = _defaultErrorLevel;
            // Restores the sub-area type captured by InitializeMessageArea, or the enum default if
            // no branch captured one.
            MessageSubAreaType = _defaultMessageSubAreaType;
        }

        /// <summary>
        /// ID(Read Only)
        /// </summary>
        private uint _id;
        /// <summary>
        /// Only this class and derived classes can set it. Its value is the first part of the
        /// format-error log line in InitializeMessageArea.
        /// </summary>
        public uint Id
        {
            get { return _id; }
            protected set
            {
                _id = value;
                OnPropertyChanged("Id");
            }
        }

        /// <summary>
        /// MemberId(Read Only)
        /// </summary>
        private uint _memId;
        /// <summary>
        /// Protected setter like Id, so only derived models fill it.
        /// </summary>
        public uint MemberId
        {
            get { return _memId; }
            protected set
            {
                _memId = value;
                OnPropertyChanged("MemberId");
            }
        }

        /// <summary>
        /// HistoryId(Read Only)
        /// </summary>
        private uint _historyId;
        /// <summary>
        /// Unlike Id and MemberId, this one has a public setter.
        /// </summary>
        public uint HistoryId
        {
            get { return _historyId; }
            set
            {
                _historyId = value;
                OnPropertyChanged("HistoryId");
            }
        }
        /// <summary>
        /// Kept in a field, so unlike the neighbouring properties it is not part of the property
        /// dictionary.
        /// </summary>
        private string _authJobUserIdType = "0";
        #endregion

        #region JobDetailModel

        /// <summary>
        /// Name(Read/Write)
        /// </summary>
        public string Name
        {
            // Reads and writes the dictionary entry with the same name through the base class's
            // Get and _set. Most properties below follow this pattern.
            get { return Get<string>("Name"); }
            set { _set("Name", value); }
        }
        /// <summary>
        /// ProtocolType(Read Only)
        /// </summary>
        public int ProtocolType
        {
            // Read-only here. The value can only come from the dictionary that was loaded.
            get { return Get<int>("ProtocolType"); }
        }
        /// <summary>
        /// Sender(Read/Write)
        /// </summary>
        public string Sender
        {
            get { return Get<string>("Sender"); }
            set { _set("Sender", value); }
        }
        /// <summary>
        /// Owner(Read/Write)
        /// </summary>
        public string Owner
        {
            get { return Get<string>("Owner"); }
            set { _set("Owner", value); }
        }
        /// <summary>
        /// DataSize(Read Only)
        /// </summary>
        public long DataSize
        {
            // Read as long, not int, so sizes beyond the int range keep their value.
            get { return Get<long>("DataSize"); }
        }
        /// <summary>
        /// UserName(Read/Write)
        /// </summary>
        public string UserName
        {
            get { return Get<string>("UserName"); }
            set { _set("UserName", value); }
        }
        /// <summary>
        /// Account(Read/Write)
        /// </summary>
        public string Account
        {
            get { return Get<string>("Account"); }
            set { _set("Account", value); }
        }
        /// <summary>
        /// UserComment(Read/Write)
        /// </summary>
        public string UserComment
        {
            get { return Get<string>("UserComment"); }
            set { _set("UserComment", value); }
        }
        /// <summary>
        /// FileName(Read Only)
        /// </summary>
        public string FileName
        {
            get { return Get<string>("FileName"); }
        }
        /// <summary>
        /// ReaderStartTime(Read Only)
        /// </summary>
        public DateTime ReaderStartTime
        {
            // Read straight from the dictionary as a DateTime, with no conversion here.
            get { return Get<DateTime>("ReaderStartTime"); }
        }
        /// <summary>
        /// DataType(Read Only)
        /// </summary>
        public CommonInfoEnum.COMM_INPUT_FILE DataType
        {
            // Stored as int and cast to the enum. A stored number with no named member still
            // passes through as an unnamed enum value.
            get { return (CommonInfoEnum.COMM_INPUT_FILE)Get<int>("DataType"); }
        }
        /// <summary>
        /// JobStatus(Read Only)
        /// </summary>
        public JobStatus Status
        {
            // Same int-to-enum cast as DataType, so unknown status codes are not rejected.
            get { return (JobStatus)Get<int>("Status"); }
        }
        /// <summary>
        /// NumOfPages(Read Only)
        /// </summary>
        public int NumOfPages
        {
            get { return Get<int>("NumOfPages"); }
        }
        /// <summary>
        /// JobRscSetName(Read/Write)
        /// </summary>
        public string JobRscSetName
        {
            get { return Get<string>("JobRscSetName"); }
            set { _set("JobRscSetName", value); }
        }
        /// <summary>
        /// OriginalPaperSizeType(Read Only)
        /// </summary>
        public int OrgPaperSizeType
        {
            // The width and length properties below are separate entries next to the size type,
            // and nothing here keeps them consistent.
            get { return Get<int>("OrgPaperSizeType"); }
        }
        /// <summary>
        /// OriginalPaperSizeType.Width(Read Only)
        /// </summary>
        public int OrgPaperSizeWidth
        {
            get { return Get<int>("OrgPaperSizeWidth"); }
        }
        /// <summary>
        /// OriginalPaperSizeType.Length(Read Only)
        /// </summary>
        public int OrgPaperSizeLength
        {
            get { return Get<int>("OrgPaperSizeLength"); }
        }
        /// <summary>
        /// RippedDataPaperSizeType(Read Only)
        /// </summary>
        public int RippedDataPaperSizeType
        {
            // The ripped-data size values sit next to the original-size values, each under its own
            // key.
            get { return Get<int>("RippedDataPaperSizeType"); }
        }
        /// <summary>
        /// RippedDataPaperSizeType.Width(Read Only)
        /// </summary>
        public int RippedDataPaperSizeWidth
        {
            get { return Get<int>("RippedDataPaperSizeWidth"); }
        }
        /// <summary>
        /// RippedDataPaperSizeType.Length(Read Only)
        /// </summary>
        public int RippedDataPaperSizeLength
        {
            get { return Get<int>("RippedDataPaperSizeLength"); }
        }
        /// <summary>
        ///  OutputEndTime(Read Only)
        /// </summary>
        public DateTime OutputEndTime
        {
            // Read-only, like ReaderStartTime.
            get { return Get<DateTime>("OutputEndTime"); }
        }
        /// <summary>
        /// AppName(Read Only)
        /// </summary>
        public string PsAppName
        {
            get { return Get<string>("PsAppName"); }
        }
        /// <summary>
        /// LogicalPrinterName
        /// </summary>
        public string LogicalPrinterName
        {
            get { return Get<string>("LogicalPrinterName"); }
        }
        /// <summary>
        /// AppliedTemplateName
        /// </summary>
        public string AppliedTemplateName
        {
            get { return Get<string>("AppliedTemplateName"); }
            // This setter goes through Set rather than _set, unlike its neighbours.
            set { Set("AppliedTemplateName", value); }
        }
        /// <summary>
        /// Applied Template Message
        /// </summary>
        public string AppliedTemplateMsg
        {
            get
            {
                // Built anew on every read from the current template name.
                return string.Format(JobPropertyStrings.AppliedTemplate_msg, AppliedTemplateName);
            }
        }
        /// <summary>
        /// IsSeparetionJob
        /// </summary>
        public bool IsSeparetionJob
        {
            // Read-only flag from the dictionary.
            get { return Get<bool>("IsSeparetionJob"); }
        }
        /// <summary>
        /// CanPrintRest
        /// </summary>
        public bool CanPrintRest
        {
            // Read by InitializeMessageArea, where it adds a prefix to error text or becomes the
            // header on its own.
            get { return Get<bool>("CanPrintRest"); }
        }
        /// <summary>
        /// PrintedCopiesResult
        /// </summary>
        public int PrintedCopiesResult
        {
            // Filled into the resume notice as its second argument.
            get { return Get<int>("PrintedCopiesResult"); }
        }
        /// <summary>
        /// PrintedPhysicalPagesResult
        /// </summary>
        public int PrintedPhysicalPagesResult
        {
            // Filled into the resume notice as its first argument.
            get { return Get<int>("PrintedPhysicalPagesResult"); }
        }
        /// <summary>
        /// ResourceOverride
        /// </summary>
        public string RipMode
        {
            // Stored under "RipMode" even though its summary says ResourceOverride. Callers must
            // use this key.
            get { return Get<string>("RipMode"); }
            set { _set("RipMode", value); }
        }
        /// <summary>
        /// JobTicketDestination
        /// </summary>
        public string DestinationType
        {
            // The destination type and name values are plain strings, and nothing here checks
            // their content.
            get { return Get<string>("DestinationType"); }
            set { _set("DestinationType", value); }
        }
        /// <summary>
        /// JobTicketDestinationName
        /// </summary>
        public string RscRegistType
        {
            get { return Get<string>("RscRegistType"); }
            set { _set("RscRegistType", value); }
        }
        /// <summary>
        /// StoreRscName
        /// </summary>
        public string RscRegistName
        {
            get { return Get<string>("RscRegistName"); }
            set { _set("RscRegistName", value); }
        }
        /// <summary>
        /// ForceOverwriteRsc
        /// </summary>
        public bool ForceOverwriteRsc
        {
            // Boolean flag paired with the resource registration settings above.
            get { return Get<bool>("ForceOverwriteRsc"); }
            set { _set("ForceOverwriteRsc", value); }
        }
        /// <summary>
        /// SpoolOption
        /// </summary>
        public bool SpoolOption
        {
            get { return Get<bool>("SpoolOption"); }
            set { _set("SpoolOption", value); }
        }
        /// <summary>
        /// RasterType
        /// </summary>
        public bool RasterType
        {
            get { return Get<bool>("RasterType"); }
            set { _set("RasterType", value); }
        }
        /// <summary>
        /// PrintAfterRIPProcess
        /// </summary>
        public bool PrintAfterRip
        {
            get { return Get<bool>("PrintAfterRip"); }
            set { _set("PrintAfterRip", value); }
        }
        /// <summary>
        /// SaveDataAfterRIPProcess
        /// </summary>
        public bool SaveRipData
        {
            get { return Get<bool>("SaveRipData"); }
            set { _set("SaveRipData", value); }
        }
        /// <summary>
        /// AllowErase
        /// </summary>
        public bool AllowDeleteJob
        {
            get { return Get<bool>("AllowDeleteJob"); }
            set { _set("AllowDeleteJob", value); }
        }
        /// <summary>
        /// PrintDistributionInfo
        /// </summary>
        public bool PrintMailInfo
        {
            get { return Get<bool>("PrintMailInfo"); }
            set { _set("PrintMailInfo", value); }
        }
        /// <summary>
        /// Sort job in queue preferentially
        /// </summary>
        public bool ReceiveConscious
        {
            get { return Get<bool>("ReceiveConscious"); }
            set { _set("ReceiveConscious", value); }
        }
        /// <summary>
        /// UsePdlValue
        /// </summary>
        public bool UsePdlValue
        {
            get { return Get<bool>("UsePdlValue"); }
            set { _set("UsePdlValue", value); }
        }
        /// <summary>
        /// StartJobAtTheTime
        /// </summary>
        public bool AutoJobStart
        {
            get { return Get<bool>("AutoJobStart"); }
            set { _set("AutoJobStart", value); }
        }
        /// <summary>
        /// DesignatedHours
        /// </summary>
        public int AutoJobStartSpecifiedHour
        {
            // No range check is made here, so any int can be stored as the hour or the minute.
            get { return Get<int>("AutoJobStartSpecifiedHour"); }
            set { _set("AutoJobStartSpecifiedHour", value); }
        }
        /// <summary>
        /// DesignatedMinutes
        /// </summary>
        public int AutoJobStartSpecifiedMinute
        {
            // Used together with AutoJobStartSpecifiedHour when AutoJobStart is on.
            get { return Get<int>("AutoJobStartSpecifiedMinute"); }
            set { _set("AutoJobStartSpecifiedMinute", value); }
        }
        /// <summary>
        /// PrnLockProcess
        /// </summary>
        public bool SecurityPrint
        {
            get { return Get<bool>("SecurityPrint"); }
            set { _set("SecurityPrint", value); }
        }
        /// <summary>
        /// PrnLockPassword
        /// </summary>
        public string SecurityPrintPasswordUI
        {
            // The UI copy and the stored copy of the password are separate entries, and setting
            // one leaves the other unchanged here.
            get { return Get<string>("SecurityPrintPasswordUI"); }
            set { _set("SecurityPrintPasswordUI", value); }
        }
        /// <summary>
        /// LockPassword
        /// </summary>
        public string SecurityPrintPassword
        {
            // Stored counterpart of SecurityPrintPasswordUI.
            get { return Get<string>("SecurityPrintPassword"); }
            set { _set("SecurityPrintPassword", value); }
        }
        /// <summary>
        /// StoredResourceDefaultsPassword
        /// </summary>
        public string RscPasswordUI
        {
            // Separate from RscPassword, in the same way as the security-print pair.
            get { return Get<string>("RscPasswordUI"); }
            set { _set("RscPasswordUI", value); }
        }
        /// <summary>
        /// RscPassword
        /// </summary>
        public string RscPassword
        {
            get { return Get<string>("RscPassword"); }
            set { _set("RscPassword", value); }
        }
        /// <summary>
        /// EndJobNotification
        /// </summary>
        public bool MailNotifyJobEnd
        {
            get { return Get<bool>("MailNotifyJobEnd"); }
            set { _set("MailNotifyJobEnd", value); }
        }
        /// <summary>
        /// DesinationAddress
        /// </summary>
        public string MailAddress
        {
            // Stored as a plain string, and no address format is checked here.
            get { return Get<string>("MailAddress"); }
            set { _set("MailAddress", value); }
        }
        /// <summary>
        /// Turns on the authentication fields below, which come in UI and stored pairs.
        /// </summary>
        public bool AuthJob
        {
            get { return Get<bool>("AuthJob"); }
            set { _set("AuthJob", value); }
        }
        /// <summary>
        /// The only authentication property backed by a field rather than the dictionary. Its
        /// setter still raises change notification itself.
        /// </summary>
        public string AuthJobUserIdType
        {
            get { return _authJobUserIdType; }
            set
            {
                _authJobUserIdType = value;
                OnPropertyChanged("AuthJobUserIdType");
            }
        }
        /// <summary>
        /// The UI copy of the user ID, kept apart from AuthJobUserId.
        /// </summary>
        public string AuthJobUserIdUI
        {
            get { return Get<string>("AuthJobUserIdUI"); }
            set { _set("AuthJobUserIdUI", value); }
        }
        public string AuthJobUserId
        {
            get { return Get<string>("AuthJobUserId"); }
            set { _set("AuthJobUserId", value); }
        }
        /// <summary>
        /// The UI copy of the password, paired with AuthJobPassword below.
        /// </summary>
        public string AuthJobPasswordUI
        {
            get { return Get<string>("AuthJobPasswordUI"); }
            set { _set("AuthJobPasswordUI", value); }
        }
        public string AuthJobPassword
        {
            get { return Get<string>("AuthJobPassword"); }
            set { _set("AuthJobPassword", value); }
        }
        /// <summary>
        /// The UI copy of the account, paired with AuthJobAccount below.
        /// </summary>
        public string AuthJobAccountUI
        {
            get { return Get<string>("AuthJobAccountUI"); }
            set { _set("AuthJobAccountUI", value); }
        }
        public string AuthJobAccount
        {
            get { return Get<string>("AuthJobAccount"); }
            set { _set("AuthJobAccount", value); }
        }
        /// <summary>
        /// RgbImageWarning RGBImageWarning（プルーフ）
        /// </summary>
        public bool RgbImageWarning
        {
            // The proofing warnings below each have a flag together with a numeric or string
            // setting stored under its own key.
            get { return Get<bool>("RgbImageWarning"); }
            set { _set("RgbImageWarning", value); }
        }
        /// <summary>
        /// SpotColorWarning スポットカラー警告
        /// </summary>
        public bool SpotColorWarning
        {
            get { return Get<bool>("SpotColorWarning"); }
            set { _set("SpotColorWarning", value); }
        }
        /// <summary>
        /// InkCoverageWarning in Proof
        /// </summary>
        public bool InkWarning
        {
            get { return Get<bool>("InkWarning"); }
            set { _set("InkWarning", value); }
        }
        /// <summary>
        /// InkCoverageWarningAmount in Proof
        /// </summary>
        public int InkWarningAmount
        {
            // The amount is stored whether or not InkWarning is on.
            get { return Get<int>("InkWarningAmount"); }
            set { _set("InkWarningAmount", value); }
        }

        /// <summary>
        /// HairLineWarning in Proof
        /// </summary>
        public string HairLineWarning
        {
            // A string rather than a bool, unlike the ink and QR warnings.
            get { return Get<string>("HairLineWarning"); }
            set { _set("HairLineWarning", value); }
        }

        /// <summary>
        /// HairLineWarningPoint in Proof
        /// </summary>
        public int HairLineWarningPoint
        {
            get { return Get<int>("HairLineWarningPoint"); }
            set { _set("HairLineWarningPoint", value); }
        }

        /// <summary>
        /// OverPrintWarning in Proof
        /// </summary>
        public string OverPrintWarning
        {
            // Also stored as a string.
            get { return Get<string>("OverPrintWarning"); }
            set { _set("OverPrintWarning", value); }
        }

        /// <summary>
        /// QrWarning in Proof
        /// </summary>
        public bool QrWarning
        {
            get { return Get<bool>("QrWarning"); }
            set { _set("QrWarning", value); }
        }

        /// <summary>
        /// QrThreshold in Proof
        /// </summary>
        public int QrThreshold
        {
            // The threshold is stored as it is, and no range check is made here.
            get { return Get<int>("QrThreshold"); }
            set { _set("QrThreshold", value); }
        }

        #endregion

        #region Tags

        /// <summary>
        /// TagList(Read Only)
        /// </summary>
        public ObservableCollection<TalviTec.PPSP.Framework.Job.Models.JobTagListItemModel> TagList
        {
            get
            {
                // Returns the shared collection from JobInfo.Current itself, so every dialog sees
                // the same tag list and any change to it.
                return JobInfo.Current.Tags;
            }
        }

        /// <summary>
        /// Null until the first read, which builds it from the stored Tags (ResetTags), since the
        /// template's Tags arrives through the dictionary and not through the Tags setter.
        /// </summary>
        private ObservableCollection<string> _selectedTags;
        /// <summary>
        /// SelectedTags(Read/Write)
        /// </summary>
        public ObservableCollection<string> SelectedTags
        {
            get
            {
                if (_selectedTags == null)
                {
                    ResetTags();
                }
                return _selectedTags;
            }
            set
            {
                // Replaces the instance. Handlers attached to the old collection's
                // CollectionChanged stay on the old one.
                _selectedTags = value;
                OnPropertyChanged("SelectedTags");
            }
        }

        /// <summary>
        /// SelectedTags CollectionChanged
        /// </summary>
        public void SelectedTags_CollectionChanged()
        {
            // Joins the selected tags with commas in their current order, for example ["A", "B"]
            // gives "A,B". An empty selection gives "".
            string tagStr = "";
            foreach (var t in _selectedTags)
            {
                if (tagStr.Length > 0)
                {
                    tagStr += ",";
                }
                tagStr += t;
            }
            // Writes only on a change, because the Tags setter rebuilds SelectedTags as a new
            // sorted collection. Skipping equal values avoids replacing the collection the view is
            // editing.
            if (Tags != tagStr)
            {
                Tags = tagStr;
            }
            // Raised even when Tags did not change, so bindings refresh after every call.
            OnPropertyChanged("SelectedTags");
        }

        /// <summary>
        /// Tags(Read/Write)
        /// </summary>
        public string Tags
        {
            get { return Get<string>("Tags"); }
            set
            {
                // Stores the raw string first, then rebuilds the selection from that same value.
                _set("Tags", value);
                // Keeps SelectedTags in step with the stored string. For example, "b,a" gives a
                // collection holding a then b.
                InitializeSelectedTags(value);
            }
        }

        /// <summary>
        /// InitializeSelectedTags(Read/Write)
        /// </summary>
        private void InitializeSelectedTags(string value)
        {
            // Null, empty or whitespace-only values give an empty selection.
            if (!string.IsNullOrWhiteSpace(value))
            {
                // Split keeps empty pieces and spaces, so "a,,b" gives "", "a" and "b", and the
                // empty entry sorts first.
                var temp = value.Split(',');
                var buf = new List<string>();
                foreach (string t in temp)
                {
                    buf.Add(t);
                }
                // Default string comparer, so the order follows the current culture.
                buf.Sort();
                // Assigning through the property raises SelectedTags change notification.
                SelectedTags = new ObservableCollection<string>(buf);
            }
            else
            {
                SelectedTags = new ObservableCollection<string>();
            }
        }

        /// <summary>
        /// Reset Tags
        /// </summary>
        private void ResetTags()
        {
            // Rebuilds the selection from the stored value without writing Tags, so the dictionary
            // entry is left unchanged.
            InitializeSelectedTags(Get<string>("Tags"));
        }

        #endregion

        #region CoverPage

        /// <summary>
        /// CoverPage(Read/Write)
        /// </summary>
        public bool CoverPagePrint
        {
            // Turns the cover page on or off. CoverPageComment is stored separately.
            get { return Get<bool>("CoverPagePrint"); }
            set { _set("CoverPagePrint", value); }
        }
        /// <summary>
        /// CoverPageComment(Read/Write)
        /// </summary>
        public string CoverPageComment
        {
            get { return Get<string>("CoverPageComment"); }
            set { _set("CoverPageComment", value); }
        }

        #endregion

        #region Stock

        /// <summary>
        /// TrayUI(Read/Write)
        /// </summary>
        public int TrayUI
        {
            // TrayUI, Tray and StockTray are three separate dictionary entries, and nothing here
            // keeps them in step.
            get { return Get<int>("TrayUI"); }
            set { _set("TrayUI", value); }
        }

        /// <summary>
        /// Tray(Read/Write)
        /// </summary>
        public int Tray
        {
            get { return Get<int>("Tray"); }
            set { _set("Tray", value); }
        }

        /// <summary>
        /// StockTray(Read/Write)
        /// </summary>
        public int StockTray
        {
            get { return Get<int>("StockTray"); }
            set { _set("StockTray", value); }
        }

        /// <summary>
        /// StockName(Read/Write)
        /// </summary>
        public string StockName
        {
            get { return Get<string>("StockName"); }
            set { _set("StockName", value); }
        }

        /// <summary>
        /// StockType(Read/Write)
        /// </summary>
        public int StockType
        {
            get { return Get<int>("StockType"); }
            set { _set("StockType", value); }
        }

        /// <summary>
        /// StockPaperSizeType(Read/Write)
        /// </summary>
        public int StockPaperSizeType
        {
            // The paper size type, name, width and length are stored separately, and no
            // consistency check is made here.
            get { return Get<int>("StockPaperSizeType"); }
            set { _set("StockPaperSizeType", value); }
        }

        /// <summary>
        /// StockPaperSizeName(Read/Write)
        /// </summary>
        public string StockPaperSizeName
        {
            get { return Get<string>("StockPaperSizeName"); }
            set { _set("StockPaperSizeName", value); }
        }

        /// <summary>
        /// StockPaperSizeWidth(Read/Write)
        /// </summary>
        public int StockPaperSizeWidth
        {
            get { return Get<int>("StockPaperSizeWidth"); }
            set { _set("StockPaperSizeWidth", value); }
        }

        /// <summary>
        /// StockPaperSizeLength(Read/Write)
        /// </summary>
        public int StockPaperSizeLength
        {
            get { return Get<int>("StockPaperSizeLength"); }
            set { _set("StockPaperSizeLength", value); }
        }

        /// <summary>
        /// StockPaperColor(Read/Write)
        /// </summary>
        public string StockPaperColor
        {
            // Each colour and type has a standard value and a custom value, stored under separate
            // keys.
            get { return Get<string>("StockPaperColor"); }
            set { _set("StockPaperColor", value); }
        }

        /// <summary>
        /// StockCustomPaperColor(Read/Write)
        /// </summary>
        public string StockCustomPaperColor
        {
            get { return Get<string>("StockCustomPaperColor"); }
            set { _set("StockCustomPaperColor", value); }
        }

        /// <summary>
        /// StockPaperType(Read/Write)
        /// </summary>
        public string StockPaperType
        {
            get { return Get<string>("StockPaperType"); }
            set { _set("StockPaperType", value); }
        }

        /// <summary>
        /// StockCustomPaperType(Read/Write)
        /// </summary>
        public string StockCustomPaperType
        {
            get { return Get<string>("StockCustomPaperType"); }
            set { _set("StockCustomPaperType", value); }
        }

        /// <summary>
        /// StockCustomPaperNumber(Read/Write)
        /// </summary>
        public int StockCustomPaperNumber
        {
            // Numeric companion to the custom paper type strings.
            get { return Get<int>("StockCustomPaperNumber"); }
            set { _set("StockCustomPaperNumber", value); }
        }

        /// <summary>
        /// StockWeight(Read/Write)
        /// </summary>
        public string StockWeight
        {
            get { return Get<string>("StockWeight"); }
            set { _set("StockWeight", value); }
        }

        /// <summary>
        /// StockWeightValue(Read/Write)
        /// </summary>
        public int StockWeightValue
        {
            // Numeric weight stored next to the StockWeight string.
            get { return Get<int>("StockWeightValue"); }
            set { _set("StockWeightValue", value); }
        }

        /// <summary>
        /// StockPreprinted(Read/Write)
        /// </summary>
        public string StockPreprinted
        {
            get { return Get<string>("StockPreprinted"); }
            set { _set("StockPreprinted", value); }
        }
        #endregion

        #region Paper Properties

        /// <summary>
        /// Paper size list
        /// </summary>
        protected PaperSizeListModel _paperSizeCollection;
        /// <summary>
        /// Selected paper size
        /// </summary>
        protected PaperSizeItemModel _selectedPaperSizeItem;
        /// <summary>
        /// Default paper size
        /// </summary>
        protected PaperSizeItemModel _defaultdPaperSizeItem;

        /// <summary>
        /// Selected item
        /// </summary>
        protected ItemModel _selectedItem;
        #endregion


        /// <summary>
        /// Page delete parameter collection.
        /// </summary>
        private ObservableCollection<SpecialPagesItemModel> _specialPageItems;

        /// <summary>
        /// ジョブ編集情報 拡張部
        /// </summary>
        public PropDict JobPropsExpanderInfo = new PropDict();

        /// <summary>
        /// Build job imposition
        /// </summary>
        protected bool defaultBuildJobImposition;

        #region Constructor

        /// <summary>
        /// Leaves the base class in its default state, with no dictionary passed in.
        /// </summary>
        public JobPropsBaseModel()
        {
        }

        /// <summary>
        /// Passes the job's property dictionary to PropsDialogModel, which backs every Get and _set
        /// call in this class.
        /// </summary>
        public JobPropsBaseModel(PropDict props)
            : base(props)
        {
        }

        #endregion

        #region Xml

        /// <summary>
        /// UnitConfig root element
        /// </summary>
        private XElement _unitRoot;

        /// <summary>
        /// Job properties root element
        /// </summary>
        private XElement _xRoot;

        #endregion

        #region Original Job Ticket Editor

        /// <summary>
        /// Finish editing original Job Ticket
        /// </summary>
        protected bool isUpdatePageOrder;

        #endregion

        /// <summary>
        /// Multiple edit dict
        /// </summary>
        protected PropDict _multiEditDict = new PropDict();

        /// <summary>
        /// Overwrite original job dict
        /// </summary>
        protected PropDict _overwriteOriginalDict = new PropDict();

        /// <summary>
        /// Overwrite modified job dict
        /// </summary>
        protected PropDict _overwriteModifiedDict = new PropDict();

        /// <summary>
        /// Created once for each instance and starts empty.
        /// </summary>
        private List<string> _strbuf = new List<string>();

        /// <summary>
        /// Read once when the instance is created, so later changes to the application setting are
        /// not seen by this model.
        /// </summary>
        private string _summaryFilterType = TalviTec.PPSP.Framework.AppSettings.Current.SummaryFilterType;
    }
}
