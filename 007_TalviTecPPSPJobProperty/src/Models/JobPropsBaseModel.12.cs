/*
 * Holds the message-area logic and a long list of job settings for an abstract job-property model,
 * plus limits and static state shared by its views. Each job setting reads and writes one named
 * key of the underlying property dictionary through Get<T> and _set<T> or Set<T>, so what happens
 * on a missing key depends on those base methods. InitializeMessageArea builds the header text,
 * either from the packed error code, MessageID and the ErrorParam entry of _originalDict, or from
 * a fixed message chosen by OptionKind. It stores that text and the sub-area type as defaults,
 * which ResetMessageArea later restores. Because the HeaderInformation setter also sets
 * IsInformationExpanded to true, every header assignment expands the information area.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Xml.Linq;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ApplicationSettings;
using TalviTec.PPSP.Framework.JobList.Models;
using TalviTec.PPSP.Framework.JobProperties.Models;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.Utility;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Foundation.Logging;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models;
using TalviTec.PPSP.JobImposition;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Services.CommonInfoEnum;
using TalviTec.PPSP.Services.Print;

namespace TalviTec.PPSP.JobProperty.Models
{
    public abstract partial class JobPropsBaseModel : JobPropsFoundationModel, ICustomStockModel
    {
        /// <summary>
        /// Lower bound of the page-range limits, paired with MAX_PAGERANGE to give the inclusive
        /// range 1 to 65535.
        /// </summary>
        private const int MIN_PAGERANGE = 1;
        /// <summary>
        /// 65535 is the largest value a UInt16 can hold.
        /// </summary>
        private const int MAX_PAGERANGE = 65535;
        private const string RGB_USERPROFILE_SELECTED = "4";
        /// <summary>
        /// With its escapes resolved, this literal holds ten characters: backslash, slash, colon,
        /// asterisk, question mark, double quote, less-than, greater-than, vertical bar and a
        /// full-width closing corner bracket.
        /// </summary>
        private const string DISABLETEXT = "\\/:*?\"<>|」";
        /// <summary>
        /// This and RECORDSPEC_MAXVALUE are kept as strings, so any numeric comparison against them
        /// has to parse them first.
        /// </summary>
        private const string MAXVALUE = "200000";
        private const string RECORDSPEC_MAXVALUE = "99999";
        /// <summary>
        /// Protected, so derived job-property models can share these key strings.
        /// </summary>
        protected const string OVERWRITE = "Overwrite";
        protected const string PREICON = "PreIcon";

        /// <summary>
        /// Backing field for IsLocalDataMode. It starts false and changes only through the
        /// property, which raises no change notification.
        /// </summary>
        private bool _isLocalDataMode;
        /// <summary>
        /// Starts as default(PrintOptionKind) until assigned. InitializeMessageArea picks its fixed
        /// message by this value, so set it before calling that method.
        /// </summary>
        private PrintOptionKind _optionKind;

        /// <summary>
        /// The margin limits are symmetric around zero (plus or minus 28346). They are readonly
        /// instance fields rather than constants, so every instance carries its own copy.
        /// </summary>
        public readonly int MARGINUI_SIZE_MAX = 28346;
        public readonly int MARGINUI_SIZE_MIN = -28346;
        /// <summary>
        /// Used as a sentinel by AutoJobStartSpecifiedDayAndTime: a stored value equal to
        /// 1970-01-01 00:00 makes the getter return the private fallback field instead.
        /// </summary>
        private DateTime MIN_DATETIME = new DateTime(1970, 1, 1);
        private DateTime MAX_OVER_DATETIME = new DateTime(2050, 12, 31);
        /// <summary>
        /// Static, so all model instances share one collection. It stays null until some code
        /// assigns it.
        /// </summary>
        public static ObservableCollection<int> preSelectedIndexes;
        public int preSelectedTcbmIndex;

        #region PROPERTIES
        /// <summary>
        /// Gets or sets the summary filter type.
        /// </summary>
        /// <value>
        /// The summary filter type.
        /// </value>
        public string SummaryFilterType { get; set; }

        /// <summary>
        /// Gets or sets the default property dictionary.
        /// </summary>
        /// <value>
        /// The default property dictionary.
        /// </value>
        public static PropDict DefaultPropertyDict { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [context help available].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [context help available]; otherwise, <c>false</c>.
        /// </value>
        public static bool ContextHelpAvailable { get; set; } // ContextHelp(F1ボタン)が有効か否か

        /// <summary>
        /// Gets or sets a value indicating whether this instance is local data mode.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is local data mode; otherwise, <c>false</c>.
        /// </value>
        public bool IsLocalDataMode
        {
            get { return this._isLocalDataMode; }
            set { this._isLocalDataMode = value; }
        }

        /// <summary>
        /// Gets or sets the option kind.
        /// </summary>
        /// <value>
        /// The option kind.
        /// </value>
        public PrintOptionKind OptionKind
        {
            get { return this._optionKind; }
            set { this._optionKind = value; }
        }

        /// <summary>
        /// Gets or sets the view contents.
        /// </summary>
        /// <value>
        /// The view contents.
        /// </value>
        public static ObservableCollection<FrameworkElement> ViewContents { get; set; }

        /// <summary>
        /// Gets or sets the view contents read only.
        /// </summary>
        /// <value>
        /// The view contents read only.
        /// </value>
        public static ObservableCollection<FrameworkElement> ViewContentsReadOnly { get; set; }
        #endregion

        #region Message Area

        #region Private Members

        /// <summary>
        /// Starts empty, so HeaderInformationVisivility reports Collapsed until a message is set.
        /// </summary>
        private string _headerInformation = "";
        /// <summary>
        /// Snapshot taken by InitializeMessageArea and written back by ResetMessageArea. It stays
        /// empty when no branch of InitializeMessageArea applies.
        /// </summary>
        private string _defaultHeaderInformation = "";
        private bool _isInformationExpanded;
        private MessageSubAreaType _messageSubAreaType;
        /// <summary>
        /// Default sub-area type restored by ResetMessageArea. Only some branches of
        /// InitializeMessageArea assign it; the others leave it at its default value.
        /// </summary>
        private MessageSubAreaType _defaultMessageSubAreaType;
        private ServerEventLevel _errorLevel = ServerEventLevel.Error;
        /// <summary>
        /// Only the error branch of InitializeMessageArea overwrites this, so in the other cases
        /// ResetMessageArea restores ServerEventLevel.Error.
        /// </summary>
        private ServerEventLevel _defaultErrorLevel = ServerEventLevel.Error;
        /// <summary>
        /// ErrorLarge, ErrorMiddle and ErrorSmall are packed into one code as ErrorLarge&lt;&lt;24
        /// | ErrorMiddle&lt;&lt;16 | ErrorSmall. The layout therefore expects Large and Middle to
        /// fit in 8 bits and Small in 16 bits. If any of the three is non-zero,
        /// InitializeMessageArea takes its error branch.
        /// </summary>
        public uint ErrorLarge;
        public uint ErrorMiddle;
        public uint ErrorSmall;
        /// <summary>
        /// Passed to MsgResxStrings.GetString to pick the short and long error texts. It is also
        /// written to the log when the long text fails to format.
        /// </summary>
        public uint MessageID;
        /// <summary>
        /// These four keys, together with MessageID, select the message resource entries: the
        /// system and task names plus the short-title and long-text identifiers.
        /// </summary>
        private readonly string CEP_SYSTEM_NAME = "CEP";
        private readonly string STATCNT_TASK_NAME = "StatCnt";
        private readonly string ERROR_TITLE_MESSAGE = "ERROR_SHORT";
        private readonly string ERROR_LONG_MESSAGE = "ERROR_LONG";

        #endregion

        /// <summary>
        /// Setting this always sets IsInformationExpanded to true before notifying, so even
        /// assigning an empty string expands the area.
        /// </summary>
        public string HeaderInformation
        {
            get { return this._headerInformation; }
            set
            {
                this._headerInformation = value;
                this.IsInformationExpanded = true;
                this.OnPropertyChanged("HeaderInformation");
            }
        }
        public bool IsInformationExpanded
        {
            get { return this._isInformationExpanded; }
            set
            {
                this._isInformationExpanded = value;
                this.OnPropertyChanged("IsInformationExpanded");
            }
        }
        /// <summary>
        /// Change-notifying level of the current message. InitializeMessageArea never changes it;
        /// it only copies it into _defaultErrorLevel in the error branch.
        /// </summary>
        public ServerEventLevel ErrorLevel
        {
            get { return this._errorLevel; }
            set
            {
                this._errorLevel = value;
                this.OnPropertyChanged("ErrorLevel");
            }
        }
        public MessageSubAreaType MessageSubAreaType
        {
            get { return this._messageSubAreaType; }
            set
            {
                this._messageSubAreaType = value;
                this.OnPropertyChanged("MessageSubAreaType");
            }
        }
        /// <summary>
        /// Plain auto-property without notification. InitializeMessageArea appends to it with + and
        /// +=, so calling that method a second time adds a second copy of the error text.
        /// </summary>
        public string ErrorDetailText { get; set; }

        /// <summary>
        /// Computed from HeaderInformation on every read. The HeaderInformation setter raises
        /// change only for HeaderInformation and IsInformationExpanded, not for this property.
        /// </summary>
        public Visibility HeaderInformationVisivility
        {
            get
            {
                if (!string.IsNullOrEmpty(this.HeaderInformation))
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Picks the header message by priority. A non-zero error code comes first, then
        /// multi-selection, then resumable printing, then the template, build-job and member-job
        /// kinds. Each branch copies what it sets into the default fields so ResetMessageArea can
        /// return to it. If no condition matches, nothing is changed.
        /// </summary>
        public void InitializeMessageArea()
        {
            // Any single non-zero part counts as an error. For example, ErrorLarge=0,
            // ErrorMiddle=0, ErrorSmall=5 still enters this branch.
            if ((this.ErrorLarge != 0) ||
                (this.ErrorMiddle != 0) ||
                (this.ErrorSmall != 0))
            {
                //jobinfo.json にログが残っている場合
                //一時停止中のエラー情報エリアにjobinfo.json にログがある場合
                //は出力可能枚数が一時停止の前に表示される。

                if (CanPrintRest)
                {
                    // In the error case the rest-of-print notice is placed first, followed by a
                    // blank line, and the error text is appended after it. The notice uses
                    // PrintedPhysicalPagesResult and PrintedCopiesResult as its two arguments.
                    this.ErrorDetailText = this.ErrorDetailText + string.Format(JobPropertyStrings.CanPrintRest_msg, this.PrintedPhysicalPagesResult, this.PrintedCopiesResult) + "\n\n";
                }

                // The final true argument is passed as given. The title here and the long text
                // below both come from the same MessageID.
                string argText1 = MsgResxStrings.GetString(this.CEP_SYSTEM_NAME, this.STATCNT_TASK_NAME, this.ERROR_TITLE_MESSAGE, MessageID, true);
                string argText2 = MsgResxStrings.GetString(this.CEP_SYSTEM_NAME, this.STATCNT_TASK_NAME, this.ERROR_LONG_MESSAGE, MessageID, true);
                // Hex code with eight digits and leading zeros. For example, ErrorLarge=0x12,
                // ErrorMiddle=0x34 and ErrorSmall=0x56 give 0x12340056, shown as "12340056", and
                // ErrorSmall=1 alone gives "00000001".
                string errorCode = ((ErrorLarge << 24) | (ErrorMiddle << 16) | ErrorSmall).ToString("X8");

                // The parameter list is read from _originalDict, not from the current dictionary.
                // Without this key, argText2 stays as the raw resource text, placeholders
                // included.
                if (this._originalDict.Contains("ErrorParam"))
                {
                    PropArray param = null;
                    try
                    {
                        // ConvertStringParam always returns at least eight strings, so
                        // placeholders {0} to {7} in the long text have a value. Only
                        // FormatException is caught. On that exception, argText2 keeps the
                        // unformatted text and the failure is logged.
                        param = ConvertStringParam(this._originalDict.Get<PropArray>("ErrorParam"));
                        argText2 = string.Format(argText2, param.item);
                    }
                    catch (FormatException)
                    {
                        // Logs the job Id directly followed by the hex error code, then the
                        // MessageID, to point at the resource entry whose placeholders did not
                        // match.
                        Logger.Error("{0}{1}: {2}: format error", this.Id, errorCode, this.MessageID);
                    }
                }

                // Appended, not assigned, so any rest-of-print notice added above stays in front
                // of the error detail.
                this.ErrorDetailText += string.Format(JobPropertyStrings.JobProps_ErrorDetal_msg, errorCode, argText1, argText2);
                // The setter expands the information area. The snapshot on the next line makes
                // this error text the one that ResetMessageArea restores.
                this.HeaderInformation = this.ErrorDetailText;
                this._defaultHeaderInformation = this.HeaderInformation;

                // Only the presence of the key is checked, and on this model's own dictionary; its
                // value is not read. IsPsError wins over IsExistErrorFile when both exist. If
                // neither exists, the sub-area type and its default stay unchanged.
                if (this.Contains("IsPsError"))
                {
                    this.MessageSubAreaType = MessageSubAreaType.PsError;
                    this._defaultMessageSubAreaType = MessageSubAreaType.PsError;
                }
                else if (this.Contains("IsExistErrorFile"))
                {
                    this.MessageSubAreaType = MessageSubAreaType.MoreInfoError;
                    this._defaultMessageSubAreaType = MessageSubAreaType.MoreInfoError;
                }

                // ErrorLevel is not changed in this method, so this saves whatever level was
                // already set, which starts as Error.
                this._defaultErrorLevel = this.ErrorLevel;
            }
            else if (this.OptionKind == PrintOptionKind.MultiSelection)
            {
                // Multi-selection ranks below errors but above resumable printing, so an edit of
                // several jobs never shows the rest-of-print notice.
                this.HeaderInformation = JobPropertyStrings.MultipleEdit_msg;
                this._defaultHeaderInformation = this.HeaderInformation;
                this.MessageSubAreaType = MessageSubAreaType.MultiEdit;
                this._defaultMessageSubAreaType = MessageSubAreaType.MultiEdit;
            }
            else if (CanPrintRest)
            {
                //使用中断中の場合
                this.HeaderInformation = string.Format(JobPropertyStrings.CanPrintRest_msg, this.PrintedPhysicalPagesResult, this.PrintedCopiesResult);
                // Unlike the other branches, this one sets no sub-area type, so the previous
                // MessageSubAreaType and its default remain.
                this._defaultHeaderInformation = this.HeaderInformation;
            }
            else if (this.OptionKind == PrintOptionKind.Template)
            {
                // Only reached when there is no error code, no multi-selection and no resumable
                // print.
                this.HeaderInformation = JobPropertyStrings.OverwriteTemplate_msg;
                this._defaultHeaderInformation = this.HeaderInformation;
                this.MessageSubAreaType = MessageSubAreaType.Template;
                this._defaultMessageSubAreaType = MessageSubAreaType.Template;
            }
            else if (this.OptionKind == PrintOptionKind.BuildJob)
            {
                // Build-job text and sub-area type, saved as defaults in the same way as the
                // template case.
                this.HeaderInformation = JobPropertyStrings.BuildJob_msg;
                this._defaultHeaderInformation = this.HeaderInformation;
                this.MessageSubAreaType = MessageSubAreaType.BuildJob;
                this._defaultMessageSubAreaType = MessageSubAreaType.BuildJob;
            }
            else if (this.OptionKind == PrintOptionKind.MemberJob)
            {
                // Member jobs get a header text only; the sub-area type is left as it was.
                this.HeaderInformation = JobPropertyStrings.MemberJob_msg;
                this._defaultHeaderInformation = this.HeaderInformation;
            }
        }

        /// <summary>
        /// Turns the typed error parameters into display strings in their original order. Each
        /// entry's "type" decides how "current" is read and rendered, and the result is padded to
        /// at least eight entries so format placeholders line up. A null array, or one with a null
        /// item list, gives eight empty strings.
        /// </summary>
        private PropArray ConvertStringParam(PropArray props)
        {
            PropArray param = new PropArray();

            // Covers both a missing ErrorParam value and an array without items, so callers never
            // receive fewer than eight entries.
            if (props == null || props.item == null)
            {
                for (int i = 0; i < 8; i++)
                {
                    param.Add(@"");
                }
            }
            else
            {
                foreach (PropDict prop in props.item)
                {
                    // Every entry is read as uint, including string entries, whose value is then
                    // read as a string. Enum-typed codes are cast and rendered through
                    // EnumUtility.GetString.
                    uint type = prop.Get<uint>("type");
                    switch (type)
                    {
                        case (uint)SysError.COMMAND_ERR_PARAM_TYPE_INT:
                            param.Add(prop.Get<uint>("current").ToString());
                            break;
                        case (uint)SysError.COMMAND_ERR_PARAM_TYPE_STR:
                            param.Add(prop.Get<string>("current"));
                            break;
                        case (uint)SysError.COMMAND_ERR_PARAM_TYPE_MEDIATYPE:
                            param.Add(EnumUtility.GetString((COMM_MEDIA_TYPE)prop.Get<uint>("current")));
                            break;
                        case (uint)SysError.COMMAND_ERR_PARAM_TYPE_MEDIASIZE:
                            // Media sizes are named through the shared paper-size list, including
                            // custom sizes, rather than through EnumUtility, so the text includes
                            // the size's direction.
                            param.Add(PaperSizeInfo.Current.AllPaperSizesWithCustom.GetOutputPaperSizeNameWithDirection((COMM_MEDIA_SIZE)prop.Get<uint>("current")));
                            break;
                        case (uint)SysError.COMMAND_ERR_PARAM_TYPE_MEDIAWEIGHT:
                            param.Add(EnumUtility.GetString((COMM_MEDIA_WEIGHT)prop.Get<uint>("current")));
                            break;
                        case (uint)SysError.COMMAND_ERR_PARAM_TYPE_MEDIACOLOR:
                            param.Add(EnumUtility.GetString((COMM_MEDIA_COLOR)prop.Get<uint>("current")));
                            break;
                        case (uint)SysError.COMMAND_ERR_PARAM_TYPE_MEDIADRILLED:
                            param.Add(EnumUtility.GetString((COMM_MEDIA_DRILLED)prop.Get<uint>("current")));
                            break;
                        case (uint)SysError.COMMAND_ERR_PARAM_TYPE_MEDIAPRINTED:
                            param.Add(EnumUtility.GetString((COMM_MEDIA_PREPRINTED)prop.Get<uint>("current")));
                            break;
                        case (uint)SysError.COMMAND_ERR_PARAM_TYPE_MEDIATABS:
                            param.Add(EnumUtility.GetString((COMM_MEDIA_TABBED)prop.Get<uint>("current")));
                            break;
                        case (uint)SysError.COMMAND_ERR_PARAM_TYPE_MEDIAGLOSS:
                            param.Add(EnumUtility.GetString((COMM_MEDIA_GLOSS_FINE)prop.Get<uint>("current")));
                            break;
                        case (uint)SysError.COMMAND_ERR_PARAM_TYPE_MEDIACOATING:
                            param.Add(EnumUtility.GetString((COMM_MEDIA_COATING_MATERIAL)prop.Get<uint>("current")));
                            break;
                        case (uint)SysError.COMMAND_ERR_PARAM_TYPE_MEDIAGRAIN:
                            param.Add(EnumUtility.GetString((COMM_MEDIA_GRAIN)prop.Get<uint>("current")));
                            break;
                        case (uint)SysError.COMMAND_ERR_PARAM_TYPE_BINTRAY:
                            param.Add(EnumUtility.GetString((COMM_TRAY)prop.Get<uint>("current")));
                            break;
                        case (uint)SysError.COMMAND_ERR_PARAM_TYPE_MEDIASIZE_POINT:
                            // Renders as "value unit": the value is converted by
                            // InternationalPreference from the stored unit to the current UI unit,
                            // with 2 passed as the second argument.
                            param.Add(string.Format(@"{0} {1}", InternationalPreference.Current.ConvertCepToUi((int)prop.Get<uint>("current"), 2), InternationalPreference.Current.CurrentUnit));
                            break;
                        case (uint)SysError.COMMAND_ERR_PARAM_TYPE_PAGE_POINT:
                            // Same rendering as the media-size point case above, applied to the
                            // page point size.
                            param.Add(string.Format(@"{0} {1}", InternationalPreference.Current.ConvertCepToUi((int)prop.Get<uint>("current"), 2), InternationalPreference.Current.CurrentUnit)); //Page Point Size
                            break;
                        default:
                            // An unknown type still adds an empty string, so later parameters keep
                            // their positions. For example, the third entry still fills {2}.
                            param.Add(@"");
                            break;
                    }
                }

                // Entries that came back as null are replaced with empty strings so that
                // formatting prints nothing in their place.
                for (int i = 0; i < param.Length; i++)
                {
                    if (param.item[i] == null)
                    {
                        param.item[i] = @"";
                    }
                }

                // Pads up to eight entries but never trims longer lists. For example, three
                // parameters get five empty strings added (8 in total), while ten parameters stay
                // at ten.
                for (int i = param.Length; i < 8; i++)
                {
                    param.Add(@"");
                }
            }

            return param;
        }

        /// <summary>
        /// Restores the snapshot taken by InitializeMessageArea. Because it goes through the
        /// HeaderInformation setter, the information area is expanded again even when the restored
        /// text is empty.
        /// </summary>
        private void ResetMessageArea()
        {
            this.HeaderInformation = this._defaultHeaderInformation;
            this.ErrorLevel = this._defaultErrorLevel;
            this.MessageSubAreaType = this._defaultMessageSubAreaType;
        }

        #endregion

        #region ジョブプロパティ
        #region 基本プロパティ

        /// <summary>
        /// ジョブID
        /// </summary>
        private uint _id;
        /// <summary>
        /// Backed by a field rather than the property dictionary. Only this class and derived
        /// classes can change it, and each change raises notification.
        /// </summary>
        public uint Id
        {
            get
            {
                return this._id;
            }
            protected set
            {
                this._id = value;
                this.OnPropertyChanged("Id");
            }
        }

        /// <summary>
        /// メンバーID
        /// </summary>
        private uint _memId;
        /// <summary>
        /// Member ID, held in a field and changed only from this class or derived classes, just
        /// like Id.
        /// </summary>
        public uint MemberId
        {
            get
            {
                return this._memId;
            }
            protected set
            {
                this._memId = value;
                this.OnPropertyChanged("MemberId");
            }
        }

        /// <summary>
        /// 履歴ID
        /// </summary>
        private uint _historyId;
        /// <summary>
        /// Unlike Id and MemberId, the setter is public, and the value lives in a field rather than
        /// the dictionary.
        /// </summary>
        public uint HistoryId
        {
            get
            {
                return this._historyId;
            }
            set
            {
                this._historyId = value;
                this.OnPropertyChanged("HistoryId");
            }
        }

        /// <summary>
        /// Public field with no notification; anything that sets it has to be read by code that
        /// polls it.
        /// </summary>
        public bool NeedTemplateStatusRefresh;

        /// <summary>
        /// ジョブ名
        /// </summary>
        public string Name
        {
            // This and most setters below go through _set<T>, while IsScheduled,
            // AutoJobStartScheduledTime and AppliedTemplateName use Set<T>. Keep the same call
            // when adding a similar property.
            get { return this.Get<string>("Name"); }
            set { this._set<string>("Name", value); }
        }

        /// <summary>
        /// プロトコル種別
        /// </summary>
        public int ProtocolType
        {
            // Read-only from this class; the value only comes from the dictionary as loaded.
            get { return this.Get<int>("ProtocolType"); }
        }

        /// <summary>
        /// ユーザー名(from:ユーザー情報のユーザー名)
        /// </summary>
        public string Sender
        {
            get { return this.Get<string>("Sender"); }
            set { this._set<string>("Sender", value); }
        }

        /// <summary>
        /// オーナー名(from:ジョブのオーナー名)
        /// </summary>
        public string Owner
        {
            get { return this.Get<string>("Owner"); }
            set { this._set<string>("Owner", value); }
        }

        /// <summary>
        /// データ容量(単位：バイト)
        /// </summary>
        public long DataSize
        {
            // Read as long, so sizes above Int32.MaxValue bytes fit.
            get { return this.Get<long>("DataSize"); }
        }

        /// <summary>
        /// ユーザー名(from:グループポップアップメニューのユーザー名)
        /// </summary>
        public string UserName
        {
            get { return this.Get<string>("UserName"); }
            set { this._set<string>("UserName", value); }
        }

        /// <summary>
        /// アカウント名
        /// </summary>
        public string Account
        {
            get { return this.Get<string>("Account"); }
            set { this._set<string>("Account", value); }
        }

        /// <summary>
        /// ユーザーコメント
        /// </summary>
        public string UserComment
        {
            get { return this.Get<string>("UserComment"); }
            set { this._set<string>("UserComment", value); }
        }

        /// <summary>
        /// ファイル名
        /// </summary>
        public string FileName
        {
            get { return this.Get<string>("FileName"); }
        }

        /// <summary>
        /// Reader取得開始時刻
        /// </summary>
        public DateTime ReaderStartTime
        {
            get { return this.Get<DateTime>("ReaderStartTime"); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the job is scheduled.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if the job is scheduled; otherwise, <c>false</c>.
        /// </value>
        public bool IsScheduled
        {
            get
            {
                // Checks the key first and returns false when it is absent, instead of relying on
                // Get for a missing key.
                if (!this.Contains("IsScheduled"))
                {
                    return false;
                }

                return this.Get<bool>("IsScheduled");
            }
            set { this.Set<bool>("IsScheduled", value); }
        }

        /// <summary>
        /// The _auto job start specified day and time
        /// </summary>
        private DateTime _autoJobStartSpecifiedDayAndTime;

        /// <summary>
        /// Gets or sets the auto job start scheduled time.
        /// </summary>
        /// <value>
        /// The auto job start scheduled time.
        /// </value>
        public DateTime AutoJobStartScheduledTime
        {
            get
            {
                // When the key is absent, each read returns the current time, so two reads in a
                // row can differ.
                if (!this.Contains("AutoJobStartScheduledTime"))
                {
                    return DateTime.Now;
                }

                return this.Get<DateTime>("AutoJobStartScheduledTime");
            }
            set { this.Set<DateTime>("AutoJobStartScheduledTime", value); }
        }

        #endregion

        #region ジョブ状態(読み取り専用)
        /// <summary>
        /// 入力ファイル形式
        /// </summary>
        public COMM_INPUT_FILE DataType
        {
            // The stored int is cast without a range check, so a value with no named member still
            // passes through as a COMM_INPUT_FILE.
            get { return (COMM_INPUT_FILE)this.Get<int>("DataType"); }
        }

        /// <summary>
        /// ジョブステータス
        /// </summary>
        public JobStatus Status
        {
            // Same unchecked cast from the stored int as DataType, here to JobStatus.
            get { return (JobStatus)this.Get<int>("Status"); }
        }

        /// <summary>
        /// 原稿ページ数
        /// </summary>
        public int NumOfPages
        {
            get { return this.Get<int>("NumOfPages"); }
        }

        /// <summary>
        /// ジョブプロパティ設定名
        /// </summary>
        public string JobRscSetName
        {
            get { return this.Get<string>("JobRscSetName"); }
            set { this._set<string>("JobRscSetName", value); }
        }

        /// <summary>
        /// 原稿用紙サイズ種別
        /// </summary>
        public int OrgPaperSizeType
        {
            get { return this.Get<int>("OrgPaperSizeType"); }
        }

        /// <summary>
        /// 原稿用紙サイズ幅
        /// </summary>
        public int OrgPaperSizeWidth
        {
            get { return this.Get<int>("OrgPaperSizeWidth"); }
        }

        /// <summary>
        /// 原稿用紙サイズ長さ
        /// </summary>
        public int OrgPaperSizeLength
        {
            get { return this.Get<int>("OrgPaperSizeLength"); }
        }

        /// <summary>
        /// View寸法
        /// </summary>
        public int RippedDataPaperSizeType
        {
            get { return this.Get<int>("RippedDataPaperSizeType"); }
        }

        /// <summary>
        /// View寸法 幅
        /// </summary>
        public int RippedDataPaperSizeWidth
        {
            get { return this.Get<int>("RippedDataPaperSizeWidth"); }
        }

        /// <summary>
        /// View寸法 長さ
        /// </summary>
        public int RippedDataPaperSizeLength
        {
            get { return this.Get<int>("RippedDataPaperSizeLength"); }
        }

        /// <summary>
        /// 出力終了時刻
        /// </summary>
        public DateTime OutputEndTime
        {
            get { return this.Get<DateTime>("OutputEndTime"); }
        }

        /// <summary>
        /// PSアプリケーション名
        /// </summary>
        public string PsAppName
        {
            get { return this.Get<string>("PsAppName"); }
        }

        /// <summary>
        /// 論理プリンタ名
        /// </summary>
        public string LogicalPrinterName
        {
            get { return this.Get<string>("LogicalPrinterName"); }
        }

        /// <summary>
        /// 適用テンプレート名
        /// </summary>
        /// <value></value>
        public string AppliedTemplateName
        {
            get { return this.Get<string>("AppliedTemplateName"); }
            set { this.Set<string>("AppliedTemplateName", value); }
        }

        /// <summary>
        /// DocuWorks印刷用テンプレート実行状態
        /// </summary>
        public bool TemplateStatus
        {
            get { return this.Get<bool>("TemplateStatus"); }
            set { this._set<bool>("TemplateStatus", value); }
        }

        /// <summary>
        /// 分離印刷可否
        /// </summary>
        public bool IsSeparetionJob
        {
            get { return this.Get<bool>("IsSeparetionJob"); }
        }

        /// <summary>
        /// 残り印刷可否
        /// </summary>
        public bool CanPrintRest
        {
            // Read by InitializeMessageArea to choose the rest-of-print notice, both inside and
            // outside the error branch.
            get { return this.Get<bool>("CanPrintRest"); }
        }

        /// <summary>
        /// 印刷の実行済部数
        /// </summary>
        public int PrintedCopiesResult
        {
            // Second argument of the CanPrintRest_msg text, after the physical page count.
            get { return this.Get<int>("PrintedCopiesResult"); }
        }

        /// <summary>
        /// 印刷の実行済面数
        /// </summary>
        public int PrintedPhysicalPagesResult
        {
            get { return this.Get<int>("PrintedPhysicalPagesResult"); }
        }

        /// <summary>
        /// No.15-7637 再印刷(RIP済み)時のHistory情報を保存
        /// </summary>
        /// <value>The rip mode.</value>
        public string RipMode
        {
            get { return this.Get<string>("RipMode"); }
            set { this._set<string>("RipMode", value); }
        }

        /// <summary>
        /// No.15-7637 再印刷(RIP済み)時のHistory情報を保存
        /// </summary>
        /// <value>The destination.</value>
        public string DestinationType
        {
            get { return this.Get<string>("DestinationType"); }
            set { this._set<string>("DestinationType", value); }
        }

        /// <summary>
        /// No.15-7637 再印刷(RIP済み)時のHistory情報を保存
        /// </summary>
        /// <value>The type of the RSC regist.</value>
        public string RscRegistType
        {
            get { return this.Get<string>("RscRegistType"); }
            set { this._set<string>("RscRegistType", value); }
        }

        /// <summary>
        /// No.15-7637 再印刷(RIP済み)時のHistory情報を保存
        /// </summary>
        /// <value>Name of the RSC regist.</value>
        public string RscRegistName
        {
            get { return this.Get<string>("RscRegistName"); }
            set { this._set<string>("RscRegistName", value); }
        }

        /// <summary>
        /// No.15-7637 再印刷(RIP済み)時のHistory情報を保存
        /// </summary>
        /// <value><c>true</c> if [force overwrite RSC]; otherwise, <c>false</c>.</value>
        public bool ForceOverwriteRsc
        {
            get { return this.Get<bool>("ForceOverwriteRsc"); }
            set { this._set<bool>("ForceOverwriteRsc", value); }
        }

        /// <summary>
        /// No.15-7637 再印刷(RIP済み)時のHistory情報を保存
        /// </summary>
        /// <value><c>true</c> if [spool option]; otherwise, <c>false</c>.</value>
        public bool SpoolOption
        {
            get { return this.Get<bool>("SpoolOption"); }
            set { this._set<bool>("SpoolOption", value); }
        }

        /// <summary>
        /// No.15-7637 再印刷(RIP済み)時のHistory情報を保存
        /// </summary>
        /// <value><c>true</c> if [raster type]; otherwise, <c>false</c>.</value>
        public bool RasterType
        {
            get { return this.Get<bool>("RasterType"); }
            set { this._set<bool>("RasterType", value); }
        }

        /// <summary>
        /// No.15-7637 再印刷(RIP済み)時のHistory情報を保存
        /// </summary>
        /// <value><c>true</c> if [print after rip]; otherwise, <c>false</c>.</value>
        public bool PrintAfterRip
        {
            get { return this.Get<bool>("PrintAfterRip"); }
            set { this._set<bool>("PrintAfterRip", value); }
        }

        /// <summary>
        /// No.15-7637 再印刷(RIP済み)時のHistory情報を保存
        /// </summary>
        /// <value><c>true</c> if [save rip data]; otherwise, <c>false</c>.</value>
        public bool SaveRipData
        {
            get { return this.Get<bool>("SaveRipData"); }
            set { this._set<bool>("SaveRipData", value); }
        }

        /// <summary>
        /// No.15-7637 再印刷(RIP済み)時のHistory情報を保存
        /// </summary>
        /// <value><c>true</c> if [allow delete job]; otherwise, <c>false</c>.</value>
        public bool AllowDeleteJob
        {
            get { return this.Get<bool>("AllowDeleteJob"); }
            set { this._set<bool>("AllowDeleteJob", value); }
        }

        #endregion

        #region ジョブ情報ポップアップメニュー
        /// <summary>
        /// メール受信結果
        /// </summary>
        /// <value><c>true</c> if [print mail info]; otherwise, <c>false</c>.</value>
        public bool PrintMailInfo
        {
            get { return this.Get<bool>("PrintMailInfo"); }
            set { this._set<bool>("PrintMailInfo", value); }
        }

        /// <summary>
        /// メール受信確認
        /// </summary>
        /// <value><c>true</c> if [receive conscious]; otherwise, <c>false</c>.</value>
        public bool ReceiveConscious
        {
            get { return this.Get<bool>("ReceiveConscious"); }
            set { this._set<bool>("ReceiveConscious", value); }
        }

        /// <summary>
        /// PDLの設定値優先指定のチェックのオン／オフ
        /// </summary>
        /// <value><c>true</c> if [use PDL value]; otherwise, <c>false</c>.</value>
        public bool UsePdlValue
        {
            get { return this.Get<bool>("UsePdlValue"); }
            set { this._set<bool>("UsePdlValue", value); }
        }

        /// <summary>
        /// 自動印刷
        /// </summary>
        public bool AutoJobStart
        {
            get { return this.Get<bool>("AutoJobStart"); }
            set { this._set<bool>("AutoJobStart", value); }
        }

        /// <summary>
        /// 自動印刷種別 ("0"= なし ,"1"= 受信後すぐ印刷 ,"2"= 指定時刻に印刷, "3"=指定処理時間経過後印刷)
        /// </summary>
        public string AutoJobStartType
        {
            get { return this.Get<string>("AutoJobStartType"); }
            set { this._set<string>("AutoJobStartType", value); }
        }
        /// <summary>
        /// 自動印刷タイプ='指定日時に印刷'の場合の指定日時 (MM/dd/yyyy hh:mm形式)
        /// ※ＵＩが持てない状態を考慮
        /// </summary>
        public DateTime AutoJobStartSpecifiedDayAndTime
        {
            get
            {
                // Returns the stored value unless it equals MIN_DATETIME (1970-01-01 00:00), in
                // which case the private field is returned instead.
                var value = this.Get<DateTime>("AutoJobStartSpecifiedDayAndTime");
                if (value == MIN_DATETIME)
                {
                    return this._autoJobStartSpecifiedDayAndTime;
                }
                return value;
            }
            set
            {
                // Writes only the dictionary, never the fallback field. Assigning exactly
                // 1970-01-01 00:00 therefore makes later reads return the field's value, not the
                // value that was assigned.
                this._set<DateTime>("AutoJobStartSpecifiedDayAndTime", value);
            }
        }

        /// <summary>
        /// 自動印刷タイプ='指定日時に印刷'の場合の処理曜日 (日曜日)
        /// ※ＵＩで表示不可時は、属性省略となる。
        /// </summary>
        public bool AutoJobStartSunday
        {
            get { return this.Get<bool>("AutoJobStartSunday"); }
            set { this._set<bool>("AutoJobStartSunday", value); }
        }

        /// <summary>
        /// 自動印刷タイプ='指定日時に印刷'の場合の処理曜日 (月曜日)
        /// ※ＵＩで表示不可時は、属性省略となる。
        /// </summary>
        public bool AutoJobStartMonday
        {
            get { return this.Get<bool>("AutoJobStartMonday"); }
            set { this._set<bool>("AutoJobStartMonday", value); }
        }

        /// <summary>
        /// 自動印刷タイプ='指定日時に印刷'の場合の処理曜日 (火曜日)
        /// ※ＵＩで表示不可時は、属性省略となる。
        /// </summary>
        public bool AutoJobStartTuesday
        {
            get { return this.Get<bool>("AutoJobStartTuesday"); }
            set { this._set<bool>("AutoJobStartTuesday", value); }
        }

        /// <summary>
        /// 自動印刷タイプ='指定日時に印刷'の場合の処理曜日 (水曜日)
        /// ※ＵＩで表示不可時は、属性省略となる。
        /// </summary>
        public bool AutoJobStartWednesday
        {
            get { return this.Get<bool>("AutoJobStartWednesday"); }
            set { this._set<bool>("AutoJobStartWednesday", value); }
        }

        /// <summary>
        /// 自動印刷タイプ='指定日時に印刷'の場合の処理曜日 (木曜日)
        /// ※ＵＩで表示不可時は、属性省略となる。
        /// </summary>
        public bool AutoJobStartThursday
        {
            get { return this.Get<bool>("AutoJobStartThursday"); }
            set { this._set<bool>("AutoJobStartThursday", value); }
        }

        /// <summary>
        /// 自動印刷タイプ='指定日時に印刷'の場合の処理曜日 (金曜日)
        /// ※ＵＩで表示不可時は、属性省略となる。
        /// </summary>
        public bool AutoJobStartFriday
        {
            get { return this.Get<bool>("AutoJobStartFriday"); }
            set { this._set<bool>("AutoJobStartFriday", value); }
        }

        /// <summary>
        /// 自動印刷タイプ='指定日時に印刷'の場合の処理曜日 (土曜日)
        /// ※ＵＩで表示不可時は、属性省略となる。
        /// </summary>
        public bool AutoJobStartSaturday
        {
            get { return this.Get<bool>("AutoJobStartSaturday"); }
            set { this._set<bool>("AutoJobStartSaturday", value); }
        }

        /// <summary>
        /// 自動プリント 経過時間（時）
        /// </summary>
        public int AutoJobStartSpecifiedHour
        {
            // The hour and minute of the specified time are kept as separate int entries, apart
            // from the DateTime value above.
            get { return this.Get<int>("AutoJobStartSpecifiedHour"); }
            set { this._set<int>("AutoJobStartSpecifiedHour", value); }
        }

        /// <summary>
        /// 自動プリント 経過時間（分）
        /// </summary>
        public int AutoJobStartSpecifiedMinute
        {
            get { return this.Get<int>("AutoJobStartSpecifiedMinute"); }
            set { this._set<int>("AutoJobStartSpecifiedMinute", value); }
        }

        /// <summary>
        /// 自動印刷タイプ='指定時間経過後に印刷'の場合の経過時間 (dd形式)
        /// </summary>
        public int AutoJobStartElapsedDays
        {
            // The elapsed time is split into separate day, hour and minute entries; nothing here
            // checks their ranges.
            get { return this.Get<int>("AutoJobStartElapsedDays"); }
            set { this._set<int>("AutoJobStartElapsedDays", value); }
        }

        /// <summary>
        /// 自動印刷タイプ='指定時間経過後に印刷'の場合の経過時間 (hh形式)
        /// </summary>
        public int AutoJobStartElapsedHours
        {
            get { return this.Get<int>("AutoJobStartElapsedHours"); }
            set { this._set<int>("AutoJobStartElapsedHours", value); }
        }

        /// <summary>
        /// 自動印刷タイプ='指定時間経過後に印刷'の場合の経過時間 (mm形式)
        /// </summary>
        public int AutoJobStartElapsedMinutes
        {
            get { return this.Get<int>("AutoJobStartElapsedMinutes"); }
            set { this._set<int>("AutoJobStartElapsedMinutes", value); }
        }
        #endregion

        #region 印刷モードプロパティ

        /// <summary>
        /// セキュリティ印刷 用の正引き変数 onでセキュリティ印刷. ジョブ削除されたらfalseを格納するための変数
        /// </summary>
        public bool SecurityPrint
        {
            get { return this.Get<bool>("SecurityPrint"); }
            set { this._set<bool>("SecurityPrint", value); }
        }

        /// <summary>
        /// セキュリティ印刷 用の逆引き(画面用)変数
        /// </summary>
        public string SecurityPrintPasswordUI
        {
            // The UI and system values are separate keys, and setting one does not update the
            // other. The same pairing holds for the authentication ID, password and account below.
            get { return this.Get<string>("SecurityPrintPasswordUI"); }
            set { this._set<string>("SecurityPrintPasswordUI", value); }
        }

        /// <summary>
        /// セキュリティ印刷 用の逆引き(システム用)変数
        /// </summary>
        public string SecurityPrintPassword
        {
            get { return this.Get<string>("SecurityPrintPassword"); }
            set { this._set<string>("SecurityPrintPassword", value); }
        }

        /// <summary>
        /// プリントバインディング PS用
        /// </summary>
        public string RscPasswordUI
        {
            get { return this.Get<string>("RscPasswordUI"); }
            set { this._set<string>("RscPasswordUI", value); }
        }

        /// <summary>
        /// プリントバインディング RTI用
        /// </summary>
        public string RscPassword
        {
            get { return this.Get<string>("RscPassword"); }
            set { this._set<string>("RscPassword", value); }
        }

        /// <summary>
        /// メール完了通知
        /// </summary>
        public bool MailNotifyJobEnd
        {
            get { return this.Get<bool>("MailNotifyJobEnd"); }
            set { this._set<bool>("MailNotifyJobEnd", value); }
        }

        /// <summary>
        /// メールアドレス
        /// </summary>
        public string MailAddress
        {
            get { return this.Get<string>("MailAddress"); }
            set { this._set<string>("MailAddress", value); }
        }

        /// <summary>
        /// 認証有無
        /// </summary>
        public bool AuthJob
        {
            get { return this.Get<bool>("AuthJob"); }
            set { this._set<bool>("AuthJob", value); }
        }

        /// <summary>
        /// The _auth job user identifier type
        /// </summary>
        private string _authJobUserIdType = "0";

        /// <summary>
        /// Gets or sets the type of the auth job user identifier.
        /// </summary>
        /// <value>
        /// The type of the auth job user identifier.
        /// </value>
        public string AuthJobUserIdType
        {
            // Kept in a field rather than the property dictionary, starting at "0". Unlike the
            // dictionary-backed settings, it changes only through this property.
            get { return this._authJobUserIdType; }
            set
            {
                this._authJobUserIdType = value;
                this.OnPropertyChanged("AuthJobUserIdType");
            }
        }

        /// <summary>
        /// 認証ユーザーID　画面用
        /// </summary>
        public string AuthJobUserIdUI
        {
            get { return this.Get<string>("AuthJobUserIdUI"); }
            set { this._set<string>("AuthJobUserIdUI", value); }
        }

        /// <summary>
        /// 認証ユーザーID　システム用
        /// </summary>
        public string AuthJobUserId
        {
            get { return this.Get<string>("AuthJobUserId"); }
            set { this._set<string>("AuthJobUserId", value); }
        }

        /// <summary>
        /// 認証パスワード　画面用
        /// </summary>
        public string AuthJobPasswordUI
        {
            get { return this.Get<string>("AuthJobPasswordUI"); }
            set { this._set<string>("AuthJobPasswordUI", value); }
        }

        /// <summary>
        /// 認証パスワード　システム用
        /// </summary>
        public string AuthJobPassword
        {
            get { return this.Get<string>("AuthJobPassword"); }
            set { this._set<string>("AuthJobPassword", value); }
        }

        /// <summary>
        /// 認証アカウント　画面用
        /// </summary>
        public string AuthJobAccountUI
        {
            get { return this.Get<string>("AuthJobAccountUI"); }
            set { this._set<string>("AuthJobAccountUI", value); }
        }

        /// <summary>
        /// 認証アカウント　システム用
        /// </summary>
        public string AuthJobAccount
        {
            get { return this.Get<string>("AuthJobAccount"); }
            set { this._set<string>("AuthJobAccount", value); }
        }

        /// <summary>
        /// The _selected tags
        /// </summary>
        private ObservableCollection<string> _selectedTags = new ObservableCollection<string>();

        /// <summary>
        /// RGB画像によるカラー変換チェック ON/OFF
        /// </summary>
        public bool RgbImageWarning
        {
            get { return this.Get<bool>("RgbImageWarning"); }
            set { this._set<bool>("RgbImageWarning", value); }
        }

        /// <summary>
        /// 特色変換の可不可のチェック ON/OFF
        /// </summary>
        public bool SpotColorWarning
        {
            get { return this.Get<bool>("SpotColorWarning"); }
            set { this._set<bool>("SpotColorWarning", value); }
        }

        /// <summary>
        /// インキ面積チェック True/False
        /// </summary>
        public bool InkWarning
        {
            get { return this.Get<bool>("InkWarning"); }
            set { this._set<bool>("InkWarning", value); }
        }

        /// <summary>
        /// インキ面積制限値 %値
        /// </summary>
        public int InkWarningAmount
        {
            // Stored as a plain int; no range is applied here.
            get { return this.Get<int>("InkWarningAmount"); }
            set { this._set<int>("InkWarningAmount", value); }
        }

        /// <summary>
        /// ヘアラインチェック True/False
        /// </summary>
        public string HairLineWarning
        {
            // Stored as a string, so its values are text and not a bool.
            get { return this.Get<string>("HairLineWarning"); }
            set { this._set<string>("HairLineWarning", value); }
        }

        /// <summary>
        /// ヘアライン制限値 pt値
        /// </summary>
        public int HairLineWarningPoint
        {
            get { return this.Get<int>("HairLineWarningPoint"); }
            set { this._set<int>("HairLineWarningPoint", value); }
        }
        #endregion
        #endregion
        /// <summary>
        /// The _summary filter type
        /// </summary>
        private string _summaryFilterType = AppSettings.Current.SummaryFilterType;

        /// <summary>
        /// Each instance gets its own empty dictionaries for multi-edit and overwrite handling, so
        /// they never start as null.
        /// </summary>
        protected PropDict _multiEditDict = new PropDict();
        protected PropDict _overwriteOriginalDict = new PropDict();
        protected PropDict _overwriteModifiedDict = new PropDict();
        private List<string> _strbuf = new List<string>();
        private PaperSizeItemModel _lastItem;
        protected ItemModel _selectedItem;
        private ObservableCollection<SpecialPagesItemModel> _specialPageItems;

        protected bool defaultBuildJobImposition;

        /// <summary>
        /// Public and created empty for each instance; callers add entries directly.
        /// </summary>
        public PropDict JobPropsExpanderInfo = new PropDict();

        /// <summary>
        /// Leaves the base model in its default state; no property dictionary is supplied.
        /// </summary>
        public JobPropsBaseModel() { }

        /// <summary>
        /// Hands the given dictionary to the base model, which backs every Get and _set call above.
        /// </summary>
        public JobPropsBaseModel(PropDict props)
            : base(props)
        {
        }

        private XElement _unitRoot;

        /// <summary>
        /// Protected flag for derived classes; it starts false.
        /// </summary>
        protected bool isUpdatePageOrder;
    }
}
