/*
 * Holds the console's language, date format, number format and measurement unit as culture name
 * strings, and formats dates, numbers and lengths from them. Date methods build CultureInfo
 * objects lazily from the stored names and cache them until SetInternationalPreference clears
 * them. Number formatting picks from a fixed set of cultures created with the instance. Lengths
 * travel internally as integers on two scales, 14400 per inch with 200 per point, and 72000 per
 * inch with 1000 per point. They are converted to or from the current unit with half-up rounding.
 * Current is the shared instance, while GetServerReport fills a separate one from server settings.
 */
using System;
using System.Globalization;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;
using static TalviTec.PPSP.Foundation.SystemState;

namespace TalviTec.PPSP.Framework
{
    /// <summary>
    /// 国際化カルチャ情報を保持するユーティリティクラスです
    /// 値を取得した所で、このクラスに通知してください
    /// もしくは、直接代入してください
    /// </summary>
    public class InternationalPreference
    {
        // 
        // ロケール(言語)
        //

        /// <summary>日本
        /// </summary>
        private CultureInfo _jpCulture = new CultureInfo("ja-JP");
        /// <summary>アメリカ英語
        /// </summary>
        private CultureInfo _usCulture = new CultureInfo("en-US");
        /// <summary>台湾
        /// </summary>
        private CultureInfo _twCulture = new CultureInfo("zh-TW");
        /// <summary>韓国
        /// </summary>
        private CultureInfo _krCulture = new CultureInfo("ko-KR");
        /// <summary>タイ
        /// </summary>
        private CultureInfo _thCulture = new CultureInfo("th-TH");
        /// <summary>フランス
        /// </summary>
        private CultureInfo _frCulture = new CultureInfo("fr-FR");
        /// <summary>中国
        /// </summary>
        private CultureInfo _cnCulture = new CultureInfo("zh-CN");

        /// <summary>ドイツ
        /// </summary>
        private CultureInfo _deCulture = new CultureInfo("de-DE");
        /// <summary>スペイン
        /// </summary>
        private CultureInfo _esCulture = new CultureInfo("es-ES");
        /// <summary>ポルトガル
        /// </summary>
        private CultureInfo _ptCulture = new CultureInfo("pt-PT");
        /// <summary>アラビア語
        /// </summary>
        private CultureInfo _arCulture = new CultureInfo("ar");

        /// <summary>
        /// Until SetInternationalPreference runs, the shared instance uses ja-JP for every format
        /// and millimetres as the unit.
        /// </summary>
        private string _currentLocale = "ja-JP";

        private string _currentDateFormat = "ja-JP";
        private string _currentUnit = "mm";
        private string _currentNumFormat = "ja-JP";

        /// <summary>
        /// Holds a fixed instant once settings are applied; the time difference properties convert
        /// it to local time.
        /// </summary>
        private DateTime _date;

        /// <summary>
        /// インスタンス
        /// </summary>
        private static InternationalPreference _current;

        /// <summary>
        /// インスタンスを取得するファクトリ
        /// </summary>
        public static InternationalPreference Current
        {
            get
            {
                // Created on first read and shared afterwards; the constructor is private, so
                // apart from this only GetServerReport creates instances.
                var result = _current ?? new InternationalPreference();
                _current = result;
                return result;
            }
        }

        private CultureInfo _currentLocaleCultureInfo;

        private CultureInfo _currentDateFormatCultureInfo;
        private CultureInfo _currentNumFormatCultureInfo;


        /// <summary>プライベートコンストラクタ<br />
        /// このクラスをインスタンス化する場合は、自分自身のファクトリからそれを取得してください。</summary>
        private InternationalPreference()
        {
        }

        /// <summary>サーバから国際化設定を反映するよう通知を受けた時に呼ばれます</summary>
        public void SetInternationalPreference(string locale, string date, string unit, string num)
        {
            // The setters store the strings without checking them; a name CultureInfo does not
            // know only fails when a culture property is next read.
            this.CurrentLocale = locale;
            this.CurrentDateFormat = date;
            this.CurrentUnit = unit;
            this.CurrentNumFormat = num;

            // Its Kind is Unspecified, which ToLocalTime treats as UTC, so the time difference
            // properties measure the local offset from this instant.
            _date = new DateTime(2000, 1, 1);

            // Clearing the caches makes the next culture property read rebuild from the new names;
            // without it, dates would keep the old culture.
            _currentLocaleCultureInfo = null;
            _currentDateFormatCultureInfo = null;
            _currentNumFormatCultureInfo = null;
        }

        /// <summary>現在の言語
        /// example: ja-JP
        /// </summary>
        public string CurrentLocale
        {
            get { return _currentLocale; }
            set { _currentLocale = value; }
        }

        /// <summary>日時表示
        /// example: ja-JP for YYYY-MM-DD
        ///  en-US for MM-DD-YYYY
        ///  zh-TW for YYYY-MM-DD
        ///  ko-KR for YYYY.MM.DD
        ///  th-TH for DD MM YYYY
        ///  fr-FR for DD/MM/YYYY
        ///  zh-CN for YYYY-MM-DD
        ///  de-DE for DD.MM.YYYY
        ///  es-ES for DD/MM/YYYY
        ///  pt-PT for DD-MM-YYYY
        ///  ar for YYYY-MM-DD
        /// </summary>
        public string CurrentDateFormat
        {
            get { return _currentDateFormat; }
            set { _currentDateFormat = value; }
        }

        /// <summary>単位
        /// example: mm, inch, pt
        /// </summary>
        public string CurrentUnit
        {
            get { return _currentUnit; }
            set { _currentUnit = value; }
        }

        /// <summary>数値フォーマット
        /// example: ja-JP 1,000.00
        ///  en-US 1,000.00
        ///  zh-TW 1,000.00
        ///  ko-KR 1,000.00
        ///  th-TH 1,000.00
        ///  fr-FR 1 000,00
        ///  zh-CN 1,000.00
        ///  de-DE 1.000,00
        ///  es-ES 1.000,00
        ///  pt-PT 1 000,00
        /// </summary>
        public string CurrentNumFormat
        {
            get { return _currentNumFormat; }
            set { _currentNumFormat = value; }
        }

        /// <summary>引数の日時情報を現在の日時表示形式に変換する
        /// format: "MM/dd/yyyy"
        /// </summary>
        public String ConvertShortDateString(DateTime time)
        {
            // Date and time methods format through CurrentDateFormatCultureInfo with standard
            // patterns, so the culture decides field order and separators.
            return time.ToString("d", CurrentDateFormatCultureInfo);
        }

        public String ConvertShortDateString()
        {
            return DateTime.Now.ToString("d", CurrentDateFormatCultureInfo);
        }

        /// <summary>引数の日時情報を現在の日時表示形式に変換する
        /// format: "日曜日 , 2000年12月31日"
        /// </summary>
        public String ConvertLongDateString(DateTime time)
        {
            return time.ToString("D", CurrentDateFormatCultureInfo);
        }

        public String ConvertLongDateString()
        {
            return DateTime.Now.ToString("D", CurrentDateFormatCultureInfo);
        }


        /// <summary>引数の日時情報を現在の日時表示形式に変換する
        /// format: "0:00"
        /// </summary>
        public String ConvertShortTimeString(DateTime time)
        {
            return time.ToString("t", CurrentDateFormatCultureInfo);
        }

        public String ConvertShortTimeString()
        {
            return DateTime.Now.ToString("t", CurrentDateFormatCultureInfo);
        }


        /// <summary>引数の日時情報を現在の日時表示形式に変換する
        /// format: "0:00:00"
        /// </summary>
        public String ConvertLongTimeString(DateTime time)
        {
            return time.ToString("T", CurrentDateFormatCultureInfo);
        }

        public String ConvertLongTimeString()
        {
            return DateTime.Now.ToString("T", CurrentDateFormatCultureInfo);
        }


        /// <summary>引数の日時情報を現在の日時表示形式に変換する
        /// format: "MM/dd/yyyy 0:00"
        /// </summary>
        public String ConvertShortDateTimeString(DateTime time)
        {
            // Only on macOS are fixed patterns used; they format with the thread's current
            // culture, which supplies the AM/PM designator for tt.
            if (ConnectionState.IsMacOSX == true)
            {
                // Several names share one day-first 24-hour pattern; any name outside this list
                // logs an error and throws NotImplementedException.
                switch (this.CurrentDateFormat)
                {
                    case "ja-JP": // YYYY/MM/DD H:mm:ss 24h
                        return time.ToString("yyyy'/'MM'/'dd H':'mm':'ss");
                    case "en-US": // MM/DD/YYYY h:mm:ss tt 12h
                        return time.ToString("M'/'d'/'yyyy h':'mm':'ss tt");
                    case "zh-TW": // YYYY/MM/DD tt hh:mm:ss 12h
                        return time.ToString("yyyy'/'M'/'d tt hh':'mm':'ss");
                    case "ko-KR": // YYYY-MM-DD tt h:mm:ss 12h
                        return time.ToString("yyyy'-'MM'-'dd tt h':'mm':'ss");
                    case "th-TH": // DD/MM/YYYY H:mm:ss 24h
                    case "fr-FR": // DD/MM/YYYY H:mm:ss 24h
                    case "de-DE": // DD/MM/YYYY H:mm:ss 24h
                    case "es-ES": // DD/MM/YYYY H:mm:ss 24h
                    case "pt-PT": // DD/MM/YYYY H:mm:ss 24h
                    case "ar": // DD/MM/YYYY H:mm:ss 24h
                        return time.ToString("dd'/'MM'/'yyyy H':'mm':'ss");
                    case "zh-CN": // YYYY/MM/DD H:mm:ss 24h
                        return time.ToString("yyyy'/'M'/'d H':'mm':'ss");
                    default:
                        Logger.Error("This language is not implemented in Mac OS X.");
                        throw new NotImplementedException();
                }
            }
            else
            {
                // Everywhere else the culture's general pattern is used, which is its short date
                // followed by its long time.
                return time.ToString("G", CurrentDateFormatCultureInfo);
            }
        }

        public String ConvertShortDateTimeString()
        {
            // This overload always uses the general pattern and has no macOS branch.
            return DateTime.Now.ToString("G", CurrentDateFormatCultureInfo);
        }


        /// <summary>引数の日時情報を現在の日時表示形式に変換する
        /// format: "2000年12月31日 日曜日 0:00:00"
        /// </summary>
        public String ConvertLongDateTimeString(DateTime time)
        {
            return time.ToString("F", CurrentDateFormatCultureInfo);
        }

        public String ConvertLongDateTimeString()
        {
            return DateTime.Now.ToString("F", CurrentDateFormatCultureInfo);
        }

        public string ConvertNumFormat(double num, uint decimalDigits = 2)
        {
            // The N format gives digit grouping plus a fixed number of decimals; for example,
            // 1234.5 with two digits is 1,234.50 under en-US and 1.234,50 under de-DE.
            string format = "N" + decimalDigits;
            // Uses the cultures created with the instance rather than CurrentNumFormatCultureInfo;
            // an unknown name falls back to plain ToString with the thread culture and ignores
            // decimalDigits.
            switch (this.CurrentNumFormat)
            {
                case "ja-JP":
                    return num.ToString(format, _jpCulture);
                case "en-US":
                    return num.ToString(format, _usCulture);
                case "zh-TW":
                    return num.ToString(format, _twCulture);
                case "ko-KR":
                    return num.ToString(format, _krCulture);
                case "th-TH":
                    return num.ToString(format, _thCulture);
                case "fr-FR":
                    return num.ToString(format, _frCulture);
                case "zh-CN":
                    return num.ToString(format, _cnCulture);
                case "de-DE":
                    return num.ToString(format, _deCulture);
                case "es-ES":
                    return num.ToString(format, _esCulture);
                case "pt-PT":
                    return num.ToString(format, _ptCulture);
                case "ar":
                    return num.ToString(format, _arCulture);
                default:
                    return num.ToString();
            }
        }

        /// <summary>
        /// 14400 / 200 = 72, so this scale keeps 72 points per inch; 25.4 converts between inches
        /// and millimetres.
        /// </summary>
        private const Double RATIO_OF_INCH_TO_CEP = 14400.0;
        private const Double RATIO_OF_PT_TO_CEP = 200.0;
        private const Double RATIO_OF_INCH_TO_MM = 25.4;

        public String ConvertCepToUi(Int32 num, uint decimalDigits = 2)
        {
            String format = "N" + decimalDigits;
            switch (this.CurrentUnit)
            {
                case "mm":
                    {
                        // Example: 14400 becomes 14400 * 25.4 / 14400 = 25.4, shown as 25.40;
                        // rounding happens before formatting, and the digits use the thread's
                        // current culture.
                        double matter = RoundNum(num * RATIO_OF_INCH_TO_MM / RATIO_OF_INCH_TO_CEP, decimalDigits);
                        return matter.ToString(format);
                    }
                case "inch":
                    {
                        double matter = RoundNum(num / RATIO_OF_INCH_TO_CEP, decimalDigits);
                        return matter.ToString(format);
                    }
                case "pt":
                    // Example: 14400 / 200 = 72, shown as 72.00; an unknown unit returns the raw
                    // integer unformatted.
                    return RoundNum(num / RATIO_OF_PT_TO_CEP, decimalDigits).ToString(format);
                default:
                    return num.ToString();
            }
        }

        /// <summary>
        /// The second scale is five times finer, 72000 per inch and 1000 per point, so it also
        /// keeps 72 points per inch.
        /// </summary>
        private const Double RATIO_OF_INCH_TO_CEP2 = 72000.0;
        private const Double RATIO_OF_PT_TO_CEP2 = 1000.0;
        public String ConvertCepToUi2(Int32 num, uint decimalDigits = 2)
        {
            String format = "N" + decimalDigits;
            switch (this.CurrentUnit)
            {
                case "mm":
                    {
                        // Example: 72000 becomes 25.4 mm, and 36000 becomes 12.7, shown as 12.70.
                        double matter = RoundNum(num * RATIO_OF_INCH_TO_MM / RATIO_OF_INCH_TO_CEP2, decimalDigits);
                        return matter.ToString(format);
                    }
                case "inch":
                    {
                        double matter = RoundNum(num / RATIO_OF_INCH_TO_CEP2, decimalDigits);
                        return matter.ToString(format);
                    }
                case "pt":
                    return RoundNum(num / RATIO_OF_PT_TO_CEP2, decimalDigits).ToString(format);
                default:
                    return num.ToString();
            }
        }

        /// <summary>
        /// These fixed-unit variants of ConvertCepToUi ignore CurrentUnit and work only on the
        /// first scale.
        /// </summary>
        public string ConvertCepToMm(int num, uint decimalDigits = 2)
        {
            string format = "N" + decimalDigits;
            return RoundNum(num * RATIO_OF_INCH_TO_MM / RATIO_OF_INCH_TO_CEP, decimalDigits).ToString(format);
        }

        public string ConvertCepToInch(int num, uint decimalDigits = 2)
        {
            string format = "N" + decimalDigits;
            return RoundNum(num / RATIO_OF_INCH_TO_CEP, decimalDigits).ToString(format);
        }

        public string ConvertCepToPt(int num, uint decimalDigits = 2)
        {
            string format = "N" + decimalDigits;
            return RoundNum(num / RATIO_OF_PT_TO_CEP, decimalDigits).ToString(format);
        }

        /// <summary>
        /// Parsing uses the thread's current culture; text that is not a number throws
        /// FormatException, and null throws ArgumentNullException.
        /// </summary>
        public Int32 ConvertUiToCep(String num)
        {
            switch (this.CurrentUnit)
            {
                case "mm":
                    // Example: 10 mm gives 10 * 14400 / 25.4 = 5669.29, rounded to 5669.
                    return (int)RoundNum(Double.Parse(num) * RATIO_OF_INCH_TO_CEP / RATIO_OF_INCH_TO_MM, 0);
                case "inch":
                    return (int)RoundNum(Double.Parse(num) * RATIO_OF_INCH_TO_CEP, 0);
                case "pt":
                    return (int)RoundNum(Double.Parse(num) * RATIO_OF_PT_TO_CEP, 0);
                default:
                    // An unknown unit truncates the parsed value toward zero instead of rounding,
                    // so 2.7 becomes 2.
                    return (Int32)Double.Parse(num);
            }
        }

        /// <summary>
        /// ConvertUiToCep と同じ換算で、小数点以下を切り捨てる
        /// </summary>
        public Int32 ConvertUiToCepTruncate(String num)
        {
            switch (this.CurrentUnit)
            {
                case "mm":
                    return (Int32)(Double.Parse(num) * RATIO_OF_INCH_TO_CEP / RATIO_OF_INCH_TO_MM);
                case "inch":
                    return (Int32)(Double.Parse(num) * RATIO_OF_INCH_TO_CEP);
                case "pt":
                    return (Int32)(Double.Parse(num) * RATIO_OF_PT_TO_CEP);
                default:
                    return (Int32)Double.Parse(num);
            }
        }

        public Int32 ConvertUiToCep2(String num)
        {
            switch (this.CurrentUnit)
            {
                case "mm":
                    // Example: 10 mm gives 10 * 72000 / 25.4 = 28346.46, rounded to 28346.
                    return (int)RoundNum(Double.Parse(num) * RATIO_OF_INCH_TO_CEP2 / RATIO_OF_INCH_TO_MM, 0);
                case "inch":
                    return (int)RoundNum(Double.Parse(num) * RATIO_OF_INCH_TO_CEP2, 0);
                case "pt":
                    return (int)RoundNum(Double.Parse(num) * RATIO_OF_PT_TO_CEP2, 0);
                default:
                    return (Int32)Double.Parse(num);
            }
        }

        /// <summary>
        /// Unit-specific parsing on the first scale only, with the same rounding as ConvertUiToCep.
        /// </summary>
        public Int32 ConvertMmToCep(String num)
        {
            return (int)RoundNum(Double.Parse(num) * RATIO_OF_INCH_TO_CEP / RATIO_OF_INCH_TO_MM, 0);
        }

        public Int32 ConvertInchToCep(String num)
        {
            return (int)RoundNum(Double.Parse(num) * RATIO_OF_INCH_TO_CEP, 0);
        }

        public Int32 ConvertPtToCep(String num)
        {
            return (int)RoundNum(Double.Parse(num) * RATIO_OF_PT_TO_CEP, 0);
        }

        /// <summary>numを四捨五入を行ってdecimalDigits桁に丸める</summary>
        /// <param name="num">数値</param>
        /// <param name="decimalDigits">丸めたい桁数</param>
        /// <returns>四捨五入した数値</returns>
        private double RoundNum(double num, uint decimalDigits)
        {
            // Adding 0.5 before Math.Floor rounds halves upward, so 2.5 becomes 3 and -2.5 becomes
            // -2.
            if (decimalDigits == 0)
            {
                return Math.Floor(num + 0.5);
            }
            else
            {
                // Scales up, rounds, then scales back: 1.25 with one digit gives 12.5 + 0.5 = 13,
                // floored and divided back to 1.3.
                return Math.Floor(num * Math.Pow(10, decimalDigits) + 0.5) / Math.Pow(10, decimalDigits);
            }
        }

        // 
        // 時差
        //

        /// <summary>サーバとサテライトとの現在時刻情報を比較し、時差を求める</summary>
        public int DiffHourBetweenLocalAndUtc
        {
            get
            {
                // Example: on a machine at UTC+9 the fixed instant becomes 09:00 local time, so
                // the result is 9; at UTC-5 it is -5.
                return (_date.ToLocalTime() - _date).Hours;
            }
        }
        public int DiffMinBetweenLocalAndUtc
        {
            get
            {
                // Example: at UTC+5:30 this gives 30 and at UTC-3:30 -30; whole-hour offsets give
                // 0.
                return (_date.ToLocalTime() - _date).Minutes;
            }
        }
        public string getCurrentDatedString()
        {
            // Builds a stamp from a four-digit year, a two-digit month and day, a hyphen, and then
            // a 24-hour hour, minute and second, 15 characters in all.
            string str;
            System.DateTime now = System.DateTime.Now;
            str = (now.Year).ToString("0000") 
                + (now.Month).ToString("00") + 
                (now.Day).ToString("00") + "-" 
                + (now.Hour).ToString("00") 
                + (now.Minute).ToString("00") 
                + (now.Second).ToString("00");
            return str;
        }

        public static void GetServerReport(Action<InternationalPreference> callback)
        {
            // The request is asynchronous; the callback runs when the service completes and
            // receives null if the request fails.
            ServiceLocator.General.GetDfeSettingsInfo((ServiceResult result, PropDict dict) =>
            {
                if (result != ServiceResult.OK)
                {
                    Logger.Error("failed to get server report lang: {0}", result);
                    callback(null);
                    return;
                }

                // A separate instance is filled, so the settings of the shared Current instance
                // stay unchanged.
                InternationalPreference internationalPreferenceForCallback = new InternationalPreference();

                string langId = dict.Get<string>("LangSelected");
                string dateId = dict.Get<string>("DateSelected");
                string numId = dict.Get<string>("NumSelected");

                string locale = GetLocaleString(langId);
                string date = GetLocaleString(dateId);
                string num = GetLocaleString(numId);

                Logger.Info("server report lang={0}, date={1}, num={2}", locale, date, num);
                // The server report gives no unit, so the unit of the shared instance is carried
                // over.
                internationalPreferenceForCallback.SetInternationalPreference(locale, date, InternationalPreference.Current.CurrentUnit, num);
                callback(internationalPreferenceForCallback);
            });
        }

        public static string GetLocaleString(string langId)
        {
            // Ids are decimal strings from 0 to 10; an unknown id or null logs an error and
            // returns null, which makes later culture lookups for that setting throw.
            switch (langId)
            {
                case "0":
                    return "ja-JP";
                case "1":
                    return "en-US";
                case "2":
                    return "zh-TW";
                case "3":
                    return "ko-KR";
                case "4":
                    return "th-TH";
                case "5":
                    return "fr-FR";
                case "6":
                    return "zh-CN";
                case "7":
                    return "de-DE";
                case "8":
                    return "es-ES";
                case "9":
                    return "pt-PT";
                case "10":
                    return "ar";
                default:
                    Logger.Error("unknown language id: {0}", langId);
                    return null; // 何を返しても整合性が取れない状態で話にならないので。
            }
        }



        public CultureInfo CurrentLocaleCultureInfo
        {
            get
            {
                // Built on first read from the stored name and reused until
                // SetInternationalPreference clears the cache; an unknown name throws
                // CultureNotFoundException and a null name throws ArgumentNullException.
                var result = this._currentLocaleCultureInfo ?? new CultureInfo(this.CurrentLocale);
                this._currentLocaleCultureInfo = result;
                return result;
            }
        }

        public CultureInfo CurrentDateFormatCultureInfo
        {
            get
            {
                var result = this._currentDateFormatCultureInfo ?? new CultureInfo(this.CurrentDateFormat);
                this._currentDateFormatCultureInfo = result;
                return result;
            }
        }

        public CultureInfo CurrentNumFormatCultureInfo
        {
            get
            {
                var result = this._currentNumFormatCultureInfo ?? new CultureInfo(this.CurrentNumFormat);
                this._currentNumFormatCultureInfo = result;
                return result;
            }
        }

    }
}
