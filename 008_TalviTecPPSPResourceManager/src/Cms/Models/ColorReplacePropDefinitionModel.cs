/*
 * Holds the input and replacement colors edited in the color replacement definition dialog, and
 * turns them into a ColorReplacementListItemModel. Load either resets to defaults (white RGB
 * input, spot output with no name) or copies a selected list item into the properties, and reports
 * success in both cases. Setters raise change notifications, including for the derived InColor and
 * OutColor previews. Setting InType also converts the current input between RGB and CMYK. Apply
 * builds the list item, reports completion with false, then hands the item to the factory in a
 * PropDict.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Media;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.Foundation.Resources.Messages;
    using static TalviTec.PPSP.Foundation.SystemState;
    using TalviTec.PPSP.PrintService;

    /// <summary>
    /// カラー置換追加プロパティダイアログのモデルクラスです。
    /// </summary>
    public class ColorReplacePropDefinitionModel : PropsDialogModel
    {
        /// <summary>
        /// 色の最大値
        /// </summary>
        private const int COLOR_VALUE_255 = 255;

        /// <summary>
        /// 許容値初期値
        /// </summary>
        private const int IN_INIT_ACCEPTABLE = 0;

        /// <summary>
        /// CMYK初期値
        /// </summary>
        private const double OUT_INIT_CMYK = 0d;

        /// <summary>
        /// CMYK 最大値
        /// </summary>
        private const double CMYK_MAX = 100d;

        /// <summary>
        /// CMYK 最小値
        /// </summary>
        private const double CMYK_MIN = 0d;

        /// <summary>
        /// RGB 最小値
        /// </summary>
        private const int RGB_MIN = 0;

        /// <summary>
        /// RGB 最大値
        /// </summary>
        private const int RGB_MAX = 255;

        /// <summary>
        /// 許容 最小値
        /// </summary>
        private const int ACCEPTABLE_MIN = 0;

        /// <summary>
        /// 許容 最大値
        /// </summary>
        private const int ACCEPTABLE_MAX = 5;

        /// <summary>
        /// スポット名
        /// </summary>
        private string _spotName = string.Empty;

        /// <summary>
        /// カラー置換 入力色タイプ
        /// </summary>
        private string _inType = ((int)ColorType.RGB).ToString(); // "1" then init is RGB.

        /// <summary>
        /// カラー置換 変換色タイプ
        /// </summary>
        private string _outType = ((int)ColorType.RGB).ToString(); // "1" then init is RGB.

        /// <summary>
        /// Facotory value
        /// </summary>
        private ColorReplacePropDefinitionFactory _factory;

        /// <summary>
        /// Edit True or False.
        /// </summary>
        private bool _isEdit;

        /// <summary>
        /// Selected Item.
        /// </summary>
        private ColorReplacementListItemModel _selectedItem;

        /// <summary>
        /// 入力色C
        /// </summary>
        private double _inC;

        /// <summary>
        /// 入力色M
        /// </summary>
        private double _inM;

        /// <summary>
        /// 入力色Y
        /// </summary>
        private double _inY;

        /// <summary>
        /// 入力色K
        /// </summary>
        private double _inK;

        /// <summary>
        /// 入力色R
        /// </summary>
        private int _inR;

        /// <summary>
        /// 入力色G
        /// </summary>
        private int _inG;

        /// <summary>
        /// 入力色B
        /// </summary>
        private int _inB;

        /// <summary>
        /// 変換色C
        /// </summary>
        private double _outC;

        /// <summary>
        /// 変換色M
        /// </summary>
        private double _outM;

        /// <summary>
        /// 変換色Y
        /// </summary>
        private double _outY;

        /// <summary>
        /// 変換色K
        /// </summary>
        private double _outK;

        /// <summary>
        /// ローカルデータ取得フラグ
        /// </summary>
        private bool _isLocalDataMode;

        /// <summary>
        /// カラー置換 CMYK値リスト
        /// </summary>
        private List<string> _colorCMYKList = new List<string>();

        /// <summary>
        /// Initializes a new instance of the <see cref="ColorReplacePropDefinitionModel"/> class.
        /// </summary>
        /// <param name="factory">ファクトリのインスタンスです。</param>
        /// <param name="isLocalDataMode">ローカルデータ取得フラグです。</param>
        public ColorReplacePropDefinitionModel(ColorReplacePropDefinitionFactory factory, bool isLocalDataMode)
        {
            this._factory = factory;
            // Goes through the property setter so IsLocalDataMode raises its notification;
            // OutColor reads this flag and shows spot colors as white while it is set.
            this.IsLocalDataMode = isLocalDataMode;
        }

        /// <summary>
        /// 編集モードのフラグを取得・設定する。
        /// </summary>
        public bool IsEdit
        {
            get { return this._isEdit; }
            set { if (value != this._isEdit) { this._isEdit = value; } }
        }

        /// <summary>
        /// 選択項目を取得・設定する。
        /// </summary>
        public ColorReplacementListItemModel SelectedItem
        {
            get { return this._selectedItem; }
            set { this._selectedItem = value; }
        }

        /// <summary>
        /// スポット名を取得・設定します。
        /// </summary>
        public string SpotName
        {
            get
            {
                return this._spotName;
            }

            set
            {
                // A new spot name also notifies OutColor, because the spot preview is white
                // whenever the name is empty.
                this._spotName = value;
                this.OnPropertyChanged("SpotName");
                this.OnPropertyChanged("OutColor");
            }
        }

        /// <summary>
        /// 入力色の色空間を取得・設定します。
        /// </summary>
        public string InType
        {
            get { return this._inType; }
            set
            {
                this._inType = value;
                // Any value other than the RGB code is treated as CMYK. The conversion runs on
                // every set, even when the type is unchanged, and reads the other color space's
                // fields. So reassigning RGB recomputes R, G and B from the stored C, M, Y and K.
                // Example: switching from RGB (255, 128, 0) to CMYK gives (0, 49, 100, 0) through
                // RGBtoCMYK.
                if (this._inType.Equals(((int)ColorType.RGB).ToString()))
                {
                    // CMYK to RGB
                    ColorUtils.CMYKtoRGB(_inC, _inM, _inY, _inK, out _inR, out _inG, out _inB);
                    // The converted values are written into the backing fields through out
                    // parameters, which bypasses the component setters, so their notifications are
                    // raised here by hand.
                    this.OnPropertyChanged("InR");
                    this.OnPropertyChanged("InG");
                    this.OnPropertyChanged("InB");
                }
                else
                {
                    // RGB to CMYK
                    this.RGBtoCMYK(_inR, _inG, _inB, out _inC, out _inM, out _inY, out _inK);
                    this.OnPropertyChanged("InC");
                    this.OnPropertyChanged("InM");
                    this.OnPropertyChanged("InY");
                    this.OnPropertyChanged("InK");
                }

                // InColor is notified because it is now built from the newly chosen color space.
                this.OnPropertyChanged("InType");
                this.OnPropertyChanged("InCmykVisibility");
                this.OnPropertyChanged("InRgbVisibility");
                this.OnPropertyChanged("InColor");
            }
        }

        /// <summary>
        /// 入力色Cを取得・設定します。
        /// </summary>
        public double InC
        {
            get
            {
                return this._inC;
            }

            set
            {
                // Input component setters store any value without range checks and notify InColor,
                // so the preview follows each edit.
                this._inC = value;
                this.OnPropertyChanged("InC");
                this.OnPropertyChanged("InColor");
            }
        }

        /// <summary>
        /// 入力色Mを取得・設定します。
        /// </summary>
        public double InM
        {
            get
            {
                return this._inM;
            }

            set
            {
                this._inM = value;
                this.OnPropertyChanged("InM");
                this.OnPropertyChanged("InColor");
            }
        }

        /// <summary>
        /// 入力色Yを取得・設定します。
        /// </summary>
        public double InY
        {
            get
            {
                return this._inY;
            }

            set
            {
                this._inY = value;
                this.OnPropertyChanged("InY");
                this.OnPropertyChanged("InColor");
            }
        }

        /// <summary>
        /// 入力色Kを取得・設定します。
        /// </summary>
        public double InK
        {
            get
            {
                return this._inK;
            }

            set
            {
                this._inK = value;
                this.OnPropertyChanged("InK");
                this.OnPropertyChanged("InColor");
            }
        }

        /// <summary>
        /// 入力色Rを取得・設定します。
        /// </summary>
        public int InR
        {
            get
            {
                return this._inR;
            }

            set
            {
                // R, G and B are cast to byte for the preview, so a value outside 0 to 255 wraps
                // in the default unchecked context; 256 becomes 0.
                this._inR = value;
                this.OnPropertyChanged("InR");
                this.OnPropertyChanged("InColor");
            }
        }

        /// <summary>
        /// 入力色Gを取得・設定します。
        /// </summary>
        public int InG
        {
            get
            {
                return this._inG;
            }

            set
            {
                this._inG = value;
                this.OnPropertyChanged("InG");
                this.OnPropertyChanged("InColor");
            }
        }

        /// <summary>
        /// 入力色Bを取得・設定します。
        /// </summary>
        public int InB
        {
            get
            {
                return this._inB;
            }

            set
            {
                this._inB = value;
                this.OnPropertyChanged("InB");
                this.OnPropertyChanged("InColor");
            }
        }

        /// <summary>
        /// 入力色を取得します。
        /// </summary>
        public Color InColor
        {
            get
            {
                return this.GetColorValue(true);
            }
        }

        /// <summary>
        /// 許容値を取得・設定します。
        /// </summary>
        public int Acceptable
        {
            // Plain auto-property with no change notification. The setter stores any value; the 0
            // to 5 range is only exposed through AcceptableMin and AcceptableMax.
            get;
            set;
        }

        /// <summary>
        /// 変換色の色空間を取得・設定します。
        /// </summary>
        public string OutType
        {
            get { return this._outType; }

            set
            {
                // Unlike InType, changing OutType converts nothing; the C, M, Y, K values and the
                // spot name stay as they are.
                this._outType = value;

                this.OnPropertyChanged("OutType");
                this.OnPropertyChanged("OutCmykEnability");
                this.OnPropertyChanged("OutSpotEnability");
                this.OnPropertyChanged("OutColor");
            }
        }

        /// <summary>
        /// 変換色Cを取得・設定します。
        /// </summary>
        public double OutC
        {
            get
            {
                return this._outC;
            }

            set
            {
                // Replacement components only notify OutColor; they are copied into the list item
                // only when OutType is CMYK.
                this._outC = value;
                this.OnPropertyChanged("OutC");
                this.OnPropertyChanged("OutColor");
            }
        }

        /// <summary>
        /// 変換色Mを取得・設定します。
        /// </summary>
        public double OutM
        {
            get
            {
                return this._outM;
            }

            set
            {
                this._outM = value;
                this.OnPropertyChanged("OutM");
                this.OnPropertyChanged("OutColor");
            }
        }

        /// <summary>
        /// 変換色Yを取得・設定します。
        /// </summary>
        public double OutY
        {
            get
            {
                return this._outY;
            }

            set
            {
                this._outY = value;
                this.OnPropertyChanged("OutY");
                this.OnPropertyChanged("OutColor");
            }
        }

        /// <summary>
        /// 変換色Kを取得・設定します。
        /// </summary>
        public double OutK
        {
            get
            {
                return this._outK;
            }

            set
            {
                this._outK = value;
                this.OnPropertyChanged("OutK");
                this.OnPropertyChanged("OutColor");
            }
        }

        /// <summary>
        /// 変換色を取得します。
        /// </summary>
        public Color OutColor
        {
            get
            {
                // A spot replacement color is white when no spot name is set or when local data
                // mode is on. Otherwise it is rebuilt from _colorCMYKList, which must then hold
                // four entries in C, M, Y, K order, as RGB2CMYK produces.
                if (this.OutType.Equals(((int)ColorType.Spot).ToString()))
                {
                    if (string.IsNullOrEmpty(SpotName))
                    {
                        return Colors.White;
                    }
                    else if (this.IsLocalDataMode)
                    {
                        return Colors.White;
                    }
                    return this.GetColorValue(_colorCMYKList[0], _colorCMYKList[1], _colorCMYKList[2], _colorCMYKList[3]);
                }
                else
                {
                    // CMYK output goes through GetColorValue(false); an RGB output type throws
                    // NotSupportedException there.
                    return this.GetColorValue(false);
                }
            }
        }

        /// <summary>
        /// CMYK最小値
        /// </summary>
        public double CmykMin
        {
            get
            {
                return CMYK_MIN;
            }
        }

        /// <summary>
        /// CMYK最大値
        /// </summary>
        public double CmykMax
        {
            get
            {
                return CMYK_MAX;
            }
        }

        /// <summary>
        /// RGB最小値
        /// </summary>
        public int RgbMin
        {
            get
            {
                return RGB_MIN;
            }
        }

        /// <summary>
        /// RGB最大値
        /// </summary>
        public int RgbMax
        {
            get
            {
                return RGB_MAX;
            }
        }

        /// <summary>
        /// 許容 最小値
        /// </summary>
        public int AcceptableMin
        {
            get
            {
                return ACCEPTABLE_MIN;
            }
        }

        /// <summary>
        /// 許容 最大値
        /// </summary>
        public int AcceptableMax
        {
            get
            {
                return ACCEPTABLE_MAX;
            }
        }

        /// <summary>
        /// 色空間変更時の比較用色成分
        /// </summary>
        public List<string> ColorCMYKList
        {
            // Replacing the list raises no notification, so OutColor refreshes only when another
            // property notifies it.
            get { return _colorCMYKList; }
            set { _colorCMYKList = value; }
        }

        /// <summary>
        /// 初期値セット
        /// </summary>
        private void InitValue()
        {
            // 入力色 RGB を選択、白を設定
            this._inType = ((int)ColorType.RGB).ToString(); // "1" then init is RGB.
            // Defaults are written straight to the backing fields, so the InType setter and its
            // conversion do not run; 255 on every channel gives white.
            this._inR = this._inG = this._inB = 255;
            
            // 許容値をセットする。
            this.Acceptable = IN_INIT_ACCEPTABLE;

            // 置換色 スポット色を選択、CMYK=0、スポット名空欄
            this._outType = ((int)ColorType.Spot).ToString(); // init is Spot 
            // Output starts as spot with CMYK all 0. SpotName goes through its setter, and because
            // the name is empty OutColor yields white without reading _colorCMYKList.
            this._outC = this._outM = this._outY = this._outK = OUT_INIT_CMYK; // 0.
            this.SpotName = string.Empty;

            // A null property name is the INotifyPropertyChanged way of saying every property
            // changed, so all bindings refresh after the direct field writes above.
            this.OnPropertyChanged(null);
        }
        
        /// <summary>
        /// 画面値変更する
        /// </summary>
        /// <param name="item">カラー置換設定値</param>
        private void DisplayReplaceSetting(ColorReplacementListItemModel item)
        {
            // A null item changes nothing and leaves the field initializers in place: RGB input at
            // (0, 0, 0) and an RGB output type.
            if (item != null)
            {
                // 入力色の色空間
                this.InType = ((int)item.InType).ToString();

                // C・M・Y・Kをセット
                if (item.InType == ColorType.CMYK)
                {
                    // InType was set just before, which converted the stale values of the other
                    // color space; these direct assignments then overwrite that result. InValues
                    // must contain the c, m, y and k keys, or the dictionary lookup throws
                    // KeyNotFoundException.
                    this.InC = item.InValues[ColorTypeIndex.c];
                    this.InM = item.InValues[ColorTypeIndex.m];
                    this.InY = item.InValues[ColorTypeIndex.y];
                    this.InK = item.InValues[ColorTypeIndex.k];
                }

                // R・G・Bをセット
                if (item.InType == ColorType.RGB)
                {
                    // The stored doubles are truncated by the int cast, so 127.9 becomes 127.
                    this.InR = (int)item.InValues[ColorTypeIndex.r];
                    this.InG = (int)item.InValues[ColorTypeIndex.g];
                    this.InB = (int)item.InValues[ColorTypeIndex.b];
                }
                
                // 許容値をセットする。
                this.Acceptable = item.AcceptableValue;

                // 変換色の色空間
                this.OutType = ((int)item.OutType).ToString();
                // For spot output the CMYK fields are zeroed, and _colorCMYKList is filled from
                // the item's RGB output color before SpotName is set. The order matters because
                // the SpotName setter notifies OutColor, and OutColor reads that list.
                if (item.OutType == ColorType.CMYK)
                {
                    // C・M・Y・Kをセット
                    this.OutC = item.OutValues[ColorTypeIndex.c];
                    // For CMYK output the spot name is cleared after the values, so a later switch
                    // to spot shows white until a name is entered.
                    this.OutM = item.OutValues[ColorTypeIndex.m];
                    this.OutY = item.OutValues[ColorTypeIndex.y];
                    this.OutK = item.OutValues[ColorTypeIndex.k];
                    
                    // スポット名
                    this.SpotName = string.Empty;
                }
                else if (item.OutType == ColorType.Spot)
                {
                    // 念のためC・M・Y・Kを初期化する
                    this.OutC = this.OutM = this.OutY = this.OutK = 0.0;

                    // CMYK値変更のため
                    _colorCMYKList = this.RGB2CMYK(item.OutColorValues.R, item.OutColorValues.G, item.OutColorValues.B);

                    // スポット名
                    this.SpotName = item.SpotName;
                }

                // The closing null notification also refreshes Acceptable, which has no
                // notification of its own.
                this.OnPropertyChanged(null);
            }
        }

        /// <summary>
        /// Color Get
        /// </summary>
        /// <param name="isIn">isInput true</param>
        /// <returns>Color</returns>
        private Color GetColorValue(bool isIn)
        {
            // The input side reads _inType and the output side reads _outType. A type that is
            // neither RGB nor CMYK, such as spot, returns the default Color: transparent, with
            // every channel 0.
            string colorType = isIn ? this._inType : this._outType;

            Color color = new Color();
                if (colorType.Equals(((int)ColorType.RGB).ToString()))
                {
                    // Only the input side may be RGB here; an RGB output type throws
                    // NotSupportedException.
                    if (isIn == false) { throw new NotSupportedException(); }
                    color.A = COLOR_VALUE_255;
                    color.R = (byte)InR;
                    color.G = (byte)InG;
                    color.B = (byte)InB;
                }
                else if (colorType.Equals(((int)ColorType.CMYK).ToString()))
                {
                    int r, g, b;
                    // The CMYK values go through ColorUtils.CMYKtoRGB, and the resulting ints are
                    // cast to byte with full opacity.
                    ColorUtils.CMYKtoRGB(isIn ? this.InC : this.OutC, isIn ? this.InM : this.OutM, isIn ? this.InY : this.OutY, isIn ? this.InK : this.OutK, out r, out g, out b);
                    color.A = COLOR_VALUE_255;
                    color.R = (byte)r;
                    color.G = (byte)g;
                    color.B = (byte)b;
                }

                return color;
        }

        /// <summary>
        /// ColorValue Get
        /// </summary>
        /// <param name="c">C value</param>
        /// <param name="m">M value</param>
        /// <param name="y">Y value</param>
        /// <param name="k">K value</param>
        /// <returns>matching color value</returns>
        private Color GetColorValue(string c, string m, string y, string k)
        {
            Color color = new Color();
                int r = 0;
                int g = 0;
                int b = 0;

                // double.Parse uses the current culture, the same one RGB2CMYK formats with as
                // long as it is unchanged. A non-numeric entry throws FormatException.
                ColorUtils.CMYKtoRGB(double.Parse(c), double.Parse(m), double.Parse(y), double.Parse(k), out r, out g, out b);
                color.A = COLOR_VALUE_255;
                color.R = (byte)r;
                color.G = (byte)g;
                color.B = (byte)b;

            return color;
        }

        /// <summary>
        /// RGBからCMYKへの変換
        /// </summary>
        /// <param name="r">Red Value</param>
        /// <param name="g">Green Value</param>
        /// <param name="b">Blue Value</param>
        /// <param name="c">c</param>
        /// <param name="m">m</param>
        /// <param name="y">y</param>
        /// <param name="k">k</param>
        private void RGBtoCMYK(int r, int g, int b, out double c, out double m, out double y, out double k)
        {
            // ランダムな色からKの値を求める
            int divideK = Math.Min(COLOR_VALUE_255 - r, COLOR_VALUE_255 - g);
            // k is the smallest of 255 - r, 255 - g and 255 - b, still on the 0 to 255 scale.
            // Example: RGB (255, 128, 0) gives 0, 127 and 255, so k = 0.
            k = Math.Min(divideK, COLOR_VALUE_255 - b);

            // 黒
            if (k == COLOR_VALUE_255) 
            { 
                // Pure black (0, 0, 0) gives k = 255, which would make the divisor 255 - k zero,
                // so C, M and Y are set to 100 directly.
                c = m = y = CMYK_MAX;
            }
            else
            {
                // CMY算出
                c = (int)((COLOR_VALUE_255 - r - k) * CMYK_MAX / (COLOR_VALUE_255 - k));
                // Each result is truncated by the int cast. For (255, 128, 0), m = 127 * 100 / 255
                // = 49.8, stored as 49, and y = 255 * 100 / 255 = 100.
                m = (int)((COLOR_VALUE_255 - g - k) * CMYK_MAX / (COLOR_VALUE_255 - k));
                // k is rescaled from the 0 to 255 scale to 0 to 100 only after C, M and Y are
                // computed, because they need it on the 255 scale. The example ends as (0, 49,
                // 100, 0), and black as (100, 100, 100, 100).
                y = (int)((COLOR_VALUE_255 - b - k) * CMYK_MAX / (COLOR_VALUE_255 - k));
            }

            // K算出
            k = (int)(k * CMYK_MAX / COLOR_VALUE_255);
        }

        /// <summary>
        /// RGBからCMYKに変換
        /// </summary>
        /// <param name="red">Red</param>
        /// <param name="green">Green</param>
        /// <param name="blue">Blue</param>
        /// <returns>Result Value</returns>
        public List<string> RGB2CMYK(int red, int green, int blue)
        {
            // Unlike RGBtoCMYK, this returns untruncated percentages as strings in C, M, Y, K
            // order, the layout OutColor reads from ColorCMYKList.
            List<string> cmyk = new List<string>();

            // RGB値を反転
            double r = (COLOR_VALUE_255 - red) / (double)COLOR_VALUE_255;
            double g = (COLOR_VALUE_255 - green) / (double)COLOR_VALUE_255;
            double b = (COLOR_VALUE_255 - blue) / (double)COLOR_VALUE_255;

            // 一番小さいCMYの値を黒値とする
            double k = (double)Math.Min(r, Math.Min(g, b));

            // 特殊処理（k=100%の時）
            if (k == 1.0)
            {
                // k reaches 1.0 only for black (0, 0, 0). C, M and Y are zeroed there to avoid
                // dividing by 1 - k = 0, giving (0, 0, 0, 100).
                b = g = r = 0.0;
            }
            else
            {
                // k以外のCMY計算
                r = (r - k) / (1 - k);
                g = (g - k) / (1 - k);
                // Example: (255, 128, 0) inverts to 0, 0.498 and 1 with k = 0, so the list becomes
                // 0, about 49.8, 100 and 0.
                b = (b - k) / (1 - k);
            }

            // ToString uses the current culture, so the strings can carry many decimal places and
            // the current decimal separator.
            cmyk.Add((r * CMYK_MAX).ToString());
            cmyk.Add((g * CMYK_MAX).ToString());
            cmyk.Add((b * CMYK_MAX).ToString());
            cmyk.Add((k * CMYK_MAX).ToString());

            return cmyk;
        }
        #region CommonData

        /// <summary>
        /// ローカルデータ取得フラグ
        /// </summary>
        public bool IsLocalDataMode
        {
            get
            {
                return _isLocalDataMode;
            }

            set
            {
                this._isLocalDataMode = value;
                this.OnPropertyChanged("IsLocalDataMode");
            }
        }

        #endregion

        /// <summary>
        /// 入力色を用いて、ダイアログを表示した時の画面項目を初期化します。
        /// </summary>
        /// <param name="completed">初期化完了時に呼び出されます。</param>
        public override void Load(Action<bool> completed)
        {
            // 置換設定値がない場合は初期化を行う
            if (this.IsEdit == false)
            {
                // Without edit mode the defaults are applied; with it the selected item is copied
                // in. Both paths call completed(true) synchronously, so Load never reports
                // failure.
                this.InitValue();
                completed(true);
            }
            else
            {
                // 置換設定値があった場合は画面に値を設定する
                this.DisplayReplaceSetting(this.SelectedItem);
                completed(true);
            }
        }

        /// <summary>
        /// OKボタンで確定される変更を適用します。
        /// </summary>
        /// <param name="completed">適用完了時に呼び出されます。</param>
        public override void Apply(Action<bool> completed)
        {
            PropDict dict = new PropDict();
            var inputValue = this.GetNewAddReplacementValues();
            dict.Add("ColorReplacementListItemModel", inputValue);
            completed(false); //Immediate close
            // The PropDict reaches the factory only after completed has returned, with the item
            // under the key ColorReplacementListItemModel.
            this._factory.SetFactoryProps(null, dict);
        }

        /// <summary>
        /// エレメントの値から、カラー置換リストにセットするモデルを作成する。
        /// </summary>
        /// <returns>The Model for DataGridView</returns>
        public ColorReplacementListItemModel GetNewAddReplacementValues()
        {
            ColorReplacementListItemModel model = new ColorReplacementListItemModel();
            model.IsFromColorReplace = true;
            // InType and OutType are kept as numeric strings, so int.Parse turns them back into
            // ColorType; a non-numeric string throws FormatException.
            model.InType = (ColorType)int.Parse(this.InType);
            Dictionary<ColorTypeIndex, double> inValues = new Dictionary<ColorTypeIndex, double>();

            // Any input type other than CMYK is stored as RGB with the r, g and b keys, the same
            // keys DisplayReplaceSetting reads back.
            if (this.InType.Equals(((int)ColorType.CMYK).ToString()))
            {
                inValues.Add(ColorTypeIndex.c, this.InC);
                inValues.Add(ColorTypeIndex.m, this.InM);
                inValues.Add(ColorTypeIndex.y, this.InY);
                inValues.Add(ColorTypeIndex.k, this.InK);
            }
            else
            {
                inValues.Add(ColorTypeIndex.r, this.InR);
                inValues.Add(ColorTypeIndex.g, this.InG);
                inValues.Add(ColorTypeIndex.b, this.InB);
            }

            model.InValues = inValues;
            // The preview color is stored alongside the raw values.
            model.InColorValues = this.InColor;
            model.AcceptableValue = this.Acceptable;

            model.OutType = (ColorType)int.Parse(this.OutType);
            Dictionary<ColorTypeIndex, double> outValues = new Dictionary<ColorTypeIndex, double>();
            // OutValues is set only for CMYK output. For any other type only SpotName is copied,
            // and OutValues stays as the new model leaves it.
            if (this.OutType.Equals(((int)ColorType.CMYK).ToString()))
            {
                outValues.Add(ColorTypeIndex.c, this.OutC);
                outValues.Add(ColorTypeIndex.m, this.OutM);
                outValues.Add(ColorTypeIndex.y, this.OutY);
                outValues.Add(ColorTypeIndex.k, this.OutK);
                model.OutValues = outValues;
            }
            else
            {
                model.SpotName = this.SpotName;
            }
            // For spot output this is white unless a spot name is set, local data mode is off and
            // _colorCMYKList holds four entries.
            model.OutColorValues = this.OutColor;
            return model;
        }
    }
}
