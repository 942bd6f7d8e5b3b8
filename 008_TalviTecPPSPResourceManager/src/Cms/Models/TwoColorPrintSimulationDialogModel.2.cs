/*
 * Reads the encoded job-property value the dialog was opened with and decides whether it names a
 * spot colour or gives explicit CMYK plate values, then exposes the result as bindable properties.
 * Load calls SetSimulationType first. A value that starts with "=" is parsed at once into OutC,
 * OutM, OutY and OutK. Any other value is looked up by name in the spot colour list fetched from
 * the print service, which fills SpotName and _colorCMYKList. Apply reverses the choice according
 * to OutType and hands the factory either the spot name or a rebuilt "=" string of the four plate
 * values. OutType, the plate properties and SpotName are the state that loading, the view and
 * Apply share.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Media;
using TalviTec.PPSP.Controls.Forms;
using TalviTec.PPSP.Controls.Forms.FormFields;
using TalviTec.PPSP.Controls.Forms.FormFields.Validation;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.SpotColor.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public class TwoColorPrintSimulationDialogModel : PropsDialogModel
    {
        /// <summary>
        /// Holds the encoded value given to the constructor. In CMYK mode SetSimulationType removes
        /// every "=" from it, so after Load it can differ from the original input.
        /// </summary>
        private string _value = string.Empty;
        /// <summary>
        /// Replaced by a new collection on every fetch, so it is only filled once the print-service
        /// reply has arrived.
        /// </summary>
        private ObservableCollection<SpotColorListItemModel> _spotColorOriginCollection = new ObservableCollection<SpotColorListItemModel>();
        /// <summary>
        /// Used as the alpha of every preview colour, which makes the colour fully opaque.
        /// </summary>
        private const int COLOR_VALUE_255 = 255;                            //カラー値255
        private const string EQUAL_MARK = "=";
        /// <summary>
        /// The anchor means only a leading "=" selects CMYK mode; "=C…" matches, while a spot name
        /// such as "Gold" or a value with "=" in the middle does not.
        /// </summary>
        private const string EQUAL_MARK_RULE = "^=";
        /// <summary>
        /// Separator between the per-plate pieces that GetCMYKColorValue parses.
        /// </summary>
        private const char CUT_OFF = '|';                                   //フラグ文字
        /// <summary>
        /// Both bracket characters are removed from the SpotColorCMYK text before it is split, so
        /// the order in which they are stripped does not matter.
        /// </summary>
        private const string RIGHT_BRACKET = "(";                           //左括弧
        private const string LEFT_BRACKET = ")";                            //右括弧
        /// <summary>
        /// Splits the stripped CMYK text, e.g. "(10,20,30,40)" becomes "10,20,30,40" and then four
        /// strings.
        /// </summary>
        private const char COMMA = ',';                                      //コンマ
        private const string ZERO = "0";                                    //0

        //ファクトリ
        private TwoColorPrintSimulationDialogFactory _factory;

        /// <summary>
        /// C版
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
        /// CMYK色値
        /// </summary>
        public List<string> _colorCMYKList = new List<string>();

        /// <summary>
        /// 出力結果の型
        /// </summary>
        private string _outType = ((Int32)PrintSimulationType.SpotColor).ToString();

        /// <summary>
        /// CMYK出力の場合、変換する予定のスポットカラー
        /// </summary>
        private string _spotName = string.Empty;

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
                // Each setter raises PropertyChanged with its own property name so bindings
                // refresh; the string must match the property name exactly.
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
                this._outC = value;
                base.OnPropertyChanged("OutC");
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
                this._outM = value;
                base.OnPropertyChanged("OutM");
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
                this._outY = value;
                base.OnPropertyChanged("OutY");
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
                this._outK = value;
                base.OnPropertyChanged("OutK");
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
        /// コンストラクタ
        /// </summary>
        /// <param name="factory"></param>
        /// <param name="value"></param>
        public TwoColorPrintSimulationDialogModel(TwoColorPrintSimulationDialogFactory factory, string value)
        {
            this._factory = factory;
            this._value = value;
            // Seeds four "0" entries so indexes 0 to 3 of _colorCMYKList exist before Load
            // replaces the list.
            this._colorCMYKList.Add(ZERO);
            this._colorCMYKList.Add(ZERO);
            this._colorCMYKList.Add(ZERO);
            this._colorCMYKList.Add(ZERO);
        }
        #region メソッド
        /// <summary>
        /// 出力結果の型を判断
        /// </summary>
        private void SetSimulationType(Action<bool> result)
        {
            //「=」の場合
            Regex rgx = new Regex(EQUAL_MARK_RULE);
            // A non-zero count means the value starts with "="; the rest of the value is then read
            // as plate values instead of a spot colour name.
            MatchCollection matches = rgx.Matches(this._value);
            if (matches.Count != 0)
            {
                //出力結果の型
                this.OutType = ((Int32)PrintSimulationType.CMYK).ToString();
                //「=」を削除
                this._value = this._value.Replace(EQUAL_MARK, string.Empty);
                //CMYKの色値を求める
                this.GetCMYKColorValue();
                // The CMYK branch finishes synchronously and always reports true; a piece that
                // cannot be parsed throws inside GetCMYKColorValue before this point.
                result(true);
            }
            else
            {
                //スポットカラーの色値を求める
                this.GetSpotColorValue((callback) =>
                {
                    // OutType is switched only when the list fetch succeeded; on failure it keeps
                    // its earlier value, which starts as SpotColor.
                    if (callback)
                    {
                        //出力結果の型
                        this.OutType = ((Int32)PrintSimulationType.SpotColor).ToString();
                    }

                    // Passes the fetch result straight on, so Load's caller learns whether the
                    // print service answered.
                    result(callback);
                });
            }
        }

        /// <summary>
        /// スポットカラーの色値を求める
        /// </summary>
        private void GetSpotColorValue(Action<bool> callback)
        {
            //スポットカラーを取得
            this.GetCmsSpotGetAllListData((res) =>
            {
                if (res)
                {
                    // An empty value means nothing was chosen yet, so the first registered colour
                    // becomes the default; with no registered colour the plates fall back to zeros
                    // below.
                    if (string.IsNullOrEmpty(this._value) && this._spotColorOriginCollection.Count > 0)
                    {
                        //設定ダイアログ初期値のスポットカラー（リストの一番目）
                        this._colorCMYKList = this._spotColorOriginCollection[0].SpotColorCMYK.Replace(RIGHT_BRACKET, string.Empty).Replace(LEFT_BRACKET, string.Empty).Split(COMMA).ToList();
                        //CMYK出力の場合、変換する予定のスポットカラー
                        this.SpotName = this._spotColorOriginCollection[0].Name;
                    }
                    else
                    {
                        //判断フラグ
                        bool flag = false;
                        //登録されているカラーのリストから探す
                        foreach (var item in this._spotColorOriginCollection)
                        {
                            // The match is exact and case-sensitive, and the break keeps the first
                            // entry whose name is equal.
                            if (item.Name.Equals(this._value))
                            {
                                //判断フラグ
                                flag = true;
                                //カラー値を取得
                                this._colorCMYKList = item.SpotColorCMYK.Replace(RIGHT_BRACKET, string.Empty).Replace(LEFT_BRACKET, string.Empty).Split(COMMA).ToList();
                                //CMYK出力の場合、変換する予定のスポットカラー
                                this.SpotName = item.Name;
                                break;
                            }
                        }
                        //登録されていない場合
                        if (!flag)
                        {
                            //CMYKの清掃値：0
                            this._colorCMYKList.Clear();
                            // For a name that is not registered the plates are reset to four
                            // zeros, but SpotName keeps the given value, so Apply writes the same
                            // name back unchanged.
                            _colorCMYKList.Add(ZERO);
                            _colorCMYKList.Add(ZERO);
                            _colorCMYKList.Add(ZERO);
                            _colorCMYKList.Add(ZERO);
                            //CMYK出力の場合、変換する予定のスポットカラー
                            this.SpotName = this._value;
                        }
                    }

                }

                // Called on both success and failure; on failure _colorCMYKList and SpotName keep
                // whatever they held before.
                callback(res);
            });

        }

        /// <summary>
        /// CMYKの色値を求める
        /// </summary>
        private void GetCMYKColorValue()
        {
            //フラグ「|」でそれぞれのカラー値を求める
            foreach (var item in this._value.Split(CUT_OFF))
            {
                //C版
                if (item.ToUpper().Contains(JobPropertyStrings.WithSpecifiedPlates_C))
                {
                    // Each piece is upper-cased and tested for the markers in the order C, M, Y,
                    // K; the first marker found is removed and the rest is parsed with int.Parse,
                    // which throws on any leftover non-digit text. A piece containing no marker is
                    // ignored, and a plate with no piece keeps its earlier value, so with only C
                    // and K pieces OutM and OutY stay 0.
                    this.OutC = int.Parse(item.ToUpper().Replace(JobPropertyStrings.WithSpecifiedPlates_C, string.Empty));
                }
                //M版
                else if (item.ToUpper().Contains(JobPropertyStrings.WithSpecifiedPlates_M))
                {
                    this.OutM = int.Parse(item.ToUpper().Replace(JobPropertyStrings.WithSpecifiedPlates_M, string.Empty));
                }
                //Y版
                else if (item.ToUpper().Contains(JobPropertyStrings.WithSpecifiedPlates_Y))
                {
                    this.OutY = int.Parse(item.ToUpper().Replace(JobPropertyStrings.WithSpecifiedPlates_Y, string.Empty));
                }
                //K版
                else if (item.ToUpper().Contains(JobPropertyStrings.WithSpecifiedPlates_K))
                {
                    this.OutK = int.Parse(item.ToUpper().Replace(JobPropertyStrings.WithSpecifiedPlates_K, string.Empty));
                }
            }
        }

        /// <summary>
        /// 登録したスポットカラーリストを取得
        /// </summary>
        private void GetCmsSpotGetAllListData(Action<bool> callback)
        {
            // A fresh request dictionary per call, built from the current application settings.
            PropDict dict = new PropDict();
            this._spotColorOriginCollection = new ObservableCollection<SpotColorListItemModel>();

            dict.Add<string>("Print", AppSettings.Current.PreferencesPrinter);
            // 色モード
            dict.Add<int>("ColorMode", int.Parse(AppSettings.Current.PreferencesColorMode));
            string profileText = AppSettings.Current.PreferencesProfileText;
            char profileSymbol = '-';
            // The profile text is split only if it contains at least one '-'; otherwise empty
            // ProfileType and ProfileName are sent.
            if (string.IsNullOrEmpty(profileText) || profileText.Split(profileSymbol).Length < 2)
            {
                dict.Add<string>("ProfileType", string.Empty);
                dict.Add<string>("ProfileName", string.Empty);
            }
            else
            {
                // Splits at the first '-': the type is the text before it, and the name starts two
                // characters later, skipping the dash and the character after it. For example,
                // "Type - Name" gives "Type" and "Name".
                int profileIndex = profileText.IndexOf(profileSymbol);
                dict.Add<string>("ProfileType", profileText.Substring(0, profileIndex).Trim());
                dict.Add<string>("ProfileName", profileText.Substring(profileIndex + 2).Trim());
            }
            //Intent
            dict.Add<int>("Intent", AppSettings.Current.SpotColorPreferencesIntent);
            //削除ボタンによって削除したスポットカラーを除く
            dict.Set<bool>("IsWithouDelete", true);

            // The reply arrives asynchronously, and the callback below runs only when the service
            // answers.
            ResourceProxy.GetCmsSpotGetAllListData(dict, (result, aryOrigin) =>
            {
                if (result == ServiceResult.OK)
                {
                    //TintCurveName
                    string tintCurveName = ((PropDict)((object[])aryOrigin.item)[0]).Get<string>("TintCurveName");
                    this._spotColorOriginCollection.Clear();
                    // Element 0 of the reply holds only the TintCurveName shared by every entry,
                    // so the spot colours are read from index 1 onward, each built with that curve
                    // name.
                    for (int i = 1; i < aryOrigin.Length; i++)
                    {
                        var item = new SpotColorListItemModel((PropDict)((object[])aryOrigin.item)[i], tintCurveName);
                        this._spotColorOriginCollection.Add(item);
                    }

                    // Reports true only for ServiceResult.OK; any other result leaves the
                    // collection empty.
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
            // The strings are parsed with double.Parse in the current culture, so they must use
            // its number format; the converter returns integer channels that are cast to byte
            // below.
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
            // Loading consists only of deciding the simulation type; the result is forwarded
            // unchanged.
            this.SetSimulationType((result) =>
            {
                completed(result);
            });
        }

        /// <summary>
        /// Applyボタンを押した際
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(Action<bool> completed)
        {
            //出力結果の型がスポットカラーの場合
            if (this.OutType.Equals(((Int32)PrintSimulationType.SpotColor).ToString()))
            {
                // In spot mode the factory receives an empty first argument and the spot name,
                // which may be a name that is not registered.
                this._factory.SetFactoryProps(string.Empty, this.SpotName);
            }
            else
            {
                // In CMYK mode the output is "=" followed by each plate marker and its integer
                // value in the order C, M, Y, K, appended directly one after another.
                StringBuilder outChars = new StringBuilder();
                outChars.Append(EQUAL_MARK);
                outChars.Append(JobPropertyStrings.WithSpecifiedPlates_C);
                outChars.Append(this.OutC);
                outChars.Append(JobPropertyStrings.WithSpecifiedPlates_M);
                outChars.Append(this.OutM);
                outChars.Append(JobPropertyStrings.WithSpecifiedPlates_Y);
                outChars.Append(this.OutY);
                outChars.Append(JobPropertyStrings.WithSpecifiedPlates_K);
                outChars.Append(this.OutK);
                this._factory.SetFactoryProps(string.Empty, outChars.ToString());
            }

            // Always reports success, after the factory has received the value.
            completed(true);
        }
        #endregion
    }
}
