/*
 * Builds a read-only list of name and content rows that sums up the settings for a device-link
 * profile, then starts the matching job on the resource service and reports how it ends. The
 * constructor fixes the mode. In dialog mode, Load reads the live settings model and Apply sends
 * those settings as a request for a new profile. In feedback mode, Load fetches a stored condition
 * dictionary, and Apply starts either the next feedback iteration or the final profile. Each Apply
 * path opens a progress dialog first and then starts the service call, whose reply stores a ticket
 * id on that dialog. Every path ends by calling the completion callback, and on success it passes
 * the resulting name to the factory.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// Holds exactly one of two source models, chosen by the constructor flag. Rows are appended to
    /// ConfirmContent in the order the section builders run, and Apply branches on the same flag
    /// plus the feedback-end flag.
    /// </summary>
    public class DenviceLinkConfirmNewPropsModel : PropsDialogModel
    {
        /// <summary>
        /// Matches the numeric unAdj_Flag of a stored condition. The ulong is cast straight to this
        /// enum, so any non-zero value differs from UNDO_ADJUST and causes the adjust details to be
        /// listed.
        /// </summary>
        enum ADJUST_TARGET_KIND
        {
            UNDO_ADJUST = 0,
            DO_ADJUST = 1
        }

        /// <summary>
        /// Gives the 0/1 meaning shared by every yes/no row, not only the K rows. AdjustYesOrNo
        /// turns any other number into an empty content cell.
        /// </summary>
        enum SELECT_K
        {
            NO = 0,
            YES = 1
        }

        /// <summary>
        /// Numeric file types held in unIn_Type and unOut_Type. Only these two values produce a
        /// file-type row in the feedback listing.
        /// </summary>
        enum PROFILE_TYPE
        {
            COLORIMETRIC = 0,
            ICC = 1
        }
        /// <summary>
        /// Colour-correction choices, used both for the dialog's PaperColorCorrectRadio string and
        /// for the stored unPaperwhite_Type.
        /// </summary>
        enum COLOR_CORRECTION
        {
            RELATIVE = 0,
            RELATIVEMID = 1,
            ABSOLUTEWHITE = 2,
            ABSOLUTE = 3
        }
        /// <summary>
        /// K100 choices read only from the dialog model's K100Radio. The feedback listing works out
        /// the same three choices from two reset-flag bits instead.
        /// </summary>
        enum PRINT_K100
        {
            K100 = 0,
            K100_ONLY = 1,
            NO = 2
        }

        /// <summary>
        /// Shared by the print and printer XYZ settings. AUTOCALC shows the auto-calculation label,
        /// and USEVAL shows the three XYZ numbers.
        /// </summary>
        enum PRINT_XYZ_VAL
        {
            AUTOCALC = 0,
            USEVAL = 1
        }

        /// <summary>
        /// Precision choices read from PrecisionRadio or from the stored unPercise value.
        /// </summary>
        enum PRECISION
        {
            STD_MODE = 0,
            HIGHQUALITY_MODE = 1
        }

        /// <summary>
        /// Gamut compression choices read from GamutCompRadio or from the stored unGmtcmp_Type
        /// value.
        /// </summary>
        enum GAMUT_COMPRESS
        {
            PERCEPTUAL = 0,
            COLORIMETRIC = 1,
            SATURATION = 2
        }

        /// <summary>
        /// Status codes delivered to the progress dialog's completion callback. Any code not named
        /// here goes to the common process-error lookup in the handlers below.
        /// </summary>
        enum PROGRESS_STATUS
        {
            // for service return
            CEP_PROFILE_CREATE_END = 0, /* Success */
            CEP_PROFILE_CREATE_RUN = 1,               /* Now execution of creation processing */
            CEP_PROFILE_CREATE_CANCEL = 2,               /* Creation process was forcibly quitted at the time of Cancel press. */
            CEP_PROFILE_CREATE_CANCEL_FAIL = 3,               /* Creation process Cancel failure */
            CEP_PROFILE_CREATE_ERROR = 4,               /* Creation process failure because of some problems */
            CEP_RSC_ERR_RSC_MAXENTRY = -13,               /* There are entries already allowed by the resource man. */
            CEP_RSC_ERR_CMS_PRESS_XYZ_ERROR = -1080,
            CEP_RSC_ERR_CMS_PRINTER_XYZ_ERROR = -1081,
        }

        private const string SPACE = " ";
        private const string COLON = ":";
        /// <summary>
        /// ZERO is both the pad character for the reset-flag bit string and the value an unset bit
        /// is compared against.
        /// </summary>
        private const string ZERO = "0";
        /// <summary>
        /// ENTER and LONG_SPACE frame each row when GetPageData joins the rows into the
        /// ConfirmContent text sent with a creation request.
        /// </summary>
        private const string ENTER = "\n";
        private const string LONG_SPACE = "          ";
        /// <summary>
        /// Appended to toner values, so a value of 80 is listed as 80%.
        /// </summary>
        private const string PERCENT = "%";
        /// <summary>
        /// A slider value of zero means no change. Target-adjust rows for brightness, vividness and
        /// the two colour axes are listed only when the value differs from these defaults.
        /// </summary>
        private const short DEFAULT_BRIGHTNESS = 0;
        private const short DEFAULT_VIVIDNESS = 0;
        private const short DEFAULT_COLOR_A = 0;
        private const short DEFAULT_COLOR_B = 0;
        private const bool DEFAULT_RANGE_BRIGHTNESS_HIGH = true;
        private const bool DEFAULT_RANGE_BRIGHTNESS_MID = true;
        private const bool DEFAULT_RANGE_BRIGHTNESS_SHADOW = true;
        private const bool DEFAULT_RANGE_HUE_Y = true;
        private const bool DEFAULT_RANGE_HUE_G = true;
        private const bool DEFAULT_RANGE_HUE_R = true;
        private const bool DEFAULT_RANGE_HUE_C = true;
        private const bool DEFAULT_RANGE_HUE_M = true;
        private const bool DEFAULT_RANGE_HUE_B = true;
        private const bool DEFAULT_FIX_WHITE = false;
        private const bool DEFAULT_FIX_ACHROMATIC = false;
        private const bool DEFAULT_FIX_BLACK = false;
        private const bool DEFAULT_FIX_CHROMATIC = false;
        private const bool DEFAULT_ONLY_SHADOW = false;
        /// <summary>
        /// The number of bits SetResetFlagList keeps at minimum. It matches the seven indexes of
        /// RESET_FLAG_ENUM, so every index read below exists once the list is filled.
        /// </summary>
        private const int RESETFLAG_LENGTH = 7;

        /// <summary>
        /// Bit positions inside unReset_Flag, counted from the least significant bit. They are used
        /// directly as indexes into _resetFlagList.
        /// </summary>
        enum RESET_FLAG_ENUM
        {
            PAPER_COLOR_CORRECTION = 0,
            K_K100_ONLY = 1,
            K_PRINTK_ONLY = 2,
            PURE_Y = 3,
            PURE_M = 4,
            PURE_C = 5,
            K_K100 = 6,
        }

        /// <summary>
        /// Set from a successful creation reply. ProgressShow reads it both for the text-file save
        /// request and for process error messages. It stays empty until such a reply arrives.
        /// </summary>
        private string _resourceName = string.Empty;
        /// <summary>
        /// Name given to the progress dialog of a new profile, and reused in the max-entry error
        /// messages of that run.
        /// </summary>
        private string _progressProfileName = string.Empty;
        /// <summary>
        /// FEED_BACK is the prefix put before the iteration number when the next feedback name is
        /// built. FEED_BACK_START is the first-iteration suffix placed in the progress name of a
        /// new profile that is not read from a profile.
        /// </summary>
        private const string FEED_BACK = "FB";
        private const string FEED_BACK_START = "FB00";
        /// <summary>
        /// Only one of these two models is ever set, depending on the constructor flag. Methods
        /// that read the other model are only reached in the matching mode.
        /// </summary>
        private DeviceLinkProfPropsModel _deviceLinkProfPropsModel;
        private DeviceLinkProfFeedBackModel _deviceLinkProfFeedBackModel;
        /// <summary>
        /// The factory that receives the resulting name and success flag once Apply succeeds.
        /// </summary>
        public DenviceLinkConfirmNewPropsFactory _factory;
        /// <summary>
        /// Holds one "0" or "1" string per reset-flag bit, with index 0 as the least significant
        /// bit. It is filled only in feedback mode, and entries are only ever appended.
        /// </summary>
        private List<string> _resetFlagList = new List<string>();
        /// <summary>
        /// In feedback mode, chooses between finishing the run into a profile and starting the next
        /// feedback iteration.
        /// </summary>
        private bool _isFeedBackEnd;
        /// <summary>
        /// Rows the view lists. Every builder appends here through SetConfirmContent, and blank
        /// rows separate the sections.
        /// </summary>
        private ObservableCollection<DenviceLinkConfirmNewPropsItemModel> _confirmContent = new ObservableCollection<DenviceLinkConfirmNewPropsItemModel>();
        public ObservableCollection<DenviceLinkConfirmNewPropsItemModel> ConfirmContent
        {
            get
            {
                return _confirmContent;
            }
            set
            {
                _confirmContent = value;
            }
        }

    	/// <summary>
    	/// When true, a finished creation must also be saved as a text file before the run counts
    	/// as a success. Only the dialog path reads it.
    	/// </summary>
    	public bool IsSaveAsTxt
		{
            get;
            set;
    	}
        private bool _isFromFeedBack;
        private bool _isAppClose;
        /// <summary>
        /// Raises a change notification so the view can react to the mode.
        /// </summary>
        public bool IsFromFeedBack 
        {
            get
            {
                return _isFromFeedBack;
            }
            set
            {
                _isFromFeedBack = value;
                OnPropertyChanged("IsFromFeedBack");
            }
        }
        /// <summary>
        /// Set to true at the start of Apply, before any service call, and raises a change
        /// notification.
        /// </summary>
        public bool IsAppClose
        {
            get
            {
                return _isAppClose;
            }
            set
            {
                _isAppClose = value;
                OnPropertyChanged("IsAppClose");
            }
        }
        /// <summary>
        /// Casts the dialog model to the type the flag names, so a model of the other kind throws
        /// InvalidCastException here. IsSaveAsTxt is reset to false only in dialog mode.
        /// </summary>
        public DenviceLinkConfirmNewPropsModel(DialogModel dialogModel, DenviceLinkConfirmNewPropsFactory factory, bool isFromFeedBack, bool isFeedBackEnd)
        {
            IsFromFeedBack = isFromFeedBack;
            _isFeedBackEnd = isFeedBackEnd;
            if (IsFromFeedBack)
            {
                _deviceLinkProfFeedBackModel = (DeviceLinkProfFeedBackModel)dialogModel;
            }
            else
            {
                _deviceLinkProfPropsModel = (DeviceLinkProfPropsModel)dialogModel;
                IsSaveAsTxt = false;
            }
            _factory = factory;
            // Replaces the collection from the field initializer. The setter writes the same field
            // the row builders append to, so both refer to one collection.
            ConfirmContent = new ObservableCollection<DenviceLinkConfirmNewPropsItemModel>();
        }

        #region SetConfirmContent
        /// <summary>
        /// set confirm content
        /// </summary>
        private void SetConfirmContent()
        {
            // Section order for dialog mode. Rows appear in exactly this order, so moving a call
            // moves its block both in the list and in the ConfirmContent text.
            SetProfileTabContent();
            SetKColorTabContent();
            SetOthersTabContent();
            SetTonerTabContent();
            SetTargetAdjustTabContent();
            SetPaperColorTabContent();
        }

        /// <summary>
        /// Builds the feedback-mode listing from a stored condition dictionary. Its section order
        /// differs from dialog mode: toner comes before target adjust, and the others section comes
        /// last.
        /// </summary>
        private void SetConfirmContent(PropDict conditionDict)
        {
            // Must run first. The K colour, paper colour and others sections index _resetFlagList,
            // and indexing an empty list throws ArgumentOutOfRangeException.
            SetResetFlagList(conditionDict);
            SetProfileTabContent(conditionDict);
            SetKColorTabContent(conditionDict);
            SetTonerTabContent(conditionDict);
            SetTargetAdjustTabContent(conditionDict);
            SetPaperColorTabContent(conditionDict);
            SetOthersTabContent(conditionDict);
        }

        /// <summary>
        /// Turns the stored reset flag into one "0"/"1" string per bit, so the sections can test
        /// single options by RESET_FLAG_ENUM index.
        /// </summary>
        private void SetResetFlagList(PropDict conditionDict)
        {
            // The ulong is cast to Int64 before the base-2 conversion. A value above
            // Int64.MaxValue becomes negative and yields a 64-character two's-complement string.
            string resetFlag = Convert.ToString((Int64)conditionDict.Get<ulong>("unReset_Flag"), 2);
            // Left-pads to seven digits. For example, 5 gives "101", which is padded to "0000101";
            // strings that are already longer are kept whole.
            if (resetFlag.Length < RESETFLAG_LENGTH)
            {
                StringBuilder temp = new StringBuilder();
                for (int i = resetFlag.Length; i < RESETFLAG_LENGTH; i++)
                {
                    temp.Append(ZERO);
                }
                temp.Append(resetFlag);
                resetFlag = temp.ToString();
            }
            // Walks the string from its end so that index 0 gets the least significant bit.
            // "0000101" becomes 1,0,1,0,0,0,0, so PAPER_COLOR_CORRECTION reads "1", K_K100_ONLY
            // reads "0" and K_PRINTK_ONLY reads "1".
            for (int i = resetFlag.Length - 1; i >= 0; i--)
            {
                _resetFlagList.Add(resetFlag[i].ToString());
            }
        }

        /// <summary>
        /// Wraps a name and content pair in a PropDict under the keys PropsName and PropsContent,
        /// and appends it as one row. An empty pair makes the blank separator row used between
        /// sections.
        /// </summary>
        private void SetConfirmContent(string propsName, string propsContent)
        {
            var dic = new PropDict();
            dic.Add("PropsName", propsName);
            dic.Add("PropsContent", propsContent);
            DenviceLinkConfirmNewPropsItemModel temp = new DenviceLinkConfirmNewPropsItemModel(dic);
            _confirmContent.Add(temp);
        }

        /// <summary>
        /// Dialog-mode file section. It lists the input and output file names with their kind
        /// strings, plus the printer configuration file.
        /// </summary>
        private void SetProfileTabContent()
        {
            //profile tab title
            SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_File), string.Empty);
            //input file
            SetConfirmContent(ApplicationStrings.deviceLinkNew_file_inputfile_lbl, _deviceLinkProfPropsModel.InputFileName);
            //input file type
            SetConfirmContent(ApplicationStrings.deviceLinkNew_file_inputfiletype_lbl.Replace(":", string.Empty), _deviceLinkProfPropsModel.InputFileKindString);
            //output file
            if (!_deviceLinkProfPropsModel.IsStandardChecked)
            {
                // The output file is listed only when the standard option is off. Otherwise the
                // row is kept with empty content, matching the empty OutputFileName that
                // GetPageData sends.
                SetConfirmContent(ApplicationStrings.deviceLinkNew_file_outputfile_lbl, _deviceLinkProfPropsModel.OutputFileName);
            }
            else
            {
                SetConfirmContent(ApplicationStrings.deviceLinkNew_file_outputfile_lbl, string.Empty);
            }
            //output file type
            SetConfirmContent(ApplicationStrings.deviceLinkNew_file_outputfiletype_lbl.Replace(":", string.Empty), _deviceLinkProfPropsModel.OutputFileKindString);
            //printer config file
            SetConfirmContent(ApplicationStrings.deviceLinkNew_file_printerConfigFile_lbl, _deviceLinkProfPropsModel.PrinterConfigFileName);
        }

        /// <summary>
        /// Feedback-mode file section. File names come from the stored condition, and the numeric
        /// file types are mapped to display labels.
        /// </summary>
        private void SetProfileTabContent(PropDict conditionDict)
        {
            //profile tab title
            SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_File), string.Empty);
            //input file
            SetConfirmContent(ApplicationStrings.deviceLinkNew_file_inputfile_lbl, conditionDict.Get<string>("chIn_Filename_Mes"));
            //input file type
            ulong inType = conditionDict.Get<ulong>("unIn_Type");
            // The range check runs before the cast to int, so only 0 or 1 reach the switch; an
            // unchecked cast would otherwise turn 4294967296 into 0. Out-of-range types add no row
            // at all.
            if (inType <= (int)PROFILE_TYPE.ICC && inType >= (int)PROFILE_TYPE.COLORIMETRIC)
            {
                switch ((int)inType)
                {
                    case (int)PROFILE_TYPE.COLORIMETRIC:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_file_inputfiletype_lbl.Replace(":", string.Empty), ApplicationStrings.deviceLinkProfile_Filetype_Mes);
                        break;
                    case (int)PROFILE_TYPE.ICC:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_file_inputfiletype_lbl.Replace(":", string.Empty), ApplicationStrings.deviceLinkProfile_Filetype_ICC);
                        break;
                    default:
                        break;
                }
            }
            //output file
            SetConfirmContent(ApplicationStrings.deviceLinkNew_file_outputfile_lbl, conditionDict.Get<string>("chOut_Filename_Mes"));
            //output file type
            ulong outType = conditionDict.Get<ulong>("unOut_Type");
            // Applies the same guard to the output type. The output file name above is listed as
            // stored, without the standard-file case the dialog path has.
            if (outType <= (int)PROFILE_TYPE.ICC && outType >= (int)PROFILE_TYPE.COLORIMETRIC)
            {
                switch ((int)outType)
                {
                    case (int)PROFILE_TYPE.COLORIMETRIC:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_file_outputfiletype_lbl.Replace(":", string.Empty), ApplicationStrings.deviceLinkProfile_Filetype_Mes);
                        break;
                    case (int)PROFILE_TYPE.ICC:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_file_outputfiletype_lbl.Replace(":", string.Empty), ApplicationStrings.deviceLinkProfile_Filetype_ICC);
                        break;
                    default:
                        break;
                }
            }
            //printer config file
            SetConfirmContent(ApplicationStrings.deviceLinkNew_file_printerConfigFile_lbl, conditionDict.Get<string>("chPCF_Filename"));
        }

        /// <summary>
        /// Dialog-mode K colour section. Besides the K options, it also carries the paper colour
        /// correction row that the feedback listing puts under paper colour.
        /// </summary>
        private void SetKColorTabContent()
        {
            SetConfirmContent(string.Empty, string.Empty);
            //kcolor tab title
            SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_KColor), string.Empty);
            //color correction setting
            int colorCorrectRadio = System.Int32.Parse(_deviceLinkProfPropsModel.PaperColorCorrectRadio);
            // Int32.Parse throws FormatException when the radio string is not a number. A number
            // outside 0–3 gives an empty content cell.
            switch (colorCorrectRadio)
            {
                case (int)COLOR_CORRECTION.RELATIVE:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_ColorCorrection_lbl, ApplicationStrings.deviceLinkNew_PColor_Relative_lbl);
                    break;
                case (int)COLOR_CORRECTION.RELATIVEMID:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_ColorCorrection_lbl, ApplicationStrings.deviceLinkNew_PColor_RelativeMid_lbl);
                    break;
                case (int)COLOR_CORRECTION.ABSOLUTEWHITE:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_ColorCorrection_lbl, ApplicationStrings.deviceLinkNew_PColor_AbsoluteWhite_lbl);
                    break;
                case (int)COLOR_CORRECTION.ABSOLUTE:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_ColorCorrection_lbl, ApplicationStrings.deviceLinkNew_PColor_Absolute_lbl);
                    break;
                default:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_ColorCorrection_lbl, string.Empty);
                    break;
            }
            //whether preserve K setting. only read from existing profile
            if (_deviceLinkProfPropsModel.IsFromProfile)
            {
                // The keep-K row appears only when the settings come from an existing profile.
                AdjustYesOrNo(_deviceLinkProfPropsModel.KKeepRadio, ApplicationStrings.deviceLinkNew_K_KeepK_lbl);
            }
            //print K only setting
            AdjustYesOrNo(_deviceLinkProfPropsModel.KOneColorRadio, ApplicationStrings.deviceLinkNew_K_PrintKOnly_lbl.Replace(":", string.Empty));
            //print K100 setting
            int k100Radio = System.Int32.Parse(_deviceLinkProfPropsModel.K100Radio);
            // K100Radio 0, 1 and 2 map to K100, K100 only and No. Any other number leaves the
            // content empty.
            switch (k100Radio)
            {
                case (int)PRINT_K100.K100:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_K_K100_lbl, ApplicationStrings.deviceLinkNew_K_K100_Rbtn);
                    break;
                case (int)PRINT_K100.K100_ONLY:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_K_K100_lbl, ApplicationStrings.deviceLinkNew_K_K100Only_Rbtn);
                    break;
                case (int)PRINT_K100.NO:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_K_K100_lbl, ApplicationStrings.deviceLinkNew_K_No_Rbtn);
                    break;
                default:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_K_K100_lbl, string.Empty);
                    break;
            }
        }

        /// <summary>
        /// Feedback-mode K colour section. The print-K-only row reads the K_PRINTK_ONLY bit, and the
        /// K100 row is derived from two bits: both clear gives No, only K_K100_ONLY gives K100
        /// only, only K_K100 gives K100, and both set leaves the content empty. The keep-K value
        /// comes from unK_Preservation as text, so a value other than 0 or 1 shows empty content.
        /// </summary>
        private void SetKColorTabContent(PropDict conditionDict)
        {
            SetConfirmContent(string.Empty, string.Empty);
            //kcolor tab title
            SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_KColor), string.Empty);
            //whether preserve K setting
            AdjustYesOrNo(conditionDict.Get<ulong>("unK_Preservation").ToString(), ApplicationStrings.deviceLinkNew_K_KeepK_lbl);
            //print K only setting
            AdjustYesOrNo(_resetFlagList[(int)RESET_FLAG_ENUM.K_PRINTK_ONLY], ApplicationStrings.deviceLinkNew_K_PrintKOnly_lbl.Replace(":", string.Empty));
            //print K100 setting
            if (ZERO.Equals(_resetFlagList[(int)RESET_FLAG_ENUM.K_K100_ONLY]) && ZERO.Equals(_resetFlagList[(int)RESET_FLAG_ENUM.K_K100]))
            {
                SetConfirmContent(ApplicationStrings.deviceLinkNew_K_K100_lbl, ApplicationStrings.deviceLinkNew_K_No_Rbtn);
            }
            else if (!ZERO.Equals(_resetFlagList[(int)RESET_FLAG_ENUM.K_K100_ONLY]) && ZERO.Equals(_resetFlagList[(int)RESET_FLAG_ENUM.K_K100]))
            {
                SetConfirmContent(ApplicationStrings.deviceLinkNew_K_K100_lbl, ApplicationStrings.deviceLinkNew_K_K100Only_Rbtn);
            }
            else if (ZERO.Equals(_resetFlagList[(int)RESET_FLAG_ENUM.K_K100_ONLY]) && !ZERO.Equals(_resetFlagList[(int)RESET_FLAG_ENUM.K_K100]))
            {
                SetConfirmContent(ApplicationStrings.deviceLinkNew_K_K100_lbl, ApplicationStrings.deviceLinkNew_K_K100_Rbtn);
            }
            else
            {// get no data from reset flag
                // Reached only when both K_K100_ONLY and K_K100 are set.
                SetConfirmContent(ApplicationStrings.deviceLinkNew_K_K100_lbl, string.Empty);
            }
        }

        /// <summary>
        /// Dialog-mode toner section. A value row follows only for the two modes that carry a
        /// value.
        /// </summary>
        private void SetTonerTabContent()
        {
            SetConfirmContent(string.Empty, string.Empty);
            //toner tab title
            SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_Toner), string.Empty);
            // Parse throws on a non-numeric radio string. The default branch keeps the colon in
            // its label, unlike the other rows.
            int tonerRadio = System.Int32.Parse(_deviceLinkProfPropsModel.TonerCtrlRadio);
            switch (tonerRadio)
            {
                case (int)SPLIT_CTRL_KIND.NO_CONTROL:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_Toner_Control_lbl.Replace(":", string.Empty), ApplicationStrings.deviceLinkNew_Toner_UseDef_lbl);
                    break;
                case (int)SPLIT_CTRL_KIND.SPLIT_PERCENT_CTRL:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_Toner_Control_lbl.Replace(":", string.Empty), ApplicationStrings.deviceLinkNew_Toner_DoControl_lbl);
                    // Split-percent mode lists SplitControlValue, so 80 is shown as 80%.
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_Toner_CtrlValue_lbl.Replace(":", string.Empty), _deviceLinkProfPropsModel.SplitControlValue + PERCENT);
                    break;
                case (int)SPLIT_CTRL_KIND.PLATE_LINE_REGULATE:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_Toner_Control_lbl.Replace(":", string.Empty), ApplicationStrings.deviceLinkNew_Toner_DoRegulate_lbl);
                    // Regulate mode lists the selected regulate value with a percent sign instead.
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_Toner_RegulateValue_lbl.Replace(":", string.Empty), _deviceLinkProfPropsModel.TonerRegulateSelected + PERCENT);
                    break;
                default:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_Toner_Control_lbl, string.Empty);
                    break;
            }
        }

        /// <summary>
        /// Feedback-mode toner section, driven by the stored limit flag.
        /// </summary>
        private void SetTonerTabContent(PropDict conditionDict)
        {
            SetConfirmContent(string.Empty, string.Empty);
            //toner tab title
            SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_Toner), string.Empty);
            ulong tonerlimieType = conditionDict.Get<ulong>("unToner_Limit_Flag");
            // An out-of-range flag adds no toner row at all. Both value modes read the same
            // unToner_Limit_Value.
            if (tonerlimieType <= (int)SPLIT_CTRL_KIND.PLATE_LINE_REGULATE && tonerlimieType >= (int)SPLIT_CTRL_KIND.NO_CONTROL)
            {
                switch ((int)tonerlimieType)
                {
                    case (int)SPLIT_CTRL_KIND.NO_CONTROL:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_Toner_Control_lbl.Replace(":", string.Empty), ApplicationStrings.deviceLinkNew_Toner_UseDef_lbl);
                        break;
                    case (int)SPLIT_CTRL_KIND.SPLIT_PERCENT_CTRL:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_Toner_Control_lbl.Replace(":", string.Empty), ApplicationStrings.deviceLinkNew_Toner_DoControl_lbl);
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_Toner_CtrlValue_lbl.Replace(":", string.Empty), conditionDict.Get<ulong>("unToner_Limit_Value").ToString() + PERCENT);
                        break;
                    case (int)SPLIT_CTRL_KIND.PLATE_LINE_REGULATE:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_Toner_Control_lbl.Replace(":", string.Empty), ApplicationStrings.deviceLinkNew_Toner_DoRegulate_lbl);
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_Toner_RegulateValue_lbl.Replace(":", string.Empty), conditionDict.Get<ulong>("unToner_Limit_Value").ToString() + PERCENT);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Dialog-mode target-adjust section. It lists only the sliders and areas that differ from
        /// their defaults, and collapses to a single row when adjustment is off or an area group is
        /// fully unchecked.
        /// </summary>
        private void SetTargetAdjustTabContent()
        {
            SetConfirmContent(string.Empty, string.Empty);
            //target adjust tab title
            SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_TargetAdjust), string.Empty);
            //target adjust whether do or undo
            if (!_deviceLinkProfPropsModel.TargetAdjustChecked)
            {
                // With target adjust off, the section shows one No row and stops.
                SetConfirmContent(TabStrings.DeviceLinkNewDlg_TargetAdjust, ApplicationStrings.deviceLinkNew_K_No_Rbtn);
                return;
            }

            // Sliders left at zero are omitted. For example, brightness -3 is listed and chroma 0
            // is not.
            if (_deviceLinkProfPropsModel.BrightnessSlider != DEFAULT_BRIGHTNESS)
            {
                SetConfirmContent(ApplicationStrings.deviceLinkNew_Ajst_Brightness_lbl.Replace(":", string.Empty), _deviceLinkProfPropsModel.BrightnessSlider.ToString());
            }
            if (_deviceLinkProfPropsModel.ChromaSlider != DEFAULT_VIVIDNESS)
            {
                SetConfirmContent(ApplicationStrings.deviceLinkNew_Ajst_Chroma_lbl.Replace(":", string.Empty), _deviceLinkProfPropsModel.ChromaSlider.ToString());
            }
            if (_deviceLinkProfPropsModel.HueGRSlider != DEFAULT_COLOR_A)
            {
                // The colour-axis label is made by joining two colour labels inside the adjust
                // format string.
                SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_adjust, ApplicationStrings.deviceLinkNew_Ajst_Green_lbl + ApplicationStrings.deviceLinkNew_Ajst_Red_lbl), _deviceLinkProfPropsModel.HueGRSlider.ToString());
            }
            if (_deviceLinkProfPropsModel.HueBYSlider != DEFAULT_COLOR_B)
            {
                SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_adjust, ApplicationStrings.deviceLinkNew_Ajst_Blue_lbl + ApplicationStrings.deviceLinkNew_Ajst_Yellow_lbl), _deviceLinkProfPropsModel.HueBYSlider.ToString());
            }
            // The hue areas are summarised first. A false return means the section has already
            // been reduced to its single "off" row, so nothing more may be added.
            TargetArea_Hue hueStruct = new TargetArea_Hue();
            hueStruct.c = _deviceLinkProfPropsModel.HueCChecked;
            hueStruct.m = _deviceLinkProfPropsModel.HueMChecked;
            hueStruct.y = _deviceLinkProfPropsModel.HueYChecked;
            hueStruct.r = _deviceLinkProfPropsModel.HueRChecked;
            hueStruct.g = _deviceLinkProfPropsModel.HueGChecked;
            hueStruct.b = _deviceLinkProfPropsModel.HueBChecked;
            if (SetTargetAreaHue(hueStruct))
            {
                // The brightness areas come next. They can likewise clear everything after the
                // section title, including the hue row just added.
                TargetArea_Brightness brightnessStruct = new TargetArea_Brightness();
                brightnessStruct.highLight = _deviceLinkProfPropsModel.HighlightChecked;
                brightnessStruct.halfTone = _deviceLinkProfPropsModel.MidChecked;
                brightnessStruct.shadow = _deviceLinkProfPropsModel.ShadowChecked;
                if (SetTargetAreaBrightness(brightnessStruct))
                {
                    // The fixing options are listed only when checked, so each of these rows reads
                    // Yes.
                    if (_deviceLinkProfPropsModel.WhitePointChecked)
                    {
                        AdjustYesOrNo(_deviceLinkProfPropsModel.WhitePointChecked, ApplicationStrings.deviceLinkNew_Ajst_WhitePoint_lbl);
                    }
                    if (_deviceLinkProfPropsModel.GrayAreaChecked)
                    {
                        AdjustYesOrNo(_deviceLinkProfPropsModel.GrayAreaChecked, ApplicationStrings.deviceLinkNew_Ajst_GrayArea_lbl);
                    }

                    if (_deviceLinkProfPropsModel.BlackPointChecked)
                    {
                        AdjustYesOrNo(_deviceLinkProfPropsModel.BlackPointChecked, ApplicationStrings.deviceLinkNew_Ajst_BlackPoint_lbl);
                    }
                    if (_deviceLinkProfPropsModel.OnColorChecked)
                    {
                        AdjustYesOrNo(_deviceLinkProfPropsModel.OnColorChecked, ApplicationStrings.deviceLinkNew_Ajst_OnColor_lbl);
                    }
                    if (_deviceLinkProfPropsModel.ShadowOnlyChecked)
                    {
                        AdjustYesOrNo(_deviceLinkProfPropsModel.ShadowOnlyChecked, ApplicationStrings.deviceLinkNew_Ajst_ShadowOnly_lbl);
                    }
                }
            }
        }

        /// <summary>
        /// Sums up the highlight, mid and shadow area checkboxes. It returns false only when none
        /// is checked, after reducing the section to its title plus one "brightness off" row.
        /// </summary>
        private bool SetTargetAreaBrightness(TargetArea_Brightness brightness)
        {
            StringBuilder str = new StringBuilder();
            if (!brightness.highLight && !brightness.halfTone && !brightness.shadow)
            {
                string titleTarget = string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_TargetAdjust);
                // Removes rows from the end until the section title is found, so slider and hue
                // rows added after the title disappear while the title itself stays.
                for (int i = _confirmContent.Count - 1; i >= 0; i--)
                {
                    if (titleTarget.Equals(_confirmContent[i].PropsName))
                    {
                        break;
                    }
                    else
                    {
                        _confirmContent.RemoveAt(i);
                    }
                }
                SetConfirmContent(TabStrings.DeviceLinkNewDlg_TargetAdjust, ApplicationStrings.deviceLink_targetArea_brightnessOFF);
                return false;
            }
            else if (brightness.highLight && brightness.halfTone && brightness.shadow)
            {
                // All three areas checked is the default and adds no row.
                return true;
            }
            else
            {
                // For a partial selection, the checked labels are joined in the fixed order
                // highlight, mid, shadow. For example, highlight and shadow give the highlight
                // label, the comma string, then the shadow label.
                if (brightness.highLight)
                {
                    str.Append(ApplicationStrings.deviceLinkNew_Ajst_Highlight_lbl);
                }
                if (brightness.halfTone)
                {
                    if (str.Length > 0)
                    {
                        str.Append(ApplicationStrings.deviceLink_comma);
                    }
                    str.Append(ApplicationStrings.deviceLinkNew_Ajst_Mid_lbl);
                }
                if (brightness.shadow)
                {
                    if (str.Length > 0)
                    {
                        str.Append(ApplicationStrings.deviceLink_comma);
                    }
                    str.Append(ApplicationStrings.deviceLinkNew_Ajst_Shadow_lbl);
                }
                SetConfirmContent(ApplicationStrings.deviceLink_targetArea_brightness, str.ToString());
            }
            return true;
        }

        /// <summary>
        /// Sums up the six hue area checkboxes in the same way as the brightness areas. It returns
        /// false only when none is checked.
        /// </summary>
        private bool SetTargetAreaHue(TargetArea_Hue hue)
        {
            StringBuilder str = new StringBuilder();
            if (!hue.y && !hue.r && !hue.m && !hue.b && !hue.c && !hue.g)
            {
                string titleTarget = string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_TargetAdjust);
                // Removes every row after the section title, which here are the slider rows,
                // before the single "hue off" row is added.
                for (int i = _confirmContent.Count - 1; i >= 0; i--)
                {
                    if (titleTarget.Equals(_confirmContent[i].PropsName))
                    {
                        break;
                    }
                    else
                    {
                        _confirmContent.RemoveAt(i);
                    }
                }
                SetConfirmContent(TabStrings.DeviceLinkNewDlg_TargetAdjust, ApplicationStrings.deviceLink_targetArea_hueOFF);
                return false;
            }
            else if (hue.y && hue.r && hue.m && hue.b && hue.c && hue.g)
            {
                // All six hues checked is the default and adds no row.
                return true;
            }
            else
            {
                // Labels are joined in the order Y, R, M, B, C, G no matter how the caller filled
                // the struct. For example, only M and G checked gives M, the comma string, then G.
                if (hue.y)
                {
                    str.Append(ApplicationStrings.deviceLinkNew_Ajst_Y_lbl);
                }
                if (hue.r)
                {
                    if (str.Length > 0)
                    {
                        str.Append(ApplicationStrings.deviceLink_comma);
                    }
                    str.Append(ApplicationStrings.deviceLinkNew_Ajst_R_lbl);
                }
                if (hue.m)
                {
                    if (str.Length > 0)
                    {
                        str.Append(ApplicationStrings.deviceLink_comma);
                    }
                    str.Append(ApplicationStrings.deviceLinkNew_Ajst_M_lbl);
                }
                if (hue.b)
                {
                    if (str.Length > 0)
                    {
                        str.Append(ApplicationStrings.deviceLink_comma);
                    }
                    str.Append(ApplicationStrings.deviceLinkNew_Ajst_B_lbl);
                }
                if (hue.c)
                {
                    if (str.Length > 0)
                    {
                        str.Append(ApplicationStrings.deviceLink_comma);
                    }
                    str.Append(ApplicationStrings.deviceLinkNew_Ajst_C_lbl);
                }
                if (hue.g)
                {
                    if (str.Length > 0)
                    {
                        str.Append(ApplicationStrings.deviceLink_comma);
                    }
                    str.Append(ApplicationStrings.deviceLinkNew_Ajst_G_lbl);
                }
                SetConfirmContent(ApplicationStrings.deviceLink_targetArea_hue, str.ToString());
            }
            return true;
        }

        /// <summary>
        /// Feedback-mode target-adjust section. It reads signed values with Get&lt;long&gt; and
        /// on/off flags with Get&lt;ulong&gt;.
        /// </summary>
        private void SetTargetAdjustTabContent(PropDict conditionDict)
        {
            SetConfirmContent(string.Empty, string.Empty);
            //target adjust tab title
            SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_TargetAdjust), string.Empty);
            // Any non-zero stored flag lists the details below.
            if (ADJUST_TARGET_KIND.UNDO_ADJUST != (ADJUST_TARGET_KIND)conditionDict.Get<ulong>("unAdj_Flag"))
            {
                // Numeric adjustments are listed only when they differ from zero. For example, an
                // nAdj_Brightness of 5 adds a brightness row reading 5.
                if (DEFAULT_BRIGHTNESS != conditionDict.Get<long>("nAdj_Brightness"))
                {
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_Ajst_Brightness_lbl.Replace(":", string.Empty), conditionDict.Get<long>("nAdj_Brightness").ToString());
                }
                if (DEFAULT_VIVIDNESS != conditionDict.Get<long>("nAdj_Vividness"))
                {
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_Ajst_Chroma_lbl.Replace(":", string.Empty), conditionDict.Get<long>("nAdj_Vividness").ToString());
                }
                if (DEFAULT_COLOR_A != conditionDict.Get<long>("nAdj_Color_A"))
                {
                    SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_adjust, ApplicationStrings.deviceLinkNew_Ajst_Green_lbl + ApplicationStrings.deviceLinkNew_Ajst_Red_lbl), conditionDict.Get<long>("nAdj_Color_A").ToString());
                }
                if (DEFAULT_COLOR_B != conditionDict.Get<long>("nAdj_Color_B"))
                {
                    SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_adjust, ApplicationStrings.deviceLinkNew_Ajst_Blue_lbl + ApplicationStrings.deviceLinkNew_Ajst_Yellow_lbl), conditionDict.Get<long>("nAdj_Color_B").ToString());
                }
                // Range flags are listed only when switched off, so their rows read No. A stored
                // 1, which is the default, adds nothing.
                if (!Convert.ToBoolean(conditionDict.Get<ulong>("unAdj_Range_Brightness_High")))
                {
                    AdjustYesOrNo(conditionDict.Get<ulong>("unAdj_Range_Brightness_High").ToString(), ApplicationStrings.deviceLinkNew_Ajst_Highlight_lbl);
                }
                if (!Convert.ToBoolean(conditionDict.Get<ulong>("unAdj_Range_Brightness_Mid")))
                {
                    AdjustYesOrNo(conditionDict.Get<ulong>("unAdj_Range_Brightness_Mid").ToString(), ApplicationStrings.deviceLinkNew_Ajst_Mid_lbl);
                }
                if (!Convert.ToBoolean(conditionDict.Get<ulong>("unAdj_Range_Brightness_Shadow")))
                {
                    AdjustYesOrNo(conditionDict.Get<ulong>("unAdj_Range_Brightness_Shadow").ToString(), ApplicationStrings.deviceLinkNew_Ajst_Shadow_lbl);
                }
                if (!Convert.ToBoolean(conditionDict.Get<ulong>("unAdj_Range_Hue_Y")))
                {
                    // The hue row label is the hue label with its colon replaced by the colour
                    // letter label.
                    AdjustYesOrNo(conditionDict.Get<ulong>("unAdj_Range_Hue_Y").ToString(), ApplicationStrings.deviceLinkNew_Ajst_Hue_lbl.Replace(":", ApplicationStrings.deviceLinkNew_Ajst_Y_lbl));
                }
                if (!Convert.ToBoolean(conditionDict.Get<ulong>("unAdj_Range_Hue_G")))
                {
                    AdjustYesOrNo(conditionDict.Get<ulong>("unAdj_Range_Hue_G").ToString(), ApplicationStrings.deviceLinkNew_Ajst_Hue_lbl.Replace(":", ApplicationStrings.deviceLinkNew_Ajst_G_lbl));
                }
                if (!Convert.ToBoolean(conditionDict.Get<ulong>("unAdj_Range_Hue_R")))
                {
                    AdjustYesOrNo(conditionDict.Get<ulong>("unAdj_Range_Hue_R").ToString(), ApplicationStrings.deviceLinkNew_Ajst_Hue_lbl.Replace(":", ApplicationStrings.deviceLinkNew_Ajst_R_lbl));
                }
                if (!Convert.ToBoolean(conditionDict.Get<ulong>("unAdj_Range_Hue_C")))
                {
                    AdjustYesOrNo(conditionDict.Get<ulong>("unAdj_Range_Hue_C").ToString(), ApplicationStrings.deviceLinkNew_Ajst_Hue_lbl.Replace(":", ApplicationStrings.deviceLinkNew_Ajst_C_lbl));
                }
                if (!Convert.ToBoolean(conditionDict.Get<ulong>("unAdj_Range_Hue_M")))
                {
                    AdjustYesOrNo(conditionDict.Get<ulong>("unAdj_Range_Hue_M").ToString(), ApplicationStrings.deviceLinkNew_Ajst_Hue_lbl.Replace(":", ApplicationStrings.deviceLinkNew_Ajst_M_lbl));
                }
                if (!Convert.ToBoolean(conditionDict.Get<ulong>("unAdj_Range_Hue_B")))
                {
                    AdjustYesOrNo(conditionDict.Get<ulong>("unAdj_Range_Hue_B").ToString(), ApplicationStrings.deviceLinkNew_Ajst_Hue_lbl.Replace(":", ApplicationStrings.deviceLinkNew_Ajst_B_lbl));
                }
                // Fix flags are listed only when non-zero. A stored 1 reads Yes, while any other
                // non-zero value passes the test but gets empty content from AdjustYesOrNo.
                if (Convert.ToBoolean(conditionDict.Get<ulong>("unAdj_Fix_White")))
                {
                    AdjustYesOrNo(conditionDict.Get<ulong>("unAdj_Fix_White").ToString(), ApplicationStrings.deviceLinkNew_Ajst_WhitePoint_lbl);
                }
                if (Convert.ToBoolean(conditionDict.Get<ulong>("unAdj_Fix_Achromatic")))
                {
                    AdjustYesOrNo(conditionDict.Get<ulong>("unAdj_Fix_Achromatic").ToString(), ApplicationStrings.deviceLinkNew_Ajst_GrayArea_lbl);
                }
                if (Convert.ToBoolean(conditionDict.Get<ulong>("unAdj_Fix_Black")))
                {
                    AdjustYesOrNo(conditionDict.Get<ulong>("unAdj_Fix_Black").ToString(), ApplicationStrings.deviceLinkNew_Ajst_BlackPoint_lbl);
                }
                if (Convert.ToBoolean(conditionDict.Get<ulong>("unAdj_Fix_Chromatic")))
                {
                    AdjustYesOrNo(conditionDict.Get<ulong>("unAdj_Fix_Chromatic").ToString(), ApplicationStrings.deviceLinkNew_Ajst_OnColor_lbl);
                }
                if (Convert.ToBoolean(conditionDict.Get<ulong>("unAdj_Only_Shadow")))
                {
                    AdjustYesOrNo(conditionDict.Get<ulong>("unAdj_Only_Shadow").ToString(), ApplicationStrings.deviceLinkNew_Ajst_ShadowOnly_lbl);
                }
            }
            else
            {
                // A zero adjust flag shows a single No row for the section.
                SetConfirmContent(TabStrings.DeviceLinkNewDlg_TargetAdjust, ApplicationStrings.deviceLinkNew_K_No_Rbtn);
            }
        }

        /// <summary>
        /// Dialog-mode paper colour section. The colour correction choice itself is listed under
        /// the K colour section in this mode.
        /// </summary>
        private void SetPaperColorTabContent()
        {
            SetConfirmContent(string.Empty, string.Empty);
            //paper color tab title
            SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_PaperColor), string.Empty);
            //only read from profile
            if (_deviceLinkProfPropsModel.IsFromProfile)
            {
                // XYZ rows are listed only for settings read from a profile; otherwise the section
                // has just its title.
                int printXYZRadio = System.Int32.Parse(_deviceLinkProfPropsModel.PrintXYZValRadio);
                switch (printXYZRadio)
                {
                    case (int)PRINT_XYZ_VAL.AUTOCALC:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_PrintXYZVal_lbl, ApplicationStrings.deviceLinkNew_PColor_AutoCalc_lbl);
                        break;
                    case (int)PRINT_XYZ_VAL.USEVAL:
                        // Builds the X, Y and Z label and value pairs separated by single spaces.
                        // StringBuilder appends doubles with current-culture formatting, so 96.42
                        // appears as 96,42 under a culture that uses a decimal comma.
                        StringBuilder strPrintXYZ = new StringBuilder();
                        // X= ? Y= ? Z= ?
                        strPrintXYZ.Append(ApplicationStrings.deviceLinkNew_PColor_X_lbl);
                        strPrintXYZ.Append(_deviceLinkProfPropsModel.PrintXVal);
                        strPrintXYZ.Append(SPACE);
                        strPrintXYZ.Append(ApplicationStrings.deviceLinkNew_PColor_Y_lbl);
                        strPrintXYZ.Append(_deviceLinkProfPropsModel.PrintYVal);
                        strPrintXYZ.Append(SPACE);
                        strPrintXYZ.Append(ApplicationStrings.deviceLinkNew_PColor_Z_lbl);
                        strPrintXYZ.Append(_deviceLinkProfPropsModel.PrintZVal);
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_PrintXYZVal_lbl, strPrintXYZ.ToString());
                        break;
                    default:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_PrintXYZVal_lbl, string.Empty);
                        break;
                }

                // The printer side follows the same pattern with its own radio and values.
                int printerXYZRadio = System.Int32.Parse(_deviceLinkProfPropsModel.PrinterXYZValRadio);
                switch (printerXYZRadio)
                {
                    case (int)PRINT_XYZ_VAL.AUTOCALC:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_PrinterXYZVal_lbl, ApplicationStrings.deviceLinkNew_PColor_AutoCalc_lbl);
                        break;
                    case (int)PRINT_XYZ_VAL.USEVAL:
                        StringBuilder strPrinterXYZ = new StringBuilder();
                        // X= ? Y= ? Z= ?
                        strPrinterXYZ.Append(ApplicationStrings.deviceLinkNew_PColor_X_lbl);
                        strPrinterXYZ.Append(_deviceLinkProfPropsModel.PrinterXVal);
                        strPrinterXYZ.Append(SPACE);
                        strPrinterXYZ.Append(ApplicationStrings.deviceLinkNew_PColor_Y_lbl);
                        strPrinterXYZ.Append(_deviceLinkProfPropsModel.PrinterYVal);
                        strPrinterXYZ.Append(SPACE);
                        strPrinterXYZ.Append(ApplicationStrings.deviceLinkNew_PColor_Z_lbl);
                        strPrinterXYZ.Append(_deviceLinkProfPropsModel.PrinterZVal);
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_PrinterXYZVal_lbl, strPrinterXYZ.ToString());
                        break;
                    default:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_PrinterXYZVal_lbl, string.Empty);
                        break;
                }
            }
        }

        /// <summary>
        /// Feedback-mode paper colour section. The colour correction row depends on reset-flag bit
        /// 0 as well as on the stored type.
        /// </summary>
        private void SetPaperColorTabContent(PropDict conditionDict)
        {
            SetConfirmContent(string.Empty, string.Empty);
            //paper color tab title
            SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_PaperColor), string.Empty);
            //color correction setting
            if (ZERO.Equals(_resetFlagList[(int)RESET_FLAG_ENUM.PAPER_COLOR_CORRECTION]))
            {
                // A clear paper-colour-correction bit always shows Absolute, whatever
                // unPaperwhite_Type holds. Only a set bit consults the stored type.
                SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_ColorCorrection_lbl, ApplicationStrings.deviceLinkNew_PColor_Absolute_lbl);
            }
            else
            {
                ulong type = conditionDict.Get<ulong>("unPaperwhite_Type");
                // Out-of-range types still add a row, with empty content, unlike the file-type
                // rows, which add none.
                if (type <= (int)COLOR_CORRECTION.ABSOLUTE && type >= (int)COLOR_CORRECTION.RELATIVE)
                {
                    switch ((int)type)
                    {
                        case (int)COLOR_CORRECTION.RELATIVE:
                            SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_ColorCorrection_lbl, ApplicationStrings.deviceLinkNew_PColor_Relative_lbl);
                            break;
                        case (int)COLOR_CORRECTION.RELATIVEMID:
                            SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_ColorCorrection_lbl, ApplicationStrings.deviceLinkNew_PColor_RelativeMid_lbl);
                            break;
                        case (int)COLOR_CORRECTION.ABSOLUTEWHITE:
                            SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_ColorCorrection_lbl, ApplicationStrings.deviceLinkNew_PColor_AbsoluteWhite_lbl);
                            break;
                        case (int)COLOR_CORRECTION.ABSOLUTE:
                            SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_ColorCorrection_lbl, ApplicationStrings.deviceLinkNew_PColor_Absolute_lbl);
                            break;
                        default:
                            SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_ColorCorrection_lbl, string.Empty);
                            break;
                    }
                }
                else
                {
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_ColorCorrection_lbl, string.Empty);
                }
            }
            //print XYZ
            ulong printXYZFlag = conditionDict.Get<ulong>("unIn_XYZ_Flag");
            // The same range guard as elsewhere: only 0 or 1 reach the switch, and an out-of-range
            // flag gives a row with empty content.
            if (printXYZFlag <= (int)PRINT_XYZ_VAL.USEVAL && printXYZFlag >= (int)PRINT_XYZ_VAL.AUTOCALC)
            {
                switch ((int)printXYZFlag)
                {
                    case (int)PRINT_XYZ_VAL.AUTOCALC:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_PrintXYZVal_lbl, ApplicationStrings.deviceLinkNew_PColor_AutoCalc_lbl);
                        break;
                    case (int)PRINT_XYZ_VAL.USEVAL:
                        StringBuilder strPrintXYZ = new StringBuilder();
                        // X= ? Y= ? Z= ?
                        strPrintXYZ.Append(ApplicationStrings.deviceLinkNew_PColor_X_lbl);
                        // Stored XYZ components are read as doubles and listed as they come.
                        strPrintXYZ.Append(conditionDict.Get<double>("dIn_XYZ_X"));
                        strPrintXYZ.Append(SPACE);
                        strPrintXYZ.Append(ApplicationStrings.deviceLinkNew_PColor_Y_lbl);
                        strPrintXYZ.Append(conditionDict.Get<double>("dIn_XYZ_Y"));
                        strPrintXYZ.Append(SPACE);
                        strPrintXYZ.Append(ApplicationStrings.deviceLinkNew_PColor_Z_lbl);
                        strPrintXYZ.Append(conditionDict.Get<double>("dIn_XYZ_Z"));
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_PrintXYZVal_lbl, strPrintXYZ.ToString());
                        break;
                    default:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_PrintXYZVal_lbl, string.Empty);
                        break;
                }
            }
            else
            {
                SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_PrintXYZVal_lbl, string.Empty);
            }

            //printer XYZ
            ulong printerXYZFlag = conditionDict.Get<ulong>("unOut_XYZ_Flag");
            // The printer side is handled the same way, reading the unOut keys.
            if (printerXYZFlag <= (int)PRINT_XYZ_VAL.USEVAL && printerXYZFlag >= (int)PRINT_XYZ_VAL.AUTOCALC)
            {
                switch ((int)printerXYZFlag)
                {
                    case (int)PRINT_XYZ_VAL.AUTOCALC:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_PrinterXYZVal_lbl, ApplicationStrings.deviceLinkNew_PColor_AutoCalc_lbl);
                        break;
                    case (int)PRINT_XYZ_VAL.USEVAL:
                        StringBuilder strPrinterXYZ = new StringBuilder();
                        // X= ? Y= ? Z= ?
                        strPrinterXYZ.Append(ApplicationStrings.deviceLinkNew_PColor_X_lbl);
                        strPrinterXYZ.Append(conditionDict.Get<double>("dOut_XYZ_X"));
                        strPrinterXYZ.Append(SPACE);
                        strPrinterXYZ.Append(ApplicationStrings.deviceLinkNew_PColor_Y_lbl);
                        strPrinterXYZ.Append(conditionDict.Get<double>("dOut_XYZ_Y"));
                        strPrinterXYZ.Append(SPACE);
                        strPrinterXYZ.Append(ApplicationStrings.deviceLinkNew_PColor_Z_lbl);
                        strPrinterXYZ.Append(conditionDict.Get<double>("dOut_XYZ_Z"));
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_PrinterXYZVal_lbl, strPrinterXYZ.ToString());
                        break;
                    default:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_PrinterXYZVal_lbl, string.Empty);
                        break;
                }
            }
            else
            {
                SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_PrinterXYZVal_lbl, string.Empty);
            }
        }

        /// <summary>
        /// Dialog-mode others section: precision, gamut compression (from a profile only), and the
        /// three pure-colour options.
        /// </summary>
        private void SetOthersTabContent()
        {
            SetConfirmContent(string.Empty, string.Empty);
            //others tab title
            SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_Others), string.Empty);
            //precision setting
            int precisionRadio = System.Int32.Parse(_deviceLinkProfPropsModel.PrecisionRadio);
            // Int32.Parse throws on a non-numeric radio string. An unknown number leaves the
            // content empty.
            switch (precisionRadio)
            {
                case (int)PRECISION.STD_MODE:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_Precision_lbl, ApplicationStrings.deviceLinkNew_Other_StdMode_lbl);
                    break;
                case (int)PRECISION.HIGHQUALITY_MODE:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_Precision_lbl, ApplicationStrings.deviceLinkNew_Other_HighQualityMode_lbl);
                    break;
                default:
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_Precision_lbl, string.Empty);
                    break;
            }

            //gamut setting. only read from profile

            if (_deviceLinkProfPropsModel.IsFromProfile)
            {
                // The gamut compression row appears only for settings read from a profile.
                int gamutCompRadio = System.Int32.Parse(_deviceLinkProfPropsModel.GamutCompRadio);
                switch (gamutCompRadio)
                {
                    case (int)GAMUT_COMPRESS.PERCEPTUAL:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_GamutComp_lbl, ApplicationStrings.deviceLinkNew_Other_Perceptual_lbl);
                        break;
                    case (int)GAMUT_COMPRESS.COLORIMETRIC:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_GamutComp_lbl, ApplicationStrings.deviceLinkNew_Other_Colorimetric_lbl);
                        break;
                    case (int)GAMUT_COMPRESS.SATURATION:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_GamutComp_lbl, ApplicationStrings.deviceLinkNew_Other_Saturation_lbl);
                        break;
                    default:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_GamutComp_lbl, string.Empty);
                        break;
                }
            }
            // The pure C, M and Y rows come from 0/1 radio strings through AdjustYesOrNo.
            AdjustYesOrNo(_deviceLinkProfPropsModel.PureColorCRadio, ApplicationStrings.deviceLinkNew_Other_PureC_lbl.Replace(":", string.Empty));
            AdjustYesOrNo(_deviceLinkProfPropsModel.PureColorMRadio, ApplicationStrings.deviceLinkNew_Other_PureM_lbl.Replace(":", string.Empty));
            AdjustYesOrNo(_deviceLinkProfPropsModel.PureColorYRadio, ApplicationStrings.deviceLinkNew_Other_PureY_lbl.Replace(":", string.Empty));
        }

        /// <summary>
        /// Feedback-mode others section. It comes last in this mode's order.
        /// </summary>
        private void SetOthersTabContent(PropDict conditionDict)
        {
            SetConfirmContent(string.Empty, string.Empty);
            //others tab title
            SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_Others), string.Empty);
            //precision setting
            ulong preciseType = conditionDict.Get<ulong>("unPercise");
            // A stored unPercise outside 0–1 gives a precision row with empty content.
            if (preciseType <= (int)PRECISION.HIGHQUALITY_MODE && preciseType >= (int)PRECISION.STD_MODE)
            {
                switch ((int)preciseType)
                {
                    case (int)PRECISION.STD_MODE:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_Precision_lbl, ApplicationStrings.deviceLinkNew_Other_StdMode_lbl);
                        break;
                    case (int)PRECISION.HIGHQUALITY_MODE:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_Precision_lbl, ApplicationStrings.deviceLinkNew_Other_HighQualityMode_lbl);
                        break;
                    default:
                        break;
                }
            }
            else
            {
                SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_Precision_lbl, string.Empty);
            }

            //gamut setting
            ulong gamutCompType = conditionDict.Get<ulong>("unGmtcmp_Type");
            // A stored unGmtcmp_Type outside 0–2 gives a gamut row with empty content.
            if (gamutCompType <= (int)GAMUT_COMPRESS.SATURATION && gamutCompType >= (int)GAMUT_COMPRESS.PERCEPTUAL)
            {
                switch ((int)gamutCompType)
                {
                    case (int)GAMUT_COMPRESS.PERCEPTUAL:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_GamutComp_lbl, ApplicationStrings.deviceLinkNew_Other_Perceptual_lbl);
                        break;
                    case (int)GAMUT_COMPRESS.COLORIMETRIC:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_GamutComp_lbl, ApplicationStrings.deviceLinkNew_Other_Colorimetric_lbl);
                        break;
                    case (int)GAMUT_COMPRESS.SATURATION:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_GamutComp_lbl, ApplicationStrings.deviceLinkNew_Other_Saturation_lbl);
                        break;
                    default:
                        break;
                }
            }
            else
            {
                SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_GamutComp_lbl, string.Empty);
            }

            // The pure-colour rows read reset-flag bits 5, 4 and 3, listed in the order C, M, Y.
            AdjustYesOrNo(_resetFlagList[(int)RESET_FLAG_ENUM.PURE_C], ApplicationStrings.deviceLinkNew_Other_PureC_lbl.Replace(":", string.Empty));
            AdjustYesOrNo(_resetFlagList[(int)RESET_FLAG_ENUM.PURE_M], ApplicationStrings.deviceLinkNew_Other_PureM_lbl.Replace(":", string.Empty));
            AdjustYesOrNo(_resetFlagList[(int)RESET_FLAG_ENUM.PURE_Y], ApplicationStrings.deviceLinkNew_Other_PureY_lbl.Replace(":", string.Empty));
        }

        /// <summary>
        /// Boolean form: true shows Yes and false shows No.
        /// </summary>
        private void AdjustYesOrNo(bool isChecked, string title)
        {
            if (isChecked)
            {
                SetConfirmContent(title, ApplicationStrings.deviceLinkNew_K_Yes_Rbtn);
            }
            else
            {
                SetConfirmContent(title, ApplicationStrings.deviceLinkNew_K_No_Rbtn);
            }
        }

        /// <summary>
        /// Parses the text as an int: 0 shows No, 1 shows Yes, and any other number gives an empty
        /// content cell. Text that is not a number makes Int32.Parse throw FormatException.
        /// </summary>
        private void AdjustYesOrNo(string radioValue, string title)
        {
            switch (System.Int32.Parse(radioValue))
            {
                case (int)SELECT_K.NO:
                    SetConfirmContent(title, ApplicationStrings.deviceLinkNew_K_No_Rbtn);
                    break;
                case (int)SELECT_K.YES:
                    SetConfirmContent(title, ApplicationStrings.deviceLinkNew_K_Yes_Rbtn);
                    break;
                default:
                    SetConfirmContent(title, string.Empty);
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Packs the dialog model into the request dictionary for a new profile, together with the
        /// listing as plain text. It is used only in dialog mode, because it reads
        /// _deviceLinkProfPropsModel.
        /// </summary>
        private PropDict GetPageData()
        {
            var paramDict = new PropDict();
            //ConfirmContent
            StringBuilder strConfirmContent = new StringBuilder();
            paramDict.Add<bool>("IsSaveAsTxt", IsSaveAsTxt);
            paramDict.Add<bool>("IsFromProfile", _deviceLinkProfPropsModel.IsFromProfile);
            // Each row becomes name, ten spaces, content, newline. A row named N with content C
            // gives "N          C\n", and a blank separator row gives ten spaces and a newline.
            foreach (DenviceLinkConfirmNewPropsItemModel item in ConfirmContent)
            {
                strConfirmContent.Append(item.PropsName);
                strConfirmContent.Append(DenviceLinkConfirmNewPropsModel.LONG_SPACE);
                strConfirmContent.Append(item.PropsContent);
                strConfirmContent.Append(DenviceLinkConfirmNewPropsModel.ENTER);
            }
            paramDict.Add<string>("ConfirmContent", strConfirmContent.ToString());
            paramDict.Add<int>("IotId", _deviceLinkProfPropsModel.IotId);
            paramDict.Add<string>("InputFileName", _deviceLinkProfPropsModel.InputFileName);
            // The output file is sent empty when the standard option is on, matching what the
            // listing shows.
            if (!_deviceLinkProfPropsModel.IsStandardChecked)
            {
                paramDict.Add<string>("OutputFileName", _deviceLinkProfPropsModel.OutputFileName);
            }
            else
            {
                paramDict.Add<string>("OutputFileName", string.Empty);
            }
            paramDict.Add<string>("ProfileName", _deviceLinkProfPropsModel.ProfileName);
            paramDict.Add<string>("Comment", _deviceLinkProfPropsModel.Comment);
            paramDict.Add<string>("PrinterConfigFileName", _deviceLinkProfPropsModel.PrinterConfigFileName);

            //kcolorTab data
            paramDict.Add<string>("KKeepRadio", _deviceLinkProfPropsModel.KKeepRadio);
            paramDict.Add<string>("KOneColorRadio", _deviceLinkProfPropsModel.KOneColorRadio);
            paramDict.Add<string>("K100Radio", _deviceLinkProfPropsModel.K100Radio);
            paramDict.Add<string>("KColorCtrlSelected", _deviceLinkProfPropsModel.KColorCtrlSelected);
            // tonerTab data
            paramDict.Add<string>("TonerCtrlRadio", _deviceLinkProfPropsModel.TonerCtrlRadio);
            paramDict.Add<string>("TonerRegulateSelected", _deviceLinkProfPropsModel.TonerRegulateSelected);
            // paperColor Tab data
            paramDict.Add<string>("PaperColorCorrectRadio", _deviceLinkProfPropsModel.PaperColorCorrectRadio);
            paramDict.Add<string>("PrintXYZValRadio", _deviceLinkProfPropsModel.PrintXYZValRadio);
            paramDict.Add<string>("PrinterXYZValRadio", _deviceLinkProfPropsModel.PrinterXYZValRadio);
            //others Tab data
            paramDict.Add<string>("PrecisionRadio", _deviceLinkProfPropsModel.PrecisionRadio);
            paramDict.Add<string>("GamutCompRadio", _deviceLinkProfPropsModel.GamutCompRadio);
            paramDict.Add<string>("PureColorCRadio", _deviceLinkProfPropsModel.PureColorCRadio);
            paramDict.Add<string>("PureColorMRadio", _deviceLinkProfPropsModel.PureColorMRadio);
            paramDict.Add<string>("PureColorYRadio", _deviceLinkProfPropsModel.PureColorYRadio);

            // ForceFlag starts from the model, and the overwrite path later sets it to true in
            // this same dictionary. NeedFxa is always sent as true.
            paramDict.Add<bool>("ForceFlag", _deviceLinkProfPropsModel.ForceFlag);
            paramDict.Add<bool>("NeedFxa", true);

            // targetAdjust data
            paramDict.Add<bool>("TargetAdjustChecked", _deviceLinkProfPropsModel.TargetAdjustChecked);
            paramDict.Add<bool>("HighlightChecked", _deviceLinkProfPropsModel.HighlightChecked);
            paramDict.Add<bool>("MidChecked", _deviceLinkProfPropsModel.MidChecked);
            paramDict.Add<bool>("ShadowChecked", _deviceLinkProfPropsModel.ShadowChecked);
            paramDict.Add<bool>("HueYChecked", _deviceLinkProfPropsModel.HueYChecked);
            paramDict.Add<bool>("HueGChecked", _deviceLinkProfPropsModel.HueGChecked);
            paramDict.Add<bool>("HueRChecked", _deviceLinkProfPropsModel.HueRChecked);
            paramDict.Add<bool>("HueCChecked", _deviceLinkProfPropsModel.HueCChecked);
            paramDict.Add<bool>("HueMChecked", _deviceLinkProfPropsModel.HueMChecked);
            paramDict.Add<bool>("HueBChecked", _deviceLinkProfPropsModel.HueBChecked);
            paramDict.Add<bool>("WhitePointChecked", _deviceLinkProfPropsModel.WhitePointChecked);
            paramDict.Add<bool>("GrayAreaChecked", _deviceLinkProfPropsModel.GrayAreaChecked);
            paramDict.Add<bool>("BlackPointChecked", _deviceLinkProfPropsModel.BlackPointChecked);
            paramDict.Add<bool>("OnColorChecked", _deviceLinkProfPropsModel.OnColorChecked);
            paramDict.Add<bool>("ShadowOnlyChecked", _deviceLinkProfPropsModel.ShadowOnlyChecked);
            // Kinds, sliders and XYZ values keep their numeric types here, unlike the radio
            // settings above, which travel as strings.
            paramDict.Add<uint>("InputFileKind", _deviceLinkProfPropsModel.InputFileKind);
            paramDict.Add<uint>("OutputFileKind", _deviceLinkProfPropsModel.OutputFileKind);
            paramDict.Add<uint>("SplitControlValue", _deviceLinkProfPropsModel.SplitControlValue);
            paramDict.Add<short>("BrightnessSlider", _deviceLinkProfPropsModel.BrightnessSlider);
            paramDict.Add<short>("ChromaSlider", _deviceLinkProfPropsModel.ChromaSlider);
            paramDict.Add<short>("HueGRSlider", _deviceLinkProfPropsModel.HueGRSlider);
            paramDict.Add<short>("HueBYSlider", _deviceLinkProfPropsModel.HueBYSlider);

            paramDict.Add<double>("PrintXVal", _deviceLinkProfPropsModel.PrintXVal);
            paramDict.Add<double>("PrintYVal", _deviceLinkProfPropsModel.PrintYVal);
            paramDict.Add<double>("PrintZVal", _deviceLinkProfPropsModel.PrintZVal);
            paramDict.Add<double>("PrinterXVal", _deviceLinkProfPropsModel.PrinterXVal);
            paramDict.Add<double>("PrinterYVal", _deviceLinkProfPropsModel.PrinterYVal);
            paramDict.Add<double>("PrinterZVal", _deviceLinkProfPropsModel.PrinterZVal);
            return paramDict;
        }

        /// <summary>
        /// Asks the service for the stored feedback run identified by IotId and FeedBackName, and
        /// builds the listing from its reply.
        /// </summary>
        private void GetFeedBackProfileData(Action<bool> callback)
        {
            PropDict paramDict = new PropDict();
            paramDict.Add<int>("IotId", _deviceLinkProfFeedBackModel.IotId);
            paramDict.Add<string>("FeedBackName", _deviceLinkProfFeedBackModel.FeedBackName);
            ResourceProxy.GetFeedBackInfoData(paramDict, (resultDict, result) =>
            {
                // On success, rows are built from the reply and a change notification refreshes
                // the view.
                if (result == ResourceResult.RSC_OK)
                {
                    SetFeedBackInfoData(resultDict);
                    OnPropertyChanged("ConfirmContent");
                }
                else
                {
                    // On failure, the error is logged and reported, and the listing stays empty.
                    Logger.Error("Get FeedBack Profile Data Failed.");
                    AsyncMessage.ShowErrorMessage(null, "deviceLinkProf_FeedBack_GetInfoFailed");
                }
                // The callback receives true on both outcomes, so Load reports success even when
                // the fetch fails.
                callback(true);
            });
        }

        /// <summary>
        /// Only the Condition sub-dictionary of the reply feeds the listing.
        /// </summary>
        private void SetFeedBackInfoData(PropDict infoDict)
        {
            PropDict conditionDict = infoDict.Get<PropDict>("Condition");
            SetConfirmContent(conditionDict);
        }

        /// <summary>
        /// Runs the creation of a new profile from dialog settings. It shows progress, handles an
        /// overwrite request with one forced retry, and reports each failure kind before completing
        /// with false.
        /// </summary>
        private void ApplyDeviceLinkProfProps(Action<string, bool> completed)
        {
            // The request dictionary is built once and reused, so the forced retry sends the same
            // settings except for ForceFlag.
            PropDict inData = GetPageData();
            //Progress 
            _progressProfileName = _deviceLinkProfPropsModel.IsFromProfile ? inData.Get<string>("ProfileName") : string.Format(ApplicationStrings.DeviceLinkProfile_FeedBack_ProgressProfileName, inData.Get<string>("ProfileName"), FEED_BACK_START);
            // The progress name is the profile name when the settings come from a profile;
            // otherwise it is the profile name formatted with FB00 as the first feedback
            // iteration. The progress dialog opens before the request is sent.
            DeviceLinkProfileProgressFactory deviceLinkProfileProgressFactory = new DeviceLinkProfileProgressFactory(_deviceLinkProfPropsModel.IotId, _progressProfileName, DEVICELINK_PROGRESS_TYPE.DEVICELINKPROFILE);
            ProgressShow(inData, deviceLinkProfileProgressFactory, (str, result) => 
            {
                completed(str, result);
            });
            // On success the reply supplies the resource name and the ticket id. The ticket id is
            // stored on the open progress dialog, and the run's outcome then comes through
            // ProgressShow.
            ResourceProxy.CreateCMYKDeviceLinkProfile(inData, (resultDict, result) =>
            {
                // An overwrite request closes the first progress dialog and asks Yes/No, naming
                // the profile.
                if (result == ResourceResult.RSC_ERROR_OVERWRITE_REQUEST)
                {
                    ((Window)deviceLinkProfileProgressFactory.DialogView).Close();
                    AsyncMessage.ShowWarningMessage((object sender, AsyncMessageNotifyEventArgs e) =>
                    {
                        switch (e.result)
                        {
                            case AsyncMessageResult.YES: //yes, do forceflag
                                // Yes sets ForceFlag and opens a fresh progress dialog. The local
                                // variable is reassigned, so the closures below close the new
                                // dialog.
                                inData.Set<bool>("ForceFlag", true);
                                deviceLinkProfileProgressFactory = new DeviceLinkProfileProgressFactory(_deviceLinkProfPropsModel.IotId, _progressProfileName, DEVICELINK_PROGRESS_TYPE.DEVICELINKPROFILE);
                                ProgressShow(inData, deviceLinkProfileProgressFactory, (str, res) => 
                                {
                                    completed(str, res);
                                });
                                ResourceProxy.CreateCMYKDeviceLinkProfile(inData, (secondResultDict, secondresult) =>
                                {
                                    if (secondresult == ResourceResult.RSC_OK)
                                    {
                                        // A successful retry stores the resource name and ticket
                                        // id just as the first attempt does.
                                        _resourceName = secondResultDict.Get<string>("ResourceName");
                                        deviceLinkProfileProgressFactory.TicketId = secondResultDict.Get<uint>("TickedId");
                                    }
                                    else if (secondresult == ResourceResult.RSC_ERROR_CANCEL_DE_LICENSE)
                                    {
                                        ((Window)deviceLinkProfileProgressFactory.DialogView).Close();
                                        // In the retry, licence-cancel and file-IO failures
                                        // complete at once, while the two XYZ errors complete from
                                        // the message callback whichever button closes it.
                                        Logger.Error("DeviceLinkProfile New failed by RscModifyNG from {0}", inData.Get<string>("ProfileName"));
                                        AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_Modify_NG_Edit_Error", inData.Get<string>("ProfileName"));
                                        completed(string.Empty, false);
                                    }
                                    else if (secondresult == ResourceResult.RSC_ERROR_FILE_IO)
                                    {
                                        ((Window)deviceLinkProfileProgressFactory.DialogView).Close();
                                        Logger.Error("DeviceLinkProfile New failed by DiskFull from {0}", inData.Get<string>("ProfileName"));
                                        AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_DiskFull_Add_Error", inData.Get<string>("ProfileName"));
                                        completed(string.Empty, false);
                                    }
                                    else if (secondresult == ResourceResult.RSC_ERROR_CMS_PRESS_XYZ_ERROR)
                                    {
                                        ((Window)deviceLinkProfileProgressFactory.DialogView).Close();
                                        AsyncMessage.ShowErrorMessage((s, ev) => 
                                        {
                                            Logger.Error("DeviceLinkProfile New failed by PressXYZError from {0}", inData.Get<string>("ProfileName"));
                                            completed(string.Empty, false);
                                        }, "deviceLinkProf_PressXYZ_Error", inData.Get<string>("ProfileName"));

                                    }
                                    else if (secondresult == ResourceResult.RSC_ERROR_CMS_PRINTER_XYZ_ERROR)
                                    {
                                        ((Window)deviceLinkProfileProgressFactory.DialogView).Close();
                                        AsyncMessage.ShowErrorMessage((s, ev) =>
                                        {
                                            Logger.Error("DeviceLinkProfile New failed by PrinterXYZError from {0}", inData.Get<string>("ProfileName"));
                                            completed(string.Empty, false);
                                        }, "deviceLinkProf_PrinterXYZ_Error", inData.Get<string>("ProfileName"));
                                    }
                                    else
                                    {
                                        ((Window)deviceLinkProfileProgressFactory.DialogView).Close();
                                        // Codes not handled above go to the common error-code
                                        // lookup. The generic creation error is shown only when
                                        // that lookup returns false.
                                        Logger.Error("DeviceLinkProfile New failed by Other from {0}", inData.Get<string>("ProfileName"));
                                        //Error Code
                                        if (!CmsCommonErrCode.GetErrCodeMessage(secondresult, inData.Get<string>("ProfileName")))
                                        {
                                            AsyncMessage.ShowErrorMessage(null, "deviceLinkProf_New_error");
                                        }
                                        completed(string.Empty, false);
                                    }
                                });
                                break;
                            // No, or any other answer, closes the dialog and completes with false
                            // without sending a new request.
                            default: //no
                                ((Window)deviceLinkProfileProgressFactory.DialogView).Close();
                                completed(string.Empty, false);
                                break;
                        }
                    }, AsyncMessageButtons.YesNo, "deviceLinkProf_New_override", inData.Get<string>("ProfileName"));
                }
                else if (result == ResourceResult.RSC_OK)
                {
                    // The ticket id is read from the "TickedId" key of the reply.
                    _resourceName = resultDict.Get<string>("ResourceName");
                    deviceLinkProfileProgressFactory.TicketId = resultDict.Get<uint>("TickedId");
                }
                else if (result == ResourceResult.RSC_ERROR_CANCEL_DE_LICENSE)
                {
                    ((Window)deviceLinkProfileProgressFactory.DialogView).Close();
                    Logger.Error("DeviceLinkProfile New failed by Other from {0}", inData.Get<string>("ProfileName"));
                    // On the first attempt, these error branches complete only when the message is
                    // closed with OK; any other result leaves the callback uncalled.
                    AsyncMessage.ShowErrorMessage((sender, e) =>
                    {
                        switch (e.result)
                        {
                            case AsyncMessageResult.OK:
                                completed(string.Empty, false);
                                break;
                            default:
                                break;
                        }
                    }, "jobRes_ResourceList_Modify_NG_Edit_Error", inData.Get<string>("ProfileName"));
                }
                else if (result == ResourceResult.RSC_ERROR_FILE_IO)
                {
                    ((Window)deviceLinkProfileProgressFactory.DialogView).Close();
                    // A file-IO failure is reported with the disk-full message for the profile
                    // name.
                    Logger.Error("DeviceLinkProfile New failed by Other from {0}", inData.Get<string>("ProfileName"));
                    //Error Code
                    AsyncMessage.ShowErrorMessage((sender, e) =>
                    {
                        switch (e.result)
                        {
                            case AsyncMessageResult.OK:
                                completed(string.Empty, false);
                                break;
                            default:
                                break;
                        }
                    }, "jobRes_ResourceList_DiskFull_Add_Error", inData.Get<string>("ProfileName"));
                }
                else if (result == ResourceResult.RSC_ERROR_CMS_PRESS_XYZ_ERROR)
                {
                    ((Window)deviceLinkProfileProgressFactory.DialogView).Close();
                    // The press XYZ error is logged only when the message is confirmed with OK.
                    AsyncMessage.ShowErrorMessage((sender, e) =>
                    {
                        switch (e.result)
                        {
                            case AsyncMessageResult.OK:
                                Logger.Error("DeviceLinkProfile New failed by Other from {0}", inData.Get<string>("ProfileName"));
                                completed(string.Empty, false);
                                break;
                            default:
                                break;
                        }
                    }, "deviceLinkProf_PressXYZ_Error", inData.Get<string>("ProfileName"));
                }
                else if (result == ResourceResult.RSC_ERROR_CMS_PRINTER_XYZ_ERROR)
                {
                    ((Window)deviceLinkProfileProgressFactory.DialogView).Close();
                    AsyncMessage.ShowErrorMessage((sender, e) =>
                    {
                        switch (e.result)
                        {
                            case AsyncMessageResult.OK:
                                Logger.Error("DeviceLinkProfile New failed by Other from {0}", inData.Get<string>("ProfileName"));
                                completed(string.Empty, false);
                                break;
                            default:
                                break;
                        }
                    }, "deviceLinkProf_PrinterXYZ_Error", inData.Get<string>("ProfileName"));
                }
                else if (result == ResourceResult.RSC_ERROR_MAXENTRY)
                {
                    ((Window)deviceLinkProfileProgressFactory.DialogView).Close();
                    // Max-entry reports use the progress name rather than the raw profile name.
                    AsyncMessage.ShowErrorMessage((sender, e) =>
                    {
                        switch (e.result)
                        {
                            case AsyncMessageResult.OK:
                                Logger.Error("DeviceLinkProfile New failed by Other from {0}", _progressProfileName);
                                completed(string.Empty, false);
                                break;
                            default:
                                break;
                        }
                    }, "jobRes_ResourceList_MaxEntry_Add_Error", _progressProfileName);
                }
                else
                {
                    ((Window)deviceLinkProfileProgressFactory.DialogView).Close();
                    // Any other result goes to the common error lookup, with the generic message
                    // as fallback when the lookup returns false.
                    Logger.Error("DeviceLinkProfile New failed by Other from {0}", inData.Get<string>("ProfileName"));
                    //Error Code
                    if (!CmsCommonErrCode.GetErrCodeMessage(result, inData.Get<string>("ProfileName")))
                    {
                        AsyncMessage.ShowErrorMessage(null, "deviceLinkProf_New_error");
                    }
                    completed(string.Empty, false);
                }
            });
        }

        /// <summary>
        /// Progress Show Msg
        /// </summary>
        /// <param name="inData"></param>
        /// <param name="deviceLinkProfileProgressFactory"></param>
        /// <param name="completed"></param>
        private void ProgressShow(PropDict inData, DeviceLinkProfileProgressFactory deviceLinkProfileProgressFactory, Action<string, bool> completed)
        {
            // The second argument of the completion callback is the job status code compared
            // against PROGRESS_STATUS. The first is a result string that is passed on as the new
            // name on plain success.
            deviceLinkProfileProgressFactory.ShowDialog((result, dict) =>
            {
                if ((PROGRESS_STATUS)dict == PROGRESS_STATUS.CEP_PROFILE_CREATE_END)
                {
                    // With text export on, success waits for the save request, which carries
                    // _resourceName from the creation reply. A failed save reports an error and
                    // completes with false.
                    if (IsSaveAsTxt)
                    {
                        inData.Add<string>("ResourceName", _resourceName);
                        ResourceProxy.SaveCMYKDeviceLinkProfileAsTxtFile(inData, (saveResult) =>
                        {
                            if (saveResult == ResourceResult.RSC_OK)
                            {
                                completed(string.Empty, true);
                            }
                            else
                            {
                                AsyncMessage.ShowErrorMessage(null, "deviceLinkProf_New_error");
                                completed(string.Empty, false);
                            }

                        });
                    }
                    else
                    {
                        // Without export, the dialog's result string goes to Apply, which hands it
                        // to the factory.
                        completed(result, true);
                    }
                }
                else if ((PROGRESS_STATUS)dict == PROGRESS_STATUS.CEP_PROFILE_CREATE_CANCEL)
                {
                    // A cancelled run is reported as information, not as an error, but still
                    // completes with false.
                    AsyncMessage.ShowInformationMessage(null, "deviceLinkProf_Create_Cancel");
                    completed(string.Empty, false);
                }
                else if ((PROGRESS_STATUS)dict == PROGRESS_STATUS.CEP_PROFILE_CREATE_CANCEL_FAIL)
                {
                    AsyncMessage.ShowErrorMessage(null, "deviceLinkProf_Create_CancelFail");
                    completed(string.Empty, false);
                }
                else if (PROGRESS_STATUS.CEP_RSC_ERR_CMS_PRESS_XYZ_ERROR == (PROGRESS_STATUS)dict)
                {
                    // The XYZ errors complete only when their message is closed with OK.
                    AsyncMessage.ShowErrorMessage((s, e) =>
                    {
                        switch (e.result)
                        {
                            case AsyncMessageResult.OK:
                                completed(string.Empty, false);
                                break;
                            default:
                                break;
                        }
                    }, "deviceLinkProf_PressXYZ_Error");

                }
                else if (PROGRESS_STATUS.CEP_RSC_ERR_CMS_PRINTER_XYZ_ERROR == (PROGRESS_STATUS)dict)
                {
                    AsyncMessage.ShowErrorMessage((s, e) =>
                    {
                        switch (e.result)
                        {
                            case AsyncMessageResult.OK:
                                completed(string.Empty, false);
                                break;
                            default:
                                break;
                        }
                    }, "deviceLinkProf_PrinterXYZ_Error");

                }
                else if (PROGRESS_STATUS.CEP_RSC_ERR_RSC_MAXENTRY == (PROGRESS_STATUS)dict)
                {
                    // Max entry completes after its message closes, whatever the button.
                    AsyncMessage.ShowErrorMessage((s, e) =>
                    {
                        Logger.Error("DeviceLinkProfile New failed by Other from {0}", _progressProfileName);
                        completed(string.Empty, false);
                    }, "jobRes_ResourceList_MaxEntry_Add_Error", _progressProfileName);
                }
                else
                {
                    //Error Code
                    if (!CmsCommonErrCode.GetProcessErrCodeMessage((int)dict, _resourceName))
                    {
                        // Any other status goes to the process error lookup under the resource
                        // name. The generic message appears only when that lookup returns false.
                        AsyncMessage.ShowErrorMessage(null, "deviceLinkProf_New_error");
                    }
                    completed(string.Empty, false);
                }
            });
        }

        /// <summary>
        /// Finishes a feedback run into a profile. It names the progress after the base profile
        /// name, sends the FBEnd request with the colour data path, and completes with that profile
        /// name on success.
        /// </summary>
        private void ApplyFeedBackEndInfoData(Action<string, bool> completed)
        {
            PropDict paramDict = new PropDict();
            paramDict.Add<int>("IotId", _deviceLinkProfFeedBackModel.IotId);
            paramDict.Add<string>("FeedBackName", _deviceLinkProfFeedBackModel.FeedBackName);
            paramDict.Add<string>("ColorFileFullPath", _deviceLinkProfFeedBackModel._colorDataFullPathForService);
            // The profile name is the feedback name up to its last underscore, so Press1_FB03
            // gives Press1. A name with no underscore makes Substring throw
            // ArgumentOutOfRangeException.
            string profileName = _deviceLinkProfFeedBackModel.FeedBackName.Substring(0, _deviceLinkProfFeedBackModel.FeedBackName.LastIndexOf("_"));
            DeviceLinkProfileProgressFactory deviceLinkProfileProgressFactory = new DeviceLinkProfileProgressFactory(_deviceLinkProfFeedBackModel.IotId, profileName, DEVICELINK_PROGRESS_TYPE.DEVICELINKPROFILE);
            // Progress opens before the request. On END it is closed here and the profile name is
            // returned.
            deviceLinkProfileProgressFactory.ShowDialog((result, dict) =>
            {
                if ((PROGRESS_STATUS)dict == PROGRESS_STATUS.CEP_PROFILE_CREATE_END)
                {
                    ((Window)deviceLinkProfileProgressFactory.DialogView).Close();
                    completed(profileName, true);
                }
                else if ((PROGRESS_STATUS)dict == PROGRESS_STATUS.CEP_PROFILE_CREATE_CANCEL)
                {
                    AsyncMessage.ShowInformationMessage(null, "deviceLinkProf_Create_Cancel");
                    completed(string.Empty, false);
                }
                else if ((PROGRESS_STATUS)dict == PROGRESS_STATUS.CEP_PROFILE_CREATE_CANCEL_FAIL)
                {
                    AsyncMessage.ShowErrorMessage(null, "deviceLinkProf_Create_CancelFail");
                    completed(string.Empty, false);
                }
                else if (PROGRESS_STATUS.CEP_RSC_ERR_RSC_MAXENTRY == (PROGRESS_STATUS)dict)
                {
                    AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_MaxEntry_Add_Error", profileName);
                    completed(string.Empty, false);
                }
                else
                {
                    ((Window)deviceLinkProfileProgressFactory.DialogView).Close();
                    //Error Code
                    if (!CmsCommonErrCode.GetProcessErrCodeMessage((int)dict, _deviceLinkProfFeedBackModel.FeedBackName))
                    {
                        AsyncMessage.ShowErrorMessage(null, "deviceLinkProf_FeedBack_CreateFailed");
                    }
                    completed(string.Empty, false);
                }
            });
            // On success, the FBEnd reply only provides the ticket id for the progress dialog.
            // Max-entry and other failures close the dialog and complete with false.
            ResourceProxy.MakeCMYKDeviceLinkProfileFBEnd(paramDict, (dict, result) =>
            {
                if (result == ResourceResult.RSC_OK)
                {
                    deviceLinkProfileProgressFactory.TicketId = dict.Get<uint>("TicketId");
                }
                else if (result == ResourceResult.RSC_ERROR_MAXENTRY)
                {
                    // Max-entry failures are logged and reported under the base profile name.
                    Logger.Error("Apply FeedBack Info Data End Failed by Other from {0}.", profileName);
                    ((Window)deviceLinkProfileProgressFactory.DialogView).Close();
                    AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_MaxEntry_Add_Error", profileName);
                    completed(string.Empty, false);
                }
                else
                {
                    ((Window)deviceLinkProfileProgressFactory.DialogView).Close();
                    Logger.Error("Apply FeedBack Info Data End Failed.");
                    //Error Code
                    if (!CmsCommonErrCode.GetErrCodeMessage(result, _deviceLinkProfFeedBackModel.FeedBackName))
                    {
                        AsyncMessage.ShowErrorMessage(null, "deviceLinkProf_FeedBack_CreateFailed");
                    }
                    completed(string.Empty, false);
                }
            });
        }

        /// <summary>
        /// Starts the next feedback iteration. It builds the next iteration's name from the current
        /// one and sends it together with the colour data path.
        /// </summary>
        private void ApplyFeedBackInfoData(Action<string, bool> completed)
        {
            PropDict paramDict = new PropDict();
            paramDict.Add<int>("IotId", _deviceLinkProfFeedBackModel.IotId);
            paramDict.Add<string>("FeedBackName", _deviceLinkProfFeedBackModel.FeedBackName);
            paramDict.Add<string>("ColorFileFullPath", _deviceLinkProfFeedBackModel._colorDataFullPathForService);
            StringBuilder sbFeedBackName = new StringBuilder();
            // The base name is everything before the last underscore. A name with no underscore
            // makes Substring throw.
            string preFeedBackName = _deviceLinkProfFeedBackModel.FeedBackName.Substring(0, _deviceLinkProfFeedBackModel.FeedBackName.LastIndexOf("_"));
            sbFeedBackName.Append(preFeedBackName); 
            sbFeedBackName.Append("_");
            sbFeedBackName.Append(FEED_BACK);
            // The suffix after the last underscore is the current iteration, for example FB03.
            string curFeedBackName = _deviceLinkProfFeedBackModel.FeedBackName.Substring(_deviceLinkProfFeedBackModel.FeedBackName.LastIndexOf("_") + 1, _deviceLinkProfFeedBackModel.FeedBackName.Length - _deviceLinkProfFeedBackModel.FeedBackName.LastIndexOf("_") - 1);
            // Every "FB" is removed from the suffix, the rest is parsed as Int16 and incremented,
            // and the result is formatted with at least two digits. FB03 gives 04, so Press1_FB03
            // becomes Press1_FB04, and FB99 gives 100. A non-numeric remainder throws
            // FormatException.
            sbFeedBackName.Append((Convert.ToInt16(curFeedBackName.Replace(FEED_BACK, string.Empty)) + 1).ToString("00"));
            paramDict.Add<string>("NewFeedBackName", sbFeedBackName.ToString());
            // The progress dialog is named after the new iteration.
            DeviceLinkProfileProgressFactory deviceLinkProfileProgressFactory = new DeviceLinkProfileProgressFactory(_deviceLinkProfFeedBackModel.IotId, sbFeedBackName.ToString(), DEVICELINK_PROGRESS_TYPE.DEVICELINKPROFILE);
            deviceLinkProfileProgressFactory.ShowDialog((result, dict) =>
            {
                // On END, the new feedback name is returned for the factory.
                if ((PROGRESS_STATUS)dict == PROGRESS_STATUS.CEP_PROFILE_CREATE_END)
                {
                    completed(sbFeedBackName.ToString(), true);
                }
                else if ((PROGRESS_STATUS)dict == PROGRESS_STATUS.CEP_PROFILE_CREATE_CANCEL)
                {
                    AsyncMessage.ShowInformationMessage(null, "deviceLinkProf_Create_Cancel");
                    completed(string.Empty, false);
                }
                else if ((PROGRESS_STATUS)dict == PROGRESS_STATUS.CEP_PROFILE_CREATE_CANCEL_FAIL)
                {
                    AsyncMessage.ShowErrorMessage(null, "deviceLinkProf_Create_CancelFail");
                    completed(string.Empty, false);
                }
                else if (PROGRESS_STATUS.CEP_RSC_ERR_RSC_MAXENTRY == (PROGRESS_STATUS)dict)
                {
                    // Max entry is reported under the new iteration name, which is read back from
                    // the request dictionary.
                    AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_MaxEntry_Add_Error", paramDict.Get<string>("NewFeedBackName"));
                    completed(string.Empty, false);
                }
                else
                {
                    //Error Code
                    if (!CmsCommonErrCode.GetProcessErrCodeMessage((int)dict, _deviceLinkProfFeedBackModel.FeedBackName))
                    {
                        AsyncMessage.ShowErrorMessage(null, "deviceLinkProf_FeedBack_CreateFailed");
                    }
                    completed(string.Empty, false);
                }
            });
            // On success the reply supplies the ticket id for the progress dialog; failures close
            // the dialog and complete with false.
            ResourceProxy.MakeCMYKDeviceLinkProfileFB(paramDict, (dict, result) =>
            {
                if (result == ResourceResult.RSC_OK)
                {
                    deviceLinkProfileProgressFactory.TicketId = dict.Get<uint>("TicketId");
                }
                else if (result == ResourceResult.RSC_ERROR_MAXENTRY)
                {
                    Logger.Error("Apply FeedBack Info Data End Failed by Other from {0}.", paramDict.Get<string>("NewFeedBackName"));
                    ((Window)deviceLinkProfileProgressFactory.DialogView).Close();
                    AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_MaxEntry_Add_Error", paramDict.Get<string>("NewFeedBackName"));
                    completed(string.Empty, false);
                }
                else
                {
                    Logger.Error("Apply FeedBack Info Data End Failed.");
                    ((Window)deviceLinkProfileProgressFactory.DialogView).Close();
                    //Error Code
                    if (!CmsCommonErrCode.GetErrCodeMessage(result, _deviceLinkProfFeedBackModel.FeedBackName))
                    {
                        AsyncMessage.ShowErrorMessage(null, "deviceLinkProf_FeedBack_CreateFailed");
                    }
                    completed(string.Empty, false);
                }
            });
        }

        /// <summary>
        /// Fills the listing for the current mode. It always reports true to the caller.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            if (IsFromFeedBack)
            {
                // Feedback mode fills the rows asynchronously, and completion waits for the fetch.
                GetFeedBackProfileData((result) =>
                {
                    completed(true);
                });
            }
            else
            {
                // Dialog mode builds the rows synchronously, then raises the change so the view
                // refreshes.
                SetConfirmContent();
                OnPropertyChanged("ConfirmContent");
                completed(true);
            }
        }

        /// <summary>
        /// Starts the job for the current mode. Each path calls completed with its success flag
        /// first and passes the name to the factory only on success.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // Set before any branch runs, whatever the outcome of the job.
            IsAppClose = true;
            if (IsFromFeedBack)
            {
                // The end flag given to the constructor chooses between finishing into a profile
                // and creating the next iteration.
                if (_isFeedBackEnd)
                {
                    ApplyFeedBackEndInfoData((str, result) =>
                    {
                        completed(result);
                        if (result)
                        {
                            _factory.SetFactoryProps(str, result);
                        }
                    });
                }
                else
                {
                    ApplyFeedBackInfoData((str, result) =>
                    {
                        completed(result);
                        if (result)
                        {
                            _factory.SetFactoryProps(str, result);
                        }
                    });
                }

            }
            else
            {
                // Dialog mode: the name handed to the factory is the progress dialog's result
                // string, or empty after a text-file save.
                ApplyDeviceLinkProfProps((str, result) =>
                {
                    completed(result);
                    if (result)
                    {
                        _factory.SetFactoryProps(str, result);
                    }
                });
            }
        }
    }
}
