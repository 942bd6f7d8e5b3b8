/*
 * Turns the property dictionary from a calibration calculation into display values for the results
 * dialog. These are a target curve and a current curve of 256 points for each of C, M, Y and K,
 * maximum densities, 21 two-colour values, three grey values and colour differences. The
 * constructor only stores the dictionary and picks the header text. Load does all extraction and
 * reports through its callback, and Apply reports success before passing the save button choice to
 * the factory. A missing section is skipped, leaving its properties unset and its panel collapsed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using static TalviTec.PPSP.Services.CEPCalibSeqStructures;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// 画質調整結果表示ダイアログのモデル。
    /// 計算結果（CalibStartCalc の返却データ）から、校正プロパティ画面と同じ並びで
    /// 濃度グラフ・最大濃度・2色/3色の濃度値・色差を取り出す。
    /// </summary>
    public class CalibViewResultsModel : PropsDialogModel
    {
        /// <summary>1色あたりのグラフ点数</summary>
        private const int POINTMAXCOUNT = 256;

        /// <summary>0値の表示文字列</summary>
        private const string ZERO = "0.00";

        private uint _iotId;
        /// <summary>
        /// Receives the SAVE button choice in Apply.
        /// </summary>
        private CalibViewResultsFactory _factory;
        /// <summary>
        /// A null dictionary makes Load report failure before touching any property.
        /// </summary>
        private PropDict _props;
        /// <summary>
        /// Zero selects the first-round header text in the constructor; any other round selects the
        /// follow-up text.
        /// </summary>
        private uint _fbNum;

        /// <summary>
        /// Load gives each of these lists two collections: index 0 is the target curve and index 1
        /// the current curve, matching the two entries of _strokeList.
        /// </summary>
        private List<PointCollection> _cPointsList = new List<PointCollection>();
        private List<PointCollection> _mPointsList = new List<PointCollection>();
        private List<PointCollection> _yPointsList = new List<PointCollection>();
        private List<PointCollection> _kPointsList = new List<PointCollection>();
        /// <summary>
        /// Index 0 colours the target curve and index 1 the current curve. Load appends to this
        /// list, so a second call would add two more colours.
        /// </summary>
        private List<Color> _strokeList = new List<Color>();

        private string _headerInformation;
        /// <summary>
        /// Starts true, so the header information opens expanded.
        /// </summary>
        private bool _isInformationExpanded = true;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="iotId">IOT-ID</param>
        /// <param name="factory">画質調整結果表示ダイアログファクトリ</param>
        /// <param name="props">計算結果</param>
        /// <param name="fbNum">ラウンド</param>
        public CalibViewResultsModel(uint iotId, CalibViewResultsFactory factory, PropDict props, uint fbNum)
        {
            // Nothing is read from props here, so a null dictionary is accepted and only fails
            // later in Load.
            _iotId = iotId;
            _factory = factory;
            _props = props;
            _fbNum = fbNum;
            // 初回とフィードバック以降で説明文を変える
            _headerInformation = (fbNum == 0) ? ApplicationStrings.calibViewResultsView_firstExplain_iconText
                                              : ApplicationStrings.calibViewResultsView_nextExplain_iconText;
        }

        #region プロパティ

        /// <summary>
        /// Stays Collapsed unless resultData2D exists and at least one of its 21 formatted values
        /// differs from "0.00".
        /// </summary>
        public Visibility ShowSecondaryColor { get; set; } = Visibility.Collapsed;

        public Visibility ShowTertiaryColor { get; set; } = Visibility.Collapsed;

        public string Condition { get; set; } = string.Empty;

        /// <summary>
        /// Each curve has this many points, with x running from 0 to 255.
        /// </summary>
        public int MaxNumPoints { get { return POINTMAXCOUNT; } }

        public int CanvasWidth { get { return 128; } }

        public int CanvasHeight { get { return 128; } }

        /// <summary>
        /// Alpha 0xe6 makes each channel's tint slightly transparent; K uses an even grey tint.
        /// </summary>
        public Color CBackground { get { return Color.FromArgb(0xe6, 0xce, 0xfe, 0xfe); } }

        public Color MBackground { get { return Color.FromArgb(0xe6, 0xfe, 0xce, 0xfe); } }

        public Color YBackground { get { return Color.FromArgb(0xe6, 0xfe, 0xfe, 0xce); } }

        public Color KBackground { get { return Color.FromArgb(0xe6, 0xd6, 0xd6, 0xd6); } }

        public List<PointCollection> CPointsList { get { return _cPointsList; } }

        public List<PointCollection> MPointsList { get { return _mPointsList; } }

        public List<PointCollection> YPointsList { get { return _yPointsList; } }

        public List<PointCollection> KPointsList { get { return _kPointsList; } }

        public List<Color> StrokeList { get { return _strokeList; } }

        /// <summary>
        /// Becomes Visible only when the ShowDensityValue key is present and true.
        /// </summary>
        public Visibility IsShowDensityValue { get; private set; } = Visibility.Collapsed;

        /// <summary>
        /// Two-decimal strings from densityMax0 to densityMax3 in C, M, Y, K order. They stay null
        /// when densityMaxData is absent.
        /// </summary>
        public string CMaximum { get; set; }
        public string MMaximum { get; set; }
        public string YMaximum { get; set; }
        public string KMaximum { get; set; }

        /// <summary>
        /// Filled from resultData2D0 to resultData2D17 in groups of three (h, m, s) for C, M, Y,
        /// MY, CY and CM in that order. For example, SecondaryMYs takes index 11.
        /// </summary>
        public string SecondaryCh { get; private set; }
        public string SecondaryCm { get; private set; }
        public string SecondaryCs { get; private set; }
        public string SecondaryMh { get; private set; }
        public string SecondaryMm { get; private set; }
        public string SecondaryMs { get; private set; }
        public string SecondaryYh { get; private set; }
        public string SecondaryYm { get; private set; }
        public string SecondaryYs { get; private set; }
        public string SecondaryMYh { get; private set; }
        public string SecondaryMYm { get; private set; }
        public string SecondaryMYs { get; private set; }
        public string SecondaryCYh { get; private set; }
        public string SecondaryCYm { get; private set; }
        public string SecondaryCYs { get; private set; }
        public string SecondaryCMh { get; private set; }
        public string SecondaryCMm { get; private set; }
        public string SecondaryCMs { get; private set; }

        /// <summary>
        /// Filled from resultData2D18, 19 and 20.
        /// </summary>
        public string HighlightsBlackColor { get; private set; }
        public string MiddletoneBlackColor { get; private set; }
        public string ShadowBlackColor { get; private set; }

        public string Highlights { get; private set; }
        public string Middletone { get; private set; }
        public string Shadow { get; private set; }

        /// <summary>
        /// Load makes at most one of these two Visible, chosen by Is4DLUT. Both stay Collapsed when
        /// that key is absent.
        /// </summary>
        public Visibility IsAverageChrominanceVisible { get; private set; } = Visibility.Collapsed;

        public Visibility IsEntireChrominanceVisible { get; private set; } = Visibility.Collapsed;

        /// <summary>
        /// EntireChrominance is filled from DE3D even when its panel stays collapsed, and the
        /// per-colour averages are likewise filled from DEsingleDict regardless of visibility.
        /// </summary>
        public string EntireChrominance { get; set; }
        public string CAverageChrominance { get; set; }
        public string MAverageChrominance { get; set; }
        public string YAverageChrominance { get; set; }
        public string KAverageChrominance { get; set; }

        /// <summary>
        /// 統計モード（濃度の種類）の表示名
        /// </summary>
        public string CurrentStatMode
        {
            // Reads the application setting on every get, so it reflects the current stat mode
            // rather than the one at load time.
            get { return EnumUtility.GetString<CEP_CALIB_DENSITY>((CEP_CALIB_DENSITY)AppSettings.Current.CurrentStatMode); }
        }

        public string HeaderInformation
        {
            get { return _headerInformation; }
            set
            {
                _headerInformation = value;
                // The notified name is a literal string and must match the property name if it is
                // renamed.
                this.OnPropertyChanged("HeaderInformation");
            }
        }

        public bool IsInformationExpanded
        {
            get { return _isInformationExpanded; }
            set
            {
                _isInformationExpanded = value;
                this.OnPropertyChanged("IsInformationExpanded");
            }
        }

        /// <summary>
        /// 校正アルゴリズム種別（"Is4DLUT"）
        /// </summary>
        public uint CalibalgoType { get; set; }

        #endregion

        /// <summary>
        /// 計算結果を表示用の値に展開する
        /// </summary>
        /// <param name="completed">完了通知</param>
        public override void Load(Action<bool> completed)
        {
            // The callback runs synchronously with false and no display value is set.
            if (_props == null)
            {
                completed(false);
                return;
            }

            // Contains is checked first, so Get is only called for a key that exists.
            IsShowDensityValue = (_props.Contains("ShowDensityValue") && _props.Get<bool>("ShowDensityValue")) ? Visibility.Visible : Visibility.Collapsed;

            // グラフの線色：目標、現在
            _strokeList.Add(Color.FromArgb(0xff, 0xff, 0x46, 0x00));
            // The target colour is added before the current colour to match the curve order in
            // each point list.
            _strokeList.Add(Color.FromArgb(0xff, 0x2f, 0x59, 0xff));

            // 1024点を C,M,Y,K の順に 256 点ずつ分ける（目標が先、現在が後）
            PropDict targetDict = GetDict("targetGraphData");
            // The source holds 1024 values per curve kind, so channel color at position x reads
            // key index color * 256 + x. For example, M (color 1) at x = 10 reads
            // targetGraphData266, and K covers 768 to 1023.
            PropDict currentDict = GetDict("currentGraphData");
            List<PointCollection>[] lists = { _cPointsList, _mPointsList, _yPointsList, _kPointsList };
            for (int color = 0; color < lists.Length; color++)
            {
                PointCollection target = new PointCollection();
                PointCollection current = new PointCollection();
                // Reset for each channel. When a dictionary is null, its value is never updated
                // and that channel's curve stays flat at 0.
                double targetY = 0;
                double currentY = 0;
                for (int x = 0; x < POINTMAXCOUNT; x++)
                {
                    int i = color * POINTMAXCOUNT + x;
                    if (targetDict != null)
                        targetY = targetDict.Get<double>("targetGraphData" + i);
                    if (currentDict != null)
                        currentY = currentDict.Get<double>("currentGraphData" + i);
                    target.Add(new Point(x, targetY));
                    current.Add(new Point(x, currentY));
                }
                // Target is added before current, so index 0 and 1 line up with _strokeList.
                lists[color].Add(target);
                lists[color].Add(current);
            }

            PropDict densityMaxDict = GetDict("densityMaxData");
            if (densityMaxDict != null)
            {
                // The four maxima are stored as float and formatted to two decimals.
                CMaximum = Format(densityMaxDict.Get<float>("densityMax0"));
                MMaximum = Format(densityMaxDict.Get<float>("densityMax1"));
                YMaximum = Format(densityMaxDict.Get<float>("densityMax2"));
                KMaximum = Format(densityMaxDict.Get<float>("densityMax3"));
            }

            PropDict resultData2D = GetDict("resultData2D");
            if (resultData2D != null)
            {
                // Reads resultData2D0 to resultData2D20 into v, each formatted to two decimals.
                string[] v = Enumerable.Range(0, 21).Select(n => Format(resultData2D.Get<float>("resultData2D" + n))).ToArray();
                SecondaryCh = v[0]; SecondaryCm = v[1]; SecondaryCs = v[2];
                SecondaryMh = v[3]; SecondaryMm = v[4]; SecondaryMs = v[5];
                SecondaryYh = v[6]; SecondaryYm = v[7]; SecondaryYs = v[8];
                SecondaryMYh = v[9]; SecondaryMYm = v[10]; SecondaryMYs = v[11];
                SecondaryCYh = v[12]; SecondaryCYm = v[13]; SecondaryCYs = v[14];
                SecondaryCMh = v[15]; SecondaryCMm = v[16]; SecondaryCMs = v[17];
                // The visibility test below compares formatted text, not numbers, so any value
                // whose text is exactly "0.00" counts as zero.
                HighlightsBlackColor = v[18]; MiddletoneBlackColor = v[19]; ShadowBlackColor = v[20];
                // すべて 0.00 なら2色の欄を表示しない
                ShowSecondaryColor = v.Any(s => !ZERO.Equals(s)) ? Visibility.Visible : Visibility.Collapsed;
            }

            PropDict resultData3D = GetDict("resultData3D");
            if (resultData3D != null)
            {
                // resultData3D0 to resultData3D2 map to highlight, middle tone and shadow. The
                // panel shows only if one of them is not "0.00".
                Highlights = Format(resultData3D.Get<float>("resultData3D0"));
                Middletone = Format(resultData3D.Get<float>("resultData3D1"));
                Shadow = Format(resultData3D.Get<float>("resultData3D2"));
                // すべて 0.00 なら3色（グレー）の欄を表示しない
                ShowTertiaryColor = new[] { Highlights, Middletone, Shadow }.Any(s => !ZERO.Equals(s)) ? Visibility.Visible : Visibility.Collapsed;
            }

            // 色差：4D LUT でなければ色ごとの平均、4D LUT なら全体
            if (_props.Contains("Is4DLUT"))
            {
                // Zero selects the per-colour average panel, and any other value selects the
                // whole-image panel.
                CalibalgoType = _props.Get<uint>("Is4DLUT");
                if (CalibalgoType == 0)
                {
                    IsAverageChrominanceVisible = Visibility.Visible;
                }
                else
                {
                    IsEntireChrominanceVisible = Visibility.Visible;
                }
            }
            if (_props.Contains("DE3D"))
            {
                // DE3D is read as double and formatted to two decimals.
                EntireChrominance = InternationalPreference.Current.ConvertNumFormat(_props.Get<double>("DE3D"), 2);
            }
            PropDict dict2D = GetDict("DEsingleDict");
            if (dict2D != null)
            {
                // DEsingle0 to DEsingle3 map to C, M, Y, K.
                CAverageChrominance = InternationalPreference.Current.ConvertNumFormat(dict2D.Get<double>("DEsingle0"), 2);
                MAverageChrominance = InternationalPreference.Current.ConvertNumFormat(dict2D.Get<double>("DEsingle1"), 2);
                YAverageChrominance = InternationalPreference.Current.ConvertNumFormat(dict2D.Get<double>("DEsingle2"), 2);
                KAverageChrominance = InternationalPreference.Current.ConvertNumFormat(dict2D.Get<double>("DEsingle3"), 2);
            }

            // Success is reported even when some sections were absent.
            completed(true);
        }

        /// <summary>
        /// [Create]：結果を保存へ進めることを呼び出し元へ返す
        /// </summary>
        /// <param name="completed">完了通知</param>
        public override void Apply(Action<bool> completed)
        {
            // The callback runs before the factory is told SAVE, with a null value.
            completed(true);
            _factory.SetFactoryProps(BUTTON_TYPE.SAVE.ToString(), null);
        }

        private PropDict GetDict(string key)
        {
            // Returns null for an absent key instead of calling Get on it.
            return _props.Contains(key) ? _props.Get<PropDict>(key) : null;
        }

        private static string Format(float value)
        {
            // The float is widened to double before formatting. For example, 0.1f becomes
            // 0.100000001490116…, which still formats as 0.10.
            return InternationalPreference.Current.ConvertNumFormat((double)value, 2);
        }
    }

    /// <summary>
    /// 校正アルゴリズム種別（計算結果の "Is4DLUT"、0 以外が PCC）
    /// </summary>
    public enum Cms3_Calibalgo : uint
    {
        /// <summary>
        /// Load tests Is4DLUT against 0 directly rather than against this member.
        /// </summary>
        PccCalibration = 1
    }
}
