/*
 * Backs the spot colour edit dialog. Its properties mirror a SpotColorEditModel. Each Lab change
 * is sent to the print server, which returns a CMYK string for the preview swatch, while CMYK
 * edits build that string locally. Lab snapshots wait in labValueList so that only one conversion
 * request runs at a time. Each reply drops the snapshots superseded during that request and starts
 * the next. A copy of the model taken in the constructor drives the restore command and
 * IsRestoreEnable. The spectrophotometer path runs a progress dialog, the reader, a file upload
 * and a server read, then writes L, a and b back through the normal setters.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Input;

using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Services.Client;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.ResourceManager.PPSP.Cms;

using TalviTec.Services.ResourceManager;
using TalviTec.Services.ResourceManager.Cms;
using System.Windows;


namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// Nested command classes and private helpers reach model-only members such as IsLabChanging,
    /// IsApplyRun and tintTargetInfo through the model field, not through public properties.
    /// </summary>
    public class SpotColorEditVM : PropsDialogViewModel<SpotColorEditModel>
    {
        /// <summary>
        /// Exposed through SpotColorNameMaxLength so the view can cap the name input at 127
        /// characters.
        /// </summary>
        const int SPOT_COLOR_NAME_MAX_LENGTH = 127;
        /// <summary>
        /// These ranges are exposed through the Min/Max properties for the numeric inputs: L from 0
        /// to 100, a and b from -128 to 127, and each of C, M, Y and K from 0 to 100. The value
        /// setters store whatever they receive without clamping.
        /// </summary>
        const double SPOT_COLOR_L_MIN_VALUE = 0;
        const double SPOT_COLOR_L_MAX_VALUE = 100;
        const double SPOT_COLOR_A_MIN_VALUE = -128;
        const double SPOT_COLOR_A_MAX_VALUE = 127;
        const double SPOT_COLOR_B_MIN_VALUE = -128;
        const double SPOT_COLOR_B_MAX_VALUE = 127;
        const double SPOT_COLOR_C_MIN_VALUE = 0;
        const double SPOT_COLOR_C_MAX_VALUE = 100;
        const double SPOT_COLOR_M_MIN_VALUE = 0;
        const double SPOT_COLOR_M_MAX_VALUE = 100;
        const double SPOT_COLOR_Y_MIN_VALUE = 0;
        const double SPOT_COLOR_Y_MAX_VALUE = 100;
        const double SPOT_COLOR_K_MIN_VALUE = 0;
        const double SPOT_COLOR_K_MAX_VALUE = 100;
        const char COMMA = ',';
        /// <summary>
        /// Codes held in the model's SelectedLabOrCMYKValue: "1" means Lab entry and "2" means CMYK
        /// entry. They are compared as strings throughout and parsed to int when sent to the
        /// server.
        /// </summary>
        const string SELECTED_LAB = "1";
        const string SELECTED_CMYK = "2";
        /// <summary>
        /// Codes for DotGainCurveOrTarget. They share the values "1" and "2" with the mode codes
        /// but belong to a separate choice, so each set is only compared against its own property.
        /// </summary>
        const string SELECTED_DOTGAINCURVE = "1";
        const string SELECTED_TARGET = "2";

        const int HIDEBUTTON = 0;
        /// <summary>
        /// Width handed to the view through NumericUpDownWidth.
        /// </summary>
        const int NUMERICUPDOWNWIDTH = 87;

        /// <summary>
        /// These fields hold the model values copied by GetOriginData in the constructor.
        /// CancelEditExecute writes them back, and IsRestoreEnable compares the current values
        /// against them. The string initializers are always overwritten by that copy.
        /// </summary>
        private string spotColorOriginName = string.Empty;
        private double spotColorOriginLValue;
        private double spotColorOriginAValue;
        private double spotColorOriginBValue;
        private double spotColorOriginCValue;
        private double spotColorOriginMValue;
        private double spotColorOriginYValue;
        private double spotColorOriginKValue;
        private string spotColorOriginSelectedLabOrCmyk = string.Empty;
        private bool spotColorOriginHalftoneQuota;
        private string spotColorOriginDotGainCurveOrTarget = string.Empty;
        private string spotColorOriginDotGainCurveTextValue = string.Empty;
        private string spotColorOriginTargetTextValue = string.Empty;
        private string spotColorOriginSpotColorCMYK = string.Empty;
        /// <summary>
        /// Queue of Lab snapshots waiting for server conversion. Its count doubles as the in-flight
        /// signal: a new snapshot starts a request only when it is the sole entry. Each reply trims
        /// the queue before starting the next request.
        /// </summary>
        private System.Collections.Generic.List<SpotColorValue> labValueList = new System.Collections.Generic.List<SpotColorValue>();
        // Interface to EyeOne
        private EyeOneReaderAdapter eoa;
        /// <summary>
        /// The same instance passed to the base constructor, held here so helpers and the nested
        /// commands can read model-only state.
        /// </summary>
        private SpotColorEditModel model;
        /// <summary>
        /// Set by CancelEditExecute. The next successful Lab conversion that would change the
        /// preview is then dropped once, so it does not overwrite the original CMYK string that the
        /// restore writes directly.
        /// </summary>
        private bool isRestoring = false;
        /// <summary>
        /// Set when the target dialog was requested while a Lab conversion was pending. The
        /// conversion reply then runs the target command again.
        /// </summary>
        private bool isTargetEditing = false;
        /// <summary>
        /// Server path of the uploaded measurement file. Assigning it through EyeOneRetPath starts
        /// the colorimetry read.
        /// </summary>
        private string _eyeOneRetPath = string.Empty;
        private ICommand _useSpectrophotometerCommand;
        private ICommand _cancelEditCommand;

        /// <summary>
        /// Progress dialog for the measurement flow. UseSpectrophotometerExecute replaces this
        /// first instance on every run, and the read and upload callbacks close whichever instance
        /// is current. It is built during field initialisation, so DeviceInfo.Items needs at least
        /// one entry when the view model is created.
        /// </summary>
        private CalibProgressFactory progressFactory = new CalibProgressFactory(DeviceInfo.Items[0].Id, PROGRESS_TYPE.SPOTREADCOLORIMETRYINFO, 0, 8);

        /// <summary>
        /// Passes through to the model. EditVisibility and NewVisibility derive from it, so exactly
        /// one of the two is Visible at a time.
        /// </summary>
        public bool IsEdit
        {
            get
            {
                return this.model.IsEdit;
            }
            set
            {
                this.model.IsEdit = value;
            }
        }

        /// <summary>
        /// Always Visible; no state in this class hides the spectrophotometer button.
        /// </summary>
        public Visibility UseSpecVisibility
        {
            get
            {
                return Visibility.Visible;
            }
        }


        /// <summary>
        /// Visible only in edit mode. NewVisibility below is its exact complement.
        /// </summary>
        public Visibility EditVisibility
        {
            get
            {
                return this.IsEdit ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public Visibility NewVisibility
        {
            get
            {
                return !this.IsEdit ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public Visibility IsOGVVisibility
        {
            get
            {
                return this.model.IsOGVVisibility ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Writes the model and raises its own change notification. CancelEditExecute restores it
        /// from the copied origin name.
        /// </summary>
        public string SpotColorName
        {
            get
            {
                return model.SpotColorName;
            }
            set
            {
                this.model.SpotColorName = value;
                this.OnPropertyChanged("SpotColorName");
            }
        }

        public int SpotColorNameMaxLength
        {
            get
            {
                return SPOT_COLOR_NAME_MAX_LENGTH;
            }
        }

        /// <summary>
        /// Reads and writes the model's own origin name. This is separate from the
        /// spotColorOriginName field that CancelEditExecute uses.
        /// </summary>
        public string SpotColorOriginName
        {
            get
            {
                return model.SpotColorOriginName;
            }
            set
            {
                this.model.SpotColorOriginName = value;
            }
        }

        /// <summary>
        /// Number of decimals used when formatting C, M, Y and K into the preview string, both
        /// locally and from the server reply.
        /// </summary>
        private uint DECIMAL_DIGITS = 2;



        /// <summary>
        /// A null value is ignored, so this setter never passes null into the model. Any other
        /// value is stored first. Lab then queues a server conversion of the current L, a and b.
        /// CMYK forces halftone off and selects the dot-gain-curve option, then builds the preview
        /// from the CMYK values. Unknown codes are stored without further action. The target
        /// command is refreshed last because its CanExecute reads the mode.
        /// </summary>
        public string SelectedLabOrCMYKValue
        {
            get
            {
                return model.SelectedLabOrCMYKValue;
            }
            set
            {
                if (value != null)
                {
                    this.model.SelectedLabOrCMYKValue = value;

                    switch (value)
                    {
                        //Lab
                        case SELECTED_LAB:
                            LABValuetoRectColor();
                            break;

                        // CMYK
                        case SELECTED_CMYK:
                            this.HalftoneQuotaValue = false;
                            this.DotGainCurveOrTarget = SELECTED_DOTGAINCURVE;
                            CMYKtoRectColor();
                            break;
                    }
                    TargetEditCommand.RaiseCanExecuteChanged();
                }
            }
        }

        /// <summary>
        /// True only for the Lab code. IsSpotColorCMYKEnable is its inverse, so a null or unknown
        /// mode enables the CMYK inputs and disables the Lab ones.
        /// </summary>
        [DependentProperty("SelectedLabOrCMYKValue")]
        public bool IsSpotColorLabEnable
        {
            get
            {
                if (SelectedLabOrCMYKValue == SELECTED_LAB)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        [DependentProperty("SelectedLabOrCMYKValue")]
        public bool IsSpotColorCMYKEnable
        {
            get
            {
                if (SelectedLabOrCMYKValue == SELECTED_LAB)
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
        /// Each Lab setter stores the value, raises its change, then queues a conversion even while
        /// CMYK is selected. The server reply only updates the preview in Lab mode.
        /// </summary>
        public double SpotColorLValue
        {
            get
            {
                return this.model.SpotColorLValue;
            }
            set
            {
                this.model.SpotColorLValue = value;
                this.OnPropertyChanged("SpotColorLValue");

                LABValuetoRectColor();
            }
        }

        public double SpotColorLMinValue
        {
            get
            {
                return SPOT_COLOR_L_MIN_VALUE;
            }
        }

        public double SpotColorLMaxValue
        {
            get
            {
                return SPOT_COLOR_L_MAX_VALUE;
            }
        }

        /// <summary>
        /// Same store, notify and queue sequence as SpotColorLValue. Rapid edits of a and b pile up
        /// in labValueList rather than firing parallel requests.
        /// </summary>
        public double SpotColorAValue
        {
            get
            {
                return this.model.SpotColorAValue;
            }
            set
            {
                this.model.SpotColorAValue = value;
                this.OnPropertyChanged("SpotColorAValue");

                LABValuetoRectColor();
            }
        }

        public double SpotColorAMinValue
        {
            get
            {
                return SPOT_COLOR_A_MIN_VALUE;
            }
        }

        public double SpotColorAMaxValue
        {
            get
            {
                return SPOT_COLOR_A_MAX_VALUE;
            }
        }

        public double SpotColorBValue
        {
            get
            {
                return this.model.SpotColorBValue;
            }
            set
            {
                this.model.SpotColorBValue = value;
                this.OnPropertyChanged("SpotColorBValue");

                LABValuetoRectColor();
            }
        }

        public double SpotColorBMinValue
        {
            get
            {
                return SPOT_COLOR_B_MIN_VALUE;
            }
        }

        public double SpotColorBMaxValue
        {
            get
            {
                return SPOT_COLOR_B_MAX_VALUE;
            }
        }

        /// <summary>
        /// The CMYK setters only store the value and rebuild the preview locally. CMYKtoRectColor
        /// ignores the call unless CMYK is the selected mode.
        /// </summary>
        public double SpotColorCValue
        {
            get
            {
                return model.SpotColorCValue;
            }
            set
            {
                this.model.SpotColorCValue = value;
                CMYKtoRectColor();
            }
        }

        public double SpotColorCMinValue
        {
            get
            {
                return SPOT_COLOR_C_MIN_VALUE;
            }
        }

        public double SpotColorCMaxValue
        {
            get
            {
                return SPOT_COLOR_C_MAX_VALUE;
            }
        }

        public double SpotColorMValue
        {
            get
            {
                return this.model.SpotColorMValue;
            }
            set
            {
                this.model.SpotColorMValue = value;
                CMYKtoRectColor();
            }
        }

        public double SpotColorMMinValue
        {
            get
            {
                return SPOT_COLOR_M_MIN_VALUE;
            }
        }

        public double SpotColorMMaxValue
        {
            get
            {
                return SPOT_COLOR_M_MAX_VALUE;
            }
        }

        public double SpotColorYValue
        {
            get
            {
                return this.model.SpotColorYValue;
            }
            set
            {
                this.model.SpotColorYValue = value;
                CMYKtoRectColor();
            }
        }

        public double SpotColorYMinValue
        {
            get
            {
                return SPOT_COLOR_Y_MIN_VALUE;
            }
        }

        public double SpotColorYMaxValue
        {
            get
            {
                return SPOT_COLOR_Y_MAX_VALUE;
            }
        }

        public double SpotColorKValue
        {
            get
            {
                return this.model.SpotColorKValue;
            }
            set
            {
                this.model.SpotColorKValue = value;
                CMYKtoRectColor();
            }
        }

        public double SpotColorKMinValue
        {
            get
            {
                return SPOT_COLOR_K_MIN_VALUE;
            }
        }

        public double SpotColorKMaxValue
        {
            get
            {
                return SPOT_COLOR_K_MAX_VALUE;
            }
        }

        /// <summary>
        /// Both edit commands read this flag from the model in CanExecute. The setter therefore
        /// raises their CanExecuteChanged after writing it.
        /// </summary>
        public bool HalftoneQuotaValue
        {
            get
            {
                return this.model.HalftoneQuotaValue;
            }

            set
            {
                this.model.HalftoneQuotaValue = value;

                DotGainCurveEditCommand.RaiseCanExecuteChanged();
                TargetEditCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// False when no mode is set, or when every component of the selected mode matches the
        /// origin copy; the other mode's values are ignored. Values are compared by their ToString
        /// text, so 0.30000000000000004 and 0.3 count as equal because both print as 0.3. In Lab
        /// mode with changed values the CMYK check does not apply and the result is true. Any
        /// unknown mode code also yields true.
        /// </summary>
        [DependentProperty("SpotColorLValue")]
        [DependentProperty("SelectedLabOrCMYKValue")]
        [DependentProperty("SpotColorBValue")]
        [DependentProperty("SpotColorCValue")]
        [DependentProperty("SpotColorMValue")]
        [DependentProperty("SpotColorYValue")]
        [DependentProperty("SpotColorKValue")]
        [DependentProperty("SpotColorAValue")]
        public bool IsRestoreEnable
        {
            get
            {
                if (string.IsNullOrEmpty(SelectedLabOrCMYKValue))
                {
                    return false;
                }
                if (SelectedLabOrCMYKValue == SELECTED_LAB)
                {
                    if (SpotColorLValue.ToString() == spotColorOriginLValue.ToString() && SpotColorAValue.ToString() == spotColorOriginAValue.ToString() && SpotColorBValue.ToString() == spotColorOriginBValue.ToString())
                    {
                        return false;
                    }
                }
                if (SelectedLabOrCMYKValue == SELECTED_CMYK)
                {
                    if (SpotColorCValue.ToString() == spotColorOriginCValue.ToString() && SpotColorMValue.ToString() == spotColorOriginMValue.ToString() && SpotColorYValue.ToString() == spotColorOriginYValue.ToString() && SpotColorKValue.ToString() == spotColorOriginKValue.ToString())
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// The dot-gain curve option follows the halftone flag alone, in either mode.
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
        /// The curve text box and the curve edit command share the same two conditions: halftone on
        /// and the curve option selected.
        /// </summary>
        [DependentProperty("HalftoneQuotaValue")]
        [DependentProperty("DotGainCurveOrTarget")]
        public bool IsDotGainCurveTextEnable
        {
            get
            {
                if (this.HalftoneQuotaValue && this.DotGainCurveOrTarget == SELECTED_DOTGAINCURVE)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// The target option is never available in CMYK mode, and selecting CMYK also switches
        /// halftone off. In Lab mode it follows the halftone flag.
        /// </summary>
        [DependentProperty("HalftoneQuotaValue")]
        [DependentProperty("SelectedLabOrCMYKValue")]
        public bool IsTargetEnable
        {
            get
            {
                if (this.SelectedLabOrCMYKValue == SELECTED_CMYK)
                {
                    return false;
                }
                else
                {
                    return HalftoneQuotaValue;
                }
            }
        }

        /// <summary>
        /// Same three conditions as TargetEditCommandImpl.CanExecute: Lab mode, halftone on, and
        /// the target option selected.
        /// </summary>
        [DependentProperty("DotGainCurveOrTarget")]
        [DependentProperty("SelectedLabOrCMYKValue")]
        [DependentProperty("HalftoneQuotaValue")]
        public bool IsTargetTextEnable
        {
            get
            {
                if (this.SelectedLabOrCMYKValue == SELECTED_LAB
                    && this.HalftoneQuotaValue && this.DotGainCurveOrTarget == SELECTED_TARGET)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// A null value is ignored. After storing, both command enablements are refreshed because
        /// each CanExecute checks this option.
        /// </summary>
        public string DotGainCurveOrTarget
        {
            get
            {
                return this.model.DotGainCurveOrTarget;
            }
            set
            {
                if (value != null)
                {
                    this.model.DotGainCurveOrTarget = value;

                    this.OnPropertyChanged("DotGainCurveOrTarget");
                    DotGainCurveEditCommand.RaiseCanExecuteChanged();
                    TargetEditCommand.RaiseCanExecuteChanged();
                }
            }
        }

        /// <summary>
        /// Written by DotGainCurveEditCommandImpl.Execute from the halftone manager's result, and
        /// restored by CancelEditExecute. It writes only the model.
        /// </summary>
        [DependentProperty("HalftoneQuotaValue")]
        public string DotGainCurveTextValue
        {
            get
            {
                return this.model.DotGainCurveTextValue;
            }
            set
            {
                this.model.DotGainCurveTextValue = value;
            }
        }

        /// <summary>
        /// Written after the tint-target dialog returns, from the returned TintTargetInfo's
        /// targetTextValue.
        /// </summary>
        [DependentProperty("HalftoneQuotaValue")]
        public string TargetTextValue
        {
            get
            {
                return this.model.TargetTextValue;
            }
            set
            {
                this.model.TargetTextValue = value;
            }
        }

        /// <summary>
        /// CMYK string of the stored colour. CancelEditExecute restores it and also copies it into
        /// RectChangedColor.
        /// </summary>
        public string SpotColorCMYK
        {
            get
            {
                return this.model.SpotColorCMYK;
            }
            set
            {
                this.model.SpotColorCMYK = value;
            }
        }

        public string SpotColorLab
        {
            get
            {
                return this.model.SpotColorLab;
            }
            set
            {
                this.model.SpotColorLab = value;
            }
        }

        /// <summary>
        /// Preview colour string bound to the swatch. It is written from three places:
        /// CMYKtoRectColor in CMYK mode, the conversion reply in Lab mode, and the restore command.
        /// </summary>
        public string RectChangedColor
        {
            get
            {
                return this.model.RectChangedColor;
            }
            set
            {
                this.model.RectChangedColor = value;
                this.OnPropertyChanged("RectChangedColor");
            }
        }


        public bool NameReadOnly
        {
            get
            {
                return this.model.NameReadOnly;

            }
            set
            {
                this.model.NameReadOnly = value;
            }
        }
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


                    if (readRet == ResourceResult.Success)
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

        public int NumericUpDownWidth
        {
            get
            {
                return NUMERICUPDOWNWIDTH;
            }
        }


        /// <summary>
        /// Order matters here. The origin copy must be taken before any setter touches the model.
        /// The two edit commands are then created fresh and refreshed, so the buttons start with
        /// the state read from the model.
        /// </summary>
        public SpotColorEditVM(SpotColorEditModel model)
            : base(model)
        {
            this.model = model;
            this._useSpectrophotometerCommand = new RelayCommand<SpotColorEditVM>(this.UseSpectrophotometerExecute, this.UseSpectrophotometerCanExecute);
            this._cancelEditCommand = new RelayCommand<SpotColorEditVM>(this.CancelEditExecute, this.CancelEditCanExecute);

            // Change notifications from the dependency helper are raised again on this view model,
            // so bindings on dependent properties update.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += this.SpotColorEditVM_PropertyChanged;
            GetOriginData(model);
            this._dotGainCurveEditCommand = new DotGainCurveEditCommandImpl(model);
            this._targetEditCommand = new TargetEditCommandImpl(model);
            DotGainCurveEditCommand.RaiseCanExecuteChanged();
            TargetEditCommand.RaiseCanExecuteChanged();
        }

        private void SpotColorEditVM_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.OnPropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Copies every editable value, including the mode and halftone settings. tintTargetInfo is
        /// not part of this copy.
        /// </summary>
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
        /// Formats C, M, Y and K with the current locale at two decimals into the localized CMYK
        /// template. The result is assigned only in CMYK mode and only when it differs, so
        /// repeating the same values raises no change.
        /// </summary>
        private void CMYKtoRectColor()
        {
            string colorname = string.Format(ApplicationStrings.spotColorManager_CMYK_Value,
                 InternationalPreference.Current.ConvertNumFormat(SpotColorCValue, DECIMAL_DIGITS),
                 InternationalPreference.Current.ConvertNumFormat(SpotColorMValue, DECIMAL_DIGITS),
                 InternationalPreference.Current.ConvertNumFormat(SpotColorYValue, DECIMAL_DIGITS),
                 InternationalPreference.Current.ConvertNumFormat(SpotColorKValue, DECIMAL_DIGITS));

            if (SelectedLabOrCMYKValue == SELECTED_CMYK && RectChangedColor != colorname)
            {
                RectChangedColor = colorname;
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
        /// Lab values are narrowed to float for the request, together with the time they were
        /// queued.
        /// </summary>
        private void SetLABValueList(DateTime time)
        {
            SpotColorValue data = new SpotColorValue();
            data.startTime = time;
            data.lValue = (float)SpotColorLValue;
            data.aValue = (float)SpotColorAValue;
            data.bValue = (float)SpotColorBValue;
            labValueList.Add(data);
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
                    if (result == ResourceResult.Success)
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

                            var dedtTime = (TimeSpan)((labValueList[i + 1].startTime) - (labValueList[i].startTime));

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

        #region UseSpectrophotometerCommand

        /// <summary>
        /// Gets the UseSpectrophotometerCommand command.
        /// </summary>
        public ICommand UseSpectrophotometerCommand
        {
            get { return this._useSpectrophotometerCommand; }
        }

        /// <summary>
        /// UseSpectrophotometerCommand execute function
        /// </summary>
        /// <param name="param"></param>
        public void UseSpectrophotometerExecute(object parameter)
        {
            // A new progress dialog is created for every run. Its callback either stops on cancel
            // or configures and starts the reader. The cancel test compares the returned value's
            // text with the name of PROGRESS_RESULT.CANCEL.
            progressFactory = new CalibProgressFactory(DeviceInfo.Items[0].Id, PROGRESS_TYPE.SPOTREADCOLORIMETRYINFO, 0, 0);
            progressFactory.ShowDialog((result, filePath) =>
            {
                if ((filePath != null) && (filePath.ToString().Equals(PROGRESS_RESULT.CANCEL.ToString())))
                {
                    Logger.Warn("Read colorimetry info cancel.");
                    return;
                }

                EyeOneReaderParamater eyeOneParamater = new EyeOneReaderParamater();

                // [Constraint from WCF]Colorchart must appoint SYSTEM_COLOR_CHART_SINGLE_READER.
                eyeOneParamater.colorChart = "Single";

                // [Constraint from WCF]Measuremant mode must appoint SYSTEM_MEASUREMENT_SINGLE.
                eyeOneParamater.measuremantMode = EyeOneMeasurementMode.SYSTEM_MEASUREMENT_SINGLE;

                // [Constraint from WCF]ColorTarget CIELab only must be set to true.
                eyeOneParamater.IsCIELab = true;
                // Only CIELab output is requested; density and spectral outputs are switched off.
                eyeOneParamater.IsDensityStatusT = false;
                eyeOneParamater.IsDenstyStatusA = false;
                eyeOneParamater.IsSpectrum = false;

                // [Constraint from WCF]Illumination conditions must appoint M0.
                eyeOneParamater.illuminationConditions = EyeOneIlluminationConditions.IlluminateM0;

                // The adapter is given the progress dialog view as its DispatcherObject and
                // reports its exit through eyeOneReader_Exited.
                eoa = new EyeOneReaderAdapter(eyeOneParamater);

                eoa.DispatcherObject = (System.Windows.Threading.DispatcherObject)progressFactory.DialogView;
                eoa.EyeOneReaderExited += new EyeOneReaderEventHandler(eyeOneReader_Exited);

                // Start I1-Reader
                eoa.eyeOneReaderStart();
            });
        }

        /// <summary>
        /// UseSpectrophotometerCommand CanExecute function
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public bool UseSpectrophotometerCanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Callback function later when EyeOne closed 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void eyeOneReader_Exited(object sender, EyeOneReaderEventArgs e)
        {
            // Any result other than Ok closes the progress dialog at once. On Ok the dialog stays
            // open through the upload and the read, and is closed either by an upload error branch
            // or by the read callback in EyeOneRetPath.
            if (e.EyeOneReaderReturnValue != EyeOneReaderReturnValue.Ok)
            {
                Window dlg = (Window)progressFactory.DialogView;
                dlg.Close();
            }

            switch (e.EyeOneReaderReturnValue)
            {
                case EyeOneReaderReturnValue.Ok:
                    // Uploads the measured file from the client. On success the server path is
                    // handed to EyeOneRetPath, which starts the read.
                    eoa.UploadFile(eoa.ClientFilePath,
                        (path, result, FullName) =>
                        {
                            if (result == CEP_FSTREAM_EXCEPTION.CEP_SUFILE_NO_ERR)
                            {
                                EyeOneRetPath = eoa.FilePath;
                            }
                            else if (result == CEP_FSTREAM_EXCEPTION.CEP_FILE_FORBIDDEN_ACCESS_ERR)
                            {
                                Window dlg = (Window)progressFactory.DialogView;
                                dlg.Close();

                                AsyncMessage.ShowErrorMessage(null, "common_file_unauthorizedAccess", new object[] { FullName });
                            }
                            else if (result == CEP_FSTREAM_EXCEPTION.CEP_FUIFILE_OPEN_NG)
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
                case EyeOneReaderReturnValue.Interrupt:
                    Logger.Error("Interrupted.");
                    break;

                case EyeOneReaderReturnValue.BadOption:
                    AsyncMessage.ShowErrorMessage(null, "eyeOneReturnValue_unexpected_error");
                    Logger.Error("Parameter setting is incorrect.");
                    break;

                case EyeOneReaderReturnValue.BadPath:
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

                case EyeOneReaderReturnValue.NotThrough:
                    AsyncMessage.ShowErrorMessage(null, "eyeOneReturnValue_unexpected_error");
                    Logger.Error("Unexpected problems occurred.");
                    break;

                default:
                    AsyncMessage.ShowErrorMessage(null, "eyeOneReturnValue_unexpected_error");
                    Logger.Error("Unexpected problems occurred.");
                    break;
            }
        }
        #endregion

        #region CancelEditCommand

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

        #endregion

        #region DotGainCurveEditCommand
        /// <summary>
        /// Gets the DotGainCurveEditCommand command.
        /// </summary>
        private DotGainCurveEditCommandImpl _dotGainCurveEditCommand;
        /// <summary>
        /// Created lazily so that setters running before the constructor finishes still find a
        /// command. The constructor then assigns a new instance bound to the same model.
        /// </summary>
        public DotGainCurveEditCommandImpl DotGainCurveEditCommand
        {
            get
            {
                if (this._dotGainCurveEditCommand == null)
                    this._dotGainCurveEditCommand = new DotGainCurveEditCommandImpl(this.model);

                return this._dotGainCurveEditCommand;
            }

        }

        /// <summary>
        /// CanExecute reads the model directly, so the enabled state changes only when the owner
        /// calls RaiseCanExecuteChanged after changing the halftone flag or the option.
        /// </summary>
        public class DotGainCurveEditCommandImpl : ICommand
        {

            private SpotColorEditModel _model;

            public DotGainCurveEditCommandImpl(SpotColorEditModel model)
            {
                _model = model;
            }

            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null)
                {
                    CanExecuteChanged.Invoke(this, System.EventArgs.Empty);
                }
            }

            /// <summary>
            /// DotGainCurveEditCommand CanExecute function
            /// </summary>
            /// <param name="param"></param>
            /// <returns></returns>
            public bool CanExecute(object parameter)
            {
                return (_model.HalftoneQuotaValue && SELECTED_DOTGAINCURVE.Equals(_model.DotGainCurveOrTarget));
            }

            public event EventHandler CanExecuteChanged;

            /// <summary>
            /// DotGainCurveEditCommand execute function
            /// </summary>
            /// <param name="param"></param>
            public void Execute(object parameter)
            {
                // Opens the halftone manager seeded with the current curve text. Execute expects
                // the SpotColorEditVM as its parameter and casts it. A non-null result replaces
                // the curve text; null leaves it unchanged.
                SpotColorHalftoneManagerFactory spotManager = new SpotColorHalftoneManagerFactory(SpotColorHalftoneManagerModel.HalftoneManagerFrom.QUOTA, _model.DotGainCurveTextValue);

                var vm = (SpotColorEditVM)parameter;
                spotManager.ShowDialog((result, dict) =>
                {
                    if (dict != null)
                     vm.DotGainCurveTextValue = (string)dict;

                }, vm.DotGainCurveTextValue);
                
            }
        }
        #endregion

        #region TargetEditCommand
        /// <summary>
        /// Gets the TargetEditCommand command.
        /// </summary>
        private TargetEditCommandImpl _targetEditCommand;

        public TargetEditCommandImpl TargetEditCommand
        {
            get
            {
                if (this._targetEditCommand == null)
                    this._targetEditCommand = new TargetEditCommandImpl(this.model);

                return this._targetEditCommand;
            }

        }

        /// <summary>
        /// Enabled only in Lab mode with halftone on and the target option selected. Like the curve
        /// command, it reads the model and depends on the owner raising CanExecuteChanged.
        /// </summary>
        public class TargetEditCommandImpl : ICommand
        {
            private SpotColorEditModel _model;

            public TargetEditCommandImpl(SpotColorEditModel model)
            {
                _model = model;
            }

            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null)
                {
                    CanExecuteChanged.Invoke(this, System.EventArgs.Empty);
                }
            }

            /// <summary>
            /// TargetEditCommand CanExecute function
            /// </summary>
            /// <param name="param"></param>
            /// <returns></returns>
            public bool CanExecute(object parameter)
            {
                return (SELECTED_LAB.Equals(_model.SelectedLabOrCMYKValue) && _model.HalftoneQuotaValue && SELECTED_TARGET.Equals(_model.DotGainCurveOrTarget));
            }

            public event EventHandler CanExecuteChanged;

            /// <summary>
            /// TargetEditCommand execute function
            /// </summary>
            /// <param name="param"></param>
            public void Execute(object parameter)
            {
                var vm = (SpotColorEditVM)parameter;
                // While a Lab conversion is pending, the dialog is not opened. The flag makes the
                // conversion reply call Execute again once the preview has been updated.
                if (vm.model.IsLabChanging == true)
                {
                    vm.isTargetEditing = true;
                    return;
                }
                else
                {
                    vm.isTargetEditing = false;
                }
                // Opens the tint-target dialog with the colour name and the current tint data. A
                // non-null result replaces tintTargetInfo and copies its target text into
                // TargetTextValue.
                SpotColorHalftoneTargetFactory targetManager = new SpotColorHalftoneTargetFactory(vm.SpotColorName, vm.model.tintTargetInfo);
                targetManager.ShowDialog((result, dict) =>
                {
                    if (dict != null)
                    {
                        vm.model.tintTargetInfo = (TintTargetInfo)dict;
                        vm.TargetTextValue = vm.model.tintTargetInfo.targetTextValue;
                    }
                });
            }
        }
        #endregion

        /// <summary>
        /// Sends SpotEnd with the same ClientUniqueID that accompanies every conversion request. A
        /// failure is only logged.
        /// </summary>
        public void SpotColorEditWindowClose(object sender, EventArgs e)
        {
            PropDict dict = new PropDict();

            dict.Add<int> ("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);

            ResourceProxy.SpotEnd(dict, delegate(ResourceResult result, PropDict resultDict)
            {
                if (result != ResourceResult.Success)
                {
                    Logger.Error("SpotEnd failed.");
                }
            });
        }

        /// <summary>
        /// Queue entry holding the Lab values at the time of a change plus the time it was queued.
        /// The reply handler uses those times to measure the gaps between entries.
        /// </summary>
        public struct SpotColorValue
        {
            public DateTime startTime;
            public float lValue;
            public float aValue;
            public float bValue;
        }
    }

}
