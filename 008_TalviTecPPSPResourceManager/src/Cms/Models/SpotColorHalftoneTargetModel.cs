/*
 * Drives a dialog that derives up to three tint targets from one edited spot color in L*a*b* and
 * shows a CMYK value for each. Load reads a rounded copy of the saved target info and scales the
 * edit color toward L* 95 by each target's percentage. It then asks the resource service for the
 * CMYK of the edit color and the three targets, one after another. Every Lab request goes through
 * the shared queue labValueList, which is drained by the call that found it empty and may drop
 * entries that came in quick succession. Apply validates the enabled targets, writes text, flags
 * and values into the target info and hands it to the factory; IsLabChanging and IsApplyRun replay
 * an OK press made while a request is pending.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// SpotColorHalftoneTargetModel
    /// </summary>
    public class SpotColorHalftoneTargetModel : PropsDialogModel
    {
        #region define str
        // 今回更新分開始
        private const char CRLF = '\n';
        /// <summary>
        /// HALF_SPACE and STRING_PRECENT are pieces of each target line that GetTargetProperty
        /// builds, e.g. "75" + "%" + " " before the L label.
        /// </summary>
        private const char HALF_SPACE = ' ';
        private const string STRING_PRECENT = "%";
        /// <summary>
        /// Text shown in the three target swatches until a CMYK reply for that swatch replaces it.
        /// </summary>
        private const string INITIAL_COLOR = "0.00,0.00,0.00";
        private const char COMMA = ',';
        /// <summary>
        /// 最低数値
        /// </summary>
        private const int MINVALUE_0 = 0;
        /// <summary>
        /// 最低数値
        /// </summary>
        private const double MINVALUE_DOUBLE = 0.0f;
        /// <summary>
        /// 数値初期化
        /// </summary>
        private const int INITVALUE_75 = 75;
        /// <summary>
        /// With INITVALUE_75 these give the default percentages 75, 50 and 25 for the first, second
        /// and third target; SetPropertis computes Lab with them before any saved percentages are
        /// loaded.
        /// </summary>
        private const int INITVALUE_50 = 50;
        private const int INITVALUE_25 = 25;

        /// <summary>
        /// パーセント
        /// </summary>
        private const int PRENCENT_HUNDRED = 100;

        //L*の基準値
        private const double BASE_VALUE = 95.0d;

        // 今回更新分終了
        private const int LABEXIST = 3;
        /// <summary>
        /// Receives the finished target info through SetFactoryProps, and its DialogView is the
        /// window closed after a deferred OK succeeds.
        /// </summary>
        private SpotColorHalftoneTargetFactory _spotColorHalftoneTargetFactory;
        /// <summary>
        /// Set true only when the CMYK request returns ResourceResult.Error; Load clears it first
        /// and reads it afterwards to pick the message and decide whether SpotEnd is sent.
        /// </summary>
        public bool _isRscNotExistFlg = false;
        
        #endregion

        /// <summary>
        /// Keeps a rounded copy of the passed info rather than the object itself, so the model
        /// never writes into the caller's TintTargetInfo; the copy's lists must all be non-null
        /// because RoundingTargetInfo enumerates them.
        /// </summary>
        public SpotColorHalftoneTargetModel(SpotColorHalftoneTargetFactory factory,TintTargetInfo tintTargetinfo)
        {
            this._spotColorHalftoneTargetFactory = factory;
            this._tintTargetInfo = RoundingTargetInfo(tintTargetinfo);
        }

        #region Proterties
        /// <summary>
        /// Text form of the edit Lab, formatted to two decimals by SetPropertis; Calculate parses
        /// these strings back with double.Parse, so they must hold text that parse accepts.
        /// </summary>
        public string SpotColorEditLValue
        {
            get
            {
                return this._spotColorEditLValue;
            }
            set
            {
                this._spotColorEditLValue = value;
                OnPropertyChanged("SpotColorEditLValue");
            }
        }
        public string SpotColorEditAValue
        {
            get
            {
                return this._spotColorEditAValue;
            }
            set
            {
                this._spotColorEditAValue = value;
                OnPropertyChanged("SpotColorEditAValue");
            }
        }
        public string SpotColorEditBValue
        {
            get
            {
                return this._spotColorEditBValue;
            }
            set
            {
                this._spotColorEditBValue = value;
                OnPropertyChanged("SpotColorEditBValue");
            }
        }

        /// <summary>
        /// CMYK text for the edit color itself (requests tagged ChangedColorEnum.Rect); like the
        /// target swatches, it raises a change notice only when the text actually differs.
        /// </summary>
        public string RectChangedColor 
        {
            get
            {
                return this._rectChangedColor;
            }
            set
            {
                if (value != this._rectChangedColor)
                {
                    this._rectChangedColor = value;
                    OnPropertyChanged("RectChangedColor");
                }
            }
        }

        /// <summary>
        /// パーセンテージ値
        /// </summary>
        private int _firstPrencentValue = INITVALUE_75;
        /// <summary>
        /// Percentage of the first target; ApplyEditData rejects it when the target is enabled and
        /// it is 0 or equals another enabled target's percentage.
        /// </summary>
        public int FirstPrencentValue
        {
            get
            {
                return this._firstPrencentValue;
            }
            set
            {
                this._firstPrencentValue = value;
                OnPropertyChanged("FirstPrencentValue");
            }
        }
        /// <summary>
        /// Target Lab values are filled by Calculate in SetPropertis, replaced by saved values in
        /// SetLABValue, sent for CMYK during Load and written back by GetTargetProperty.
        /// </summary>
        public double FirstLValue
        {
            get
            {
                return this._firstLValue;
            }
            set
            {
                this._firstLValue = value;
                OnPropertyChanged("FirstLValue");
            }
        }
        public double FirstAValue
        {
            get
            {
                return this._firstAValue;
            }
            set
            {
                this._firstAValue = value;
                OnPropertyChanged("FirstAValue");
            }
        }
        public double FirstBValue
        {
            get
            {
                return this._firstBValue;
            }
            set
            {
                this._firstBValue = value;
                OnPropertyChanged("FirstBValue");
            }
        }
        private double _firstLValue = 0;
        private double _firstAValue = 0;
        private double _firstBValue = 0;

        /// <summary>
        /// 第一ターゲット色色値
        /// </summary>
        private string _firstRectChangedColor = INITIAL_COLOR;
        /// <summary>
        /// Receives the formatted CMYK reply for requests tagged ChangedColorEnum.First.
        /// </summary>
        public string FirstRectChangedColor
        {
            get
            {
                return this._firstRectChangedColor;
            }
            set
            {
                if (value != this._firstRectChangedColor)
                {
                    this._firstRectChangedColor = value;
                    OnPropertyChanged("FirstRectChangedColor");
                }
            }
        }
        /// <summary>
        /// 第一ターゲットフラグ
        /// </summary>
        private bool _firstTarget = false;
        /// <summary>
        /// Enable flag of the first target; a disabled target is left out of the target text and
        /// the Apply checks, but its values are still saved.
        /// </summary>
        public bool FirstTarget
        {
            get
            {
                return this._firstTarget;
            }
            set
            {
                this._firstTarget = value;
                OnPropertyChanged("FirstTarget");
            }
        }

        /// <summary>
        /// パーセンテージ値
        /// </summary>
        private int _secondPrencentValue = INITVALUE_50;
        /// <summary>
        /// Default 50; same checks in ApplyEditData as the first target's percentage.
        /// </summary>
        public int SecondPrencentValue
        {
            get
            {
                return this._secondPrencentValue;
            }
            set
            {
                this._secondPrencentValue = value;
                OnPropertyChanged("SecondPrencentValue");
            }
        }
        public double SecondLValue
        {
            get
            {
                return this._secondLValue;
            }
            set
            {
                this._secondLValue = value;
                OnPropertyChanged("SecondLValue");
            }
        }
        public double SecondAValue
        {
            get
            {
                return this._secondAValue;
            }
            set
            {
                this._secondAValue = value;
                OnPropertyChanged("SecondAValue");
            }
        }
        public double SecondBValue
        {
            get
            {
                return this._secondBValue;
            }
            set
            {
                this._secondBValue = value;
                OnPropertyChanged("SecondBValue");
            }
        }
        private double _secondLValue = 0;
        private double _secondAValue = 0;
        private double _secondBValue = 0;

        /// <summary>
        /// 第二ターゲット色色値
        /// </summary>
        private string _secondRectChangedColor = INITIAL_COLOR;
        public string SecondRectChangedColor
        {
            get
            {
                return this._secondRectChangedColor;
            }
            set
            {
                if (value != this._secondRectChangedColor)
                {
                    this._secondRectChangedColor = value;
                    OnPropertyChanged("SecondRectChangedColor");
                }
            }
        }
        /// <summary>
        /// 第二ターゲットフラグ
        /// </summary>
        private bool _secondTarget = false;
        public bool SecondTarget
        {
            get
            {
                return this._secondTarget;
            }
            set
            {
                this._secondTarget = value;
                OnPropertyChanged("SecondTarget");
            }
        }

        /// <summary>
        /// パーセンテージ値
        /// </summary>
        private int _thirdPrencentValue = INITVALUE_25;
        /// <summary>
        /// Default 25; compared against both the first and second percentages in ApplyEditData.
        /// </summary>
        public int ThirdPrencentValue
        {
            get
            {
                return this._thirdPrencentValue;
            }
            set
            {
                this._thirdPrencentValue = value;
                OnPropertyChanged("ThirdPrencentValue");
            }
        }
        public double ThirdLValue
        {
            get
            {
                return this._thirdLValue;
            }
            set
            {
                this._thirdLValue = value;
                OnPropertyChanged("ThirdLValue");
            }
        }
        public double ThirdAValue
        {
            get
            {
                return this._thirdAValue;
            }
            set
            {
                this._thirdAValue = value;
                OnPropertyChanged("ThirdAValue");
            }
        }
        public double ThirdBValue
        {
            get
            {
                return this._thirdBValue;
            }
            set
            {
                this._thirdBValue = value;
                OnPropertyChanged("ThirdBValue");
            }
        }
        private double _thirdLValue = 0;
        private double _thirdAValue = 0;
        private double _thirdBValue = 0;

        /// <summary>
        /// 第三ターゲット色色値
        /// </summary>
        private string _thirdRectChangedColor = INITIAL_COLOR;
        public string ThirdRectChangedColor
        {
            get
            {
                return this._thirdRectChangedColor;
            }
            set
            {
                if (value != this._thirdRectChangedColor)
                {
                    this._thirdRectChangedColor = value;
                    OnPropertyChanged("ThirdRectChangedColor");
                }
            }
        }
        /// <summary>
        /// 第三ターゲットフラグ
        /// </summary>
        private bool _thirdTarget = false;
        public bool ThirdTarget
        {
            get
            {
                return this._thirdTarget;
            }
            set
            {
                this._thirdTarget = value;
                OnPropertyChanged("ThirdTarget");
            }
        }
        /// <summary>
        ///_IsLabChangingの値
        /// </summary>
        private bool _isLabChanging = false;
        /// <summary>
        /// True from the moment a CMYK request is sent until its reply, OK or failed, arrives;
        /// Apply reads it to defer the OK action.
        /// </summary>
        public bool IsLabChanging
        {
            get
            {
                return this._isLabChanging;
            }
            set
            {
                this._isLabChanging = value;
                OnPropertyChanged("IsLabChanging");
            }
        }

        /// <summary>
        /// _isApplyRunの値
        /// </summary>
        private bool _isApplyRun = false;
        /// <summary>
        /// Records that OK was pressed while a request was pending; the reply handler resets it
        /// and, on a successful reply, runs ApplyEditData itself.
        /// </summary>
        public bool IsApplyRun
        {
            get
            {
                return this._isApplyRun;
            }
            set
            {
                this._isApplyRun = value;
                OnPropertyChanged("IsApplyRun");
            }
        }

        /// <summary>
        /// Replaced in the constructor by the rounded copy; SetPropertis and SetLABValue read it,
        /// GetTargetProperty overwrites its fields before it goes to the factory.
        /// </summary>
        private TintTargetInfo _tintTargetInfo = new TintTargetInfo();

        private string _spotColorEditLValue = string.Empty;
        private string _spotColorEditAValue = string.Empty;
        private string _spotColorEditBValue = string.Empty;
        /// <summary>
        /// Edit color Lab, taken from EditLAB only when it holds at least three entries, otherwise
        /// left at 0; it is the source color for Calculate and the Rect request.
        /// </summary>
        public double editLValue;
        public double editAValue;
        public double editBValue;
        public string editTargetTextValue = string.Empty;

        /// <summary>
        /// Outputs of Calculate, read straight after each call; because all three targets share
        /// them, each Calculate result must be copied before the next call.
        /// </summary>
        public double new_L;
        public double new_a;
        public double new_b;
        /// <summary>
        /// 最大小数点桁数
        /// </summary>
        private uint DECIMAL_DIGITS = 2;
        ///<summary>
        /// ターゲット色
        /// </summary>
        private string _rectChangedColor = "0.00,0.00,0.00";

        ///<summary>
        /// ターゲット色リスト
        /// </summary>
        public List<SpotColorValue> labValueList = new List<SpotColorValue>();

        /// <summary>
        /// Tags each queued request with the swatch its reply is written to: First=1, Second=2,
        /// Third=3, and Rect=4 for the edit color.
        /// </summary>
        public enum ChangedColorEnum
        {
            First = 1,
            Second,
            Third,
            Rect
        };
        /// <summary>
        /// スポットカラーのカラー値
        /// </summary>
        public struct SpotColorValue
        {
            /// <summary>
            /// Enqueue time; when the queue is not being drained for Load, the gaps between these
            /// times decide which entries are skipped.
            /// </summary>
            public DateTime startTime;
            /// <summary>
            /// Lab components are narrowed from double to float when queued, and these float values
            /// are what the request sends.
            /// </summary>
            public float lValue;
            public float aValue;
            public float bValue;
            public ChangedColorEnum changedColor;
        }
        #endregion

        /// <summary>
        /// [Load button] Listner
        /// </summary>
        /// <param name="completed"></param>
        public override void Load(Action<bool> completed)
        {
            // Cleared so a missing-resource result from an earlier Load cannot select the wrong
            // message this time.
            _isRscNotExistFlg = false;
            // 初期化
            SetPropertis();

            //#74577 初期化したタイミングからボタン押下してもColorValueが取れていないので、
            //ここでRectの色を取り出しておく。
            SetLabtoRectColor((res) =>
            {
                // false means any one of the four chained CMYK requests failed.
                if (res)
                {
                    // 完了
                    completed(res);
                }
                else
                {
                    // 色値取れなかった場合エラーメッセージを表示する
                    if (_isRscNotExistFlg)
                    {
                        // Missing-resource path: completed is called only from the message's
                        // notify handler, after SpotEnd has been sent with this client's
                        // ClientUniqueID; a failed SpotEnd is just logged and completion still
                        // happens.
                        AsyncMessage.ShowErrorMessage((AsyncMessageViewBase.NotifyEventHandler)((send, e) =>
                        {
                            PropDict resultDictTemp = new PropDict();
                            // Add the clientUniqueID.
                            resultDictTemp.Add("ClientUniqueID", TalviTec.PPSP.Framework.SystemConfiguration.Current.ClientUniqueID);
                            ResourceProxy.SpotEnd(resultDictTemp, (result, resultDict) =>
                            {
                                if (result != ResourceResult.OK)
                                {
                                    Logger.Error("SpotEnd failed.");
                                }
                            });

                            completed(res);

                        }), "spotColor_preference_notExist_notContinue_error");
                    }
                    else
                    {
                        // Any other failure shows a generic message without a handler and
                        // completes at once.
                        AsyncMessage.ShowErrorMessage((AsyncMessageViewBase.NotifyEventHandler)null, "serviceCall_error");
                        // 完了
                        completed(res);
                    }
                }
            });

        }
        /// <summary>
        /// TARGET欄
        /// </summary>
        /// <param name="completed"></param>
        private void SetLabtoRectColor(Action<bool> completed)
        {
            // Chains four requests (edit color, first, second, third), each started in the
            // previous callback; the queue is empty every time, so each call sends its own
            // request, and loadFlag true makes each reply remove only its own entry. The chain
            // stops at the first failure.
            LabtoRectColor(editLValue, editAValue, editBValue, ChangedColorEnum.Rect, (res) =>
            {
                if (res)
                {
                    // Uses the target Lab as it stands when the previous reply arrives, i.e. the
                    // values left by SetPropertis.
                    double lVal = FirstLValue;
                    double aVal = FirstAValue;
                    double bVal = FirstBValue;
                    //#74960-----------Start------------
                    ChangedColorEnum rectangleType = ChangedColorEnum.First;
                    //#74960-----------End------------
                    LabtoRectColor(lVal, aVal, bVal, rectangleType, (resFir) =>
                    {
                        if (resFir)
                        {
                            double lValSec = SecondLValue;
                            double aValSec = SecondAValue;
                            double bValSec = SecondBValue;
                            //#74960-----------Start------------
                            ChangedColorEnum rectangleTypeSec = ChangedColorEnum.Second;
                            //#74960-----------End------------
                            LabtoRectColor(lValSec, aValSec, bValSec, rectangleTypeSec, (resSec) =>
                            {
                                if (resSec)
                                {
                                    double lValThi = ThirdLValue;
                                    double aValThi = ThirdAValue;
                                    double bValThi = ThirdBValue;
                                    //#74960-----------Start------------
                                    ChangedColorEnum rectangleTypeThi = ChangedColorEnum.Third;
                                    //#74960-----------End------------
                                    LabtoRectColor(lValThi, aValThi, bValThi, rectangleTypeThi, (resThi) =>
                                    {
                                        if (resThi)
                                        {
                                            completed(true);
                                        }
                                        else
                                        {
                                            completed(false);
                                        }
                                    }, true);
                                }
                                else
                                {
                                    completed(false);
                                }
                            }, true);
                        }
                        else
                        {
                            completed(false);
                        }
                    }, true);
                }
                else
                {
                    completed(false);
                }
            }, true);
        }
        /// <summary>
        /// Order matters: the edit Lab must be formatted into the SpotColorEdit strings before
        /// Calculate parses them, and saved values are applied last so they win over computed ones.
        /// </summary>
        private void SetPropertis()
        {
            // 初期の編集色値
            if (_tintTargetInfo.EditLAB != null && _tintTargetInfo.EditLAB.Count >= LABEXIST)
            {
                // EditLAB is read as L, a, b at indices 0, 1, 2; with fewer than three entries the
                // edit Lab keeps its prior values.
                editLValue = _tintTargetInfo.EditLAB[0];
                editAValue = _tintTargetInfo.EditLAB[1];
                editBValue = _tintTargetInfo.EditLAB[2];
            }

            // Formats the edit Lab to two decimal digits; Calculate reads these strings, not the
            // doubles.
            SpotColorEditLValue = InternationalPreference.Current.ConvertNumFormat(editLValue, DECIMAL_DIGITS);
            SpotColorEditAValue = InternationalPreference.Current.ConvertNumFormat(editAValue, DECIMAL_DIGITS);
            SpotColorEditBValue = InternationalPreference.Current.ConvertNumFormat(editBValue, DECIMAL_DIGITS);

            // 第一ターゲットパーセンテージ値
            // 第一ターゲットのLab値とRect値
            Calculate(double.Parse(FirstPrencentValue.ToString()));
            // Calculate ran with the current first percentage, still 75 by default, e.g. edit Lab
            // (40, 60, -20) gives (53.75, 45, -15).
            FirstLValue = new_L;
            FirstAValue = new_a;
            FirstBValue = new_b;

            // 第二ターゲットパーセンテージ値
            // 第二ターゲットのLab値とRect値
            Calculate(double.Parse(SecondPrencentValue.ToString()));
            SecondLValue = new_L;
            SecondAValue = new_a;
            SecondBValue = new_b;

            // 第三ターゲットパーセンテージ値
            // 第三ターゲットのLab値とRect値
            Calculate(double.Parse(ThirdPrencentValue.ToString()));
            ThirdLValue = new_L;
            ThirdAValue = new_a;
            ThirdBValue = new_b;

            // Indexes IsTintEnabled 0 to 2 directly, so this needs that list to hold three
            // entries; when any target is enabled the saved Lab, flags and percentages replace the
            // computed defaults.
            if (_tintTargetInfo.IsTintEnabled[0] 
                || _tintTargetInfo.IsTintEnabled[1]
                || _tintTargetInfo.IsTintEnabled[2])
            {
                SetLABValue();
            }
        }
        /// <summary>
        /// Each saved list is applied only when it has at least three entries; otherwise the value
        /// computed in SetPropertis stays.
        /// </summary>
        private void SetLABValue()
        {
            if (_tintTargetInfo.FirstLABValue != null && _tintTargetInfo.FirstLABValue.Count >= LABEXIST)
            {
                FirstLValue = _tintTargetInfo.FirstLABValue[0];
                FirstAValue = _tintTargetInfo.FirstLABValue[1];
                FirstBValue = _tintTargetInfo.FirstLABValue[2];
            }
            if (_tintTargetInfo.SecondLABValue != null && _tintTargetInfo.SecondLABValue.Count >= LABEXIST)
            {
                SecondLValue = _tintTargetInfo.SecondLABValue[0];
                SecondAValue = _tintTargetInfo.SecondLABValue[1];
                SecondBValue = _tintTargetInfo.SecondLABValue[2];
            }
            if (_tintTargetInfo.ThirdLABValue != null && _tintTargetInfo.ThirdLABValue.Count >= LABEXIST)
            {
                ThirdLValue = _tintTargetInfo.ThirdLABValue[0];
                ThirdAValue = _tintTargetInfo.ThirdLABValue[1];
                ThirdBValue = _tintTargetInfo.ThirdLABValue[2];
            }
            if (_tintTargetInfo.IsTintEnabled != null && _tintTargetInfo.IsTintEnabled.Count >= LABEXIST)
            {
                FirstTarget = _tintTargetInfo.IsTintEnabled[0];
                SecondTarget = _tintTargetInfo.IsTintEnabled[1];
                ThirdTarget = _tintTargetInfo.IsTintEnabled[2];
            }
            if (_tintTargetInfo.PrencentValue != null && _tintTargetInfo.PrencentValue.Count >= LABEXIST)
            {
                // The int cast truncates, but RoundingTargetInfo already formatted percentages
                // with zero decimal digits, so the saved whole number carries over.
                FirstPrencentValue = (int)_tintTargetInfo.PrencentValue[0];
                SecondPrencentValue = (int)_tintTargetInfo.PrencentValue[1];
                ThirdPrencentValue = (int)_tintTargetInfo.PrencentValue[2];
            }
        }
        /// <summary>
        /// Moves the edit color toward a light base: L = 95 - (95 - L_edit) * p/100 and a, b are
        /// scaled by p/100. With edit (40, 60, -20) and p = 75: L = 95 - 55 * 0.75 = 53.75, a = 45,
        /// b = -15. At p = 100 the result is the edit color; at p = 0 it is (95, 0, 0).
        /// </summary>
        public void Calculate(double prencentValue)
        {
            double strLVal = double.Parse(SpotColorEditLValue);
            double strAVal = double.Parse(SpotColorEditAValue);
            double strBVal = double.Parse(SpotColorEditBValue);

            double tmpLVal = BASE_VALUE - (BASE_VALUE - strLVal) * (prencentValue / (double)PRENCENT_HUNDRED);
            // Each component is formatted to two decimal digits and parsed back, so target Lab
            // values carry the same precision as the shown text.
            new_L = double.Parse(InternationalPreference.Current.ConvertNumFormat(tmpLVal, DECIMAL_DIGITS));

            double tmpAVal = strAVal * (prencentValue / (double)PRENCENT_HUNDRED);
            new_a = double.Parse(InternationalPreference.Current.ConvertNumFormat(tmpAVal, DECIMAL_DIGITS));

            double tmpBVal = strBVal * (prencentValue / (double)PRENCENT_HUNDRED);
            new_b = double.Parse(InternationalPreference.Current.ConvertNumFormat(tmpBVal, DECIMAL_DIGITS));

        }

        /// <summary>
        /// [OK button] Listner
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(Action<bool> completed)
        {
            // A CMYK request is still pending, so OK is deferred instead of running on stale
            // swatch values.
            if(IsLabChanging)
            {
                // The reply handler sees this flag and runs ApplyEditData, closing the dialog
                // window if it succeeds; this call itself reports false.
                IsApplyRun = true;
                completed(false);
            }
            else
            {
                ApplyEditData((res) =>
                {
                    completed(res);
                });
            }
            
        }
        public void ApplyEditData(Action<bool> completed)
        {
            // Checks run in order: no target enabled, then a zero percentage on an enabled target
            // (only the first one found is reported), then equal percentages among enabled
            // targets.
            bool errorFlg = false;
            if (!FirstTarget 
                && !SecondTarget 
                && !ThirdTarget)
            {
                // All three targets disabled counts as an error and uses the same message as a
                // zero percentage.
                AsyncMessage.ShowErrorMessage((AsyncMessageViewBase.NotifyEventHandler)null, "spotColor_Target_iszero_fail");
                errorFlg = true;
            }
            else
            {
                // 第一ターゲットが隠蔽色でない、かつパーセンテージが0ならエラー表示
                if (FirstTarget == true && FirstPrencentValue == 0)
                {
                    // The else-if chain stops at the first enabled target with 0, so only one
                    // message is shown.
                    AsyncMessage.ShowErrorMessage((AsyncMessageViewBase.NotifyEventHandler)null, "spotColor_Target_iszero_fail");
                    errorFlg = true;
                }
                // 第二ターゲットが隠蔽色でない、かつパーセンテージが0ならエラー表示
                else if (SecondTarget == true && SecondPrencentValue == 0)
                {
                    AsyncMessage.ShowErrorMessage((AsyncMessageViewBase.NotifyEventHandler)null, "spotColor_Target_iszero_fail");
                    errorFlg = true;
                }
                // 第三ターゲットが隠蔽色でない、かつパーセンテージが0ならエラー表示
                else if (ThirdTarget == true && ThirdPrencentValue == 0)
                {
                    AsyncMessage.ShowErrorMessage((AsyncMessageViewBase.NotifyEventHandler)null, "spotColor_Target_iszero_fail");
                    errorFlg = true;
                }
                else
                {
                    // The list starts with "", which never equals an integer's text, so it only
                    // seeds the loops; real entries are added for enabled targets.
                    List<string> preValue = new List<string>();
                    preValue.Add("");

                    // 第一ターゲットが隠蔽色の場合のみパーセンテージの一致チェック
                    if (FirstTarget == true)
                    {
                        // The first percentage is recorded only when its target is enabled, so a
                        // disabled first target never clashes with the others.
                        preValue.Add(FirstPrencentValue.ToString());
                    }
                    // 第二ターゲットが隠蔽色の場合のみパーセンテージの一致チェック
                    if (SecondTarget == true)
                    {
                        // The second percentage is compared to the recorded ones and then added
                        // even if it matched, so the third is still compared to it.
                        foreach (var x in preValue)
                        {
                            if (x.Equals(SecondPrencentValue.ToString()))
                            {
                                AsyncMessage.ShowErrorMessage((AsyncMessageViewBase.NotifyEventHandler)null, "spotColor_Target_issame_fail");
                                errorFlg = true;
                            }

                        }
                        preValue.Add(SecondPrencentValue.ToString());
                    }
                    // 第三ターゲットが隠蔽色の場合のみパーセンテージの一致チェック
                    if (!errorFlg && ThirdTarget == true)
                    {
                        // Runs only when no error was found yet, comparing the third percentage to
                        // the first and second; e.g. enabled 75, 50, 75 fails here against the
                        // first.
                        foreach (var x in preValue)
                        {
                            if (x.Equals(ThirdPrencentValue.ToString()))
                            {
                                AsyncMessage.ShowErrorMessage((AsyncMessageViewBase.NotifyEventHandler)null, "spotColor_Target_issame_fail");
                                errorFlg = true;
                            }

                        }
                    }
                }

            }

            // Only a fully valid state writes the dialog values into the target info and passes it
            // to the factory.
            if (errorFlg == false)
            {
                // Apply Button clicked
                GetTargetProperty();

                // Hands the updated target info to the factory with a null first argument.
                _spotColorHalftoneTargetFactory.SetFactoryProps(null, _tintTargetInfo);

                // 完了
                completed(true);

            }
            else
            {
                // 完了
                completed(false);
            }
        }
        /// <summary>
        /// Serializes the dialog state into _tintTargetInfo: one text line per enabled target, plus
        /// the flags, Lab values and percentages of all three targets.
        /// </summary>
        private void GetTargetProperty()
        {
            StringBuilder text = new StringBuilder();
            text.Length = 0;

            // ターゲット欄にプリント（第一ターゲット）
            if (FirstTarget == true)
            {
                // Builds e.g. "75% " + L label + "53.75 " + a label + "45.00 " + b label +
                // "-15.00"; AppendLine adds Environment.NewLine after each target.
                text.AppendLine(string.Format("{0}{1}{2}{3}{4}{5}{6}{7}{8}{9}{10}",
                                    FirstPrencentValue.ToString(),
                                    STRING_PRECENT,
                                    HALF_SPACE,
                                    ApplicationStrings.common_L_lbl,
                                    InternationalPreference.Current.ConvertNumFormat(FirstLValue, DECIMAL_DIGITS),
                                    HALF_SPACE,
                                    ApplicationStrings.common_a_lbl,
                                    InternationalPreference.Current.ConvertNumFormat(FirstAValue, DECIMAL_DIGITS),
                                    HALF_SPACE,
                                    ApplicationStrings.common_b_lbl,
                                    InternationalPreference.Current.ConvertNumFormat(FirstBValue, DECIMAL_DIGITS)));
            }

            // ターゲット欄にプリント（第二ターゲット）
            if (SecondTarget == true)
            {
                text.AppendLine(string.Format("{0}{1}{2}{3}{4}{5}{6}{7}{8}{9}{10}",
                                    SecondPrencentValue.ToString(),
                                    STRING_PRECENT,
                                    HALF_SPACE,
                                    ApplicationStrings.common_L_lbl,
                                    InternationalPreference.Current.ConvertNumFormat(SecondLValue, DECIMAL_DIGITS),
                                    HALF_SPACE,
                                    ApplicationStrings.common_a_lbl,
                                    InternationalPreference.Current.ConvertNumFormat(SecondAValue, DECIMAL_DIGITS),
                                    HALF_SPACE,
                                    ApplicationStrings.common_b_lbl,
                                    InternationalPreference.Current.ConvertNumFormat(SecondBValue, DECIMAL_DIGITS)));
            }

            // ターゲット欄にプリント（第三ターゲット）
            if (ThirdTarget == true)
            {
                text.AppendLine(string.Format("{0}{1}{2}{3}{4}{5}{6}{7}{8}{9}{10}",
                                    ThirdPrencentValue.ToString(),
                                    STRING_PRECENT,
                                    HALF_SPACE,
                                    ApplicationStrings.common_L_lbl,
                                    InternationalPreference.Current.ConvertNumFormat(ThirdLValue, DECIMAL_DIGITS),
                                    HALF_SPACE,
                                    ApplicationStrings.common_a_lbl,
                                    InternationalPreference.Current.ConvertNumFormat(ThirdAValue, DECIMAL_DIGITS),
                                    HALF_SPACE,
                                    ApplicationStrings.common_b_lbl,
                                    InternationalPreference.Current.ConvertNumFormat(ThirdBValue, DECIMAL_DIGITS)));
            }
            // The text holds only enabled targets, in first, second, third order, and is empty
            // when none are enabled.
            _tintTargetInfo.targetTextValue = text.ToString();

            // Fresh lists are created instead of cleared, so the IsTintEnabled list shared with
            // the caller's original info by RoundingTargetInfo is not changed.
            _tintTargetInfo.IsTintEnabled = new List<bool>();
            _tintTargetInfo.IsTintEnabled.Add(FirstTarget);
            _tintTargetInfo.IsTintEnabled.Add(SecondTarget);
            _tintTargetInfo.IsTintEnabled.Add(ThirdTarget);

            // Lab values of disabled targets are stored too, so re-enabling a target later
            // restores them.
            _tintTargetInfo.FirstLABValue = new List<double>();
            _tintTargetInfo.FirstLABValue.Add(FirstLValue);
            _tintTargetInfo.FirstLABValue.Add(FirstAValue);
            _tintTargetInfo.FirstLABValue.Add(FirstBValue);

            _tintTargetInfo.SecondLABValue = new List<double>();
            _tintTargetInfo.SecondLABValue.Add(SecondLValue);
            _tintTargetInfo.SecondLABValue.Add(SecondAValue);
            _tintTargetInfo.SecondLABValue.Add(SecondBValue);


            _tintTargetInfo.ThirdLABValue = new List<double>();
            _tintTargetInfo.ThirdLABValue.Add(ThirdLValue);
            _tintTargetInfo.ThirdLABValue.Add(ThirdAValue);
            _tintTargetInfo.ThirdLABValue.Add(ThirdBValue);


            // Percentages are stored as doubles; SetLABValue casts them back to int on the next
            // load.
            _tintTargetInfo.PrencentValue = new List<double>();
            _tintTargetInfo.PrencentValue.Add((double)FirstPrencentValue);
            _tintTargetInfo.PrencentValue.Add((double)SecondPrencentValue);
            _tintTargetInfo.PrencentValue.Add((double)ThirdPrencentValue);

        }
        /// <summary>
        /// LabからRectの色取得
        /// </summary>
        public void LabtoRectColor(double lVal, double aVal, double bVal, ChangedColorEnum changedColor, Action<bool> completed, bool loadFlag = false)
        {
            // Every call enqueues its Lab with the current time, even when a request is already
            // running.
            SetLABValueList(DateTime.Now, lVal, aVal, bVal, changedColor);

            // Only the call that finds the queue empty starts a request and gets its completed
            // called; later callers' entries are sent by the running loop, and their own completed
            // is not invoked by this method.
            if (labValueList.Count == 1)
            {
                SpotGetCMYKColorInfo(loadFlag, (res) =>
                    {
                        if (res)
                        {
                            completed(true);
                        }
                        else
                        {
                            completed(false);
                        }
                    });
            }
        }

        /// <summary>
        /// Appends a Lab entry tagged with its target swatch; the head of labValueList is always
        /// the entry the next request sends.
        /// </summary>
        public void SetLABValueList(DateTime time, double lVal, double aVal, double bVal, ChangedColorEnum changedColor)
        {
            SpotColorValue newLABData = new SpotColorValue();
            newLABData.startTime = time;
            newLABData.lValue = (float)lVal;
            newLABData.aValue = (float)aVal;
            newLABData.bValue = (float)bVal;
            newLABData.changedColor = changedColor;
            labValueList.Add(newLABData);
        }


        /// <summary>
        /// スポットのCMYKの色値算出
        /// </summary>
        public void SpotGetCMYKColorInfo(bool loadFlag, Action<bool> completed)
        {
            // Start of this request; on non-load paths its elapsed time becomes the gap threshold
            // for skipping queued entries.
            DateTime startTime = DateTime.Now;
            // This stays true until the reply arrives.
            IsLabChanging = true;
            /* パラメタ準備 */
            PropDict inputDict = new PropDict();
            // IOTタイプ
            inputDict.Set("Iotid", 1);
            inputDict.Set("SelectedLabOrCMYKValue", 1);

            // スポットカラー値
            inputDict.Set("SpotColorLValue", labValueList[0].lValue);
            // Only the head of the queue is sent; the entry stays queued until the reply handler
            // removes it.
            inputDict.Set("SpotColorAValue", labValueList[0].aValue);
            inputDict.Set("SpotColorBValue", labValueList[0].bValue);
            // プリントプロパティ
            inputDict.Set("Print", AppSettings.Current.PreferencesPrinter);
            // Int32.Parse throws if the stored color mode text is not an integer.
            inputDict.Set("ColorMode", Int32.Parse(AppSettings.Current.PreferencesColorMode));

            // 出力プロファイル
            string _profileTypeName = AppSettings.Current.PreferencesProfileText;
            char hyphen = '-';
            // The profile text must contain a hyphen to be split; with none, or when it is empty,
            // both profile fields are sent empty.
            if (string.IsNullOrEmpty(_profileTypeName) || 2 > _profileTypeName.Split(hyphen).Length)
            {
                inputDict.Set("ProfileType", string.Empty);
                inputDict.Set("ProfileName", string.Empty);
            }
            else
            {
                int splitIndex = _profileTypeName.IndexOf(hyphen);
                inputDict.Set("ProfileType", _profileTypeName.Substring(0, splitIndex).Trim());
                // Splits at the first hyphen and skips it plus one more character; e.g. "Type -
                // Name" gives ProfileType "Type" and ProfileName "Name".
                inputDict.Set("ProfileName", _profileTypeName.Substring(splitIndex + 2).Trim());
            }

            // 再現度設定
            inputDict.Set("Intent", AppSettings.Current.SpotColorPreferencesIntent);

            // Add the clientUniqueID.
            inputDict.Set("ClientUniqueID", TalviTec.PPSP.Framework.SystemConfiguration.Current.ClientUniqueID);

            // Result handed to completed when the queue empties; a later retry in the loop reports
            // through its own callback instead.
            bool resultFlag = false;
            // 参数
            ResourceProxy.SpotGetCMYKColorInfo(inputDict, (result, resultDict) =>
            {
                if (result == ResourceResult.OK)
                {
                    resultFlag = true;
                    double c = 0.0;
                    double m = 0.0;
                    double y = 0.0;
                    double k = 0.0;
                    // A missing CMYK key leaves that channel at 0 rather than failing the reply.
                    if (resultDict.Contains("SpotColorCValue"))
                    {
                        c = resultDict.Get<double>("SpotColorCValue");
                    }
                    if (resultDict.Contains("SpotColorMValue"))
                    {
                        m = resultDict.Get<double>("SpotColorMValue");
                    }
                    if (resultDict.Contains("SpotColorYValue"))
                    {
                        y = resultDict.Get<double>("SpotColorYValue");
                    }
                    if (resultDict.Contains("SpotColorKValue"))
                    {
                        k = resultDict.Get<double>("SpotColorKValue");
                    }
                    // Each channel is formatted to two decimal digits before being placed into the
                    // CMYK template string.
                    string strSpotColorValue = string.Format(ApplicationStrings.spotColorManager_CMYK_Value,
                                                             InternationalPreference.Current.ConvertNumFormat(c, DECIMAL_DIGITS),
                                                             InternationalPreference.Current.ConvertNumFormat(m, DECIMAL_DIGITS),
                                                             InternationalPreference.Current.ConvertNumFormat(y, DECIMAL_DIGITS),
                                                             InternationalPreference.Current.ConvertNumFormat(k, DECIMAL_DIGITS));
                    // Rectの色を「塗りつぶし」項目に出力
                    if (labValueList[0].changedColor == ChangedColorEnum.First)
                    {
                        FirstRectChangedColor = strSpotColorValue;
                    }
                    else if (labValueList[0].changedColor == ChangedColorEnum.Second)
                    {
                        SecondRectChangedColor = strSpotColorValue;
                    }
                    else if (labValueList[0].changedColor == ChangedColorEnum.Third)
                    {
                        ThirdRectChangedColor = strSpotColorValue;
                    }
                    else
                    {
                        // Rect, or any other tag, goes to the edit color's swatch.
                        RectChangedColor = strSpotColorValue;
                    }

                    // Cleared before the deferred apply so OK presses made after this point run
                    // ApplyEditData straight away.
                    IsLabChanging = false;
                    if (IsApplyRun)
                    {
                        IsApplyRun = false;
                        // Replays the OK press made during the request; on validation failure the
                        // messages are shown and the window stays open.
                        ApplyEditData((isApply)=>
                        {
                            if (isApply)
                            {
                                ((System.Windows.Window)_spotColorHalftoneTargetFactory.DialogView).Close();
                            }
                        });
                    }
                }
                else
                {
                    // A failed reply also ends the wait, and an OK press made meanwhile is dropped.
                    IsLabChanging = false;
                    // The deferred OK is dropped, so the user must press OK again.
                    IsApplyRun = false;
                    // The PPSP is not exist.
                    if (result == ResourceResult.Error)
                    {
                        // An Error result marks the resource as missing, empties the whole queue
                        // and returns at once, skipping trimming and any queued entries; Load then
                        // shows the missing-resource message.
                        Logger.Error("SpotGetCMYKColorInfo failed by Other from {0}", result);
                        _isRscNotExistFlg = true;
                        resultFlag = false;
                        labValueList.Clear();
                        completed(resultFlag);
                        return;
                    }

                    resultFlag = false;
                    Logger.Error("SpotGetCMYKColorInfo faile.");
                }
                // Outside Load, entries that came in close together are dropped so that, of a
                // quick burst, only the newest is sent next.
                if(!loadFlag)
                {
                    DateTime endTime = DateTime.Now;
                    TimeSpan ts = endTime - startTime;
                    double dblMillisec = ts.TotalMilliseconds;
                    int rngCnt = 0;
                    if (labValueList.Count > 1)
                    {
                        // Counts from the head until the first gap longer than this request took;
                        // e.g. elapsed 300 ms and times 0, 100, 250, 700 ms give gaps 100, 150,
                        // 450, so 3 entries are removed and only the 700 ms entry remains. With no
                        // long gap, all but the last entry go.
                        for (int idx = 0; idx < labValueList.Count - 1; idx++)
                        {
                            rngCnt++;
                            if ((labValueList[idx + 1].startTime - labValueList[idx].startTime).TotalMilliseconds > dblMillisec)
                            {
                                break;
                            }
                        }
                    }
                    else if (labValueList.Count == 1)
                    {
                        rngCnt++;
                    }
                    if (rngCnt != 0)
                    {
                        labValueList.RemoveRange(0, rngCnt);
                    }
                }
                else
                {
                    // During Load each entry is removed alone, so the four chained requests are
                    // each sent.
                    labValueList.RemoveRange(0, 1);
                }

                // Sends the next remaining head with the same loadFlag; this loop's result comes
                // from that later request, otherwise from resultFlag.
                if (labValueList.Count > 0)
                {
                    SpotGetCMYKColorInfo(loadFlag, (res) =>
                    {
                        if (res)
                        {
                            completed(true);
                        }
                        else
                        {
                            completed(false);
                        }
                    });
                }
                else
                {
                    completed(resultFlag);
                }
            });
        }

        /// <summary>
        /// Builds a new info object with the edit Lab and target Lab formatted to two decimal
        /// digits and percentages to zero digits, each parsed back to double; IsTintEnabled and the
        /// target text are taken over as they are, the list shared by reference.
        /// </summary>
        private TintTargetInfo RoundingTargetInfo(TintTargetInfo info)
        {
            TintTargetInfo retValue = new TintTargetInfo();
            // Tintターゲット編集欄有効無効
            retValue.IsTintEnabled = info.IsTintEnabled;

            // New lists are filled below, so the caller's lists are only read, never changed.
            retValue.EditLAB = new List<double>();
            retValue.PrencentValue = new List<double>();
            // Tintターゲットの操作部
            retValue.FirstLABValue = new List<double>();
            retValue.SecondLABValue = new List<double>();
            retValue.ThirdLABValue = new List<double>();

            retValue.targetTextValue = info.targetTextValue;

            // スポット編集値
            foreach (double editValue in info.EditLAB)
            {
                double tempVal = (double)editValue;
                // Each value goes through the same format-and-parse as Calculate, so loaded values
                // match the precision of displayed ones.
                retValue.EditLAB.Add(double.Parse(InternationalPreference.Current.ConvertNumFormat(tempVal, DECIMAL_DIGITS)));
            }
            // パーセンテージ
            foreach (double editValue in info.PrencentValue)
            {
                double tempVal = (double)editValue;
                // Zero decimal digits makes each saved percentage a whole number before the int
                // casts in SetLABValue.
                retValue.PrencentValue.Add(double.Parse(InternationalPreference.Current.ConvertNumFormat(tempVal, 0)));
            }
            // 第一ターゲット
            foreach (double editValue in info.FirstLABValue)
            {
                double tempVal = (double)editValue;
                retValue.FirstLABValue.Add(double.Parse(InternationalPreference.Current.ConvertNumFormat(tempVal, DECIMAL_DIGITS)));
            }
            // 第二ターゲット
            foreach (double editValue in info.SecondLABValue)
            {
                double tempVal = (double)editValue;
                retValue.SecondLABValue.Add(double.Parse(InternationalPreference.Current.ConvertNumFormat(tempVal, DECIMAL_DIGITS)));
            }
            // 第三ターゲット
            foreach (double editValue in info.ThirdLABValue)
            {
                double tempVal = (double)editValue;
                retValue.ThirdLABValue.Add(double.Parse(InternationalPreference.Current.ConvertNumFormat(tempVal, DECIMAL_DIGITS)));
            }
            return retValue;
        }
    }
}
