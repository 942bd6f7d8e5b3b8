/*
 * View model for the calibration results view, sitting between the view and a
 * CalibViewResultsModel. Almost every property reads, and some also write, the matching model
 * value directly, so the model holds the curve points, colours, density strings and
 * colour-deviation values. The few values worked out here come from three switches:
 * IsShowDensityValue from the model, IsShowStatMode from AppSettings.Current, and the calibration
 * mode copied from the factory. These decide the rectangle height, the header visibility and the
 * message-area margin. The factory is also kept so that Cancel can report to it after the base
 * cancel runs.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using System.Windows.Media.Imaging;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// キャリブレーション結果ビューのViewModel
    /// </summary>
    public class CalibViewResultsVM : PropsDialogViewModel<CalibViewResultsModel>
    {
        /// <summary>
        /// Same object that is passed to the base constructor; most properties use this field,
        /// while a few go through base.Model instead.
        /// </summary>
        private CalibViewResultsModel _model;
        /// <summary>
        /// Read only by Cancel, which writes a cancel entry back through SetFactoryProps.
        /// </summary>
        private CalibViewResultsFactory _factory;
        /// <summary>
        /// Starts at 4, but the constructor always replaces it with the factory's _calibMode;
        /// HeaderInformationVisivility compares it with 8.
        /// </summary>
        private uint _calibMode = 4;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CalibViewResultsVM(CalibViewResultsModel model, CalibViewResultsFactory factory)
            : base(model)
        {
            _model = model;
            _factory = factory;
            // The mode is a uint copied once here, so a later change to the factory's _calibMode
            // does not reach this view model.
            _calibMode = factory.CalibMode;
        }

        /// <summary>
        /// ２色のメジャー値の色を表示するか(Prop)
        /// </summary>
        public Visibility ShowSecondaryColor
        {
            // Besides being bound, this value is also checked by SetMessageAreaMargin on the PCC
            // algorithm path.
            get
            {
                return this._model.ShowSecondaryColor;
            }
            set
            {
                this._model.ShowSecondaryColor = value;
            }
        }

        /// <summary>
        /// 3色のメジャー値の色を表示するか(Prop)
        /// </summary>
        public Visibility ShowTertiaryColor
        {
            get
            {
                return this._model.ShowTertiaryColor;
            }
            set
            {
                this._model.ShowTertiaryColor = value;
            }
        }

        /// <summary>
        /// 最適化実行した環境条件
        /// </summary>
        public string Condition
        {
            get
            {
                return this._model.Condition;
            }
            set
            {
                this._model.Condition = value;
            }
        }

        /// <summary>
        /// グラフの点数設定（11、51）
        /// </summary>
        public int MaxNumPoints
        {
            // Read-only pass-through; this view model cannot change the number of graph points or
            // the canvas size.
            get
            {
                return _model.MaxNumPoints;
            }
        }

        /// <summary>
        ///　表示領域の横幅（200）
        /// </summary>
        public int CanvasWidth
        {
            get
            {
                return _model.CanvasWidth;
            }
        }

        /// <summary>
        /// 表示領域の縦幅（200）
        /// </summary>
        public int CanvasHeight
        {
            get
            {
                return _model.CanvasHeight;
            }
        }

        /// <summary>
        /// シアンの背景色
        /// </summary>
        public Color CBackground
        {
            get
            {
                // Each channel comes as a pair, a background colour and a list of point
                // collections, for C, M, Y and K in turn.
                return _model.CBackground;
            }
        }

        /// <summary>
        /// シアンのグラフの座標
        /// </summary>
        public List<PointCollection> CPointsList
        {
            get
            {
                // Returns the model's own list object, so whoever changes the list through this
                // property changes the model's data.
                return _model.CPointsList;
            }
        }


        /// <summary>
        /// マゼンタの背景色
        /// </summary>
        public Color MBackground
        {
            get
            {
                return _model.MBackground;
            }
        }

        /// <summary>
        /// マゼンタのグラフの座標
        /// </summary>
        public List<PointCollection> MPointsList
        {
            get
            {
                return _model.MPointsList;
            }
        }


        /// <summary>
        /// イエローの背景色
        /// </summary>
        public Color YBackground
        {
            get
            {
                return _model.YBackground;
            }
        }


        /// <summary>
        /// イエローのグラフの座標
        /// </summary>
        public List<PointCollection> YPointsList
        {
            get
            {
                return _model.YPointsList;
            }
        }


        /// <summary>
        /// ブラックの背景色
        /// </summary>
        public Color KBackground
        {
            get
            {
                return _model.KBackground;
            }
        }

        /// <summary>
        /// ブラックのグラフの座標
        /// </summary>
        public List<PointCollection> KPointsList
        {
            get
            {
                return _model.KPointsList;
            }
        }

        /// <summary>
        /// CMYKのペンの色リスト
        /// </summary>
        public List<Color> StrokeList
        {
            get
            {
                // Like the point lists, this is the model's list object and not a copy.
                return _model.StrokeList;
            }
        }

        /// <summary>
        /// 測定値の濃度値を表示するか(Prop)
        /// </summary>
        public Visibility IsShowDensityValue
        {
            get
            {
                // Read-only here, yet it drives both RectangleHeight and SetMessageAreaMargin.
                return _model.IsShowDensityValue;
            }
        }

        /// <summary>
        /// ｼｱﾝ最大値
        /// </summary>
        public string CMaximum
        {
            get
            {
                // The four maximum values are strings that the setters write straight into the
                // model; no parsing or formatting happens here.
                return this._model.CMaximum;
            }
            set
            {
                this._model.CMaximum = value;
            }
        }

        /// <summary>
        /// マゼンタ最大値
        /// </summary>
        public string MMaximum
        {
            get
            {
                return this._model.MMaximum;
            }
            set
            {
                this._model.MMaximum = value;
            }
        }

        /// <summary>
        /// イエロー最大値
        /// </summary>
        public string YMaximum
        {
            get
            {
                return this._model.YMaximum;
            }
            set
            {
                this._model.YMaximum = value;
            }
        }

        /// <summary>
        /// ブラック最大値
        /// </summary>
        public string KMaximum
        {
            get
            {
                return this._model.KMaximum;
            }
            set
            {
                this._model.KMaximum = value;
            }
        }

        /// <summary>
        /// 2色混合色のシアン濃度値（High Light）
        /// </summary>
        public string SecondaryCh
        {
            get
            {
                // The nine two-colour values are named with a channel letter C, M or Y followed by
                // h, m or s for the three tone ranges; all are read-only strings.
                return _model.SecondaryCh;
            }
        }

        /// <summary>
        /// 2色混合色のシアン濃度値（Middle Tone）
        /// </summary>
        public string SecondaryCm
        {
            get
            {
                return _model.SecondaryCm;
            }
        }

        /// <summary>
        /// 2色混合色のシアン濃度値（Shadow）
        /// </summary>
        public string SecondaryCs
        {
            get
            {
                return _model.SecondaryCs;
            }
        }

        /// <summary>
        /// 2色混合色のマゼンタ濃度値（High Light）
        /// </summary>
        public string SecondaryMh
        {
            get
            {
                return _model.SecondaryMh;
            }
        }

        /// <summary>
        /// 2色混合色のマゼンタ濃度値（Middle Tone）
        /// </summary>
        public string SecondaryMm
        {
            get
            {
                return _model.SecondaryMm;
            }
        }

        /// <summary>
        /// 2色混合色のマゼンタ濃度値（Shadow）
        /// </summary>
        public string SecondaryMs
        {
            get
            {
                return _model.SecondaryMs;
            }
        }

        /// <summary>
        /// 2色混合色のイエロー濃度値（High Light）
        /// </summary>
        public string SecondaryYh
        {
            get
            {
                return _model.SecondaryYh;
            }
        }

        /// <summary>
        /// 2色混合色のイエロー濃度値（Middle Tone）
        /// </summary>
        public string SecondaryYm
        {
            get
            {
                return _model.SecondaryYm;
            }
        }

        /// <summary>
        /// 2色混合色のイエロー濃度値（Shadow）
        /// </summary>
        public string SecondaryYs
        {
            get
            {
                return _model.SecondaryYs;
            }
        }


        /// <summary>
        /// 3色混合色のシアン+イエロー濃度値（High Light）
        /// </summary>
        public string SecondaryCYh
        {
            get
            {
                // The three-colour values use the channel pairs CY, CM and MY with the same h, m
                // and s endings, even though their names also start with Secondary.
                return _model.SecondaryCYh;
            }
        }

        /// <summary>
        /// 3色混合色のシアン+イエロー濃度値（Middle Tone）
        /// </summary>
        public string SecondaryCYm
        {
            get
            {
                return _model.SecondaryCYm;
            }
        }

        /// <summary>
        /// 3色混合色のシアン+イエロー濃度値（Shadow）
        /// </summary>
        public string SecondaryCYs
        {
            get
            {
                return _model.SecondaryCYs;
            }
        }

        /// <summary>
        /// 3色混合色のシアン+マゼンタ濃度値（High Light）
        /// </summary>
        public string SecondaryCMh
        {
            get
            {
                return _model.SecondaryCMh;
            }
        }

        /// <summary>
        /// 3色混合色のシアン+マゼンタ濃度値（Middle Tone）
        /// </summary>
        public string SecondaryCMm
        {
            get
            {
                return _model.SecondaryCMm;
            }
        }

        /// <summary>
        /// 3色混合色のシアン+マゼンタ濃度値（Shadow）
        /// </summary>
        public string SecondaryCMs
        {
            get
            {
                return _model.SecondaryCMs;
            }
        }

        /// <summary>
        /// 3色混合色のマゼンタ+イエロー濃度値（High Light）
        /// </summary>
        public string SecondaryMYh
        {
            get
            {
                return _model.SecondaryMYh;
            }
        }

        /// <summary>
        /// 3色混合色のマゼンタ+イエロー濃度値（Middle Tone）
        /// </summary>
        public string SecondaryMYm
        {
            get
            {
                return _model.SecondaryMYm;
            }
        }

        /// <summary>
        /// 3色混合色のマゼンタ+イエロー濃度値（Shadow）
        /// </summary>
        public string SecondaryMYs
        {
            get
            {
                return _model.SecondaryMYs;
            }
        }

        /// <summary>
        /// ハイライト
        /// </summary>
        public string Highlights
        {
            get
            {
                // The tone labels and their black-only variants are read-only strings taken
                // unchanged from the model.
                return this._model.Highlights;
            }
        }

        /// <summary>
        /// 中間調
        /// </summary>
        public string Middletone
        {
            get
            {
                return this._model.Middletone;
            }
        }

        /// <summary>
        /// シャドウ
        /// </summary>
        public string Shadow
        {
            get
            {
                return this._model.Shadow;
            }
        }

        /// <summary>
        /// ブラック単色・ハイライト
        /// </summary>
        public string HighlightsBlackColor
        {
            get
            {
                return this._model.HighlightsBlackColor;
            }
        }

        /// <summary>
        /// ブラック単色・中間色
        /// </summary>
        public string MiddletoneBlackColor
        {
            get
            {
                return this._model.MiddletoneBlackColor;
            }
        }

        /// <summary>
        /// ブラック単色・シャドウ
        /// </summary>
        public string ShadowBlackColor
        {
            get
            {
                return this._model.ShadowBlackColor;
            }
        }

        /// <summary>
        /// 長方形の高さ
        /// </summary>
        public double RectangleHeight
        {
            get
            {
                // The starting value of 4.0 is kept when density values and statistics are both
                // shown. Hidden density gives 24.0 whatever the stat mode, and shown density with
                // hidden stats gives 18.0. Example: IsShowDensityValue Visible with IsShowStatMode
                // Collapsed fails the first test, passes the second and returns 18.0.
                double height = 4.0;

                // 濃度値非表示の場合
                if (this.IsShowDensityValue == Visibility.Collapsed)
                {
                    height = 24.0;
                }
                // 統計値非表示の場合
                else if (this.IsShowStatMode == Visibility.Collapsed)
                {
                    height = 18.0;
                }

                return height;
            }
        }

        /// <summary>
        /// 色ずれ量(Average)を表示するか
        /// </summary>
        public Visibility IsAverageChrominanceVisible
        {
            get
            {
                // The Average and Entire visibilities are decided in the model. The five deviation
                // values that follow are strings whose setters write straight through to it.
                return _model.IsAverageChrominanceVisible;
            }
        }

        /// <summary>
        /// 色ずれ量(Entire)を表示するか
        /// </summary>
        public Visibility IsEntireChrominanceVisible
        {
            get
            {
                return _model.IsEntireChrominanceVisible;
            }
        }

        /// <summary>
        /// 色ずれ量の値（Entire）
        /// </summary>
        public string EntireChrominance
        {
            get
            {
                return _model.EntireChrominance;
            }
            set
            {
                this._model.EntireChrominance = value;
            }
        }
        /// <summary>
        /// 色ずれ量の値(C Average)
        /// </summary>
        public string CAverageChrominance
        {
            get
            {
                return _model.CAverageChrominance;
            }
            set
            {
                this._model.CAverageChrominance = value;
            }
        }
        /// <summary>
        /// 色ずれ量の値(M Average)
        /// </summary>
        public string MAverageChrominance
        {
            get
            {
                return _model.MAverageChrominance;
            }
            set
            {
                this._model.MAverageChrominance = value;
            }
        }
        /// <summary>
        /// 色ずれ量の値(Y Average)
        /// </summary>
        public string YAverageChrominance
        {
            get
            {
                return _model.YAverageChrominance;
            }
            set
            {
                this._model.YAverageChrominance = value;
            }
        }
        /// <summary>
        /// 色ずれ量の値(K Average)
        /// </summary>
        public string KAverageChrominance
        {
            get
            {
                return _model.KAverageChrominance;
            }
            set
            {
                this._model.KAverageChrominance = value;
            }
        }

        /// <summary>
        /// 統計モードが指定されているかどうか
        /// </summary>
        /// <remarks>
        /// AverageかMaximumが表示される
        /// </remarks>
        public string CurrentStatMode
        {
            get
            {
                // Read-only string from the model; the layout calculations here use
                // IsShowStatMode, not this value.
                return this._model.CurrentStatMode;
            }
        }

        /// <summary>
        /// StatMode
        /// </summary>
        /// <remarks>
        /// 統計モードが有効かどうか
        /// </remarks>
        public Visibility IsShowStatMode
        {
            get
            {
                // Taken from the application-wide AppSettings.Current rather than from the model,
                // so every instance reads the same setting.
                return AppSettings.Current.IsShowStatMode;
            }
        }

        /// <summary>
        ///The headerInformationVisivility
        /// </summary>
        public Visibility HeaderInformationVisivility
        {
            get
            {
                // Calibration mode 8 hides the header information; every other mode, including the
                // default 4, shows it.
                if (this._calibMode == 8)
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }

        /// <summary>
        ///The headerInformation
        /// </summary>
        public string HeaderInformation
        {
            get
            {
                // HeaderInformation, IsInformationExpanded and CalibalgoType go through base.Model
                // rather than the _model field.
                return base.Model.HeaderInformation;
            }
            set
            {
                base.Model.HeaderInformation = value;
            }
        }

        /// <summary>
        ///The isInformationExpanded
        /// </summary>
        public bool IsInformationExpanded
        {
            get
            {
                return base.Model.IsInformationExpanded;
            }
            set
            {
                base.Model.IsInformationExpanded = value;
            }
        }

        /// <summary>
        /// 検索バーの背景色
        /// </summary>
        public SolidColorBrush InfomationBkColor
        {
            get
            {
                // A new brush is built from the Turquoise_Light colour resource on every read.
                return new SolidColorBrush((Color)Application.Current.Resources["Turquoise_Light"]);
            }
        }

        /// <summary>
        /// インフォメーションアイコン
        /// </summary>
        public BitmapImage InfomationIcon
        {
            get
            {
                // Returns the object stored under Icon_Info_16 in the application resources, cast
                // to BitmapImage.
                return (BitmapImage)Application.Current.Resources["Icon_Info_16"];
            }
        }

        /// <summary>
        /// キャリブレーションの処理
        /// </summary>
        public uint CalibalgoType
        {
            get
            {
                // SetMessageAreaMargin compares this value with Cms3_Calibalgo.PccCalibration to
                // choose between its two margin tables.
                return base.Model.CalibalgoType;
            }

            set
            {
                base.Model.CalibalgoType = value;
            }
        }

        /// <summary>
        /// メッセージ表示部のマージンを制御する（アプリの拡大・回転対応）
        /// </summary>
        /// <returns>メッセージ表示部用Thicknessオブジェクト</returns>
        public System.Windows.Thickness MessageAreaMargin
        {
            get
            {
                // Worked out on each read and never stored. Only the top margin is ever set,
                // always as a negative offset that moves the message area upward.
                return this.SetMessageAreaMargin();
            }
        }

        /// <summary>
        /// メッセージ領域の表示領域を調整する
        /// </summary>
        /// <returns>Thickness</returns>
        private  System.Windows.Thickness SetMessageAreaMargin()
        {
            // 統計表示＋濃度非表示の場合
            if ((this.IsShowStatMode == Visibility.Visible) && (this.IsShowDensityValue == Visibility.Collapsed))
            {
                // Checked before the algorithm type, so visible stats with collapsed density give
                // -28 for every algorithm.
                return new System.Windows.Thickness(0, -28, 0, 0);
            }
            
            // PCCキャリブレーションアルゴリズムの場合
            if (this.CalibalgoType == (uint)Cms3_Calibalgo.PccCalibration)
            {
                // 統計非表示＋濃度表示の場合
                if ((this.IsShowStatMode == Visibility.Collapsed) && (this.IsShowDensityValue == Visibility.Visible))
                {
                    // In the PCC table, collapsed stats with visible density give -45, and both
                    // visible give -73. Example: with both Visible the first test of this block
                    // fails and the next returns -73.
                    return new System.Windows.Thickness(0, -45, 0, 0);
                }
                // 統計表示＋濃度表示の場合
                else if ((this.IsShowStatMode == Visibility.Visible) && (this.IsShowDensityValue == Visibility.Visible))
                {
                    return new System.Windows.Thickness(0, -73, 0, 0);
                }
                // 2色メジャー表示の場合
                else if (this._model.ShowSecondaryColor == Visibility.Visible)
                {
                    // The two-colour display is checked only after the density and stat pairs
                    // above, so it matters only when none of them matched; when Visible it gives
                    // -18.
                    return new System.Windows.Thickness(0, -18, 0, 0);
                }

                // デフォルト
                return new System.Windows.Thickness(0, -2, 0, 0);
            }
            else
            {
                // 統計非表示＋濃度表示の場合
                if ((this.IsShowStatMode == Visibility.Collapsed) && (this.IsShowDensityValue == Visibility.Visible))
                {
                    // The other algorithms use smaller offsets for the same two cases, -25 and
                    // -50. They never look at the two-colour display and otherwise fall through to
                    // -2.
                    return new System.Windows.Thickness(0, -25, 0, 0);
                }
                // 統計表示＋濃度表示の場合
                else if ((this.IsShowStatMode == Visibility.Visible) && (IsShowDensityValue == Visibility.Visible))
                {
                    return new System.Windows.Thickness(0, -50, 0, 0);
                }
            }

            // デフォルト
            return new System.Windows.Thickness(0, -2, 0, 0);
        }

        /// <summary>
        /// キャンセルボタン押下時の動作
        /// </summary>
        /// <param name="completed">backgroundWorkerの処理を完了した場合に実行するメソッド</param>
        public override void Cancel(Action<bool> completed)
        {
            // The base cancel runs first and receives the completed callback; the factory is told
            // only afterwards.
            base.Cancel(completed);

            // The key is the name of the BUTTON_TYPE.CANCEL member given by ToString, and the
            // value passed is null.
            this._factory.SetFactoryProps(BUTTON_TYPE.CANCEL.ToString(),null);

        }
    }
}
