using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.SpotColor.Models;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Portability;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// Model behind the spot colour add/edit dialog. It validates the name, holds Lab or CMYK
    /// values and halftone curve or tint target settings, searches every category for an existing
    /// colour of the same name, then creates or updates the colour through ResourceProxy.
    /// </summary>
    public class SpotColorEditModel : PropsDialogModel
    {
        /// <summary>
        /// ApplyRun invalid character list
        /// </summary>
        private const string INHIBIT_STR = "/[](){}<>";

        /// <summary>
        /// Initial cyan value
        /// </summary>
        private const string INITIAL_COLOR = "100.00,100.00,100.00,100.00";

        /// <summary>
        /// Selected dotGainCurve
        /// </summary>
        private const string SELECTED_DOTGAINCURVE = "1";

        /// <summary>
        /// Selected target
        /// </summary>
        private const string SELECTED_TARGET = "2";

        /// <summary>
        /// Selected Lab
        /// </summary>
        private const string SELECTED_LAB = "1";

        /// <summary>
        /// Selected CMYK
        /// </summary>
        private const string SELECTED_CMYK = "2";

        /// <summary>
        /// NULL
        /// </summary>
        private const int NULL = 0;

        /// <summary>
        /// CRLF
        /// </summary>
        private const char CRLF = '\n';

        /// <summary>
        /// HALF_SPACE
        /// </summary>
        private const char HALF_SPACE = ' ';

        /// <summary>
        /// sting "%"
        /// </summary>
        private const string STRING_PRECENT = "%";

        /// <summary>
        /// sting "\r"
        /// </summary>
        private const string STRING_R = "\r";

        /// <summary>
        /// EDIC
        /// </summary>
        private const int EDIC = 0;

        /// <summary>
        /// The enum of TypeSpotValue for edit type
        /// </summary>
        enum TypeSpotValue
        {
            /// <summary>
            /// ESTD
            /// </summary>
            ESTD = 0,

            /// <summary>
            /// ESTD_MOD
            /// </summary>
            ESTD_MOD = 1,

            /// <summary>
            /// EUSR
            /// </summary>
            EUSR = 2,

            /// <summary>
            /// ESTD_DEL
            /// </summary>
            ESTD_DEL = 3
        }

        /// <summary>
        /// Tint state enabled or disabled
        /// </summary>
        enum TintEnabled
        {
            /// <summary>
            /// unable
            /// </summary>
            UNABLE = 0,

            /// <summary>
            /// able
            /// </summary>
            ABLE = 1
        }

        /// <summary>
        /// UNUSED constant
        /// </summary>
        private const string UNUSED = "0";

        /// <summary>
        /// LAB base
        /// </summary>
        private const int LAB_BASE = 0; // spot color lab base

        private const uint PROF_RELATIVE_COLORIMETRIC = 1; // VSCARプロファイルタイプ：Relative Colorimetric
        private const uint PROF_SATURATION = 2; // VSCARプロファイルタイプ：Saturation

        public SpotColorEditFactory _spotColorEditFactory;
        private string _sameSpotNameCategory = string.Empty;
        private string _sameSpotName = string.Empty;
        /// <summary>
        /// Defaults to EUSR, so DeltaE lookup is skipped until a loaded colour supplies a different
        /// category.
        /// </summary>
        private int _category = (int)TypeSpotValue.EUSR;
        private string _defaultTintCurveName = string.Empty;
        private ushort _order;

        public TintTargetInfo tintTargetInfo = new TintTargetInfo();

        public PropDict categoryNameProp = new PropDict();

        private bool _isEdit;

        private bool _isRscNotExist;

        private bool _isNewNameExist;

        private ObservableCollection<SpotColorListItemModel> _listCollection = new ObservableCollection<SpotColorListItemModel>();

        private SpotColorListItemModel _selectedItem;

        private bool _isOGVVisibility;

        /// <summary>
        /// A new colour's name starts as the current date string from the international
        /// preferences.
        /// </summary>
        private string _spotColorName = InternationalPreference.Current.getCurrentDatedString();


        private string _spotColorOriginName = string.Empty;

        /// <summary>
        /// "1" selects Lab and "2" selects CMYK, and the value is parsed to an int when sent.
        /// </summary>
        private string _selectedLabOrCMYKValue = SELECTED_LAB;

        private string _colorDifferances = string.Empty;

        private int _type = 0;

        private int _inkType = 0;

        private Visibility _deltaEVisiblity;

        /// <summary>
        /// "1" is curve mode and "2" is target mode. The halftone checks treat any other value as
        /// target mode.
        /// </summary>
        private string _dotGainCurveOrTarget = SELECTED_DOTGAINCURVE;

        private double _spotColorLValue = 0;
        private double _spotColorAValue = 0;
        private double _spotColorBValue = 0;
        private double _spotColorCValue = 0;
        private double _spotColorMValue = 0;
        private double _spotColorYValue = 0;
        private double _spotColorKValue = 0;
        private string _dotGainCurveTextValue = string.Empty;
        private string _targetTextValue = string.Empty;

        private string _spotColorCMYK = INITIAL_COLOR;
        private string _spotColorLab = string.Empty;
        private string _spotColorHalfTone = string.Empty;
        /// <summary>
        /// The preview starts with the same string as the CMYK value until a colour is loaded.
        /// </summary>
        private string _rectChangedColor = INITIAL_COLOR;

        private bool _halftoneQuotaValue;
        private bool _nameReadOnly = false;

        private ObservableCollection<SpotColorCategoryItemModel> _spotColorCategoryAllInfo = new ObservableCollection<SpotColorCategoryItemModel>();

        private uint DECIMAL_DIGITS = 2;

        private bool _isLabChanging;   //Lab body changed flg

        private bool _isApplyRun;  //ApplyRun flg

        /// <summary>
        /// Get or set Edit flg
        /// </summary>
        public bool IsEdit
        {
            //gtes flg
            get
            {
                return _isEdit;
            }

            //sets flg
            set
            {
                if (value != this._isEdit)
                {
                    this._isEdit = value;
                }
            }
        }

        /// <summary>
        /// Get or set RscNotExist flg
        /// </summary>
        public bool IsRscNotExist
        {
            //gtes flg
            get
            {
                return _isRscNotExist;
            }

            //sets flg
            set
            {
                this._isRscNotExist = value;
            }
        }

        /// <summary>
        /// Get or set IsNewNameExist flg
        /// </summary>
        public bool IsNewNameExist
        {
            //gtes flg
            get
            {
                return _isNewNameExist;
            }

            //sets flg
            set
            {
                this._isNewNameExist = value;
            }
        }

        /// <summary>
        /// Get or set SpotColorListItemModel selected item
        /// </summary>
        public SpotColorListItemModel SelectedItem
        {
            //gets selected item
            get
            {
                return _selectedItem;
            }

            //sets selected item
            set
            {
                this._selectedItem = value;
            }
        }

        /// <summary>
        /// Gets or sets ObservableCollection<SpotColorListItemModel> list collection
        /// </summary>
        public ObservableCollection<SpotColorListItemModel> ListCollection
        {
            //gets collection
            get
            {
                return _listCollection;
            }

            //sets class ObservableCollection<SpotColorListItemModel> collection
            set
            {
                this._listCollection = value;
            }
        }

        /// <summary>
        /// Gets or sets OGV visibility flg
        /// </summary>
        public bool IsOGVVisibility
        {
            //gets visibility flg
            get
            {
                return _isOGVVisibility;
            }

            //sets visibility flg
            set
            {
                this._isOGVVisibility = value;
            }
        }

        /// <summary>
        /// Get or set SpotName
        /// </summary>
        public string SpotColorName
        {
            //gets spotColorName
            get
            {
                return _spotColorName;
            }

            //sets spotColorName
            set
            {
                if (value != this._spotColorName)
                {
                    this._spotColorName = value;
                    this.OnPropertyChanged("SpotColorName");
                }
            }
        }

        /// <summary>
        /// Get or set type
        /// </summary>
        public int Type
        {
            //gets type
            get
            {
                return _type;
            }

            //sets type
            set
            {
                this._type = value;
                this.OnPropertyChanged("Type");
            }
        }

        /// <summary>
        /// Get or set inkType
        /// </summary>
        public int InkType
        {
            //gets inkType
            get
            {
                return _inkType;
            }

            //sets inkType
            set
            {
                this._inkType = value;
                this.OnPropertyChanged("InkType");
            }
        }

        /// <summary>
        /// Get or set SpotColorOriginName
        /// </summary>
        public string SpotColorOriginName
        {
            //gets SpotColorOriginName
            get
            {
                return _spotColorOriginName;
            }

            //sets SpotColorOriginName
            set
            {
                if (value != this._spotColorOriginName)
                {
                    this._spotColorOriginName = value;
                }
            }
        }
        /// <summary>
        /// Get or set selected lab or CMYK value
        /// </summary>
        public string SelectedLabOrCMYKValue
        {
            //gets selected lab or CMYK value
            get
            {
                return _selectedLabOrCMYKValue;
            }

            //sets selected lab or CMYK value
            set
            {
                this._selectedLabOrCMYKValue = value;
                this.OnPropertyChanged("SelectedLabOrCMYKValue");
            }
        }

        /// <summary>
        /// Get or set color differances
        /// </summary>
        public string ColorDifferances
        {
            //gets color differances
            get
            {
                return _colorDifferances;
            }

            //sets color differances
            set
            {
                this._colorDifferances = value;
                this.OnPropertyChanged("ColorDifferances");
            }
        }

        /// <summary>
        /// Gets or sets DeltaE visiblity
        /// </summary>
        public Visibility DeltaEVisiblity
        {
            //gets DeltaE visiblity
            get
            {
                return _deltaEVisiblity;
            }

            //sets DeltaE visiblity
            set
            {
                this._deltaEVisiblity = value;
            }
        }

        /// <summary>
        /// Get or set spotColorLValue
        /// </summary>
        public double SpotColorLValue
        {
            //gets spotColorLValue
            get
            {
                return _spotColorLValue;
            }

            //sets spotColorLValue
            set
            {
                this._spotColorLValue = value;
                this.OnPropertyChanged("SpotColorLValue");

                // Mirrors L into EditLAB[0]. EditLAB must already hold three entries, which Load
                // guarantees through InitTintTargetInfo or GetTintTargetInfo.
                tintTargetInfo.EditLAB[0] = value;
            }
        }

        /// <summary>
        /// Get or set spotColorAValue
        /// </summary>
        public double SpotColorAValue
        {
            //gets spotColorAValue
            get
            {
                return _spotColorAValue;
            }

            //sets spotColorAValue
            set
            {
                this._spotColorAValue = value;
                this.OnPropertyChanged("SpotColorAValue");

                tintTargetInfo.EditLAB[1] = value;
            }
        }

        /// <summary>
        /// Get or set spotColorBValue
        /// </summary>
        public double SpotColorBValue
        {
            //gets spotColorBValue
            get
            {
                return _spotColorBValue;
            }

            //sets spotColorBValue
            set
            {
                this._spotColorBValue = value;
                this.OnPropertyChanged("SpotColorBValue");

                tintTargetInfo.EditLAB[2] = value;
            }
        }

        /// <summary>
        /// Get or set spotColorCValue
        /// </summary>
        public double SpotColorCValue
        {
            //gets spotColorCValue
            get
            {
                return _spotColorCValue;
            }

            //sets spotColorCValue
            set
            {
                this._spotColorCValue = value;
                this.OnPropertyChanged("SpotColorCValue");
            }
        }

        /// <summary>
        /// Get or set spotColorMValue
        /// </summary>
        public double SpotColorMValue
        {
            //gets spotColorMValue
            get
            {
                return _spotColorMValue;
            }

            //sets spotColorMValue
            set
            {
                this._spotColorMValue = value;
                this.OnPropertyChanged("SpotColorMValue");
            }
        }

        /// <summary>
        /// Get or set spotColorYValue
        /// </summary>
        public double SpotColorYValue
        {
            //gets spotColorYValue
            get
            {
                return _spotColorYValue;
            }

            //sets spotColorYValue
            set
            {
                this._spotColorYValue = value;
                this.OnPropertyChanged("SpotColorYValue");
            }
        }

        /// <summary>
        /// Get or set spotColorKValue
        /// </summary>
        public double SpotColorKValue
        {
            //gets spotColorKValue
            get
            {
                return _spotColorKValue;
            }
            //sets spotColorKValue
            set
            {
                this._spotColorKValue = value;
                this.OnPropertyChanged("SpotColorKValue");
            }
        }

        /// <summary>
        /// Get or set HalftoneQuotaValue
        /// </summary>
        public bool HalftoneQuotaValue
        {
            //gets HalftoneQuotaValue
            get
            {
                return _halftoneQuotaValue;
            }

            //sets HalftoneQuotaValue
            set
            {
                this._halftoneQuotaValue = value;
                this.OnPropertyChanged("HalftoneQuotaValue");
                // Turning halftone off clears both the curve and target texts, so stale text
                // cannot pass the later checks or be saved.
                if (!value)
                {
                    DotGainCurveTextValue = string.Empty;
                    TargetTextValue = string.Empty;
                }
            }
        }

        /// <summary>
        /// Get or set DotGainCurveOrTarget
        /// </summary>
        public string DotGainCurveOrTarget
        {
            //gets DotGainCurveOrTarget
            get
            {
                return _dotGainCurveOrTarget;
            }

            //sets DotGainCurveOrTarget
            set
            {
                if (value != this._dotGainCurveOrTarget)
                {
                    this._dotGainCurveOrTarget = value;
                    this.OnPropertyChanged("DotGainCurveOrTarget");
                }
            }
        }

        /// <summary>
        /// Get or set DotGainCurveTextValue
        /// </summary>
        public string DotGainCurveTextValue
        {
            //gets DotGainCurveTextValue
            get
            {
                return _dotGainCurveTextValue;
            }

            //sets DotGainCurveTextValue
            set
            {
                if (value != this._dotGainCurveTextValue)
                {
                    this._dotGainCurveTextValue = value;
                    this.OnPropertyChanged("DotGainCurveTextValue");
                }
            }
        }

        /// <summary>
        /// Get or set TargetTextValue
        /// </summary>
        public string TargetTextValue
        {
            //gets TargetTextValue
            get
            {
                return _targetTextValue;
            }

            //sets TargetTextValue
            set
            {
                if (value != this._targetTextValue)
                {
                    this._targetTextValue = value;
                    this.OnPropertyChanged("TargetTextValue");
                }
            }
        }

        /// <summary>
        /// Get or set SpotColorCMYK
        /// </summary>
        public string SpotColorCMYK
        {
            //gets SpotColorCMYK
            get
            {
                return _spotColorCMYK;
            }

            //sets SpotColorCMYK
            set
            {
                if (value != this._spotColorCMYK)
                {
                    this._spotColorCMYK = value;
                    this.OnPropertyChanged("SpotColorCMYK");
                }
            }
        }

        /// <summary>
        /// Get or set SpotColorLab
        /// </summary>
        public string SpotColorLab
        {
            //gets SpotColorLab
            get
            {
                return _spotColorLab;
            }

            //sets SpotColorLab
            set
            {
                this._spotColorLab = value;
            }
        }

        /// <summary>
        /// Get or set SpotColorHalfTone
        /// </summary>
        public string SpotColorHalfTone
        {
            //gets SpotColorHalfTone
            get
            {
                return _spotColorHalfTone;
            }

            //sets SpotColorHalfTone
            set
            {
                this._spotColorHalfTone = value;
            }
        }

        /// <summary>
        /// Get or set RectChangedColor
        /// </summary>
        public string RectChangedColor
        {
            //gets RectChangedColor
            get
            {
                return _rectChangedColor;
            }

            //sets RectChangedColor
            set
            {
                if (value != this._rectChangedColor)
                {
                    this._rectChangedColor = value;
                }
            }
        }

        /// <summary>
        /// Get or set NameReadOnly
        /// </summary>
        public bool NameReadOnly
        {
            //gets NameReadOnly
            get
            {
                return _nameReadOnly;
            }

            //sets NameReadOnly
            set
            {
                if (value != this._nameReadOnly)
                {
                    this._nameReadOnly = value;
                }
            }
        }
        /// <summary>
        /// Get or set IsLabChanging
        /// </summary>
        public bool IsLabChanging
        {
            //gets IsLabChanging
            get
            {
                return _isLabChanging;
            }

            //sets IsLabChanging
            set
            {
                this._isLabChanging = value;
            }
        }
        /// <summary>
        /// Get or set IsApplyRun
        /// </summary>
        public bool IsApplyRun
        {
            //gets IsApplyRun
            get
            {
                return _isApplyRun;
            }

            //sets IsApplyRun
            set
            {
                this._isApplyRun = value;
            }
        }

        /// <summary>
        /// Gets or sets selected item's category list
        /// </summary>
        public ObservableCollection<SpotColorCategoryItemModel> SpotColorCategoryAllInfo
        {
            get { return _spotColorCategoryAllInfo; }
            set { _spotColorCategoryAllInfo = value; }
        }


        /// <summary>
        /// Constructor
        /// </summary>
        public SpotColorEditModel(SpotColorEditFactory factory)
        {
            _spotColorEditFactory = factory;
        }

        /// <summary>
        /// Load method
        /// </summary>
        /// <param name="completed">load completed</param>
        public override void Load(Action<bool> completed)
        {
            // Edit mode requires SelectedItem to be set before Load, since its name and category
            // drive the fetch.
            if (IsEdit)
            {
                // Implement in edit model to set PropDict
                GetSingleDataFromEdit(SelectedItem.SpotColorName, SelectedItem.SpotColorCategory, completed);
            }
            else
            {
                // A new colour has no reference to compare against, so DeltaE is hidden.
                DeltaEVisiblity = Visibility.Collapsed;
                InitTintTargetInfo();

                completed(true);
            }
        }

        /// <summary>
        /// To get single data from edit
        /// </summary>
        /// <param name="name">name</param>
        /// <param name="category">category</param>
        /// <param name="completed">completed</param>
        private void GetSingleDataFromEdit(string name, string category, Action<bool> completed)
        {
            IsRscNotExist = false;


            this._sameSpotNameCategory = SelectedItem.SpotColorCategory;
            this.Type = SelectedItem.Type;

            // When the editing object is  Original spot color,name can not be edited.
            if (this.Type == (int)TypeSpotValue.EUSR)
            {
                this.NameReadOnly = false;
            }
            else
            {
                this.NameReadOnly = true;
            }
            // Prepare profile preferences: type, name
            string strPreferences = AppSettings.Current.PreferencesProfileText;
            char SPLIT_CHAR = '-';

            // Get single data
            PropDict dict = SetEditProperties(ref strPreferences, SPLIT_CHAR, name, category);

            // Device Id
            dict.Add<uint>("iotId", TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].Id);

            // Get
            ResourceProxy.GetCmsSpotSingleData(dict, (result, resultdic) =>
            {
                if (result == ServiceResult.OK)
                {
                    // Set single property values to Model
                    this.GetCmsSpotSingleData(resultdic);

                    // Set deltaE
                    if (resultdic.Contains("ColorDifferances"))
                    {
                        // The difference is rounded to two decimals and formatted with the current
                        // culture. For example, 1.23456 becomes "1.23".
                        this.ColorDifferances = Math.Round(resultdic.Get<double>("ColorDifferances"), 2).ToString();
                    }
                    completed(true);
                }
                // At this occurance of the situation to set System Default preferences
                else if (result == ServiceResult.ObjectIsNotExist)
                {
                    // When the preference profile no longer exists, the stored profile is reset to
                    // the system default before the user is told. After OK, IsRscNotExist marks
                    // the load as failed.
                    AppSettings.Current.PreferencesProfileText = string.Empty;
                    AppSettings.Current.PreferencesProfileValue = "DEFAULT";
                    Logger.Error(@"GetCmsSpotSingleData failed by Other from {0}", result);

                    AsyncMessageViewBase.NotifyEventHandler handler = delegate(object sender, AsyncMessageNotifyEventArgs erg)
                    {
                        if (erg.result == AsyncMessageResult.OK)
                        {
                            this.IsRscNotExist = true;  //Set flg of not exist
                            // completed(false) only runs after OK is pressed, so the caller waits
                            // on the message.
                            completed(false);
                        }
                    };
                    AsyncMessage.ShowWarningMessage(handler, AsyncMessageButton.OK_BTN, "spotColor_preference_notExist_error");
                }
                else
                {
                    Logger.Error(@"GetCmsSpotSingleData failed by Other from {0}", result);
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    completed(false);
                }
            });
        }

        /// <summary>
        /// To set property for edit
        /// </summary>
        /// <param name="strPreferences">strPreferences</param>
        /// <param name="SPLIT_CHAR">SPLIT_CHAR</param>
        /// <param name="name">name</param>
        /// <param name="category">category</param>
        /// <returns>prop</returns>
        private PropDict SetEditProperties(ref string strPreferences, char SPLIT_CHAR, string name, string category)
        {
            PropDict property = new PropDict();

            property.Set<string>("SpotName", name);     // SPOT NAME
            property.Set<string>("CategoryName", category);   // CATEGORY NAME
            property.Set<string>("Print", AppSettings.Current.PreferencesPrinter);
            // PreferencesColorMode must be a numeric string. int.Parse throws FormatException
            // otherwise.
            property.Set<int>("ColorMode", int.Parse(AppSettings.Current.PreferencesColorMode));

            strPreferences = AppSettings.Current.PreferencesProfileText;
            // Empty text, or text without any '-', sends empty profile type and name rather than
            // trying to split.
            if (string.IsNullOrEmpty(strPreferences) || strPreferences.Split(SPLIT_CHAR).Length < 2)    // no profile set in preferences
            {
                property.Set<string>("ProfileType", string.Empty);
                property.Set<string>("ProfileName", string.Empty);
            }
            else
            {
                int splitIndex = strPreferences.IndexOf(SPLIT_CHAR);
                property.Set<string>("ProfileType", strPreferences.Substring(0, splitIndex).Trim());
                // Assumes the preference text has the form "type - name": the type is everything
                // before the first '-', and the name starts two characters later, skipping the
                // dash and one more character. For "RGB - Proof", splitIndex is 4, the type is
                // "RGB" and the name is "Proof". The Split check above ensures at least one '-'
                // exists, so IndexOf never returns -1 here.
                property.Set<string>("ProfileName", strPreferences.Substring(splitIndex + 2).Trim());
            }
            property.Set<int>("Intent", AppSettings.Current.SpotColorPreferencesIntent);
            // Only the values of the selected colour model are sent. The Lab branch also marks the
            // selection with SpotSelectLAB.
            if (SELECTED_LAB == this.SelectedLabOrCMYKValue)
            {
                property.Set<string>("SpotSelectLAB", SELECTED_LAB);
                property.Set<double>("SpotColorLValue", this.SpotColorLValue);
                property.Set<double>("SpotColorAValue", this.SpotColorAValue);
                property.Set<double>("SpotColorBValue", this.SpotColorBValue);
            }
            else
            {
                property.Set<double>("SpotColorCValue", this.SpotColorCValue);
                property.Set<double>("SpotColorMValue", this.SpotColorMValue);
                property.Set<double>("SpotColorYValue", this.SpotColorYValue);
                property.Set<double>("SpotColorKValue", this.SpotColorKValue);
            }

            return property;
        }

        /// <summary>
        /// To Get CmsSpotSingleData
        /// </summary>
        /// <param name="dict">dict</param>
        private void GetCmsSpotSingleData(PropDict dict)
        {
            if (dict.Contains("Category"))
            {
                _category = dict.Get<int>("Category");
                // DeltaE is hidden for EUSR colours, and getCmsSpotColorDiff returns early for
                // them as well.
                if (_category == (int)TypeSpotValue.EUSR)
                {
                    this.DeltaEVisiblity = Visibility.Collapsed;
                }
            }

            GetTintTargetInfo(dict);

            this.SpotColorName = dict.Get<string>("SpotName");
            // The name as loaded is kept separately, so Apply can tell whether it was renamed and
            // log the original name.
            this.SpotColorOriginName = dict.Get<string>("SpotName");       //Save of origin name
            this._order = dict.Get<ushort>("Order");

            this.SpotColorLab = string.Format(ApplicationStrings.spotColorManager_Lab_Value,
                InternationalPreference.Current.ConvertNumFormat(dict.Get<double>("SpotColorLabL"), DECIMAL_DIGITS),
                InternationalPreference.Current.ConvertNumFormat(dict.Get<double>("SpotColorLabA"), DECIMAL_DIGITS),
                InternationalPreference.Current.ConvertNumFormat(dict.Get<double>("SpotColorLabB"), DECIMAL_DIGITS));
            this.SpotColorCMYK = string.Format(ApplicationStrings.spotColorManager_CMYK_Value,
                InternationalPreference.Current.ConvertNumFormat(dict.Get<double>("SpotColorC"), DECIMAL_DIGITS),
                InternationalPreference.Current.ConvertNumFormat(dict.Get<double>("SpotColorM"), DECIMAL_DIGITS),
                InternationalPreference.Current.ConvertNumFormat(dict.Get<double>("SpotColorY"), DECIMAL_DIGITS),
                InternationalPreference.Current.ConvertNumFormat(dict.Get<double>("SpotColorK"), DECIMAL_DIGITS));

            string dotGainOrTargetValue = dict.Get<string>("TintCurveName");
            this._defaultTintCurveName = this.SelectedItem.DefaultTintCurveName;
            // A tint curve whose name matches the item's default curve name, compared
            // case-insensitively through ToUpper, is treated as no curve. The halftone then falls
            // back to the tint-used check below.
            if (dotGainOrTargetValue.ToUpper().Equals(this.SelectedItem.DefaultTintCurveName.ToUpper()))
            {
                dotGainOrTargetValue = string.Empty;
            }
            if (!string.IsNullOrEmpty(dotGainOrTargetValue))
            {
                SpotColorHalfTone = dotGainOrTargetValue;
            }
            else if (dict.Get<int>("IsTintUsed") != (int)TintEnabled.UNABLE)
            {
                SpotColorHalfTone = ApplicationStrings.spotColor_Halftone_data;
            }
            else
            {
                SpotColorHalfTone = string.Empty;
            }

            // LAB color body
            this.SpotColorLValue = Math.Round(dict.Get<double>("SpotColorLabL"), 2);
            this.SpotColorAValue = Math.Round(dict.Get<double>("SpotColorLabA"), 2);
            this.SpotColorBValue = Math.Round(dict.Get<double>("SpotColorLabB"), 2);
            // CMYK color body
            this.SpotColorCValue = Math.Round(dict.Get<double>("SpotColorC"), 2);
            this.SpotColorMValue = Math.Round(dict.Get<double>("SpotColorM"), 2);
            this.SpotColorYValue = Math.Round(dict.Get<double>("SpotColorY"), 2);
            this.SpotColorKValue = Math.Round(dict.Get<double>("SpotColorK"), 2);

            // The preview rectangle colour is set from the formatted CMYK string, the same text
            // form as INITIAL_COLOR.
            this.RectChangedColor = this.SpotColorCMYK;

            // if halftoneValue not null,HalftoneQuotaValue is True.
            if (!string.IsNullOrEmpty(SpotColorHalfTone))
            {
                HalftoneQuotaValue = true;
                if (SpotColorHalfTone == DataGridStrings.spot_Color_Tar_Get_GridData)
                {
                    DotGainCurveOrTarget = SELECTED_TARGET;
                    // The stored target text is itself used as the format string, with the
                    // percent/L, a and b labels filled into its placeholders.
                    TargetTextValue = string.Format(dict.Get<string>("TargetText"),
                               ApplicationStrings.spotColorEdit_TargetText_PrecentAndL_value,
                               ApplicationStrings.common_a_lbl,
                               ApplicationStrings.common_b_lbl);
                }
                else if (!string.IsNullOrEmpty(this.SpotColorHalfTone))
                {
                    DotGainCurveOrTarget = SELECTED_DOTGAINCURVE;
                    DotGainCurveTextValue = dict.Get<string>("TintCurveName");

                }
            }
            else
            {
                HalftoneQuotaValue = false;
                DotGainCurveOrTarget = SELECTED_DOTGAINCURVE;
            }

            // A BaseDataType equal to LAB_BASE selects Lab; every other value selects CMYK.
            int baseDataType = dict.Get<int>("BaseDataType");
            if (baseDataType == LAB_BASE)    // Lab
            {
                SelectedLabOrCMYKValue = SELECTED_LAB;
            }
            else   // CMYK
            {
                SelectedLabOrCMYKValue = SELECTED_CMYK;
            }
        }

        /// <summary>
        /// To get tint target infomation
        /// </summary>
        /// <param name="dict">dict</param>
        private void GetTintTargetInfo(PropDict dict)
        {
            // Replaces EditLAB with the loaded Lab values, so the L, A and B setters afterwards
            // write into indices 0 to 2 of this new list.
            tintTargetInfo.EditLAB = new List<double>();

            tintTargetInfo.EditLAB.Add(dict.Get<double>("SpotColorLabL"));
            tintTargetInfo.EditLAB.Add(dict.Get<double>("SpotColorLabA"));
            tintTargetInfo.EditLAB.Add(dict.Get<double>("SpotColorLabB"));

            tintTargetInfo.targetTextValue = dict.Get<string>("TargetText");

            tintTargetInfo.IsTintEnabled = new List<bool>();
            // Any value other than UNABLE (0) counts as enabled.
            int isTintEnabled = 0;
            isTintEnabled = dict.Get<int>("IsFirstTintEnabled");
            if (isTintEnabled == (int)TintEnabled.UNABLE)
            {
                tintTargetInfo.IsTintEnabled.Add(false);
            }
            else
            {
                tintTargetInfo.IsTintEnabled.Add(true);
            }

            isTintEnabled = dict.Get<int>("IsSecondTintEnabled");
            if (isTintEnabled == (int)TintEnabled.UNABLE)
            {
                tintTargetInfo.IsTintEnabled.Add(false);
            }
            else
            {
                tintTargetInfo.IsTintEnabled.Add(true);
            }

            isTintEnabled = dict.Get<int>("IsThirdTintEnabled");
            if (isTintEnabled == (int)TintEnabled.UNABLE)
            {
                tintTargetInfo.IsTintEnabled.Add(false);
            }
            else
            {
                tintTargetInfo.IsTintEnabled.Add(true);
            }

            tintTargetInfo.PrencentValue = new List<double>();
            // The tint values are read from the service as float and widened to double in
            // tintTargetInfo. They are narrowed back to float when sent.
            tintTargetInfo.PrencentValue.Add(dict.Get<float>("FirstPrencentValue"));
            tintTargetInfo.FirstLABValue = new List<double>();
            tintTargetInfo.FirstLABValue.Add(dict.Get<float>("FirstLValue"));
            tintTargetInfo.FirstLABValue.Add(dict.Get<float>("FirstAValue"));
            tintTargetInfo.FirstLABValue.Add(dict.Get<float>("FirstBValue"));

            tintTargetInfo.PrencentValue.Add(dict.Get<float>("SecondPrencentValue"));
            tintTargetInfo.SecondLABValue = new List<double>();
            tintTargetInfo.SecondLABValue.Add(dict.Get<float>("SecondLValue"));
            tintTargetInfo.SecondLABValue.Add(dict.Get<float>("SecondAValue"));
            tintTargetInfo.SecondLABValue.Add(dict.Get<float>("SecondBValue"));

            tintTargetInfo.PrencentValue.Add(dict.Get<float>("ThirdPrencentValue"));
            tintTargetInfo.ThirdLABValue = new List<double>();
            tintTargetInfo.ThirdLABValue.Add(dict.Get<float>("ThirdLValue"));
            tintTargetInfo.ThirdLABValue.Add(dict.Get<float>("ThirdAValue"));
            tintTargetInfo.ThirdLABValue.Add(dict.Get<float>("ThirdBValue"));
        }

        /// <summary>
        /// To apply
        /// </summary>
        /// <param name="completed">completed</param>
        public override void Apply(Action<bool> completed)
        {
            string dcLogStr;

            // Output of a log condition of apply execution
            if (this.IsEdit)
            {
                // edit mode
                dcLogStr = this.SpotColorOriginName;
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_SPOTCLR_EDIT, dcLogStr);
            }
            else
            {
                // addition mode
                dcLogStr = this.SpotColorName;
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_SPOTCLR_NEW, dcLogStr);
            }

            // If the Lab body is changing
            if (this.IsLabChanging)
            {
                this.IsApplyRun = true;
                completed(false);
                return;
            }
            else if (this.IsEdit && this.SelectedItem.Type != (int)TypeSpotValue.EUSR)
            {
                // if it is edit case,if not have change name,not have to check same name.
                ApplyAddEditData(completed);
            }
            else
            {
                string spotName = SpotColorName;

                // name check
                CmsCommonUtils.IsValid(spotName, (result_data) =>
                {
                    if (!result_data)
                    {
                        completed(false);
                        return;
                    }
                    else
                    {
                        ApplyAddEditData(completed);
                    }
                }, "");
            }
        }

        /// <summary>
        /// To apply data which is for edit
        /// </summary>
        /// <param name="completed">completed</param>
        public void ApplyAddEditData(Action<bool> completed)
        {
            bool isError = false;

            // An empty name stops immediately and reports failure before the message is shown. No
            // later check runs.
            if (string.IsNullOrEmpty(this.SpotColorName))
            {
                completed(false);
                AsyncMessage.ShowErrorMessage(null, "spotColor_name_isnull_fail");
                isError = true;
                return;
            }
            else
            {
                // Each character of INHIBIT_STR is tested separately. The first hit shows one
                // message and sets isError, which suppresses the checks and service calls that
                // follow.
                for (int count = 0; count <= INHIBIT_STR.Length - 1; count++)
                {
                    if (this.SpotColorName.Contains(INHIBIT_STR.Substring(count, 1)))
                    {
                        AsyncMessage.ShowErrorMessage(null, "spotColor_edit_name_fail");
                        isError = true;
                        break;
                    }
                }
            }


            if (this.IsEdit)
            {
                // Execution occurrence condition confirmation
                // (The (name of spot standard edit stock or spot related item edit stock or hot standard stock) does not change.)
                bool checkIsHalftone = false;
                string checkHalftoneQuotaValue = string.Empty;
                string checkDotGainCurveTextValue = string.Empty;
                string checkTargetTextValue = string.Empty;

                // Rebuilds, from the list item, the halftone state the dialog would show for it,
                // so it can be compared with the current dialog fields. No halftone means curve
                // mode with empty texts, which matches what HalftoneQuotaValue=false leaves
                // behind.
                if (!string.IsNullOrEmpty(this.SelectedItem.SpotColorHalfTone))
                {
                    checkIsHalftone = true;
                    if (this.SelectedItem.SpotColorHalfTone == DataGridStrings.spot_Color_Tar_Get_GridData)   // half type
                    {
                        checkHalftoneQuotaValue = SELECTED_TARGET;
                        checkTargetTextValue = this.SelectedItem.SpotColorHalfToneProfileName;
                    }
                    else if (!string.IsNullOrEmpty(this.SelectedItem.SpotColorHalfTone))  // curve type
                    {
                        checkHalftoneQuotaValue = SELECTED_DOTGAINCURVE;
                        checkDotGainCurveTextValue = this.SelectedItem.SpotColorHalfToneProfileName;
                    }
                }
                else
                {
                    checkIsHalftone = false;
                    checkHalftoneQuotaValue = SELECTED_DOTGAINCURVE;
                }

                // The "nothing changed" rejection only applies while Lab is selected. In CMYK mode
                // an edit with identical values still goes on to the update. Lab and CMYK are
                // compared as formatted display strings, so values equal after two-decimal
                // formatting count as unchanged.
                if (!isError && this.SpotColorName == this.SelectedItem.SpotColorName && this.SelectedLabOrCMYKValue == SELECTED_LAB
                    && this.GetCurrentLabValue() == this.SelectedItem.SpotColorLab && this.GetCurrentCMYKValue() == this.SelectedItem.SpotColorCMYK
                    && this.HalftoneQuotaValue == checkIsHalftone && this.DotGainCurveOrTarget == checkHalftoneQuotaValue
                    && this.DotGainCurveTextValue == checkDotGainCurveTextValue && this.TargetTextValue == checkTargetTextValue)
                {
                    AsyncMessage.ShowErrorMessage(null, "spotColor_not_update_fail");
                    isError = true;
                }
            }

            // dotGainCurveOrTarget
            if (!isError && HalftoneQuotaValue)
            {
                switch (this.DotGainCurveOrTarget)
                {
                    case SELECTED_DOTGAINCURVE:
                        if (string.IsNullOrEmpty(DotGainCurveTextValue))
                        {
                            AsyncMessage.ShowErrorMessage(null, "spotColor_dot_gain_gurve_text_fail");
                            isError = true;
                        }
                        break;
                    default:
                        if (string.IsNullOrEmpty(TargetTextValue))
                        {
                            AsyncMessage.ShowErrorMessage(null, "spotColor_tar_get_text_fail");
                            isError = true;
                        }
                        break;
                }
            }

            if (!isError)
            {
                if (!IsEdit)
                {
                    // Get all category info
                    ObservableCollection<SpotColorCategoryItemModel> categoryList = this.SpotColorCategoryAllInfo;
                    // A new colour's name is searched in every category before creating it. A
                    // match asks the user whether to update the existing colour instead of adding
                    // a new one.
                    SameSpotColorNameExist(categoryList, (ret) =>
                    {
                        if (ret == ServiceResult.OK)
                        {
                            // Exist same name and to new name and add  
                            AsyncMessageViewBase.NotifyEventHandler notifyEventHandler = delegate(object send, AsyncMessageNotifyEventArgs e)
                            {
                                if (e.result == AsyncMessageResult.Yes)
                                {
                                    // IsNewNameExist tells the update call that it is writing into
                                    // an existing colour of the same name.
                                    this.IsNewNameExist = true;
                                    UpdateManagerListData(
                                        res =>
                                        {
                                            // A failed add or update reports false and also closes
                                            // the dialog.
                                            if (!res)
                                            {
                                                completed(false);
                                                ((Window)_spotColorEditFactory.DialogView).Close();
                                            }
                                            else
                                            {
                                                completed(res);
                                            }
                                        });
                                }
                                else
                                {
                                    completed(false);
                                }
                            };
                            AsyncMessage.ShowMessageQuestion(notifyEventHandler, "spotColor_sameName_notify");

                        }
                        else if (ret == ServiceResult.ObjectIsNotExist)
                        {
                            completed(false);
                            ((Window)_spotColorEditFactory.DialogView).Close();
                        }
                        else
                        {
                            // Add
                            AddListData(
                                res =>
                                {
                                    if (!res)
                                    {
                                        completed(false);
                                        ((Window)_spotColorEditFactory.DialogView).Close();
                                    }
                                    else
                                    {
                                        completed(res);
                                    }
                                });
                        }
                    });
                }
                else
                {
                    // if spot name has been changed, we need to check the change is whether the same name spot
                    if (this.SelectedItem != null)
                    {
                        // Category, ink type, type and order are reloaded from the list item
                        // before any duplicate search. A duplicate found afterwards overwrites
                        // them again.
                        this._sameSpotNameCategory = this.SelectedItem.SpotColorCategory;
                        this.InkType = this.SelectedItem.InkType;
                        this.Type = this.SelectedItem.Type;
                        this._order = this.SelectedItem.Order;
                    }

                    // Names are compared ignoring case under the current culture, so a rename that
                    // only changes letter case skips the duplicate-name search and updates
                    // directly.
                    if (string.Equals(this.SpotColorOriginName, this.SpotColorName, StringComparison.CurrentCultureIgnoreCase))
                    {
                        // Same name
                        UpdateManagerListData(
                            res =>
                            {
                                if (!res)
                                {
                                    completed(false);
                                    ((Window)_spotColorEditFactory.DialogView).Close();
                                }
                                else
                                {
                                    completed(res);
                                }
                            });
                    }
                    else
                    {
                        // diff name

                        // Get all category info
                        ObservableCollection<SpotColorCategoryItemModel> categoryList = this.SpotColorCategoryAllInfo;
                        SameSpotColorNameExist(categoryList, (ret) =>
                        {
                            if (ret == ServiceResult.OK)
                            {
                                // Exist same name and to new name and update
                                AsyncMessageViewBase.NotifyEventHandler notifyEventHandler = delegate(object send, AsyncMessageNotifyEventArgs e)
                                {
                                    if (e.result == AsyncMessageResult.Yes)
                                    {
                                        this.IsNewNameExist = true;
                                        UpdateManagerListData(
                                            res =>
                                            {
                                                if (!res)
                                                {
                                                    completed(false);
                                                    ((Window)_spotColorEditFactory.DialogView).Close();
                                                }
                                                else
                                                {
                                                    completed(res);
                                                }
                                            });
                                    }
                                    else
                                    {
                                        completed(false);
                                    }
                                };
                                AsyncMessage.ShowMessageQuestion(notifyEventHandler, "spotColor_sameName_notify");
                            }
                            else if (ret == ServiceResult.ObjectIsNotExist)
                            {
                                completed(false);
                                ((Window)_spotColorEditFactory.DialogView).Close();
                            }
                            else
                            {
                                // To edit
                                UpdateManagerListData(
                                    res =>
                                    {
                                        if (!res)
                                        {
                                            completed(false);
                                            ((Window)_spotColorEditFactory.DialogView).Close();
                                        }
                                        else
                                        {
                                            completed(res);
                                        }
                                    });
                            }
                        });
                    }
                }

            }
            else
            {
                completed(false);
            }
        }

        /// <summary>
        /// To check whether the same name color exist
        /// </summary>
        /// <param name="categoryList">categoryList</param>
        /// <param name="completed">completed</param>
        private void SameSpotColorNameExist(ObservableCollection<SpotColorCategoryItemModel> categoryList, Action<ServiceResult> completed)
        {
            // The enumerator is shared across the recursive calls, so it must not be reset or
            // reused while a check is in progress.
            IEnumerator<SpotColorCategoryItemModel> categoryEnumerator = categoryList.GetEnumerator();
            this.GetSingleDataByCategory(SpotColorName, categoryEnumerator, (ret) =>
            {
                if (ret == ServiceResult.OK)
                {
                    completed(ServiceResult.OK);
                }
                else if (ret == ServiceResult.ObjectIsNotExist)
                {
                    completed(ServiceResult.ObjectIsNotExist);
                }
                else
                {
                    // Every result other than Success and ObjectIsNotExist collapses to Cancelled.
                    // The callers then take their plain add or update path.
                    completed(ServiceResult.Cancelled);
                }

            });
        }

        /// <summary>
        /// To get single data by category
        /// </summary>
        /// <param name="name">name</param>
        /// <param name="categoryEnumerator">categoryEnumerator</param>
        /// <param name="completed">completed</param>
        private void GetSingleDataByCategory(string name, IEnumerator<SpotColorCategoryItemModel> categoryEnumerator, Action<ServiceResult> completed)
        {
            // Walks the categories one per asynchronous call, recursing from the service callback.
            // Success, meaning the name was found, stops the walk at that category.
            // ObjectIsNotExist stops it only after the user acknowledges the message. Any other
            // result logs and moves on to the next category. Running out of categories reports
            // Cancelled, which callers treat as "no duplicate".
            if (categoryEnumerator.MoveNext())
            {
                SpotColorCategoryItemModel currentModel = categoryEnumerator.Current;

                // Prepare profile preferences: type, name
                string strPreferences = AppSettings.Current.PreferencesProfileText;
                char SPLIT_CHAR = '-';

                PropDict dict = SetEditProperties(ref strPreferences, SPLIT_CHAR, name, currentModel.Value);

                // Device Id
                dict.Add<uint>("iotId", TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].Id);

                // Get
                ResourceProxy.GetCmsSpotSingleData(dict, (result, resultdic) =>
                {
                    if (result == ServiceResult.OK)
                    {
                        // The found record's category, name, ink type, type and order replace the
                        // current ones, so a later update targets the existing colour rather than
                        // the one being edited.
                        IsNewNameExist = true;//Set flg of exist
                        _sameSpotNameCategory = currentModel.Value;
                        if (resultdic.Contains("SpotName"))
                        {
                            _sameSpotName = resultdic.Get<string>("SpotName");
                        }
                        if (resultdic.Contains("Inktype"))
                        {
                            InkType = resultdic.Get<int>("Inktype");
                        }
                        if (resultdic.Contains("Type"))
                        {
                            Type = resultdic.Get<int>("Type");
                        }
                        if (resultdic.Contains("Order"))
                        {
                            _order = resultdic.Get<ushort>("Order");
                        }
                        completed(ServiceResult.OK);
                    }
                    else if (result == ServiceResult.ObjectIsNotExist)
                    {
                        Logger.Error(@"GetCmsSpotSingleData error from {0}", result);
                        AsyncMessageViewBase.NotifyEventHandler handler = delegate(object sender, AsyncMessageNotifyEventArgs erg)
                        {
                            if (erg.result == AsyncMessageResult.OK)
                            {
                                completed(ServiceResult.ObjectIsNotExist);//Cancel update
                            }
                        };
                        AsyncMessage.ShowErrorMessage(handler, "spotColor_preference_notExist_notContinue_error");
                    }
                    else
                    {
                        Logger.Error(@"GetCmsSpotSingleData error from {0}", result);
                        // Recursion continues through the same enumerator, so each category is
                        // queried at most once per check.
                        GetSingleDataByCategory(name, categoryEnumerator, completed);
                    }
                });
            }
            else
            {
                // Also reached immediately for an empty category list, so no categories means no
                // duplicate is found.
                completed(ServiceResult.Cancelled);
            }
        }

        /// <summary>
        /// To handling of the addition
        /// </summary>
        /// <param name="completed">completed</param>
        private void AddListData(Action<bool> completed)
        {
            PropDict dict = new PropDict();

            dict.Set<string>("SpotColorName", this.SpotColorName);

            // SelectedLabOrCMYKValue holds "1" or "2", which is parsed into the numeric selector
            // the service expects.
            dict.Set<int>("SelectedLabOrCMYKValue", int.Parse(SelectedLabOrCMYKValue));

            // Both Lab and CMYK values are always sent. The selector above tells the service which
            // of them is the base.
            dict.Set<float>("SpotColorLValue", (float)SpotColorLValue);
            dict.Set<float>("SpotColorAValue", (float)SpotColorAValue);
            dict.Set<float>("SpotColorBValue", (float)SpotColorBValue);

            dict.Set<float>("SpotColorCValue", (float)SpotColorCValue);
            dict.Set<float>("SpotColorMValue", (float)SpotColorMValue);
            dict.Set<float>("SpotColorYValue", (float)SpotColorYValue);
            dict.Set<float>("SpotColorKValue", (float)SpotColorKValue);

            if (this.HalftoneQuotaValue)
            {
                if (this.DotGainCurveOrTarget == SELECTED_DOTGAINCURVE)
                {
                    dict.Set<string>("TintCurveName", this.DotGainCurveTextValue);
                    // Curve mode sends the curve name with UNUSED as IsTintUsed, so no tint
                    // targets are sent.
                    dict.Set<string>("IsTintUsed", UNUSED);
                }
                else
                {
                    // Target mode sends an empty curve name and the per-tint targets instead.
                    dict.Set<string>("TintCurveName", string.Empty);

                    List<string> presentTextList = new List<string>();
                    // TargetTextValue is treated as newline-terminated lines. The piece after the
                    // last '\n' is dropped, so the count is the number of completed lines. For
                    // "a\nb\nc\n", Split gives four parts, and after RemoveAt the count is 3. For
                    // text with no '\n', the count is 0.
                    presentTextList = this.TargetTextValue.Split(CRLF).ToList();
                    presentTextList.RemoveAt(presentTextList.Count - 1);
                    // IsTintUsed carries the number of target lines as a string. The curve branch
                    // and the no-halftone branch send UNUSED ("0") instead.
                    dict.Set<string>("IsTintUsed", presentTextList.Count.ToString());
                    this.SetTintInfoEnabled(dict);
                }
            }
            else
            {
                dict.Set<string>("TintCurveName", string.Empty);
                dict.Set<string>("IsTintUsed", UNUSED);
            }

            // Added colours always go into the user-selected category string, whatever category is
            // being viewed.
            string category = ApplicationStrings.spotColorManager_Category_User_Selected_Value;
            dict.Set<string>("Print", AppSettings.Current.PreferencesPrinter);
            dict.Set<int>("ColorMode", int.Parse(AppSettings.Current.PreferencesColorMode));

            string strPreferences = AppSettings.Current.PreferencesProfileText;
            char SPLIT_CHAR = '-';
            if (string.IsNullOrEmpty(strPreferences) || strPreferences.Split(SPLIT_CHAR).Length < 2)    // no profile set in preferences
            {
                dict.Set<string>("ProfileType", string.Empty);
                dict.Set<string>("ProfileName", string.Empty);
            }
            else
            {
                int splitIndex = strPreferences.IndexOf(SPLIT_CHAR);
                dict.Set<string>("ProfileType", strPreferences.Substring(0, splitIndex).Trim());
                dict.Set<string>("ProfileName", strPreferences.Substring(splitIndex + 2).Trim());
            }


            // AppSettings has already saved prefOnlineItem value before by SpotColorManageFactory.PrepareCmsSpot, here directly take it
            dict.Set<int>("Intent", AppSettings.Current.SpotColorPreferencesIntent);

            PropDict newProp = new PropDict();
            newProp.Set<string>("SpotColorCategory", category);
            newProp.Set<string>("SpotColorName", this.SpotColorName);

            // create MCS
            ResourceProxy.CreateCmsSpotData(dict, (result) =>
            {
                if (result == CmsResResult.OK)
                {
                    _spotColorEditFactory.SetFactoryProps(null, newProp);
                    Logger.Debug(@"CmsSpot Insert succeeded from {0}", result);
                    completed(true);
                }
                else if (result == CmsResResult.RscNotExist)
                {
                    Logger.Error(@"CmsSpot Insert failed by Other from {0}", result);
                    AsyncMessageViewBase.NotifyEventHandler handler = delegate(object sender, AsyncMessageNotifyEventArgs e)
                    {
                        completed(false);
                    };

                    AsyncMessage.ShowErrorMessage(handler, "spotColor_preference_notExist_notContinue_error");
                }
                else if (result == CmsResResult.RscUsing)
                {
                    Logger.Error(@"CmsSpot Insert failed by Other from {0}", result);
                    AsyncMessageViewBase.NotifyEventHandler handler = delegate(object sender, AsyncMessageNotifyEventArgs e)
                    {
                        if (e.result == AsyncMessageResult.OK)
                        {
                            completed(false);
                        }
                    };
                    AsyncMessage.ShowErrorMessage(handler, "jobRes_ResourceList_Modify_NG_Edit_Error", this.SpotColorName);
                }
                else if (result == CmsResResult.DiskFull)
                {
                    Logger.Error(@"CmsSpot Insert failed by Other from {0}", result);
                    AsyncMessageViewBase.NotifyEventHandler handler = delegate(object sender, AsyncMessageNotifyEventArgs e)
                    {
                        if (e.result == AsyncMessageResult.OK)
                        {
                            completed(false);
                        }
                    };
                    AsyncMessage.ShowErrorMessage(handler, "jobRes_ResourceList_DiskFull_Add_Error", this.SpotColorName);
                }
                else
                {
                    Logger.Error(@"CmsSpot Insert failed by Other from {0}", result);
                    completed(false);
                    AsyncMessage.ShowErrorMessage(null, "cmsSpot_Insert_error");
                }
            });
        }

        /// <summary>
        /// To handling of the editing
        /// </summary>
        /// <param name="completed">completed</param>
        private void UpdateManagerListData(Action<bool> completed)
        {
            PropDict dict = new PropDict();

            dict.Set<string>("SpotColorOriginName", this.SpotColorOriginName);
            dict.Set<string>("SpotColorName", this.SpotColorName);
            dict.Set<ushort>("Order", this._order);
            dict.Set<int>("SelectedLabOrCMYKValue", int.Parse(this.SelectedLabOrCMYKValue));

            dict.Set<float>("SpotColorLValue", (float)SpotColorLValue);
            dict.Set<float>("SpotColorAValue", (float)SpotColorAValue);
            dict.Set<float>("SpotColorBValue", (float)SpotColorBValue);

            dict.Set<float>("SpotColorCValue", (float)SpotColorCValue);
            dict.Set<float>("SpotColorMValue", (float)SpotColorMValue);
            dict.Set<float>("SpotColorYValue", (float)SpotColorYValue);
            dict.Set<float>("SpotColorKValue", (float)SpotColorKValue);

            dict.Set<bool>("IsNewNameExist", this.IsNewNameExist);

            if (this.HalftoneQuotaValue)
            {
                if (this.DotGainCurveOrTarget == SELECTED_DOTGAINCURVE)
                {
                    dict.Set<string>("TintCurveName", this.DotGainCurveTextValue);
                    dict.Set<string>("IsTintUsed", UNUSED);
                }
                else if (this.DotGainCurveOrTarget == SELECTED_TARGET)
                {
                    // Target mode on update sends the stored default tint curve name rather than
                    // an empty string.
                    dict.Set<string>("TintCurveName", this._defaultTintCurveName);

                    List<string> presentTextList = new List<string>();
                    // Same line counting as in AddListData: the trailing segment after the final
                    // '\n' is not counted. For "x\ny\n", IsTintUsed is "2".
                    presentTextList = this.TargetTextValue.Split(CRLF).ToList();
                    presentTextList.RemoveAt(presentTextList.Count - 1);
                    dict.Set<string>("IsTintUsed", presentTextList.Count.ToString());
                    this.SetTintInfoEnabled(dict);
                }
            }
            else
            {
                dict.Set<string>("TintCurveName", this._defaultTintCurveName);
                dict.Set<string>("IsTintUsed", UNUSED);
            }

            string category = this._sameSpotNameCategory;
            dict.Set<int>("InkType", this.InkType);
            dict.Set<int>("Type", this.Type);
            dict.Set<string>("Print", AppSettings.Current.PreferencesPrinter);
            dict.Set<int>("ColorMode", int.Parse(AppSettings.Current.PreferencesColorMode));

            string strPreferences = AppSettings.Current.PreferencesProfileText;
            char SPLIT_CHAR = '-';
            if (string.IsNullOrEmpty(strPreferences) || strPreferences.Split(SPLIT_CHAR).Length < 2)    // no profile set in preferences
            {
                dict.Set<string>("ProfileType", string.Empty);
                dict.Set<string>("ProfileName", string.Empty);
            }
            else
            {
                int splitIndex = strPreferences.IndexOf(SPLIT_CHAR);
                dict.Set<string>("ProfileType", strPreferences.Substring(0, splitIndex).Trim());
                dict.Set<string>("ProfileName", strPreferences.Substring(splitIndex + 2).Trim());
            }

            // AppSettings has already saved prefOnlineItem value before by SpotColorManageFactory.PrepareCmsSpot, here directly take it
            dict.Set<int>("Intent", AppSettings.Current.SpotColorPreferencesIntent);

            dict.Set<string>("SpotColorCategory", category);
            PropDict newProp = new PropDict();
            // An empty category is left out of the properties handed back to the factory, though
            // the service dictionary still receives it.
            if (category != string.Empty)
            {
                newProp.Set<string>("SpotColorCategory", category);
            }
            newProp.Set<string>("SpotColorName", this.SpotColorName);

            // create LIF
            if (this.IsNewNameExist && !this._sameSpotName.Equals(string.Empty))
            {
                dict.Set<string>("SpotColorName", _sameSpotName);
                newProp.Set<string>("SpotColorName", _sameSpotName);
                if (!_sameSpotName.Equals(this.SpotColorName))
                {
                    if (this.Type == (int)TypeSpotValue.EUSR)
                    {
                        dict.Set<string>("SpotColorNewName", this.SpotColorName);
                        newProp.Set<string>("SpotColorName", this.SpotColorName);
                    }
                }
            }

            // create MCS
            ResourceProxy.UpdateCmsSpotData(dict, (result) =>
            {
                if (result == CmsResResult.OK)
                {
                    // The factory receives the category and name only after the service reports
                    // success.
                    _spotColorEditFactory.SetFactoryProps(null, newProp);
                    Logger.Debug(@"CmsSpot Update succeeded from {0}", result);
                    completed(true);
                }
                else if (result == CmsResResult.RscNotExist)
                {
                    Logger.Error(@"CmsSpot Update failed by Other from {0}", result);
                    AsyncMessageViewBase.NotifyEventHandler handler = delegate(object sender, AsyncMessageNotifyEventArgs erg)
                    {
                        completed(false);
                    };
                    AsyncMessage.ShowErrorMessage(handler, "spotColor_preference_notExist_notContinue_error");
                }
                else
                {
                    Logger.Error(@"CmsSpot Update failed by Other from {0}", result);
                    completed(false);
                    AsyncMessage.ShowErrorMessage(null, "cmsSpot_Update_error");
                }
            });
        }

        /// <summary>
        /// To set tint info enabled
        /// </summary>
        /// <param name="info">info</param>
        private void SetTintInfoEnabled(PropDict info)
        {
            // Each tint slot's Lab target and percentage are sent together with an ABLE or UNABLE
            // flag. PrencentValue and all three LAB lists must already hold at least three
            // entries, or the indexing throws.
            int firstTintEnabled = (int)TintEnabled.UNABLE;
            if (tintTargetInfo.IsTintEnabled[0])
            {
                firstTintEnabled = (int)TintEnabled.ABLE;
            }
            info.Set<float>("FirstPrencentValue", (float)tintTargetInfo.PrencentValue[0]);
            info.Set<float>("FirstLValue", (float)tintTargetInfo.FirstLABValue[0]);
            info.Set<float>("FirstAValue", (float)tintTargetInfo.FirstLABValue[1]);
            info.Set<float>("FirstBValue", (float)tintTargetInfo.FirstLABValue[2]);
            info.Set<int>("IsFirstTintEnabled", firstTintEnabled);

            int secondTintEnabled = (int)TintEnabled.UNABLE;
            if (tintTargetInfo.IsTintEnabled[1])
            {
                secondTintEnabled = (int)TintEnabled.ABLE;
            }
            info.Set<float>("SecondPrencentValue", (float)tintTargetInfo.PrencentValue[1]);
            info.Set<float>("SecondLValue", (float)tintTargetInfo.SecondLABValue[0]);
            info.Set<float>("SecondAValue", (float)tintTargetInfo.SecondLABValue[1]);
            info.Set<float>("SecondBValue", (float)tintTargetInfo.SecondLABValue[2]);
            info.Set<int>("IsSecondTintEnabled", secondTintEnabled);

            int thirdTintEnabled = (int)TintEnabled.UNABLE;
            if (tintTargetInfo.IsTintEnabled[2])
            {
                thirdTintEnabled = (int)TintEnabled.ABLE;
            }
            info.Set<float>("ThirdPrencentValue", (float)tintTargetInfo.PrencentValue[2]);
            info.Set<float>("ThirdLValue", (float)tintTargetInfo.ThirdLABValue[0]);
            info.Set<float>("ThirdAValue", (float)tintTargetInfo.ThirdLABValue[1]);
            info.Set<float>("ThirdBValue", (float)tintTargetInfo.ThirdLABValue[2]);
            info.Set<int>("IsThirdTintEnabled", thirdTintEnabled);
        }

        /// <summary>
        /// To get current LAB value
        /// </summary>
        /// <returns>current Lab value</returns>
        private string GetCurrentLabValue()
        {
            return string.Format(ApplicationStrings.spotColorManager_Lab_Value,
                InternationalPreference.Current.ConvertNumFormat(this.SpotColorLValue, DECIMAL_DIGITS),
                InternationalPreference.Current.ConvertNumFormat(this.SpotColorAValue, DECIMAL_DIGITS),
                InternationalPreference.Current.ConvertNumFormat(this.SpotColorBValue, DECIMAL_DIGITS));
        }

        /// <summary>
        /// To get current CMYK value
        /// </summary>
        /// <returns>current CMYK value</returns>
        private string GetCurrentCMYKValue()
        {
            return string.Format(ApplicationStrings.spotColorManager_CMYK_Value,
                InternationalPreference.Current.ConvertNumFormat(this.SpotColorCValue, DECIMAL_DIGITS),
                InternationalPreference.Current.ConvertNumFormat(this.SpotColorMValue, DECIMAL_DIGITS),
                InternationalPreference.Current.ConvertNumFormat(this.SpotColorYValue, DECIMAL_DIGITS),
                InternationalPreference.Current.ConvertNumFormat(this.SpotColorKValue, DECIMAL_DIGITS));
        }

        /// <summary>
        /// To initialize tint target info
        /// </summary>
        private void InitTintTargetInfo()
        {
            // Only lists that are still null are created, so values loaded or entered earlier are
            // kept. EditLAB and IsTintEnabled get three zero or false slots, while the other lists
            // start empty.
            if (tintTargetInfo.IsTintEnabled == null)
            {
                tintTargetInfo.IsTintEnabled = new List<bool>();
                tintTargetInfo.IsTintEnabled.Add(false);
                tintTargetInfo.IsTintEnabled.Add(false);
                tintTargetInfo.IsTintEnabled.Add(false);
            }

            if (tintTargetInfo.EditLAB == null)
            {
                tintTargetInfo.EditLAB = new List<double>();
                tintTargetInfo.EditLAB.Add(0);
                tintTargetInfo.EditLAB.Add(0);
                tintTargetInfo.EditLAB.Add(0);
            }
            if (tintTargetInfo.PrencentValue == null)
            {
                tintTargetInfo.PrencentValue = new List<double>();
            }
            if (tintTargetInfo.FirstLABValue == null)
            {
                tintTargetInfo.FirstLABValue = new List<double>();
            }
            if (tintTargetInfo.SecondLABValue == null)
            {
                tintTargetInfo.SecondLABValue = new List<double>();
            }
            if (tintTargetInfo.ThirdLABValue == null)
            {
                tintTargetInfo.ThirdLABValue = new List<double>();
            }
            if (tintTargetInfo.targetTextValue == null)
            {
                tintTargetInfo.targetTextValue = string.Empty;
            }
        }

        /// <summary>
        ///計算 "list画面に表示されているスポットカラー"と"選択したスポットカラー" (Get the deltaE)
        /// </summary>
        /// <param name="completed">completed</param>
        public void getCmsSpotColorDiff(Action<bool> completed)
        {
            // EUSR category
            if (_category == (int)TypeSpotValue.EUSR)
            {
                // print itself
                return;
            }

            string strPreferences = AppSettings.Current.PreferencesProfileText;
            char SPLIT_CHAR = '-';
            PropDict dict = SetEditProperties(ref strPreferences, SPLIT_CHAR, SelectedItem.SpotColorName, SelectedItem.SpotColorCategory);
            // Device Id
            dict.Add<uint>("iotId", TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].Id);

            // Get deltaE
            ResourceProxy.GetDeltaE(dict, (result, resultdic) =>
            {
                if (result == ResourceResult.OK)
                {
                    // A successful call without a difference value is still treated as a failure,
                    // and completed(false) runs after the message.
                    if (resultdic.Contains("ColorDifferances"))
                    {
                        this.ColorDifferances = Math.Round(resultdic.Get<double>("ColorDifferances"), 2).ToString();
                        completed(true);
                    }
                    else
                    {
                        AsyncMessageViewBase.NotifyEventHandler handler = delegate (object sender, AsyncMessageNotifyEventArgs erg)
                        {
                            completed(false);
                        };
                        AsyncMessage.ShowErrorMessage(handler, "spotColor_getColorDiff_fail");
                    }
                }
                else if (result == ResourceResult.RscNotExist)
                {
                    Logger.Error(@"GetDeltaE failed by Other from {0}", result);
                    AsyncMessageViewBase.NotifyEventHandler handler = delegate(object sender, AsyncMessageNotifyEventArgs erg)
                    {
                        completed(false);
                    };
                    AsyncMessage.ShowErrorMessage(handler, "spotColor_preference_notExist_notContinue_error");
                }
                else
                {
                    Logger.Error(@"GetDeltaE failed by Other from {0}", result);
                    completed(false);
                }
            });
        }

        /// <summary>禁止文字>変換用</summary>
        private const string DISABLETEXT = "\\/:*?\"<>|";

        /// <summary>
        /// SPOT情報編集時のProps引数を作成する
        /// </summary>
        /// <remarks>
        /// 固定値などもkeyにして渡す
        /// </remarks>
        private PropDict SetEditProperties(ref string strPreferences,char SPLIT_CHAR)
        {
            // Builds the request that fetches one spot color. It keys the request by the selected
            // item's name plus the current printer, color mode, profile and rendering intent.
            PropDict setDict = new PropDict();

            setDict.Set<string>("SpotName", this.SelectedItem.SpotColorName);
            setDict.Set<string>("Print", AppSettings.Current.PreferencesPrinter);
            // int.Parse throws FormatException if the stored color mode is not an integer string.
            setDict.Set<int>("ColorMode", int.Parse(AppSettings.Current.PreferencesColorMode));

            strPreferences = AppSettings.Current.PreferencesProfileText;

            // The profile text is expected in the form "Type - Name". With no dash, both profile
            // keys are sent as empty strings.
            if (string.IsNullOrEmpty(strPreferences) || strPreferences.Split(new char[] { SPLIT_CHAR }).Length < 2)
            {
                setDict.Set<string>("ProfileType", string.Empty);
                setDict.Set<string>("ProfileName", string.Empty);
            }
            else
            {
                int idxSplit = strPreferences.IndexOf(SPLIT_CHAR);
                setDict.Set<string>("ProfileType", strPreferences.Substring(0, idxSplit).Trim());
                // The text after the name starts two characters past the dash, which skips the
                // dash and the following space. For example, "Type - Name" has the dash at index
                // 5, giving "Type" and "Name" after Trim.
                setDict.Set<string>("ProfileName", strPreferences.Substring(idxSplit + 2).Trim());
            }

            setDict.Set<int>("Intent", AppSettings.Current.SpotColorPreferencesIntent);

            return setDict;
        }

        /// <summary>
        /// スポット登録時の同名重複チェック
        /// </summary>
        private bool SameSpotColorNameRegist()
        {
            // Matching upper-cases both sides, so "red" and "RED" count as the same name.
            IEnumerable<SpotColorListItemModel> sameSpotName = null;

            sameSpotName = ListCollection.Where((_listItem) => _listItem.SpotColorName.ToUpper().Equals(SpotColorName.ToUpper()));

            List<SpotColorListItemModel> spotListList = sameSpotName.ToList();

            // NULL is the integer 0, so this tests for no matching entries.
            if (spotListList.Count() == NULL)
            {
                return true;
            }
            else
            {
                //新規登録時のリストから取得する場合、カテゴリはサーバーCMS情報もしくは、Default値を設定

                _sameSpotNameCategory = spotListList[0].SpotColorCategory;

                return false;
            }

        }
    }
}
