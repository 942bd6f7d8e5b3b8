/*
 * Backs the dialog that adjusts a device link profile either by grid IDs or by CMYK values, with
 * AdjustmentBy choosing the mode for its whole life. The constructor resets the model's adjustment
 * parameters and then asks the model for an initial CMYK calculation. String properties move
 * text-box input into the model, clamping it on the way in. They format it back as two-decimal
 * percentages or plain 8-bit integers, depending on CmykMode. Nested ICommand classes take this
 * view model as their parameter and drive the asynchronous model requests: Decide recalculates,
 * Apply adjusts, Update and Close end the modification and destroy the dialog view. The Apply and
 * Cancel overrides follow the same confirm-and-end path but report through a callback.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// デバイスリンクプロファイル調整ダイアログのViewModel
    /// </summary>
    public class DeviceLinkProfileAdjustProfVM : PropsDialogViewModel<DeviceLinkProfileAdjustModel>
    {
        #region Const parameter

        /// <summary>
        /// 8-bit mode bounds. ParseValue clamps to both of them, while the validators use only
        /// EIGHT_BIN_MAX and compare against a literal 0 for the lower end.
        /// </summary>
        private const ushort EIGHT_BIN_MIN = 0;
        private const ushort EIGHT_BIN_MAX = 255;
        /// <summary>
        /// Percent mode bounds. ParseValue clamps to them, and percent text that does not parse
        /// becomes PERCENT_MAX rather than the minimum.
        /// </summary>
        private const double PERCENT_MIN = 0.0d;
        private const double PERCENT_MAX = 100.0d;
        /// <summary>
        /// Lower end of grid IDs. The upper end is Model.GridMax, which is read from the model at
        /// each use, except in GridRange, which caches it.
        /// </summary>
        private const byte GRID_MIN = 0;

        #endregion Const parameter

        #region Field

        /// <summary>
        /// Starts empty, which is the value the CmykMode setter picks for percent mode. It changes
        /// only when CmykMode or this property is set.
        /// </summary>
        private string _cmykForbiddenChars = "";
        /// <summary>
        /// Empty means the range text has not been built yet. GridRange fills this field on its
        /// first read and returns it from then on.
        /// </summary>
        private string _gridRange = string.Empty;

        /// <summary>
        /// The Update and Close commands reach Factory.DialogView to destroy the dialog, so this
        /// must be set before either runs.
        /// </summary>
        private DeviceLinkProfileAdjustProfFactory _factory;
        private DeviceLinkProfileAdjustmentBy _adjustmentBy;

        /// <summary>
        /// Each command field stays null until its property is first read, and the same instance is
        /// reused after that.
        /// </summary>
        private DeviceLinkProfileAdjustProfDecideCommand _decideCommand;
        private DeviceLinkProfileAdjustProfApplyCommand _applyCommand;
        private DeviceLinkProfileAdjustProfUpdateCommand _updateCommand;
        private DeviceLinkProfileAdjustProfCancelCommand _cancelCommand;

        #endregion Field

        #region Constructor

        /// <summary>
        /// AdjustmentBy is assigned before the branch below because the branch reads it. The
        /// parameter reset runs before the calculation request is made. Only failures are handled
        /// in these callbacks: a success does not set IsDecided here, unlike the Decide command.
        /// </summary>
        public DeviceLinkProfileAdjustProfVM(DeviceLinkProfileAdjustModel model,
            DeviceLinkProfileAdjustProfFactory factory, DeviceLinkProfileAdjustmentBy adjustment) : base(model)
        {
            this.Factory = factory;
            this.AdjustmentBy = adjustment;

            this.Model.ResetAdjustmentParameter();

            if (this.AdjustmentBy == DeviceLinkProfileAdjustmentBy.Grid)
            {
                // Grid mode needs both input and output CMYK from the model, because the input
                // fields are read-only in that mode (see IsEnabledInputCmyk).
                this.Model.RequestCalcInputOutputCMYK(completed =>
                {
                    if (completed != CmsResDlpAdjustResult.OK)
                    {
                        // The null first argument passes no follow-up action, so the dialog stays
                        // open and usable after this error.
                        AsyncMessage.ShowErrorMessage(null, "deviceLinkAjst_calc_inoutcmyk_error");
                    }
                });
            }
            else
            {
                //byCMYK的時候不需要獲取Grid id
                this.Model.RequestCalcOutputCMYK(completed =>
                {
                    if (completed != CmsResDlpAdjustResult.OK)
                    {
                        AsyncMessage.ShowErrorMessage(null, "deviceLinkAjst_calc_outcmyk_error");
                    }
                });
            }
        }

        #endregion Constructor

        #region Attribute

        public DeviceLinkProfileAdjustProfFactory Factory
        {
            get
            {
                return _factory;
            }
            set
            {
                _factory = value;
            }
        }

        /// <summary>
        /// The setter assigns only on a real change and raises no PropertyChanged. Information,
        /// InformationSub, the visibility properties and IsEnabledInputCmyk are all computed from
        /// this value on every read, but none of them is re-announced when it changes.
        /// </summary>
        public DeviceLinkProfileAdjustmentBy AdjustmentBy
        {
            get
            {
                return _adjustmentBy;
            }
            set
            {
                if (_adjustmentBy != value)
                {
                    _adjustmentBy = value;
                }
            }
        }

        /// <summary>
        /// The empty setter drops any value written through a binding, and the getter always hands
        /// back the same instance. Every command casts its parameter to this view model, so the
        /// view must bind CommandParameter to it. Any other parameter throws InvalidCastException;
        /// for Update and Close, that happens only after the user answers Yes.
        /// </summary>
        public DeviceLinkProfileAdjustProfDecideCommand DecideCommand
        {
            get
            {
                if (_decideCommand == null)
                {
                    _decideCommand = new DeviceLinkProfileAdjustProfDecideCommand();
                }
                return _decideCommand;
            }
            set { }
        }

        public DeviceLinkProfileAdjustProfApplyCommand ApplyProfileCommand
        {
            get
            {
                if (_applyCommand == null)
                {
                    _applyCommand = new DeviceLinkProfileAdjustProfApplyCommand();
                }
                return _applyCommand;
            }
            set { }
        }

        public DeviceLinkProfileAdjustProfUpdateCommand UpdateProfileCommand
        {
            get
            {
                if (_updateCommand == null)
                {
                    _updateCommand = new DeviceLinkProfileAdjustProfUpdateCommand();
                }
                return _updateCommand;
            }
            set { }
        }

        public DeviceLinkProfileAdjustProfCancelCommand AdjustCancelCommand
        {
            get
            {
                if (_cancelCommand == null)
                {
                    _cancelCommand = new DeviceLinkProfileAdjustProfCancelCommand();
                }
                return _cancelCommand;
            }
            set { }
        }

        /// <summary>
        /// The text is chosen from AdjustmentBy at each read, and assignments are ignored.
        /// </summary>
        public string Information
        {
            get
            {
                if (this.AdjustmentBy == DeviceLinkProfileAdjustmentBy.Grid)
                {
                    return ApplicationStrings.deviceLinkAjst_grid_info;
                }
                else
                {
                    return ApplicationStrings.deviceLinkAjst_cmyk_info;
                }
            }
            set { }
        }

        /// <summary>
        /// Grid mode has a second line of help text, while CMYK mode returns an empty string rather
        /// than null.
        /// </summary>
        public string InformationSub
        {
            get
            {
                if (this.AdjustmentBy == DeviceLinkProfileAdjustmentBy.Grid)
                {
                    return ApplicationStrings.deviceLinkAjst_grid_info_sub;
                }
                else
                {
                    return "";
                }
            }
            set { }
        }

        /// <summary>
        /// Passes straight through to the model. This view model raises no change notification for
        /// it.
        /// </summary>
        public bool IsDecided
        {
            get
            {
                return this.Model.IsDecided;
            }
            set
            {
                this.Model.IsDecided = value;
            }
        }

        /// <summary>
        /// Passes straight through to the model. Nothing shown in this class sets it.
        /// </summary>
        public bool IsApplied
        {
            get
            {
                return this.Model.IsApplied;
            }
            set
            {
                this.Model.IsApplied = value;
            }
        }

        /// <summary>
        /// The setter uses int.Parse, so non-numeric text throws FormatException; the view must
        /// supply the mode's numeric value as text. All twelve value properties and CmykRange are
        /// re-announced because each of their getters formats by mode. Stored numbers are not
        /// rescaled. For example, 200 entered in 8-bit mode reads back as "200.00" after switching
        /// to percent, and Decide or Apply then rejects it as above 100.
        /// </summary>
        public string CmykMode
        {
            get { return Model.CmykMode.ToString(); }
            set
            {
                Model.CmykMode = int.Parse(value);
                this.OnPropertyChanged("InputC");
                this.OnPropertyChanged("InputM");
                this.OnPropertyChanged("InputY");
                this.OnPropertyChanged("InputK");
                this.OnPropertyChanged("OutputC");
                this.OnPropertyChanged("OutputM");
                this.OnPropertyChanged("OutputY");
                this.OnPropertyChanged("OutputK");
                this.OnPropertyChanged("AdjustC");
                this.OnPropertyChanged("AdjustM");
                this.OnPropertyChanged("AdjustY");
                this.OnPropertyChanged("AdjustK");
                this.OnPropertyChanged("CmykRange");

                // Percent mode allows a decimal point. 8-bit mode forbids "." so typed values stay
                // integers that ushort.TryParse in ParseValue can accept.
                if (Model.CmykMode == (int)DeviceLinkProfileAdjustCmykType.BY_PERCENT)
                {
                    CmykForbiddenChars = "";
                }
                else
                {
                    CmykForbiddenChars = ".";
                }
            }
        }

        public string CmykForbiddenChars
        {
            get { return _cmykForbiddenChars; }
            set
            {
                _cmykForbiddenChars = value;
                OnPropertyChanged("CmykForbiddenChars");
            }
        }

        /// <summary>
        /// The effect-range settings are shown only in CMYK mode; this is the mirror image of
        /// GridIdSettingsVisibility.
        /// </summary>
        public Visibility EffectRangeSettingsVisibility
        {
            get
            {
                if (this.AdjustmentBy == DeviceLinkProfileAdjustmentBy.Grid)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
            set { }
        }

        /// <summary>
        /// Unlike the CMYK and grid setters, this one has no clamping or fallback: int.Parse throws
        /// on empty or non-numeric text.
        /// </summary>
        public string EffectRange
        {
            get { return Model.EffectRange.ToString(); }
            set
            {
                Model.EffectRange = int.Parse(value);
            }
        }

        /// <summary>
        /// Grid ID fields are shown only in Grid mode.
        /// </summary>
        public Visibility GridIdSettingsVisibility
        {
            get
            {
                if (this.AdjustmentBy == DeviceLinkProfileAdjustmentBy.Grid)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
            set { }
        }

        /// <summary>
        /// Each grid setter runs through ParseGridIdValue, so the model only ever receives a value
        /// from 0 to GridMax. The getter returns plain integer text.
        /// </summary>
        public string GridIdC
        {
            get { return Model.GridIdC.ToString(); }
            set
            {
                Model.GridIdC = ParseGridIdValue(value);
            }
        }

        public string GridIdM
        {
            get { return Model.GridIdM.ToString(); }
            set
            {
                Model.GridIdM = ParseGridIdValue(value);
            }
        }

        public string GridIdY
        {
            get { return Model.GridIdY.ToString(); }
            set
            {
                Model.GridIdY = ParseGridIdValue(value);
            }
        }

        public string GridIdK
        {
            get { return Model.GridIdK.ToString(); }
            set
            {
                Model.GridIdK = ParseGridIdValue(value);
            }
        }

        /// <summary>
        /// In Grid mode the input CMYK fields are filled by the model's calculation, so their range
        /// label is hidden and the fields are disabled.
        /// </summary>
        public Visibility InputCmykRangeVisibility
        {
            get
            {
                if (this.AdjustmentBy == DeviceLinkProfileAdjustmentBy.Grid)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
            set { }
        }

        public bool IsEnabledInputCmyk
        {
            get
            {
                if (this.AdjustmentBy == DeviceLinkProfileAdjustmentBy.Grid)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            set { }
        }

        /// <summary>
        /// In percent mode the value is shown with two decimals, so 5 becomes "5.00" and 12.3
        /// becomes "12.30". In 8-bit mode the default text is used. The setter clamps through
        /// ParseValue using the mode that is current at the time of the call.
        /// </summary>
        public string InputC
        {
            get
            {
                if (Model.CmykMode == (int)DeviceLinkProfileAdjustCmykType.BY_PERCENT)
                {
                    return Model.InputC.ToString("0.00");
                }
                else
                {
                    return Model.InputC.ToString();
                }
            }
            set
            {
                Model.InputC = ParseValue(value);
            }
        }

        public string InputM
        {
            get
            {
                if (Model.CmykMode == (int)DeviceLinkProfileAdjustCmykType.BY_PERCENT)
                {
                    return Model.InputM.ToString("0.00");
                }
                else
                {
                    return Model.InputM.ToString();
                }
            }
            set
            {
                Model.InputM = ParseValue(value);
            }
        }

        public string InputY
        {
            get
            {
                if (Model.CmykMode == (int)DeviceLinkProfileAdjustCmykType.BY_PERCENT)
                {
                    return Model.InputY.ToString("0.00");
                }
                else
                {
                    return Model.InputY.ToString();
                }
            }
            set
            {
                Model.InputY = ParseValue(value);
            }
        }

        public string InputK
        {
            get
            {
                if (Model.CmykMode == (int)DeviceLinkProfileAdjustCmykType.BY_PERCENT)
                {
                    return Model.InputK.ToString("0.00");
                }
                else
                {
                    return Model.InputK.ToString();
                }
            }
            set
            {
                Model.InputK = ParseValue(value);
            }
        }

        /// <summary>
        /// Output values are only displayed. The setter discards input because the model's
        /// calculations fill these values.
        /// </summary>
        public string OutputC
        {
            get
            {
                if (Model.CmykMode == (int)DeviceLinkProfileAdjustCmykType.BY_PERCENT)
                {
                    return Model.OutputC.ToString("0.00");
                }
                else
                {
                    return Model.OutputC.ToString();
                }
            }
            set { }
        }

        public string OutputM
        {
            get
            {
                if (Model.CmykMode == (int)DeviceLinkProfileAdjustCmykType.BY_PERCENT)
                {
                    return Model.OutputM.ToString("0.00");
                }
                else
                {
                    return Model.OutputM.ToString();
                }
            }
            set { }
        }

        public string OutputY
        {
            get
            {
                if (Model.CmykMode == (int)DeviceLinkProfileAdjustCmykType.BY_PERCENT)
                {
                    return Model.OutputY.ToString("0.00");
                }
                else
                {
                    return Model.OutputY.ToString();
                }
            }
            set { }
        }

        public string OutputK
        {
            get
            {
                if (Model.CmykMode == (int)DeviceLinkProfileAdjustCmykType.BY_PERCENT)
                {
                    return Model.OutputK.ToString("0.00");
                }
                else
                {
                    return Model.OutputK.ToString();
                }
            }
            set { }
        }

        /// <summary>
        /// Formatted and clamped the same way as the input values. These four are what
        /// AdjustValueIsValid checks before the Apply command runs.
        /// </summary>
        public string AdjustC
        {
            get
            {
                if (Model.CmykMode == (int)DeviceLinkProfileAdjustCmykType.BY_PERCENT)
                {
                    return Model.AdjustC.ToString("0.00");
                }
                else
                {
                    return Model.AdjustC.ToString();
                }
            }
            set
            {
                Model.AdjustC = ParseValue(value);
            }
        }

        public string AdjustM
        {
            get
            {
                if (Model.CmykMode == (int)DeviceLinkProfileAdjustCmykType.BY_PERCENT)
                {
                    return Model.AdjustM.ToString("0.00");
                }
                else
                {
                    return Model.AdjustM.ToString();
                }
            }
            set
            {
                Model.AdjustM = ParseValue(value);
            }
        }

        public string AdjustY
        {
            get
            {
                if (Model.CmykMode == (int)DeviceLinkProfileAdjustCmykType.BY_PERCENT)
                {
                    return Model.AdjustY.ToString("0.00");
                }
                else
                {
                    return Model.AdjustY.ToString();
                }
            }
            set
            {
                Model.AdjustY = ParseValue(value);
            }
        }

        public string AdjustK
        {
            get
            {
                if (Model.CmykMode == (int)DeviceLinkProfileAdjustCmykType.BY_PERCENT)
                {
                    return Model.AdjustK.ToString("0.00");
                }
                else
                {
                    return Model.AdjustK.ToString();
                }
            }
            set
            {
                Model.AdjustK = ParseValue(value);
            }
        }

        /// <summary>
        /// The range label follows the mode. The CmykMode setter re-announces it so the label
        /// switches together with the value formats.
        /// </summary>
        public string CmykRange
        {
            get
            {
                if (Model.CmykMode == (int)DeviceLinkProfileAdjustCmykType.BY_PERCENT)
                {
                    return ApplicationStrings.deviceLinkAjst_cmn_cmyk_percentrange;
                }
                else
                {
                    return ApplicationStrings.deviceLinkAjst_cmn_cmyk_8bitintrange;
                }
            }
            set { }
        }

        /// <summary>
        /// Built once from GridMax on first read; for example, a GridMax of 16 gives "[0 - 16]". A
        /// later change to GridMax is not reflected because the cache is no longer empty.
        /// </summary>
        public string GridRange
        {
            get
            {
                if (string.IsNullOrEmpty(_gridRange))
                {
                    _gridRange = string.Format("[{0} - {1}]", GRID_MIN, Model.GridMax);
                }
                return _gridRange;
            }
            set { }
        }

        #endregion Attribute

        #region Common method

        /// <summary>
        /// 検査データの値が正しいかどうかを判断する
        /// </summary>
        /// <returns></returns>
        private bool InputValueIsValid()
        {
            // Reads the formatted string properties back and parses them with double.Parse. Both
            // formatting and parsing use the current culture, so the text round-trips. Any single
            // value out of range makes the result false.
            bool result = true;
            double min = 0;
            double max = 0;
            if (this.AdjustmentBy == DeviceLinkProfileAdjustmentBy.Grid)
            {
                // Grid mode checks the four grid IDs against 0 to GridMax. Because the grid
                // setters already clamp, this mainly catches values the model holds from
                // elsewhere.
                max = Model.GridMax;
                if (double.Parse(GridIdC) < min || max < double.Parse(GridIdC)
                    || double.Parse(GridIdM) < min || max < double.Parse(GridIdM)
                    || double.Parse(GridIdY) < min || max < double.Parse(GridIdY)
                    || double.Parse(GridIdK) < min || max < double.Parse(GridIdK))
                {
                    result = false;
                }
            }
            else
            {
                // CMYK mode picks its upper bound from the mode: a stored 150 passes as 8-bit (150
                // ≤ 255) but fails as percent (150 > 100).
                max = Model.CmykMode == (int)DeviceLinkProfileAdjustCmykType.BY_PERCENT ? PERCENT_MAX : EIGHT_BIN_MAX;
                if (double.Parse(InputC) < min || max < double.Parse(InputC)
                    || double.Parse(InputM) < min || max < double.Parse(InputM)
                    || double.Parse(InputY) < min || max < double.Parse(InputY)
                    || double.Parse(InputK) < min || max < double.Parse(InputK))
                {
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// 調整データの値が正しいかどうかを判断する
        /// </summary>
        /// <returns></returns>
        private bool AdjustValueIsValid()
        {
            // The four adjust values are checked in both adjustment modes, so applying in Grid
            // mode also requires them to be in the CMYK range.
            bool result = true;
            double min = 0;
            double max = Model.CmykMode == (int)DeviceLinkProfileAdjustCmykType.BY_PERCENT ? PERCENT_MAX : EIGHT_BIN_MAX;
            if (double.Parse(AdjustC) < min || max < double.Parse(AdjustC)
                || double.Parse(AdjustM) < min || max < double.Parse(AdjustM)
                || double.Parse(AdjustY) < min || max < double.Parse(AdjustY)
                || double.Parse(AdjustK) < min || max < double.Parse(AdjustK))
            {
                result = false;
            }

            return result;
        }

        #endregion Common method

        #region PropsViewModelのインナー

        /// <summary>
        /// On Yes, the modification is ended with true. Success sets IsInit and reports true. A
        /// failure shows an error and reports false once that message closes, whatever button
        /// closes it. On No, it reports false. Each path ends in exactly one call of completed.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // Applyボタンを押したら、作業を終了します。よろしいでしょうか。
            AsyncMessage.ShowMessageQuestion((s, e) =>
            {
                if (e.result == AsyncMessageResult.Yes)
                {
                    Model.RequestEndModifierDeviceLinkProfile(true, completed: result =>
                    {
                        if (result == CmsResDlpAdjustResult.OK)
                        {
                            // IsInit is set before completed(true), so the caller already sees it
                            // when the callback runs.
                            Model.IsInit = true;
                            completed(true);
                        }
                        else
                        {
                            // ワーキング行列の保存処理に失敗しました。
                            AsyncMessage.ShowErrorMessage((s2, ev) =>
                            {
                                completed(false);
                            },
                                "deviceLinkAjst_restore_profile_error");
                        }
                    });
                }
                else
                {
                    completed(false);
                }
            },    // Applyボタンを押したら、作業を終了します。よろしいでしょうか。
                "deviceLinkAjst_apply_process"
            );
        }

        /// <summary>
        /// On Yes, the modification is ended with false. Unlike Apply, a failure still reports
        /// true, but only if the error message closes with OK, and IsInit is left untouched. On No,
        /// it reports false.
        /// </summary>
        public override void Cancel(Action<bool> completed)
        {
            // Cancelボタンを押したら、作業を終了します。よろしいでしょうか。
            AsyncMessage.ShowMessageQuestion((s, e) =>
            {
                if (e.result == AsyncMessageResult.Yes)
                {
                    Model.RequestEndModifierDeviceLinkProfile(false, completed: result =>
                    {
                        if (result != CmsResDlpAdjustResult.OK)
                        {
                            // ワーキング行列の削除処理に失敗しました。
                            AsyncMessage.ShowErrorMessage((s2, ev) =>
                            {
                                // If the error message closes with any other result, completed is
                                // never called.
                                if (ev.result == AsyncMessageResult.OK)
                                {
                                    // 終了した後、ダイアログが間違って開かないように、
                                    // 処理が終わったら（ユーザーが閉じて）プロパティダイアログを終了してください。
                                    completed(true);
                                }
                            }, "deviceLinkAjst_restore_profile_error");
                        }
                        else
                        {
                            completed(true);
                        }
                    });
                }
                else
                {
                    completed(false);
                }
            },    // Cancelボタンを押したら、作業を終了します。よろしいでしょうか。
                "deviceLinkAjst_cancel_process"
            );
        }
        #endregion PropsViewModelのインナー

        #region IMethod

        /// <summary>
        /// グリッドIDの値を解析する
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private byte ParseGridIdValue(string value)
        {
            // byte.TryParse fails on empty, non-numeric, negative and above-255 text, and every
            // failure returns GridMax rather than 0. With a GridMax of 16: "7" gives 7, "20" gives
            // 16, "300" gives 16 because the parse fails, and "x" gives 16.
            byte gridIdValue = GRID_MIN;
            if (byte.TryParse(value, out gridIdValue))
            {
                if (gridIdValue > Model.GridMax)
                {
                    return Model.GridMax;
                }
                else if (gridIdValue < GRID_MIN)
                {
                    return GRID_MIN;
                }
                else
                {
                    return gridIdValue;
                }
            }
            else
            {
                return Model.GridMax;
            }
        }

        /// <summary>
        /// パーセントと八ビットinの値を解析する
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private double ParseValue(string value)
        {
            // The mode is read at call time. In percent mode: "150" gives 100, "-3" gives 0,
            // "33.333" gives 33.33 and "abc" gives 100. In 8-bit mode, ushort.TryParse rejects
            // decimals and negatives, so "12.5", "-1" and "" all give 255; "300" also gives 255,
            // and "128" stays 128.
            double doubleValue = 0.0d;
            ushort valueEightBin = 0;
            if (Model.CmykMode == (int)DeviceLinkProfileAdjustCmykType.BY_PERCENT)
            {
                if (double.TryParse(value, out doubleValue))
                {
                    if (doubleValue > PERCENT_MAX)
                    {
                        return PERCENT_MAX;
                    }
                    else if (doubleValue < PERCENT_MIN)
                    {
                        return PERCENT_MIN;
                    }
                    else
                    {
                        // Rounding to two places matches the "0.00" display format. Math.Round
                        // with no mode uses to-even midpoint rounding.
                        doubleValue = Math.Round(doubleValue, 2);
                        return doubleValue;
                    }
                }
                else
                {
                    return PERCENT_MAX;
                }
            }
            else
            {
                if (ushort.TryParse(value, out valueEightBin))
                {
                    if (valueEightBin > EIGHT_BIN_MAX)
                    {
                        return EIGHT_BIN_MAX;
                    }
                    else if (valueEightBin < EIGHT_BIN_MIN)
                    {
                        return EIGHT_BIN_MIN;
                    }
                    else
                    {
                        return valueEightBin;
                    }
                }
                else
                {
                    return EIGHT_BIN_MAX;
                }
            }
        }

        #endregion IMethod

        #region Command Class
        /// <summary>
        /// 「決定」ボタンのコマンド
        /// </summary>
        public class DeviceLinkProfileAdjustProfDecideCommand : ICommand
        {
            /// <summary>
            /// CanExecute always returns true, so the button bound to this command is never
            /// disabled by it. This event fires only when RaiseCanExecuteChanged is called.
            /// </summary>
            public event EventHandler CanExecuteChanged;

            public void RaiseCanExecuteChanged()
            {
                if (this.CanExecuteChanged != null)
                {
                    CanExecuteChanged(this, EventArgs.Empty);
                }
            }

            public bool CanExecute(object parameter)
            {
                return true;
            }

            /// <summary>
            /// Validation comes first. If it fails, a mode-specific warning is shown and no request
            /// is sent. Only an OK result sets IsDecided to true; nothing in this command sets it
            /// back to false.
            /// </summary>
            public void Execute(object parameter)
            {
                DeviceLinkProfileAdjustProfVM vm = (DeviceLinkProfileAdjustProfVM)parameter;

                if (!vm.InputValueIsValid())
                {
                    if (vm.AdjustmentBy == DeviceLinkProfileAdjustmentBy.Grid)
                    {
                        // アウト変調変換ルックアップテーブルのIDに範囲外の文字があります。
                        AsyncMessage.ShowWarningMessage(null, "deviceLinkAjst_grid_outofrange");
                    }
                    else
                    {
                        // 検査データは確認する範囲の4色に範囲外の文字があります。
                        AsyncMessage.ShowWarningMessage(null, "deviceLinkAjst_cmyk_outofrange");
                    }
                    return;
                }

                // InputOutputCmykを取得して画面に送信して表示する
                if (vm.AdjustmentBy == DeviceLinkProfileAdjustmentBy.Grid)
                {
                    vm.Model.RequestCalcInputOutputCMYK(completed =>
                    {
                        if (completed == CmsResDlpAdjustResult.OK)
                        {
                            vm.IsDecided = true;
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage(null, "deviceLinkAjst_calc_inoutcmyk_error");
                        }
                    });
                }
                else
                {
                    vm.Model.RequestCalcOutputCMYK(completed =>
                    {
                        if (completed == CmsResDlpAdjustResult.OK)
                        {
                            vm.IsDecided = true;
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage(null, "deviceLinkAjst_calc_outcmyk_error");
                        }
                    });
                }
            }

        }

        /// <summary>
        /// 「適用」ボタンのコマンド
        /// </summary>
        public class DeviceLinkProfileAdjustProfApplyCommand : ICommand
        {
            /// <summary>
            /// Same pattern as the Decide command: CanExecute is always true, and the event fires
            /// only through RaiseCanExecuteChanged.
            /// </summary>
            public event EventHandler CanExecuteChanged;

            public void RaiseCanExecuteChanged()
            {
                if (this.CanExecuteChanged != null)
                {
                    CanExecuteChanged(this, EventArgs.Empty);
                }
            }

            public bool CanExecute(object parameter)
            {
                return true;
            }

            /// <summary>
            /// Only the adjust values are validated here; the input values are not rechecked. The
            /// adjustment request follows AdjustmentBy. An OK result shows a completion message
            /// whose callback does nothing on either result.
            /// </summary>
            public void Execute(object parameter)
            {
                DeviceLinkProfileAdjustProfVM vm = (DeviceLinkProfileAdjustProfVM)parameter;
                if (!vm.AdjustValueIsValid())
                {
                    // 検査データは確認する範囲の4色に範囲外の文字があります。
                    AsyncMessage.ShowWarningMessage(null, "deviceLinkAjst_cmyk_outofrange");
                    return;
                }

                if (vm.AdjustmentBy == DeviceLinkProfileAdjustmentBy.Grid)
                {
                    vm.Model.RequestAdjustDeviceLinkProfileByGrid(completed =>
                    {
                        if (completed == CmsResDlpAdjustResult.OK)
                        {
                            AsyncMessage.ShowInformationMessage((s, e) =>
                            {
                                if (e.result == AsyncMessageResult.OK)
                                {
                                }
                            }, "deviceLinkAjst_complete_process");
                        }
                        else
                        {
                            // OUT_OF_RANGE is mapped to a grid-specific message. All other
                            // failures in Grid mode share one generic message.
                            if (completed == CmsResDlpAdjustResult.OUT_OF_RANGE)
                            {
                                // アウト変調変換ルックアップテーブルのIDに範囲外の文字があります。
                                AsyncMessage.ShowErrorMessage(null, "deviceLinkAjst_grid_outofrange");
                            }
                            else
                            {
                                // グリッドIDでの調整に失敗しました。
                                AsyncMessage.ShowErrorMessage(null, "deviceLinkAjst_adjstbygrid_error");
                            }
                        }
                    });
                }
                else
                {
                    vm.Model.RequestAdjustDeviceLinkProfileByCMYK(completed =>
                    {
                        if (completed == CmsResDlpAdjustResult.OK)
                        {
                            AsyncMessage.ShowInformationMessage((s, e) =>
                            {
                                if (e.result == AsyncMessageResult.OK)
                                {
                                }
                            }, "deviceLinkAjst_complete_process");
                        }
                        else
                        {
                            // The CMYK path separates OUT_OF_RANGE and NearWhite from the generic
                            // failure; the Grid path has no NearWhite case.
                            if (completed == CmsResDlpAdjustResult.OUT_OF_RANGE)
                            {
                                // {0}の値が適用値及び調整値の範囲外です。(toolbyte(0) or lessthaninput(入力値以下))
                                AsyncMessage.ShowErrorMessage(null, "deviceLinkAjst_range_or_weight_outofrange");
                            }
                            else if (completed == CmsResDlpAdjustResult.NearWhite)
                            {
                                // 印刷色に紙色に近い色があるので、調整できません。
                                AsyncMessage.ShowErrorMessage(null, "deviceLinkAjst_cmyk_nearwhite");
                            }
                            else
                            {
                                // CMYK値による調整に失敗しました。
                                AsyncMessage.ShowErrorMessage(null, "deviceLinkAjst_adjstbycmyk_error");
                            }
                        }
                    });
                }
            }
        }

        /// <summary>
        /// 「更新」ボタンのコマンド
        /// </summary>
        public class DeviceLinkProfileAdjustProfUpdateCommand : ICommand
        {
            /// <summary>
            /// Same pattern as the other commands: CanExecute is always true, and the event fires
            /// only through RaiseCanExecuteChanged.
            /// </summary>
            public event EventHandler CanExecuteChanged;

            public void RaiseCanExecuteChanged()
            {
                if (this.CanExecuteChanged != null)
                {
                    CanExecuteChanged(this, EventArgs.Empty);
                }
            }

            public bool CanExecute(object parameter)
            {
                return true;
            }

            /// <summary>
            /// The confirmation is shown before the parameter is cast, so the cast runs only on
            /// Yes. On failure, the error is shown and the dialog stays open, unlike the Close
            /// command.
            /// </summary>
            public void Execute(object parameter)
            {
                // 「更新」ボタンを押すと次の動作が出ます。よろしいですか？
                AsyncMessage.ShowMessageQuestion((s, e) =>
                    {
                        if (e.result == AsyncMessageResult.Yes)
                        {
                            // 調整結果を保存して、ダイアログを閉じる
                            DeviceLinkProfileAdjustProfVM vm = (DeviceLinkProfileAdjustProfVM)parameter;
                            vm.Model.RequestEndModifierDeviceLinkProfile(true, (result) =>
                            {
                                if (result == CmsResDlpAdjustResult.OK)
                                {
                                    // IsInit is set as in the Apply override, before the dialog
                                    // view is destroyed.
                                    vm.Model.IsInit = true;
                                    // BeginInvoke queues Destroy onto the dialog view's dispatcher
                                    // thread, so it runs there whatever thread delivers the
                                    // model's result.
                                    vm.Factory.DialogView.Dispatcher.BeginInvoke(new Action(() =>
                                    {
                                        vm.Factory.DialogView.Destroy();
                                    }));
                                }
                                else
                                {
                                    // ワーキング行列の保存処理に失敗しました。
                                    AsyncMessage.ShowErrorMessage(null,
                                        "deviceLinkAjst_restore_profile_error");
                                }
                            });
                        }
                    }, "deviceLinkAjst_apply_process");
            }
        }

        /// <summary>
        /// 「閉じる」ボタンのコマンド
        /// </summary>
        public class DeviceLinkProfileAdjustProfCancelCommand : ICommand
        {
            /// <summary>
            /// Same pattern as the other commands: CanExecute is always true, and the event fires
            /// only through RaiseCanExecuteChanged.
            /// </summary>
            public event EventHandler CanExecuteChanged;

            public void RaiseCanExecuteChanged()
            {
                if (this.CanExecuteChanged != null)
                {
                    CanExecuteChanged(this, EventArgs.Empty);
                }
            }

            public bool CanExecute(object parameter)
            {
                return true;
            }

            /// <summary>
            /// On Yes, the modification is ended with false. On success, the dialog is destroyed.
            /// On failure, the dialog is destroyed only after the error message closes with OK. On
            /// No, nothing happens and the dialog stays open.
            /// </summary>
            public void Execute(object parameter)
            {
                AsyncMessage.ShowMessageQuestion((s, e) =>
                    {
                        // プロセス中に強制的に終了するのは危険です。作業を終了しますか？
                        if (e.result == AsyncMessageResult.Yes)
                        {
                            // 調整結果を破棄して、ダイアログを閉じる
                            DeviceLinkProfileAdjustProfVM vm = (DeviceLinkProfileAdjustProfVM)parameter;
                            vm.Model.RequestEndModifierDeviceLinkProfile(false, (result) =>
                            {
                                if (result != CmsResDlpAdjustResult.OK)
                                {
                                    // ワーキング行列の削除処理に失敗しました。
                                    AsyncMessage.ShowErrorMessage((s2, ev) =>
                                    {
                                        // Any other result from the error message leaves the
                                        // dialog open.
                                        if (ev.result == AsyncMessageResult.OK)
                                        {
                                            // 終了した後、ダイアログが間違って開かないように、
                                            // 処理が終わったら（ユーザーが閉じて）プロパティダイアログを終了してください。
                                            vm.Factory.DialogView.Dispatcher.BeginInvoke(new Action(() =>
                                            {
                                                vm.Factory.DialogView.Destroy();
                                            }));
                                        }

                                    }, "deviceLinkAjst_restore_profile_error");
                                }
                                else
                                {
                                    vm.Factory.DialogView.Dispatcher.BeginInvoke(new Action(() =>
                                    {
                                        vm.Factory.DialogView.Destroy();
                                    }));
                                }
                            });
                        }
                    }, "deviceLinkAjst_cancel_process");
            }
        }
        #endregion Command Class
    }
}
