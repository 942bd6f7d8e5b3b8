using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.ViewModels;
using System.Windows.Input;
using System.Windows;
using System.Windows.Media;
using System.Windows.Threading;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.ResourceManager.PPSP.Cms;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation.Resources;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    public class SpotColorEditVM : PropsDialogViewModel<SpotColorEditModel>
    {
        #region SpotColor Const

        private const int SPOT_COLOR_NAME_MAX_LENGTH = 127;

        private const double SPOT_COLOR_L_MIN_VALUE = 0.0;

        private const double SPOT_COLOR_L_MAX_VALUE = 100.0;

        private const double SPOT_COLOR_A_MIN_VALUE = -128.0;

        private const double SPOT_COLOR_A_MAX_VALUE = 127.0;

        private const double SPOT_COLOR_B_MIN_VALUE = -128.0;

        private const double SPOT_COLOR_B_MAX_VALUE = 127.0;

        private const double SPOT_COLOR_C_MIN_VALUE = 0.0;

        private const double SPOT_COLOR_C_MAX_VALUE = 100.0;

        private const double SPOT_COLOR_M_MIN_VALUE = 0.0;

        private const double SPOT_COLOR_M_MAX_VALUE = 100.0;

        private const double SPOT_COLOR_Y_MIN_VALUE = 0.0;

        private const double SPOT_COLOR_Y_MAX_VALUE = 100.0;

        private const double SPOT_COLOR_K_MIN_VALUE = 0.0;

        private const double SPOT_COLOR_K_MAX_VALUE = 100.0;

        private const char COMMA = ',';

        private const string SELECTED_LAB = "1";

        private const string SELECTED_CMYK = "2";

        private const string SELECTED_DOTGAINCURVE = "1";

        private const string SELECTED_TARGET = "2";

        /// <summary>
        /// Hide buttons.
        /// </summary>
        private const int HIDEBUTTON = 0;

        /// <summary>
        /// UpDown control's width.
        /// </summary>
        private const int NUMERICUPDOWNWIDTH = 87;

        #endregion SpotColor Const

        /// <summary>
        /// SpotColorEditModel.
        /// </summary>
        private SpotColorEditModel model;

        /// <summary>
        /// Original LValue.
        /// </summary>
        private double spotColorOriginLValue;
        /// <summary>
        /// Original AValue.
        /// </summary>
        private double spotColorOriginAValue;
        /// <summary>
        /// Original BValue.
        /// </summary>
        private double spotColorOriginBValue;
        /// <summary>
        /// Original CValue.
        /// </summary>
        private double spotColorOriginCValue;
        /// <summary>
        /// Original MValue.
        /// </summary>
        private double spotColorOriginMValue;
        /// <summary>
        /// Original YValue.
        /// </summary>
        private double spotColorOriginYValue;
        /// <summary>
        /// Original KValue.
        /// </summary>
        private double spotColorOriginKValue;
        /// <summary>
        /// Original Name.
        /// </summary>
        private string spotColorOriginName = string.Empty;
        /// <summary>
        /// Original SelectedLabOrCmyk.
        /// </summary>
        private string spotColorOriginSelectedLabOrCmyk = string.Empty;
        /// <summary>
        /// Original HalftoneQuota.
        /// </summary>
        private bool spotColorOriginHalftoneQuota;
        /// <summary>
        /// Original DotGainCurveOrTarget.
        /// </summary>
        private string spotColorOriginDotGainCurveOrTarget = string.Empty;
        /// <summary>
        /// Original DotGainCurveTextValue.
        /// </summary>
        private string spotColorOriginDotGainCurveTextValue = string.Empty;
        /// <summary>
        /// Original TargetTextValue.
        /// </summary>
        private string spotColorOriginTargetTextValue = string.Empty;
        /// <summary>
        /// Original SpotColorCMYK.
        /// </summary>
        private string spotColorOriginSpotColorCMYK = string.Empty;

        /// <summary>
        /// Progress factory
        /// </summary>
        private CalibProgressFactory progressFactory = new CalibProgressFactory(
            DeviceInfo.Items[0].Id,
            PROGRESS_TYPE.SPOTREADCOLORIMETRYINFO,
            0u,
            8
        );

        /// <summary>
        /// Colorimetry's decimal digits.
        /// </summary>
        private uint DECIMAL_DIGITS = 2;

        /// <summary>
        /// Colorimetry file path.
        /// </summary>
        private string _colorimetryFilePath = string.Empty;

        /// <summary>
        /// Color reader adapter.
        /// </summary>
        private ColorReaderAdapter eoa;

        /// <summary>
        /// Whether the reset operation is on its way.
        /// </summary>
        private bool isRestoring = false;
        /// <summary>
        /// Whether the target edit operation is on its way.
        /// </summary>
        private bool isTargetEditing = false;

        /// <summary>
        /// Whether is edit state
        /// </summary>
        public bool IsEdit
        {
            get
            {
                return model.IsEdit;
            }
            set
            {
                model.IsEdit = value;
            }
        }

        public Visibility UseSpecVisibility
        {
            get
            {
                return Visibility.Visible;//是否可见     
            }
        }

        /// <summary>
        /// Visible according to whether is edit state.
        /// </summary>
        public Visibility EditVisibility
        {
            get
            {              
                return IsEdit ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Visible according to whether is edit state.
        /// </summary>
        public Visibility NewVisibility
        {
            get
            {
                return IsEdit ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        public Visibility IsOGVVisibility
        {
            get
            {
                return model.IsOGVVisibility ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// SpotColorName.
        /// </summary>
        public string SpotColorName
        {
            get
            {
                return model.SpotColorName;
            }

            set
            {
                model.SpotColorName = value;
                OnPropertyChanged("SpotColorName");
            }
        }

        /// <summary>
        /// spot color type.
        /// </summary>
        public int Type
        {
            get
            {
                return model.Type;
            }
            set
            {
                model.Type = value;
                OnPropertyChanged("Type");
            }
        }

        /// <summary>
        /// Spot Color Name MaxLength.
        /// </summary>
        public int SpotColorNameMaxLength
        {
            get
            {
                return SPOT_COLOR_NAME_MAX_LENGTH;
            }
        }

        public int InkType
        {
            get
            {
                return model.InkType;
            }
            set
            {
                model.InkType = value;
                OnPropertyChanged("InkType");
            }
        }

        /// <summary>
        /// SpotColorOriginName.
        /// </summary>
        public string SpotColorOriginName
        {
            get
            {
                return model.SpotColorOriginName;
            }

            set
            {
                model.SpotColorOriginName = value;
            }
        }

        /// <summary>
        /// SelectedLab or CMYK.
        /// </summary>
        public string SelectedLabOrCMYKValue
        {
            get
            {
                return model.SelectedLabOrCMYKValue;
            }

            // A null value is ignored, so the previous mode and preview stay as they were.
            // Switching to CMYK turns off halftone quota and selects the dot gain curve option,
            // because target settings apply only to Lab. The colour difference is then requested
            // directly. Switching to Lab requests it only after the Lab-to-CMYK conversion
            // succeeds.
            set
            {
                if (value != null)
                {
                    model.SelectedLabOrCMYKValue = value;
                    switch (value)
                    {
                        case SELECTED_LAB:
                            LABValuetoRectColor((res) => {
                                if (res)
                                {
                                    GetCmsSpotColorDiff();
                                }
                            }
                                );
                            break;
                        case SELECTED_CMYK:
                            // Color reproduction
                            HalftoneQuotaValue = false;
                            DotGainCurveOrTarget = SELECTED_DOTGAINCURVE;
                            CMYKtoRectColor();
                            GetCmsSpotColorDiff();
                            break;
                        default:
                            break;
                    }
                    TargetEditCommand.RaiseCanExecuteChanged();
                }
            }
        }

        /// <summary>
        /// Requests the colour difference for the current values. A failed request closes the whole
        /// edit dialog, not only the preview.
        /// </summary>
        private void GetCmsSpotColorDiff()
        {
            model.getCmsSpotColorDiff((result) =>
            {
                if (result == false)
                {
                    (model._spotColorEditFactory.DialogView as Window).Close();
                    return;
                }
            }
            );
        }

        /// <summary>
        /// IsSpotColorLabEnable.
        /// </summary>
        [DependentProperty("SelectedLabOrCMYKValue")]
        public bool IsSpotColorLabEnable
        {
            get
            {
                if (this.SelectedLabOrCMYKValue == SELECTED_LAB)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// IsSpotColorCMYKEnable.
        /// </summary>
        [DependentProperty("SelectedLabOrCMYKValue")]
        public bool IsSpotColorCMYKEnable
        {
            get
            {
                if (this.SelectedLabOrCMYKValue == SELECTED_LAB)
                {
                    return false;
                }

                return true;
            }
        }

        public string ColorDifferances
        {
            get
            {
                return model.ColorDifferances;
            }

            set
            {
                model.ColorDifferances = value;
                OnPropertyChanged("ColorDifferances");
            }
        }


        public Visibility DeltaEVisiblity
        {
            get
            {
                return model.DeltaEVisiblity;
            }
            set
            {
                model.DeltaEVisiblity = value;
            }
        }

        #region Colormetry Range

        /// <summary>
        /// LValue.
        /// </summary>
        public double SpotColorLValue
        {
            get
            {
                return model.SpotColorLValue;
            }

            // Every Lab change goes through the coalescing queue. The colour difference is skipped
            // while a restore is in progress, so restoring does not fire one request per field.
            set
            {
                model.SpotColorLValue = value;
                this.OnPropertyChanged("SpotColorLValue");
                LABValuetoRectColor((res) => {
                    if (res && !isRestoring)
                    {
                        GetCmsSpotColorDiff();
                    }
                }
                    );
            }
        }

        /// <summary>
        /// LMinValue.
        /// </summary>
        public double SpotColorLMinValue
        {
            get
            {
                return SPOT_COLOR_L_MIN_VALUE;
            }
        }

        /// <summary>
        /// LMaxValue.
        /// </summary>
        public double SpotColorLMaxValue
        {
            get
            {
                return SPOT_COLOR_L_MAX_VALUE;
            }
        }

        /// <summary>
        /// AValue.
        /// </summary>
        public double SpotColorAValue
        {
            get
            {
                return model.SpotColorAValue;
            }

            set
            {
                model.SpotColorAValue = value;
                OnPropertyChanged("SpotColorAValue");
                LABValuetoRectColor((res) => {
                    if (res && !isRestoring)
                    {
                        GetCmsSpotColorDiff();
                    }
                }
                    );
            }
        }

        /// <summary>
        /// AMinValue.
        /// </summary>
        public double SpotColorAMinValue
        {
            get
            {
                return SPOT_COLOR_A_MIN_VALUE;
            }
        }

        /// <summary>
        /// AMaxValue.
        /// </summary>
        public double SpotColorAMaxValue
        {
            get
            {
                return SPOT_COLOR_A_MAX_VALUE;
            }
        }

        /// <summary>
        /// BValue.
        /// </summary>
        public double SpotColorBValue
        {
            get
            {
                return model.SpotColorBValue;
            }

            set
            {
                model.SpotColorBValue = value;
                this.OnPropertyChanged("SpotColorBValue");
                LABValuetoRectColor((res) => {
                    if (res && !isRestoring)
                    {
                        GetCmsSpotColorDiff();
                    }
                }
                    );
            }
        }

        /// <summary>
        /// BMinValue.
        /// </summary>
        public double SpotColorBMinValue
        {
            get
            {
                return SPOT_COLOR_B_MIN_VALUE;
            }
        }

        /// <summary>
        /// BMaxValue.
        /// </summary>
        public double SpotColorBMaxValue
        {
            get
            {
                return SPOT_COLOR_B_MAX_VALUE;
            }
        }

        /// <summary>
        /// CValue.
        /// </summary>
        public double SpotColorCValue
        {
            get
            {
                return model.SpotColorCValue;
            }

            // CMYK values are shown directly, without a service round trip. Only the colour
            // difference needs a request, and it is skipped during a restore.
            set
            {
                model.SpotColorCValue = value;
                CMYKtoRectColor();
                if (!isRestoring)
                    GetCmsSpotColorDiff();
            }
        }

        /// <summary>
        /// CMinValue.
        /// </summary>
        public double SpotColorCMinValue
        {
            get
            {
                return SPOT_COLOR_C_MIN_VALUE;
            }
        }

        /// <summary>
        /// CMaxValue.
        /// </summary>
        public double SpotColorCMaxValue
        {
            get
            {
                return SPOT_COLOR_C_MAX_VALUE;
            }
        }

        /// <summary>
        /// MValue.
        /// </summary>
        public double SpotColorMValue
        {
            get
            {
                return model.SpotColorMValue;
            }

            set
            {
                model.SpotColorMValue = value;
                CMYKtoRectColor();
                if (!isRestoring)
                    GetCmsSpotColorDiff();
            }
        }

        /// <summary>
        /// MMinValue.
        /// </summary>
        public double SpotColorMMinValue
        {
            get
            {
                return SPOT_COLOR_M_MIN_VALUE;
            }
        }

        /// <summary>
        /// MMaxValue.
        /// </summary>
        public double SpotColorMMaxValue
        {
            get
            {
                return SPOT_COLOR_M_MAX_VALUE;
            }
        }

        /// <summary>
        /// YValue.
        /// </summary>
        public double SpotColorYValue
        {
            get
            {
                return model.SpotColorYValue;
            }

            set
            {
                model.SpotColorYValue = value;
                CMYKtoRectColor();
                if (!isRestoring)
                    GetCmsSpotColorDiff();
            }
        }

        /// <summary>
        /// YMinValue.
        /// </summary>
        public double SpotColorYMinValue
        {
            get
            {
                return SPOT_COLOR_Y_MIN_VALUE;
            }
        }

        /// <summary>
        /// YMaxValue.
        /// </summary>
        public double SpotColorYMaxValue
        {
            get
            {
                return SPOT_COLOR_Y_MAX_VALUE;
            }
        }

        /// <summary>
        /// KValue.
        /// </summary>
        public double SpotColorKValue
        {
            get
            {
                return model.SpotColorKValue;
            }

            set
            {
                model.SpotColorKValue = value;
                CMYKtoRectColor();
                if (!isRestoring)
                    GetCmsSpotColorDiff();
            }
        }

        /// <summary>
        /// KMinValue.
        /// </summary>
        public double SpotColorKMinValue
        {
            get
            {
                return SPOT_COLOR_K_MIN_VALUE;
            }
        }

        /// <summary>
        /// KMaxValue.
        /// </summary>
        public double SpotColorKMaxValue
        {
            get
            {
                return SPOT_COLOR_K_MAX_VALUE;
            }
        }

        #endregion Colormetry Range

        #region Halftone Quota

        /// <summary>
        /// HalftoneQuotaValue.
        /// </summary>
        public bool HalftoneQuotaValue
        {
            get
            {
                return model.HalftoneQuotaValue;
            }

            set
            {
                model.HalftoneQuotaValue = value;
                this.DotGainCurveEditCommand.RaiseCanExecuteChanged();
                this.TargetEditCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Whether is restore the data
        /// </summary>
        [DependentProperty("SpotColorAValue")]
        [DependentProperty("SpotColorMValue")]
        [DependentProperty("SelectedLabOrCMYKValue")]
        [DependentProperty("SpotColorLValue")]
        [DependentProperty("SpotColorBValue")]
        [DependentProperty("SpotColorCValue")]
        [DependentProperty("HalftoneQuotaValue")]
        [DependentProperty("TargetTextValue")]
        [DependentProperty("SpotColorKValue")]
        [DependentProperty("SpotColorYValue")]
        [DependentProperty("DotGainCurveOrTarget")]
        [DependentProperty("DotGainCurveTextValue")]
        [DependentProperty("SpotColorName")]
        public bool IsRestoreEnable
        {
            // The button is disabled while the mode or the curve/target choice is unset. Numbers
            // are compared through ToString, so values that differ only beyond their string form
            // count as unchanged.
            get
            {
                if (string.IsNullOrEmpty(SelectedLabOrCMYKValue) || string.IsNullOrEmpty(DotGainCurveOrTarget))
                {
                    return false;
                }

                // SpotColorCMYK is not part of this comparison, so a change to it alone does not
                // enable restore.
                if (SpotColorName == spotColorOriginName && SelectedLabOrCMYKValue == spotColorOriginSelectedLabOrCmyk && SpotColorLValue.ToString() == spotColorOriginLValue.ToString() && SpotColorAValue.ToString() == spotColorOriginAValue.ToString() && SpotColorBValue.ToString() == spotColorOriginBValue.ToString() && SpotColorCValue.ToString() == spotColorOriginCValue.ToString() && SpotColorMValue.ToString() == spotColorOriginMValue.ToString() && SpotColorYValue.ToString() == spotColorOriginYValue.ToString() && SpotColorKValue.ToString() == spotColorOriginKValue.ToString() && DotGainCurveOrTarget == spotColorOriginDotGainCurveOrTarget && HalftoneQuotaValue == spotColorOriginHalftoneQuota && DotGainCurveTextValue == spotColorOriginDotGainCurveTextValue  && TargetTextValue == spotColorOriginTargetTextValue )
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// IsDotGainCurveEnable.
        /// </summary>
        [DependentProperty("HalftoneQuotaValue")]
        public bool IsDotGainCurveEnable
        {
            get
            {
                return this.HalftoneQuotaValue;
            }
        }

        /// <summary>
        /// IsDotGainCurveTextEnable.
        /// </summary>
        [DependentProperty("DotGainCurveOrTarget")]
        [DependentProperty("HalftoneQuotaValue")]
        public bool IsDotGainCurveTextEnable
        {
            get
            {
                if (this.HalftoneQuotaValue == true && this.DotGainCurveOrTarget == SELECTED_DOTGAINCURVE)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// IsTargetEnable.
        /// </summary>
        [DependentProperty("HalftoneQuotaValue")]
        [DependentProperty("SelectedLabOrCMYKValue")]
        public bool IsTargetEnable
        {
            // Target settings exist only for Lab spot colours, so CMYK mode always disables them
            // regardless of the quota.
            get
            {
                if (this.SelectedLabOrCMYKValue == SELECTED_CMYK)
                {
                    return false;
                }
                else
                {
                    return this.HalftoneQuotaValue;
                }
            }
        }

        /// <summary>
        /// IsTargetTextEnable.
        /// </summary>
        [DependentProperty("DotGainCurveOrTarget")]
        [DependentProperty("HalftoneQuotaValue")]
        [DependentProperty("SelectedLabOrCMYKValue")]
        public bool IsTargetTextEnable
        {
            get
            {
                if (this.SelectedLabOrCMYKValue == SELECTED_LAB && this.HalftoneQuotaValue == true && this.DotGainCurveOrTarget == SELECTED_TARGET)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// DotGainCurveOrTarget.
        /// </summary>
        public string DotGainCurveOrTarget
        {
            get
            {
                return model.DotGainCurveOrTarget;
            }
            set
            {
                if (value != null)
                {
                    model.DotGainCurveOrTarget = value;
                    OnPropertyChanged("DotGainCurveOrTarget");
                    this.DotGainCurveEditCommand.RaiseCanExecuteChanged();
                    this.TargetEditCommand.RaiseCanExecuteChanged();
                }
            }
        }

        /// <summary>
        /// DotGainCurveTextValue.
        /// </summary>
        [DependentProperty("HalftoneQuotaValue")]
        public string DotGainCurveTextValue
        {
            get
            {
                return model.DotGainCurveTextValue;
            }

            set
            {
                model.DotGainCurveTextValue = value;
            }
        }

        /// <summary>
        /// TargetTextValue.
        /// </summary>
        [DependentProperty("HalftoneQuotaValue")]
        public string TargetTextValue
        {
            get
            {
                return model.TargetTextValue;
            }

            set
            {
                model.TargetTextValue = value;
            }
        }

        #endregion Halftone Quota

        /// <summary>
        /// SpotColorCMYK.
        /// </summary>
        public string SpotColorCMYK
        {
            get
            {
                return model.SpotColorCMYK;
            }

            set
            {
                model.SpotColorCMYK = value;
            }
        }

        /// <summary>
        /// SpotColorLab.
        /// </summary>
        public string SpotColorLab
        {
            get
            {
                return model.SpotColorLab;
            }

            set
            {
                model.SpotColorLab = value;
            }
        }

        /// <summary>
        /// RectChangedColor.
        /// </summary>
        public string RectChangedColor
        {
            get
            {
                return model.RectChangedColor;
            }

            set
            {
                model.RectChangedColor = value;
                OnPropertyChanged("RectChangedColor");
            }
        }

        /// <summary>
        /// NameReadOnly.
        /// </summary>
        public bool NameReadOnly
        {
            get
            {
                return model.NameReadOnly;
            }

            set
            {
                model.NameReadOnly = value;
            }
        }

        /// <summary>
        /// Colorimetry file path.
        /// </summary>
        public string ColorimetryFilePath
        {
            // Setting the path starts reading the measurement file straight away. On success the
            // progress dialog is closed before the Lab values are assigned, and each assignment
            // triggers a conversion through its setter. Values are rounded to two decimals to
            // match the displayed precision.
            get
            {
                return _colorimetryFilePath;
            }
            set
            {
                _colorimetryFilePath = value;
                OnPropertyChanged("ColorimetryFilePath");
                PropDict dict = new PropDict();
                dict.Add("FullPath", value);
                ResourceProxy.ReadColorimetryInfo(dict, (readRet, dict1) =>
                {
                    if (readRet == ResourceResult.OK)
                    {
                        (progressFactory.DialogView as Window).Close();
                        this.SpotColorLValue = Math.Round(dict1.Get<double>("LabData0"), 2);
                        this.SpotColorAValue = Math.Round(dict1.Get<double>("LabData1"), 2);
                        this.SpotColorBValue = Math.Round(dict1.Get<double>("LabData2"), 2);
                        Logger.Debug("Read colorimetry info succeeded.");
                    }
                    else
                    {
                        Logger.Error("Failed to read colorimetry info.");
                        AsyncMessage.ShowErrorMessage((s, e) =>
                        {
                            (progressFactory.DialogView as Window).Close();
                        }
                        , "spotColorimetryInfo_read_error");
                    }
                }
                );
            }
        }

        /// <summary>
        /// NumericUpDownWidth.
        /// </summary>
        public int NumericUpDownWidth
        {
            get
            {
                return NUMERICUPDOWNWIDTH;
            }
        }

        /// <summary>
        /// SpotColorCorrectionProfileName.
        /// </summary>
        public string SpotColorCorrectionProfileName
        {
            get
            {
                return this.GetCorrectionProfileName();
            }
        }

        /// <summary>
        /// SpotColorIntentName.
        /// </summary>
        public string SpotColorIntentName
        {
            get
            {
                return this.GetIntentName();
            }
        }

        #region Colormetry Command

        // If necessary, it is processed at intervals and is determined by Execute or Complete
        /// <summary>
        /// A colorimetry structure is used to create a queue
        /// </summary>
        private List<SpotColorValue> labValueList = new List<SpotColorValue>();

        /// <summary>
        /// Struct
        /// </summary>
        public struct SpotColorValue
        {
            public DateTime startTime;
            public float lValue;
            public float aValue;
            public float bValue;
        }

        /// <summary>
        /// Viewmodel construct.
        /// </summary>
        /// <param name="model">The instance of SpotColorEditModel.</param>
        public SpotColorEditVM(SpotColorEditModel model)
            : base(model)
        {
            this.model = model;
            this._useSpectrophotometerCommand = new RelayCommand<SpotColorEditVM>(UseSpectrophotometerExecute, UseSpectrophotometerCanExecute);
            // Forwards model and dependent-property notifications through this view model, so that
            // properties declared with DependentProperty refresh whenever their sources change.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += SpotColorEditVM_PropertyChanged;
            GetOriginData(model);
            this._dotGainCurveEditCommand = new DotGainCurveEditCommandImpl(model);
            this._targetEditCommand = new TargetEditCommandImpl(model);
            this.DotGainCurveEditCommand.RaiseCanExecuteChanged();
            this.TargetEditCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// SpotColorEditVM_PropertyChanged
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">PropertyChangedEventArgs</param>
        private void SpotColorEditVM_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.OnPropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// The original intent is to use the data.
        /// </summary>
        /// <param name="model"></param>
        private void GetOriginData(SpotColorEditModel model)
        {
            this.spotColorOriginLValue = model.SpotColorLValue;
            this.spotColorOriginAValue = model.SpotColorAValue;
            this.spotColorOriginBValue = model.SpotColorBValue;
            this.spotColorOriginCValue = model.SpotColorCValue;
            this.spotColorOriginMValue = model.SpotColorMValue;
            this.spotColorOriginYValue = model.SpotColorYValue;
            this.spotColorOriginKValue = model.SpotColorKValue;
            this.spotColorOriginName = model.SpotColorName;
            this.spotColorOriginSelectedLabOrCmyk = model.SelectedLabOrCMYKValue;
            this.spotColorOriginHalftoneQuota = model.HalftoneQuotaValue;
            this.spotColorOriginDotGainCurveOrTarget = model.DotGainCurveOrTarget;
            this.spotColorOriginDotGainCurveTextValue = model.DotGainCurveTextValue;
            this.spotColorOriginTargetTextValue = model.TargetTextValue;
            this.spotColorOriginSpotColorCMYK = model.SpotColorCMYK;
        }

        /// <summary>
        /// CMYK value is displayed in CMYK color mode and rectangles are displayed.
        /// </summary>
        private void CMYKtoRectColor()
        {
            // Builds the same formatted string that the Lab conversion produces, so that comparing
            // it with RectChangedColor avoids raising an update when nothing has changed.
            string rectCMYKColor = string.Format(
                ApplicationStrings.spotColorManager_CMYK_Value,
                InternationalPreference.Current.ConvertNumFormat(this.SpotColorCValue, this.DECIMAL_DIGITS),
                InternationalPreference.Current.ConvertNumFormat(this.SpotColorMValue, this.DECIMAL_DIGITS),
                InternationalPreference.Current.ConvertNumFormat(this.SpotColorYValue, this.DECIMAL_DIGITS),
                InternationalPreference.Current.ConvertNumFormat(this.SpotColorKValue, this.DECIMAL_DIGITS));
            // The rectangle is updated from CMYK values only in CMYK mode. In Lab mode it comes
            // from the conversion result.
            if (this.SelectedLabOrCMYKValue == SELECTED_CMYK && this.RectChangedColor != rectCMYKColor)
            {
                this.RectChangedColor = rectCMYKColor;
            }
        }

        /// <summary>
        /// Coalesces rapid Lab edits. Each call queues the current Lab values, but only the call
        /// that finds the queue holding exactly one entry starts a conversion request. Later calls
        /// report success at once, and their values are picked up when the running request drains
        /// the queue. Because of this, callers that receive true have not necessarily had their own
        /// values converted yet.
        /// </summary>
        private void LABValuetoRectColor(Action<bool> completed)
        {
            // Record this time
            SetLABValueList(DateTime.Now);

            // A count other than one means a request is already running for an earlier entry. This
            // call must not start a second request; it only leaves its entry in the queue.
            if (labValueList.Count!= 1)
            {
                // Exit without executing recursive if the queue has more than one time
                completed(true);
                return;
            }
            SpotGetCMYKColorInfo((res) =>
            {
                if (res)
                {
                    completed(true);
                }
                else
                {
                    completed(false);
                }
            }
            );
        }

        /// <summary>
        /// Stores a timestamped snapshot of L, a and b as floats. SpotGetCMYKColorInfo always reads
        /// the entry at index 0, so the snapshot taken at queue time is what gets sent, not the
        /// value in the model when the request runs.
        /// </summary>
        private void SetLABValueList(DateTime time)
        {
            SpotColorValue spotColorValue = new SpotColorValue();
            spotColorValue.startTime = time;
            spotColorValue.lValue = (float)this.SpotColorLValue;
            spotColorValue.aValue = (float)this.SpotColorAValue;
            spotColorValue.bValue = (float)this.SpotColorBValue;
            labValueList.Add(spotColorValue);
        }

        /// <summary>
        /// SpotGetCMYKColorInfo.
        /// </summary>
        private void SpotGetCMYKColorInfo(Action<bool> completed)
        {
            DateTime startTime = DateTime.Now;
            model.IsLabChanging = true;

            PropDict dict = new PropDict();
            dict.Add("Iotid", 1);
            // Throws if SelectedLabOrCMYKValue is null or not numeric. The only values it is set
            // to here are "1" and "2".
            dict.Add("SelectedLabOrCMYKValue", int.Parse(this.SelectedLabOrCMYKValue));
            dict.Add("SpotColorLValue", labValueList[0].lValue);
            dict.Add("SpotColorAValue", labValueList[0].aValue);
            dict.Add("SpotColorBValue", labValueList[0].bValue);

            //Get the latest settings from preferences
            dict.Add("Print", AppSettings.Current.PreferencesPrinter);
            // The preferred colour mode is stored as a string and must parse as an integer,
            // otherwise this throws.
            dict.Add("ColorMode", int.Parse(AppSettings.Current.PreferencesColorMode));

            string profileText = AppSettings.Current.PreferencesProfileText;
            char separator = '-';
            // Without a separator there is no type and name to split, so both are sent empty
            // instead of failing.
            if (string.IsNullOrEmpty(profileText) || profileText.Split(separator).Length < 2)
            {
                dict.Add("ProfileType", string.Empty);
                dict.Add("ProfileName", string.Empty);
            }
            else
            {
                // Expects the form "type - name", with one character between the dash and the
                // name. For example, "Std - Paper" gives index 4, so the type is "Std" and
                // Substring(6) is "Paper". A dash inside the type part would split at that dash
                // instead.
                int index = profileText.IndexOf(separator);
                dict.Add("ProfileType", profileText.Substring(0, index).Trim());
                dict.Add("ProfileName", profileText.Substring(index + 2).Trim());
            }

            dict.Add("Intent", AppSettings.Current.SpotColorPreferencesIntent);
            dict.Add("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);

            bool resultFlag = false;
            // The callback runs asynchronously, so resultFlag is only meaningful inside it. That
            // is why completed is always invoked from within the callback.
            ResourceProxy.SpotGetCMYKColorInfo(dict, (result, resultDict) =>
            {
                // result flag is returned even if it is 0
                if (result == ResourceResult.OK)
                {
                    resultFlag = true;
                    double spotCMYKC = resultDict.Get<double>("SpotColorCValue");
                    double spotCMYKM = resultDict.Get<double>("SpotColorMValue");
                    double spotCMYKY = resultDict.Get<double>("SpotColorYValue");
                    double spotCMYKK = resultDict.Get<double>("SpotColorKValue");
                    string rectCMYKColor = string.Format(
                        ApplicationStrings.spotColorManager_CMYK_Value,
                        InternationalPreference.Current.ConvertNumFormat(spotCMYKC, this.DECIMAL_DIGITS),
                        InternationalPreference.Current.ConvertNumFormat(spotCMYKM, this.DECIMAL_DIGITS),
                        InternationalPreference.Current.ConvertNumFormat(spotCMYKY, this.DECIMAL_DIGITS),
                        InternationalPreference.Current.ConvertNumFormat(spotCMYKK, this.DECIMAL_DIGITS));
                    // Do not write the same color to LabValue
                    if (this.SelectedLabOrCMYKValue == SELECTED_LAB && this.RectChangedColor != rectCMYKColor && isRestoring == false)
                    {
                        this.RectChangedColor = rectCMYKColor;
                    }

                    // The restore flag is cleared here, on the first successful conversion after
                    // CancelEditExecute, not at the end of CancelEditExecute. This keeps the
                    // colour-difference requests triggered by the restored property setters
                    // suppressed until this point. If no conversion succeeds, the flag stays set.
                    if (isRestoring)
                    {
                        isRestoring = false;
                    }

                    model.IsLabChanging = false;
                    // A target edit that was requested while a conversion was in flight was parked
                    // by TargetEditCommandImpl.Execute. It is resumed now that the CMYK for the
                    // current Lab is known.
                    if (isTargetEditing)
                    {
                        _targetEditCommand.Execute(this);
                    }
                    // An apply that was requested while Lab was still changing is completed here,
                    // so it saves the freshly converted values. The dialog closes only when the
                    // save reports success.
                    if(model.IsApplyRun)
                    {
                        model.IsApplyRun = false;
                        model.ApplyAddEditData((res)=> { 
                            if(res)
                            {
                                (this.model._spotColorEditFactory.DialogView as Window).Close();
                            }
                        }
                        );                      
                    }
                }
                else if (result == ResourceResult.Error)
                {
                    Logger.Error("SpotGetCMYKColorInfo failed by Other from {0}", result);
                    resultFlag = false;
                    AsyncMessage.ShowErrorMessage((sender, erg) =>
                   {

                       completed(resultFlag);
                       (this.model._spotColorEditFactory.DialogView as Window).Close();
                   }
                        , "spotColor_preference_notExist_notContinue_error");
                    return;
                }
                else
                {
                    Logger.Error("SpotGetCMYKColorInfo faile.");
                    resultFlag = false;
                    model.IsLabChanging = false;
                    model.IsApplyRun = false;
                }

                /*----------Time counting, Queue -----------------*/
                DateTime endTime = DateTime.Now;
                TimeSpan timeSpan = endTime - startTime;
                double milliscds = timeSpan.TotalMilliseconds;

                int Out = 0;
                if (labValueList.Count > 1)
                {
                    // Each iteration drops entry i. The loop stops at the first gap between i and
                    // i+1 that is longer than the request time. When it stops, entry i is removed
                    // and i+1 becomes the head. For example, with a 200 ms request and entries at
                    // 0, 50 and 400 ms, two entries are removed and the 400 ms entry is sent next.
                    // If no gap is long enough, all but the last entry are removed, so the newest
                    // value is always converted.
                    for (int i = 0; i < labValueList.Count - 1; i++)
                    {
                        //Remove the colour value from the queue, before executing SpotGetCMYKColorInfo
                        Out++;
                        if ((labValueList[i + 1].startTime - labValueList[i].startTime).TotalMilliseconds > milliscds)
                        {
                            // Stop when the colour value for next time is changed
                            break;
                        }
                    }
                }
                else if (labValueList.Count == 1)
                {
                    // A single entry is the one just sent, so the queue becomes empty.
                    Out++; //Queue extinction
                }
                if (Out != 0)
                {
                    labValueList.RemoveRange(0, Out);
                }
                
                // If entries remain, the next conversion runs before completed is called. The
                // caller's result then reflects the last conversion in the chain, not the first.
                if (labValueList.Count > 0)
                {
                    //though there is remained element in the queue, all the call back should be executed.
                    SpotGetCMYKColorInfo((res) =>
                    {
                        if (res)
                        {
                            completed(true);
                        }
                        else
                        {
                            completed(false);
                        }
                    }
                    );
                }
                else
                {
                    completed(resultFlag);
                }
                /*----------Time counting, Queue -----------------*/
            });
        }

        /// <summary>
        /// Get CorrectionProfileName
        /// </summary>
        /// <returns>CorrectionProfileName</returns>
        private string GetCorrectionProfileName()
        {
            string profileValue = AppSettings.Current.PreferencesProfileValue;
            switch (profileValue)
            {
                case "CUSTOM":
                    return AppSettings.Current.PreferencesProfileText;
                default:
                    return ComboStrings.spotColorPreferences_spotColorCorrectionProfile_Standard;
            }
        }

        /// <summary>
        /// Get intent name.
        /// </summary>
        /// <returns>intent name.</returns>
        private string GetIntentName()
        {
            switch (AppSettings.Current.SpotColorPreferencesIntent)
            {
                case 0:
                    return ComboStrings.spotColorPreferences_intent_Perceptual;
                case 1:
                    return ComboStrings.spotColorPreferences_intent_Saturated;
                case 2:
                    return ComboStrings.spotColorPreferences_intent_RelativeColorimetric;
                // Any value outside 0 to 3 is displayed as relative colorimetric, the same as 2.
                case 3:
                    return ComboStrings.spotColorPreferences_intent_AbsoluteColorimetric;
                default:
                    return ComboStrings.spotColorPreferences_intent_RelativeColorimetric;
            }
        }

        // Reset 
        public void CancelEditExecute()
        {
            isRestoring = true;           
            this.SpotColorLValue = this.spotColorOriginLValue;
            this.SpotColorAValue = this.spotColorOriginAValue;
            this.SpotColorBValue = this.spotColorOriginBValue;
            this.SpotColorCValue = this.spotColorOriginCValue;
            this.SpotColorMValue = this.spotColorOriginMValue;
            this.SpotColorYValue = this.spotColorOriginYValue;
            this.SpotColorKValue = this.spotColorOriginKValue;
            this.SpotColorName = this.spotColorOriginName;
            // Restoring to CMYK mode also forces the halftone quota off and selects the dot gain
            // curve option, through the mode setter. The two lines that follow then put back the
            // saved quota and option.
            this.SelectedLabOrCMYKValue = this.spotColorOriginSelectedLabOrCmyk;
            this.HalftoneQuotaValue = this.spotColorOriginHalftoneQuota;
            this.DotGainCurveOrTarget = this.spotColorOriginDotGainCurveOrTarget;
            this.DotGainCurveTextValue = this.spotColorOriginDotGainCurveTextValue;
            this.TargetTextValue = this.spotColorOriginTargetTextValue;
            this.SpotColorCMYK = this.spotColorOriginSpotColorCMYK;
            this.RectChangedColor = this.spotColorOriginSpotColorCMYK;           
        }

        #endregion Colormetry Command

        #region Spectrocolorimetry Command

        /// <summary>
        /// UseSpectrophotometerCommand
        /// </summary>
        private ICommand _useSpectrophotometerCommand;

        /// <summary>
        /// UseSpectrophotometerCommand
        /// </summary>
        public ICommand UseSpectrophotometerCommand
        {
            get
            {
                return this._useSpectrophotometerCommand;
            }
        }

        /// <summary>
        /// UseSpectrophotometerExecute.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public void UseSpectrophotometerExecute(object parameter)
        {
            // A new progress factory is created for each measurement, with the buttons hidden. The
            // cancel path returns before any reader is started.
            this.progressFactory = new CalibProgressFactory(
                DeviceInfo.Items[0].Id,
                PROGRESS_TYPE.SPOTREADCOLORIMETRYINFO,
                0u, HIDEBUTTON);
            //Show progress bar.
            progressFactory.ShowDialog((result, dict) =>
            {
                // Judge cancel flag in Progress's vm.
                if (dict != null && dict.ToString().Equals(PROGRESS_RESULT.CANCEL.ToString()))
                {
                    Logger.Warn("Read colorimetry info cancel.");
                    return;
                }

                ColorReaderParamater parameter1 = new ColorReaderParamater();
                parameter1.autoNegotiation = ColorInfo.Yes.ToString();
                parameter1.meterType = 5.ToString();
                parameter1.outputType = ColorOutputType.M0.ToString();
                parameter1.strip = ColorStrip.Spot.ToString();
                parameter1.lab = ColorInfo.Yes.ToString();
                parameter1.density = ColorDensity.T.ToString();
                parameter1.spectrum = ColorInfo.No.ToString();
                parameter1.chart = "Other, 1, 1, 1";
                parameter1.saveAndExit = ColorInfo.No.ToString();
                parameter1.measuredValues = ColorInfo.No.ToString();

                // The reader is given the progress window as its dispatcher. Its exit event drives
                // the rest of the measurement flow.
                this.eoa = new ColorReaderAdapter(parameter1);
                this.eoa.DispatcherObject = progressFactory.DialogView as Window;
                this.eoa.ColorReaderExited += new ColorReaderEventHandler(this.colorReader_Exited);
                this.eoa.colorReaderStart();
            }
            );
        }

        /// <summary>
        /// UseSpectrophotometerCanExecute.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns>Judgment result.</returns>
        public bool UseSpectrophotometerCanExecute(object parameter)
        {
            return true;
        }
        
        /// <summary>
        /// Converts the Shut off the event of exe.
        /// </summary>
        /// <param name="sender">Method of calling source.</param>
        /// <param name="e">EventArgs.</param>
        private void colorReader_Exited(object sender, ColorReaderEventArgs e)
        {
            // On upload failures the progress window is closed only after the user dismisses the
            // error. IsAutoWindowClose is set just before that close.
            Action<string, COLOR_CEP_FSTREAM_EXCEPTION, string> uploadFileCompleted = (path, result, FullName) =>
            {
                if (result == COLOR_CEP_FSTREAM_EXCEPTION.COLOROK)
                {
                    this.ColorimetryFilePath = eoa.ServerColorimetryFile;
                }
                else if (result == COLOR_CEP_FSTREAM_EXCEPTION.COLORUACCESSEXCEPTION)
                {
                    AsyncMessage.ShowErrorMessage((s, e1) =>
                    {
                        progressFactory.IsAutoWindowClose = true;
                        (progressFactory.DialogView as Window).Close();
                    }
                        , "common_file_unauthorizedAccess"
                        , FullName);
                }
                else if (result == COLOR_CEP_FSTREAM_EXCEPTION.COLOREXCEPTION)
                {
                    AsyncMessage.ShowErrorMessage((s, e1) =>
                    {
                        progressFactory.IsAutoWindowClose = true;
                        (progressFactory.DialogView as Window).Close();
                    }
                        , "common_file_generalException"
                        , FullName);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage((s, e1) =>
                    {
                        progressFactory.IsAutoWindowClose = true;
                        (progressFactory.DialogView as Window).Close();
                    }
                        , "calibEyeOne_File_UpLoadError");
                }
            };

            // The progress window stays open on success, because the upload and the read that
            // follow still report into it.
            if (e.ColorReaderReturnValue != ColorReaderReturnValue.Finished)
            {
                progressFactory.IsAutoWindowClose = true;
                (progressFactory.DialogView as Window).Close();
            }
            switch (e.ColorReaderReturnValue)
            {
                case ColorReaderReturnValue.Finished:
                    this.eoa.UploadFile(this.eoa.ClientColorimetryFile, uploadFileCompleted);
                    break;
                case ColorReaderReturnValue.Interrupted:
                    Logger.Error("Interrupted.");
                    break;
                case ColorReaderReturnValue.BadUserSetting:
                    AsyncMessage.ShowErrorMessage(null, "eyeOneReturnValue_unexpected_error");
                    Logger.Error("Parameter setting is incorrect.");
                    break;
                case ColorReaderReturnValue.RfileWritingF:
                    Logger.Error("Failed to write the result file.");
                    break;
                case ColorReaderReturnValue.DeviceRemoved:
                    Logger.Error("i1 device has been removed.");
                    break;
                case ColorReaderReturnValue.Failure:
                    AsyncMessage.ShowErrorMessage(null, "calib_ilsMeasureFailed_error");
                    Logger.Error("Failed to Colorimetric.");
                    break;
                case ColorReaderReturnValue.DeviceNotFound:
                    Logger.Error("i1 device not found. Or conneting failed.");
                    break;
                case ColorReaderReturnValue.UnknownError:
                    AsyncMessage.ShowErrorMessage(null, "eyeOneReturnValue_unexpected_error");
                    Logger.Error("Unexpected problems occurred.");
                    break;
                default:
                    AsyncMessage.ShowErrorMessage(null, "eyeOneReturnValue_unexpected_error");
                    Logger.Error("Unexpected problems occurred.");
                    break;
            }
        }

        #endregion Spectrocolorimetry Command

        #region Halftone Quota Command

        /// <summary>
        /// DotGainCurveEditCommand.
        /// </summary>
        private DotGainCurveEditCommandImpl _dotGainCurveEditCommand;

        /// <summary>
        /// TargetEditCommand.
        /// </summary>
        private TargetEditCommandImpl _targetEditCommand;

        /// <summary>
        /// DotGainCurveEditCommand.
        /// </summary>
        public DotGainCurveEditCommandImpl DotGainCurveEditCommand
        {
            get
            {
                // The constructor assigns this field, so the lazy path only runs if the getter is
                // reached before construction has finished.
                return this._dotGainCurveEditCommand ?? (this._dotGainCurveEditCommand = new DotGainCurveEditCommandImpl(this.model));
            }
        }

        /// <summary>
        /// TargetEditCommand.
        /// </summary>
        public TargetEditCommandImpl TargetEditCommand
        {
            get
            {
                return this._targetEditCommand ?? (this._targetEditCommand = new TargetEditCommandImpl(this.model));
            }
        }

        #endregion Halftone Quota Command

        /// <summary>
        /// Spot Color Edit Window Close.
        /// </summary>
        public void SpotColorEditWindowClose(object sender, EventArgs e)
        {
            PropDict dict = new PropDict();
            dict.Add("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);
            ResourceProxy.SpotEnd(dict, (result, resultDict) =>
            {
                if (result != ResourceResult.OK)
                {
                    Logger.Error("SpotEnd failed.");
                }
            }
                );
        }


        /// <summary>
        /// Spot DotGainCurve Edit Command Impl.
        /// </summary>
        public class DotGainCurveEditCommandImpl : ICommand
        {
            /// <summary>
            /// SpotColorEditModel.
            /// </summary>
            private SpotColorEditModel _model;

            /// <summary>
            /// Construct.
            /// </summary>
            /// <param name="model">The model.</param>
            public DotGainCurveEditCommandImpl(SpotColorEditModel model)
            {
                this._model = model;
            }

            /// <summary>
            /// Call if executable statss update.
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                var canExecuteChanged = this.CanExecuteChanged;

                if (canExecuteChanged != null)
                {
                    canExecuteChanged(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// Can Execute.
            /// </summary>
            /// <param name="parameter">Method parameter</param> 
            /// <returns>Process whether implement.False is not implement and true is implement.</returns>
            public bool CanExecute(object parameter)
            {
                return this._model.HalftoneQuotaValue && SELECTED_DOTGAINCURVE.Equals(this._model.DotGainCurveOrTarget);
            }

            /// <summary>
            /// Status update of executable.
            /// </summary>
            public event EventHandler CanExecuteChanged;

            /// <summary>
            /// Execute.
            /// </summary>
            /// <param name="parameter">Method parameter</param>
            public void Execute(object parameter)
            {
                SpotColorHalftoneManagerFactory spotColorHalftoneManagerFactory = new SpotColorHalftoneManagerFactory(
                    SpotColorHalftoneManagerModel.HalftoneManagerFrom.QUOTA, this._model.DotGainCurveTextValue);

                SpotColorEditVM vm = (SpotColorEditVM)parameter;

                // A null result leaves the current curve text unchanged, for example when the
                // dialog is cancelled.
                spotColorHalftoneManagerFactory.ShowDialog((result, dict) =>
                {
                    if (dict != null)
                    {
                        vm.DotGainCurveTextValue = (string)dict;
                    }
                },
                vm.DotGainCurveTextValue);
            }
        }

        /// <summary>
        /// Spot Target Edit Command Impl.
        /// </summary>
        public class TargetEditCommandImpl : ICommand
        {
            /// <summary>
            /// SpotColorEditModel.
            /// </summary>
            private SpotColorEditModel _model;

            /// <summary>
            /// Construct.
            /// </summary>
            /// <param name="model">The model.</param>
            public TargetEditCommandImpl(SpotColorEditModel model)
            {
                this._model = model;
            }

            /// <summary>
            /// Call if executable statss update.
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                var canExecuteChanged = this.CanExecuteChanged;

                if (canExecuteChanged != null)
                {
                    canExecuteChanged(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// Can Execute.
            /// </summary>
            /// <param name="parameter">Method parameter</param> 
            /// <returns>Process whether implement.False is not implement and true is implement.</returns>
            public bool CanExecute(object parameter)
            {
                return SELECTED_LAB.Equals(this._model.SelectedLabOrCMYKValue) && this._model.HalftoneQuotaValue && SELECTED_TARGET.Equals(this._model.DotGainCurveOrTarget);
            }

            /// <summary>
            /// Status update of executable.
            /// </summary>
            public event EventHandler CanExecuteChanged;

            /// <summary>
            /// Execute.
            /// </summary>
            /// <param name="parameter">Method parameter</param>
            public void Execute(object parameter)
            {
                SpotColorEditVM vm = (SpotColorEditVM)parameter;
                if (vm.model.IsLabChanging)
                {
                    vm.isTargetEditing = true;
                    return;
                }
                else
                {
                    vm.isTargetEditing = false;
                }

                SpotColorHalftoneTargetFactory spotColorHalftoneTargetFactory = new SpotColorHalftoneTargetFactory(vm.SpotColorName, vm.model.tintTargetInfo);
                spotColorHalftoneTargetFactory.ShowDialog(
                    (result, dict) =>
                    {
                        // A dialog result where both values are null is treated as a signal to
                        // close the whole edit dialog.
                        if (result == null && dict == null)
                        {
                            (vm.model._spotColorEditFactory.DialogView as Window).Close();
                        }

                        if (dict != null)
                        {
                            vm.model.tintTargetInfo = (TintTargetInfo)dict;
                            vm.TargetTextValue = vm.model.tintTargetInfo.targetTextValue;
                        }
                    });
            }
        }
        /// <summary>
        /// Server path of the uploaded measurement file. Assigning it through EyeOneRetPath starts
        /// the colorimetry read.
        /// </summary>
        private string _eyeOneRetPath = string.Empty;
        private ICommand _cancelEditCommand;
        /// <summary>
        /// Assigned after a successful upload. Setting it starts a server read of that file. The
        /// reply closes the progress dialog and, on success, writes L, a and b rounded to two
        /// decimals through their setters, so each also queues a preview conversion; for example
        /// 52.3456 becomes 52.35. A failed read shows an error and leaves the values unchanged.
        /// </summary>
        public string EyeOneRetPath
        {
            get
            {
                return _eyeOneRetPath;
            }
            set
            {
                _eyeOneRetPath = value;
                this.OnPropertyChanged("EyeOneRetPath");

                PropDict dict = new PropDict();
                dict.Add<string>("FullPath", value);

                ResourceProxy.ReadColorimetryInfo(dict, delegate(ResourceResult readRet, PropDict dict1)
                {
                    Window dlg = (Window)progressFactory.DialogView;

                    dlg.Close();


                    if (readRet == ResourceResult.OK)
                    {
                        SpotColorLValue = Math.Round(dict1.Get<double>("LabData0"), 2);
                        SpotColorAValue = Math.Round(dict1.Get<double>("LabData1"), 2);
                        SpotColorBValue = Math.Round(dict1.Get<double>("LabData2"), 2);
                        Logger.Debug("Read colorimetry info succeeded.");
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage(null, "spotColorimetryInfo_read_error");
                        Logger.Error("Failed to read colorimetry info.");
                    }
                });


                
            }
        }

        /// <summary>
        /// Appends a timestamped snapshot, then starts a request only if the queue holds exactly
        /// that one entry. While a request is running, the snapshot just waits and the reply
        /// handler decides whether it gets sent.
        /// </summary>
        private void LABValuetoRectColor()
        {
            SetLABValueList(DateTime.Now);
            if (labValueList.Count != 1)
            {
                return;
            }
            SpotGetCMYKColorInfo();
        }

        /// <summary>
        /// Sends the oldest queued Lab snapshot, not the live values, together with printer, colour
        /// mode, profile, intent and client ID. IsLabChanging is set here and cleared when the
        /// reply arrives. TargetEditCommandImpl waits while it is set.
        /// </summary>
        private void SpotGetCMYKColorInfo()
        {
            DateTime startTime = DateTime.Now;

            this.model.IsLabChanging = true;

            PropDict dict = new PropDict();
            dict.Add<int>("Iotid", 1);

            // The mode must hold a numeric code, because int.Parse throws otherwise; the
            // colour-mode preference below has the same requirement.
            dict.Add<int>("SelectedLabOrCMYKValue", int.Parse(SelectedLabOrCMYKValue));
            dict.Add<float>("SpotColorLValue", labValueList[0].lValue);
            dict.Add<float>("SpotColorAValue", labValueList[0].aValue);
            dict.Add<float>("SpotColorBValue", labValueList[0].bValue);
            dict.Add<string>("Print", AppSettings.Current.PreferencesPrinter);
            dict.Add<int>("ColorMode", int.Parse(AppSettings.Current.PreferencesColorMode));


            // The profile text is split at its first dash. The part before it is the type, and the
            // text starting two characters after the dash is the name, each trimmed. For "ICC -
            // Sheet" the dash is at index 4, giving type "ICC" and name "Sheet" from index 6.
            // Without a dash, both are sent empty.
            string profilesplitstring = AppSettings.Current.PreferencesProfileText;
            char splitChar = '-';

            if (string.IsNullOrEmpty(profilesplitstring) || profilesplitstring.Split(splitChar).Length < 2)
            {
                dict.Add<string>("ProfileType", string.Empty);
                dict.Add<string>("ProfileName", string.Empty);
            }
            else
            {
                int index = profilesplitstring.IndexOf(splitChar);

                dict.Add<string>("ProfileType", profilesplitstring.Substring(0, index).Trim());
                dict.Add<string>("ProfileName", profilesplitstring.Substring(index + 2).Trim());
            }

            dict.Add<int>("Intent", AppSettings.Current.SpotColorPreferencesIntent);
            dict.Add<int>("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);


            ResourceProxy.SpotGetCMYKColorInfo(
                dict,
                delegate(ResourceResult result, PropDict resultDict)
                {
                    if (result == ResourceResult.OK)
                    {
                        var tempCValue = resultDict.Get<double>("SpotColorCValue");
                        var tempMValue = resultDict.Get<double>("SpotColorMValue");
                        var tempYValue = resultDict.Get<double>("SpotColorYValue");
                        var tempKValue = resultDict.Get<double>("SpotColorKValue");

                        string colorname = string.Format(ApplicationStrings.spotColorManager_CMYK_Value,
                         InternationalPreference.Current.ConvertNumFormat(tempCValue, DECIMAL_DIGITS),
                         InternationalPreference.Current.ConvertNumFormat(tempMValue, DECIMAL_DIGITS),
                         InternationalPreference.Current.ConvertNumFormat(tempYValue, DECIMAL_DIGITS),
                         InternationalPreference.Current.ConvertNumFormat(tempKValue, DECIMAL_DIGITS));

                        // The reply is applied only if Lab is still selected and the string
                        // differs. If a restore is pending, that first differing reply clears the
                        // flag and is dropped, so the restored string stays in place.
                        if (SelectedLabOrCMYKValue == SELECTED_LAB && RectChangedColor != colorname)
                        {
                            if (isRestoring)
                            {
                                isRestoring = false;
                            }
                            else
                            {
                                RectChangedColor = colorname;
                            }
                        }
                        this.model.IsLabChanging = false;

                        // Runs the target command that was requested while this conversion was
                        // pending.
                        if (isTargetEditing)
                        {
                            _targetEditCommand.Execute(this);
                        }

                        // When an apply is waiting on the conversion, it runs now and closes the
                        // edit dialog if the apply reports success.
                        if (model.IsApplyRun)
                        {
                            model.IsApplyRun = false;
                            model.ApplyAddEditData((res) => { if (res) { ((Window)model._spotColorEditFactory.DialogView).Close(); } });
                        }

                    }
                    else
                    {
                        Logger.Error("SpotGetCMYKColorInfo faile.");
                        this.model.IsLabChanging = false;
                        model.IsApplyRun = false;
                    }


                    // Trimming runs after success or failure. diffValue is how long this request
                    // took. Leading snapshots are dropped while the gap to the next one is at most
                    // that long, stopping at the first larger gap; with more than one entry, the
                    // last is never dropped. Example: the request took 300 ms with snapshots at 0,
                    // 100, 250 and 700 ms. Gaps of 100 and 150 pass, 450 stops the loop, three
                    // entries are removed, and the 700 ms snapshot is sent next.
                    DateTime endTime = DateTime.Now;
                    var diffTime = endTime - startTime;
                    double diffValue = diffTime.TotalMilliseconds;

                    int deleteIndex = 0;
                    int i;
                    if (labValueList.Count > 1)
                    {
                        for (i = 0; i < (labValueList.Count) - 1; i++)
                        {
                            deleteIndex++;

                            var dedtTime = (labValueList[i + 1].startTime) - (labValueList[i].startTime);

                            if (dedtTime.TotalMilliseconds > diffValue)
                                break;
                        }
                    }
                    else if (labValueList.Count == 1)
                    {
                        // A lone entry is the one just sent, so it is removed and no new request
                        // starts.
                        deleteIndex++;
                    }

                    if (deleteIndex != 0)
                    {
                        labValueList.RemoveRange(0, deleteIndex);
                    }
                    // Anything left is sent at once, chaining requests until the queue is empty.
                    if (labValueList.Count > 0)
                    {
                        SpotGetCMYKColorInfo();
                    }
                });
        }

        /// <summary>
        /// Callback function later when EyeOne closed 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void eyeOneReader_Exited(object sender, EyeOneReaderEventArgs e)
        {
            // Any result other than Finished closes the progress dialog at once. On Finished it stays
            // open through the upload and the read, and is closed either by an upload error branch
            // or by the read callback in EyeOneRetPath.
            var eyeOne = (EyeOneReaderAdapter)sender;
            if (e.EyeOneReaderReturnValue != EyeOneReaderReturnValue.Finished)
            {
                Window dlg = (Window)progressFactory.DialogView;
                dlg.Close();
            }

            switch (e.EyeOneReaderReturnValue)
            {
                case EyeOneReaderReturnValue.Finished:
                    // Uploads the measured file from the client. On success the server path is
                    // handed to EyeOneRetPath, which starts the read.
                    eyeOne.UploadFile(eyeOne.ClientFilePath,
                        (path, result, FullName) =>
                        {
                            if (result == CEP_FSTREAM_EXCEPTION.OK)
                            {
                                EyeOneRetPath = eyeOne.FilePath;
                            }
                            else if (result == CEP_FSTREAM_EXCEPTION.UACCESSEXCEPTION)
                            {
                                Window dlg = (Window)progressFactory.DialogView;
                                dlg.Close();

                                AsyncMessage.ShowErrorMessage(null, "common_file_unauthorizedAccess", new object[] { FullName });
                            }
                            else if (result == CEP_FSTREAM_EXCEPTION.EXCEPTION)
                            {
                                Window dlg = (Window)progressFactory.DialogView;
                                dlg.Close();

                                AsyncMessage.ShowErrorMessage(null, "common_file_generalException", new object[] { FullName });
                            }
                            else
                            {
                                Window dlg = (Window)progressFactory.DialogView;
                                dlg.Close();
                                AsyncMessage.ShowErrorMessage(null, "calibEyeOne_File_UpLoadError");
                            }
                        });
                    break;

                // Interrupt only logs; no message is shown to the user.
                case EyeOneReaderReturnValue.Interrupted:
                    Logger.Error("Interrupted.");
                    break;

                case EyeOneReaderReturnValue.BadCommandLine:
                    AsyncMessage.ShowErrorMessage(null, "eyeOneReturnValue_unexpected_error");
                    Logger.Error("Parameter setting is incorrect.");
                    break;

                case EyeOneReaderReturnValue.BadFileName:
                    AsyncMessage.ShowErrorMessage(null, "eyeOneReturnValue_unexpected_error");
                    Logger.Error("Path of color measurement file specified is incorrect.");
                    break;

                case EyeOneReaderReturnValue.BadAppPath:
                    AsyncMessage.ShowErrorMessage(null, "eyeOneReturnValue_badAppPath_error");
                    Logger.Error("Please check i1Reader is whether the module has been installed correctly.");
                    break;

                case EyeOneReaderReturnValue.UnSupported:
                    AsyncMessage.ShowErrorMessage(null, "eyeOneReturnValue_unSupported_error");
                    Logger.Error("Colorimetric i1Reader in SilverLight is not supported yet.");
                    break;

                case EyeOneReaderReturnValue.UnknownError:
                    AsyncMessage.ShowErrorMessage(null, "eyeOneReturnValue_unexpected_error");
                    Logger.Error("Unexpected problems occurred.");
                    break;

                default:
                    AsyncMessage.ShowErrorMessage(null, "eyeOneReturnValue_unexpected_error");
                    Logger.Error("Unexpected problems occurred.");
                    break;
            }
        }


        /// <summary>
        /// Gets the CancelEditCommand command.
        /// </summary>
        public ICommand CancelEditCommand
        {
            get { return this._cancelEditCommand; }
        }

        /// <summary>
        /// CancelEditCommand execute function
        /// </summary>
        /// <param name="param"></param>
        public void CancelEditExecute(object parameter)
        {
            // Set first so that the first differing reply from the conversions queued by the L, a
            // and b assignments below is dropped. The mode is restored before the halftone
            // settings because switching to CMYK forces halftone off and the curve option;
            // restoring those settings afterwards puts the originals back. Finally the preview is
            // set straight from the original CMYK string.
            isRestoring = true;
            SpotColorLValue = spotColorOriginLValue;
            SpotColorAValue = spotColorOriginAValue;
            SpotColorBValue = spotColorOriginBValue;
            // The previous mode is still selected at this point, so these only rebuild the preview
            // if that mode is CMYK.
            SpotColorCValue = spotColorOriginCValue;
            SpotColorMValue = spotColorOriginMValue;
            SpotColorYValue = spotColorOriginYValue;
            SpotColorKValue = spotColorOriginKValue;
            SpotColorName = spotColorOriginName;
            SelectedLabOrCMYKValue = spotColorOriginSelectedLabOrCmyk;
            HalftoneQuotaValue = spotColorOriginHalftoneQuota;
            DotGainCurveOrTarget = spotColorOriginDotGainCurveOrTarget;
            DotGainCurveTextValue = spotColorOriginDotGainCurveTextValue;
            TargetTextValue = spotColorOriginTargetTextValue;
            SpotColorCMYK = spotColorOriginSpotColorCMYK;
            RectChangedColor = spotColorOriginSpotColorCMYK;
        }

        /// <summary>
        /// CancelEditCommand CanExecute function
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public bool CancelEditCanExecute(object parameter)
        {
            return true;
        }
    }
}
