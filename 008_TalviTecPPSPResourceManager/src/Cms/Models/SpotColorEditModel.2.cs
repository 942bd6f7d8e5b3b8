/*
 * Backs the dialog that adds or edits one spot color. Load either fetches the selected color from
 * the server and copies its Lab, CMYK, halftone and target-frame values into bindable properties,
 * or prepares empty tint-target lists for a new color. Apply validates the name and the halftone
 * or target input, checks the current list for a name clash (case-insensitive), and asks before
 * overwriting. It then sends a create or update request carrying the current printer, color mode,
 * profile and intent settings. tintTargetInfo is shared state: Load fills it, the Lab setters
 * write into it, and the save requests read it back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Windows;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.SpotColor.Models;
using TalviTec.PPSP.ResourceManager.Menu.Models;
using TalviTec.PPSP.ResourceManager.Menu.Scenarios;
using TalviTec.PPSP.ResourceManager.SpotColor.Utility;
using TalviTec.PPSP.Portability;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// SpotColorEditModel(Modelクラス)
    /// </summary>
    /// <remarks>
    /// SpotColorEditModel(Modelクラス)
    /// </remarks>
    public class SpotColorEditModel : PropsDialogModel
    {
        /// <summary>排他文字(ファイル末尾変換用)</summary>
        private const string INHIBIT_STR = @"/[](){}<>";

        /// <summary>初期色モード値</summary>
        private const string INITIAL_COLOR = "100.00,100.00,100.00,100.00";

        /// <summary>選択肢Halftone選択状態(DotGainCurve)</summary>
        private const string SELECTED_DOTGAINCURVE = "1";

        /// <summary>選択肢Halftone選択状態(Target)</summary>
        private const string SELECTED_TARGET = "2";

        /// <summary>色モード(Lab)</summary>
        private const string SELECTED_LAB = "1";

        /// <summary>色モード(CMYK)</summary>
        private const string SELECTED_CMYK = "2";

        /// <summary>校正フレームの始点LAB値</summary>
        private const int LAB_BASE = 0;

        /// <summary>テキストの使用可否判定</summary>
        private enum TintEnabled { UNABLE = 0, ABLE = 1 };

        /// <summary>スポット種別</summary>
        private enum TypeSpotValue { Other = 1, User = 2 };

        /// <summary>NULL値</summary>
        private const int NULL = 0;

        /// <summary>改行文字</summary>
        private const char CRLF = '\n';

        /// <summary>space文字</summary>
        private const char HALF_SPACE = ' ';

        /// <summary>%文字</summary>
        private const string STRING_PRECENT = "%";

        private const string STRING_R = "\r";

        /// <summary>禁止文字>変換用</summary>
        private const string DISABLETEXT = "\\/:*?\"<>|";

        /// <summary>スポット名カテゴリ</summary>
        private string _sameSpotNameCategory = string.Empty;

        /// <summary>ハーフトーン文字列</summary>
        private string _defaultTintCurveName = string.Empty;

        /// <summary>ファクトリのポインタ</summary>
        public SpotColorEditFactory _spotColorEditFactory;

        /// <summary>リストコレクション</summary>
        private ObservableCollection<SpotColorListItemModel> _listCollection = new ObservableCollection<SpotColorListItemModel>();

        /// <summary>selectedIndex</summary>
        private ushort _order = 0;

        /// <summary>IsEdit</summary>
        private bool _isEdit = false;

        /// <summary>
        /// Becomes true only when the user agrees to overwrite a color whose name already exists;
        /// UpdateManagerListData forwards it as "IsNewNameExist".
        /// </summary>
        private bool _isNewNameExist = false;

        /// <summary>selectedItem</summary>
        private SpotColorListItemModel _selectedItem = null;

        /// <summary>ボタンのEnableもしくは、Disable判定</summary>
        private bool _isOGVVisibility = false;

        /// <summary>SpotColor名（登録時）</summary>
        private string _spotColorName = InternationalPreference.Current.getCurrentDatedString();

        /// <summary>SpotColorOrigin名（編集時）</summary>
        private string _spotColorOriginName = string.Empty;

        /// <summary>ラジオボタンのCMYKもしくは、Lab指定判定</summary>
        private string _selectedLabOrCMYKValue = SELECTED_LAB;

        /// <summary>ラジオボタンのハーフトーンもしくは、Target指定判定</summary>
        private string _dotGainCurveOrTarget = SELECTED_DOTGAINCURVE;

        /// <summary>
        /// The L, a and b components. Their setters mirror each value into tintTargetInfo.EditLAB
        /// at indexes 0, 1 and 2.
        /// </summary>
        private double _spotColorLValue;
        private double _spotColorAValue;
        private double _spotColorBValue;
        /// <summary>
        /// The C, M, Y and K components. They are held only here and are not mirrored into
        /// tintTargetInfo.
        /// </summary>
        private double _spotColorCValue;
        private double _spotColorMValue;
        private double _spotColorYValue;
        private double _spotColorKValue;
        /// <summary>
        /// Whether a halftone (dot gain curve) or target setting is applied at all. Switching it
        /// off clears both text values through the property setter.
        /// </summary>
        private bool _halftoneQuotaValue = false;

        /// <summary>DotGainCurve値格納</summary>
        private string _dotGainCurveTextValue = string.Empty;

        /// <summary>target値格納</summary>
        private string _targetTextValue = string.Empty;

        /// <summary>IsEditのときはCMYK値</summary>
        private string _spotColorCMYK = INITIAL_COLOR;

        /// <summary>IsEditのときはLab値</summary>
        private string _spotColorLab = string.Empty;

        /// <summary>IsEditのときはハーフトーン値</summary>
        private string _spotColorHalfTone = string.Empty;

        /// <summary>
        /// Starts at the all-100 CMYK string and is replaced by SpotColorCMYK after an edit load.
        /// Its property raises no change notification.
        /// </summary>
        private string _rectChangedColor = INITIAL_COLOR;

        /// <summary>IsNameReadOnly</summary>
        private bool _nameReadOnly = false;

        /// <summary>LAB値が問い合わせ中で編集不可の時</summary>
        private bool _isLabChanging = false;

        /// <summary>適用時に別画面で遷移する場合</summary>
        private bool _isApplyRun = false;

        /// <summary>校正フレームの値を格納する</summary>
        public TintTargetInfo tintTargetInfo = new TintTargetInfo();

        /// <summary>
        /// Digit count passed to ConvertNumFormat wherever Lab or CMYK values become text. The same
        /// text formatting is used on load and in the no-change check, so the strings being
        /// compared line up.
        /// </summary>
        private uint DECIMAL_DIGITS = 2;

        /// <summary>IsEdit</summary>
        public bool IsEdit
        {
            get
            {
                return _isEdit;
            }

            set
            {
                // Stores only a changed value and raises no notification. Load reads it to choose
                // between the fetch path and the new-color path.
                if (value != _isEdit)
                {
                    _isEdit = value;
                }
            }
        }

        public bool IsNewNameExist
        {
            get
            {
                return _isNewNameExist;
            }

            set
            {
                _isNewNameExist = value;
            }
        }

        /// <summary>SelectedItem</summary>
        public SpotColorListItemModel SelectedItem
        {
            get
            {
                return _selectedItem;
            }

            set
            {
                _selectedItem = value;
            }
        }

        /// <summary>ListCollection</summary>
        public ObservableCollection<SpotColorListItemModel> ListCollection
        {
            get
            {
                return _listCollection;
            }

            set
            {
                _listCollection = value;
            }
        }

        /// <summary>IsOGVVisibility</summary>
        public bool IsOGVVisibility
        {
            get
            {
                return _isOGVVisibility;
            }

            set
            {
                _isOGVVisibility = value;
            }
        }

        /// <summary>SpotColorName</summary>
        public string SpotColorName
        {
            get
            {
                return _spotColorName;
            }

            set
            {
                // Notifies only on a real change. In add mode the name starts as the current dated
                // string from InternationalPreference.
                if (value != _spotColorName)
                {
                    _spotColorName = value;
                    // プロパティ変更通知。
                    OnPropertyChanged("SpotColorName");
                }
            }
        }

        /// <summary>SpotColorOriginName</summary>
        public string SpotColorOriginName
        {
            get
            {
                return _spotColorOriginName;
            }

            set
            {
                if (value != _spotColorOriginName)
                {
                    _spotColorOriginName = value;
                }
            }
        }

        /// <summary>SelectedLabOrCMYKValue</summary>
        public string SelectedLabOrCMYKValue
        {
            get
            {
                return _selectedLabOrCMYKValue;
            }

            set
            {
                // Unlike most setters here, this one always notifies, even when the value is
                // unchanged. "1" selects Lab and "2" selects CMYK.
                _selectedLabOrCMYKValue = value;
                // プロパティ変更通知。
                OnPropertyChanged("SelectedLabOrCMYKValue");
            }
        }

        /// <summary>SpotColorLValue</summary>
        public double SpotColorLValue
        {
            get
            {
                return _spotColorLValue;
            }

            set
            {
                // Assumes EditLAB already holds three entries; otherwise the indexed write throws.
                // Load guarantees this through GetTintTargetInfo or InitTintTargetInfo.
                _spotColorLValue = value;

                // プロパティ変更通知。
                OnPropertyChanged("SpotColorLValue");

                // tintTargetInfo.EditLABの値を設定する。
                this.tintTargetInfo.EditLAB[0] = value;
            }
        }

        /// <summary>SpotColorAValue</summary>
        public double SpotColorAValue
        {
            get
            {
                return _spotColorAValue;
            }

            set
            {
                // Same mirroring as L, into EditLAB index 1.
                _spotColorAValue = value;

                // プロパティ変更通知。
                OnPropertyChanged("SpotColorAValue");

                // tintTargetInfo.EditLABの値を設定する。
                this.tintTargetInfo.EditLAB[1] = value;
            }
        }

        /// <summary>SpotColorBValue</summary>
        public double SpotColorBValue
        {
            get
            {
                return _spotColorBValue;
            }

            set
            {
                // Same mirroring as L, into EditLAB index 2.
                _spotColorBValue = value;
                // プロパティ変更通知。
                OnPropertyChanged("SpotColorBValue");

                // tintTargetInfo.EditLABの値を設定する。
                this.tintTargetInfo.EditLAB[2] = value;
            }
        }

        /// <summary>SpotColorCValue</summary>
        public double SpotColorCValue
        {
            get
            {
                return _spotColorCValue;
            }

            set
            {
                _spotColorCValue = value;

                // プロパティ変更通知。
                OnPropertyChanged("SpotColorCValue");
            }
        }

        /// <summary>SpotColorMValue</summary>
        public double SpotColorMValue
        {
            get
            {
                return _spotColorMValue;
            }

            set
            {
                _spotColorMValue = value;

                // プロパティ変更通知。
                OnPropertyChanged("SpotColorMValue");
            }
        }

        /// <summary>SpotColorYValue</summary>
        public double SpotColorYValue
        {
            get
            {
                return _spotColorYValue;
            }

            set
            {
                _spotColorYValue = value;

                // プロパティ変更通知。
                OnPropertyChanged("SpotColorYValue");
            }
        }

        /// <summary>SpotColorKValue</summary>
        public double SpotColorKValue
        {
            get
            {
                return _spotColorKValue;
            }

            set
            {
                _spotColorKValue = value;

                // プロパティ変更通知。
                OnPropertyChanged("SpotColorKValue");
            }
        }

        /// <summary>HalftoneQuotaValue</summary>
        public bool HalftoneQuotaValue
        {
            get
            {
                return this._halftoneQuotaValue;
            }

            set
            {
                // The flag is stored and announced before the texts are cleared, so bindings see
                // the toggle before the two text fields empty.
                this._halftoneQuotaValue = value;

                // プロパティ変更通知。
                OnPropertyChanged("HalftoneQuotaValue");

                // Turning halftone off drops any typed curve name or target text. Turning it back
                // on restores nothing.
                if (!value)
                {
                    DotGainCurveTextValue = string.Empty;
                    TargetTextValue = string.Empty;
                }
            }
        }

        /// <summary>DotGainCurveOrTarget</summary>
        public string DotGainCurveOrTarget
        {
            get
            {
                return _dotGainCurveOrTarget;
            }

            set
            {
                // "1" means dot gain curve and "2" means target. Validation treats every value
                // other than "1" as target.
                if (value != _dotGainCurveOrTarget)
                {
                    _dotGainCurveOrTarget = value;
                    // プロパティ変更通知。
                    OnPropertyChanged("DotGainCurveOrTarget");
                }
            }
        }

        /// <summary>DotGainCurveTextValue</summary>
        public string DotGainCurveTextValue
        {
            get
            {
                return _dotGainCurveTextValue;
            }

            set
            {
                if (value != _dotGainCurveTextValue)
                {
                    _dotGainCurveTextValue = value;
                    // プロパティ変更通知
                    OnPropertyChanged("DotGainCurveTextValue");
                }
            }
        }

        /// <summary>TargetTextValue</summary>
        public string TargetTextValue
        {
            get
            {
                return _targetTextValue;
            }

            set
            {
                if (value != _targetTextValue)
                {
                    _targetTextValue = value;
                    // プロパティ変更通知
                    OnPropertyChanged("TargetTextValue");
                }
            }
        }

        /// <summary>SpotColorCMYK</summary>
        public string SpotColorCMYK
        {
            get
            {
                return _spotColorCMYK;
            }

            set
            {
                // The formatted CMYK string shown for the color. An edit load fills it from server
                // values; it starts as the all-100 initial value.
                if (value != _spotColorCMYK)
                {
                    _spotColorCMYK = value;
                    // プロパティ変更通知。
                    OnPropertyChanged("SpotColorCMYK");
                }
            }
        }

        /// <summary>SpotColorLab</summary>
        public string SpotColorLab
        {
            get
            {
                return _spotColorLab;
            }

            set
            {
                _spotColorLab = value;
            }
        }

        /// <summary>SpotColorHalfTone</summary>
        public string SpotColorHalfTone
        {
            get
            {
                return _spotColorHalfTone;
            }

            set
            {
                _spotColorHalfTone = value;
            }
        }

        /// <summary>RectChangedColor</summary>
        public string RectChangedColor
        {
            get
            {
                return _rectChangedColor;
            }

            set
            {
                // Keeps only changed values and sends no notification, so a bound view does not
                // see later updates.
                if (value != _rectChangedColor)
                {
                    _rectChangedColor = value;
                }
            }
        }

        /// <summary>NameReadOnly</summary>
        public bool NameReadOnly
        {
            get
            {
                return _nameReadOnly;
            }

            set
            {
                // Set once by Load. The name is editable only for user-category colors.
                if (value != _nameReadOnly)
                {
                    _nameReadOnly = value;
                }
            }
        }

        /// <summary>IsLabChanging</summary>
        public bool IsLabChanging
        {
            get
            {
                return this._isLabChanging;
            }

            set
            {
                // While this is true, Apply refuses to save and instead flags IsApplyRun.
                this._isLabChanging = value;
            }
        }

        /// <summary>IsApplyRun</summary>
        public bool IsApplyRun
        {
            get
            {
                return this._isApplyRun;
            }

            set
            {
                this._isApplyRun = value;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <remarks>
        /// コンストラクタ
        /// </remarks>
        public SpotColorEditModel(SpotColorEditFactory factory)
        {
            // Stores the factory. Each successful create or update reports the saved name back to
            // it.
            _spotColorEditFactory = factory;
        }

        /// <summary>
        /// Model読み込み
        /// </summary>
        /// <remarks>
        /// Model読み込み
        /// </remarks>
        /// <param name="completed">成功／失敗</param>
        public override void Load(Action<bool> completed)
        {
            // The edit path needs SelectedItem to be set before Load runs; it supplies the
            // category, the name to fetch and the default tint curve name.
            if (IsEdit)
            {
                // Remembers the category of the color being edited. UpdateManagerListData turns it
                // into the InkType and Type codes.
                _sameSpotNameCategory = SelectedItem.SpotColorCategory;

                string category = _sameSpotNameCategory.ToUpper();
                // Comparing the upper-cased forms makes the user-category test case-insensitive.
                // Only user colors can be renamed.
                if (category.Equals(ApplicationStrings.spotColorManager_Category_User_Selected_Value.ToUpper()))
                {
                    NameReadOnly = false;
                }
                else
                {
                    NameReadOnly = true;
                }

                // Preferences情報取得
                string strPreferences = AppSettings.Current.PreferencesProfileText;
                char SPLIT_CHAR = '-';
                // SetEditProperties also reassigns strPreferences through ref; the value read just
                // above is overwritten with the same setting.
                PropDict setDict = SetEditProperties(ref strPreferences, SPLIT_CHAR);

                // The fetch is asynchronous, so completed is called from the callback, after the
                // properties have been filled on success.
                ResourceProxy.GetCmsSpotSingleData(setDict, (result, dict) =>
                {
                    if (result == ServiceResult.Success)
                    {
                        GetCmsSpotSingleData(dict);
                        // シーナリオ終了・遷移
                        completed(true);
                    }
                    else
                    {
                        // シーナリオ失敗
                        completed(false);
                    }
                });
            }
            else
            {
                // A new color has nothing to fetch. It only needs the tint lists to exist, because
                // the Lab setters and the save path index into them.
                InitTintTargetInfo();

                completed(true);
            }
        }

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
        /// CmsSpot取得データを設定する
        /// </summary>
        private void GetCmsSpotSingleData(TalviTec.PPSP.PrintService.PropDict dict)
        {
            // 校正フレーム情報設定
            GetTintTargetInfo(dict);

            // The tint-target lists were rebuilt from the same response before this point. The Lab
            // setters below therefore write into a fresh three-entry EditLAB.
            this.SpotColorName = dict.Get<string>("SpotName");
            // The loaded name is also kept as the origin name. Apply compares the two to tell
            // whether the user renamed the color, and the update request sends both.
            this.SpotColorOriginName = dict.Get<string>("SpotName");
            // The stored order is passed back unchanged on update. It stays 0 in add mode.
            _order = dict.Get<ushort>("Order");
            this.SpotColorLab = string.Format(ApplicationStrings.spotColorManager_Lab_Value,
                            InternationalPreference.Current.ConvertNumFormat(dict.Get<double>("SpotColorLabL"), DECIMAL_DIGITS),
                            InternationalPreference.Current.ConvertNumFormat(dict.Get<double>("SpotColorLabA"), DECIMAL_DIGITS),
                            InternationalPreference.Current.ConvertNumFormat(dict.Get<double>("SpotColorLabB"), DECIMAL_DIGITS));
            this.SpotColorCMYK = string.Format(ApplicationStrings.spotColorManager_CMYK_Value,
                            InternationalPreference.Current.ConvertNumFormat(dict.Get<double>("SpotColorC"), DECIMAL_DIGITS),
                            InternationalPreference.Current.ConvertNumFormat(dict.Get<double>("SpotColorM"), DECIMAL_DIGITS),
                            InternationalPreference.Current.ConvertNumFormat(dict.Get<double>("SpotColorY"), DECIMAL_DIGITS),
                            InternationalPreference.Current.ConvertNumFormat(dict.Get<double>("SpotColorK"), DECIMAL_DIGITS));

            // A curve name equal to the item's default curve (compared case-insensitively) is
            // treated as having no halftone curve.
            string halfTone = dict.Get<string>("TintCurveName");
            _defaultTintCurveName = this.SelectedItem.DefaultTintCurveName;
            if (halfTone.ToUpper().Equals(this.SelectedItem.DefaultTintCurveName.ToUpper()))
            {
                halfTone = string.Empty;
            }

            if (!string.IsNullOrEmpty(halfTone))
            {
                this.SpotColorHalfTone = halfTone;
            }
            else
            {
                // With no curve name, IsTintUsed decides the shown halftone: 0 means none, and any
                // other value shows the localized halftone-data label.
                if (dict.Get<int>("IsTintUsed") == NULL)
                {
                    this.SpotColorHalfTone = string.Empty;
                }
                else
                {
                    this.SpotColorHalfTone = ApplicationStrings.spotColor_Halftone_data;
                }
            }

            // Values are rounded to two places before they reach the bound properties. For
            // example, 53.456 becomes 53.46.
            this.SpotColorLValue = Math.Round(dict.Get<double>("SpotColorLabL"), 2);
            this.SpotColorAValue = Math.Round(dict.Get<double>("SpotColorLabA"), 2);
            this.SpotColorBValue = Math.Round(dict.Get<double>("SpotColorLabB"), 2);

            this.SpotColorCValue = Math.Round(dict.Get<double>("SpotColorC"), 2);
            this.SpotColorMValue = Math.Round(dict.Get<double>("SpotColorM"), 2);
            this.SpotColorYValue = Math.Round(dict.Get<double>("SpotColorY"), 2);
            this.SpotColorKValue = Math.Round(dict.Get<double>("SpotColorK"), 2);

            // The swatch color takes the formatted CMYK string just built.
            this.RectChangedColor = this.SpotColorCMYK;

            if (!string.IsNullOrEmpty(this.SpotColorHalfTone))
            {
                this.HalftoneQuotaValue = true;
                // The halftone text is checked against the grid's target label to choose target
                // mode; any other non-empty text selects dot gain mode.
                if (this.SpotColorHalfTone == (DataGridStrings.spot_Color_Tar_Get_GridData))
                {
                    this.DotGainCurveOrTarget = SELECTED_TARGET;

                    // The server's target text is used as a format pattern. Its placeholders {0},
                    // {1} and {2} receive the localized percent/L, a and b labels.
                    this.TargetTextValue = string.Format(dict.Get<string>("TargetText"),
                                                                            ApplicationStrings.spotColorEdit_TargetText_PrecentAndL_value,
                                                                            ApplicationStrings.common_a_lbl,
                                                                            ApplicationStrings.common_b_lbl);
                }
                else if (!string.IsNullOrEmpty(this.SpotColorHalfTone))
                {
                    // "1" is the same value as SELECTED_DOTGAINCURVE. The curve name is read raw
                    // from the response, not from the adjusted halftone text.
                    this.DotGainCurveOrTarget = "1";
                    this.DotGainCurveTextValue = dict.Get<string>("TintCurveName");
                }
            }
            else
            {
                this.HalftoneQuotaValue = false;
                this.DotGainCurveOrTarget = SELECTED_DOTGAINCURVE;
            }

            int baseDataType = dict.Get<int>("BaseDataType");
            // BaseDataType 0 means the color was defined in Lab; any other value means CMYK.
            if (baseDataType == NULL)
            {
                this.SelectedLabOrCMYKValue = SELECTED_LAB;
            }
            else
            {
                this.SelectedLabOrCMYKValue = SELECTED_CMYK;
            }
        }

        /// <summary>
        /// TintとTargetの情報を設定する
        /// </summary>
        private void GetTintTargetInfo(PropDict dict)
        {
            // A new list replaces any earlier EditLAB, so repeated loads never append to old
            // values.
            this.tintTargetInfo.EditLAB = new List<double>();
            this.tintTargetInfo.EditLAB.Add(dict.Get<double>("SpotColorLabL"));
            this.tintTargetInfo.EditLAB.Add(dict.Get<double>("SpotColorLabA"));
            this.tintTargetInfo.EditLAB.Add(dict.Get<double>("SpotColorLabB"));
            // The raw target text, unformatted, is also kept on tintTargetInfo.
            this.tintTargetInfo.targetTextValue = dict.Get<string>("TargetText");

            this.tintTargetInfo.IsTintEnabled = new List<bool>();
            int intTint = 0;

            // Each of the three frame flags maps 0 to false and every other integer to true. The
            // list always ends with exactly three entries in First, Second, Third order.
            intTint = dict.Get<int>("IsFirstTintEnabled");
            if (intTint == (int)TintEnabled.UNABLE)
            {
                this.tintTargetInfo.IsTintEnabled.Add(false);
            }
            else
            {
                this.tintTargetInfo.IsTintEnabled.Add(true);
            }

            intTint = dict.Get<int>("IsSecondTintEnabled");
            if (intTint == (int)TintEnabled.UNABLE)
            {
                this.tintTargetInfo.IsTintEnabled.Add(false);
            }
            else
            {
                this.tintTargetInfo.IsTintEnabled.Add(true);
            }

            intTint = dict.Get<int>("IsThirdTintEnabled");
            if (intTint == (int)TintEnabled.UNABLE)
            {
                this.tintTargetInfo.IsTintEnabled.Add(false);
            }
            else
            {
                this.tintTargetInfo.IsTintEnabled.Add(true);
            }

            // The percentages and Lab values are read as float and widened to double. Each LAB
            // list gets L, a, b, and PrencentValue gets one entry per frame, so SetTintInfoEnabled
            // later finds three of each.
            this.tintTargetInfo.PrencentValue = new List<double>();
            this.tintTargetInfo.PrencentValue.Add(dict.Get<float>("FirstPrencentValue"));
            this.tintTargetInfo.FirstLABValue = new List<double>();
            this.tintTargetInfo.FirstLABValue.Add(dict.Get<float>("FirstLValue"));
            this.tintTargetInfo.FirstLABValue.Add(dict.Get<float>("FirstAValue"));
            this.tintTargetInfo.FirstLABValue.Add(dict.Get<float>("FirstBValue"));

            this.tintTargetInfo.PrencentValue.Add(dict.Get<float>("SecondPrencentValue"));
            this.tintTargetInfo.SecondLABValue = new List<double>();
            this.tintTargetInfo.SecondLABValue.Add(dict.Get<float>("SecondLValue"));
            this.tintTargetInfo.SecondLABValue.Add(dict.Get<float>("SecondAValue"));
            this.tintTargetInfo.SecondLABValue.Add(dict.Get<float>("SecondBValue"));

            this.tintTargetInfo.PrencentValue.Add(dict.Get<float>("ThirdPrencentValue"));
            this.tintTargetInfo.ThirdLABValue = new List<double>();
            this.tintTargetInfo.ThirdLABValue.Add(dict.Get<float>("ThirdLValue"));
            this.tintTargetInfo.ThirdLABValue.Add(dict.Get<float>("ThirdAValue"));
            this.tintTargetInfo.ThirdLABValue.Add(dict.Get<float>("ThirdBValue"));
        }

        /// <summary>
        /// Apply
        /// </summary>
        /// <remarks>
        /// Apply
        /// </remarks>
        /// <param name="completed">成功／失敗</param>
        public override void Apply(Action<bool> completed)
        {
            // A Lab lookup in progress blocks saving. The call reports false and sets IsApplyRun
            // so the pending apply is recorded.
            if (this.IsLabChanging)
            {
                this.IsApplyRun = true;
                completed(false);

                return;
            }
            else
            {
                // All validation and saving happen in ApplyAddEditData; its result passes through
                // unchanged.
                ApplyAddEditData((res) =>
                {
                    completed(res);
                    return;
                });
            }

        }

        /// <summary>
        /// 追加編集情報を初期化
        /// </summary>
        /// <remarks>
        /// 追加編集情報を初期化
        /// </remarks>
        public void ApplyAddEditData(Action<bool> completed)
        {
            // Once a check fails, this flag makes the later checks skip, and the method ends by
            // reporting false.
            bool isValidationError = false;

            // An empty or null name is the only check that reports false and returns at once,
            // before the error message is shown.
            if (string.IsNullOrEmpty(this.SpotColorName))
            {
                completed(false);
                AsyncMessage.ShowErrorMessage(null, "spotColor_name_isnull_fail");

                isValidationError = true;
                return;
            }

            // Each character of INHIBIT_STR is tested on its own. For example, "Blue/2" contains
            // '/', so the name error is shown and the loop stops at the first hit.
            for (int i = 0; i <= INHIBIT_STR.Length - 1; i++)
            {
                if (this.SpotColorName.Contains(INHIBIT_STR.Substring(i, 1)))
                {
                    // 入力値が不適切：SpotColor名の入力値が不適切です。
                    AsyncMessage.ShowErrorMessage(null, "spotColor_edit_name_fail");
                    isValidationError = true;
                    break;
                }
            }

            // In edit mode, the expected halftone state is derived from the list item so the form
            // can be compared with what was loaded.
            if (IsEdit)
            {
                bool isSelectedHalftone = false;
                string selectedTargetOrDotGain = string.Empty;
                string targetText = string.Empty;
                string dotGainCue = string.Empty;

                //Halftone設定の有無
                if (!string.IsNullOrEmpty(this.SelectedItem.SpotColorHalfTone))
                {
                    isSelectedHalftone = true;
                    //Target情報のみ反映　
                    if (this.SelectedItem.SpotColorHalfTone == (DataGridStrings.spot_Color_Tar_Get_GridData))
                    {
                        selectedTargetOrDotGain = SELECTED_TARGET;
                        targetText = this.SelectedItem.SpotColorHalfToneProfileName;
                    }
                    else
                    {
                        //ハーフトーン情報のみ反映
                        if (!string.IsNullOrEmpty(this.SelectedItem.SpotColorHalfTone))
                        {
                            selectedTargetOrDotGain = SELECTED_DOTGAINCURVE;
                            dotGainCue = this.SelectedItem.SpotColorHalfToneProfileName;
                        }
                    }
                }
                else
                {
                    isSelectedHalftone = false;
                    selectedTargetOrDotGain = SELECTED_DOTGAINCURVE;
                }

                // When every field still matches the list item, the save is refused as "not
                // updated". This test runs only while Lab is selected, so in CMYK mode an
                // unchanged form is still sent. Lab and CMYK are compared as strings formatted the
                // same way as on load.
                if (!isValidationError
                    && (this.SpotColorName == this.SelectedItem.SpotColorName)
                    && (this.SelectedLabOrCMYKValue == SELECTED_LAB)
                    && (GetCurrentLabValue() == this.SelectedItem.SpotColorLab)
                    && (GetCurrentCMYKValue() == this.SelectedItem.SpotColorCMYK)
                    && (this.HalftoneQuotaValue == isSelectedHalftone)
                    && (this.DotGainCurveOrTarget == selectedTargetOrDotGain)
                    && (this.DotGainCurveTextValue == dotGainCue)
                    && (this.TargetTextValue == targetText))
                {
                    // 編集対象情報→そのまま適用: スポットカラー編集値が不適切です。
                    AsyncMessage.ShowErrorMessage(null, "spotColor_not_update_fail");
                    isValidationError = true;
                }
            }

            //ハーフトーン設定のためのチェック. HalftoneのチェックをしてからTargetのチェック。
            if (!isValidationError && this.HalftoneQuotaValue)
            {
                switch (this.DotGainCurveOrTarget)
                {
                    //ハーフトーン設定の場合のチェック.空白の場合はエラー
                    case SELECTED_DOTGAINCURVE:
                        if (string.IsNullOrEmpty(this.DotGainCurveTextValue))
                        {
                            // 未入力
                            AsyncMessage.ShowErrorMessage(null, "spotColor_dot_gain_gurve_text_fail");
                            isValidationError = true;
                        }

                        break;

                    // Every mode other than dot gain curve, including "2", is validated as target.
                    default:   // Targetの場合のチェック.
                        if (string.IsNullOrEmpty(this.TargetTextValue))
                        {
                            // 未入力
                            AsyncMessage.ShowErrorMessage(null, "spotColor_tar_get_text_fail");
                            isValidationError = true;
                        }

                        break;
                }
            }

            if (!isValidationError)
            {

                // Adding: a free name creates a new color. An existing name asks for confirmation
                // and, on Yes, sends an update instead of a create.
                if (IsEdit == false)
                {
                    // A true result means no list entry has this name. A false result has also
                    // copied the clashing entry's category into _sameSpotNameCategory.
                    bool isNameRegistered = SameSpotColorNameRegist();
                    if (isNameRegistered == true)
                    {
                        // リストに同じスポット名が存在しない場合
                        AddListData((res) =>
                        {
                            completed(res);
                            return;
                        });
                    }
                    else
                    {
                        // 同名スポット存在確認
                        AsyncMessage.ShowMessageQuestion((send, e) =>
                        {
                            switch (e.result)
                            {
                                case AsyncMessageResult.Yes:
                                    // リストを更新
                                    IsNewNameExist = true;
                                    UpdateManagerListData((res) =>
                                    {
                                        completed(res);
                                        return;
                                    });
                                    break;
                                case AsyncMessageResult.No:
                                    completed(false);
                                    break;
                                default:
                                    completed(false);
                                    break;
                            }
                        }, "spotColor_sameName_notify");
                    }
                }
                else
                {
                    // The name is unchanged, so no clash check is needed. The category is reset to
                    // the edited item's own category before updating.
                    if (this.SpotColorOriginName == this.SpotColorName)
                    {
                        // 名前変更しないで適用
                        _sameSpotNameCategory = SelectedItem.SpotColorCategory;
                        UpdateManagerListData((res) =>
                        {
                            completed(res);
                            return;
                        });
                    }
                    else
                    {
                        // Renaming: the new name is checked against the whole list, including the
                        // color being edited. For example, renaming "Red1" to "RED1" matches
                        // itself and triggers the question.
                        bool isNameRegistered = SameSpotColorNameRegist();
                        if (isNameRegistered == true)
                        {
                            // 名前変更の場合、新しい名前が登録されていない場合
                            UpdateManagerListData((res) =>
                            {
                                completed(res);
                                return;
                            });
                        }
                        else
                        {
                            // 同名スポット存在確認
                            AsyncMessage.ShowMessageQuestion((sendSame, eSame) =>
                            {
                                switch (eSame.result)
                                {
                                    case AsyncMessageResult.Yes:
                                        // リストを更新
                                        IsNewNameExist = true;
                                        UpdateManagerListData((res) =>
                                        {
                                            completed(res);
                                            return;
                                        });
                                        break;
                                    case AsyncMessageResult.No:
                                    default:
                                        // リストを更新しない
                                        _sameSpotNameCategory = SelectedItem.SpotColorCategory;
                                        completed(false);
                                        break;
                                }
                            }, "spotColor_sameName_notify");
                        }

                    }
                }
            }
            else
            {
                // Every failed check ends here with a single false result. The matching error
                // message was already shown.
                completed(false);
                return;
            }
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

        /// <summary>
        /// CmsSpot新規作成
        /// </summary>
        private void AddListData(Action<bool> completed)
        {
            // Builds the create request from the form values. Doubles are narrowed to float.
            PropDict setDict = new PropDict();

            setDict.Set<string>("SpotColorName", this.SpotColorName);
            //色モード：SpotColor作成値
            setDict.Set<int>("SelectedLabOrCMYKValue", int.Parse(this.SelectedLabOrCMYKValue));
            // DB登録値
            setDict.Set<float>("SpotColorLValue", (float)this.SpotColorLValue);
            setDict.Set<float>("SpotColorAValue", (float)this.SpotColorAValue);
            setDict.Set<float>("SpotColorBValue", (float)this.SpotColorBValue);
            setDict.Set<float>("SpotColorCValue", (float)this.SpotColorCValue);
            setDict.Set<float>("SpotColorMValue", (float)this.SpotColorMValue);
            setDict.Set<float>("SpotColorYValue", (float)this.SpotColorYValue);
            setDict.Set<float>("SpotColorKValue", (float)this.SpotColorKValue);

            // ハーフトーン情報の設定
            if (this.HalftoneQuotaValue)
            {
                // "1" selects the dot gain curve: the curve name is sent and IsTintUsed is "0".
                if (this.DotGainCurveOrTarget == "1")
                {
                    setDict.Set<string>("TintCurveName", this.DotGainCurveTextValue);
                    //ハーフトーンを使う設定。TargetはOFF
                    setDict.Set<string>("IsTintUsed", "0");
                }
                else
                {
                    setDict.Set<string>("TintCurveName", string.Empty);
                    // Targetから値を設定する。
                    List<string> targetText = new List<string>();
                    // Target lines are split on '\n' and the last piece is dropped, so text ending
                    // in a newline counts its lines. For example, "a\nb\n" gives ["a","b",""],
                    // then 2, sent as "2".
                    targetText = this.TargetTextValue.Split(CRLF).ToList();
                    targetText.RemoveAt(targetText.Count - 1);
                    //ハーフトーンを使わない設定。目標の行数を代入
                    setDict.Set<string>("IsTintUsed", targetText.Count.ToString());

                    //Targetの実データを保存
                    SetTintInfoEnabled(setDict);
                }
            }
            else
            {
                //ターゲット、ハーフトーンを使わない
                setDict.Set<string>("TintCurveName", string.Empty);
                setDict.Set<string>("IsTintUsed", "0");
            }

            setDict.Set<string>("Print", AppSettings.Current.PreferencesPrinter);
            setDict.Set<int>("ColorMode", int.Parse(AppSettings.Current.PreferencesColorMode));

            string strPreferences = AppSettings.Current.PreferencesProfileText;
            char SPLIT_CHAR = '-';
            // The profile type and name are split exactly as in SetEditProperties.
            if (string.IsNullOrEmpty(strPreferences) || strPreferences.Split(new char[] { SPLIT_CHAR }).Length < 2)
            {
                setDict.Set<string>("ProfileType", string.Empty);
                setDict.Set<string>("ProfileName", string.Empty);
            }
            else
            {
                int idxSplit = strPreferences.IndexOf(SPLIT_CHAR);
                setDict.Set<string>("ProfileType", strPreferences.Substring(0, idxSplit).Trim());
                setDict.Set<string>("ProfileName", strPreferences.Substring(idxSplit + 2).Trim());
            }

            setDict.Set<int>("Intent", AppSettings.Current.SpotColorPreferencesIntent);

            // The create call is asynchronous. Success, write failure, disk full and every other
            // result are handled separately in the callback.
            ResourceProxy.CreateCmsSpotData(setDict, (CmsResResult result) =>
            {
                if (result == CmsResResult.SuccessCmsResource)
                {
                    // After a successful create, the new name is handed to the factory before
                    // completion is reported.
                    _spotColorEditFactory.SetFactoryProps(null, this.SpotColorName);

                    Logger.Debug("CmsSpot Insert succeeded from {0}", result);

                    completed(true);
                }

                // リソースリストファイルの書き込みに失敗しました
                else if (result == CmsResResult.WriteFailCmsResource)
                {
                    Logger.Error("CmsSpot Insert failed by Other from {0}", result);
                    // For a resource-list write failure, false is reported only after the user
                    // acknowledges the message with OK.
                    AsyncMessage.ShowErrorMessage((send, e) =>
                    {
                        AsyncMessageResult ret = e.result;
                        switch (ret)
                        {
                            case AsyncMessageResult.OK:
                                completed(false);
                                break;
                            case AsyncMessageResult.ServerError:
                            default:
                                break;
                        }
                    }, "jobRes_ResourceList_Modify_NG_Edit_Error", SpotColorName);
                }
                else if (result == CmsResResult.DiskFullCmsResource)
                {
                    Logger.Error("CmsSpot Insert failed by Other from {0}", result);
                    // Disk-full is handled like the write failure, but with its own message key;
                    // false is reported after OK.
                    AsyncMessage.ShowErrorMessage((send, e) =>
                    {
                        AsyncMessageResult ret = e.result;
                        switch (ret)
                        {
                            case AsyncMessageResult.OK:
                                completed(false);
                                break;
                            case AsyncMessageResult.ServerError:
                            default:
                                break;
                        }
                    }, "jobRes_ResourceList_DiskFull_Add_Error", SpotColorName);
                }
                else
                {
                    //内部エラー
                    Logger.Error("CmsSpot Insert failed by Other from {0}", result);
                    // Other results report false first and then show the generic insert error.
                    completed(false);
                    AsyncMessage.ShowErrorMessage(null, "cmsSpot_Insert_error");
                }
            });
        }

        /// <summary>
        /// Managerリスト更新(編集)
        /// </summary>
        private void UpdateManagerListData(Action<bool> completed)
        {
            // Builds the update request. It carries both the origin name and the new name, the
            // stored order and the overwrite flag, and otherwise uses the same color keys as the
            // create request.
            PropDict setDict = new PropDict();

            setDict.Set<string>("SpotColorOriginName", this.SpotColorOriginName);
            setDict.Set<string>("SpotColorName", this.SpotColorName);
            setDict.Set<ushort>("Order", _order);
            //色モード：SpotColor作成値
            setDict.Set<int>("SelectedLabOrCMYKValue", int.Parse(this.SelectedLabOrCMYKValue));
            // DB登録値
            setDict.Set<float>("SpotColorLValue", (float)this.SpotColorLValue);
            setDict.Set<float>("SpotColorAValue", (float)this.SpotColorAValue);
            setDict.Set<float>("SpotColorBValue", (float)this.SpotColorBValue);
            setDict.Set<float>("SpotColorCValue", (float)this.SpotColorCValue);
            setDict.Set<float>("SpotColorMValue", (float)this.SpotColorMValue);
            setDict.Set<float>("SpotColorYValue", (float)this.SpotColorYValue);
            setDict.Set<float>("SpotColorKValue", (float)this.SpotColorKValue);
            setDict.Set<bool>("IsNewNameExist", this.IsNewNameExist);

            // ハーフトーン情報の設定
            if (this.HalftoneQuotaValue)
            {
                // Halftoneの場合
                if (this.DotGainCurveOrTarget == SELECTED_DOTGAINCURVE)
                {
                    // The dot gain curve mode sends the typed curve name with IsTintUsed "0".
                    setDict.Set<string>("TintCurveName", this.DotGainCurveTextValue);
                    //ハーフトーン設定とTarget値設定のどちらか
                    setDict.Set<string>("IsTintUsed", "0");
                }
                // Targetの場合
                else if (this.DotGainCurveOrTarget == SELECTED_TARGET)
                {
                    // The target mode sends _defaultTintCurveName as the curve name, which
                    // GetCmsSpotSingleData takes from the item. The line count is taken as in
                    // AddListData: the trailing piece after the last '\n' is dropped.
                    setDict.Set<string>("TintCurveName", _defaultTintCurveName);

                    // Targetから値を設定する。
                    List<string> targetText = new List<string>();
                    targetText = this.TargetTextValue.Split(CRLF).ToList();
                    targetText.RemoveAt(targetText.Count - 1);
                    setDict.Set<string>("IsTintUsed", targetText.Count.ToString());

                    SetTintInfoEnabled(setDict);
                }
            }
            else
            {
                // With halftone off, the curve name falls back to _defaultTintCurveName and no
                // target lines are sent.
                setDict.Set<string>("TintCurveName", _defaultTintCurveName);
                setDict.Set<string>("IsTintUsed", "0");
            }

            //カテゴリの値をIEで使用している値に変換
            string category = _sameSpotNameCategory.ToUpper();
            // The upper-cased category is checked against three fixed category values, giving
            // InkType 0, 1 and 2 with Type Other. Anything else, including the user category,
            // becomes InkType 3 with Type User.
            if (category.Equals(ApplicationStrings.spotColorManager_Category_Dic_Selected_Value))
            {
                setDict.Set<int>("InkType", 0);
                setDict.Set<int>("Type", (int)TypeSpotValue.Other);
            }
            else if (category.Equals(ApplicationStrings.spotColorManager_Category_Toyo_Selected_Value))
            {
                setDict.Set<int>("InkType", 1);
                setDict.Set<int>("Type", (int)TypeSpotValue.Other);
            }
            else if (category.Equals(ApplicationStrings.spotColorManager_Category_Pantone_Selected_Value))
            {
                setDict.Set<int>("InkType", 2);
                setDict.Set<int>("Type", (int)TypeSpotValue.Other);
            }
            else
            {
                setDict.Set<int>("InkType", 3);
                setDict.Set<int>("Type", (int)TypeSpotValue.User);
            }

            setDict.Set<string>("Print", AppSettings.Current.PreferencesPrinter);
            setDict.Set<int>("ColorMode", int.Parse(AppSettings.Current.PreferencesColorMode));

            string strPreferences = AppSettings.Current.PreferencesProfileText;
            char SPLIT_CHAR = '-';
            // The profile is split as in the other two request builders, from the same setting.
            if (string.IsNullOrEmpty(strPreferences) || strPreferences.Split(new char[] { SPLIT_CHAR }).Length < 2)
            {
                setDict.Set<string>("ProfileType", string.Empty);
                setDict.Set<string>("ProfileName", string.Empty);
            }
            else
            {
                int idxSplit = strPreferences.IndexOf(SPLIT_CHAR);
                setDict.Set<string>("ProfileType", strPreferences.Substring(0, idxSplit).Trim());
                setDict.Set<string>("ProfileName", strPreferences.Substring(idxSplit + 2).Trim());
            }

            setDict.Set<int>("Intent", AppSettings.Current.SpotColorPreferencesIntent);


            // Only success reports true. Every other result is logged and reports false before the
            // update error message appears.
            ResourceProxy.UpdateCmsSpotData(setDict, (result) =>
            {

                if (result == CmsResResult.SuccessCmsResource)
                {
                    // On success, the saved name goes to the factory, which matches the create
                    // path.
                    _spotColorEditFactory.SetFactoryProps(null, this.SpotColorName);

                    Logger.Debug("CmsSpot Update succeeded from {0}", result);
                    completed(true);
                }
                else
                {
                    Logger.Error("CmsSpot Update failed by Other from {0}", result);
                    completed(false);
                    AsyncMessage.ShowErrorMessage(null, "cmsSpot_Update_error");
                }
            });
        }

        /// <summary>
        /// 校正フレーム("FirstPrencentValue","SecondPrencentValue","ThirdPrencentValue","FirstLABValue","SecondLABValue","ThirdLABValue")の情報を設定する
        /// </summary>
        private void SetTintInfoEnabled(TalviTec.PPSP.PrintService.PropDict info)
        {
            // Writes the three tint frames into the request as Percent, L, a, b and an enabled
            // flag each. It requires three entries in IsTintEnabled and PrencentValue and three in
            // each LAB list; otherwise indexing throws.
            int intTintEnabled = 0;

            if (this.tintTargetInfo.IsTintEnabled[0])
            {
                intTintEnabled = (int)TintEnabled.ABLE;
            }

            info.Set<float>("FirstPrencentValue", (float)this.tintTargetInfo.PrencentValue[0]);
            info.Set<float>("FirstLValue", (float)this.tintTargetInfo.FirstLABValue[0]);
            info.Set<float>("FirstAValue", (float)this.tintTargetInfo.FirstLABValue[1]);
            info.Set<float>("FirstBValue", (float)this.tintTargetInfo.FirstLABValue[2]);
            info.Set<int>("IsFirstTintEnabled", intTintEnabled);

            // The flag is reset to 0 so that an enabled first frame does not carry over to the
            // second.
            intTintEnabled = 0;

            if (this.tintTargetInfo.IsTintEnabled[1])
            {
                intTintEnabled = (int)TintEnabled.ABLE;
            }

            info.Set<float>("SecondPrencentValue", (float)this.tintTargetInfo.PrencentValue[1]);
            info.Set<float>("SecondLValue", (float)this.tintTargetInfo.SecondLABValue[0]);
            info.Set<float>("SecondAValue", (float)this.tintTargetInfo.SecondLABValue[1]);
            info.Set<float>("SecondBValue", (float)this.tintTargetInfo.SecondLABValue[2]);
            info.Set<int>("IsSecondTintEnabled", intTintEnabled);

            intTintEnabled = 0;

            if (this.tintTargetInfo.IsTintEnabled[2])
            {
                intTintEnabled = (int)TintEnabled.ABLE;
            }

            info.Set<float>("ThirdPrencentValue", (float)this.tintTargetInfo.PrencentValue[2]);
            info.Set<float>("ThirdLValue", (float)this.tintTargetInfo.ThirdLABValue[0]);
            info.Set<float>("ThirdAValue", (float)this.tintTargetInfo.ThirdLABValue[1]);
            info.Set<float>("ThirdBValue", (float)this.tintTargetInfo.ThirdLABValue[2]);
            info.Set<int>("IsThirdTintEnabled", intTintEnabled);
        }

        /// <summary>
        /// Lab値を文字列で返却する
        /// </summary>
        /// <returns>Lab値(string)</returns>
        private string GetCurrentLabValue()
        {
            // Formats the current L, a and b the same way GetCmsSpotSingleData formats the loaded
            // values, so the no-change check can compare text with text.
            string curLabValue = string.Format(ApplicationStrings.spotColorManager_Lab_Value,
                            InternationalPreference.Current.ConvertNumFormat(this.SpotColorLValue, DECIMAL_DIGITS),
                            InternationalPreference.Current.ConvertNumFormat(this.SpotColorAValue, DECIMAL_DIGITS),
                            InternationalPreference.Current.ConvertNumFormat(this.SpotColorBValue, DECIMAL_DIGITS));
            return curLabValue;
        }

        /// <summary>
        /// CMYK値を文字列で返却する
        /// </summary>
        /// <returns>CMYK値(string)</returns>
        private string GetCurrentCMYKValue()
        {
            // Formats C, M, Y and K for the same comparison, with the same digit count as on load.
            string curCMYKValue = string.Format(ApplicationStrings.spotColorManager_CMYK_Value,
                            InternationalPreference.Current.ConvertNumFormat(this.SpotColorCValue, DECIMAL_DIGITS),
                            InternationalPreference.Current.ConvertNumFormat(this.SpotColorMValue, DECIMAL_DIGITS),
                            InternationalPreference.Current.ConvertNumFormat(this.SpotColorYValue, DECIMAL_DIGITS),
                            InternationalPreference.Current.ConvertNumFormat(this.SpotColorKValue, DECIMAL_DIGITS));
            return curCMYKValue;
        }

        /// <summary>
        /// 校正フレームの情報を初期化する
        /// </summary>
        private void InitTintTargetInfo()
        {
            // Each list is created only when missing, so values already in tintTargetInfo are
            // kept. The three frame flags default to off and EditLAB defaults to three LAB_BASE
            // zeros.
            if (this.tintTargetInfo.IsTintEnabled == null)
            {
                this.tintTargetInfo.IsTintEnabled = new List<bool>();
                this.tintTargetInfo.IsTintEnabled.Add(false);
                this.tintTargetInfo.IsTintEnabled.Add(false);
                this.tintTargetInfo.IsTintEnabled.Add(false);
            }

            if (this.tintTargetInfo.EditLAB == null)
            {
                this.tintTargetInfo.EditLAB = new List<double>();
                this.tintTargetInfo.EditLAB.Add(LAB_BASE);
                this.tintTargetInfo.EditLAB.Add(LAB_BASE);
                this.tintTargetInfo.EditLAB.Add(LAB_BASE);
            }

            // The percent and frame LAB lists are left empty, not filled. A later target save
            // reads them by index.
            if (this.tintTargetInfo.PrencentValue == null)
            {
                this.tintTargetInfo.PrencentValue = new List<double>();
            }

            if (this.tintTargetInfo.FirstLABValue == null)
            {
                this.tintTargetInfo.FirstLABValue = new List<double>();
            }

            if (this.tintTargetInfo.SecondLABValue == null)
            {
                this.tintTargetInfo.SecondLABValue = new List<double>();
            }

            if (this.tintTargetInfo.ThirdLABValue == null)
            {
                this.tintTargetInfo.ThirdLABValue = new List<double>();
            }

            // A null target text becomes empty, so later string use does not meet null.
            if (this.tintTargetInfo.targetTextValue == null)
            {
                this.tintTargetInfo.targetTextValue = string.Empty;
            }
        }
    }
}
