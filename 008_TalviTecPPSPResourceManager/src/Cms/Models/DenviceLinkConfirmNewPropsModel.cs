using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Collections.ObjectModel;

using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// DenviceLinkPropertiesModel子模块
    /// </summary>
    public class DenviceLinkConfirmNewPropsModel : PropsDialogModel
    {
        #region Constant

        /// <summary>
        /// 一行被分成3个段要素，为空白（中间的一个段)专用连接字符 
        /// </summary>
        private const string SPACE = " ";

        /// <summary>
        /// 一行被分成3个段要素，""专用连接字符
        /// </summary>
        private const string COLON = ":";

        /// <summary>
        /// "0"
        /// </summary>
        private const string ZERO = "0";

        /// <summary>
        /// "\n"
        /// </summary>
        private const string ENTER = "\n";

        /// <summary>
        /// 一行被分成3个段要素，为空白（中间的一个段)专用连接字符 
        /// </summary>
        private const string LONGSPACE = "          ";

        /// <summary>
        /// "%"
        /// </summary>
        private const string PERCENT = "%";

        /// <summary>
        /// 默认明亮度值
        /// </summary>
        private const short DEFAULT_BRIGHTNESS = 0;
        /// <summary>
        /// 默认鲜艳度值
        /// </summary>
        private const short DEFAULT_VIVIDNESS = 0;
        /// <summary>
        /// 默认青红色值
        /// </summary>
        private const short DEFAULT_COLOR_A = 0;
        /// <summary>
        /// 默认黄蓝色值
        /// </summary>
        private const short DEFAULT_COLOR_B = 0;
        /// <summary>
        /// 明亮度为高时，默认是否调整范围
        /// </summary>
        private const bool DEFAULT_RANGE_BRIGHTNESS_HIGH = true;
        /// <summary>
        /// 明亮度为中时，默认是否调整范围
        /// </summary>
        private const bool DEFAULT_RANGE_BRIGHTNESS_MID = true;
        /// <summary>
        /// 明亮度为阴影时，默认是否调整范围
        /// </summary>
        private const bool DEFAULT_RANGE_BRIGHTNESS_SHADOW = true;
        /// <summary>
        /// 颜色种类为Y时，默认是否调整范围
        /// </summary>
        private const bool DEFAULT_RANGE_HUE_Y = true;
        /// <summary>
        /// 颜色种类为G时，默认是否调整范围
        /// </summary>
        private const bool DEFAULT_RANGE_HUE_G = true;
        /// <summary>
        /// 颜色种类为R时，默认是否调整范围
        /// </summary>
        private const bool DEFAULT_RANGE_HUE_R = true;
        /// <summary>
        /// 颜色种类为C时，默认是否调整范围
        /// </summary>
        private const bool DEFAULT_RANGE_HUE_C = true;
        /// <summary>
        /// 颜色种类为M时，默认是否调整范围
        /// </summary>
        private const bool DEFAULT_RANGE_HUE_M = true;
        /// <summary>
        /// 颜色种类为B时，默认是否调整范围
        /// </summary>
        private const bool DEFAULT_RANGE_HUE_B = true;
        /// <summary>
        /// 是否固定白点
        /// </summary>
        private const bool DEFAULT_FIX_WHITE = false;
        /// <summary>
        /// 是否固定非色点
        /// </summary>
        private const bool DEFAULT_FIX_ACHROMATIC = false;
        /// <summary>
        /// 是否固定黑点
        /// </summary>
        private const bool DEFAULT_FIX_BLACK = false;
        /// <summary>
        /// 是否固定色点
        /// </summary>
        private const bool DEFAULT_FIX_CHROMATIC = false;
        /// <summary>
        /// 是否包含阴影区域
        /// </summary>
        private const bool DEFAULT_ONLY_SHADOW = false;
        /// <summary>
        /// ResetFlag串长度
        /// </summary>
        private const int RESETFLAG_LENGTH = 7;
        /// <summary>
        /// FeedBack用后缀
        /// </summary>
        private const string FEED_BACK = "FB";
        /// <summary>
        /// FeedBack用前缀
        /// </summary>
        private const string FEED_BACK_START = "FB00";
        /// <summary>
        /// 文件种类：ICC
        /// </summary>
        private const uint FILE_KIND_ICC = 11;
        /// <summary>
        /// 文件种类：测色值
        /// </summary>
        private const uint FILE_KIND_COLORIMETRIC = 10;

        /// <summary>
        /// 进度描画状态
        /// </summary>
        private enum PROGRESS_STATUS
        {
            CEP_PROFILE_CREATE_END,
            CEP_PROFILE_CREATE_RUN,
            CEP_PROFILE_CREATE_CANCEL,
            CEP_PROFILE_CREATE_CANCEL_FAIL,
            CEP_PROFILE_CREATE_ERROR,
            CEP_RSC_ERR_RSC_MAXENTRY = -13,
            CEP_RSC_ERR_CMS_PRESS_XYZ_ERROR = -1080,
            CEP_RSC_ERR_CMS_PRINTER_XYZ_ERROR = -1081
        }

        /// <summary>
        /// 颜色校正方式
        /// </summary>
        private enum COLOR_CORRECTION
        {
            /// <summary>
            /// 相对比色法
            /// </summary>
            RELATIVE,
            /// <summary>
            /// 相对比色法(灰平衡匹配)
            /// </summary>
            RELATIVEMID,
            /// <summary>
            /// 绝对比色法(纸白)
            /// </summary>
            ABSOLUTEWHITE,
            /// <summary>
            /// 绝对比色法
            /// </summary>
            ABSOLUTE
        }

        /// <summary>
        /// 是否使用黑色
        /// </summary>
        private enum SELECT_K
        {
            /// <summary>
            /// 不使用
            /// </summary>
            NO,
            /// <summary>
            /// 使用
            /// </summary>
            YES
        }
         
        /// <summary>
        /// 只输出4色输出K
        /// </summary>
        private enum PRINT_K100
        {
            /// <summary>
            /// 标准
            /// </summary>
            K100,
            /// <summary>
            /// 黑色
            /// </summary>
            K100_ONLY,
            /// <summary>
            /// 不选择
            /// </summary>
            NO
        }
         
        /// <summary>
        /// 色调范围调整
        /// </summary>
        private enum ADJUST_TARGET_KIND
        {
            /// <summary>
            /// 不调整(Adjust_Flag(0))
            /// </summary>
            UNDO_ADJUST,
            /// <summary>
            /// 调整(Adjust_Flag(1))
            /// </summary>
            DO_ADJUST
        }

        /// <summary>
        /// 图像质量
        /// </summary>
        private enum PRECISION
        {
            /// <summary>
            /// 标准
            /// </summary>
            STD_MODE,
            /// <summary>
            /// 高
            /// </summary>
            HIGHQUALITY_MODE
        }
         
        /// <summary>
        /// 色空间适配
        /// </summary>
        private enum GAMUT_COMPRESS
        {
            /// <summary>
            /// 绝对色适配
            /// </summary>
            PERCEPTUAL,
            /// <summary>
            /// 相对色适配
            /// </summary>
            COLORIMETRIC,
            /// <summary>
            /// 色度适配
            /// </summary>
            SATURATION
        }

        /// <summary>
        /// XYZ值指定方式
        /// </summary>
        private enum PRINT_XYZ_VAL
        {
            /// <summary>
            /// 自动计算
            /// </summary>
            AUTOCALC,
            /// <summary>
            /// 使用指定值
            /// </summary>
            USEVAL
        }

        /// <summary>
        /// Profile种类
        /// </summary>
        private enum PROFILE_TYPE
        {
            /// <summary>
            /// 测色值
            /// </summary>
            COLORIMETRIC,
            /// <summary>
            /// ICC
            /// </summary>
            ICC
        }

        /// <summary>
        /// ResetFlag位索引
        /// </summary>
        private enum RESET_FLAG_ENUM
        {
            /// <summary>
            /// 纸张基色校正.选择类型
            /// </summary>
            PAPER_COLOR_CORRECTION = 0,
            /// <summary>
            /// K100_Only. 选项
            /// </summary>
            K_K100_ONLY = 1,
            /// <summary>
            /// 单色K输出. 选项
            /// </summary>
            K_PRINTK_ONLY = 2,
            /// <summary>
            /// 纯色调定义范围 Y.范围复位
            /// </summary>
            PURE_Y = 3,
            /// <summary>
            /// 纯色调定义范围 M.范围复位
            /// </summary>
            PURE_M = 4,
            /// <summary>
            /// 纯色调定义范围 C.范围复位
            /// </summary>
            PURE_C = 5,
            /// <summary>
            /// K选择.复位
            /// </summary>
            K_K100 = 6
        }
        #endregion

        #region Variable

        /// <summary>
        /// 设备连接Profile属性模块
        /// </summary>
        private DeviceLinkProfPropsModel _deviceLinkProfPropsModel;

        /// <summary>
        /// 设备连接Profile FeedBack模块
        /// </summary>
        private DeviceLinkProfFeedBackModel _deviceLinkProfFeedBackModel;

        /// <summary>
        /// 本模块的工厂
        /// </summary>
        public DenviceLinkConfirmNewPropsFactory _factory;

        /// <summary>
        /// 调整色调范围ResetFlag列表
        /// </summary>
        private List<string> _resetFlagList = new List<string>();

        /// <summary>
        /// 资源名
        /// </summary>
        private string _resourceName = string.Empty;

        /// <summary>
        /// 进度条用Profile名
        /// </summary>
        private string _progressProfileName = string.Empty;

        #endregion

        #region Properity

        /// <summary>
        /// ConfirmContent集合
        /// </summary>
        private ObservableCollection<DenviceLinkConfirmNewPropsItemModel> _confirmContent = new ObservableCollection<DenviceLinkConfirmNewPropsItemModel>();
        public ObservableCollection<DenviceLinkConfirmNewPropsItemModel> ConfirmContent
        {
            get
            {
                return this._confirmContent;
            }
            set
            {
                this._confirmContent = value;
            }
        }

        /// <summary>
        /// 是否另存为TXT文件
        /// </summary>
        public bool IsSaveAsTxt
        {
            get;
            set;
        }

        /// <summary>
        /// 是否来自FeedBack
        /// </summary>
        private bool _isFromFeedBack = false;
        /// <summary>
        /// 是否来自FeedBack
        /// </summary>
        public bool IsFromFeedBack
        {
            get
            {
                return this._isFromFeedBack;
            }
            set
            {
                this._isFromFeedBack = value;
                OnPropertyChanged("IsFromFeedBack");
            }
        }

        /// <summary>
        /// FeedBack: 是否结束
        /// </summary>
        private bool _isFeedBackEnd = false;
        /// <summary>
        /// 是否窗口关闭
        /// </summary>
        private bool _isAppClose = false;
        /// <summary>
        /// 是否窗口关闭
        /// </summary>
        public bool IsAppClose
        {
            get
            {
                return this._isAppClose;
            }
            set
            {
                this._isAppClose = value;
                OnPropertyChanged("IsAppClose");
            }
        }

        #endregion

        #region Method

        /// <summary>
        /// 本模块的构造函数
        /// </summary>
        /// <param name="dialogModel"></param>
        /// <param name="factory"></param>
        public DenviceLinkConfirmNewPropsModel(DialogModel dialogModel, DenviceLinkConfirmNewPropsFactory factory, bool isFromFeedBack, bool isFeedBackEnd)
        {
            // The flag decides which concrete model dialogModel is cast to. The other field stays
            // null, so the profile methods need IsFromFeedBack to be false and the feedback
            // methods need it to be true. A mismatched model type throws InvalidCastException
            // here.
            this.IsFromFeedBack = isFromFeedBack;
            this._isFeedBackEnd = isFeedBackEnd;
            if (this.IsFromFeedBack)
            {
                this._deviceLinkProfFeedBackModel = (DeviceLinkProfFeedBackModel)dialogModel;
            }
            else
            {
                this._deviceLinkProfPropsModel = (DeviceLinkProfPropsModel)dialogModel;
                // IsSaveAsTxt is set only for the profile path, where GetPageData sends it.
                this.IsSaveAsTxt = false;
            }
            this._factory = factory;
            // ConfirmContent is replaced with an empty collection, so every load builds the rows
            // from scratch.
            this.ConfirmContent = new ObservableCollection<DenviceLinkConfirmNewPropsItemModel>();
        }

        /// <summary>
        /// 设置ConfirmContent
        /// </summary>
        private void SetConfirmContent()
        {
            // The profile-based order matches the order used for stored conditions. The paper
            // colour tab adds rows only for profile-based jobs.
            this.SetProfileTabContent();
            this.SetKColorTabContent();
            this.SetOthersTabContent();
            this.SetTonerTabContent();
            this.SetTargetAdjustTabContent();
            this.SetPaperColorTabContent();
        }

        /// <summary>
        /// 设置ConfirmContent
        /// </summary>
        private void SetConfirmContent(PropDict conditionDict)
        {
            // The reset flag list must be filled before the tab methods run, because they index
            // into it. The tab order here sets the row order of the confirm list and of the text
            // saved by GetPageData.
            this.SetResetFlagList(conditionDict);
            this.SetProfileTabContent(conditionDict);
            this.SetKColorTabContent(conditionDict);
            this.SetOthersTabContent(conditionDict);
            this.SetTonerTabContent(conditionDict);
            this.SetTargetAdjustTabContent(conditionDict);
            this.SetPaperColorTabContent(conditionDict);
        }

        /// <summary>
        /// 设置ResetFlag列表
        /// </summary>
        /// <param name="conditionDict"></param>
        private void SetResetFlagList(PropDict conditionDict)
        {
            // The stored flag word is turned into a base-2 string so each bit can be read as a "0"
            // or "1" character. A value above long.MaxValue becomes negative in the cast and
            // prints as 64 two's-complement digits.
            string resetFlag = Convert.ToString((long)conditionDict.Get<ulong>("unReset_Flag"), 2);
            // The string is padded to at least RESETFLAG_LENGTH digits, so every RESET_FLAG_ENUM
            // index up to K_K100 (6) exists even when the upper bits are zero.
            if (resetFlag.Length < RESETFLAG_LENGTH)
            {
                StringBuilder builder = new StringBuilder();
                for (int i = resetFlag.Length; i < RESETFLAG_LENGTH; i++)
                {
                    builder.Append(ZERO);
                }
                builder.Append(resetFlag);
                resetFlag = builder.ToString();
            }
            // The digits are added in reverse, so list index 0 holds the least significant bit and
            // the indexes match RESET_FLAG_ENUM. Example: 5 gives "101", padded to "0000101",
            // stored as 1,0,1,0,0,0,0. A flag word wider than 7 bits keeps its extra high bits at
            // the end of the list.
            for (int i = resetFlag.Length - 1; i >= 0; i--)
            {
                this._resetFlagList.Add(resetFlag[i].ToString());
            }
        }

        /// <summary>
        /// 设置ConfirmContent
        /// </summary>
        private void SetConfirmContent(string propsName, string propsContent)
        {
            // Each row is a name and content pair. Section headers have empty content, and a row
            // with both parts empty acts as a blank separator.
            PropDict propDict = new PropDict();
            propDict.Add<string>("PropsName", propsName);
            propDict.Add<string>("PropsContent", propsContent);
            DenviceLinkConfirmNewPropsItemModel itemModel = new DenviceLinkConfirmNewPropsItemModel(propDict);
            this._confirmContent.Add(itemModel);
        }

        /// <summary>
        /// 设置ProfileTab页ConfirmContent
        /// </summary>
        private void SetProfileTabContent()
        {
            this.SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_File), string.Empty);
            this.SetConfirmContent(ApplicationStrings.deviceLinkNew_file_inputfile_lbl, this._deviceLinkProfPropsModel.InputFileName);
            // The colon is removed from the shared label text so it reads as a row name.
            this.SetConfirmContent(ApplicationStrings.deviceLinkNew_file_inputfiletype_lbl.Replace(COLON, string.Empty), this._deviceLinkProfPropsModel.InputFileKindString);
            // For a standard output profile no output file name is shown, but the row is still
            // added.
            if (!this._deviceLinkProfPropsModel.IsStandardChecked)
            {
                this.SetConfirmContent(ApplicationStrings.deviceLinkNew_file_outputfile_lbl, this._deviceLinkProfPropsModel.OutputFileName);
            }
            else
            {
                this.SetConfirmContent(ApplicationStrings.deviceLinkNew_file_outputfile_lbl, string.Empty);
            }
            this.SetConfirmContent(ApplicationStrings.deviceLinkNew_file_outputfiletype_lbl.Replace(COLON, string.Empty), this._deviceLinkProfPropsModel.OutputFileKindString);
            this.SetConfirmContent(ApplicationStrings.deviceLinkNew_file_printerConfigFile_lbl, this._deviceLinkProfPropsModel.PrinterConfigFileName);
        }

        /// <summary>
        /// 设置ProfileTab页ConfirmContent
        /// </summary>
        private void SetProfileTabContent(PropDict conditionDict)
        {
            this.SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_File), string.Empty);
            this.SetConfirmContent(ApplicationStrings.deviceLinkNew_file_inputfile_lbl, conditionDict.Get<string>("chIn_Filename_Mes"));
            // The stored type is narrowed to int before the switch. An unknown input type adds no
            // type row at all.
            switch ((int)conditionDict.Get<ulong>("unIn_Type"))
            {
                case (int)PROFILE_TYPE.COLORIMETRIC:
                    this.SetConfirmContent(ApplicationStrings.deviceLinkNew_file_inputfiletype_lbl.Replace(COLON, string.Empty), ApplicationStrings.deviceLinkProfile_Filetype_Mes);
                    break;
                case (int)PROFILE_TYPE.ICC:
                    this.SetConfirmContent(ApplicationStrings.deviceLinkNew_file_inputfiletype_lbl.Replace(COLON, string.Empty), ApplicationStrings.deviceLinkProfile_Filetype_ICC);
                    break;
                default:
                    break;
            }
            // Any output type other than colorimetric or ICC is shown as the standard profile with
            // an empty file name.
            switch ((int)conditionDict.Get<ulong>("unOut_Type"))
            {
                case (int)PROFILE_TYPE.COLORIMETRIC:
                    this.SetConfirmContent(ApplicationStrings.deviceLinkNew_file_outputfile_lbl, conditionDict.Get<string>("chOut_Filename_Mes"));
                    this.SetConfirmContent(ApplicationStrings.deviceLinkNew_file_outputfiletype_lbl.Replace(COLON, string.Empty), ApplicationStrings.deviceLinkProfile_Filetype_Mes);
                    break;
                case (int)PROFILE_TYPE.ICC:
                    this.SetConfirmContent(ApplicationStrings.deviceLinkNew_file_outputfile_lbl, conditionDict.Get<string>("chOut_Filename_Mes"));
                    this.SetConfirmContent(ApplicationStrings.deviceLinkNew_file_outputfiletype_lbl.Replace(COLON, string.Empty), ApplicationStrings.deviceLinkProfile_Filetype_ICC);
                    break;
                default:
                    this.SetConfirmContent(ApplicationStrings.deviceLinkNew_file_outputfile_lbl, string.Empty);
                    this.SetConfirmContent(ApplicationStrings.deviceLinkNew_file_outputfiletype_lbl.Replace(COLON, string.Empty), ApplicationStrings.deviceLink_ConfirmNewProps_StandardProfile_Title);
                    break;
            }
            // The raw file name is shown unless a display-name dictionary is present, in which
            // case the name for the current locale is used.
            string printerConfigFileName = conditionDict.Get<string>("chPCF_Filename");
            if (conditionDict.Contains("PCFDisplayName"))
            {
                printerConfigFileName = CmsCommonUtils.GetCurrentLocaleName(conditionDict.Get<PropDict>("PCFDisplayName"),
                                                                            conditionDict.Get<string>("chPCF_Filename"));
            }
            this.SetConfirmContent(ApplicationStrings.deviceLinkNew_file_printerConfigFile_lbl, printerConfigFileName);
        }

        /// <summary>
        /// 设置K色彩校正页ConfirmContent
        /// </summary>
        private void SetKColorTabContent()
        {
            this.SetConfirmContent(string.Empty, string.Empty);
            this.SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_KColor), string.Empty);

            // The radio values are numeric strings. int.Parse throws on a value that is not a
            // number, and an unknown number shows an empty value.
            switch (int.Parse(this._deviceLinkProfPropsModel.PaperColorCorrectRadio))
            {
                case (int)COLOR_CORRECTION.RELATIVE:
                    this.SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_ColorCorrection_lbl, ApplicationStrings.deviceLinkNew_PColor_Relative_lbl);
                    break;
                case (int)COLOR_CORRECTION.RELATIVEMID:
                    this.SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_ColorCorrection_lbl, ApplicationStrings.deviceLinkNew_PColor_RelativeMid_lbl);
                    break;
                case (int)COLOR_CORRECTION.ABSOLUTEWHITE:
                    this.SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_ColorCorrection_lbl, ApplicationStrings.deviceLinkNew_PColor_AbsoluteWhite_lbl);
                    break;
                case (int)COLOR_CORRECTION.ABSOLUTE:
                    this.SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_ColorCorrection_lbl, ApplicationStrings.deviceLinkNew_PColor_Absolute_lbl);
                    break;
                default:
                    this.SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_ColorCorrection_lbl, string.Empty);
                    break;
            }
            // Black point and K preservation rows are listed only for profile-based jobs.
            if (this._deviceLinkProfPropsModel.IsFromProfile)
            {
                this.AdjustYesOrNo(this._deviceLinkProfPropsModel.BlackPointRadio, ApplicationStrings.deviceLinkNew_BlackPoint_lbl);
                this.AdjustYesOrNo(this._deviceLinkProfPropsModel.KKeepRadio, ApplicationStrings.deviceLinkNew_K_KeepK_lbl);
            }
            // When K preservation is "No", the print-K-only row is always No and K100 is always
            // No, whatever KOneColorRadio and K100Radio hold.
            if (this._deviceLinkProfPropsModel.KKeepRadio.Equals(((int)SELECT_K.NO).ToString()))
            {
                this.AdjustYesOrNo(((int)SELECT_K.NO).ToString(), ApplicationStrings.deviceLinkNew_K_PrintKOnly_lbl.Replace(COLON, string.Empty));
                this.SetConfirmContent(ApplicationStrings.deviceLinkNew_K_K100_lbl, ApplicationStrings.deviceLinkNew_K_No_Rbtn);
            }
            else
            {
                this.AdjustYesOrNo(this._deviceLinkProfPropsModel.KOneColorRadio, ApplicationStrings.deviceLinkNew_K_PrintKOnly_lbl.Replace(COLON, string.Empty));
                switch (int.Parse(this._deviceLinkProfPropsModel.K100Radio))
                {
                    case (int)PRINT_K100.K100:
                        this.SetConfirmContent(ApplicationStrings.deviceLinkNew_K_K100_lbl, ApplicationStrings.deviceLinkNew_K_K100_Rbtn);
                        break;
                    case (int)PRINT_K100.K100_ONLY:
                        this.SetConfirmContent(ApplicationStrings.deviceLinkNew_K_K100_lbl, ApplicationStrings.deviceLinkNew_K_K100Only_Rbtn);
                        break;
                    case (int)PRINT_K100.NO:
                        this.SetConfirmContent(ApplicationStrings.deviceLinkNew_K_K100_lbl, ApplicationStrings.deviceLinkNew_K_No_Rbtn);
                        break;
                    default:
                        this.SetConfirmContent(ApplicationStrings.deviceLinkNew_K_K100_lbl, string.Empty);
                        break;
                }
            }
        }

        /// <summary>
        /// 设置K色彩校正页ConfirmContent
        /// </summary>
        private void SetKColorTabContent(PropDict conditionDict)
        {
            this.SetConfirmContent(string.Empty, string.Empty);
            this.SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_KColor), string.Empty);
            // A zero paper-colour-correction reset bit always shows the absolute method and
            // ignores unPaperwhite_Type. Only when the bit is set is the stored type mapped.
            if (ZERO.Equals(this._resetFlagList[(int)RESET_FLAG_ENUM.PAPER_COLOR_CORRECTION]))
            {
                this.SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_ColorCorrection_lbl, ApplicationStrings.deviceLinkNew_PColor_Absolute_lbl);
            }
            else
            {
                switch ((int)conditionDict.Get<ulong>("unPaperwhite_Type"))
                {
                    case (int)COLOR_CORRECTION.RELATIVE:
                        this.SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_ColorCorrection_lbl, ApplicationStrings.deviceLinkNew_PColor_Relative_lbl);
                        break;
                    case (int)COLOR_CORRECTION.RELATIVEMID:
                        this.SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_ColorCorrection_lbl, ApplicationStrings.deviceLinkNew_PColor_RelativeMid_lbl);
                        break;
                    case (int)COLOR_CORRECTION.ABSOLUTEWHITE:
                        this.SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_ColorCorrection_lbl, ApplicationStrings.deviceLinkNew_PColor_AbsoluteWhite_lbl);
                        break;
                    case (int)COLOR_CORRECTION.ABSOLUTE:
                        this.SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_ColorCorrection_lbl, ApplicationStrings.deviceLinkNew_PColor_Absolute_lbl);
                        break;
                    default:
                        this.SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_ColorCorrection_lbl, string.Empty);
                        break;
                }
            }
            // The stored values are turned back into strings so they go through the same 0/1
            // mapping as the radio values.
            this.AdjustYesOrNo(conditionDict.Get<ulong>("unBlackPointFlag").ToString(), ApplicationStrings.deviceLinkNew_BlackPoint_lbl);
            this.AdjustYesOrNo(conditionDict.Get<ulong>("unK_Preservation").ToString(), ApplicationStrings.deviceLinkNew_K_KeepK_lbl);
            this.AdjustYesOrNo(this._resetFlagList[(int)RESET_FLAG_ENUM.K_PRINTK_ONLY], ApplicationStrings.deviceLinkNew_K_PrintKOnly_lbl.Replace(COLON, string.Empty));

            // The two K100 bits map to one display value. Both 0 shows No. Only K100_ONLY set
            // shows K100 only. Only K_K100 set shows K100. Both set matches none of the choices
            // and shows an empty value.
            if (ZERO.Equals(this._resetFlagList[(int)RESET_FLAG_ENUM.K_K100_ONLY])
                && ZERO.Equals(this._resetFlagList[(int)RESET_FLAG_ENUM.K_K100]))
            {
                this.SetConfirmContent(ApplicationStrings.deviceLinkNew_K_K100_lbl, ApplicationStrings.deviceLinkNew_K_No_Rbtn);
            }
            else if (!ZERO.Equals(this._resetFlagList[(int)RESET_FLAG_ENUM.K_K100_ONLY])
                     && ZERO.Equals(this._resetFlagList[(int)RESET_FLAG_ENUM.K_K100]))
            {
                this.SetConfirmContent(ApplicationStrings.deviceLinkNew_K_K100_lbl, ApplicationStrings.deviceLinkNew_K_K100Only_Rbtn);
            }
            else if (ZERO.Equals(this._resetFlagList[(int)RESET_FLAG_ENUM.K_K100_ONLY])
                     && !ZERO.Equals(this._resetFlagList[(int)RESET_FLAG_ENUM.K_K100]))
            {
                this.SetConfirmContent(ApplicationStrings.deviceLinkNew_K_K100_lbl, ApplicationStrings.deviceLinkNew_K_K100_Rbtn);
            }
            else
            {
                this.SetConfirmContent(ApplicationStrings.deviceLinkNew_K_K100_lbl, string.Empty);
            }
        }

        /// <summary>
        /// 设置Toner页ConfirmContent
        /// </summary>
        private void SetTonerTabContent()
        {
            this.SetConfirmContent(string.Empty, string.Empty);
            this.SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_Toner), string.Empty);

            // 0 uses the default. 1 shows the limit value and 2 the regulate value, both followed
            // by "%". Example: 1 with a value of 250 shows "250%".
            switch (int.Parse(this._deviceLinkProfPropsModel.TonerCtrlRadio))
            {
                case 0:
                    this.SetConfirmContent(ApplicationStrings.deviceLinkNew_Toner_Control_lbl.Replace(COLON, string.Empty), ApplicationStrings.deviceLinkNew_Toner_UseDef_lbl);
                    break;
                case 1:
                    this.SetConfirmContent(ApplicationStrings.deviceLinkNew_Toner_Control_lbl.Replace(COLON, string.Empty), ApplicationStrings.deviceLinkNew_Toner_DoControl_lbl);
                    this.SetConfirmContent(ApplicationStrings.deviceLinkNew_Toner_CtrlValue_lbl.Replace(COLON, string.Empty), this._deviceLinkProfPropsModel.SplitControlValue.ToString() + PERCENT);
                    break;
                case 2:
                    this.SetConfirmContent(ApplicationStrings.deviceLinkNew_Toner_Control_lbl.Replace(COLON, string.Empty), ApplicationStrings.deviceLinkNew_Toner_DoRegulate_lbl);
                    this.SetConfirmContent(ApplicationStrings.deviceLinkNew_Toner_RegulateValue_lbl.Replace(COLON, string.Empty), this._deviceLinkProfPropsModel.TonerRegulateSelected + PERCENT);
                    break;
                default:
                    // This default keeps the label's colon. The other rows remove it.
                    this.SetConfirmContent(ApplicationStrings.deviceLinkNew_Toner_Control_lbl, string.Empty);
                    break;
            }
        }

        /// <summary>
        /// 设置Toner页ConfirmContent
        /// </summary>
        private void SetTonerTabContent(PropDict conditionDict)
        {
            this.SetConfirmContent(string.Empty, string.Empty);
            this.SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_Toner), string.Empty);
            // An unknown limit type adds no rows. The profile-based version adds an empty row in
            // that case.
            switch ((int)conditionDict.Get<ulong>("unToner_Limit_Flag"))
            {
                case 0:
                    this.SetConfirmContent(ApplicationStrings.deviceLinkNew_Toner_Control_lbl.Replace(COLON, string.Empty), ApplicationStrings.deviceLinkNew_Toner_UseDef_lbl);
                    break;
                case 1:
                    this.SetConfirmContent(ApplicationStrings.deviceLinkNew_Toner_Control_lbl.Replace(COLON, string.Empty), ApplicationStrings.deviceLinkNew_Toner_DoControl_lbl);
                    this.SetConfirmContent(ApplicationStrings.deviceLinkNew_Toner_CtrlValue_lbl.Replace(COLON, string.Empty), conditionDict.Get<ulong>("unToner_Limit_Value").ToString() + PERCENT);
                    break;
                case 2:
                    this.SetConfirmContent(ApplicationStrings.deviceLinkNew_Toner_Control_lbl.Replace(COLON, string.Empty), ApplicationStrings.deviceLinkNew_Toner_DoRegulate_lbl);
                    this.SetConfirmContent(ApplicationStrings.deviceLinkNew_Toner_RegulateValue_lbl.Replace(COLON, string.Empty), conditionDict.Get<ulong>("unToner_Limit_Value").ToString() + PERCENT);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 设置TargetAdjust页ConfirmContent
        /// </summary>
        private void SetTargetAdjustTabContent()
        {
            this.SetConfirmContent(string.Empty, string.Empty);
            this.SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_TargetAdjust), string.Empty);

            // With target adjust off, the section is a single "No" row and nothing else is listed.
            if (!this._deviceLinkProfPropsModel.TargetAdjustChecked)
            {
                this.SetConfirmContent(TabStrings.DeviceLinkNewDlg_TargetAdjust, ApplicationStrings.deviceLinkNew_K_No_Rbtn);
                return;
            }
            // Sliders left at their default of 0 add no row, so only changed values appear.
            if (DEFAULT_BRIGHTNESS != this._deviceLinkProfPropsModel.BrightnessSlider)
            {
                this.SetConfirmContent(ApplicationStrings.deviceLinkNew_Ajst_Brightness_lbl.Replace(COLON, string.Empty), this._deviceLinkProfPropsModel.BrightnessSlider.ToString());
            }
            if (DEFAULT_VIVIDNESS != this._deviceLinkProfPropsModel.ChromaSlider)
            {
                this.SetConfirmContent(ApplicationStrings.deviceLinkNew_Ajst_Chroma_lbl.Replace(COLON, string.Empty), this._deviceLinkProfPropsModel.ChromaSlider.ToString());
            }
            if (DEFAULT_COLOR_A != this._deviceLinkProfPropsModel.HueGRSlider)
            {
                this.SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_adjust, ApplicationStrings.deviceLinkNew_Ajst_Green_lbl + ApplicationStrings.deviceLinkNew_Ajst_Red_lbl), this._deviceLinkProfPropsModel.HueGRSlider.ToString());
            }
            if (DEFAULT_COLOR_B != this._deviceLinkProfPropsModel.HueBYSlider)
            {
                this.SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_adjust, ApplicationStrings.deviceLinkNew_Ajst_Blue_lbl + ApplicationStrings.deviceLinkNew_Ajst_Yellow_lbl), this._deviceLinkProfPropsModel.HueBYSlider.ToString());
            }
            TargetArea_Hue hue = new TargetArea_Hue();
            hue.c = this._deviceLinkProfPropsModel.HueCChecked;
            hue.m = this._deviceLinkProfPropsModel.HueMChecked;
            hue.y = this._deviceLinkProfPropsModel.HueYChecked;
            hue.r = this._deviceLinkProfPropsModel.HueRChecked;
            hue.g = this._deviceLinkProfPropsModel.HueGChecked;
            hue.b = this._deviceLinkProfPropsModel.HueBChecked;
            // Order matters. Sliders first, then hue, then brightness, then fixed points. Both
            // range methods delete everything after the section header, and the later steps run
            // only when the earlier range check returned true.
            if (this.SetTargetAreaHue(hue))
            {
                TargetArea_Brightness brightness = new TargetArea_Brightness();
                brightness.highLight = this._deviceLinkProfPropsModel.HighlightChecked;
                brightness.halfTone = this._deviceLinkProfPropsModel.MidChecked;
                brightness.shadow = this._deviceLinkProfPropsModel.ShadowChecked;
                if (this.SetTargetAreaBrightness(brightness))
                {
                    // Fixed-point options are listed only when they are on. Since false is never
                    // shown, the row always reads Yes.
                    if (this._deviceLinkProfPropsModel.WhitePointChecked)
                    {
                        this.AdjustYesOrNo(this._deviceLinkProfPropsModel.WhitePointChecked, ApplicationStrings.deviceLinkNew_Ajst_WhitePoint_lbl);
                    }
                    if (this._deviceLinkProfPropsModel.GrayAreaChecked)
                    {
                        this.AdjustYesOrNo(this._deviceLinkProfPropsModel.GrayAreaChecked, ApplicationStrings.deviceLinkNew_Ajst_GrayArea_lbl);
                    }
                    if (this._deviceLinkProfPropsModel.BlackPointChecked)
                    {
                        this.AdjustYesOrNo(this._deviceLinkProfPropsModel.BlackPointChecked, ApplicationStrings.deviceLinkNew_Ajst_BlackPoint_lbl);
                    }
                    if (this._deviceLinkProfPropsModel.OnColorChecked)
                    {
                        this.AdjustYesOrNo(this._deviceLinkProfPropsModel.OnColorChecked, ApplicationStrings.deviceLinkNew_Ajst_OnColor_lbl);
                    }
                    if (this._deviceLinkProfPropsModel.ShadowOnlyChecked)
                    {
                        this.AdjustYesOrNo(this._deviceLinkProfPropsModel.ShadowOnlyChecked, ApplicationStrings.deviceLinkNew_Ajst_ShadowOnly_lbl);
                    }
                }
            }
        }

        /// <summary>
        /// 设置对象彩调substanceBrightness页ConfirmContent
        /// </summary>
        private bool SetTargetAreaBrightness(TargetArea_Brightness brightness)
        {
            StringBuilder sb = new StringBuilder();
            // With no brightness range selected, the slider rows already added for this section
            // are removed again and false is returned. Callers then skip the fixed-point rows.
            if (!brightness.highLight && !brightness.halfTone && !brightness.shadow)
            {
                string propsName = string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_TargetAdjust);
                // Once every row added after the target-adjust header has been removed, the
                // section shrinks to a single "off" row. The walk goes backwards from the end and
                // stops at the first row whose name equals the header. That assumes the header is
                // the last row with that exact name and that no later section has been added yet.
                for (int i = this._confirmContent.Count - 1; i >= 0; i--)
                {
                    if (!propsName.Equals(this._confirmContent[i].PropsName))
                    {
                        this._confirmContent.RemoveAt(i);
                        continue;
                    }
                    break;
                }
                this.SetConfirmContent(TabStrings.DeviceLinkNewDlg_TargetAdjust, ApplicationStrings.deviceLink_targetArea_brightnessOFF);
                return false;
            }
            // When all three ranges are selected, no range row is written. That is the default, so
            // the confirm list shows only the narrowed selections. The method still returns true
            // so the fixed-point rows follow.
            if (brightness.highLight && brightness.halfTone && brightness.shadow)
            {
                return true;
            }
            if (brightness.highLight)
            {
                sb.Append(ApplicationStrings.deviceLinkNew_Ajst_Highlight_lbl);
            }
            if (brightness.halfTone)
            {
                if (sb.Length > 0)
                {
                    sb.Append(ApplicationStrings.deviceLink_comma);
                }
                sb.Append(ApplicationStrings.deviceLinkNew_Ajst_Mid_lbl);
            }
            if (brightness.shadow)
            {
                if (sb.Length > 0)
                {
                    sb.Append(ApplicationStrings.deviceLink_comma);
                }
                sb.Append(ApplicationStrings.deviceLinkNew_Ajst_Shadow_lbl);
            }
            this.SetConfirmContent(ApplicationStrings.deviceLink_targetArea_brightness, sb.ToString());
            return true;
        }

        /// <summary>
        /// 设置对象彩调page页ConfirmContent
        /// </summary>
        private bool SetTargetAreaHue(TargetArea_Hue hue)
        {
            StringBuilder sb = new StringBuilder();
            // Same collapse rule as for brightness. The hue check runs first in both callers, so
            // when every hue is off the brightness ranges are never listed.
            if (!hue.y && !hue.r && !hue.m && !hue.b && !hue.c && !hue.g)
            {
                string propsName = string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_TargetAdjust);
                for (int i = this._confirmContent.Count - 1; i >= 0; i--)
                {
                    if (!propsName.Equals(this._confirmContent[i].PropsName))
                    {
                        this._confirmContent.RemoveAt(i);
                        continue;
                    }
                    break;
                }
                this.SetConfirmContent(TabStrings.DeviceLinkNewDlg_TargetAdjust, ApplicationStrings.deviceLink_targetArea_hueOFF);
                return false;
            }
            // All six hues selected is the default and adds no row. Otherwise the selected hues
            // are joined in the fixed order Y, R, M, B, C, G. Example: Y and C give "Y" + comma +
            // "C".
            if (hue.y && hue.r && hue.m && hue.b && hue.c && hue.g)
            {
                return true;
            }
            if (hue.y)
            {
                sb.Append(ApplicationStrings.deviceLinkNew_Ajst_Y_lbl);
            }
            if (hue.r)
            {
                if (sb.Length > 0)
                {
                    sb.Append(ApplicationStrings.deviceLink_comma);
                }
                sb.Append(ApplicationStrings.deviceLinkNew_Ajst_R_lbl);
            }
            if (hue.m)
            {
                if (sb.Length > 0)
                {
                    sb.Append(ApplicationStrings.deviceLink_comma);
                }
                sb.Append(ApplicationStrings.deviceLinkNew_Ajst_M_lbl);
            }
            if (hue.b)
            {
                if (sb.Length > 0)
                {
                    sb.Append(ApplicationStrings.deviceLink_comma);
                }
                sb.Append(ApplicationStrings.deviceLinkNew_Ajst_B_lbl);
            }
            if (hue.c)
            {
                if (sb.Length > 0)
                {
                    sb.Append(ApplicationStrings.deviceLink_comma);
                }
                sb.Append(ApplicationStrings.deviceLinkNew_Ajst_C_lbl);
            }
            if (hue.g)
            {
                if (sb.Length > 0)
                {
                    sb.Append(ApplicationStrings.deviceLink_comma);
                }
                sb.Append(ApplicationStrings.deviceLinkNew_Ajst_G_lbl);
            }
            this.SetConfirmContent(ApplicationStrings.deviceLink_targetArea_hue, sb.ToString());
            return true;
        }

        /// <summary>
        /// 设置TargetAdjust页ConfirmContent
        /// </summary>
        private void SetTargetAdjustTabContent(PropDict conditionDict)
        {
            this.SetConfirmContent(string.Empty, string.Empty);
            this.SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_TargetAdjust), string.Empty);

            // A zero adjust flag means no adjustment. The stored value is cast to the enum, and
            // any non-zero value counts as adjusting.
            if (ADJUST_TARGET_KIND.UNDO_ADJUST == (ADJUST_TARGET_KIND)conditionDict.Get<ulong>("unAdj_Flag"))
            {
                this.SetConfirmContent(TabStrings.DeviceLinkNewDlg_TargetAdjust, ApplicationStrings.deviceLinkNew_K_No_Rbtn);
                return;
            }
            // The stored values are signed longs compared against the short default of 0.
            if (DEFAULT_BRIGHTNESS != conditionDict.Get<long>("nAdj_Brightness"))
            {
                this.SetConfirmContent(ApplicationStrings.deviceLinkNew_Ajst_Brightness_lbl.Replace(COLON, string.Empty), conditionDict.Get<long>("nAdj_Brightness").ToString());
            }
            if (DEFAULT_VIVIDNESS != conditionDict.Get<long>("nAdj_Vividness"))
            {
                this.SetConfirmContent(ApplicationStrings.deviceLinkNew_Ajst_Chroma_lbl.Replace(COLON, string.Empty), conditionDict.Get<long>("nAdj_Vividness").ToString());
            }
            if (DEFAULT_COLOR_A != conditionDict.Get<long>("nAdj_Color_A"))
            {
                this.SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_adjust, ApplicationStrings.deviceLinkNew_Ajst_Green_lbl + ApplicationStrings.deviceLinkNew_Ajst_Red_lbl), conditionDict.Get<long>("nAdj_Color_A").ToString());
            }
            if (DEFAULT_COLOR_B != conditionDict.Get<long>("nAdj_Color_B"))
            {
                this.SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_adjust, ApplicationStrings.deviceLinkNew_Ajst_Blue_lbl + ApplicationStrings.deviceLinkNew_Ajst_Yellow_lbl), conditionDict.Get<long>("nAdj_Color_B").ToString());
            }
            TargetArea_Hue hue = new TargetArea_Hue();
            // A range counts as selected only when its stored value equals DO_ADJUST (1). Any
            // other value is treated as not selected.
            hue.c = ((ulong)ADJUST_TARGET_KIND.DO_ADJUST == conditionDict.Get<ulong>("unAdj_Range_Hue_C")) ? true : false;
            hue.m = ((ulong)ADJUST_TARGET_KIND.DO_ADJUST == conditionDict.Get<ulong>("unAdj_Range_Hue_M")) ? true : false;
            hue.y = ((ulong)ADJUST_TARGET_KIND.DO_ADJUST == conditionDict.Get<ulong>("unAdj_Range_Hue_Y")) ? true : false;
            hue.r = ((ulong)ADJUST_TARGET_KIND.DO_ADJUST == conditionDict.Get<ulong>("unAdj_Range_Hue_R")) ? true : false;
            hue.g = ((ulong)ADJUST_TARGET_KIND.DO_ADJUST == conditionDict.Get<ulong>("unAdj_Range_Hue_G")) ? true : false;
            hue.b = ((ulong)ADJUST_TARGET_KIND.DO_ADJUST == conditionDict.Get<ulong>("unAdj_Range_Hue_B")) ? true : false;
            if (this.SetTargetAreaHue(hue))
            {
                TargetArea_Brightness brightness = new TargetArea_Brightness();
                brightness.highLight = ((ulong)ADJUST_TARGET_KIND.DO_ADJUST == conditionDict.Get<ulong>("unAdj_Range_Brightness_High")) ? true : false;
                brightness.halfTone = ((ulong)ADJUST_TARGET_KIND.DO_ADJUST == conditionDict.Get<ulong>("unAdj_Range_Brightness_Mid")) ? true : false;
                brightness.shadow = ((ulong)ADJUST_TARGET_KIND.DO_ADJUST == conditionDict.Get<ulong>("unAdj_Range_Brightness_Shadow")) ? true : false;
                if (this.SetTargetAreaBrightness(brightness))
                {
                    // Convert.ToBoolean treats any non-zero value as on. A stored value other than
                    // 1 passes this check but shows an empty value in AdjustYesOrNo.
                    if (Convert.ToBoolean(conditionDict.Get<ulong>("unAdj_Fix_White")))
                    {
                        this.AdjustYesOrNo(conditionDict.Get<ulong>("unAdj_Fix_White").ToString(), ApplicationStrings.deviceLinkNew_Ajst_WhitePoint_lbl);
                    }
                    if (Convert.ToBoolean(conditionDict.Get<ulong>("unAdj_Fix_Achromatic")))
                    {
                        this.AdjustYesOrNo(conditionDict.Get<ulong>("unAdj_Fix_Achromatic").ToString(), ApplicationStrings.deviceLinkNew_Ajst_GrayArea_lbl);
                    }
                    if (Convert.ToBoolean(conditionDict.Get<ulong>("unAdj_Fix_Black")))
                    {
                        this.AdjustYesOrNo(conditionDict.Get<ulong>("unAdj_Fix_Black").ToString(), ApplicationStrings.deviceLinkNew_Ajst_BlackPoint_lbl);
                    }
                    if (Convert.ToBoolean(conditionDict.Get<ulong>("unAdj_Fix_Chromatic")))
                    {
                        this.AdjustYesOrNo(conditionDict.Get<ulong>("unAdj_Fix_Chromatic").ToString(), ApplicationStrings.deviceLinkNew_Ajst_OnColor_lbl);
                    }
                    if (Convert.ToBoolean(conditionDict.Get<ulong>("unAdj_Only_Shadow")))
                    {
                        this.AdjustYesOrNo(conditionDict.Get<ulong>("unAdj_Only_Shadow").ToString(), ApplicationStrings.deviceLinkNew_Ajst_ShadowOnly_lbl);
                    }
                }
            }
        }

        /// <summary>
        /// 设置PaperColor页ConfirmContent
        /// </summary>
        private void SetPaperColorTabContent()
        {
            // The paper colour section, header included, appears only for profile-based jobs.
            if (this._deviceLinkProfPropsModel.IsFromProfile)
            {
                this.SetConfirmContent(string.Empty, string.Empty);
                this.SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_PaperColor), string.Empty);
                switch (int.Parse(this._deviceLinkProfPropsModel.PrintXYZValRadio))
                {
                    case (int)PRINT_XYZ_VAL.AUTOCALC:
                        this.SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_PrintXYZVal_lbl, ApplicationStrings.deviceLinkNew_PColor_AutoCalc_lbl);
                        break;
                    case (int)PRINT_XYZ_VAL.USEVAL:
                        // The custom XYZ row is written as X label, value, space, Y label, value,
                        // space, Z label, value.
                        StringBuilder sb = new StringBuilder();
                        sb.Append(ApplicationStrings.deviceLinkNew_PColor_X_lbl);
                        sb.Append(this._deviceLinkProfPropsModel.PrintXVal);
                        sb.Append(SPACE);
                        sb.Append(ApplicationStrings.deviceLinkNew_PColor_Y_lbl);
                        sb.Append(this._deviceLinkProfPropsModel.PrintYVal);
                        sb.Append(SPACE);
                        sb.Append(ApplicationStrings.deviceLinkNew_PColor_Z_lbl);
                        sb.Append(this._deviceLinkProfPropsModel.PrintZVal);
                        this.SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_PrintXYZVal_lbl, sb.ToString());
                        break;
                    default:
                        this.SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_PrintXYZVal_lbl, string.Empty);
                        break;
                }

                switch (int.Parse(this._deviceLinkProfPropsModel.PrinterXYZValRadio))
                {
                    case (int)PRINT_XYZ_VAL.AUTOCALC:
                        this.SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_PrinterXYZVal_lbl, ApplicationStrings.deviceLinkNew_PColor_AutoCalc_lbl);
                        break;
                    case (int)PRINT_XYZ_VAL.USEVAL:
                        StringBuilder sb = new StringBuilder();
                        sb.Append(ApplicationStrings.deviceLinkNew_PColor_X_lbl);
                        sb.Append(this._deviceLinkProfPropsModel.PrinterXVal);
                        sb.Append(SPACE);
                        sb.Append(ApplicationStrings.deviceLinkNew_PColor_Y_lbl);
                        sb.Append(this._deviceLinkProfPropsModel.PrinterYVal);
                        sb.Append(SPACE);
                        sb.Append(ApplicationStrings.deviceLinkNew_PColor_Z_lbl);
                        sb.Append(this._deviceLinkProfPropsModel.PrinterZVal);
                        this.SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_PrinterXYZVal_lbl, sb.ToString());
                        break;
                    default:
                        this.SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_PrinterXYZVal_lbl, string.Empty);
                        break;
                }
            }
        }

        /// <summary>
        /// 设置PaperColor页ConfirmContent
        /// </summary>
        private void SetPaperColorTabContent(PropDict conditionDict)
        {
            this.SetConfirmContent(string.Empty, string.Empty);
            this.SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_PaperColor), string.Empty);

            // The stored XYZ flag uses the same 0 = auto, 1 = given values rule as the radio.
            switch ((int)conditionDict.Get<ulong>("unIn_XYZ_Flag"))
            {
                case (int)PRINT_XYZ_VAL.AUTOCALC:
                    this.SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_PrintXYZVal_lbl, ApplicationStrings.deviceLinkNew_PColor_AutoCalc_lbl);
                    break;
                case (int)PRINT_XYZ_VAL.USEVAL:
                    StringBuilder sb = new StringBuilder();
                    sb.Append(ApplicationStrings.deviceLinkNew_PColor_X_lbl);
                    // The stored XYZ components are read as doubles and appended as they
                    // come.
                    sb.Append(conditionDict.Get<double>("dIn_XYZ_X"));
                    sb.Append(SPACE);
                    sb.Append(ApplicationStrings.deviceLinkNew_PColor_Y_lbl);
                    sb.Append(conditionDict.Get<double>("dIn_XYZ_Y"));
                    sb.Append(SPACE);
                    sb.Append(ApplicationStrings.deviceLinkNew_PColor_Z_lbl);
                    sb.Append(conditionDict.Get<double>("dIn_XYZ_Z"));
                    this.SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_PrintXYZVal_lbl, sb.ToString());
                    break;
                default:
                    this.SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_PrintXYZVal_lbl, string.Empty);
                    break;
            }

            switch ((int)conditionDict.Get<ulong>("unOut_XYZ_Flag"))
            {
                case (int)PRINT_XYZ_VAL.AUTOCALC:
                    this.SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_PrinterXYZVal_lbl, ApplicationStrings.deviceLinkNew_PColor_AutoCalc_lbl);
                    break;
                case (int)PRINT_XYZ_VAL.USEVAL:
                    StringBuilder sb = new StringBuilder();
                    sb.Append(ApplicationStrings.deviceLinkNew_PColor_X_lbl);
                    sb.Append(conditionDict.Get<double>("dOut_XYZ_X"));
                    sb.Append(SPACE);
                    sb.Append(ApplicationStrings.deviceLinkNew_PColor_Y_lbl);
                    sb.Append(conditionDict.Get<double>("dOut_XYZ_Y"));
                    sb.Append(SPACE);
                    sb.Append(ApplicationStrings.deviceLinkNew_PColor_Z_lbl);
                    sb.Append(conditionDict.Get<double>("dOut_XYZ_Z"));
                    this.SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_PrinterXYZVal_lbl, sb.ToString());
                    break;
                default:
                    this.SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_PrinterXYZVal_lbl, string.Empty);
                    break;
            }
        }

        /// <summary>
        /// 设置ConfirmContent
        /// </summary>
        private void SetOthersTabContent()
        {
            this.SetConfirmContent(string.Empty, string.Empty);
            this.SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_Others), string.Empty);
            switch (int.Parse(this._deviceLinkProfPropsModel.PrecisionRadio))
            {
                case (int)PRECISION.STD_MODE:
                    this.SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_Precision_lbl, ApplicationStrings.deviceLinkNew_Other_StdMode_lbl);
                    break;
                case (int)PRECISION.HIGHQUALITY_MODE:
                    this.SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_Precision_lbl, ApplicationStrings.deviceLinkNew_Other_HighQualityMode_lbl);
                    break;
                default:
                    this.SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_Precision_lbl, string.Empty);
                    break;
            }
            // Gamut compression is listed only for profile-based jobs. The stored-condition
            // version always lists it.
            if (this._deviceLinkProfPropsModel.IsFromProfile)
            {
                switch (int.Parse(this._deviceLinkProfPropsModel.GamutCompRadio))
                {
                    case (int)GAMUT_COMPRESS.PERCEPTUAL:
                        this.SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_GamutComp_lbl, ApplicationStrings.deviceLinkNew_Other_Perceptual_lbl);
                        break;
                    case (int)GAMUT_COMPRESS.COLORIMETRIC:
                        this.SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_GamutComp_lbl, ApplicationStrings.deviceLinkNew_Other_Colorimetric_lbl);
                        break;
                    case (int)GAMUT_COMPRESS.SATURATION:
                        this.SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_GamutComp_lbl, ApplicationStrings.deviceLinkNew_Other_Saturation_lbl);
                        break;
                    default:
                        this.SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_GamutComp_lbl, string.Empty);
                        break;
                }
            }
            // The pure-colour radios go through the string mapping. "0" shows No, "1" shows Yes.
            this.AdjustYesOrNo(this._deviceLinkProfPropsModel.PureColorCRadio, ApplicationStrings.deviceLinkNew_Other_PureC_lbl.Replace(COLON, string.Empty));
            this.AdjustYesOrNo(this._deviceLinkProfPropsModel.PureColorMRadio, ApplicationStrings.deviceLinkNew_Other_PureM_lbl.Replace(COLON, string.Empty));
            this.AdjustYesOrNo(this._deviceLinkProfPropsModel.PureColorYRadio, ApplicationStrings.deviceLinkNew_Other_PureY_lbl.Replace(COLON, string.Empty));
        }

        /// <summary>
        /// 设置Others页ConfirmContent
        /// </summary>
        private void SetOthersTabContent(PropDict conditionDict)
        { 
            this.SetConfirmContent(string.Empty, string.Empty);
            this.SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_Others), string.Empty);
            switch ((int)conditionDict.Get<ulong>("unPercise"))
            {
                case (int)PRECISION.STD_MODE:
                    this.SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_Precision_lbl, ApplicationStrings.deviceLinkNew_Other_StdMode_lbl);
                    break;
                case (int)PRECISION.HIGHQUALITY_MODE:
                    this.SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_Precision_lbl, ApplicationStrings.deviceLinkNew_Other_HighQualityMode_lbl);
                    break;
                default:
                    this.SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_Precision_lbl, string.Empty);
                    break;
            }
            switch ((int)conditionDict.Get<ulong>("unGmtcmp_Type"))
            {
                case (int)GAMUT_COMPRESS.PERCEPTUAL:
                    this.SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_GamutComp_lbl, ApplicationStrings.deviceLinkNew_Other_Perceptual_lbl);
                    break;
                case (int)GAMUT_COMPRESS.COLORIMETRIC:
                    this.SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_GamutComp_lbl, ApplicationStrings.deviceLinkNew_Other_Colorimetric_lbl);
                    break;
                case (int)GAMUT_COMPRESS.SATURATION:
                    this.SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_GamutComp_lbl, ApplicationStrings.deviceLinkNew_Other_Saturation_lbl);
                    break;
                default:
                    this.SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_GamutComp_lbl, string.Empty);
                    break;
            }
            // The stored version reads the pure-colour choices from the reset flag bits C=5, M=4,
            // Y=3, not from separate keys.
            this.AdjustYesOrNo(this._resetFlagList[(int)RESET_FLAG_ENUM.PURE_C], ApplicationStrings.deviceLinkNew_Other_PureC_lbl.Replace(COLON, string.Empty));
            this.AdjustYesOrNo(this._resetFlagList[(int)RESET_FLAG_ENUM.PURE_M], ApplicationStrings.deviceLinkNew_Other_PureM_lbl.Replace(COLON, string.Empty));
            this.AdjustYesOrNo(this._resetFlagList[(int)RESET_FLAG_ENUM.PURE_Y], ApplicationStrings.deviceLinkNew_Other_PureY_lbl.Replace(COLON, string.Empty));
        }

        /// <summary>
        /// 设置黑色调没有
        /// </summary>
        private void AdjustYesOrNo(bool isChecked, string title)
        {
            // The bool overload has only two outcomes, Yes or No.
            if (isChecked)
            {
                this.SetConfirmContent(title, ApplicationStrings.deviceLinkNew_K_Yes_Rbtn);
            }
            else
            {
                this.SetConfirmContent(title, ApplicationStrings.deviceLinkNew_K_No_Rbtn);
            }
        }

        /// <summary>
        /// 设置黑色调没有
        /// </summary>
        private void AdjustYesOrNo(string radioValue, string title)
        {
            int intValue = 0;
            // A value that is not a number shows No. A number other than 0 or 1 shows an empty
            // value.
            if (int.TryParse(radioValue, out intValue))
            {
                switch (intValue)
                {
                    case (int)SELECT_K.NO:
                        this.SetConfirmContent(title, ApplicationStrings.deviceLinkNew_K_No_Rbtn);
                        break;
                    case (int)SELECT_K.YES:
                        this.SetConfirmContent(title, ApplicationStrings.deviceLinkNew_K_Yes_Rbtn);
                        break;
                    default:
                        this.SetConfirmContent(title, string.Empty);
                        break;
                }
            }
            else
            {
                this.SetConfirmContent(title, ApplicationStrings.deviceLinkNew_K_No_Rbtn);
            }
        }

        /// <summary>
        /// 获取设备连携彩调的新文件名窗口数据
        /// </summary>
        /// <returns></returns>
        private PropDict GetPageData()
        {
            PropDict propDict = new PropDict();

            StringBuilder sbContent = new StringBuilder();
            propDict.Add<bool>("IsSaveAsTxt", this.IsSaveAsTxt);
            propDict.Add<bool>("IsFromProfile", this._deviceLinkProfPropsModel.IsFromProfile);

            // The saved text has one line per row: name, ten spaces, content, then "\n". Header
            // rows end up with an empty content part and separator rows become lines of only
            // spaces.
            foreach (var item in this.ConfirmContent)
            {
                sbContent.Append(item.PropsName);
                sbContent.Append(LONGSPACE);
                sbContent.Append(item.PropsContent);
                sbContent.Append(ENTER);
            }
            propDict.Add<string>("ConfirmContent", sbContent.ToString());
            propDict.Add<int>("IotId", this._deviceLinkProfPropsModel.IotId);
            // The model keeps one path for each file (InputFileName / OutputFileName), so both
            // branches send that path.
            if (string.Empty.Equals(this._deviceLinkProfPropsModel.InputFileName))
            {
                propDict.Add<string>("InputFileName", this._deviceLinkProfPropsModel.InputFileName);
            }
            else
            {
                propDict.Add<string>("InputFileName", this._deviceLinkProfPropsModel.InputFileName);
            }
            // A standard output profile sends an empty output file name.
            if (!this._deviceLinkProfPropsModel.IsStandardChecked)
            {
                if (string.Empty.Equals(this._deviceLinkProfPropsModel.OutputFileName))
                {
                    propDict.Add<string>("OutputFileName", this._deviceLinkProfPropsModel.OutputFileName);
                }
                else
                {
                    propDict.Add<string>("OutputFileName", this._deviceLinkProfPropsModel.OutputFileName);
                }
            }
            else
            {
                propDict.Add<string>("OutputFileName", string.Empty);
            }
            if (!string.IsNullOrEmpty(this._deviceLinkProfPropsModel.ProfileName))
            {
                // Profile names longer than 43 characters are cut to their first 43. Example: a
                // 50-character name loses its last 7. Null or empty becomes the empty string.
                if (this._deviceLinkProfPropsModel.ProfileName.Length > 43)
                {
                    propDict.Add<string>("ProfileName", this._deviceLinkProfPropsModel.ProfileName.Substring(0, 43));
                }
                else
                {
                    propDict.Add<string>("ProfileName", this._deviceLinkProfPropsModel.ProfileName);
                }
            }
            else
            {
                propDict.Add<string>("ProfileName", string.Empty);
            }
            propDict.Add<string>("Comment", this._deviceLinkProfPropsModel.Comment);
            propDict.Add<string>("PrinterConfigFileName", this._deviceLinkProfPropsModel.PrinterConfigFileName);
            propDict.Add<string>("BlackPointRadio", this._deviceLinkProfPropsModel.BlackPointRadio);
            propDict.Add<string>("KKeepRadio", this._deviceLinkProfPropsModel.KKeepRadio);
            propDict.Add<string>("KOneColorRadio", this._deviceLinkProfPropsModel.KOneColorRadio);
            propDict.Add<string>("K100Radio", this._deviceLinkProfPropsModel.K100Radio);
            // 页面静态信息
            propDict.Add<string>("KColorCtrlSelected", this._deviceLinkProfPropsModel.KColorCtrlSelected);
            // 页面静态信息
            propDict.Add<string>("TonerCtrlRadio", this._deviceLinkProfPropsModel.TonerCtrlRadio);
            // 页面静态信息
            propDict.Add<string>("TonerRegulateSelected", this._deviceLinkProfPropsModel.TonerRegulateSelected);

            propDict.Add<string>("PaperColorCorrectRadio", this._deviceLinkProfPropsModel.PaperColorCorrectRadio);
            propDict.Add<string>("PrintXYZValRadio", this._deviceLinkProfPropsModel.PrintXYZValRadio);
            propDict.Add<string>("PrinterXYZValRadio", this._deviceLinkProfPropsModel.PrinterXYZValRadio);

            propDict.Add<string>("PrecisionRadio", this._deviceLinkProfPropsModel.PrecisionRadio);
            propDict.Add<string>("GamutCompRadio", this._deviceLinkProfPropsModel.GamutCompRadio);

            propDict.Add<string>("PureColorCRadio", this._deviceLinkProfPropsModel.PureColorCRadio);
            propDict.Add<string>("PureColorMRadio", this._deviceLinkProfPropsModel.PureColorMRadio);
            propDict.Add<string>("PureColorYRadio", this._deviceLinkProfPropsModel.PureColorYRadio);
            propDict.Add<bool>("ForceFlag", this._deviceLinkProfPropsModel.ForceFlag);
            // 是否进行FXA解析
            propDict.Add<bool>("NeedFxa", true);
            propDict.Add<bool>("TargetAdjustChecked", this._deviceLinkProfPropsModel.TargetAdjustChecked);
            propDict.Add<bool>("HighlightChecked", this._deviceLinkProfPropsModel.HighlightChecked);
            propDict.Add<bool>("MidChecked", this._deviceLinkProfPropsModel.MidChecked);
            propDict.Add<bool>("ShadowChecked", this._deviceLinkProfPropsModel.ShadowChecked);
            propDict.Add<bool>("HueYChecked", this._deviceLinkProfPropsModel.HueYChecked);
            propDict.Add<bool>("HueGChecked", this._deviceLinkProfPropsModel.HueGChecked);
            propDict.Add<bool>("HueRChecked", this._deviceLinkProfPropsModel.HueRChecked);
            propDict.Add<bool>("HueCChecked", this._deviceLinkProfPropsModel.HueCChecked);
            propDict.Add<bool>("HueMChecked", this._deviceLinkProfPropsModel.HueMChecked);
            propDict.Add<bool>("HueBChecked", this._deviceLinkProfPropsModel.HueBChecked);
            propDict.Add<bool>("WhitePointChecked", this._deviceLinkProfPropsModel.WhitePointChecked);
            propDict.Add<bool>("GrayAreaChecked", this._deviceLinkProfPropsModel.GrayAreaChecked);
            propDict.Add<bool>("BlackPointChecked", this._deviceLinkProfPropsModel.BlackPointChecked);
            propDict.Add<bool>("OnColorChecked", this._deviceLinkProfPropsModel.OnColorChecked);
            propDict.Add<bool>("ShadowOnlyChecked", this._deviceLinkProfPropsModel.ShadowOnlyChecked);
            propDict.Add<uint>("InputFileKind", this._deviceLinkProfPropsModel.InputFileKind);
            propDict.Add<uint>("OutputFileKind", this._deviceLinkProfPropsModel.OutputFileKind);
            // The input pattern name is sent only for an ICC input (kind 11) with the pattern
            // option checked. Otherwise it is empty.
            if (FILE_KIND_ICC == this._deviceLinkProfPropsModel.InputFileKind
                && this._deviceLinkProfPropsModel.InputMesPatternChecked)
            {
                propDict.Add<string>("InputFilePatternName", this._deviceLinkProfPropsModel.InputFilePatternName);
            }
            else
            {
                propDict.Add<string>("InputFilePatternName", string.Empty);
            }
            // Same rule for the output side.
            if (FILE_KIND_ICC == this._deviceLinkProfPropsModel.OutputFileKind
                && this._deviceLinkProfPropsModel.OutputMesPatternChecked)
            {
                propDict.Add<string>("OutputFilePatternName", this._deviceLinkProfPropsModel.OutputFilePatternName);
            }
            else
            {
                propDict.Add<string>("OutputFilePatternName", string.Empty);
            }
            // The printer configuration name is sent only when the output kind is ICC (11) or
            // colorimetric (10). Other kinds send an empty string.
            if (FILE_KIND_ICC == this._deviceLinkProfPropsModel.OutputFileKind
                || FILE_KIND_COLORIMETRIC == this._deviceLinkProfPropsModel.OutputFileKind)
            {
                propDict.Add<string>("PCFName", this._deviceLinkProfPropsModel.PrinterConfigFileName);
            }
            else
            {
                propDict.Add<string>("PCFName", string.Empty);
            }
            propDict.Add<uint>("SplitControlValue", this._deviceLinkProfPropsModel.SplitControlValue);
            // 明亮度
            propDict.Add<short>("BrightnessSlider", this._deviceLinkProfPropsModel.BrightnessSlider);
            // 鲜艳度
            propDict.Add<short>("ChromaSlider", this._deviceLinkProfPropsModel.ChromaSlider);
            // 绿红度
            propDict.Add<short>("HueGRSlider", this._deviceLinkProfPropsModel.HueGRSlider);
            // 黄蓝度
            propDict.Add<short>("HueBYSlider", this._deviceLinkProfPropsModel.HueBYSlider);
            propDict.Add<double>("PrintXVal", this._deviceLinkProfPropsModel.PrintXVal);
            propDict.Add<double>("PrintYVal", this._deviceLinkProfPropsModel.PrintYVal);
            propDict.Add<double>("PrintZVal", this._deviceLinkProfPropsModel.PrintZVal);
            propDict.Add<double>("PrinterXVal", this._deviceLinkProfPropsModel.PrinterXVal);
            propDict.Add<double>("PrinterYVal", this._deviceLinkProfPropsModel.PrinterYVal);
            propDict.Add<double>("PrinterZVal", this._deviceLinkProfPropsModel.PrinterZVal);
            return propDict;
        }

        /// <summary>
        /// 获取FeedBack设备连接彩调开始状态数据
        /// </summary>
        /// <returns></returns>
        private void GetFeedBackProfileData(Action<bool> callback)
        {
            PropDict param = new PropDict();
            param.Add<int>("IotId", this._deviceLinkProfFeedBackModel.IotId);
            param.Add<string>("FeedBackName", this._deviceLinkProfFeedBackModel.FeedBackName);
            param.Add<string>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            // The callback always reports true, even when loading fails. In that case the user
            // sees the error and the list stays empty.
            ResourceProxy.GetFeedBackInfoData(
                param,
                (resultDict, result) =>
                {
                    if (result == TalviTec.PPSP.PrintService.ResourceResult.OK)
                    {
                        //  成功获取FeedBack数据
                        this.SetFeedBackInfoData(resultDict);
                        // The notification is raised only after the rows are filled, so the view
                        // picks up the finished list.
                        this.OnPropertyChanged("ConfirmContent");
                    }
                    else
                    {
                        Logger.Error("Get FeedBack Profile Data Failed.");
                        AsyncMessage.ShowErrorMessage(null, "deviceLinkProf_FeedBack_GetInfoFailed");
                    }
                    callback.Invoke(true);
                });
        }


        /// <summary>
        /// 获取FeedBack对象彩调开始状态数据
        /// </summary>
        /// <returns></returns>
        private void SetFeedBackInfoData(PropDict infoDict)
        {
            // The stored conditions are in the "Condition" dictionary of the returned info.
            PropDict conditionDict = infoDict.Get<PropDict>("Condition");
            this.SetConfirmContent(conditionDict);
        }

        /// <summary>
        /// 点击Apply按钮，对象彩调Property发送数据へ
        /// </summary>
        private void ApplyDeviceLinkProfProps(Action<string, bool> completed)
        {
            PropDict inData = this.GetPageData();
            inData.Add<string>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            // For a profile-based job the progress name is the profile name as sent. Otherwise the
            // name is formatted from the profile name and FEED_BACK_START.
            this._progressProfileName = this._deviceLinkProfPropsModel.IsFromProfile ? inData.Get<string>("ProfileName")
                                                                                     : string.Format(ApplicationStrings.DeviceLinkProfile_FeedBack_ProgressProfileName, inData.Get<string>("ProfileName"), FEED_BACK_START);
            DeviceLinkProfileProgressFactory deviceLinkProfileProgressFactory = new DeviceLinkProfileProgressFactory(this._deviceLinkProfPropsModel.IotId, this._progressProfileName, DEVICELINK_PROGRESS_TYPE.DEVICELINKPROFILE);
            // The progress dialog is opened before the request is sent, so the success callback
            // already has a factory to take the ticket id. The dialog's status callback then
            // drives completion.
            this.ProgressShow(inData, deviceLinkProfileProgressFactory, (str, res) =>
            {
                completed(str, res);
            });
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_DEVICELINK_NEW, new string[1] { this._progressProfileName });
            ResourceProxy.CreateCMYKDeviceLinkProfile(
                inData,
                delegate(PropDict resultDict, ResourceResult result)
                {
                    string msgKey = "deviceLinkProf_New_error";

                    // RscContinue means the service needs the user's confirmation before it goes
                    // on. The progress dialog is closed. On YES the same request is sent again
                    // with ForceFlag set to true and a new progress dialog. Any other answer ends
                    // with failure and no error message.
                    if (result == ResourceResult.RscContinue)
                    {
                        AsyncMessage.ShowWarningMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                        {
                            deviceLinkProfileProgressFactory.DialogView.Close();
                            if (AsyncMessageResult.Yes == e.result)
                            {
                                inData.Set<bool>("ForceFlag", true);
                                // A new factory replaces the captured one, so the resubmitted
                                // request and its error handlers close and tag the new dialog, not
                                // the closed one.
                                deviceLinkProfileProgressFactory = new DeviceLinkProfileProgressFactory(this._deviceLinkProfPropsModel.IotId, this._progressProfileName, DEVICELINK_PROGRESS_TYPE.DEVICELINKPROFILE);
                                this.ProgressShow(inData, deviceLinkProfileProgressFactory, (str, res) =>
                                {
                                    completed(str, res);
                                });
                                ResourceProxy.CreateCMYKDeviceLinkProfile(
                                    inData,
                                    delegate(PropDict secondResultDict, ResourceResult secondresult)
                                    {
                                        if (secondresult == ResourceResult.OK)
                                        {
                                            this._resourceName = secondResultDict.Get<string>("ResourceName");
                                            // The ticket id is read from the "TickedId" key of the
                                            // create result. The feedback paths read "TicketId".
                                            // Both keys are used as they stand.
                                            deviceLinkProfileProgressFactory.TicketId = secondResultDict.Get<uint>("TickedId");
                                            return;
                                        }
                                        else if (secondresult == ResourceResult.RscModifyNG)
                                        {
                                            Logger.Error("DeviceLinkProfile New failed by RscModifyNG from {0}", inData.Get<string>("ProfileName"));
                                            msgKey = "jobRes_ResourceList_Modify_NG_Edit_Error";
                                        }
                                        else if (secondresult == ResourceResult.DiskFull)
                                        {
                                            Logger.Error("DeviceLinkProfile New failed by DiskFull from {0}", inData.Get<string>("ProfileName"));
                                            msgKey = "jobRes_ResourceList_DiskFull_Add_Error";
                                        }
                                        else if (secondresult == ResourceResult.PressXYZError)
                                        {
                                            Logger.Error("DeviceLinkProfile New failed by PressXYZError from {0}", inData.Get<string>("ProfileName"));
                                            msgKey = "deviceLinkProf_PressXYZ_Error";
                                        }
                                        else if (secondresult == ResourceResult.PrinterXYZError)
                                        {
                                            Logger.Error("DeviceLinkProfile New failed by PrinterXYZError from {0}", inData.Get<string>("ProfileName"));
                                            msgKey = "deviceLinkProf_PrinterXYZ_Error";
                                        }
                                        else
                                        {
                                            Logger.Error("DeviceLinkProfile New failed by Other from {0}", inData.Get<string>("ProfileName"));
                                            // When GetErrCodeMessage returns true, the common
                                            // handler has already dealt with the code. The dialog
                                            // is closed and failure is reported without a second
                                            // message.
                                            if (CmsCommonErrCode.GetErrCodeMessage(secondresult, inData.Get<string>("ProfileName")))
                                            {
                                                deviceLinkProfileProgressFactory.DialogView.Close();
                                                completed(string.Empty, false);
                                                return;
                                            }
                                            msgKey = "deviceLinkProf_New_error";
                                        }
                                        AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                                        {
                                            deviceLinkProfileProgressFactory.DialogView.Close();
                                            completed(string.Empty, false);
                                        }, msgKey, inData.Get<string>("ProfileName"));
                                    });
                            }
                            else
                            {
                                completed(string.Empty, false);
                            }
                        }, 12, "deviceLinkProf_New_override", inData.Get<string>("ProfileName"));
                        return;
                    }
                    if (result == ResourceResult.OK)
                    {
                        this._resourceName = resultDict.Get<string>("ResourceName");
                        deviceLinkProfileProgressFactory.TicketId = resultDict.Get<uint>("TickedId");
                        return;
                    }
                    if (result == ResourceResult.RscModifyNG)
                    {
                        Logger.Error("DeviceLinkProfile New failed by RscModifyNG from {0}", inData.Get<string>("ProfileName"));
                        msgKey = "jobRes_ResourceList_Modify_NG_Edit_Error";
                    }
                    else if (result == ResourceResult.DiskFull)
                    {
                        Logger.Error("DeviceLinkProfile New failed by DiskFull from {0}", inData.Get<string>("ProfileName"));
                        msgKey = "jobRes_ResourceList_DiskFull_Add_Error";
                    }
                    else if (result == ResourceResult.PressXYZError)
                    {
                        Logger.Error("DeviceLinkProfile New failed by PressXYZError from {0}", inData.Get<string>("ProfileName"));
                        msgKey = "deviceLinkProf_PressXYZ_Error";
                    }
                    else if (result == ResourceResult.PrinterXYZError)
                    {
                        Logger.Error("DeviceLinkProfile New failed by PrinterXYZError from {0}", inData.Get<string>("ProfileName"));
                        msgKey = "deviceLinkProf_PrinterXYZ_Error";
                    }
                    else if (result == ResourceResult.RscMaxEntry)
                    {
                        Logger.Error("DeviceLinkProfile New failed by RscMaxEntry from {0}", this._progressProfileName);
                        msgKey = "jobRes_ResourceList_MaxEntry_Add_Error";
                    }
                    else if (result == ResourceResult.PatternNotExist)
                    {
                        Logger.Error("DeviceLinkProfile New failed by PatternNotExist from {0}", inData.Get<string>("ProfileName"));
                        msgKey = "deviceLinkProf_needMesPattern_error";
                    }
                    else if (result == ResourceResult.UnmatchPatch)
                    {
                        Logger.Error("DeviceLinkProfile New failed by UnmatchPatch from {0}", inData.Get<string>("ProfileName"));
                        msgKey = "deviceLinkProf_unMatchPatch_error";
                    }
                    else if (result == ResourceResult.OutPatternNotExist)
                    {
                        Logger.Error("DeviceLinkProfile New failed by OutPatternNotExist from {0}", inData.Get<string>("ProfileName"));
                        msgKey = "deviceLinkProf_outNeedMesPattern_error";
                    }
                    else if (result == ResourceResult.OutUnmatchPatch)
                    {
                        Logger.Error("DeviceLinkProfile New failed by OutUnmatchPatch from {0}", inData.Get<string>("ProfileName"));
                        msgKey = "deviceLinkProf_outUnMatchPatch_error";
                    }
                    else
                    {
                        Logger.Error("DeviceLinkProfile New failed by Other from {0}", inData.Get<string>("ProfileName"));
                        // Same rule as the retry branch. A code the common handler accepts skips
                        // the generic deviceLinkProf_New_error message. One it does not accept
                        // falls through with that default key.
                        if (CmsCommonErrCode.GetErrCodeMessage(result, inData.Get<string>("ProfileName")))
                        {
                            deviceLinkProfileProgressFactory.DialogView.Close();
                            completed(string.Empty, false);
                            return;
                        }
                    }
                    // For every failure mapped above, the dialog is closed and failure is reported
                    // only after the user dismisses the message. Completion is never signalled
                    // before that.
                    AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                    {
                        deviceLinkProfileProgressFactory.DialogView.Close();
                        completed(string.Empty, false);
                    }, msgKey, inData.Get<string>("ProfileName"));
                });
        }

        /// <summary>
        /// 显示进度条
        /// </summary>
        private void ProgressShow(PropDict inData, DeviceLinkProfileProgressFactory deviceLinkProfileProgressFactory, Action<string, bool> completed)
        {
            deviceLinkProfileProgressFactory.ShowDialog(
                delegate(string result, object dict)
                {
                    // The status arrives boxed as object and is unboxed as int. The values follow
                    // PROGRESS_STATUS: END is 0, CANCEL 2, CANCEL_FAIL 3. The service error codes
                    // have fixed negative values.
                    if ((int)dict == (int)PROGRESS_STATUS.CEP_PROFILE_CREATE_END)
                    {
                        // When saving as text, success is reported only after the save finishes.
                        // The resource name stored from the create result is passed on so the
                        // service knows which resource to write out.
                        if (this.IsSaveAsTxt)
                        {
                            // Add is called on the same inData used for the request, so the
                            // resource name must already have been set by the create callback
                            // before the END status arrives.
                            inData.Add<string>("ResourceName", this._resourceName);
                            ResourceProxy.SaveCMYKDeviceLinkProfileAsTxtFile(
                                inData,
                                delegate(ResourceResult saveResult)
                                {
                                    if (saveResult == ResourceResult.OK)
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
                            // Without a text save, the string the progress dialog returned is
                            // passed on as the result. The text-save path passes an empty string.
                            completed(result, true);
                        }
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
                    else if ((PROGRESS_STATUS)dict == PROGRESS_STATUS.CEP_RSC_ERR_CMS_PRESS_XYZ_ERROR)
                    {
                        // Completion is signalled only when the user answers OK. Any other way of
                        // closing the message leaves the caller waiting.
                        AsyncMessage.ShowErrorMessage(
                            delegate(object sender, AsyncMessageNotifyEventArgs e)
                            {
                                if (AsyncMessageResult.OK == e.result)
                                {
                                    completed(string.Empty, false);
                                }
                            }
                            , "deviceLinkProf_PressXYZ_Error");
                    }
                    else if ((PROGRESS_STATUS)dict == PROGRESS_STATUS.CEP_RSC_ERR_CMS_PRINTER_XYZ_ERROR)
                    {
                        AsyncMessage.ShowErrorMessage(
                            delegate(object sender, AsyncMessageNotifyEventArgs e)
                            {
                                if (AsyncMessageResult.OK == e.result)
                                {
                                    completed(string.Empty, false);
                                }
                            }
                            , "deviceLinkProf_PrinterXYZ_Error");
                    }
                    else if ((PROGRESS_STATUS)dict == PROGRESS_STATUS.CEP_RSC_ERR_RSC_MAXENTRY)
                    {
                        AsyncMessage.ShowErrorMessage(
                            delegate(object sender, AsyncMessageNotifyEventArgs e)
                            {
                                Logger.Error("DeviceLinkProfile New failed by Other from {0}", this._progressProfileName);
                                completed(string.Empty, false);
                            }
                            , "jobRes_ResourceList_MaxEntry_Add_Error"
                            , this._progressProfileName);
                    }
                    else
                    {
                        // For status codes not listed above, GetProcessErrCodeMessage shows a
                        // message when it recognises the code. The generic error is shown only
                        // when it returns something other than true. Either way the result is
                        // failure.
                        if (CmsCommonErrCode.GetProcessErrCodeMessage((int)dict, this._resourceName) != true)
                        {
                            AsyncMessage.ShowErrorMessage(null, "deviceLinkProf_New_error");
                        }
                        completed(string.Empty, false);
                    }
                });
        }

        /// <summary>
        /// 点击Apply按钮，对象彩调FeedBack数据
        /// </summary>
        private void ApplyFeedBackEndInfoData(Action<string, bool> completed)
        {
            // FeedBack数据项组装
            PropDict param = new PropDict();
            param.Add<int>("IotId", this._deviceLinkProfFeedBackModel.IotId);
            param.Add<string>("FeedBackName", this._deviceLinkProfFeedBackModel.FeedBackName);
            param.Add<string>("ColorFileFullPath", this._deviceLinkProfFeedBackModel._colorDataFullPathForService);
            param.Add<string>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

            // The progress dialog and the success result use the feedback name without its last
            // "_" suffix. Example: "Name_FB02" gives "Name".
            string profileName = this._deviceLinkProfFeedBackModel.FeedBackName.Substring(0, this._deviceLinkProfFeedBackModel.FeedBackName.LastIndexOf("_"));
            DeviceLinkProfileProgressFactory deviceLinkProfileProgressFactory = new DeviceLinkProfileProgressFactory(this._deviceLinkProfFeedBackModel.IotId, profileName, DEVICELINK_PROGRESS_TYPE.DEVICELINKPROFILE);
            deviceLinkProfileProgressFactory.ShowDialog(delegate(string result, object dict)
            {
                if ((int)dict == (int)PROGRESS_STATUS.CEP_PROFILE_CREATE_END)
                {
                    // Only this END branch closes the progress dialog itself before reporting
                    // success.
                    deviceLinkProfileProgressFactory.DialogView.Close();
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
                else if ((PROGRESS_STATUS)dict == PROGRESS_STATUS.CEP_RSC_ERR_RSC_MAXENTRY)
                {
                    AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_MaxEntry_Add_Error", profileName);
                    completed(string.Empty, false);
                }
                else
                {
                    Logger.Error("DeviceLink feedBack create failed.");
                    // A code the common handler recognised closes the dialog right away. Otherwise
                    // the dialog is closed once the user dismisses the generic feedback error.
                    if (CmsCommonErrCode.GetProcessErrCodeMessage((int)dict, this._deviceLinkProfFeedBackModel.FeedBackName) != true)
                    {
                        AsyncMessage.ShowErrorMessage(
                            delegate(object s, AsyncMessageNotifyEventArgs e)
                            {
                                deviceLinkProfileProgressFactory.DialogView.Close();
                                completed(string.Empty, false);
                            }, "deviceLinkProf_FeedBack_CreateFailed");
                    }
                    else
                    {
                        deviceLinkProfileProgressFactory.DialogView.Close();
                        completed(string.Empty, false);
                    }
                }
            });
            // The log entry is written before the request is sent, so it is recorded even when the
            // request then fails.
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_DEVICELINK_FINAL, new string[1] { profileName });
            ResourceProxy.MakeCMYKDeviceLinkProfileFBEnd(
                param,
                delegate(PropDict dict, ResourceResult result)
                {
                    if (result == ResourceResult.OK)
                    {
                        // The ticket id links the open progress dialog to the job. Progress
                        // reports follow only after it is set.
                        deviceLinkProfileProgressFactory.TicketId = dict.Get<uint>("TicketId");
                    }
                    else if (result == ResourceResult.RscMaxEntry)
                    {
                        Logger.Error("Apply FeedBack Info Data End Failed by RscMaxEntry from {0}.", profileName);
                        AsyncMessage.ShowErrorMessage(
                            delegate(object s, AsyncMessageNotifyEventArgs e)
                            {
                                deviceLinkProfileProgressFactory.DialogView.Close();
                                completed(string.Empty, false);
                            }, "jobRes_ResourceList_MaxEntry_Add_Error", profileName);
                    }
                    else
                    {
                        Logger.Error("Apply FeedBack Info Data End Failed.");
                        // Same rule as the progress callback. Recognised codes close the dialog
                        // without the generic feedback message.
                        if (CmsCommonErrCode.GetErrCodeMessage(result, this._deviceLinkProfFeedBackModel.FeedBackName) != true)
                        {
                            AsyncMessage.ShowErrorMessage(
                                delegate(object s, AsyncMessageNotifyEventArgs e)
                                {
                                    deviceLinkProfileProgressFactory.DialogView.Close();
                                    completed(string.Empty, false);
                                }, "deviceLinkProf_FeedBack_CreateFailed");
                        }
                        else
                        {
                            deviceLinkProfileProgressFactory.DialogView.Close();
                            completed(string.Empty, false);
                        }
                    }
                });
        }

        /// <summary>
        /// 点击Apply按钮，对象彩调FeedBack数据
        /// </summary>
        private void ApplyFeedBackInfoData(Action<string, bool> completed)
        {
            // FeedBack数据项组装
            PropDict paramDict = new PropDict();
            paramDict.Add<int>("IotId", this._deviceLinkProfFeedBackModel.IotId);
            paramDict.Add<string>("FeedBackName", this._deviceLinkProfFeedBackModel.FeedBackName);
            paramDict.Add<string>("ColorFileFullPath", this._deviceLinkProfFeedBackModel._colorDataFullPathForService);
            paramDict.Add<string>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            // FeedBack新名字的生成
            StringBuilder sbFeedBackName = new StringBuilder();
            // The feedback name must contain an underscore, because LastIndexOf returns -1
            // otherwise and Substring throws. The part after it must be numeric once "FB" is
            // removed, or Convert.ToInt16 throws.
            string baseName = this._deviceLinkProfFeedBackModel.FeedBackName.Substring(0, this._deviceLinkProfFeedBackModel.FeedBackName.LastIndexOf("_"));
            sbFeedBackName.Append(baseName);
            sbFeedBackName.Append("_");
            sbFeedBackName.Append(FEED_BACK);
            // The number after the last underscore is incremented and written with two digits.
            // Example: "Name_FB03" gives base "Name", suffix "FB03", number 3, and the new name
            // "Name_FB04".
            string feedBackNum = this._deviceLinkProfFeedBackModel.FeedBackName.Substring(this._deviceLinkProfFeedBackModel.FeedBackName.LastIndexOf("_") + 1, this._deviceLinkProfFeedBackModel.FeedBackName.Length - this._deviceLinkProfFeedBackModel.FeedBackName.LastIndexOf("_") - 1);
            // "00" keeps at least two digits. 9 becomes "10" and 99 becomes "100", so past that
            // point the name grows.
            sbFeedBackName.Append((Convert.ToInt16(feedBackNum.Replace(FEED_BACK, string.Empty)) + 1).ToString("00"));
            paramDict.Add<string>("NewFeedBackName", sbFeedBackName.ToString());
            DeviceLinkProfileProgressFactory deviceLinkProfileProgressFactory = new DeviceLinkProfileProgressFactory(this._deviceLinkProfFeedBackModel.IotId, sbFeedBackName.ToString(), DEVICELINK_PROGRESS_TYPE.DEVICELINKPROFILE);
            deviceLinkProfileProgressFactory.ShowDialog(delegate(string result, object dict)
            {
                if ((int)dict == (int)PROGRESS_STATUS.CEP_PROFILE_CREATE_END)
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
                else if ((PROGRESS_STATUS)dict == PROGRESS_STATUS.CEP_RSC_ERR_RSC_MAXENTRY)
                {
                    // The max-entry message names the new feedback name, not the current one.
                    AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_MaxEntry_Add_Error", paramDict.Get<string>("NewFeedBackName"));
                    completed(string.Empty, false);
                }
                else
                {
                    // The lookup is passed the current feedback name, while the max-entry message
                    // above uses the new name.
                    if (CmsCommonErrCode.GetProcessErrCodeMessage((int)dict, this._deviceLinkProfFeedBackModel.FeedBackName) != true)
                    {
                        AsyncMessage.ShowErrorMessage(null, "deviceLinkProf_FeedBack_CreateFailed");
                    }
                    completed(string.Empty, false);
                }
            });
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_DEVICELINK_REPEAT, new string[1] { paramDict.Get<string>("NewFeedBackName") });
            ResourceProxy.MakeCMYKDeviceLinkProfileFB(
                paramDict,
                delegate(PropDict dict, ResourceResult result)
                {
                    if (result == ResourceResult.OK)
                    {
                        // Same ticket linkage as the end-of-feedback request, here for the next
                        // feedback round.
                        deviceLinkProfileProgressFactory.TicketId = dict.Get<uint>("TicketId");
                    }
                    else if (result == ResourceResult.RscMaxEntry)
                    {
                        Logger.Error("Apply FeedBack Info Data End Failed by RscMaxEntry from {0}.", paramDict.Get<string>("NewFeedBackName"));
                        AsyncMessage.ShowErrorMessage(
                            delegate(object s, AsyncMessageNotifyEventArgs e)
                            {
                                deviceLinkProfileProgressFactory.DialogView.Close();
                                completed(string.Empty, false);
                            }, "jobRes_ResourceList_MaxEntry_Add_Error", paramDict.Get<string>("NewFeedBackName"));
                    }
                    else
                    {
                        Logger.Error("Apply FeedBack Info Data End Failed.");
                        if (CmsCommonErrCode.GetErrCodeMessage(result, this._deviceLinkProfFeedBackModel.FeedBackName) != true)
                        {
                            AsyncMessage.ShowErrorMessage(
                                delegate(object s, AsyncMessageNotifyEventArgs e)
                                {
                                    deviceLinkProfileProgressFactory.DialogView.Close();
                                    completed(string.Empty, false);
                                }, "deviceLinkProf_FeedBack_CreateFailed");
                        }
                        else
                        {
                            deviceLinkProfileProgressFactory.DialogView.Close();
                            completed(string.Empty, false);
                        }
                    }
                });
        }

        /// <summary>
        /// 模块的方法
        /// </summary>
        /// <param name="completed">模块方法参数</param>
        public override void Load(Action<bool> completed)
        {
            if (this.IsFromFeedBack)
            {
                this.GetFeedBackProfileData((result) =>
                {
                    completed(true);
                });
            }
            else
            {
                this.SetConfirmContent();
                // The collection object is replaced in the constructor, so the view is told about
                // it again after the rows are built.
                this.OnPropertyChanged("ConfirmContent");
                completed(true);
            }
        }

        /// <summary>
        /// 模块的方法
        /// </summary>
        /// <param name="completed">模块方法参数</param>
        public override void Apply(Action<bool> completed)
        {
            // IsAppClose is set before the job starts and is not reset on failure.
            IsAppClose = true;
            if (this.IsFromFeedBack)
            {
                if (this._isFeedBackEnd)
                {
                    // A finished feedback uses the end request. Otherwise the next feedback round
                    // is created under a new name.
                    this.ApplyFeedBackEndInfoData((str, result) =>
                    {
                        // The caller is told the result before the factory receives the name.
                        // SetFactoryProps is called only on success.
                        completed(result);
                        if (result)
                        {
                            this._factory.SetFactoryProps(str, result);
                        }
                    });
                }
                else
                {
                    this.ApplyFeedBackInfoData((str, result) =>
                    {
                        completed(result);
                        if (result)
                        {
                            this._factory.SetFactoryProps(str, result);
                        }
                    });
                }
            }
            else
            {
                this.ApplyDeviceLinkProfProps((str, result) =>
                {
                    completed(result);
                    if (result)
                    {
                        this._factory.SetFactoryProps(str, result);
                    }
                });
            }
        }

        #endregion
        private const string LONG_SPACE = "          ";
    }
}
