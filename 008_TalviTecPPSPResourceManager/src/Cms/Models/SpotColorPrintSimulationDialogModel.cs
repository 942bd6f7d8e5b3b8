/*
 * Builds the rows of a spot-colour replacement mapping from parallel lists of original names,
 * destinations and marks given by the caller, and passes an encoded output string back through the
 * factory. Load fetches the registered spot colours from the print service and takes the first one
 * as the default. When originals were supplied, it turns each index into a
 * ColorReplacementListItemModel in Replacements. For each row the mark chooses the destination: an
 * empty mark keeps the original spot colour, "=" maps to another spot colour, and any other mark
 * reads the destination as CMYK plate values. Each side gets an RGB preview colour through
 * ColorUtils.CMYKtoRGB. OutputResultChars starts as the constructor value and is what Apply hands
 * to the factory, so Apply refuses an empty string.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Media;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.SpotColor.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public class SpotColorPrintSimulationDialogModel : PropsDialogModel
    {
        /// <summary>
        /// Used as the alpha of every preview colour, which makes it fully opaque.
        /// </summary>
        private const int COLOR_VALUE_255 = 255;                            //カラー値255
        private const string ZERO = "0";                                    //0
        /// <summary>
        /// Both brackets are removed from SpotColorCMYK before splitting, so "(10,20,30,40)"
        /// becomes four strings whichever bracket is stripped first.
        /// </summary>
        private const string RIGHT_BRACKET = "(";                           //左括弧
        private const string LEFT_BRACKET = ")";                            //右括弧
        private const char COMMA = ',';                                      //コンマ
        private const string EQUAL_MARK = "=";                              //イコール
        private const string DOUBLE_EQUAL_MARK = "==";                      //ダブルイコール
        /// <summary>
        /// Each pattern is a plate letter in either case followed by one or more digits; "C10M20"
        /// gives the single C match "C10".
        /// </summary>
        private const string C_MARK = "(C[0-9]+|c[0-9]+)";                  //正規表現でのC版の場合
        private const string M_MARK = "(M[0-9]+|m[0-9]+)";                  //正規表現でのM版の場合
        private const string Y_MARK = "(Y[0-9]+|y[0-9]+)";                  //正規表現でのY版の場合
        private const string K_MARK = "(K[0-9]+|k[0-9]+)";                  //正規表現でのK版の場合

        //ファクトリ
        private SpotColorPrintSimulationDialogFactory _factory;
        //value文字列
        private string _value = string.Empty;
        /// <summary>
        /// 変換する予定のカラー
        /// </summary>
        private List<string> _originalList = new List<string>();
        /// <summary>
        /// 変換したカラー
        /// </summary>
        private List<string> _destinationList = new List<string>();
        /// <summary>
        /// 変換する予定のカラーのマーク（=,１以外）
        /// </summary>
        private List<string> _markList = new List<string>();

        //スポットカラー一覧
        private ObservableCollection<SpotColorListItemModel> _spotColorOriginCollection = new ObservableCollection<SpotColorListItemModel>();
        /// <summary>
        /// 元のCMYK色値
        /// </summary>
        public List<string> _colorCMYKList = new List<string>();
        /// <summary>
        /// 元のCMYK色値
        /// </summary>
        public List<string> _originalColorCMYKList = new List<string>();
        /// <summary>
        /// 元スポットカラー変換名
        /// </summary>
        private string _originalColorName = string.Empty;

        /// <summary>
        /// CMYKとスポットカラーの回転モード
        /// </summary>
        private enum SET_COLOR_REPLACEMENT
        {
            /// <summary>
            /// IN fills the original side of a replacement row and OUT fills the destination side.
            /// </summary>
            IN = 1,
            OUT = 2
        }

        /// <summary>
        /// 出力結果の型
        /// </summary>
        private string _outType = ((Int32)ColorType.Spot).ToString();

        /// <summary>
        /// c版
        /// </summary>
        private int _outC;

        /// <summary>
        /// M版
        /// </summary>
        private int _outM;

        /// <summary>
        /// Y版
        /// </summary>
        private int _outY;

        /// <summary>
        /// K版
        /// </summary>
        private int _outK;

        /// <summary>
        /// CMYK出力の場合、変換する予定のスポットカラー
        /// </summary>
        private string _spotName = string.Empty;

        /// <summary>
        /// //置換マッピングリスト
        /// </summary>
        private ObservableCollection<ColorReplacementListItemModel> _replacements;

        /// <summary>
        /// Stays empty until SetDefaultReplacement copies the constructor value into it; Apply
        /// rejects it while it is empty.
        /// </summary>
        private string _outputResultChars = string.Empty;

        /// <summary>
        /// 元スポットカラー変換名
        /// </summary>
        public string OriginalColorName
        {
            get
            {
                return this._originalColorName;
            }

            set
            {
                this._originalColorName = value;
                base.OnPropertyChanged("OriginalColorName");
            }
        }

        /// <summary>
        /// 出力結果の型
        /// </summary>
        public string OutType
        {
            get
            {
                return this._outType;
            }

            set
            {
                this._outType = value;
                base.OnPropertyChanged("OutType");
            }
        }

        /// <summary>
        /// c版
        /// </summary>
        public int OutC
        {
            get
            {
                return this._outC;
            }

            set
            {
                {
                    // Like the other setters, it raises PropertyChanged with the property's own
                    // name so bindings refresh.
                    this._outC = value;
                    base.OnPropertyChanged("OutC");
                }
            }
        }

        /// <summary>
        /// M版
        /// </summary>
        public int OutM
        {
            get
            {
                return this._outM;
            }

            set
            {
                {
                    this._outM = value;
                    base.OnPropertyChanged("OutM");
                }
            }
        }

        /// <summary>
        /// Y版
        /// </summary>
        public int OutY
        {
            get
            {
                return this._outY;
            }

            set
            {
                {
                    this._outY = value;
                    base.OnPropertyChanged("OutY");
                }
            }
        }

        /// <summary>
        /// K版
        /// </summary>
        public int OutK
        {
            get
            {
                return this._outK;
            }

            set
            {
                {
                    this._outK = value;
                    base.OnPropertyChanged("OutK");
                }
            }
        }

        /// <summary>
        /// CMYK出力の場合、変換する予定のスポットカラー
        /// </summary>
        public string SpotName 
        { 
            get
            {
                return this._spotName;
            }
            set
            {
                this._spotName = value;
                base.OnPropertyChanged("SpotName");
            }
        }

        /// <summary>
        /// //置換マッピングリスト
        /// </summary>
        public ObservableCollection<ColorReplacementListItemModel> Replacements
        {
            get
            {
                return this._replacements;
            }

            set
            {
                this._replacements = value;
                base.OnPropertyChanged("Replacements");
            }
        }

        /// <summary>
        /// output文字列
        /// </summary>
        public string OutputResultChars 
        { 
            get
            {
                return this._outputResultChars;
            }
            set
            {
                this._outputResultChars = value;
                this.OnPropertyChanged("OutputResultChars");
            }
        }

        /// <summary>
        /// ローカルデータ取得フラグ（ジョブプロパティから開いたとき）
        /// </summary>
        public bool IsLocalDataMode { get; private set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="value"></param>
        public SpotColorPrintSimulationDialogModel(SpotColorPrintSimulationDialogFactory factory, string value, List<string> originalList, List<string> destinationList, List<string> markList, bool isLocalDataMode)
        {
            this._factory = factory;
            this.IsLocalDataMode = isLocalDataMode;
            this._value = value;
            // The three lists are stored by reference and read in parallel by index; Load clears
            // _originalList, which empties the same list object the caller passed in.
            this._originalList = originalList;
            this._destinationList = destinationList;
            this._markList = markList;
            // Seeds four "0" entries in both CMYK lists so indexes 0 to 3 exist before Load
            // replaces them.
            this._colorCMYKList.Add(ZERO);
            this._colorCMYKList.Add(ZERO);
            this._colorCMYKList.Add(ZERO);
            this._colorCMYKList.Add(ZERO);
            this._originalColorCMYKList.Add(ZERO);
            this._originalColorCMYKList.Add(ZERO);
            this._originalColorCMYKList.Add(ZERO);
            this._originalColorCMYKList.Add(ZERO);
            // Replacements starts as an empty collection, so bindings have something to show
            // before any rows are added.
            this._replacements = new ObservableCollection<ColorReplacementListItemModel>();
        }

        #region メソッド

        /// <summary>
        /// CmsSpotSettingDialogに登録を判断
        /// </summary>
        private void GetDefaultSpotColor(Action<bool> result)
        {
            // Runs once the registered spot colour list has been fetched.
            this.GetCmsSpotGetAllListData((callback) =>
            {
                // On success the first registered colour, if any, becomes both the original and the
                // current colour, OutType is set to SpotColor and SpotName is set to that colour;
                // with no registered colour these keep their starting values.
                if (callback)
                {
                    if (this._spotColorOriginCollection.Count > 0)
                    {
                        //元スポットカラーのCMYK値
                        this._originalColorCMYKList = this._spotColorOriginCollection[0].SpotColorCMYK.Replace(RIGHT_BRACKET, string.Empty).Replace(LEFT_BRACKET, string.Empty).Split(COMMA).ToList();
                        //元スポットカラー変換名
                        this.OriginalColorName = this._spotColorOriginCollection[0].Name;
                        //設定ダイアログ初期値のスポットカラー（リストの一番目）
                        this._colorCMYKList = this._spotColorOriginCollection[0].SpotColorCMYK.Replace(RIGHT_BRACKET, string.Empty).Replace(LEFT_BRACKET, string.Empty).Split(COMMA).ToList();
                        //0:CMYK / 1:Grayscale / 2:Spot
                        this.OutType = ((Int32)ColorType.Spot).ToString();
                        //CMYK出力の場合、変換する予定のスポットカラー
                        this.SpotName = this._spotColorOriginCollection[0].Name;
                    }

                    //カラー変換から遷移してきた場合
                    if (this._originalList.Count != 0)
                    {
                        //置換マッピングリストに保存する
                        this.SetDefaultReplacement(this._spotColorOriginCollection);
                    }
                }

                // Forwarded whether or not the fetch succeeded; on failure no state is set and
                // Replacements stays empty.
                result(callback);
            });
        }

        /// <summary>
        /// 置換マッピングリストに保存する
        /// </summary>
        /// <param name="spotColorList"></param>
        private void SetDefaultReplacement(ObservableCollection<SpotColorListItemModel> spotColorList)
        {
            // This is the only place OutputResultChars is set. When the caller passes no
            // originals, it stays empty and Apply shows a warning.
            this.OutputResultChars = this._value;

            // Rows are built by index across the parallel lists, so _markList must have at least
            // as many entries as _originalList, and so must _destinationList for rows whose mark
            // is "=" or a CMYK mark.
            for (int i = 0; i < this._originalList.Count; i++)
            {
                var replacementListItemModel = new ColorReplacementListItemModel();
                SpotColorListItemModel spotColorListItem = null;
                bool flag = false;
                //登録したのスポットカラー変換から遷移してきた場合
                foreach (var item in spotColorList)
                {
                    // The name match is exact and case-sensitive, and the first equal entry is
                    // used.
                    if (item.Name.Equals(this._originalList[i]))
                    {
                        flag = true;
                        spotColorListItem = item;
                        this.SetColorReplacement(this._originalList[i], ref replacementListItemModel, SET_COLOR_REPLACEMENT.IN, item);
                        break;
                    }
                }

                //登録されていない場合
                if (!flag)
                {
                    // A name that is not registered still gets a row, with every colour value set
                    // to zero.
                    this.SetColorReplacement(this._originalList[i], ref replacementListItemModel, SET_COLOR_REPLACEMENT.IN);
                }

                //変換先
                //マーク（=,1以外）は""の場合
                if (string.IsNullOrEmpty(this._markList[i]))
                {
                    //登録したスポットカラー変換から遷移してきた場合
                    if (flag)
                    {
                        // An empty mark means the colour prints as itself: the destination side
                        // repeats the original name and uses the same registered entry that was
                        // found above.
                        this.SetColorReplacement(this._originalList[i], ref replacementListItemModel, SET_COLOR_REPLACEMENT.OUT, spotColorListItem);
                    }
                    else
                    {
                        this.SetColorReplacement(this._originalList[i], ref replacementListItemModel, SET_COLOR_REPLACEMENT.OUT);
                    }
                }
                //マーク（=,1以外）は「=」の場合
                else if (EQUAL_MARK.Equals(this._markList[i]))
                {
                    // With "=" the destination is another spot colour named in _destinationList;
                    // the flag is reset so that a match for the original does not count as a match
                    // for the destination.
                    flag = false;
                    foreach (var item in spotColorList)
                    {
                        if (item.Name.Equals(this._destinationList[i]))
                        {
                            flag = true;
                            this.SetColorReplacement(this._destinationList[i], ref replacementListItemModel, SET_COLOR_REPLACEMENT.OUT, item);
                            break;
                        }
                    }

                    if (!flag)
                    {
                        this.SetColorReplacement(this._destinationList[i], ref replacementListItemModel, SET_COLOR_REPLACEMENT.OUT);
                    }
                }
                else
                {
                    flag = false;
                    // Any other mark means the destination text holds CMYK plate values, which
                    // SetCMYKValue parses.
                    this.SetCMYKValue(this._destinationList[i], ref replacementListItemModel);
                }

                //scppファイルの書き方に従って設定したマッピングを保存
                this._replacements.Add(replacementListItemModel);
            }
        }

        /// <summary>
        /// 置換マッピングリストの値を書き方に従って設定
        /// </summary>
        /// <param name="name">スポットカラー</param>
        /// <param name="item">置換マッピング</param>
        /// <param name="kind">CMYKとリスト何れかを判断するフラグ</param>
        /// <param name="spotColorListItem">登録されるスポットカラー</param>
        private void SetColorReplacement(string name, ref ColorReplacementListItemModel item, SET_COLOR_REPLACEMENT kind, SpotColorListItemModel spotColorListItem = null)
        {
            //変換元
            if (kind == SET_COLOR_REPLACEMENT.IN)
            {
                //種類
                item.InType = ColorType.Spot;
                //スポットカラー変換
                item.OriginalName = name;
                //初期値
                item.IsFromColorReplace = false;
                
                //スポットカラーが登録されていない場合。CMYK値はすべて0
                if (spotColorListItem == null)
                {
                    // For a name that is not registered, all seven keys (c, m, y, k, r, g, b) are
                    // set to zero, and the preview colour is converted from zero CMYK.
                    Dictionary<ColorTypeIndex, double> InValues = new Dictionary<ColorTypeIndex, double>();
                    //CMYK
                    InValues.Add(ColorTypeIndex.c, double.Parse(ZERO));
                    InValues.Add(ColorTypeIndex.m, double.Parse(ZERO));
                    InValues.Add(ColorTypeIndex.y, double.Parse(ZERO));
                    InValues.Add(ColorTypeIndex.k, double.Parse(ZERO));
                    //RGB
                    InValues.Add(ColorTypeIndex.r, double.Parse(ZERO));
                    InValues.Add(ColorTypeIndex.g, double.Parse(ZERO));
                    InValues.Add(ColorTypeIndex.b, double.Parse(ZERO));
                    item.InValues = InValues;
                    //色値
                    item.InColorValues = this.GetColorValue(ZERO, ZERO, ZERO, ZERO);
                }
                //スポットカラーが登録された場合。CMYK色値を設定
                else
                {
                    //CMYK色値を取得
                    List<string> cmyk = spotColorListItem.SpotColorCMYK.Replace(RIGHT_BRACKET, string.Empty).Replace(LEFT_BRACKET, string.Empty).Split(COMMA).ToList();
                    int r = 0, g = 0, b = 0;
                    // The registered CMYK text, e.g. "(10,20,30,40)", is split into four strings.
                    // It must have at least four comma-separated parts, or cmyk[3] throws. Only r,
                    // g and b are stored in this branch's dictionary, unlike the unregistered
                    // branch, which also holds c, m, y and k.
                    item.InColorValues = this.GetColorValue(cmyk[0], cmyk[1], cmyk[2], cmyk[3], out r, out g, out b);
                    Dictionary<ColorTypeIndex, double> InValues = new Dictionary<ColorTypeIndex, double>();
                    //RGB
                    InValues.Add(ColorTypeIndex.r, double.Parse(r.ToString()));
                    InValues.Add(ColorTypeIndex.g, double.Parse(g.ToString()));
                    InValues.Add(ColorTypeIndex.b, double.Parse(b.ToString()));
                    item.InValues = InValues;
                }
            }
            //変換先
            else
            {
                //種類
                item.OutType = ColorType.Spot;
                //スポットカラー変換名
                item.SpotName = name;
                //初期値
                item.IsFromColorReplace = false;
                
                //スポットカラーが登録されていない場合。CMYK値はすべて0
                if (spotColorListItem == null)
                {
                    // This mirrors the original-side branch but writes OutType, SpotName,
                    // OutValues and OutColorValues; unregistered destinations again get seven zero
                    // keys.
                    Dictionary<ColorTypeIndex, double> OutValues = new Dictionary<ColorTypeIndex, double>();
                    //CMYK
                    OutValues.Add(ColorTypeIndex.c, double.Parse(ZERO));
                    OutValues.Add(ColorTypeIndex.m, double.Parse(ZERO));
                    OutValues.Add(ColorTypeIndex.y, double.Parse(ZERO));
                    OutValues.Add(ColorTypeIndex.k, double.Parse(ZERO));
                    //RGB
                    OutValues.Add(ColorTypeIndex.r, double.Parse(ZERO));
                    OutValues.Add(ColorTypeIndex.g, double.Parse(ZERO));
                    OutValues.Add(ColorTypeIndex.b, double.Parse(ZERO));
                    item.OutValues = OutValues;
                    //色値
                    item.OutColorValues = this.GetColorValue(ZERO, ZERO, ZERO, ZERO);
                }
                //スポットカラーが登録された場合。CMYK色値を設定
                else
                {
                    //CMYK色値を取得
                    List<string> cmyk = spotColorListItem.SpotColorCMYK.Replace(RIGHT_BRACKET, string.Empty).Replace(LEFT_BRACKET, string.Empty).Split(COMMA).ToList();
                    int r = 0, g = 0, b = 0;
                    // The destination preview colour comes from the registered CMYK values, and
                    // its integer RGB channels also fill the r, g and b keys.
                    item.OutColorValues = this.GetColorValue(cmyk[0], cmyk[1], cmyk[2], cmyk[3], out r, out g, out b);
                    Dictionary<ColorTypeIndex, double> OutValues = new Dictionary<ColorTypeIndex, double>();
                    //RGB
                    OutValues.Add(ColorTypeIndex.r, double.Parse(r.ToString()));
                    OutValues.Add(ColorTypeIndex.g, double.Parse(g.ToString()));
                    OutValues.Add(ColorTypeIndex.b, double.Parse(b.ToString()));
                    item.OutValues = OutValues;
                }
            }
        }

        /// <summary>
        /// CMYKの値をRGBの値に変換
        /// </summary>
        /// <param name="c">c値</param>
        /// <param name="m">m値</param>
        /// <param name="y">y値</param>
        /// <param name="k">k値</param>
        /// <param name="r">r値</param>
        /// <param name="g">g値</param>
        /// <param name="b">b値</param>
        /// <returns>RGB</returns>
        private Color GetColorValue(string c, string m, string y, string k, out int r, out int g, out int b)
        {
            Color color = new Color();
            // Same conversion as the public GetColorValue, but the integer channels are also
            // returned so callers can store them in the value dictionaries.
            ColorUtils.CMYKtoRGB(double.Parse(c), double.Parse(m), double.Parse(y), double.Parse(k), out r, out g, out b);

            color.A = COLOR_VALUE_255;
            color.R = (byte)r;
            color.G = (byte)g;
            color.B = (byte)b;

            return color;
        }

        /// <summary>
        /// CMYKの値を設定
        /// </summary>
        /// <param name="name">比較する予定の文字列</param>
        /// <param name="item">scppファイルの書き方に従って設定したマッピング</param>
        private void SetCMYKValue(string name, ref ColorReplacementListItemModel item)
        {
            //C=1,M=2,Y=3,K=4からCMYKの値を求める
            //文字列分析
            item.OutType = ColorType.CMYK;

            // The destination type is CMYK; the text is upper-cased and trimmed before each plate
            // pattern is tried on it.
            item.IsFromColorReplace = false;
            //get cmyk value
            Dictionary<ColorTypeIndex, double> outValues = new Dictionary<ColorTypeIndex, double>();

            //get CMYK Value
            string tmpName = name.ToUpper().Trim();
            //C版の場合
            string tmpStr = MakeCMYKValue(tmpName, C_MARK);
            // MakeCMYKValue returns the match only when the plate appears exactly once; a missing
            // or repeated plate, e.g. "C10C20", is stored as 0.
            if (!string.IsNullOrEmpty(tmpStr))
            {
                // The plate marker is removed from the match and the rest is parsed with
                // double.Parse, which throws if anything other than a number remains.
                outValues.Add(ColorTypeIndex.c, double.Parse(tmpStr.Replace(JobPropertyStrings.WithSpecifiedPlates_C, string.Empty)));
                tmpName.Replace(tmpStr, string.Empty);
            }
            else
            {
                outValues.Add(ColorTypeIndex.c, double.Parse(ZERO));
            }
            //M版の場合
            tmpStr = MakeCMYKValue(tmpName, M_MARK);
            if (!string.IsNullOrEmpty(tmpStr))
            {
                outValues.Add(ColorTypeIndex.m, double.Parse(tmpStr.Replace(JobPropertyStrings.WithSpecifiedPlates_M, string.Empty)));
                tmpName.Replace(tmpStr, string.Empty);
            }
            else
            {
                outValues.Add(ColorTypeIndex.m, double.Parse(ZERO));
            }
            //Y版の場合
            tmpStr = MakeCMYKValue(tmpName, Y_MARK);
            if (!string.IsNullOrEmpty(tmpStr))
            {
                outValues.Add(ColorTypeIndex.y, double.Parse(tmpStr.Replace(JobPropertyStrings.WithSpecifiedPlates_Y, string.Empty)));
                tmpName.Replace(tmpStr, string.Empty);
            }
            else
            {
                outValues.Add(ColorTypeIndex.y, double.Parse(ZERO));
            }
            //K版の場合
            tmpStr = MakeCMYKValue(tmpName, K_MARK);
            if (!string.IsNullOrEmpty(tmpStr))
            {
                outValues.Add(ColorTypeIndex.k, double.Parse(tmpStr.Replace(JobPropertyStrings.WithSpecifiedPlates_K, string.Empty)));
                tmpName.Replace(tmpStr, string.Empty);
            }
            else
            {
                outValues.Add(ColorTypeIndex.k, double.Parse(ZERO));
            }
            int r = 0, g = 0, b = 0;
            // The parsed plate values are turned back into strings for the converter; after r, g
            // and b are added, OutValues holds all seven keys.
            item.OutColorValues = this.GetColorValue(outValues[ColorTypeIndex.c].ToString(), outValues[ColorTypeIndex.m].ToString(), outValues[ColorTypeIndex.y].ToString(), outValues[ColorTypeIndex.k].ToString(), out r, out g, out b);
            //RGB
            outValues.Add(ColorTypeIndex.r, double.Parse(r.ToString()));
            outValues.Add(ColorTypeIndex.g, double.Parse(g.ToString()));
            outValues.Add(ColorTypeIndex.b, double.Parse(b.ToString()));
            item.OutValues = outValues;
        }

        /// <summary>
        /// CMYKの値を作る
        /// </summary>
        /// <param name="value">比較する予定の文字列</param>
        /// <param name="rule">正規表現</param>
        /// <returns>C=1,M=2,Y=3,K=4からCMYKの値</returns>
        private string MakeCMYKValue(string value, string rule)
        {
            //文字列分析
            Regex rgx = new Regex(rule);
            // A new Regex is built on every call; Matches finds every place the plate pattern
            // occurs.
            MatchCollection matches = rgx.Matches(value);
            // Exactly one match is required, and zero or several matches both give an empty
            // string.
            if (matches.Count == 1)
            {
                return matches[0].Value;
            }

            return string.Empty;
        }

        /// <summary>
        /// 登録したスポットカラーリストを取得
        /// </summary>
        private void GetCmsSpotGetAllListData(Action<bool> callback)
        {
            PropDict dict = new PropDict();
            // Replaced by a new collection before the request, so the list is empty until the
            // asynchronous reply fills it.
            this._spotColorOriginCollection = new ObservableCollection<SpotColorListItemModel>();

            dict.Add<string>("Print", AppSettings.Current.PreferencesPrinter);
            // 色モード
            dict.Add<int>("ColorMode", int.Parse(AppSettings.Current.PreferencesColorMode));
            string profileText = AppSettings.Current.PreferencesProfileText;
            char profileSymbol = '-';
            // The profile text must contain a '-' to be split; otherwise empty ProfileType and
            // ProfileName are sent.
            if (string.IsNullOrEmpty(profileText) || profileText.Split(profileSymbol).Length < 2)
            {
                dict.Add<string>("ProfileType", string.Empty);
                dict.Add<string>("ProfileName", string.Empty);
            }
            else
            {
                // The type is the text before the first '-', and the name starts two characters
                // after it, so "Type - Name" gives "Type" and "Name".
                int profileIndex = profileText.IndexOf(profileSymbol);
                dict.Add<string>("ProfileType", profileText.Substring(0, profileIndex).Trim());
                dict.Add<string>("ProfileName", profileText.Substring(profileIndex + 2).Trim());
            }
            //Intent
            dict.Add<int>("Intent", AppSettings.Current.SpotColorPreferencesIntent);
            //削除ボタンによって削除したスポットカラーを除く
            dict.Set<bool>("IsWithouDelete", true);

            ResourceProxy.GetCmsSpotGetAllListData(dict, (result, aryOrigin) =>
            {
                if (result == ServiceResult.OK)
                {
                    //TintCurveName
                    string tintCurveName = ((PropDict)aryOrigin.item[0]).Get<string>("TintCurveName");
                    this._spotColorOriginCollection.Clear();
                    // Element 0 of the reply carries only the shared TintCurveName; the spot
                    // colours start at index 1.
                    for (int i = 1; i < aryOrigin.Length; i++)
                    {
                        var item = new SpotColorListItemModel((PropDict)aryOrigin.item[i], tintCurveName);
                        this._spotColorOriginCollection.Add(item);
                    }

                    // Reports true only for ServiceResult.OK; on any other result the collection
                    // stays empty.
                    callback(true);
                }
                else
                {
                    callback(false);
                }
            });
        }

        /// <summary>
        /// CMYKの値をRGBの値に変換
        /// </summary>
        /// <param name="c">c値</param>
        /// <param name="m">m値</param>
        /// <param name="y">y値</param>
        /// <param name="k">k値</param>
        /// <returns>RGB</returns>
        public Color GetColorValue(string c, string m, string y, string k)
        {
            Color color = new Color();
            int r = 0, g = 0, b = 0;

            // The strings are parsed with double.Parse in the current culture, and the integer
            // channels are cast to byte with alpha 255.
            ColorUtils.CMYKtoRGB(double.Parse(c), double.Parse(m), double.Parse(y), double.Parse(k), out r, out g, out b);

            color.A = COLOR_VALUE_255;
            color.R = (byte)r;
            color.G = (byte)g;
            color.B = (byte)b;

            return color;
        }

        #endregion

        #region 共通処理
        /// <summary>
        /// データ読込を実行する
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            this.GetDefaultSpotColor((result) =>
            {
                // The originals are cleared after the rows are built, whether or not the fetch
                // succeeded, so a second Load would create no rows.
                this._originalList.Clear();
                completed(result);
            });
        }

        /// <summary>
        /// Applyボタンを押した際
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(Action<bool> completed)
        {
            if(string.IsNullOrEmpty(this.OutputResultChars))
            {
                // An empty output string shows a warning and reports false, and the factory is
                // left unchanged.
                AsyncMessage.ShowWarningMessage(null, 1, "cmykInputProfile_notSelect");
                completed(false);
                return;
            }

            // The factory receives the output string only after completed(true) has returned.
            completed(true);
            //Output結果
            this._factory.SetFactoryProps(string.Empty, this.OutputResultChars);
        }
        #endregion
    }
}
