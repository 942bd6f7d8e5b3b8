using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation;
using System.Windows;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// DeviceLink　Profile Properties Model
    /// </summary>
    public class DeviceLinkPropertyModel : PropsDialogModel
    {

        #region Constants
        private const string COLON = ":";
        /// <summary>
        /// This is the number of CMS reset bits, indexed 0..6 by RESET_FLAG_ENUM, that the flag
        /// string is padded to.
        /// </summary>
        private const int RESETFLAG_LENGTH = 7;
        private const string ZERO = "0";
        private const string SPACE = " ";
        private const string PERCENT = "%";
        private const long DEFAULT_BRIGHTNESS = 0;
        private const long DEFAULT_VIVIDNESS = 0;
        private const long DEFAULT_COLOR_A = 0;
        private const long DEFAULT_COLOR_B = 0;
        private const ulong DEFAULT_RANGE_BRIGHTNESS_HIGH = 1;
        private const ulong DEFAULT_RANGE_BRIGHTNESS_MID = 1;
        private const ulong DEFAULT_RANGE_BRIGHTNESS_SHADOW = 1;
        private const ulong DEFAULT_RANGE_HUE_Y = 1;
        private const ulong DEFAULT_RANGE_HUE_G = 1;
        private const ulong DEFAULT_RANGE_HUE_R = 1;
        private const ulong DEFAULT_RANGE_HUE_C = 1;
        private const ulong DEFAULT_RANGE_HUE_M = 1;
        private const ulong DEFAULT_RANGE_HUE_B = 1;
        private const ulong DEFAULT_FIX_WHITE = 0;
        private const ulong DEFAULT_FIX_ACHROMATIC = 0;
        private const ulong DEFAULT_FIX_BLACK = 0;
        private const ulong DEFAULT_FIX_CHROMATIC = 0;
        private const ulong DEFAULT_ONLY_SHADOW = 0;

        /// <summary>
        /// This is the unGmtcmp_Type value that marks an ICC-based device link profile. For it, no
        /// settings summary is built.
        /// </summary>
        private const ulong DEVICELINKPROFILE_GAMUT_TYPE = 255;
        #endregion

        #region enum
        private enum CHECK_KIND : int
        {
            NO = 0,     // No
            YES = 1     // Yes
        }

        private enum PROFILE_TYPE : int
        {
            COLORIMETRIC = 0,   // Input colormetric profile
            ICC = 1,            // Input ICC profile
            STANDERD = 2        // Output standerd profile
        }

        //ＣＭＳリセットフラグ
        private enum RESET_FLAG_ENUM : int
        {
            PAPER_COLOR_CORRECTION = 0,     // bit０
            K_K100_ONLY = 1,                // bit１
            K_PRINTK_ONLY = 2,              // bit２
            PURE_Y = 3,                     // bit３
            PURE_M = 4,                     // bit４
            PURE_C = 5,                     // bit５
            K_K100 = 6                      // bit６
        }


        private enum COLOR_CORRECTION : int
        {
            RELATIVE = 1,           // Relative
            ABSOLUTEWHITE = 2,      // Absolute(White)
            RELATIVEMID = 3         // RelativeMid
        }

        private enum PRINT_XYZ_VAL : int
        {
            AUTOCALC = 0,     // Auto Calculation
            USEVAL = 1,       // Use Value
        }

        private enum TONER_CONTROL : int
        {
            DEFAULT = 0,     // Use default Setting
            NORMAL_CONTROL = 1,       // Control
            LOW_CONTROL = 2,       // Regulate
        }

        private enum ADJUST_TARGET_KIND : int
        {
            UNDO_ADJUST = 0,     // Undo Adjust(default)
            DO_ADJUST = 1,       // Do Adjust
        }


        private enum GAMUT_COMPRESS : int
        {
            PERCEPTUAL = 0,     // Perceptual
            COLORIMETRIC = 1,       // Colorimetric
            SATURATION = 2,       // Saturation
        }

        private enum PRECISION : int
        {
            /// <summary>
            /// The unPercise values map to their display modes. Any other value gives an empty
            /// precision cell.
            /// </summary>
            STD_MODE = 9,       // STD mode
            HIGHQUALITY_MODE = 17,       // High quality mode
        }

        #endregion

        #region Variables
        private List<string> _resetFlagList = new List<string>();
        private DeviceLinkPropertyFactory _factory;
        private int _iotId;
        private TalviTec.PPSP.Framework.Models.ItemModel _selectedItem;
        private int _dataFormatKind;
        private string oldProfileName = string.Empty;
        private string _displayName = string.Empty;
        private string _displayComment = string.Empty;
        private string orgName = string.Empty;
        private string orgComment = string.Empty;
        private string _copyright = string.Empty;
        private string _description = string.Empty;
        private ObservableCollection<DenviceLinkConfirmNewPropsItemModel> _confirmContent = new ObservableCollection<DenviceLinkConfirmNewPropsItemModel>();
        private bool _isProfileNameReadOnly;
        private Visibility _isICCDeviceLinkProfileVisible = Visibility.Collapsed;
        #endregion

        #region Properties
        public TalviTec.PPSP.Framework.Models.ItemModel SelectedItem
        {
            get { return _selectedItem; }
            set { _selectedItem = value; }
        }

        /// <summary>
        /// DataFormatKind
        /// </summary>
        public int DataFormatKind
        {
            get { return _dataFormatKind; }
            set { _dataFormatKind = value ;}
        }

        /// <summary>
        /// Profile Name
        /// </summary>
        public string ProfileName
        {
            get { return Get<string>("ProfileName"); }
            set { Set<string>("ProfileName", value); }
        }

        /// <summary>
        /// Comment
        /// </summary>
        public string Comment
        {
            get { return Get<string>("Comment"); }
            set { Set<string>("Comment", value); }
        }

        /// <summary>
        /// Copyright
        /// </summary>
        public string Copyright
        {
            get { return _copyright; }
            set { _copyright = value;}
        }

        /// <summary>
        /// Description
        /// </summary>
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        
        /// <summary>
        /// Profile Name Read ONLY
        /// </summary>
        public bool IsProfileNameReadOnly
        {
            get { return _isProfileNameReadOnly; }
            set 
            { 
                _isProfileNameReadOnly = value;
                OnPropertyChanged("IsProfileNameReadOnly");
            }
        }

        /// <summary>
        /// Dialog Confirm Content
        /// </summary>
        public ObservableCollection<DenviceLinkConfirmNewPropsItemModel> ConfirmContent
        {
            get { return _confirmContent; }
            set { _confirmContent = value; }
        }

        public Visibility IsICCDeviceLinkProfileVisible
        {
            get { return _isICCDeviceLinkProfileVisible; }
            set 
            { 
                _isICCDeviceLinkProfileVisible = value;
                OnPropertyChanged("IsICCDeviceLinkProfileVisible");
            }
        }
        #endregion


        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="iotId">Framework Service IotId</param>
        /// <param name="factory">DeviceLinkProfile Factory</param>
        /// <param name="selectedItem">Selected Item</param>
        /// <param name="dataFormatKind">Data Format Kind</param>
        public DeviceLinkPropertyModel(int iotId, DeviceLinkPropertyFactory factory, DeviceLinkProfileItemModel selectedItem, DeviceLinkProfileModel.CEP_CMYK_DLP_DATA_FORMAT dataFormatKind)
        {
            this._iotId = iotId;
            this._factory = factory;
            this.SelectedItem = selectedItem;
            DataFormatKind = (int)dataFormatKind;
            // A profile whose FeedBackStatus is true cannot be renamed.
            IsProfileNameReadOnly = selectedItem.FeedBackStatus;
        }
        #endregion

        /// <summary>
        /// Get DeviceLinkProfile Attribute Info for Properties
        /// </summary>
        /// <param name="getResult">result</param>
        private void GetDeviceLinkProfileAttribute(Action<bool> getResult)
        {
            PropDict dict = new PropDict();
            dict.Add<int>("IotId", this._iotId);
            dict.Add<string>("Type", ((DeviceLinkProfileItemModel)this.SelectedItem).Type);
            dict.Add<string>("Name", ((DeviceLinkProfileItemModel)this.SelectedItem).Name);
            dict.Add<int>("DataFormatKind", this.DataFormatKind);
            dict.Add<string>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            // This is the name before any edit. Later warning and error messages cite it.
            oldProfileName = ((DeviceLinkProfileItemModel)SelectedItem).Name;

            ResourceProxy.GetDeviceLinkProfileAttribute(dict,
                (result, resinfo) =>
                {
                    if (result == ServiceResult.OK)
                    {
                        // The locale-specific name and comment are taken from the attribute reply
                        // and written back into the reply. Because of this, the original dict
                        // holds the displayed text, while orgName and orgComment keep the raw
                        // stored value.
                        orgName = resinfo.Get<string>("ProfileName");
                        orgComment = resinfo.Get<string>("Comment");
                        _displayName = CmsCommonUtils.GetCurrentLocaleName(resinfo, orgName);
                        _displayComment = CmsCommonUtils.GetCurrentLocaleComment(resinfo, orgComment);
                        resinfo.Set<string>("ProfileName", _displayName);
                        resinfo.Set<string>("Comment", _displayComment);

                        // ORIGINALDICT SET
                        SetOriginalDict(resinfo);

                        // SET Confirmg Content
                        SetPageInitData(resinfo);

                        // MODIFIEDDICT SET
                        _modifiedDict = new PropDict();
                        getResult(true);
                    }
                    else
                    {
                        Logger.Error("DeviceLinkProfile Get Output Profile Attribute failed.");
                        getResult(false);
                    }
                }
            );
        }

        /// <summary>
        /// SetPageInitData
        /// </summary>
        /// <param name="pageInfo"></param>
        private void SetPageInitData(PropDict pageInfo)
        {
            switch (DataFormatKind)
            {
                //ICC Profile
                case (int)PROFILE_TYPE.ICC:
                    SetIccPageData(pageInfo);
                    break;

                //CEP DeviceLink Profile
                case (int)PROFILE_TYPE.STANDERD:
                    SetDeviceLinkProfilePageData(pageInfo);
                    // ConfirmContent is raised after filling because the collection rows were
                    // added one at a time before the view was told.
                    this.OnPropertyChanged("ConfirmContent");
                    break;
                default:
                    break;
            }
        }

        //ICCProfile
        private void SetIccPageData(PropDict pageInfo)
        {
            Copyright = pageInfo.Get<string>("Copyright");
            Description = pageInfo.Get<string>("Description");
        }

        //CEP DeviceLink Profile
        private void SetDeviceLinkProfilePageData(PropDict pageInfo)
        {
            PropDict conditionDict = pageInfo.Get<PropDict>("Condition");
            ulong gmtcmpType = conditionDict.Get<ulong>("unGmtcmp_Type");
            // A gamut type of 255 marks an ICC-based device link. For those, the settings summary
            // is not built and the ICC panel is shown.
            if (gmtcmpType != DEVICELINKPROFILE_GAMUT_TYPE)
            {
                IsICCDeviceLinkProfileVisible = Visibility.Collapsed;
                SetConfirmContent(conditionDict);
            }
            else
            {
                IsICCDeviceLinkProfileVisible = Visibility.Visible;
            }
        }
        /// <summary>
        /// 設置ＣＭＳリセットフラグ
        /// </summary>
        /// <param name="conditionDict">コンテンツ項目</param>
        private void SetResetFlagList(PropDict conditionDict)
        {
            // unReset_Flag is written out in base 2 so each CMS reset bit becomes one character.
            // The cast to long keeps values below 2^63 as they are, while larger ones come out as
            // a negative number's 64-bit two's-complement form. Example: 5 becomes "101".
            string resetFlagStr = Convert.ToString((long)conditionDict.Get<ulong>("unReset_Flag"), 2);
            // The string is left-padded with "0" to seven characters so that every RESET_FLAG_ENUM
            // index, bit 0 through bit 6, exists in the list. Example: "101" becomes "0000101".
            // Longer strings are kept whole.
            if (resetFlagStr.Length < RESETFLAG_LENGTH)
            {
                StringBuilder temp = new StringBuilder();
                for (int i = resetFlagStr.Length; i < RESETFLAG_LENGTH; i++)
                {
                    temp.Append(ZERO);
                }
                temp.Append(resetFlagStr);
                resetFlagStr = temp.ToString();
            }
            // The string is read from its last character backwards, so list index n holds bit n,
            // which is the numbering RESET_FLAG_ENUM uses. Example: "0000101" gives a list that
            // starts 1,0,1,0,0,0,0, so PAPER_COLOR_CORRECTION and K_PRINTK_ONLY read "1".
            for (int j = (resetFlagStr.Length - 1); j >= 0; j--)
            {
                // The list is only ever appended to. If the confirm content were built a second
                // time on the same instance, the indices would still point at the first profile's
                // bits.
                _resetFlagList.Add(resetFlagStr[j].ToString());
            }
        }
        /// <summary>
        /// Confirm画面のContentを設置
        /// </summary>
        /// <param name="conditionDict">コンテンツ項目</param>
        private void SetConfirmContent(PropDict conditionDict)
        {
            //CmsのRESETFLAG
            SetResetFlagList(conditionDict);
            //Profile
            SetProfileTabContent(conditionDict);
            //K Color
            SetKColorTabContent(conditionDict);
            //Others
            SetOthersTabContent(conditionDict);
            //Toner
            SetTonerTabContent(conditionDict);
            //Target Adjust
            SetTargetAdjustTabContent(conditionDict);
            //Paper Color
            SetPaperColorTabContent(conditionDict);
        }

        /// <summary>
        /// Confirm画面のContentを設置
        /// </summary>
        /// <param name="propsName">タイトルの名</param>
        /// <param name="propsContent">タイトルの内容</param>
        private void SetConfirmContent(string propsName, string propsContent)
        {
            PropDict dict = new PropDict();
            dict.Add<string>("PropsName", propsName);
            dict.Add<string>("PropsContent", propsContent);
            DenviceLinkConfirmNewPropsItemModel temp = new DenviceLinkConfirmNewPropsItemModel(dict);
            _confirmContent.Add(temp);
        }

        /// <summary>
        /// YesまたはNoの調整
        /// </summary>
        /// <param name="radioValue">ラジオボタン</param>
        /// <param name="title">タイトルの名</param>
        private void AdjustYesOrNo(string radioValue,string title) 
        {
            int radioResult = 0;

            // The value is parsed from a decimal string. Any text that does not parse counts as
            // No. A number that parses but is neither 0 nor 1 gives an empty value cell.
            if (int.TryParse(radioValue, out radioResult))
            {
                switch (radioResult)
                {
                    case (int)CHECK_KIND.NO:
                        SetConfirmContent(title, ApplicationStrings.deviceLinkNew_K_No_Rbtn);
                        break;
                    case (int)CHECK_KIND.YES:
                        SetConfirmContent(title, ApplicationStrings.deviceLinkNew_K_Yes_Rbtn);
                        break;
                    default:
                        SetConfirmContent(title, string.Empty);
                        break;
                }
            }
            else
            {
                SetConfirmContent(title, ApplicationStrings.deviceLinkNew_K_No_Rbtn);
            }
        }

        /// <summary>
        /// Profileタブ
        /// </summary>
        /// <param name="conditionDict">コンテンツ項目</param>
        private void SetProfileTabContent(PropDict conditionDict)
        {
            SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_File), string.Empty);
            SetConfirmContent(ApplicationStrings.deviceLinkNew_file_inputfile_lbl, conditionDict.Get<string>("chIn_Filename_Mes"));
            ulong SetProfileTabType = conditionDict.Get<ulong>("unIn_Type");
            if (SetProfileTabType >= (int)PROFILE_TYPE.COLORIMETRIC && SetProfileTabType <= (int)PROFILE_TYPE.ICC)
            {
                switch (SetProfileTabType)
                {
                    case (int)PROFILE_TYPE.COLORIMETRIC:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_file_inputfiletype_lbl.Replace(COLON, string.Empty), ApplicationStrings.deviceLinkProfile_Filetype_Mes);
                        break;
                    case (int)PROFILE_TYPE.ICC:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_file_inputfiletype_lbl.Replace(COLON, string.Empty), ApplicationStrings.deviceLinkProfile_Filetype_ICC);
                        break;
                }
            }
            ulong OutType = conditionDict.Get<ulong>("unOut_Type");
            if (OutType >= (int)PROFILE_TYPE.COLORIMETRIC && OutType <= (int)PROFILE_TYPE.STANDERD)
            {
                switch (OutType)
                {
                    case (int)PROFILE_TYPE.COLORIMETRIC:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_file_outputfile_lbl, conditionDict.Get<string>("chOut_Filename_Mes"));
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_file_outputfiletype_lbl.Replace(COLON, string.Empty), ApplicationStrings.deviceLinkProfile_Filetype_Mes);
                        break;
                    case (int)PROFILE_TYPE.ICC:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_file_outputfile_lbl, conditionDict.Get<string>("chOut_Filename_Mes"));
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_file_outputfiletype_lbl.Replace(COLON, string.Empty), ApplicationStrings.deviceLinkProfile_Filetype_ICC);
                        break;
                    case (int)PROFILE_TYPE.STANDERD:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_file_outputfile_lbl, string.Empty);
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_file_outputfiletype_lbl.Replace(COLON, string.Empty), ApplicationStrings.deviceLink_ConfirmNewProps_StandardProfile_Title);
                        break;
                }
            }
            
            string PCFFilename = conditionDict.Get<string>("chPCF_Filename");
            if (conditionDict.Contains("PCFDisplayName"))
            {
                PCFFilename = CmsCommonUtils.GetCurrentLocaleName(conditionDict.Get<PropDict>("PCFDisplayName"), conditionDict.Get<string>("chPCF_Filename"));
            }
            SetConfirmContent(ApplicationStrings.deviceLinkNew_file_printerConfigFile_lbl, PCFFilename);

        }

        /// <summary>
        /// K Colorタブ
        /// </summary>
        /// <param name="conditionDict">コンテンツ項目</param>
        private void SetKColorTabContent(PropDict conditionDict)
        {
            SetConfirmContent(string.Empty, string.Empty);
            SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_KColor), string.Empty);
            //①P Cor.
            if (ZERO.Equals(_resetFlagList[(int)RESET_FLAG_ENUM.PAPER_COLOR_CORRECTION]))
            {
                SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_ColorCorrection_lbl, ApplicationStrings.deviceLinkNew_PColor_Absolute_lbl);
            }
            else
            {
                ulong paperWhiteType = conditionDict.Get<ulong>("unPaperwhite_Type");
                // A value outside 1..3 gives an empty value cell, so the label row still appears.
                if(paperWhiteType >= (int)COLOR_CORRECTION.RELATIVE && paperWhiteType <= (int)COLOR_CORRECTION.RELATIVEMID)
                {
                    switch (paperWhiteType)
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
                    }
                }
                else
                {
                    SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_ColorCorrection_lbl, string.Empty);
                }
            }
            //②Black Point
            AdjustYesOrNo(conditionDict.Get<ulong>("unBlackPointFlag").ToString(), ApplicationStrings.deviceLinkNew_BlackPoint_lbl);
            //③K Preservetion
            AdjustYesOrNo(conditionDict.Get<ulong>("unK_Preservation").ToString(), ApplicationStrings.deviceLinkNew_K_KeepK_lbl);
            //④Print K only
            AdjustYesOrNo(_resetFlagList[(int)RESET_FLAG_ENUM.K_PRINTK_ONLY], ApplicationStrings.deviceLinkNew_K_PrintKOnly_lbl.Replace(COLON, string.Empty));
            //⑤K=100%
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
            {
                SetConfirmContent(ApplicationStrings.deviceLinkNew_K_K100_lbl, string.Empty);
            }
        }

        /// <summary>
        /// Tonerタブ
        /// </summary>
        /// <param name="conditionDict">コンテンツ項目</param>
        private void SetTonerTabContent(PropDict conditionDict)
        {
            SetConfirmContent(string.Empty, string.Empty);
            SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_Toner), string.Empty);
            ulong tonerLimitFlag = conditionDict.Get<ulong>("unToner_Limit_Flag");
            // An unknown toner flag adds no row at all under the Toner header.
            if (tonerLimitFlag >= (int)TONER_CONTROL.DEFAULT && tonerLimitFlag <= (int)TONER_CONTROL.LOW_CONTROL)
            {
                switch (tonerLimitFlag)
                {
                    //①Toner Control
                    case (int)TONER_CONTROL.DEFAULT:
                        SetConfirmContent(
                            ApplicationStrings.deviceLinkNew_Toner_Control_lbl.Replace(COLON, string.Empty),
                            ApplicationStrings.deviceLinkNew_Toner_UseDef_lbl);
                        break;
                    //①Control
                    case (int)TONER_CONTROL.NORMAL_CONTROL:
                        SetConfirmContent(
                            ApplicationStrings.deviceLinkNew_Toner_Control_lbl.Replace(COLON, string.Empty),
                            ApplicationStrings.deviceLinkNew_Toner_DoControl_lbl);
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_Toner_CtrlValue_lbl.Replace(COLON, string.Empty),
                            conditionDict.Get<ulong>("unToner_Limit_Value") + PERCENT);
                        break;
                    //①Regulate
                    case (int)TONER_CONTROL.LOW_CONTROL:
                        SetConfirmContent(
                            ApplicationStrings.deviceLinkNew_Toner_Control_lbl.Replace(COLON, string.Empty),
                            ApplicationStrings.deviceLinkNew_Toner_DoRegulate_lbl);
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_Toner_RegulateValue_lbl.Replace(COLON, string.Empty),
                            conditionDict.Get<ulong>("unToner_Limit_Value") + PERCENT);
                        break;
                }
            }
        }


        /// <summary>
        /// Target Adjustタブ
        /// </summary>
        /// <param name="conditionDict">コンテンツ項目</param>
        private void SetTargetAdjustTabContent(PropDict conditionDict)
        {
            SetConfirmContent(string.Empty, string.Empty);
            SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_TargetAdjust), string.Empty);

            //Adjust FLAG
            if ((ulong)ADJUST_TARGET_KIND.UNDO_ADJUST == conditionDict.Get<ulong>("unAdj_Flag"))
            {
                SetConfirmContent(
                    TabStrings.DeviceLinkNewDlg_TargetAdjust,
                    ApplicationStrings.deviceLinkNew_K_No_Rbtn);
                return;
            }

            //明度調整
            if (DEFAULT_BRIGHTNESS != conditionDict.Get<long>("nAdj_Brightness"))
            {
                SetConfirmContent(
                    ApplicationStrings.deviceLinkNew_Ajst_Brightness_lbl.Replace(COLON, string.Empty),
                    conditionDict.Get<long>("nAdj_Brightness").ToString());
            }

            //鮮やか調整
            if (DEFAULT_VIVIDNESS != conditionDict.Get<long>("nAdj_Vividness"))
            {
                SetConfirmContent(
                    ApplicationStrings.deviceLinkNew_Ajst_Chroma_lbl.Replace(COLON, string.Empty),
                    conditionDict.Get<long>("nAdj_Vividness").ToString());
            }

            //赤調整
            if (DEFAULT_COLOR_A != conditionDict.Get<long>("nAdj_Color_A"))
            {
                SetConfirmContent(
                    string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_adjust, 
                    ApplicationStrings.deviceLinkNew_Ajst_Green_lbl + ApplicationStrings.deviceLinkNew_Ajst_Red_lbl),
                    conditionDict.Get<long>("nAdj_Color_A").ToString());
            }

            //黄調整
            if(DEFAULT_COLOR_B != conditionDict.Get<long>("nAdj_Color_B"))
            {
                SetConfirmContent(
                    string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_adjust, 
                    ApplicationStrings.deviceLinkNew_Ajst_Blue_lbl + ApplicationStrings.deviceLinkNew_Ajst_Yellow_lbl),
                    conditionDict.Get<long>("nAdj_Color_B").ToString());
            }

            //色相範囲
            TargetArea_Hue hue;
            // A hue range is counted as selected only when its value is exactly 1. Any other
            // non-zero value counts as not selected.
            hue.c = (conditionDict.Get<ulong>("unAdj_Range_Hue_C") == 1);
            hue.m = (conditionDict.Get<ulong>("unAdj_Range_Hue_M") == 1);
            hue.y = (conditionDict.Get<ulong>("unAdj_Range_Hue_Y") == 1);
            hue.r = (conditionDict.Get<ulong>("unAdj_Range_Hue_R") == 1);
            hue.g = (conditionDict.Get<ulong>("unAdj_Range_Hue_G") == 1);
            hue.b = (conditionDict.Get<ulong>("unAdj_Range_Hue_B") == 1);

            // Brightness and the fixed-colour rows are evaluated only when at least one hue range
            // is selected.
            if (SetTargetAreaHue(hue))
            {
                //明度範囲
                TargetArea_Brightness brightness;
                brightness.highLight = (conditionDict.Get<ulong>("unAdj_Range_Brightness_High") == 1);
                brightness.halfTone = (conditionDict.Get<ulong>("unAdj_Range_Brightness_Mid") == 1);
                brightness.shadow = (conditionDict.Get<ulong>("unAdj_Range_Brightness_Shadow") == 1);
                if (SetTargetAreaBrightness(brightness))
                {
                    //白基準色
                    if (0 != conditionDict.Get<ulong>("unAdj_Fix_White"))
                    {
                        AdjustYesOrNo(conditionDict.Get<ulong>("unAdj_Fix_White").ToString(), ApplicationStrings.deviceLinkNew_Ajst_WhitePoint_lbl);
                    }

                    //無彩色基準
                    if (0 != conditionDict.Get<ulong>("unAdj_Fix_Achromatic"))
                    {
                        AdjustYesOrNo(conditionDict.Get<ulong>("unAdj_Fix_Achromatic").ToString(), ApplicationStrings.deviceLinkNew_Ajst_GrayArea_lbl);
                    }

                    //黒基準色
                    if (0 != conditionDict.Get<ulong>("unAdj_Fix_Black"))
                    {
                        AdjustYesOrNo(conditionDict.Get<ulong>("unAdj_Fix_Black").ToString(), ApplicationStrings.deviceLinkNew_Ajst_BlackPoint_lbl);
                    }

                    //有彩色基準色
                    if (0 != conditionDict.Get<ulong>("unAdj_Fix_Chromatic"))
                    {
                        AdjustYesOrNo(conditionDict.Get<ulong>("unAdj_Fix_Chromatic").ToString(), ApplicationStrings.deviceLinkNew_Ajst_OnColor_lbl);
                    }

                    //影部調整
                    if (0 != conditionDict.Get<ulong>("unAdj_Only_Shadow"))
                    {
                        AdjustYesOrNo(conditionDict.Get<ulong>("unAdj_Only_Shadow").ToString(), ApplicationStrings.deviceLinkNew_Ajst_ShadowOnly_lbl);
                    }
                }
            }
        }

        /// <summary>
        /// 明度の対象範囲
        /// </summary>
        /// <param name="brightness">明度の対象範囲</param>
        private bool SetTargetAreaBrightness(TargetArea_Brightness brightness)
        {
            var targetBrightnessContent = new StringBuilder();
            //if OFF
            if (false == brightness.highLight
                && false == brightness.halfTone
                && false == brightness.shadow)
            {
                string targetAdjustTitle = string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_TargetAdjust);
                // This scans backwards and deletes every row added after the Target Adjust tab
                // header, such as brightness, vividness, colour and hue rows, stopping at the
                // header itself. It relies on that header already being in _confirmContent. If it
                // is missing, the loop empties the whole collection.
                for (int i = _confirmContent.Count - 1; i >= 0; i--)
                {
                    if (targetAdjustTitle.Equals(_confirmContent[i].PropsName))
                    {
                        break;
                    }
                    // Deleting from the end keeps the lower indices valid while the loop runs.
                    _confirmContent.RemoveAt(i);
                }
                // When no brightness range is selected, the tab shows a single "brightness off"
                // line in place of the individual adjustments. The false return value stops the
                // caller from adding any Fix/Shadow rows.
                SetConfirmContent(
                    TabStrings.DeviceLinkNewDlg_TargetAdjust, 
                    ApplicationStrings.deviceLink_targetArea_brightnessOFF);
                return false;
            }

            //if ON
            if (true == brightness.highLight
                && true == brightness.halfTone
                && true == brightness.shadow)
            {
                return true;
            }

            //ハイライト
            if (true == brightness.highLight)
            {
                targetBrightnessContent.Append(
                    ApplicationStrings.deviceLinkNew_Ajst_Highlight_lbl);
            }

            //中間調
            if (true == brightness.halfTone)
            {
                if (targetBrightnessContent.Length > 0)
                {
                    targetBrightnessContent.Append(ApplicationStrings.deviceLink_comma);
                }
                targetBrightnessContent.Append(
                    ApplicationStrings.deviceLinkNew_Ajst_Mid_lbl);
            }

            //影部
            if (true == brightness.shadow)
            {
                if (targetBrightnessContent.Length > 0)
                {
                    targetBrightnessContent.Append(ApplicationStrings.deviceLink_comma);
                }
                targetBrightnessContent.Append(
                    ApplicationStrings.deviceLinkNew_Ajst_Shadow_lbl);
            }

            SetConfirmContent(ApplicationStrings.deviceLink_targetArea_brightness,targetBrightnessContent.ToString());
            return true;
        }

        /// <summary>
        /// 色相の対象範囲
        /// </summary>
        /// <param name="hue">色相の対象範囲</param>
        private bool SetTargetAreaHue(TargetArea_Hue hue)
        {
            var targetHueContent = new StringBuilder();
            //if OFF
            if (false == hue.y
                && false == hue.r
                && false == hue.m
                && false == hue.b
                && false == hue.c
                && false == hue.g
                )
            {
                string targetAdjustTitle = string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_TargetAdjust);
                // This performs the same rollback as the brightness check. Every row after the
                // Target Adjust header is removed so that only the "hue off" line remains.
                for (int i = _confirmContent.Count - 1; i >= 0; i--)
                {
                    if (targetAdjustTitle.Equals(_confirmContent[i].PropsName))
                    {
                        break;
                    }
                    _confirmContent.RemoveAt(i);
                }
                SetConfirmContent(TabStrings.DeviceLinkNewDlg_TargetAdjust, ApplicationStrings.deviceLink_targetArea_hueOFF);
                return false;
            }

            //if ON
            if (true == hue.y
                && true == hue.r
                && true == hue.m
                && true == hue.b
                && true == hue.c
                && true == hue.g
                )
            {
                return true;
            }

            //イエロー
            if (true == hue.y)
            {
                targetHueContent.Append(
                    ApplicationStrings.deviceLinkNew_Ajst_Y_lbl);
            }

            //赤
            if (true == hue.r)
            {
                if (targetHueContent.Length > 0)
                {
                    targetHueContent.Append(ApplicationStrings.deviceLink_comma);
                }
                targetHueContent.Append(
                    ApplicationStrings.deviceLinkNew_Ajst_R_lbl);
            }

            //マゼンタ
            if (true == hue.m)
            {
                if (targetHueContent.Length > 0)
                {
                    targetHueContent.Append(ApplicationStrings.deviceLink_comma);
                }
                targetHueContent.Append(
                    ApplicationStrings.deviceLinkNew_Ajst_M_lbl);
            }

            //青
            if (true == hue.b)
            {
                if (targetHueContent.Length > 0)
                {
                    targetHueContent.Append(ApplicationStrings.deviceLink_comma);
                }
                targetHueContent.Append(
                    ApplicationStrings.deviceLinkNew_Ajst_B_lbl);
            }

            //シアン
            if (true == hue.c)
            {
                if (targetHueContent.Length > 0)
                {
                    targetHueContent.Append(ApplicationStrings.deviceLink_comma);
                }
                targetHueContent.Append(
                    ApplicationStrings.deviceLinkNew_Ajst_C_lbl);
            }

            //緑
            if (true == hue.g)
            {
                if (targetHueContent.Length > 0)
                {
                    targetHueContent.Append(ApplicationStrings.deviceLink_comma);
                }
                targetHueContent.Append(
                    ApplicationStrings.deviceLinkNew_Ajst_G_lbl);
            }

            SetConfirmContent(ApplicationStrings.deviceLink_targetArea_hue, targetHueContent.ToString());
            return true;
        }

        /// <summary>
        /// Paper Colorタブ
        /// </summary>
        /// <param name="conditionDict">コンテンツ項目</param>
        private void SetPaperColorTabContent(PropDict conditionDict)
        {
            SetConfirmContent(string.Empty, string.Empty);
            SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_PaperColor), string.Empty);
            //①Print side
            ulong InXYZFlag = conditionDict.Get<ulong>("unIn_XYZ_Flag");
            if (InXYZFlag >= (int)PRINT_XYZ_VAL.AUTOCALC && InXYZFlag <= (int)PRINT_XYZ_VAL.USEVAL)
            {
                switch (InXYZFlag)
                {
                    case (int)PRINT_XYZ_VAL.AUTOCALC:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_PrintXYZVal_lbl, ApplicationStrings.deviceLinkNew_PColor_AutoCalc_lbl);
                        break;
                    case (int)PRINT_XYZ_VAL.USEVAL:
                        StringBuilder printXYZContent = new StringBuilder();
                        printXYZContent.Append(ApplicationStrings.deviceLinkNew_PColor_X_lbl);
                        printXYZContent.Append(conditionDict.Get<double>("dIn_XYZ_X"));
                        printXYZContent.Append(SPACE);
                        printXYZContent.Append(ApplicationStrings.deviceLinkNew_PColor_Y_lbl);
                        printXYZContent.Append(conditionDict.Get<double>("dIn_XYZ_Y"));
                        printXYZContent.Append(SPACE);
                        printXYZContent.Append(ApplicationStrings.deviceLinkNew_PColor_Z_lbl);
                        printXYZContent.Append(conditionDict.Get<double>("dIn_XYZ_Z"));
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_PrintXYZVal_lbl, printXYZContent.ToString());
                        break;
                }
            }
            else
            {
                SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_PrintXYZVal_lbl, string.Empty);
            }

            //②Printer side
            ulong OutXYZFlag = conditionDict.Get<ulong>("unOut_XYZ_Flag");
            if (OutXYZFlag >= (int)PRINT_XYZ_VAL.AUTOCALC && OutXYZFlag <= (int)PRINT_XYZ_VAL.USEVAL)
            {
                switch (OutXYZFlag)
                {
                    case (int)PRINT_XYZ_VAL.AUTOCALC:
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_PrinterXYZVal_lbl, ApplicationStrings.deviceLinkNew_PColor_AutoCalc_lbl);
                        break;
                    case (int)PRINT_XYZ_VAL.USEVAL:
                        StringBuilder printerXYZContent = new StringBuilder();
                        printerXYZContent.Append(ApplicationStrings.deviceLinkNew_PColor_X_lbl);
                        printerXYZContent.Append(conditionDict.Get<double>("dOut_XYZ_X"));
                        printerXYZContent.Append(SPACE);
                        // The Y and Z parts are concatenated before they are appended, so the
                        // resulting text is the same as for the X part.
                        printerXYZContent.Append(ApplicationStrings.deviceLinkNew_PColor_Y_lbl + conditionDict.Get<double>("dOut_XYZ_Y"));
                        printerXYZContent.Append(SPACE);
                        printerXYZContent.Append(ApplicationStrings.deviceLinkNew_PColor_Z_lbl + conditionDict.Get<double>("dOut_XYZ_Z"));
                        SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_PrinterXYZVal_lbl,
                            printerXYZContent.ToString());
                        break;
                }
            }
            else
            {
                SetConfirmContent(ApplicationStrings.deviceLinkNew_PColor_PrinterXYZVal_lbl, string.Empty);
            }
        }

        /// <summary>
        /// Othersタブ
        /// </summary>
        /// <param name="conditionDict">コンテンツ項目</param>
        private void SetOthersTabContent(PropDict conditionDict)
        {
            SetConfirmContent(string.Empty, string.Empty);
            SetConfirmContent(string.Format(ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName, TabStrings.DeviceLinkNewDlg_Others), string.Empty);
            //①Precision
            ulong Percise = conditionDict.Get<ulong>("unPercise");
            
            if (((int)PRECISION.STD_MODE) == Percise)
            {
                SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_Precision_lbl, ApplicationStrings.deviceLinkNew_Other_StdMode_lbl);
            }
            else if (((int)PRECISION.HIGHQUALITY_MODE) == Percise)
            {
                SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_Precision_lbl, ApplicationStrings.deviceLinkNew_Other_HighQualityMode_lbl);
            }
            else
            {
                SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_Precision_lbl, string.Empty);
            }

            //②Gamut Compression
            ulong compressType = conditionDict.Get<ulong>("unGmtcmp_Type");
            if (compressType >= (int)GAMUT_COMPRESS.PERCEPTUAL && compressType <= (int)GAMUT_COMPRESS.SATURATION)
            {
                switch (compressType)
                {
                    //①Perceptual
                    case (int)GAMUT_COMPRESS.PERCEPTUAL:
                        SetConfirmContent(
                            ApplicationStrings.deviceLinkNew_Other_GamutComp_lbl,
                            ApplicationStrings.deviceLinkNew_Other_Perceptual_lbl);
                        break;
                    //②Colorimetric
                    case (int)GAMUT_COMPRESS.COLORIMETRIC:
                        SetConfirmContent(
                            ApplicationStrings.deviceLinkNew_Other_GamutComp_lbl,
                            ApplicationStrings.deviceLinkNew_Other_Colorimetric_lbl);
                        break;
                    //②Saturation
                    case (int)GAMUT_COMPRESS.SATURATION:
                        SetConfirmContent(
                            ApplicationStrings.deviceLinkNew_Other_GamutComp_lbl,
                            ApplicationStrings.deviceLinkNew_Other_Saturation_lbl);
                        break;
                }
            }
            else
            {
                SetConfirmContent(ApplicationStrings.deviceLinkNew_Other_GamutComp_lbl, string.Empty);
            }

            //③Pure Cyan
            AdjustYesOrNo(_resetFlagList[(int)RESET_FLAG_ENUM.PURE_C], ApplicationStrings.deviceLinkNew_Other_PureC_lbl.Replace(COLON, string.Empty));

            //④Pure Magenta
            AdjustYesOrNo(_resetFlagList[(int)RESET_FLAG_ENUM.PURE_M], ApplicationStrings.deviceLinkNew_Other_PureM_lbl.Replace(COLON, string.Empty));

            //⑤Pure Yellow
            AdjustYesOrNo(_resetFlagList[(int)RESET_FLAG_ENUM.PURE_Y], ApplicationStrings.deviceLinkNew_Other_PureY_lbl.Replace(COLON, string.Empty));
            
        }

        #region private
        /// <summary>
        /// CMS Property 更新情報の取得
        /// </summary>
        /// <returns>CMS Property　更新情報</returns>
        private PropDict SetPropertyDict()
        {
            PropDict dict = new PropDict();
            dict.Add<int>("IotId", this._iotId);
            // If the name field still equals the displayed text, the original is sent so that an
            // untouched locale name stays as it is. Only a real edit sends the new text.
            if (this._displayName.Equals(ProfileName))
            {
                dict.Set<string>("ProfileName", orgName);
            }
            else
            {
                dict.Set<string>("ProfileName", ProfileName);
            }
            // IsCommentChanged tells the service whether the comment was edited, using the same
            // rule as the name.
            if (this._displayComment.Equals(Comment))
            {
                dict.Set<string>("Comment", orgComment);
                dict.Set<bool>("IsCommentChanged", false);
            }
            else
            {
                dict.Set<string>("Comment", Comment);
                dict.Set<bool>("IsCommentChanged", true);
            }
            dict.Add<string>("OriginName", orgName);
            // ForceFlag starts as false. It becomes true only after the user confirms an overwrite
            // in EditDeviceLinkProfilePropertyInfo.
            dict.Add<bool>("ForceFlag", false);
            dict.Add<bool>("DefaultFlag", ((DeviceLinkProfileItemModel)this.SelectedItem).DefaultFlag);
            dict.Add<bool>("DisplayFlag", ((DeviceLinkProfileItemModel)this.SelectedItem).DisplayFlag);
            // ModifyFlag is filled from DisplayFlag.
            dict.Add<bool>("ModifyFlag", ((DeviceLinkProfileItemModel)this.SelectedItem).DisplayFlag);
            dict.Add<bool>("DeleteFlag", ((DeviceLinkProfileItemModel)this.SelectedItem).DeleteFlag);
            dict.Add<ulong>("CreateTime", ((DeviceLinkProfileItemModel)this.SelectedItem).CreateTime);
            dict.Add<ulong>("ModifyTime", SetUpdateDateTime());
            dict.Add<uint>("DataFormatKind", (uint)DataFormatKind);
            return dict;
        }
        /// <summary>
        /// Property 　更新時刻情報の取得
        /// </summary>
        /// <returns>CMS Property　更新時刻情報</returns>
        private ulong SetUpdateDateTime()
        {
            // This gives seconds since the Unix epoch. The Utc epoch is subtracted from
            // DateTime.UtcNow. The cast drops fractional seconds.
            DateTime d1 = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            DateTime d2 = System.DateTime.UtcNow;
            TimeSpan span = d2.Subtract(d1);
            return (ulong)span.TotalSeconds;
        }
        /// <summary>
        /// Ｃｍｓプロパティーを編集
        /// </summary>
        /// <param name="propertyDict">Ｃｍｓプロパティー情報</param>
        /// <param name="callback">結果</param>
        private void EditDeviceLinkProfilePropertyInfo(PropDict propertyDict, Action<bool> callback)
        {
            ResourceProxy.EditDeviceLinkProfileProperty(propertyDict, (result) =>
            {
                switch (result)
                {
                    case ResourceResult.OK:
                        Logger.Debug("DeviceLinkProfile edit succeeded from {0}", ProfileName);
                        callback(true);
                        break;

                    // A same-name conflict asks the user first. If the user answers Yes, the same
                    // dict is sent again with ForceFlag set. If the user answers anything else,
                    // the result is failure.
                    case ResourceResult.RscExist:
                        AsyncMessageViewBase.NotifyEventHandler dupNameHandler = (sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.Yes)
                            {
                                //FORCEFLAG
                                propertyDict.Set<bool>("ForceFlag", true);
                                EditDeviceLinkProfilePropertyInfo(propertyDict, (updateRet) => callback(updateRet));
                            }
                            else
                            {
                                callback(false);
                            }
                        };

                        TalviTec.PPSP.Framework.AsyncMessage.ShowWarningMessage(dupNameHandler, 12, "deviceLinkProfile_EditProperty_Same", new object[] { });
                        break;

                    // A profile that is in use is handled the same way. The user confirms, and the
                    // request is then retried with force.
                    case ResourceResult.RscUsing:
                        AsyncMessageViewBase.NotifyEventHandler useNowHandler = (sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.Yes)
                            {
                                //FORCEFLAG
                                propertyDict.Set<bool>("ForceFlag", true);
                                EditDeviceLinkProfilePropertyInfo(propertyDict, (updateRet) => callback(updateRet));
                            }
                            else
                            {
                                callback(false);
                            }
                        };

                        TalviTec.PPSP.Framework.AsyncMessage.ShowWarningMessage(useNowHandler, 12, "profile_rename_using", new object[] { oldProfileName });
                        break;

                    case ResourceResult.RscLocked:
                        Logger.Error("DeviceLinkProfile edit failed by Other from {0}", oldProfileName);
                        TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(null, "profile_rename_locked", new object[] { oldProfileName });
                        callback(false);
                        break;

                    case ResourceResult.Error:
                        Logger.Error("DeviceLinkProfProps's EditDeviceLinkProfileProperty Error");
                        AsyncMessageViewBase.NotifyEventHandler deviceErrHandle = (sender, e) =>
                        {
                            // The callback runs only when the user answers OK. For any other
                            // dialog result the caller gets no answer.
                            if (e.result == AsyncMessageResult.OK)
                            {
                                callback(false);
                            }
                        };

                        TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(deviceErrHandle, "jobRes_ResourceList_Modify_NG_Edit_Error", new object[] { oldProfileName });
                        break;

                    case ResourceResult.DiskFull:
                        Logger.Error("DeviceLinkProfProps's EditDeviceLinkProfileProperty Error");
                        AsyncMessageViewBase.NotifyEventHandler diskFullErrHandle = (sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                callback(false);
                            }
                        };
                        TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(diskFullErrHandle, "jobRes_ResourceList_DiskFull_Add_Error", new object[] { oldProfileName });
                        break;

                    default:
                        Logger.Error("DeviceLinkProfProps's EditDeviceLinkProfileProperty Error");
                        TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(null, "deviceLinkProfile_EditProperty_Fail", new object[] { });
                        callback(false);
                        break;
                }
                // Every case either calls the callback directly or defers it until a dialog is
                // closed, so completion is asynchronous.
                return;
            });
        }
        #endregion

        #region 継承メソッド
        public override void Load(Action<bool> completed)
        {
            GetDeviceLinkProfileAttribute((result) =>
            {
                completed(result);
            });
        }

        public override void Apply(Action<bool> completed)
        {
            // An empty name is rejected before any service call.
            if (string.IsNullOrEmpty(ProfileName))
            {
                TalviTec.PPSP.Framework.AsyncMessage.ShowWarningMessage((AsyncMessageViewBase.NotifyEventHandler)null, 1, "devicelinkNew_fileName_none", new object[] { });
                completed(false);
                return;
            }

            // When neither field changed, nothing is sent. The factory is still given the original
            // name so the caller can refresh its selection.
            if (this._displayName.Equals(ProfileName) && this._displayComment.Equals(Comment))
            {
                this._factory.SetFactoryProps(string.Empty, this.orgName);
                completed(true);
                return;
            }
            var newName = ProfileName;

            // This runs only after CmsCommonUtils.IsValid has checked the new name and the
            // comment. A false result ends Apply as failed.
            Action<bool> checkNameAction = (result_data) =>
            {
                if (result_data == false)
                {
                    completed(false);
                    return;
                }

                var oldName = this.orgName;
                // The console log records the name from before the edit.
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_DEVICELINK_PROPERTY, new string[] { oldName });

                EditDeviceLinkProfileProperty((updateRet) =>
                {
                    if (updateRet == true)
                    {
                        // The factory is told the new name only after the service accepts the
                        // edit.
                        this._factory.SetFactoryProps(null, ProfileName);
                    }
                    completed(updateRet);
                }
                );
            };

            CmsCommonUtils.IsValid(newName, checkNameAction, Comment);
        }
        
        /// <summary>
        /// Cmsプロパティーの編集
        /// </summary>
        /// <param name="callback">戻り値</param>
        private void EditDeviceLinkProfileProperty(Action<bool> callback)
        {
            PropDict propertyDict = SetPropertyDict();
            // The selected resource set is added here rather than in SetPropertyDict, so the dict
            // reflects the set that is current at save time.
            propertyDict.Add<string>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            EditDeviceLinkProfilePropertyInfo(propertyDict, (updateRet) => callback(updateRet));
        }
        #endregion
        private const string DISABLETEXT = "\\/:*?\"<>|";
    }
}
