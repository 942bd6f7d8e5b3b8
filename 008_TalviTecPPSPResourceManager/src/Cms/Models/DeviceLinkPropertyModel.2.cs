using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    ///  DeviceLink Profile Property Dialog Mode
    /// </summary>
    public class DeviceLinkPropertyModel : PropsDialogModel 
    {
        #region Const
        /// <summary>
        /// Stripped from labels before they are used as row names. In hue labels it is replaced by
        /// a channel label instead, so a label of the form "Hue:" becomes "Hue" followed by that
        /// channel's label.
        /// </summary>
        private const string COLON = ":";
        // ResetFlag length
        private const int RESETFLAG_LENGTH = 7;
        /// <summary>
        /// Used both as the padding digit for the reset flag string and as the value an entry of
        /// _resetFlagList holds when its bit is clear.
        /// </summary>
        private const string ZERO = "0";        
        private const string SPACE = " ";
        private const string PERCENT = "%";        
        // Default value
        private const long DEFAULT_BRIGHTNESS = 0;
        /// <summary>
        /// Brightness, vividness and the two colour-axis adjustments get a row only when they
        /// differ from these zero defaults. A profile with only brightness changed therefore lists
        /// just the brightness row.
        /// </summary>
        private const long DEFAULT_VIVIDNESS = 0;
        private const long DEFAULT_COLOR_A = 0;
        private const long DEFAULT_COLOR_B = 0;
        /// <summary>
        /// The range flags default to 1, so their rows appear only for other values: 0 is shown as
        /// No, and 2 or higher as an empty value through AdjustYesOrNo.
        /// </summary>
        private const ulong DEFAULT_RANGE_BRIGHTNESS_HIGH = 1;
        private const ulong DEFAULT_RANGE_BRIGHTNESS_MID = 1;
        private const ulong DEFAULT_RANGE_BRIGHTNESS_SHADOW = 1;
        private const ulong DEFAULT_RANGE_HUE_Y = 1;
        private const ulong DEFAULT_RANGE_HUE_G = 1;
        private const ulong DEFAULT_RANGE_HUE_R = 1;
        private const ulong DEFAULT_RANGE_HUE_C = 1;
        private const ulong DEFAULT_RANGE_HUE_M = 1;
        private const ulong DEFAULT_RANGE_HUE_B = 1;
        /// <summary>
        /// The fix and shadow-only flags default to 0, so their rows appear only for non-zero
        /// values: 1 is shown as Yes, and any other non-zero value as an empty value.
        /// </summary>
        private const ulong DEFAULT_FIX_WHITE = 0;
        private const ulong DEFAULT_FIX_ACHROMATIC = 0;
        private const ulong DEFAULT_FIX_BLACK = 0;
        private const ulong DEFAULT_FIX_CHROMATIC = 0;
        private const ulong DEFAULT_ONLY_SHADOW = 0;
        /// <summary>
        /// Compared with unGmtcmp_Type on load; a match shows the ICC device-link layout and skips
        /// building the row list.
        /// </summary>
        private const ulong DEVICELINKPROFILE_GAMUT_TYPE = 255;
        private const string DISABLETEXT = "\\/:*?\"<>|";

        // ADJUST_TARGET_KIND
        private enum ADJUST_TARGET_KIND
        {
            /// <summary>
            /// Compared with unAdj_Flag; 0 makes the Target Adjust tab show a single No row and
            /// none of its detailed rows.
            /// </summary>
            UNDO_ADJUST = 0,
            DO_ADJUST = 1
        }


        // CHECK_KIND
        private enum CHECK_KIND
        {
            /// <summary>
            /// These are the only two values AdjustYesOrNo maps to a text; any other parsed value
            /// gives an empty content cell.
            /// </summary>
            NO = 0,
            YES = 1
        }


        // COLOR_CORRECTION
        private enum COLOR_CORRECTION
        {
            /// <summary>
            /// Values of unPaperwhite_Type. There is no entry for 0, and any unlisted value
            /// produces a colour-correction row with empty content.
            /// </summary>
            RELATIVE = 1,
            ABSOLUTEWHITE = 2,
            RELATIVEMID = 3
        }


        // GAMUT_COMPRESS
        private enum GAMUT_COMPRESS
        {
            /// <summary>
            /// Values of unGmtcmp_Type shown on the Others tab. 255 never reaches that switch,
            /// because SetDeviceLinkProfilePageData skips the row list for it.
            /// </summary>
            PERCEPTUAL = 0,
            COLORIMETRIC = 1,
            SATURATION = 2
        }


        // PRECISION
        private enum PRECISION
        {
            /// <summary>
            /// Values of unPercise; anything else gives a Precision row with empty content.
            /// </summary>
            STD_MODE = 9,
            HIGHQUALITY_MODE = 17
        }


        // PRINT_XYZ_VAL
        private enum PRINT_XYZ_VAL
        {
            /// <summary>
            /// Shared by the input (unIn_XYZ_Flag) and output (unOut_XYZ_Flag) settings; USEVAL
            /// makes the row show the three stored coordinates.
            /// </summary>
            AUTOCALC = 0,
            USEVAL = 1
        }


        // PROFILE_TYPE
        private enum PROFILE_TYPE
        {
            /// <summary>
            /// Values of unIn_Type and unOut_Type. STANDERD is handled only on the output side, and
            /// an unlisted input type adds no input type row at all.
            /// </summary>
            COLORIMETRIC = 0,
            ICC = 1,
            STANDERD = 2
        }


        // RESET_FLAG_ENUM
        private enum RESET_FLAG_ENUM
        {
            /// <summary>
            /// Bit positions in unReset_Flag, counted from the least significant bit and used as
            /// indexes into _resetFlagList. For example, a flag of 64 (binary 1000000) sets only
            /// K_K100. The seven entries match RESETFLAG_LENGTH.
            /// </summary>
            PAPER_COLOR_CORRECTION = 0,
            K_K100_ONLY = 1,
            K_PRINTK_ONLY = 2,
            PURE_Y = 3,
            PURE_M = 4,
            PURE_C = 5,
            K_K100 = 6
        }


        // TONER_CONTROL
        private enum TONER_CONTROL
        {
            /// <summary>
            /// Values of unToner_Limit_Flag. A value outside these three adds no toner row, since
            /// the switch has no default branch.
            /// </summary>
            DEFAULT = 0,
            NORMAL_CONTROL = 1,
            LOW_CONTROL = 2
        }
        #endregion Const


        #region Member
        /// <summary>
        /// Told the final profile name after Apply, either directly when nothing changed or after a
        /// successful edit.
        /// </summary>
        DeviceLinkPropertyFactory _factory = null;
        /// <summary>
        /// Device id sent with both the attribute query and the edit request.
        /// </summary>
        int _iotId = 0;
        ItemModel _selectedItem = null;
        /// <summary>
        /// Holds one "0" or "1" string per bit of unReset_Flag, least significant first.
        /// SetResetFlagList appends to it, and the tab methods read it by RESET_FLAG_ENUM index.
        /// </summary>
        private List<string> _resetFlagList = new List<string>();
        /// <summary>
        /// Stored as int; the constructor casts the format enum into it, and SetPageInitData casts
        /// it back to choose the layout.
        /// </summary>
        private int _dataFormatKind = 0;
        /// <summary>
        /// Captured when the attributes are requested. Overwrite prompts and error messages show
        /// this name, not the edited ProfileName, so they name the profile as it was loaded.
        /// </summary>
        string oldProfileName = string.Empty;
        
        #endregion Member


        #region Public Methed
        /// <summary>
        /// Selected Item
        /// </summary>
        public ItemModel SelectedItem
        {
            get
            {
                return this._selectedItem;
            }
            set
            {
                this._selectedItem = value;
            }
        }

        /// <summary>
        /// Data Format Kind
        /// </summary>
        public int DataFormatKind
        {
            get
            {
                return this._dataFormatKind;
            }
            set
            {
                this._dataFormatKind = value;
            }
        }

        /// <summary>
        ///  Profile Name
        /// </summary>
        public string ProfileName
        {
            // ProfileName and Comment are held through the base class Get/Set under string keys
            // rather than in fields, unlike the display-only properties below.
            get { return this.Get<string>("ProfileName"); }
            set { this.Set<string>("ProfileName", value); }
        }

        /// <summary>
        ///  Profile Comment
        /// </summary>
        public string Comment
        {
            get { return this.Get<string>("Comment"); }
            set { this.Set<string>("Comment", value); }
        }

        /// <summary>
        /// Copyright
        /// </summary>
        public string Copyright
        {
            get { return _copyright; }
            set { _copyright = value; }
        }
        private string _copyright = string.Empty;

        /// <summary>
        /// Description
        /// </summary>
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        private string _description = string.Empty;

        /// <summary>
        /// Confirm Content
        /// </summary>
        public ObservableCollection<DenviceLinkConfirmNewPropsItemModel> ConfirmContent
        {
            get { return _confirmContent; }
            set { _confirmContent = value; }
        }
        /// <summary>
        /// Rows are only ever appended. Each tab after the first adds a blank row before its title
        /// row, so the view gets one flat list in build order.
        /// </summary>
        private ObservableCollection<DenviceLinkConfirmNewPropsItemModel> _confirmContent = new ObservableCollection<DenviceLinkConfirmNewPropsItemModel>();

        /// <summary>
        /// IsIccVisible
        /// </summary>
        public Visibility IsICCDeviceLinkProfileVisible
        {
            get
            {
                return _isICCDeviceLinkProfileVisible;
            }
            set
            {
                // Notifying matters here because the value is set inside the asynchronous load
                // callback, after the view may already be bound.
                _isICCDeviceLinkProfileVisible = value;
                this.OnPropertyChanged("IsICCDeviceLinkProfileVisible");
            }
        }
        /// <summary>
        /// Starts collapsed, and stays so for the ICC format and for device-link profiles whose
        /// gamut type is not 255.
        /// </summary>
        private Visibility _isICCDeviceLinkProfileVisible = Visibility.Collapsed;

        /// <summary>
        /// IsProfileNameReadOnly
        /// </summary>
        public bool IsProfileNameReadOnly
        {
            get
            {
                return _isProfileNameReadOnly;
            }
            set
            {
                _isProfileNameReadOnly = value;
                this.OnPropertyChanged("IsProfileNameReadOnly");
            }
        }
        private bool _isProfileNameReadOnly = false;

        /// <summary>
        /// DeviceLinkPropertyModel build method
        /// </summary>
        /// <param name="iotId">iotId</param>
        /// <param name="factory">DeviceLinkPropertyFactory</param>
        /// <param name="selectedItem">selected Item</param>
        /// <param name="dataFormatKind">dataFormatKind</param>
        public DeviceLinkPropertyModel(int iotId, DeviceLinkPropertyFactory factory, DeviceLinkProfileItemModel selectedItem, DeviceLinkProfileModel.CEP_CMYK_DLP_DATA_FORMAT dataFormatKind)
        {
            // The parameter type guarantees that the selected item is a
            // DeviceLinkProfileItemModel, which every later cast of SelectedItem relies on.
            this._iotId = iotId;
            this._factory = factory;
            this.SelectedItem = selectedItem;
            this.DataFormatKind = (int)dataFormatKind;
            // The name field is locked whenever the selected item's FeedBackStatus is true.
            this.IsProfileNameReadOnly = selectedItem.FeedBackStatus;
        }

        #region Interface method

        #region Load method
        /// <summary>
        /// Get DeviceLink Profile Attribute Dict
        /// </summary>
        /// <param name="getResult">result of Load</param>
        private void GetDeviceLinkProfileAttribute(Action<bool> getResult)
        {
            // The query identifies the profile by device id, type, name and data format. The reply
            // arrives in the callback, so getResult is called only from there, once per request.
            PropDict attribute = new PropDict();
            attribute.Add("IotId", this._iotId);
            attribute.Add("Type", ((DeviceLinkProfileItemModel)this.SelectedItem).Type);
            attribute.Add("Name", ((DeviceLinkProfileItemModel)this.SelectedItem).Name);
            attribute.Add("DataFormatKind", this.DataFormatKind);
            // Captured before the request, so later messages keep naming the loaded profile even
            // after the user edits ProfileName.
            oldProfileName = ((DeviceLinkProfileItemModel)this.SelectedItem).Name;

            // Get DeviceLink Profile Attribute
            ResourceProxy.GetDeviceLinkProfileAttribute(
                attribute, 
                new Action<
                    ServiceResult,PropDict> (
                        (ServiceResult result, PropDict resinfo) =>
                        {
                            if (result == ServiceResult.SUCCESS)
                            {                                
                                // The reply is first stored as the original state, then the page
                                // is built from the same dictionary. The modified dictionary is
                                // then replaced with an empty one, so it starts fresh after each
                                // successful load.
                                this.SetOriginalDict(resinfo);
                                
                                // Set Page Info
                                this.SetPageInitData(resinfo);

                                this._modifiedDict = new PropDict();

                                // Success is reported only after all page data, including every
                                // confirm row, has been built.
                                getResult(true);
                            }
                            else
                            {
                                // On failure nothing is stored or shown, and the caller is only
                                // told false.
                                Logger.Error("DeviceLinkProfile Get Output Profile Attribute failed.");
                                getResult(false);
                            }
                        }
                )
            );
        }

        /// <summary>
        /// Set page init data
        /// </summary>
        /// <param name="pageInfo">setting properties</param>
        private void SetPageInitData(PropDict pageInfo)
        {
            // Only the ICC and device-link formats fill anything; any other format leaves the page
            // empty and raises no change.
            switch ((DeviceLinkProfileModel.CEP_CMYK_DLP_DATA_FORMAT)this.DataFormatKind)
            {
                case DeviceLinkProfileModel.CEP_CMYK_DLP_DATA_FORMAT.ENUM_DATA_FORMAT_ICC_PROFILE:
                    this.SetIccPageData(pageInfo);
                    break;
                case DeviceLinkProfileModel.CEP_CMYK_DLP_DATA_FORMAT.ENUM_DATA_FORMAT_DEVICELINK_PROFILE:
                    // The collection is also announced as a whole once all rows exist, on top of
                    // the per-item notifications ObservableCollection raises while rows are added.
                    this.SetDeviceLinkProfilePageData(pageInfo);
                    // Show Target Adjust Content
                    this.OnPropertyChanged("ConfirmContent");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Set ICC Page
        /// </summary>
        /// <param name="pageInfo">Page Info</param>
        private void SetIccPageData(PropDict pageInfo)
        {
            this.Copyright = pageInfo.Get<string>("Copyright");
            this.Description = pageInfo.Get<string>("Description");
        }

        /// <summary>
        /// Set DeviceLink Profile Page
        /// </summary>
        /// <param name="pageInfo">Page Info</param>
        private void SetDeviceLinkProfilePageData(PropDict pageInfo)
        {
            // All build settings read by the tab methods come from this nested Condition
            // dictionary.
            PropDict conditionDict = pageInfo.Get<PropDict>("Condition");

            // GMTCMP_TYPE=255
            if (conditionDict.Get<ulong>("unGmtcmp_Type") == DEVICELINKPROFILE_GAMUT_TYPE)
            {
                // For gamut type 255 no rows are built and the reset flag list stays empty, so no
                // tab method runs for such a profile.
                this.IsICCDeviceLinkProfileVisible = Visibility.Visible;
            }
            else
            {
                this.IsICCDeviceLinkProfileVisible = Visibility.Collapsed;

                // Set Confirm Content
                this.SetConfirmContent(conditionDict);
            }
        }

        /// <summary>
        /// Set reset flag list
        /// </summary>
        /// <param name="conditionDict">Condition Info</param>
        private void SetResetFlagList(PropDict conditionDict)
        {
            // The packed flag becomes a binary string. For example, unReset_Flag 5 gives "101",
            // which is padded to "0000101" and stored reversed as "1","0","1","0","0","0","0".
            // Index 0 (PAPER_COLOR_CORRECTION) and index 2 (K_PRINTK_ONLY) then read "1".
            string resetFlag = Convert.ToString((long)conditionDict.Get<ulong>("unReset_Flag"), 2);
            // Left-padding to seven digits makes sure indexes 0 to 6 exist when the high bits are
            // clear. Without it, a small flag value would make the K_K100 lookup run past the end
            // of the list.
            if (resetFlag.Length < RESETFLAG_LENGTH)
            {
                StringBuilder sb = new StringBuilder();
                for (int i = resetFlag.Length; i < RESETFLAG_LENGTH; i++)
                {
                    sb.Append(ZERO);
                }
                sb.Append(resetFlag);
                resetFlag = sb.ToString();
            }

            // Reversing puts the least significant bit at index 0, matching RESET_FLAG_ENUM. A
            // value with more than seven binary digits adds extra entries that no tab reads.
            for (int i = resetFlag.Length - 1; i >= 0; i--)
            {
                _resetFlagList.Add(resetFlag[i].ToString());
            }
        }

        /// <summary>
        /// Set revice link profile confirm content
        /// </summary>
        /// <param name="conditionDict">Page Info</param>
        private void SetConfirmContent(PropDict conditionDict)
        {
            // set reset flag
            this.SetResetFlagList(conditionDict);
            // The flag list is filled first because the K colour, paper colour and Others tabs
            // index into it. The tab calls then run in dialog page order, which is also the row
            // order shown.
            this.SetProfileTabContent(conditionDict);
            this.SetKColorTabContent(conditionDict);
            this.SetTonerTabContent(conditionDict);
            this.SetTargetAdjustTabContent(conditionDict);
            this.SetPaperColorTabContent(conditionDict);
            this.SetOthersTabContent(conditionDict);

        }

        /// <summary>
        /// Show a new DenviceLinkConfirmNewPropsItemModel instance into ConfirmContent.
        /// </summary>
        /// <param name="propsName">string of Name</param>
        /// <param name="propsContent">string of Content</param>
        private void SetConfirmContent(string propsName, string propsContent)
        {
            // Each row is wrapped in a dictionary with the keys PropsName and PropsContent before
            // it becomes an item model. An empty name and content pair forms the blank separator
            // row.
            PropDict confirmContent = new PropDict();
            confirmContent.Add("PropsName", propsName);
            confirmContent.Add("PropsContent", propsContent);

            DenviceLinkConfirmNewPropsItemModel model = new DenviceLinkConfirmNewPropsItemModel(confirmContent);
            this._confirmContent.Add(model);
        }

        /// <summary>
        /// Adjust Yes Or No
        /// </summary>
        /// <param name="radioValue">0:No 1:Yes</param>
        /// <param name="title">Title</param>
        private void AdjustYesOrNo(string radioValue,string title)
        {
            // The value arrives as a string because it comes either from a reset flag entry or
            // from a ulong's ToString. "0" maps to No, "1" to Yes, and any other number to empty
            // content.
            switch (int.Parse(radioValue))
            {
                // NO
                case (int)CHECK_KIND.NO:
                    this.SetConfirmContent(
                        title,
                        ApplicationStrings.deviceLinkNew_K_No_Rbtn);
                    break;
                // YES
                case (int)CHECK_KIND.YES:
                    this.SetConfirmContent(
                        title,
                        ApplicationStrings.deviceLinkNew_K_Yes_Rbtn);
                    break;
                default:
                    this.SetConfirmContent(
                        title,
                        string.Empty);
                    break;
            }
        }


        /// <summary>
        /// Set revice link profile's confirm content on first page
        /// </summary>
        /// <param name="conditionDict">Page Info</param>
        private void SetProfileTabContent(PropDict conditionDict)
        {
            // Show tab title
            this.SetConfirmContent(
                string.Format(
                    ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName,
                    TabStrings.DeviceLinkNewDlg_File),
                string.Empty);
            #region File Name
            // Show Input File Name.
            this.SetConfirmContent(
                ApplicationStrings.deviceLinkNew_file_inputfile_lbl,
                conditionDict.Get<string>("chIn_Filename_Mes"));
           
            // Show Input File Type.
            switch (conditionDict.Get<ulong>("unIn_Type"))
            {
                // Input type rows exist only for the colorimetric and ICC types; the input file
                // name row above is added whatever the type.
                case (ulong)PROFILE_TYPE.COLORIMETRIC:
                    this.SetConfirmContent(
                        ApplicationStrings.deviceLinkNew_file_inputfiletype_lbl.Replace(COLON, string.Empty),
                        ApplicationStrings.deviceLinkProfile_Filetype_Mes);
                    break;
                case (ulong)PROFILE_TYPE.ICC:
                    this.SetConfirmContent(
                        ApplicationStrings.deviceLinkNew_file_inputfiletype_lbl.Replace(COLON, string.Empty),
                        ApplicationStrings.deviceLinkProfile_Filetype_ICC);
                    break;
                default:
                    break;
            }

            //Show Output File Name And Type.
            switch (conditionDict.Get<ulong>("unOut_Type"))
            {
                // Colorimetric and ICC output show the stored file name and its type. STANDERD
                // shows an empty name with the standard-profile title, and an unlisted type adds
                // no output rows.
                case (ulong)PROFILE_TYPE.COLORIMETRIC:
                    this.SetConfirmContent(
                        ApplicationStrings.deviceLinkNew_file_outputfile_lbl,
                        conditionDict.Get<string>("chOut_Filename_Mes"));
                    this.SetConfirmContent(
                        ApplicationStrings.deviceLinkNew_file_outputfiletype_lbl.Replace(COLON, string.Empty),
                        ApplicationStrings.deviceLinkProfile_Filetype_Mes);
                    break;
                case (ulong)PROFILE_TYPE.ICC:
                    this.SetConfirmContent(
                        ApplicationStrings.deviceLinkNew_file_outputfile_lbl,
                        conditionDict.Get<string>("chOut_Filename_Mes"));
                    this.SetConfirmContent(
                        ApplicationStrings.deviceLinkNew_file_outputfiletype_lbl.Replace(COLON, string.Empty),
                        ApplicationStrings.deviceLinkProfile_Filetype_ICC);
                    break;
                case (ulong)PROFILE_TYPE.STANDERD:
                    this.SetConfirmContent(
                        ApplicationStrings.deviceLinkNew_file_outputfile_lbl,
                        string.Empty);
                    this.SetConfirmContent(
                        ApplicationStrings.deviceLinkNew_file_outputfiletype_lbl.Replace(COLON, string.Empty),
                        ApplicationStrings.deviceLink_ConfirmNewProps_StandardProfile_Title);
                    break;
                default:
                    break;
            }

            // Show Device Setting File
            this.SetConfirmContent(
                ApplicationStrings.deviceLinkNew_file_printerConfigFile_lbl,
                conditionDict.Get<string>("chPCF_Filename"));
            #endregion
        }

        /// <summary>
        /// Set revice link profile's confirm content on K color page
        /// </summary>
        /// <param name="conditionDict">Page Info</param>
        private void SetKColorTabContent(PropDict conditionDict)
        {
            // Show blank line
            this.SetConfirmContent(
                string.Empty,
                string.Empty);

            // Show tab title
            this.SetConfirmContent(
                string.Format(
                    ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName,
                    TabStrings.DeviceLinkNewDlg_KColor),
                string.Empty);

            #region K Color Page
            // Keep-K comes straight from unK_Preservation, while print-K-only comes from bit 2 of
            // the reset flag.
            this.AdjustYesOrNo(conditionDict.Get<ulong>("unK_Preservation").ToString(), 
                ApplicationStrings.deviceLinkNew_K_KeepK_lbl);
            this.AdjustYesOrNo(this._resetFlagList[(int)RESET_FLAG_ENUM.K_PRINTK_ONLY],
                ApplicationStrings.deviceLinkNew_K_PrintKOnly_lbl.Replace(COLON, string.Empty));

            // both 0
            if (ZERO.Equals(this._resetFlagList[(int)RESET_FLAG_ENUM.K_K100_ONLY]) &&
                ZERO.Equals(this._resetFlagList[(int)RESET_FLAG_ENUM.K_K100]))
            {
                // K100 is one row decided by two reset bits, index 1 (K_K100_ONLY) and index 6
                // (K_K100). Both clear shows No, only the first shows K100-only, and only the
                // second shows K100.
                this.SetConfirmContent(
                    ApplicationStrings.deviceLinkNew_K_K100_lbl,
                    ApplicationStrings.deviceLinkNew_K_No_Rbtn);
            }
            // first 1 second 0
            else if (!ZERO.Equals(this._resetFlagList[(int)RESET_FLAG_ENUM.K_K100_ONLY]) && 
                ZERO.Equals(this._resetFlagList[(int)RESET_FLAG_ENUM.K_K100]))
            {
                this.SetConfirmContent(
                    ApplicationStrings.deviceLinkNew_K_K100_lbl,
                    ApplicationStrings.deviceLinkNew_K_K100Only_Rbtn);
            }
            // first 0 second 1
            else if (ZERO.Equals(this._resetFlagList[(int)RESET_FLAG_ENUM.K_K100_ONLY]) && 
                !ZERO.Equals(this._resetFlagList[(int)RESET_FLAG_ENUM.K_K100]))
            {
                this.SetConfirmContent(
                    ApplicationStrings.deviceLinkNew_K_K100_lbl,
                    ApplicationStrings.deviceLinkNew_K_K100_Rbtn);
            }
            else
            {
                // Both bits set has no matching text, so the row is shown with empty content.
                this.SetConfirmContent(
                    ApplicationStrings.deviceLinkNew_K_K100_lbl,
                    string.Empty);
            }
            #endregion
        }

        /// <summary>
        /// Set revice link profile's confirm content on Toner Page
        /// </summary>
        /// <param name="conditionDict">Page Info</param>
        private void SetTonerTabContent(PropDict conditionDict)
        {
            // Show blank line
            this.SetConfirmContent(
                string.Empty,
                string.Empty);

            // Show tab title
            this.SetConfirmContent(
                string.Format(
                    ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName,
                    TabStrings.DeviceLinkNewDlg_Toner),
                string.Empty);

            #region Toner
            // Only the normal and low control modes add a second row, holding the limit value with
            // a percent sign (unToner_Limit_Value 260 gives "260%"). The default mode adds one
            // row.
            switch (conditionDict.Get<ulong>("unToner_Limit_Flag"))
            {
                case (ulong)TONER_CONTROL.DEFAULT:
                    this.SetConfirmContent(
                        ApplicationStrings.deviceLinkNew_Toner_Control_lbl.Replace(COLON, string.Empty),
                        ApplicationStrings.deviceLinkNew_Toner_UseDef_lbl);
                    break;
                case (ulong)TONER_CONTROL.NORMAL_CONTROL:
                    this.SetConfirmContent(
                        ApplicationStrings.deviceLinkNew_Toner_Control_lbl.Replace(COLON, string.Empty),
                        ApplicationStrings.deviceLinkNew_Toner_DoControl_lbl);
                    this.SetConfirmContent(
                        ApplicationStrings.deviceLinkNew_Toner_CtrlValue_lbl.Replace(COLON, string.Empty),
                        conditionDict.Get<ulong>("unToner_Limit_Value").ToString() + PERCENT);
                    break;
                // Low control uses its own pair of labels. Its first label keeps any colon it has,
                // since no Replace is applied to it.
                case (ulong)TONER_CONTROL.LOW_CONTROL:
                    this.SetConfirmContent(
                        ApplicationStrings.deviceLinkNew_Toner_LittleValCtrl_lbl,
                        ApplicationStrings.deviceLinkNew_Toner_DoRegulate_lbl);
                    this.SetConfirmContent(
                        ApplicationStrings.deviceLinkNew_Toner_RegulateValue_lbl.Replace(COLON, string.Empty),
                        conditionDict.Get<ulong>("unToner_Limit_Value").ToString() + PERCENT);
                    break;
            }
            #endregion
        }

        /// <summary>
        /// Set revice link profile's confirm content on Target Adjustment Page
        /// </summary>
        /// <param name="conditionDict">Page Info</param>
        private void SetTargetAdjustTabContent(PropDict conditionDict)
        {
            // Show blank line
            this.SetConfirmContent(
                string.Empty,
                string.Empty);

            // Show tab title
            this.SetConfirmContent(
                string.Format(
                    ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName,
                    TabStrings.DeviceLinkNewDlg_TargetAdjust),
                string.Empty);

            #region Target Adjustment
            // Check DoAdjust
            if ((ulong)ADJUST_TARGET_KIND.UNDO_ADJUST == conditionDict.Get<ulong>("unAdj_Flag"))
            {
                // When adjustment is off, one No row is added under the tab title and the method
                // returns, so none of the detailed adjustment values are listed.
                this.SetConfirmContent(
                    TabStrings.DeviceLinkNewDlg_TargetAdjust,
                    ApplicationStrings.deviceLinkNew_K_No_Rbtn);
                return;
            }

            // Adjust Brightness
            if (DEFAULT_BRIGHTNESS != conditionDict.Get<long>("nAdj_Brightness"))
            {
                // Each signed adjustment is read as long and listed only when it differs from its
                // zero default, shown as the plain number, for example -3.
                this.SetConfirmContent(
                    ApplicationStrings.deviceLinkNew_Ajst_Brightness_lbl.Replace(COLON, string.Empty),
                    conditionDict.Get<long>("nAdj_Brightness").ToString());
            }

            // Adjust Vividness
            if (DEFAULT_VIVIDNESS != conditionDict.Get<long>("nAdj_Vividness"))
            {
                this.SetConfirmContent(
                    ApplicationStrings.deviceLinkNew_Ajst_Chroma_lbl.Replace(COLON, string.Empty),
                    conditionDict.Get<long>("nAdj_Vividness").ToString());
            }

            // Adjust Color A
            if (DEFAULT_COLOR_A != conditionDict.Get<long>("nAdj_Color_A"))
            {
                // Colour A is labelled with the green and red labels joined into one adjust
                // caption; colour B below uses blue and yellow.
                this.SetConfirmContent(
                    string.Format(
                        ApplicationStrings.deviceLink_ConfirmNewProps_adjust,
                        (ApplicationStrings.deviceLinkNew_Ajst_Green_lbl + ApplicationStrings.deviceLinkNew_Ajst_Red_lbl)),
                    conditionDict.Get<long>("nAdj_Color_A").ToString());
            }

            // Adjust Color B
            if (DEFAULT_COLOR_B != conditionDict.Get<long>("nAdj_Color_B"))
            {
                this.SetConfirmContent(
                    string.Format(
                        ApplicationStrings.deviceLink_ConfirmNewProps_adjust,
                        (ApplicationStrings.deviceLinkNew_Ajst_Blue_lbl + ApplicationStrings.deviceLinkNew_Ajst_Yellow_lbl)),
                    conditionDict.Get<long>("nAdj_Color_B").ToString());
            }

            // Adjust Range Brightness High
            if (DEFAULT_RANGE_BRIGHTNESS_HIGH != conditionDict.Get<ulong>("unAdj_Range_Brightness_High"))
            {
                // The range rows go through AdjustYesOrNo and appear only when the stored value is
                // not 1. Since 1 would map to Yes, a row that appears reads No or is empty.
                this.AdjustYesOrNo(
                    conditionDict.Get<ulong>("unAdj_Range_Brightness_High").ToString(),
                    ApplicationStrings.deviceLinkNew_Ajst_Highlight_lbl);
            }

            // Adjust Range Brightness Mid
            if (DEFAULT_RANGE_BRIGHTNESS_MID != conditionDict.Get<ulong>("unAdj_Range_Brightness_Mid"))
            {
                this.AdjustYesOrNo(
                    conditionDict.Get<ulong>("unAdj_Range_Brightness_Mid").ToString(),
                    ApplicationStrings.deviceLinkNew_Ajst_Mid_lbl);
            }

            // Adjust Range Brightness Shadow
            if (DEFAULT_RANGE_BRIGHTNESS_SHADOW != conditionDict.Get<ulong>("unAdj_Range_Brightness_Shadow"))
            {
                this.AdjustYesOrNo(
                    conditionDict.Get<ulong>("unAdj_Range_Brightness_Shadow").ToString(),
                    ApplicationStrings.deviceLinkNew_Ajst_Shadow_lbl);
            }

            // Adjust Range Hue Ｙ
            if (DEFAULT_RANGE_HUE_Y != conditionDict.Get<ulong>("unAdj_Range_Hue_Y"))
            {
                // The hue label's colon is replaced by the channel label, so one base label serves
                // all six hue rows (Y, G, R, C, M, B).
                this.AdjustYesOrNo(
                    conditionDict.Get<ulong>("unAdj_Range_Hue_Y").ToString(),
                    ApplicationStrings.deviceLinkNew_Ajst_Hue_lbl.Replace(COLON, ApplicationStrings.deviceLinkNew_Ajst_Y_lbl));
            }

            // Adjust Range Hue Ｇ
            if (DEFAULT_RANGE_HUE_G != conditionDict.Get<ulong>("unAdj_Range_Hue_G"))
            {
                this.AdjustYesOrNo(
                    conditionDict.Get<ulong>("unAdj_Range_Hue_G").ToString(),
                    ApplicationStrings.deviceLinkNew_Ajst_Hue_lbl.Replace(COLON, ApplicationStrings.deviceLinkNew_Ajst_G_lbl));
            }

            // Adjust Range Hue Ｒ
            if (DEFAULT_RANGE_HUE_R != conditionDict.Get<ulong>("unAdj_Range_Hue_R"))
            {
                this.AdjustYesOrNo(
                    conditionDict.Get<ulong>("unAdj_Range_Hue_R").ToString(),
                    ApplicationStrings.deviceLinkNew_Ajst_Hue_lbl.Replace(COLON, ApplicationStrings.deviceLinkNew_Ajst_R_lbl));
            }

            // Adjust Range Hue Ｃ
            if (DEFAULT_RANGE_HUE_C != conditionDict.Get<ulong>("unAdj_Range_Hue_C"))
            {
                this.AdjustYesOrNo(
                    conditionDict.Get<ulong>("unAdj_Range_Hue_C").ToString(),
                    ApplicationStrings.deviceLinkNew_Ajst_Hue_lbl.Replace(COLON, ApplicationStrings.deviceLinkNew_Ajst_C_lbl));
            }

            // Adjust Range Hue Ｍ
            if (DEFAULT_RANGE_HUE_M != conditionDict.Get<ulong>("unAdj_Range_Hue_M"))
            {
                this.AdjustYesOrNo(
                    conditionDict.Get<ulong>("unAdj_Range_Hue_M").ToString(),
                    ApplicationStrings.deviceLinkNew_Ajst_Hue_lbl.Replace(COLON, ApplicationStrings.deviceLinkNew_Ajst_M_lbl));
            }

            // Adjust Range Hue Ｂ
            if (DEFAULT_RANGE_HUE_B != conditionDict.Get<ulong>("unAdj_Range_Hue_B"))
            {
                this.AdjustYesOrNo(
                    conditionDict.Get<ulong>("unAdj_Range_Hue_B").ToString(),
                    ApplicationStrings.deviceLinkNew_Ajst_Hue_lbl.Replace(COLON, ApplicationStrings.deviceLinkNew_Ajst_B_lbl));
            }

            // Adjust Fix White
            if (DEFAULT_FIX_WHITE != conditionDict.Get<ulong>("unAdj_Fix_White"))
            {
                // The fix rows appear only when the stored value is not 0. Since 0 would map to
                // No, a row that appears reads Yes or is empty.
                this.AdjustYesOrNo(
                    conditionDict.Get<ulong>("unAdj_Fix_White").ToString(),
                    ApplicationStrings.deviceLinkNew_Ajst_WhitePoint_lbl);
            }

            // Adjust Fix Achromatic
            if (DEFAULT_FIX_ACHROMATIC != conditionDict.Get<ulong>("unAdj_Fix_Achromatic"))
            {
                this.AdjustYesOrNo(
                    conditionDict.Get<ulong>("unAdj_Fix_Achromatic").ToString(),
                    ApplicationStrings.deviceLinkNew_Ajst_GrayArea_lbl);
            }

            // Adjust Fix Black
            if (DEFAULT_FIX_BLACK != conditionDict.Get<ulong>("unAdj_Fix_Black"))
            {
                this.AdjustYesOrNo(
                    conditionDict.Get<ulong>("unAdj_Fix_Black").ToString(),
                    ApplicationStrings.deviceLinkNew_Ajst_BlackPoint_lbl);
            }

            // Adjust Fix Chromatic
            if (DEFAULT_FIX_CHROMATIC != conditionDict.Get<ulong>("unAdj_Fix_Chromatic"))
            {
                this.AdjustYesOrNo(
                    conditionDict.Get<ulong>("unAdj_Fix_Chromatic").ToString(),
                    ApplicationStrings.deviceLinkNew_Ajst_OnColor_lbl);
            }

            // Adjust Only Shadow
            if (DEFAULT_ONLY_SHADOW != conditionDict.Get<ulong>("unAdj_Only_Shadow"))
            {
                this.AdjustYesOrNo(
                    conditionDict.Get<ulong>("unAdj_Only_Shadow").ToString(),
                    ApplicationStrings.deviceLinkNew_Ajst_ShadowOnly_lbl);
            }
            #endregion
        }

        /// <summary>
        /// Set revice link profile's confirm content on Paper Color Page
        /// </summary>
        /// <param name="conditionDict">Page Info</param>
        private void SetPaperColorTabContent(PropDict conditionDict)
        {
            // Show blank line
            this.SetConfirmContent(
                string.Empty,
                string.Empty);

            // Show tab title
            this.SetConfirmContent(
                string.Format(
                    ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName,
                    TabStrings.DeviceLinkNewDlg_PaperColor),
                string.Empty);

            #region PaperColor
            // Color Correction
            if (ZERO.Equals(this._resetFlagList[(int)RESET_FLAG_ENUM.PAPER_COLOR_CORRECTION]))
            {
                // A clear bit 0 in the reset flag shows absolute correction and ignores
                // unPaperwhite_Type entirely; only a set bit leads to the type switch.
                this.SetConfirmContent(
                    ApplicationStrings.deviceLinkNew_PColor_ColorCorrection_lbl,
                    ApplicationStrings.deviceLinkNew_PColor_Absolute_lbl);
            }
            else
            {
                switch (conditionDict.Get<ulong>("unPaperwhite_Type"))
                {
                    case (ulong)COLOR_CORRECTION.RELATIVE:
                        this.SetConfirmContent(
                            ApplicationStrings.deviceLinkNew_PColor_ColorCorrection_lbl,
                            ApplicationStrings.deviceLinkNew_PColor_Relative_lbl);
                        break;
                    case (ulong)COLOR_CORRECTION.RELATIVEMID:
                        this.SetConfirmContent(
                            ApplicationStrings.deviceLinkNew_PColor_ColorCorrection_lbl,
                            ApplicationStrings.deviceLinkNew_PColor_RelativeMid_lbl);
                        break;
                    case (ulong)COLOR_CORRECTION.ABSOLUTEWHITE:
                        this.SetConfirmContent(
                            ApplicationStrings.deviceLinkNew_PColor_ColorCorrection_lbl,
                            ApplicationStrings.deviceLinkNew_PColor_AbsoluteWhite_lbl);
                        break;
                    default:
                        this.SetConfirmContent(
                            ApplicationStrings.deviceLinkNew_PColor_ColorCorrection_lbl,
                            string.Empty);
                        break;
                }
            }

            // Print XYZ Value
            switch (conditionDict.Get<ulong>("unIn_XYZ_Flag"))
            {
                // select AutoCalc
                case (ulong)PRINT_XYZ_VAL.AUTOCALC:
                    // AUTOCALC shows a fixed text; USEVAL joins the X, Y and Z labels with their
                    // stored doubles, separated by spaces.
                    this.SetConfirmContent(
                        ApplicationStrings.deviceLinkNew_PColor_PrintXYZVal_lbl,
                        ApplicationStrings.deviceLinkNew_PColor_AutoCalc_lbl);
                    break;
                // select UseVal
                case (ulong)PRINT_XYZ_VAL.USEVAL:
                    // Stored values 96.4, 100 and 82.5 give the X label with 96.4, a space, the Y
                    // label with 100, a space, then the Z label with 82.5. StringBuilder.Append
                    // writes each double in the current culture's number format.
                    StringBuilder inStr = new StringBuilder();
                    inStr.Append(ApplicationStrings.deviceLinkNew_PColor_X_lbl);
                    inStr.Append(conditionDict.Get<Double>("dIn_XYZ_X"));
                    inStr.Append(SPACE);
                    inStr.Append(ApplicationStrings.deviceLinkNew_PColor_Y_lbl);
                    inStr.Append(conditionDict.Get<Double>("dIn_XYZ_Y"));
                    inStr.Append(SPACE);
                    inStr.Append(ApplicationStrings.deviceLinkNew_PColor_Z_lbl);
                    inStr.Append(conditionDict.Get<Double>("dIn_XYZ_Z"));
                    this.SetConfirmContent(
                        ApplicationStrings.deviceLinkNew_PColor_PrintXYZVal_lbl,
                        inStr.ToString());
                    break;
                default:
                    this.SetConfirmContent(
                        ApplicationStrings.deviceLinkNew_PColor_PrintXYZVal_lbl,
                        string.Empty);
                    break;
            }

            // Printer XYZ Value
            switch (conditionDict.Get<ulong>("unOut_XYZ_Flag"))
            {
                // select AutoCalc
                case (ulong)PRINT_XYZ_VAL.AUTOCALC:
                    // Mirrors the input block, using the unOut_XYZ keys and the printer label.
                    this.SetConfirmContent(
                        ApplicationStrings.deviceLinkNew_PColor_PrinterXYZVal_lbl,
                        ApplicationStrings.deviceLinkNew_PColor_AutoCalc_lbl);
                    break;
                // select UseVal
                case (ulong)PRINT_XYZ_VAL.USEVAL:
                    StringBuilder outStr = new StringBuilder();
                    outStr.Append(ApplicationStrings.deviceLinkNew_PColor_X_lbl);
                    outStr.Append(conditionDict.Get<Double>("dOut_XYZ_X"));
                    outStr.Append(SPACE);
                    outStr.Append(ApplicationStrings.deviceLinkNew_PColor_Y_lbl);
                    outStr.Append(conditionDict.Get<Double>("dOut_XYZ_Y"));
                    outStr.Append(SPACE);
                    outStr.Append(ApplicationStrings.deviceLinkNew_PColor_Z_lbl);
                    outStr.Append(conditionDict.Get<Double>("dOut_XYZ_Z"));
                    this.SetConfirmContent(
                        ApplicationStrings.deviceLinkNew_PColor_PrinterXYZVal_lbl,
                        outStr.ToString());
                    break;
                default:
                    this.SetConfirmContent(
                        ApplicationStrings.deviceLinkNew_PColor_PrinterXYZVal_lbl,
                        string.Empty);
                    break;
            }
            #endregion
        }

        /// <summary>
        /// Set revice link profile's confirm content on Other Page
        /// </summary>
        /// <param name="conditionDict">Page Info</param>
        private void SetOthersTabContent(PropDict conditionDict)
        {
            // Show blank line
            this.SetConfirmContent(
                string.Empty,
                string.Empty);

            // Show tab title
            this.SetConfirmContent(
                string.Format(
                    ApplicationStrings.deviceLink_ConfirmNewProps_propsTabName,
                    TabStrings.DeviceLinkNewDlg_Others),
                string.Empty);

            #region Others
            // Precision
            switch (conditionDict.Get<ulong>("unPercise"))
            {
                // Only the two PRECISION values get a text, but the row is added in every case, so
                // the Others tab always starts with it.
                case (ulong)PRECISION.STD_MODE:
                    this.SetConfirmContent(
                        ApplicationStrings.deviceLinkNew_Other_Precision_lbl,
                        ApplicationStrings.deviceLinkNew_Other_StdMode_lbl);
                    break;
                case (ulong)PRECISION.HIGHQUALITY_MODE:
                    this.SetConfirmContent(
                        ApplicationStrings.deviceLinkNew_Other_Precision_lbl,
                        ApplicationStrings.deviceLinkNew_Other_HighQualityMode_lbl);
                    break;
                default:
                    this.SetConfirmContent(
                        ApplicationStrings.deviceLinkNew_Other_Precision_lbl,
                        string.Empty);
                    break;
            }

            // Gamut Compression
            switch (conditionDict.Get<ulong>("unGmtcmp_Type"))
            {
                // Gamut compression lists the three known types; other values give a row with
                // empty content.
                case (ulong)GAMUT_COMPRESS.PERCEPTUAL:
                    this.SetConfirmContent(
                        ApplicationStrings.deviceLinkNew_Other_GamutComp_lbl,
                        ApplicationStrings.deviceLinkNew_Other_Perceptual_lbl);
                    break;
                case (ulong)GAMUT_COMPRESS.COLORIMETRIC:
                    this.SetConfirmContent(
                        ApplicationStrings.deviceLinkNew_Other_GamutComp_lbl,
                        ApplicationStrings.deviceLinkNew_Other_Colorimetric_lbl);
                    break;
                case (ulong)GAMUT_COMPRESS.SATURATION:
                    this.SetConfirmContent(
                        ApplicationStrings.deviceLinkNew_Other_GamutComp_lbl,
                        ApplicationStrings.deviceLinkNew_Other_Saturation_lbl);
                    break;
                default:
                    this.SetConfirmContent(
                        ApplicationStrings.deviceLinkNew_Other_GamutComp_lbl,
                        string.Empty);
                    break;
            }

            // C process color purity
            this.AdjustYesOrNo(this._resetFlagList[(int)RESET_FLAG_ENUM.PURE_C],
                ApplicationStrings.deviceLinkNew_Other_PureC_lbl.Replace(COLON, string.Empty));

            // M process color purity
            this.AdjustYesOrNo(this._resetFlagList[(int)RESET_FLAG_ENUM.PURE_M],
                ApplicationStrings.deviceLinkNew_Other_PureM_lbl.Replace(COLON, string.Empty));

            // Y process color purity
            this.AdjustYesOrNo(this._resetFlagList[(int)RESET_FLAG_ENUM.PURE_Y],
                ApplicationStrings.deviceLinkNew_Other_PureY_lbl.Replace(COLON, string.Empty));
            #endregion
        }
        #endregion

        #region Apply method

        /// <summary>
        /// Set DeviceLinkProfile Property PropDict
        /// </summary>
        /// <returns>DeviceLinkProfile Attribute PropDict</returns>
        private PropDict SetPropertyDict()
        {
            // Builds the full record sent for an edit: the new name and comment, the original name
            // that locates the profile, and the flags and creation time copied unchanged from the
            // selected item.
            PropDict props = new PropDict();
            props.Add("IotId", this._iotId);
            props.Add("ProfileName", this.ProfileName);
            props.Add("Comment", this.Comment);
            props.Add("OriginName", ((DeviceLinkProfileItemModel)this.SelectedItem).Name);
            // ForceFlag starts false; the prompt handlers set it to true on this same dictionary
            // before resending.
            props.Add("ForceFlag", false);
            props.Add("DefaultFlag", ((DeviceLinkProfileItemModel)this.SelectedItem).DefaultFlag);
            props.Add("DisplayFlag", ((DeviceLinkProfileItemModel)this.SelectedItem).DisplayFlag);
            props.Add("ModifyFlag", ((DeviceLinkProfileItemModel)this.SelectedItem).DisplayFlag);
            props.Add("DeleteFlag", ((DeviceLinkProfileItemModel)this.SelectedItem).DeleteFlag);
            props.Add("CreateTime", ((DeviceLinkProfileItemModel)this.SelectedItem).CreateTime);
            // The modify time is taken once here, so a resend after a prompt carries the same
            // timestamp.
            props.Add("ModifyTime", this.SetUpdateDateTime());
            // Sent as uint here, whereas the attribute query sends the same value as int.
            props.Add("DataFormatKind", (uint)this.DataFormatKind);
            // isExist starts false and is set to true only when the user accepts the overwrite
            // query.
            props.Add("isExist", false);

            return props;
        }

        /// <summary>
        /// Get update date time
        /// </summary>
        /// <returns>Modify Time</returns>
        private ulong SetUpdateDateTime()
        {
            // Counts seconds from the Unix epoch start to the moment read from DateTime.UtcNow.
            DateTime start = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc); 
            DateTime end = DateTime.UtcNow; 
            // The cast drops the fraction, so a difference of 90.7 seconds gives 90.
            ulong result = (ulong)(end - start).TotalSeconds;
            return result;
        }

        /// <summary>
        /// Edit DeviceLink Profile Property
        /// </summary>
        /// <param name="callback">Action</param>
        private void EditDeviceLinkProfileProperty(Action<bool> callback)
        {
            PropDict propertyDict = this.SetPropertyDict();

            // Passes the edit result straight through; all prompting and resending happens in
            // EditDeviceLinkProfilePropertyInfo.
            this.EditDeviceLinkProfilePropertyInfo(propertyDict, (bool updateRet) =>
            {
                callback(updateRet);
            });
        }

        /// <summary>
        /// Edit DeviceLink Profile Property with localize
        /// </summary>
        /// <param name="propertyDict">propertyDict</param>
        /// <param name="callback">Action</param>
        private void EditDeviceLinkProfilePropertyInfo(PropDict propertyDict, Action<bool> callback)
        {
            // Each service result ends in exactly one callback call: directly, after a dialog
            // closes, or through a recursive resend with changed flags.
            ResourceProxy.EditDeviceLinkProfileProperty(propertyDict, (ResourceResult result) =>
            {
                switch (result)
                {
                    // succeeded
                    case ResourceResult.SUCCESS:
                        Logger.Debug("DeviceLinkProfile edit succeeded from {0}", ProfileName);
                        callback(true);
                        break;
                        // OverWrite
                    case ResourceResult.JOB_OVERWRITE_QUERY:
                        // Overwrite query: a yes answer marks the target as existing, forces the
                        // write and resends; any other answer reports false.
                        AsyncMessageViewBase.NotifyEventHandler anotherNameNotifyEventHandler = delegate(object sender, AsyncMessageNotifyEventArgs e)
                        {
                            switch (e.result)
                            {
                                case AsyncMessageResult.YES:
                                    // Both flags change on the dictionary that was first sent, so
                                    // the retry carries the same name, comment and timestamp. A
                                    // further prompt result can trigger another round.
                                    propertyDict.Set<bool>("isExist", true);
                                    propertyDict.Set<bool>("ForceFlag", true);
                                    this.EditDeviceLinkProfilePropertyInfo(propertyDict, (bool updateRet) =>
                                    {
                                        callback(updateRet);
                                    });
                                    break;

                                default:
                                    callback(false);
                                    break;
                            }
                        };
                        AsyncMessage.ShowWarningMessage(
                            anotherNameNotifyEventHandler,
                            MessageKind.SETTING_WARNING_WITH_YES_NO_BTN,
                            "deviceLinkProfile_EditProperty_Same");

                        break;
                    case ResourceResult.FILE_ALREADY_EXIST:
                        // Name already in use: a yes answer forces the write without setting
                        // isExist, then resends. The prompt names the profile by its loaded name.
                        AsyncMessageViewBase.NotifyEventHandler sameProfileNameNotifyEventHandler = delegate(object sender, AsyncMessageNotifyEventArgs e)
                        {
                            switch (e.result)
                            {
                                case AsyncMessageResult.YES:
                                    propertyDict.Set<bool>("ForceFlag", true);
                                    this.EditDeviceLinkProfilePropertyInfo(propertyDict, (bool updateRet) =>
                                    {
                                        callback(updateRet);
                                    });
                                    break;

                                default:
                                    callback(false);
                                    break;
                            }
                        };
                        AsyncMessage.ShowWarningMessage(
                                sameProfileNameNotifyEventHandler,
                                MessageKind.SETTING_WARNING_WITH_YES_NO_BTN,
                                "profile_rename_using",
                                oldProfileName);
                        break;
                    case ResourceResult.FILE_USERECODE:
                        // The profile is in use, so an error is shown with no handler and the
                        // caller is told false at once.
                        Logger.Error("DeviceLinkProfile edit failed by Other from {0}", oldProfileName);
                        AsyncMessage.ShowErrorMessage(null, "profile_rename_locked", oldProfileName);
                        callback(false);
                        break;
                    // Error
                    case ResourceResult.FILE_DATA_ERROR:
                        // For data errors, the caller is told false only after the error dialog is
                        // closed with OK.
                        Logger.Error("DeviceLinkProfProps's EditDeviceLinkProfileProperty Error");
                        AsyncMessageViewBase.NotifyEventHandler invalidProfileNotifyEventHandler = (object sender, AsyncMessageNotifyEventArgs e) =>
                        {
                            switch (e.result)
                            {
                                // OK
                                case AsyncMessageResult.OK:
                                    callback(false);
                                    break;
                            }
                        };
                        AsyncMessage.ShowErrorMessage(invalidProfileNotifyEventHandler, "jobRes_ResourceList_Modify_NG_Edit_Error", oldProfileName);
                        break;
                    // Out of space
                    case ResourceResult.FILE_SPACE_OVER:
                        // Out of space follows the same pattern, with callback(false) run from the
                        // OK handler.
                        Logger.Error("DeviceLinkProfProps's EditDeviceLinkProfileProperty Error");
                        AsyncMessageViewBase.NotifyEventHandler outOfSpaceNotifyEventHandler = (object sender, AsyncMessageNotifyEventArgs e) =>
                        {
                            switch (e.result)
                            {
                                // OK
                                case AsyncMessageResult.OK:
                                    callback(false);
                                    break;
                            }
                        };
                        AsyncMessage.ShowErrorMessage(
                            outOfSpaceNotifyEventHandler, 
                            "jobRes_ResourceList_DiskFull_Add_Error", 
                            oldProfileName);
                        break;
                    default:
                        // Any other result shows a generic failure and reports false immediately.
                        Logger.Error("DeviceLinkProfProps's EditDeviceLinkProfileProperty Error");
                        AsyncMessage.ShowErrorMessage(null, "deviceLinkProfile_EditProperty_Fail");
                        callback(false);
                        break;
                }
            });
        }
        #endregion
        
        #endregion Interface method
        #endregion Public Methed

        #region PropsDialogModel
        /// <summary>
        /// Load profile.
        /// </summary>
        /// <param name="completed">completed action</param>
        public override void Load(Action<bool> completed)
        {
            // Get profile information
            this.GetDeviceLinkProfileAttribute((bool result) =>
            {
                // Load only forwards the attribute request's result. completed runs once the
                // service has replied and the page is built, or with false on failure.
                completed(result);
            });
        }

        /// <summary>
        /// Apply
        /// </summary>
        /// <param name="completed">completed action</param>
        public override void Apply(Action<bool> completed)
        {
            Action<bool> updateCompleted = null;
            //Profile Name
            if (string.IsNullOrEmpty(this.ProfileName))
            {
                // Check inputed
                AsyncMessage.ShowWarningMessage(
                    null,
                    MessageKind.SETTING_WARNING,
                    "devicelinkNew_fileName_none");
                // An empty or null name stops Apply with a warning before anything is sent.
                completed(false);
                return;
            }

            // Does not change the original.
            if (((DeviceLinkProfileItemModel)this.SelectedItem).Name.Equals(this.ProfileName)
                && ((DeviceLinkProfileItemModel)this.SelectedItem).Comment.Equals(this.Comment))
            {
                // When neither name nor comment changed, no request is sent, but the factory still
                // gets the name. Here the first argument is string.Empty, not the null used after
                // an edit. Equals is called on the selected item's values, so they must be
                // non-null.
                this._factory.SetFactoryProps(string.Empty, this.ProfileName);
                completed(true);
                return;
            }

            if (updateCompleted == null)
            {
                // Wraps the caller's callback so the factory learns the new name only after a
                // successful edit, while the caller gets the result either way.
                updateCompleted = delegate(bool updateRet)
                {
                    if (updateRet)
                    {
                        this._factory.SetFactoryProps(null, this.ProfileName);
                    }
                    completed(updateRet);
                };
            }

            // The edit may show prompts and resend before updateCompleted runs.
            this.EditDeviceLinkProfileProperty(updateCompleted);
        }
        #endregion PropsDialogModel
    }
}
