/*
 * Turns one spot-colour record from the service's property dictionary into a bindable list item.
 * The constructor walks the record's key/value pairs and routes each known key through a property
 * setter, and those setters keep the derived display strings in step. The three Lab setters
 * rebuild SpotColorLab from all stored components, and the four CMYK setters rebuild SpotColorCMYK
 * the same way. TintCurveName, IsTintUsed and DefaultTintCurveName together decide
 * SpotColorHalfTone. Name, IsChanged and SpotColorShowCategory also copy their value into
 * SpotColorName, IsSpotColorChanged and SpotColorCategory.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Cms.SpotColor.Models
{
    /// <summary>
    /// Spot Color List Model
    /// </summary>
    public class SpotColorListItemModel : ItemModel
    {
        /// <summary>
        /// Passed to ConvertNumFormat as the digit count for every Lab and CMYK component shown in
        /// SpotColorLab and SpotColorCMYK.
        /// </summary>
        private uint DECIMAL_DIGITS = 2;

        private string _name = string.Empty;
        private int _type;
        private int _inkType;
        private int _category;
        private bool _isChanged;
        private double _spotColorLabL;
        private double _spotColorLabA;
        private double _spotColorLabB;
        private double _spotColorC;
        private double _spotColorM;
        private double _spotColorY;
        private double _spotColorK;
        private int _isTintUsed;
        /// <summary>
        /// Empty when the record has no tint curve or names the default one; IsTintUsed reads it to
        /// decide whether it may set SpotColorHalfTone itself.
        /// </summary>
        private string _tintCurveName = string.Empty;
        private string _profileName = string.Empty;
        private ushort _order;
        /// <summary>
        /// Holds the upper-cased default curve name handed in by the manager; TintCurveName
        /// compares against it to blank out the default.
        /// </summary>
        private string _defaultTintCurveName = string.Empty;
        private int _baseDataType;
        /// <summary>
        /// The manager reads this as the preselected item's category when it sets SelectedCategory;
        /// SpotColorShowCategory also writes it.
        /// </summary>
        private string _spotColorCategory = string.Empty;
        private string _spotColorShowCategory = string.Empty;
        private bool _spotColorChanged;
        private string _spotColorName = string.Empty;
        private string _spotColorLab = string.Empty;
        private string _spotColorCMYK = string.Empty;
        private string _spotColorHalfTone = string.Empty;
        private string _spotColorHalfToneProfileName = string.Empty;

        /// <summary>
        /// Keys the constructor matches in the record; a string switch compares ordinally, so each
        /// must match exactly, case included.
        /// </summary>
        private const string API_TYPE = "type";
        private const string API_INKTYPE = "inktype";
        private const string API_CATEGORY = "Category";
        private const string API_SPOT_COLOR_CHANGED = "Changed";
        private const string API_SPOT_COLOR_NAME = "Name";
        private const string API_SPOT_COLOR_LAbL = "SpotColorLabL";
        private const string API_SPOT_COLOR_LAbA = "SpotColorLabA";
        private const string API_SPOT_COLOR_LAbB = "SpotColorLabB";
        private const string API_SPOT_COLOR_C = "SpotColorC";
        private const string API_SPOT_COLOR_M = "SpotColorM";
        private const string API_SPOT_COLOR_Y = "SpotColorY";
        private const string API_SPOT_COLOR_K = "SpotColorK";
        private const string API_TINT_CURVE_NAME = "TintCurveName";
        private const string API_IS_TINTUSED = "IsTintUsed";
        private const string API_PROFILE_NAME = "ProfileName";
        /// <summary>
        /// Several of these keys double as property-change names: SPOT_COLOR_LAB, for example, is
        /// both the record key for a ready Lab string and the name raised when any Lab component
        /// changes, so renaming one changes both.
        /// </summary>
        private const string SPOT_COLOR_CATEGORY = "SpotColorCategory";
        private const string SPOT_COLOR_SHOW_CATEGORY = "SpotColorShowCategory";
        private const string SPOT_COLOR_CHANGE = "SpotColorChanged";
        private const string SPOT_COLOR_NAME = "SpotColorName";
        private const string SPOT_COLOR_LAB = "SpotColorLab";
        private const string SPOT_COLOR_CMYK = "SpotColorCMYK";
        private const string SPOT_COLOR_HALF_TONE = "SpotColorHalfTone";
        private const string SPOT_COLOR_HALF_TONE_PROFILE_NAME = "SpotColorHalfToneProfileName";
        private const string SPOT_COLOR_ORDER = "Order";
        private const string BASEDATATYPE = "BaseDataType";

        private const int LAB_BASE = 0;

        public SpotColorListItemModel(PropDict props, string tintCurveName)
        {
            // A record without items yields an item with every field at its default, and
            // DefaultTintCurveName stays empty.
            if (props.item == null)
            {
                return;
            }
            // Set before the loop so that TintCurveName's setter compares against the upper-cased
            // default wherever its key sits in the record; upper-casing here and in the setter
            // makes that comparison case-insensitive.
            this.DefaultTintCurveName = tintCurveName.ToUpper();
            foreach (PropKeyValue pkv in props.item)
            {
                // Unknown keys fall through and are ignored. A later key can overwrite an earlier
                // one: Changed and SpotColorChanged both end in IsSpotColorChanged, Name and
                // SpotColorName both end in SpotColorName, and SpotColorCategory and
                // SpotColorShowCategory both end in SpotColorCategory.
                switch (pkv.key)
                {
                    case API_TYPE:
                        // Each cast unboxes, so the value must be boxed as exactly the target
                        // type; for example, a boxed long for an int field throws
                        // InvalidCastException.
                        this.Type = (int)pkv.val;
                        break;
                    case API_INKTYPE:
                        this.InkType = (int)pkv.val;
                        break;
                    case API_CATEGORY:
                        this.Category = (int)pkv.val;
                        break;
                    case API_SPOT_COLOR_CHANGED:
                        this.IsChanged = (bool)pkv.val;
                        break;
                    case API_SPOT_COLOR_NAME:
                        this.Name = (string)pkv.val;
                        break;
                    case API_SPOT_COLOR_LAbL:
                        this.SpotColorLabL = (double)pkv.val;
                        break;
                    case API_SPOT_COLOR_LAbA:
                        this.SpotColorLabA = (double)pkv.val;
                        break;
                    case API_SPOT_COLOR_LAbB:
                        this.SpotColorLabB = (double)pkv.val;
                        break;
                    case API_SPOT_COLOR_C:
                        this.SpotColorC = (double)pkv.val;
                        break;
                    case API_SPOT_COLOR_M:
                        this.SpotColorM = (double)pkv.val;
                        break;
                    case API_SPOT_COLOR_Y:
                        this.SpotColorY = (double)pkv.val;
                        break;
                    case API_SPOT_COLOR_K:
                        this.SpotColorK = (double)pkv.val;
                        break;
                    case API_IS_TINTUSED:
                        this.IsTintUsed = (int)pkv.val;
                        break;
                    case API_TINT_CURVE_NAME:
                        this.TintCurveName = (string)pkv.val;
                        break;
                    case API_PROFILE_NAME:
                        this.ProfileName = (string)pkv.val;
                        break;

                    case SPOT_COLOR_CATEGORY:
                        this.SpotColorCategory = (string)pkv.val;
                        break;
                    case SPOT_COLOR_SHOW_CATEGORY:
                        this.SpotColorShowCategory = (string)pkv.val;
                        break;
                    case SPOT_COLOR_CHANGE:
                        this.IsSpotColorChanged = (bool)pkv.val;
                        break;
                    case SPOT_COLOR_NAME:
                        this.SpotColorName = (string)pkv.val;
                        break;
                    case SPOT_COLOR_LAB:
                        // A ready SpotColorLab or SpotColorCMYK string from the record replaces
                        // the one the component setters built, and is replaced again if a
                        // component key comes later.
                        this.SpotColorLab = (string)pkv.val;
                        break;
                    case SPOT_COLOR_CMYK:
                        this.SpotColorCMYK = (string)pkv.val;
                        break;
                    case SPOT_COLOR_HALF_TONE:
                        this.SpotColorHalfTone = (string)pkv.val;
                        break;
                    case SPOT_COLOR_HALF_TONE_PROFILE_NAME:
                        this.SpotColorHalfToneProfileName = (string)pkv.val;
                        break;
                    case SPOT_COLOR_ORDER:
                        // Order must arrive boxed as ushort for this unboxing cast to succeed.
                        this.Order = (ushort)pkv.val;
                        break;
                    case BASEDATATYPE:
                        this.BaseDataType = (int)pkv.val;
                        break;

                }
            }
        }

        public int Type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
                // SpotColorIcon is computed from _type, but only Type is notified here; no
                // notification is raised for SpotColorIcon.
                this.OnPropertyChanged("Type");
            }
        }
        public int InkType
        {
            get
            {
                return this._inkType;
            }
            set
            {
                // InkType and Order store their value without raising a change notification.
                this._inkType = value;
            }
        }
        public int Category
        {
            get
            {
                return this._category;
            }
            set
            {
                this._category = value;
                // The manager's category filter compares this int with a uint category type.
                this.OnPropertyChanged(API_CATEGORY);
            }
        }
        public bool IsChanged
        {
            get
            {
                return this._isChanged;
            }
            set
            {
                this._isChanged = value;
                // Mirrors the flag into IsSpotColorChanged, whose own setter also raises that
                // notification.
                IsSpotColorChanged = this._isChanged;
                this.OnPropertyChanged("IsSpotColorChanged");
            }
        }
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
                // Copies the name into SpotColorName and notifies under that name rather than
                // Name; the manager's preselection compares Name.
                SpotColorName = this._name;
                this.OnPropertyChanged(SPOT_COLOR_NAME);
            }
        }
        public double SpotColorLabL
        {
            get
            {
                return this._spotColorLabL;
            }
            set
            {
                this._spotColorLabL = value;
                // Rebuilds the whole string from all three components. While the constructor runs,
                // the string briefly shows defaults for components not yet read; after the last
                // Lab key it holds the final text.
                SetLabValue();
                this.OnPropertyChanged(SPOT_COLOR_LAB);
            }
        }
        public double SpotColorLabA
        {
            get
            {
                return this._spotColorLabA;
            }
            set
            {
                this._spotColorLabA = value;
                SetLabValue();
                this.OnPropertyChanged(SPOT_COLOR_LAB);
            }
        }
        public double SpotColorLabB
        {
            get
            {
                return this._spotColorLabB;
            }
            set
            {
                this._spotColorLabB = value;
                SetLabValue();
                this.OnPropertyChanged(SPOT_COLOR_LAB);
            }
        }
        public double SpotColorC
        {
            get
            {
                return this._spotColorC;
            }
            set
            {
                this._spotColorC = value;
                // As with Lab, the four CMYK components are reformatted together on every change,
                // so the text is complete only after the last CMYK key.
                SetCMYKValue();
                this.OnPropertyChanged(SPOT_COLOR_CMYK);
            }
        }
        public double SpotColorM
        {
            get
            {
                return this._spotColorM;
            }
            set
            {
                this._spotColorM = value;
                SetCMYKValue();
                this.OnPropertyChanged(SPOT_COLOR_CMYK);
            }
        }
        public double SpotColorY
        {
            get
            {
                return this._spotColorY;
            }
            set
            {
                this._spotColorY = value;
                SetCMYKValue();
                this.OnPropertyChanged(SPOT_COLOR_CMYK);
            }
        }
        public double SpotColorK
        {
            get
            {
                return this._spotColorK;
            }
            set
            {
                this._spotColorK = value;
                SetCMYKValue();
                this.OnPropertyChanged(SPOT_COLOR_CMYK);
            }
        }
        public int IsTintUsed
        {
            get
            {
                return this._isTintUsed;
            }
            set
            {
                this._isTintUsed = value;
                // Sets the halftone text only while no tint curve name is stored; once one is
                // stored, TintCurveName owns SpotColorHalfTone. Example: IsTintUsed 1 with an
                // empty curve name gives the resource halftone text, and 0 gives an empty string.
                if (String.IsNullOrEmpty(this._tintCurveName))
                {
                    SpotColorHalfTone = this._isTintUsed == 0 ? "" : Foundation.Resources.Messages.ApplicationStrings.spotColor_Halftone_data;
                }
            }
        }
        public string TintCurveName
        {
            get
            {
                return this._tintCurveName;
            }
            set
            {
                // Both sides are upper-case, so a name that differs from the default only in case,
                // such as curve1 against CURVE1, is stored as empty and treated as no curve.
                if (value.ToUpper().Equals(_defaultTintCurveName))
                {
                    this._tintCurveName = "";
                }
                else
                {
                    this._tintCurveName = value;
                }

                // A non-default curve name is shown as is; otherwise IsTintUsed picks between
                // empty text and the resource halftone text. This matches what IsTintUsed's setter
                // produces, so the TintCurveName and IsTintUsed keys give the same result in
                // either order.
                if (!String.IsNullOrEmpty(this._tintCurveName))
                {
                    SpotColorHalfTone = this._tintCurveName;
                }
                else if (IsTintUsed == 0)
                {
                    SpotColorHalfTone = "";
                }
                else
                {
                    SpotColorHalfTone = Foundation.Resources.Messages.ApplicationStrings.spotColor_Halftone_data;
                }
                this.OnPropertyChanged(SPOT_COLOR_HALF_TONE);
            }
        }
        public string ProfileName
        {
            get
            {
                return this._profileName;
            }
            set
            {
                this._profileName = value;
                // Only a non-empty name is copied, minus its last character, so "abcd" gives
                // "abc". An empty name keeps the previous SpotColorHalfToneProfileName but still
                // raises the notification.
                if (!String.IsNullOrEmpty(this._profileName))
                {
                    SpotColorHalfToneProfileName = this._profileName.Substring(0, this._profileName.Length - 1);
                }
                this.OnPropertyChanged(SPOT_COLOR_HALF_TONE_PROFILE_NAME);
            }
        }
        public ushort Order
        {
            get
            {
                return this._order;
            }
            set
            {
                this._order = value;
            }
        }
        public string DefaultTintCurveName
        {
            get
            {
                return this._defaultTintCurveName;
            }
            set
            {
                // Expected in upper case, as the constructor passes it; TintCurveName upper-cases
                // only its own value before comparing. Changing this later does not recheck an
                // already stored curve name.
                this._defaultTintCurveName = value;
                this.OnPropertyChanged("DefaultTintCurveName");
            }
        }
        public int BaseDataType
        {
            get
            {
                return this._baseDataType;
            }
            set
            {
                this._baseDataType = value;
                this.OnPropertyChanged(BASEDATATYPE);
            }
        }
        /// <summary>
        /// Stores the configured category.
        /// </summary>
        public string SpotColorCategory
        {
            get
            {
                return this._spotColorCategory;
            }
            set
            {
                this._spotColorCategory = value;
                this.OnPropertyChanged(SPOT_COLOR_CATEGORY);
            }
        }
        /// <summary>
        /// Stores the configured category.
        /// </summary>
        public string SpotColorShowCategory
        {
            get
            {
                return this._spotColorShowCategory;
            }
            set
            {
                this._spotColorShowCategory = value;
                // Also overwrites SpotColorCategory, so this key wins over SpotColorCategory when
                // it comes later in the record.
                SpotColorCategory = value;
                this.OnPropertyChanged(SPOT_COLOR_SHOW_CATEGORY);
            }
        }
        /// <summary>
        /// Stores the configured SpotColorChanged.
        /// </summary>
        public bool IsSpotColorChanged
        {
            get
            {
                return this._spotColorChanged;
            }
            set
            {
                this._spotColorChanged = value;
                this.OnPropertyChanged("IsSpotColorChanged");
            }
        }

        /// <summary>
        /// User-added (EUSR) and deleted standard (ESTD_DEL) items get an icon from the application resources; any other type
        /// gets no icon. The getter raises no change notification, so it is read again only when a
        /// binding asks for it.
        /// </summary>
        public System.Windows.Media.Imaging.BitmapImage SpotColorIcon
        {
            get
            {
                System.Windows.Media.Imaging.BitmapImage icon = null;
                switch (_type)
                {
                    case (int)ETYPE_SPOT.EUSR:
                        // The as cast yields null when the resource is not a BitmapImage, and the
                        // item then shows no icon.
                        icon = ((System.Windows.Application)Portability.Application.Current).Resources["Icon_Ready_16"] as System.Windows.Media.Imaging.BitmapImage;
                        break;
                    case (int)ETYPE_SPOT.ESTD_DEL:
                        icon = ((System.Windows.Application)Portability.Application.Current).Resources["Icon_Delete_16"] as System.Windows.Media.Imaging.BitmapImage;
                        break;
                    default:
                        icon = null;
                        break;
                }
                return icon;
            }

        }

        /// <summary>
        /// Stores the configured SpotColorName.
        /// </summary>
        public string SpotColorName
        {
            get
            {
                return this._spotColorName;
            }
            set
            {
                this._spotColorName = value;
                this.OnPropertyChanged(SPOT_COLOR_NAME);
            }
        }
        /// <summary>
        /// Stores the configured SpotColorLab.
        /// </summary>
        public string SpotColorLab
        {
            get
            {
                return this._spotColorLab;
            }
            set
            {
                this._spotColorLab = value;
                this.OnPropertyChanged(SPOT_COLOR_LAB);
            }
        }
        /// <summary>
        /// Stores the configured SpotColorCMYK.
        /// </summary>
        public string SpotColorCMYK
        {
            get
            {
                return this._spotColorCMYK;
            }
            set
            {
                this._spotColorCMYK = value;
                this.OnPropertyChanged(SPOT_COLOR_CMYK);
            }
        }
        /// <summary>
        /// Stores the configured SpotColorHalfTone.
        /// </summary>
        public string SpotColorHalfTone
        {
            get
            {
                return this._spotColorHalfTone;
            }
            set
            {
                this._spotColorHalfTone = value;
                this.OnPropertyChanged(SPOT_COLOR_HALF_TONE);
            }
        }
        /// <summary>
        /// Stores the configured SpotColorHalfToneProfileName.
        /// </summary>
        public string SpotColorHalfToneProfileName
        {
            get
            {
                return this._spotColorHalfToneProfileName;
            }
            set
            {
                this._spotColorHalfToneProfileName = value;
                this.OnPropertyChanged(SPOT_COLOR_HALF_TONE_PROFILE_NAME);
            }
        }
        /// <summary>
        /// Set value when lab was changed
        /// </summary>
        private void SetLabValue()
        {
            // Fills the localized Lab format with L, a and b in that order, each formatted by
            // ConvertNumFormat with DECIMAL_DIGITS.
            SpotColorLab = string.Format(
                Foundation.Resources.Messages.ApplicationStrings.spotColorManager_Lab_Value,
                InternationalPreference.Current.ConvertNumFormat(this._spotColorLabL, DECIMAL_DIGITS),
                InternationalPreference.Current.ConvertNumFormat(this._spotColorLabA, DECIMAL_DIGITS),
                InternationalPreference.Current.ConvertNumFormat(this._spotColorLabB, DECIMAL_DIGITS));
        }
        /// <summary>
        /// Set value when CMYK was changed
        /// </summary>
        private void SetCMYKValue()
        {
            // Fills the localized CMYK format with C, M, Y and K in that order, each formatted
            // with DECIMAL_DIGITS like the Lab values.
            SpotColorCMYK = string.Format(
                Foundation.Resources.Messages.ApplicationStrings.spotColorManager_CMYK_Value,
                InternationalPreference.Current.ConvertNumFormat(this._spotColorC, DECIMAL_DIGITS),
                InternationalPreference.Current.ConvertNumFormat(this._spotColorM, DECIMAL_DIGITS),
                InternationalPreference.Current.ConvertNumFormat(this._spotColorY, DECIMAL_DIGITS),
                InternationalPreference.Current.ConvertNumFormat(this._spotColorK, DECIMAL_DIGITS));
        }
    }
}
