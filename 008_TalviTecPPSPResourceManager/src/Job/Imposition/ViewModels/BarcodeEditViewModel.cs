/*
 * Backs a barcode and cut-mark settings dialog. It turns the model's two flags, Barcode and
 * CutMark, into one of four selection strings, converts offsets and cut-mark sizes between the
 * model's values and the user's current unit, and picks a preview image from the application
 * resources. The enable and foreground getters read the ImpositionEditorModel passed in through
 * setImposerModel, so that call has to come before the view binds them. The numeric setters drop a
 * value that equals the current one or lies outside its range, and leave the model untouched.
 * Apply runs Validate first and calls Model.completedApply only when validation passes.
 */
using System;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager.Job.Models;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels
{
    /// <summary>
    /// Edits a BarcodeEditModel through the PropsDialogViewModel base, whose Model property every
    /// read and write below goes through.
    /// </summary>
    public class BarcodeEditViewModel : PropsDialogViewModel<BarcodeEditModel>
    {
        /// <summary>
        /// Set only by setImposerModel and null until then; the getters that read
        /// IsEnable_ImpositionSetting, BookBind or Duplex dereference it directly.
        /// </summary>
        private ImpositionEditorModel ImposerModel;

        // BarcodeCutMarkPrinting
        private CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT selectedBarcodeCutMarkPrinting;

        /// <summary>
        /// Compared with ImposerModel.Duplex in IsEnable_BarcodeCutMarkPrintSide; nothing in this
        /// class assigns it, so it keeps the int default 0.
        /// </summary>
        private int Simplex;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="model"></param>
        public BarcodeEditViewModel(BarcodeEditModel model)
            : base(model)
        {
            // Changes reported by the object returned from DependentPropertyAttribute.Initialize
            // are re-raised on this view model, so bindings to members of the same name here
            // refresh.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += BarcodeEditViewModel_PropertyChanged;
        }

        private void BarcodeEditViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Passes the name through unchanged, so only members of this class that share the
            // changed name are refreshed by it.
            this.OnPropertyChanged(e.PropertyName);
        }

        public void setImposerModel(ImpositionEditorModel imposerModel)
        {
            // Handed on to the model as well, so the view model and the model read the same editor
            // model.
            this.ImposerModel = imposerModel;
            Model.setImposerModel(ImposerModel);
        }

        #region Barcode/CutMark SelectBox

        // BarcodeCutMarkPrinting
        public string SelectedBarcodeCutMarkPrinting
        {
            get 
            {
                // Barcode alone gives BARCODE, CutMark alone gives CUTMARK, both give
                // BARCODE_CUTMARK and neither gives NONE; the result is the enum name from
                // ToString, which is also what the setter parses back.
                if (Model.Barcode && !Model.CutMark) 
                {
                    return CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT.BARCODE.ToString();
                } 
                else if (!Model.Barcode && Model.CutMark) 
                {
                    return CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT.CUTMARK.ToString();
                } 
                else if (Model.Barcode && Model.CutMark) 
                {
                    return CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT.BARCODE_CUTMARK.ToString();
                } 
                else 
                {
                    return CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT.NONE.ToString();
                }
            }
            set 
            {
                // Turns the bound string back into the enum; for example "CUTMARK" sets Barcode
                // false and CutMark true, after which the getter returns "CUTMARK" again.
                this.selectedBarcodeCutMarkPrinting = ImpositionUtil.ToEnum<CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT>(value);
                switch (selectedBarcodeCutMarkPrinting) {
                    case CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT.NONE:
                        this.Model.Barcode = false;
                        this.Model.CutMark = false;
                        break;
                    case CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT.BARCODE:
                        this.Model.Barcode = true;
                        this.Model.CutMark = false;
                        break;
                    case CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT.CUTMARK:
                        this.Model.Barcode = false;
                        this.Model.CutMark = true;
                        break;
                    case CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT.BARCODE_CUTMARK:
                        this.Model.Barcode = true;
                        this.Model.CutMark = true;
                        break;
                }
                // The selection is raised first, then the dependents, because those getters are
                // computed from the flags and have no setters that could notify.
                this.OnPropertyChanged("SelectedBarcodeCutMarkPrinting");
                BarcodeCutMarkPrintingChanged();
            }
        }

        private void BarcodeCutMarkPrintingChanged()
        {
            // The IsEnable_ and IsEnableForeground_ getters read Model.Barcode or Model.CutMark,
            // and BarcodeCutMarkImage reads the selection, so all five are stale once the flags
            // change.
            OnPropertyChanged("IsEnable_BarcodeUI");
            OnPropertyChanged("IsEnableForeground_BarcodeUI");
            OnPropertyChanged("IsEnable_CutMarkUI");
            OnPropertyChanged("IsEnableForeground_CutMarkUI");
            OnPropertyChanged("BarcodeCutMarkImage");
        }
        
        // BarcodeCutMarkOrigin
        public string SelectedBarcodeCutMarkOrigin
        {
            // Exposes the origin enum as its name string; the setter parses it with
            // ImpositionUtil.ToEnum and raises no notification of its own.
            get { return Model.BarcodeCutMarkOrigin.ToString(); }
            set { Model.BarcodeCutMarkOrigin = ImpositionUtil.ToEnum<CommonInfoEnum.COMM_BARCODE_CUTMARK_ORIGIN>(value); }
        }

        // BarcodeCutMarkPrintSide
        public CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT_SIDE  BarcodeCutMarkPrintSide {
            get { return Model.BarcodeCutMarkPrintSide; }
            set
            {
                // Writes through to the model, then raises this property's own name.
                Model.BarcodeCutMarkPrintSide = value;
                this.OnPropertyChanged("BarcodeCutMarkPrintSide");
            }
        }

        /// <summary>
        /// Indicates if the setting area is enabled.
        /// </summary>
        [DependentProperty("BarcodeCutMarkPrintSide")]
        public bool IsEnable_BarcodeCutMarkPrintSide
        {
            get
            {
                // True for booklet and special bindings whatever the duplex value, and for normal
                // or gang-up bindings only when ImposerModel.Duplex differs from Simplex; any
                // other binding leaves the print side setting disabled.
                if (BookBindingEnumExtension.IsBookletBind(ImposerModel.BookBind) || BookBindingEnumExtension.IsSpecialBookBind(ImposerModel.BookBind) || ((BookBindingEnumExtension.IsNormalBookBind(ImposerModel.BookBind) || BookBindingEnumExtension.IsGangUpBookBind(ImposerModel.BookBind)) && ImposerModel.Duplex != Simplex))
                {
                    return true;
                }

                return false;
            }
        }

        public Brush IsEnableForeground_BarcodeCutMarkPrintSide
        {
            get
            {
                // State 1 is the fallback; it becomes 0 only when the imposition settings and the
                // print side area are both enabled, and LayoutPropsHelper.CheckForeGroundColor
                // turns the state into the brush.
                int state = 1;

                if (ImposerModel.IsEnable_ImpositionSetting && IsEnable_BarcodeCutMarkPrintSide)
                {
                    state = 0;
                }

                return LayoutPropsHelper.CheckForeGroundColor(state);
            }
        }

        public BitmapImage BarcodeCutMarkImage
        {
            get
            {

                // The resource key comes from the selection, BarcodeTextPrint and the origin
                // corner: suffix _B or _BT for a barcode alone without or with text, _C for a cut
                // mark alone, _BC or _BCT for both; for example BARCODE with text at TOP_LEFT
                // gives Icon_BarcodeCutMark_TL_BT.
                if (SelectedBarcodeCutMarkPrinting.Equals(CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT.BARCODE.ToString()))
                {
                    if (Model.BarcodeTextPrint)
                    {
                        switch (Model.BarcodeCutMarkOrigin)
                        {
                            case CommonInfoEnum.COMM_BARCODE_CUTMARK_ORIGIN.TOP_RIGHT:
                                return (BitmapImage)Application.Current.Resources["Icon_BarcodeCutMark_TR_BT"];
                            case CommonInfoEnum.COMM_BARCODE_CUTMARK_ORIGIN.TOP_LEFT:
                                return (BitmapImage)Application.Current.Resources["Icon_BarcodeCutMark_TL_BT"];
                            case CommonInfoEnum.COMM_BARCODE_CUTMARK_ORIGIN.BOTTOM_RIGHT:
                                return (BitmapImage)Application.Current.Resources["Icon_BarcodeCutMark_BR_BT"];
                            case CommonInfoEnum.COMM_BARCODE_CUTMARK_ORIGIN.BOTTOM_LEFT:
                                return (BitmapImage)Application.Current.Resources["Icon_BarcodeCutMark_BL_BT"];
                        }
                    }
                    else
                    {
                        switch (Model.BarcodeCutMarkOrigin)
                        {
                            case CommonInfoEnum.COMM_BARCODE_CUTMARK_ORIGIN.TOP_RIGHT:
                                return (BitmapImage)Application.Current.Resources["Icon_BarcodeCutMark_TR_B"];
                            case CommonInfoEnum.COMM_BARCODE_CUTMARK_ORIGIN.TOP_LEFT:
                                return (BitmapImage)Application.Current.Resources["Icon_BarcodeCutMark_TL_B"];
                            case CommonInfoEnum.COMM_BARCODE_CUTMARK_ORIGIN.BOTTOM_RIGHT:
                                return (BitmapImage)Application.Current.Resources["Icon_BarcodeCutMark_BR_B"];
                            case CommonInfoEnum.COMM_BARCODE_CUTMARK_ORIGIN.BOTTOM_LEFT:
                                return (BitmapImage)Application.Current.Resources["Icon_BarcodeCutMark_BL_B"];
                        }
                    }
                }
                else if (SelectedBarcodeCutMarkPrinting.Equals(CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT.CUTMARK.ToString()))
                {
                    // A cut mark alone ignores BarcodeTextPrint, so only the corner decides the
                    // key.
                    switch (Model.BarcodeCutMarkOrigin)
                    {
                        case CommonInfoEnum.COMM_BARCODE_CUTMARK_ORIGIN.TOP_RIGHT:
                            return (BitmapImage)Application.Current.Resources["Icon_BarcodeCutMark_TR_C"];
                        case CommonInfoEnum.COMM_BARCODE_CUTMARK_ORIGIN.TOP_LEFT:
                            return (BitmapImage)Application.Current.Resources["Icon_BarcodeCutMark_TL_C"];
                        case CommonInfoEnum.COMM_BARCODE_CUTMARK_ORIGIN.BOTTOM_RIGHT:
                            return (BitmapImage)Application.Current.Resources["Icon_BarcodeCutMark_BR_C"];
                        case CommonInfoEnum.COMM_BARCODE_CUTMARK_ORIGIN.BOTTOM_LEFT:
                            return (BitmapImage)Application.Current.Resources["Icon_BarcodeCutMark_BL_C"];
                    }
                }
                else if (SelectedBarcodeCutMarkPrinting.Equals(CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT.BARCODE_CUTMARK.ToString()))
                {
                    if (Model.BarcodeTextPrint)
                    {
                        switch (Model.BarcodeCutMarkOrigin)
                        {
                            case CommonInfoEnum.COMM_BARCODE_CUTMARK_ORIGIN.TOP_RIGHT:
                                return (BitmapImage)Application.Current.Resources["Icon_BarcodeCutMark_TR_BCT"];
                            case CommonInfoEnum.COMM_BARCODE_CUTMARK_ORIGIN.TOP_LEFT:
                                return (BitmapImage)Application.Current.Resources["Icon_BarcodeCutMark_TL_BCT"];
                            case CommonInfoEnum.COMM_BARCODE_CUTMARK_ORIGIN.BOTTOM_RIGHT:
                                return (BitmapImage)Application.Current.Resources["Icon_BarcodeCutMark_BR_BCT"];
                            case CommonInfoEnum.COMM_BARCODE_CUTMARK_ORIGIN.BOTTOM_LEFT:
                                return (BitmapImage)Application.Current.Resources["Icon_BarcodeCutMark_BL_BCT"];
                        }
                    }
                    else
                    {
                        switch (Model.BarcodeCutMarkOrigin)
                        {
                            case CommonInfoEnum.COMM_BARCODE_CUTMARK_ORIGIN.TOP_RIGHT:
                                return (BitmapImage)Application.Current.Resources["Icon_BarcodeCutMark_TR_BC"];
                            case CommonInfoEnum.COMM_BARCODE_CUTMARK_ORIGIN.TOP_LEFT:
                                return (BitmapImage)Application.Current.Resources["Icon_BarcodeCutMark_TL_BC"];
                            case CommonInfoEnum.COMM_BARCODE_CUTMARK_ORIGIN.BOTTOM_RIGHT:
                                return (BitmapImage)Application.Current.Resources["Icon_BarcodeCutMark_BR_BC"];
                            case CommonInfoEnum.COMM_BARCODE_CUTMARK_ORIGIN.BOTTOM_LEFT:
                                return (BitmapImage)Application.Current.Resources["Icon_BarcodeCutMark_BL_BC"];
                        }
                    }
                }
                // Reached for the NONE selection, and also when the origin is none of the four
                // corners, because each switch then ends without returning; the resource is cast
                // straight to BitmapImage.
                return (BitmapImage)Application.Current.Resources["Icon_BarcodeCutMark_NONE"];
            }
        }
        #endregion

        #region Barcode UI Area

        // BarcodeContent
        public string BarcodeContet
        {
            // Passes straight through to the model; Validate later rejects a null or empty value
            // while Barcode is on.
            get { return Model.BarcodeContet; }
            set { Model.BarcodeContet = value; }
        }
        // BarcodeTextPrint
        public bool BarcodeTextPrint
        {
            // Besides the model flag, this also chooses between the text and no-text preview keys
            // in BarcodeCutMarkImage.
            get { return Model.BarcodeTextPrint; }
            set { Model.BarcodeTextPrint = value; }
        }
        public bool IsEnable_BarcodeUI
        {
            get
            {
                // Mirrors Model.Barcode, so the barcode area is enabled for BARCODE and
                // BARCODE_CUTMARK.
                if (!Model.Barcode)
                {
                    return false;
                }
                return true;
            }
        }
        public Brush IsEnableForeground_BarcodeUI
        {
            get
            {
                // Same 0/1 rule as the print side foreground, using the barcode area's own enable
                // state.
                int state = 1;

                if (ImposerModel.IsEnable_ImpositionSetting && IsEnable_BarcodeUI)
                {
                    state = 0;
                }

                return LayoutPropsHelper.CheckForeGroundColor(state);
            }
        }

        public string BarcodeCutMark_Unitlbl
        {
            get
            {
                // Wraps the current unit name in parentheses; a unit of "mm" gives "(mm)".
                return "(" + InternationalPreference.Current.CurrentUnit + ")";
            }
        }

        // BarcodeOffsetX
        public double BarcodeOffsetX
        {
            // The model value is converted for display with CepToUiDouble, and a new value is
            // converted back with UiToCep before it is stored.
            get { return ConvertUnitUtility.CepToUiDouble(Model.BarcodeOffsetX, 2u); }
            set
            {
                var cache = value;

                // A value equal to the displayed one is dropped, so the model is written only when
                // the number actually changes.
                if (cache == ConvertUnitUtility.CepToUiDouble(Model.BarcodeOffsetX, 2u))
                {
                    return;
                }

                // Both bounds are inclusive; a value outside them is ignored without an error and
                // the model keeps its old value.
                if (OutOfRange(cache, this.MinBarCodeCutMarkOffset, this.MaxBarCodeCutMarkOffset))
                {
                    return;
                }

                Model.BarcodeOffsetX = ConvertUnitUtility.UiToCep(cache);
            }
        }

        // BarcodeOffsetY
        public double BarcodeOffsetY
        {
            // Same order as BarcodeOffsetX: unchanged-value check, then the shared offset range,
            // then the write.
            get { return ConvertUnitUtility.CepToUiDouble(Model.BarcodeOffsetY, 2u); }
            set
            {
                var cache = value;

                if (cache == ConvertUnitUtility.CepToUiDouble(Model.BarcodeOffsetY, 2u))
                {
                    return;
                }

                if (OutOfRange(cache, this.MinBarCodeCutMarkOffset, this.MaxBarCodeCutMarkOffset))
                {
                    return;
                }

                Model.BarcodeOffsetY = ConvertUnitUtility.UiToCep(cache);
            }
        }

        #endregion

        #region CutMark UI Area

        public bool IsEnable_CutMarkUI
        {
            get
            {
                // Mirrors Model.CutMark, so the cut mark area is enabled for CUTMARK and
                // BARCODE_CUTMARK.
                if (!Model.CutMark)
                {
                    return false;
                }
                return true;
            }
        }
        public Brush IsEnableForeground_CutMarkUI
        {
            get
            {
                // Same 0/1 rule, using the cut mark area's enable state.
                int state = 1;

                if (ImposerModel.IsEnable_ImpositionSetting && IsEnable_CutMarkUI)
                {
                    state = 0;
                }

                return LayoutPropsHelper.CheckForeGroundColor(state);
            }
        }

        // CutMarkWidth
        public double CutMarkWidth
        {
            // Width and height are checked against the cut mark size bounds, not the offset bounds
            // that the four offset properties use.
            get { return ConvertUnitUtility.CepToUiDouble(Model.CutMarkWidth, 2u); }
            set
            {
                var cache = value;

                if (cache == ConvertUnitUtility.CepToUiDouble(Model.CutMarkWidth, 2u))
                {
                    return;
                }

                // With bounds of 1 and 4, for example, 4 is accepted and 4.5 is ignored.
                if (OutOfRange(cache, this.MinCutMarkSize, this.MaxCutMarkSize))
                {
                    return;
                }

                Model.CutMarkWidth = ConvertUnitUtility.UiToCep(cache);
            }
        }

        // CutMarkHeight
        public double CutMarkHeight
        {
            get { return ConvertUnitUtility.CepToUiDouble(Model.CutMarkHeight, 2u); }
            set
            {
                var cache = value;

                if (cache == ConvertUnitUtility.CepToUiDouble(Model.CutMarkHeight, 2u))
                {
                    return;
                }

                if (OutOfRange(cache, this.MinCutMarkSize, this.MaxCutMarkSize))
                {
                    return;
                }

                Model.CutMarkHeight = ConvertUnitUtility.UiToCep(cache);
            }
        }

        // CutMarkOffsetY
        public double CutMarkOffsetY
        {
            get { return ConvertUnitUtility.CepToUiDouble(Model.CutMarkOffsetY, 2u); }
            set
            {
                var cache = value;

                if (cache == ConvertUnitUtility.CepToUiDouble(Model.CutMarkOffsetY, 2u))
                {
                    return;
                }

                // Cut mark offsets share the barcode offset range.
                if (OutOfRange(cache, this.MinBarCodeCutMarkOffset, this.MaxBarCodeCutMarkOffset))
                {
                    return;
                }

                Model.CutMarkOffsetY = ConvertUnitUtility.UiToCep(cache);
            }
        }

        // CutMarkOffsetX
        public double CutMarkOffsetX
        {
            get { return ConvertUnitUtility.CepToUiDouble(Model.CutMarkOffsetX, 2u); }
            set
            {
                var cache = value;

                if (cache == ConvertUnitUtility.CepToUiDouble(Model.CutMarkOffsetX, 2u))
                {
                    return;
                }

                if (OutOfRange(cache, this.MinBarCodeCutMarkOffset, this.MaxBarCodeCutMarkOffset))
                {
                    return;
                }

                Model.CutMarkOffsetX = ConvertUnitUtility.UiToCep(cache);
            }
        }

        #endregion

        // offset range display
        public string OffsetRangeLabel
        {
            get
            {
                // Formats both bounds with two decimals, so bounds of 1 and 12.5 read "(1.00 -
                // 12.50)".
                return "(" + this.MinBarCodeCutMarkOffset.ToString("f2") + " - " + this.MaxBarCodeCutMarkOffset.ToString("f2") + ")";
            }
        }

        // cut mark range display
        public string CutMarkSizeRangeLabel
        {
            get
            {
                return "(" + this.MinCutMarkSize.ToString("f2") + " - " + this.MaxCutMarkSize.ToString("f2") + ")";
            }
        }

        public double MinBarCodeCutMarkOffset
        {
            // Each bound converts a fixed model-unit value through
            // InternationalPreference.Current.ConvertCepToUi and parses the returned string into a
            // double. It follows the current unit and is recomputed on every read.
            get { return double.Parse(InternationalPreference.Current.ConvertCepToUi(0, 2u)); }
        }
        public double MaxBarCodeCutMarkOffset
        {
            get { return double.Parse(InternationalPreference.Current.ConvertCepToUi(276661, 2u)); }
        }

        public double MinCutMarkSize
        {
            // The cut mark size bounds are converted the same way as the offset bounds.
            get { return double.Parse(InternationalPreference.Current.ConvertCepToUi(2835, 2u)); }
        }

        public double MaxCutMarkSize
        {
            get { return double.Parse(InternationalPreference.Current.ConvertCepToUi(11339, 2u)); }
        }

        private static bool OutOfRange<T>(T target, T min, T max) where T : IComparable
        {
            // Only a value strictly below min or strictly above max counts as out of range, so
            // both bounds pass; the doubles are boxed to IComparable for these comparisons.
            if (target.CompareTo(min) < 0)
            {
                return true;
            }
            else if (target.CompareTo(max) > 0)
            {
                return true;
            }
            return false;
        }

        #region ApplyCommand

        public override void Apply(Action<bool> completed)
        {
            // Validation runs first; on failure the caller gets false and Model.completedApply is
            // not called.
            this.Validate((bool ret) =>
                {
                    if (ret == false)
                    {
                        completed(false);
                        return;
                    }
                    
                    // Runs only after Validate reported true, and before the caller's callback
                    // receives the result.
                    Model.completedApply();

                    completed(ret);
                });
        }

        private void Validate(Action<bool> callback)
        {
            // The content is checked only while a barcode is selected; with a cut mark alone, any
            // content passes.
            if (Model.Barcode)
            {
                // Null and "" are rejected; a string of spaces is not.
                if (this.BarcodeContet == null || (this.BarcodeContet).Equals(""))
                {
                    var messageId = "imposition_barcodeText_warning";
                    // callback(false) waits until the warning's notify handler fires, so the
                    // caller hears of the failure only after the message; the early return also
                    // keeps callback(true) from running.
                    AsyncMessageViewBase.NotifyEventHandler action = (s, e) =>
                    {
                        callback(false);
                    };

                    TalviTec.PPSP.Framework.AsyncMessage.ShowWarningMessage(action, (int)ASyncMessageButtons.OK, messageId, new object[0]);
                    return;
                }
            }

            // The success path calls back at once, without showing a message.
            callback(true);
        }

        #endregion
    }
}
