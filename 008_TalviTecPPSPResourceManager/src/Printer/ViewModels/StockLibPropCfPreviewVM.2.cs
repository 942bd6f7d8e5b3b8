/*
 * Supplies the bindable values for a preview of a stock's printed items, read from a
 * StockLibPropCfModel and resolved for the face currently chosen. Each item has a use flag
 * compared against 1, fixed sizes built from millimetre constants through MmToCep, and positions
 * that GetValueByFace picks from the model's first or second value depending on whether FaceType
 * is FACE_ONLY or the item's SameSide1 flag is set. The dot properties convert those positions with CepToDot. Changing FaceType
 * refreshes every property at once and raises OnFaceTypeChanged, while changes to single model
 * values reach bindings through the DependentProperty attributes wired up in the constructor.
 */
using System;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Printer.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Printer.ViewModels
{
    /// <summary>
    /// Rpesent ViewModel of StockLibProp config preview.
    /// </summary>
    public class StockLibPropCfPreviewVM : PropsDialogViewModel<StockLibPropCfModel>
    {
        #region //Consts

        /// <summary>
        /// The value for the attribute be set used.
        /// </summary>
        private const int USED = 1;

        /// <summary>
        /// The resolution which get from core.
        /// </summary>
        private const UInt32 RESOLUTION = 600;

        /// <summary>
        /// a coefficient, unit: 1/CEP -> 1/dot
        /// </summary>
        private const UInt32 RATIO_OF_INCH_TO_CEP = 14400;

        #endregion

        #region //Variable

        /// <summary>
        /// The _faceType.
        /// </summary>
        private Services.CommonInfoEnum.COMM_FACE _faceType;

        #endregion


        #region //Event

        /// <summary>
        /// Occurs When Face Type change.
        /// </summary>
        public event EventHandler OnFaceTypeChanged;

        #endregion


        #region //Constructor and Method

        /// <summary>
        /// Initializes a new instance of the StockLibPropCfPreviewVM class.
        /// </summary>
        /// <param name="model">the value of model.</param>
        public StockLibPropCfPreviewVM(StockLibPropCfModel model)
            : base(model)
        {
            // We need to handle notify paremeter because DependentPropertyAttribute can NOT handle it.
            var dep = DependentPropertyAttribute.Initialize(this, model);
            // Forwards every name the dependency helper reports, so a property whose
            // DependentProperty attributes name a model field is raised again on this view model
            // when that field changes; without it the derived values would go stale in the view.
            dep.PropertyChanged += (s, e) => this.OnPropertyChanged(e.PropertyName);
            // Only two faces are offered, each mapped to its display text. IsFront treats
            // FACE_ONLY as the front and the other entry, FACE_AND_BACK, as the back.
            this.FaceList = new System.Collections.Generic.Dictionary<Services.CommonInfoEnum.COMM_FACE, string>()
            {
                {Services.CommonInfoEnum.COMM_FACE.FACE_ONLY, Services.EnumExtentions.GetString(Services.CommonInfoEnum.COMM_FACE.FACE_ONLY)},
                {Services.CommonInfoEnum.COMM_FACE.FACE_AND_BACK, Services.EnumExtentions.GetString(Services.CommonInfoEnum.COMM_FACE.FACE_AND_BACK)},
            };
        }

        /// <summary>
        /// Raises the PropertyChanged event for all properties.
        /// Please call this method only for Value of the property, not for List of the property.
        /// This is because this method can not update the Source of the internal Listbox control.
        /// </summary>
        public void RaiseAllPropertyChanged()
        {
            // Reflection picks up every public property, including FaceList and the fixed-size
            // ones, so one call refreshes every face-dependent getter without listing them by
            // hand, and a property added later is covered as well.
            foreach (var property in this.GetType().GetProperties())
            {
                this.OnPropertyChanged(property.Name);
            }

            // The event is null when nothing has subscribed, so it is checked first; it fires
            // after all property notifications have gone out.
            if (this.OnFaceTypeChanged != null)
            {
                this.OnFaceTypeChanged(this, EventArgs.Empty);
            }
        }

        #endregion

        #region //Property

        /// <summary>
        /// Gets or sets face type
        /// </summary>
        public Services.CommonInfoEnum.COMM_FACE FaceType
        {
            get
            {
                return this._faceType;
            }

            set
            {
                // Setting the same face again returns early, avoiding a full refresh of every
                // property.
                if (this._faceType == value) return;
                this._faceType = value;
                // Nearly every position getter switches between the model's first and second field
                // on the face, so all properties are raised again rather than just FaceType and
                // FaceName.
                this.RaiseAllPropertyChanged();
                // PreviewFace is not declared in this class, so it is raised by name after the
                // full refresh.
                this.OnPropertyChanged("PreviewFace");
            }
        }

        /// <summary>
        /// Gets face name
        /// </summary>
        public string FaceName
        {
            get
            {
                // Has no DependentProperty attribute; it reaches bindings only through the full
                // refresh in the FaceType setter.
                return this.FaceType.GetString();
            }
        }

        /// <summary>
        /// Gets face list
        /// </summary>
        public System.Collections.Generic.IDictionary<Services.CommonInfoEnum.COMM_FACE, string> FaceList { get; private set; }

        /// <summary>
        /// Determine which type of Face(Front/Back).
        /// </summary>
        /// <returns>Is face type front? True: Front, False: Back</returns>
        private bool IsFront()
        {
            // Only FACE_ONLY counts as the front; any other face value selects the back-face
            // settings.
            return this.FaceType == Services.CommonInfoEnum.COMM_FACE.FACE_ONLY;
        }

        #region convert method

        /// <summary>
        /// Convert mm to CEP
        /// </summary>
        /// <param name="mm">is mm value</param>
        /// <returns>return CEP value</returns>
        private static int MmToCep(double mm)
        {
            // The millimetre value reaches the converter as its ToString text, formatted with the
            // current culture; the int CEP result is computed again on every read, nothing is
            // cached.
            return InternationalPreference.Current.ConvertMmToCep(mm.ToString());
        }

        /// <summary>
        /// Convert CEP to dot
        /// </summary>
        /// <param name="cep">is cep value</param>
        /// <returns>return dot value</returns>
        private static UInt32 CepToDot(UInt32 cep)
        {
            // Zero returns early; the formula below would also give 0.
            if (cep == 0) return 0;
            // CEP runs 14400 to the inch and the printer 600 dots to the inch, so this divides by
            // 24 with truncation: 14400 CEP gives 600 dots, 2400 gives 100, and 23 gives 0. The
            // product is formed first in UInt32, so cep must stay at or below 7158278 for cep *
            // 600 to fit.
            return cep * RESOLUTION / RATIO_OF_INCH_TO_CEP;
        }

        /// <summary>
        /// Get value of each item by Face type.
        /// </summary>
        /// <param name="front">is Front face value</param>
        /// <param name="back">is Back face value</param>
        /// <param name="sameAsFront">if True, same setting as front page</param>
        /// <returns>If the face is front or sameAsFront is set, the method returns Front setting. Otherwise return Back setting.</returns>
        private UInt32 GetValueByFace(UInt32 front, UInt32 back, bool sameAsFront)
        {
            // Every face-dependent position passes its model pair through here, so the face switch
            // for all printed items is decided in one place by IsFront and sameAsFront.
            return (this.IsFront() || sameAsFront) ? front : back;
        }

        #endregion
        #region //paper information

        /// <summary>
        /// Gets paper length value
        /// </summary>
        public UInt32 PaperLengthValue
        {
            // Passed through from the model with no conversion; PinHoleRightHorPos subtracts
            // MmToCep results from the width, so the paper values are used in the same unit as
            // those results.
            get { return this.Model.PaperLengthValue; }
        }

        /// <summary>
        /// Gets paper width value
        /// </summary>
        public UInt32 PaperWidthValue
        {
            // Properties further down list PaperWidthValue and PaperLengthValue as dependencies so
            // a change to the paper size refreshes the pin hole geometry.
            get { return this.Model.PaperWidthValue; }
        }
        #endregion

        #region //pin hole


        /// <summary>
        /// Gets a value indicating whether is Pin hole
        /// </summary>
        public Boolean PinHole
        {
             // Only whether pin holes are shown comes from the model; every pin hole size and
             // offset below is fixed.
             get { return this.Model.PinHole; }
        }

        /// <summary>
        /// Gets pin hole margin
        /// </summary>
        public int PinHoleMargin
        {
            get
            {
                // 4 mm, converted on each read; the same value is used for the left position, the
                // vertical position and the item size.
                return MmToCep(4);
            }
        }

        /// <summary>
        /// Gets left horizontal position of pin hole
        /// </summary>
        public int PinHoleLeftHorPos
        {
          // The left hole sits 4 mm from the left edge whatever the paper width.
          get { return MmToCep(4); }
        }

        /// <summary>
        /// Gets right horizontal position of pin hole
        /// </summary>
        [DependentProperty("PaperWidthValue")]
        public int PinHoleRightHorPos
        {
            get
            {
                // Zero width returns 0 instead of a negative offset from subtracting the margin.
                if (this.PaperWidthValue == 0)
                {
                    return 0;
                }

                const double pinHoleCenterMarginLeft = 6; // the margin(unit:mm) from the center of the right pin hole to the right edge of the paper
                const double pinHoleHorizontalDiameter = 4; // the horizontal diameter(unit:mm) of a pin hole
                // The returned value is the left side of the right hole: 6 + 4 / 2 = 8 mm in from
                // the paper's right edge.
                const double pinHoleMarginRight = pinHoleCenterMarginLeft + (pinHoleHorizontalDiameter / 2); // the right margin(unit:mm) from the edge of the right pin hole to the right edge of the paper

                // The width is cast to int, so paper narrower than 8 mm gives a negative result
                // rather than a wrapped UInt32 value.
                return (int)this.PaperWidthValue - MmToCep(pinHoleMarginRight);
            }
        }

        /// <summary>
        /// Gets vertical position of pin hole.
        /// </summary>
        public int PinHoleVerPos
        {
            // The vertical offset, 4 mm, is shared by both holes in the row.
            get { return MmToCep(4); }
        }

        /// <summary>
        /// Gets item size of pin hole.
        /// </summary>
        public int PinHoleItemSize
        {
            // Item size is also 4 mm, matching the 4 mm horizontal diameter used for the
            // right-hole offset.
            get { return MmToCep(4); }
        }

        /// <summary>
        /// Gets space of pin hole.
        /// </summary>
        public System.Windows.Thickness PinHoleSpace
        {
            get
            {
                // Only the bottom side carries space, 8.7 mm converted to CEP as an int and
                // widened to double; the other three sides are zero.
                double bottomMargin = MmToCep(8.7);
                return new System.Windows.Thickness { Left = 0, Top = 0, Right = 0, Bottom = bottomMargin };
            }
        }

        /// <summary>
        /// Gets the height of the area of the pin hole.
        /// </summary>
        [DependentProperty("PaperLengthValue")]
        public int PinHoleAreaHeight
        {
            get
            {
                // Zero length returns 0 rather than the negative result of subtracting 6.
                if (this.PaperLengthValue == 0)
                {
                    return 0;
                }

                // Subtracts 6 in the same units as the paper length, with no millimetre
                // conversion; a length of 1 to 5 gives a negative height.
                return (int)this.PaperLengthValue - 6;
            }
        }

        /// <summary>
        /// Gets clipping rect for one row that has two pin holes
        /// </summary>
        [DependentProperty("PaperWidthValue")]
        [DependentProperty("PaperLengthValue")]
        public System.Windows.Rect PinHoleAreaClippingRect
        {
            get
            {
                // The rectangle starts at the paper's top-left corner and spans the full width;
                // its height comes from PinHoleAreaHeight, which is why both paper values are
                // listed as dependencies.
                double x = 0;
                double y = 0;
                double width = this.PaperWidthValue;
                double height = this.PinHoleAreaHeight;

                // Rect throws an ArgumentException for a negative width or height, so this relies
                // on PinHoleAreaHeight not going below zero.
                return new System.Windows.Rect(x, y, width, height);
            }
        }
        #endregion


        #region //pre-print (Macro Print)

        /// <summary>
        /// Gets a value indicating whether is pre-print (Macro Print)
        /// </summary>
        public bool PrePrintUse
        {
            // Returns the value from model
            get { return this.Model.IsPrePrint; }
        }

        #endregion

        #region //Registration Mark

        /// <summary>
        /// Gets a value indicating whether is Registration Mark use.
        /// </summary>
        public bool RegistMarkUse
        {
            // Only a model value of exactly 1 counts as in use; 0 or any other number reports the
            // mark as unused.
            get { return this.Model.RegistMarkUse == USED; }
        }

        /// <summary>
        /// Gets registration mark's horizontal size.
        /// </summary>
        [DependentProperty("RegistMark_SameSide1")]
        [DependentProperty("RegistMark_HorSize1")]
        [DependentProperty("RegistMark_HorSize2")]
        public UInt32 RegistMarkHorSize
        {
            get
            {
                // Picks HorSize1 on the front, and on the back while SameSide1 is set, else
                // HorSize2; SameSide1 is listed as a dependency, so a change to it also refreshes
                // this value.
                return this.GetValueByFace(this.Model.RegistMark_HorSize1, this.Model.RegistMark_HorSize2, this.Model.RegistMark_SameSide1);
            }
        }

        /// <summary>
        /// Gets registration mark's vertical size.
        /// </summary>
        [DependentProperty("RegistMark_VerSize1")]
        [DependentProperty("RegistMark_VerSize2")]
        [DependentProperty("RegistMark_SameSide1")]
        public UInt32 RegistMarkVerSize
        {
            get
            {
                // Same face rule as the horizontal size: VerSize1 on the front, VerSize2 on the
                // back.
                return this.GetValueByFace(this.Model.RegistMark_VerSize1, this.Model.RegistMark_VerSize2, this.Model.RegistMark_SameSide1);
            }
        }

        /// <summary>
        /// Gets registration mark's horizontal position(cep)
        /// </summary>
        [DependentProperty("RegistMark_HorPos1")]
        [DependentProperty("RegistMark_HorPos2")]
        [DependentProperty("RegistMark_SameSide1")]
        public UInt32 RegistMarkHorPos
        {
            get
            {
                // Position in CEP; RegX converts this same value to dots.
                return this.GetValueByFace(this.Model.RegistMark_HorPos1, this.Model.RegistMark_HorPos2, this.Model.RegistMark_SameSide1);
            }
        }

        /// <summary>
        /// Gets registration mark's vertical position(cep)
        /// </summary>
        [DependentProperty("RegistMark_VerPos2")]
        [DependentProperty("RegistMark_VerPos1")]
        [DependentProperty("RegistMark_SameSide1")]
        public UInt32 RegistMarkVerPos
        {
            get
            {
                // Position in CEP; RegY converts this same value to dots.
                return this.GetValueByFace(this.Model.RegistMark_VerPos1, this.Model.RegistMark_VerPos2, this.Model.RegistMark_SameSide1);
            }
        }

        #endregion

        #region //Tombo position mark


        /// <summary>
        /// Gets a value indicating whether Tombo Mark used
        /// </summary>
        public bool TomboMarkUse
        {
            // As with the registration mark, only a model value of 1 turns the mark on.
            get { return this.Model.TomboMarkUse == USED; }
        }

        /// <summary>
        /// Gets Tombo Mark horizontal size
        /// </summary>
        public int TomboMarkHorSize
        {
            get
            {
                // int: mm -> int: CEP
                return MmToCep(5);
            }
        }

        /// <summary>
        /// Gets tombo mark vertical size
        /// </summary>
        public int TomboMarkVerSize
        {
            get
            {
                // The mark is square: both width and height are 5 mm and vary with neither the
                // face nor the model.
                return MmToCep(5);
            }
        }

        /// <summary>
        /// Gets tombo mark's horizontal position
        /// </summary>
        [DependentProperty("TomboMark_HorPos1")]
        [DependentProperty("TomboMark_HorPos2")]
        [DependentProperty("TomboMark_SameSide1")]
        public UInt32 TomboMarkHorPos
        {
            get
            {
                // HorPos1 on the front, HorPos2 on the back; TomboX converts the result to dots.
                return this.GetValueByFace(this.Model.TomboMark_HorPos1, this.Model.TomboMark_HorPos2, this.Model.TomboMark_SameSide1);
            }
        }

        /// <summary>
        /// Gets tombo mark's vertical position
        /// </summary>
        [DependentProperty("TomboMark_VerPos1")]
        [DependentProperty("TomboMark_SameSide1")]
        [DependentProperty("TomboMark_VerPos2")]
        public UInt32 TomboMarkVerPos
        {
            get
            {
                // VerPos1 on the front, VerPos2 on the back; TomboY converts the result to dots.
                return this.GetValueByFace(this.Model.TomboMark_VerPos1, this.Model.TomboMark_VerPos2, this.Model.TomboMark_SameSide1);
            }
        }
        #endregion

        #region //Verify code

        /// <summary>
        /// Gets a value indicating whether Verify cod is Used
        /// </summary>
        public bool VerifyCodeUse
        {
            // True only when the model value equals 1.
            get { return this.Model.VerifyCodeUse == USED; }
        }

        /// <summary>
        /// Gets horizontal size of verify code
        /// </summary>
        public int VerifyCodeHorSize
        {
            get
            {
                // The verify code is a fixed 2.7 mm by 22.4 mm strip; only its position comes from
                // the model.
                return MmToCep(2.7);
            }
        }

        /// <summary>
        /// Gets vertical size of verify code
        /// </summary>
        public int VerifyCodeVerSize
        {
            get
            {
                return MmToCep(22.4);
            }
        }

        /// <summary>
        /// Gets a value indicating whether horizontal position of verify code
        /// </summary>
        [DependentProperty("VerifyCode_HorPos2")]
        [DependentProperty("VerifyCode_HorPos1")]
        [DependentProperty("VerifyCode_SameSide1")]
        public UInt32 VerifyCodeHorPos
        {
            get
            {
                // Front takes HorPos1, back takes HorPos2; InspectX is the dot form of this value.
                return this.GetValueByFace(this.Model.VerifyCode_HorPos1, this.Model.VerifyCode_HorPos2, this.Model.VerifyCode_SameSide1);
            }
        }

        /// <summary>
        /// Gets a value indicating whether vertical position of verify code
        /// </summary>
        [DependentProperty("VerifyCode_VerPos1")]
        [DependentProperty("VerifyCode_VerPos2")]
        [DependentProperty("VerifyCode_SameSide1")]
        public UInt32 VerifyCodeVerPos
        {
            get
            {
                // Front takes VerPos1, back takes VerPos2; InspectY is the dot form of this value.
                return this.GetValueByFace(this.Model.VerifyCode_VerPos1, this.Model.VerifyCode_VerPos2, this.Model.VerifyCode_SameSide1);
            }
         }

        #endregion

        #region //Page number

        /// <summary>
        /// Gets a value indicating whether is Page number use.
        /// </summary>
        public bool PageNumberUse
        {
            // True only when the model value equals 1.
            get { return this.Model.PageNumberUse == USED; }
        }

        /// <summary>
        /// Gets  horizontal size of page number
        /// </summary>
        public int PageNumberHorSize
        {
            get
            {
                // The page number area is 2.7 mm wide, the same as the verify code, and 32 mm
                // tall.
                return MmToCep(2.7);
            }
        }

        /// <summary>
        /// Gets vertical size of page number
        /// </summary>
        public int PageNumberVerSize
        {
            get
            {
                return MmToCep(32);
            }
        }

        /// <summary>
        /// Gets a value indicating whether horizontal position of page number
        /// </summary>
        [DependentProperty("PageNumber_SameSide1")]
        [DependentProperty("PageNumber_HorPos1")]
        [DependentProperty("PageNumber_HorPos2")]
        public UInt32 PageNumberHorPos
        {
            get
            {
                // Face-selected CEP position; PageNumX converts it to dots.
                return this.GetValueByFace(this.Model.PageNumber_HorPos1, this.Model.PageNumber_HorPos2, this.Model.PageNumber_SameSide1);
            }
        }

        /// <summary>
        /// Gets a value indicating whether vertical position of page number
        /// </summary>
        [DependentProperty("PageNumber_VerPos1")]
        [DependentProperty("PageNumber_VerPos2")]
        [DependentProperty("PageNumber_SameSide1")]
        public UInt32 PageNumberVerPos
        {
            get
            {
                // Face-selected CEP position; PageNumY converts it to dots.
                return this.GetValueByFace(this.Model.PageNumber_VerPos1, this.Model.PageNumber_VerPos2, this.Model.PageNumber_SameSide1);
            }
        }

        #endregion


        #region //Dot positions

        /// <summary>
        /// Gets the X position of registration mark (dot)
        /// </summary>
        [DependentProperty("RegistMark_SameSide1")]
        [DependentProperty("RegistMark_HorPos1")]
        [DependentProperty("RegistMark_HorPos2")]
        public UInt32 RegX
        {
            get
            {
                // Carries the same attributes as RegistMarkHorPos so both refresh together when
                // the model changes; a position of 4800 CEP gives 200 dots.
                return CepToDot(this.RegistMarkHorPos);
            }
        }

        /// <summary>
        /// Gets the Y position of registration mark (dot)
        /// </summary>
        [DependentProperty("RegistMark_SameSide1")]
        [DependentProperty("RegistMark_VerPos1")]
        [DependentProperty("RegistMark_VerPos2")]
        public UInt32 RegY
        {
            get
            {
                // Truncates like every CepToDot call: 4810 CEP still gives 200 dots.
                return CepToDot(this.RegistMarkVerPos);
            }
        }

        /// <summary>
        /// Gets the X position of tombo mark (dot)
        /// </summary>
        [DependentProperty("TomboMark_HorPos1")]
        [DependentProperty("TomboMark_HorPos2")]
        [DependentProperty("TomboMark_SameSide1")]
        public UInt32 TomboX
        {
            get
            {
                // The front or back tombo position, converted to dots at 24 CEP per dot.
                return CepToDot(this.TomboMarkHorPos);
            }
        }

        /// <summary>
        /// Gets the Y position of tombo mark (dot)
        /// </summary>
        [DependentProperty("TomboMark_VerPos2")]
        [DependentProperty("TomboMark_VerPos1")]
        [DependentProperty("TomboMark_SameSide1")]
        public UInt32 TomboY
        {
            get
            {
                // Same conversion for the vertical tombo position; values under 24 CEP give 0.
                return CepToDot(this.TomboMarkVerPos);
            }
        }

        /// <summary>
        /// Gets the X position of page number (dot)
        /// </summary>
        [DependentProperty("PageNumber_SameSide1")]
        [DependentProperty("PageNumber_HorPos1")]
        [DependentProperty("PageNumber_HorPos2")]
        public UInt32 PageNumX
        {
            get
            {
                // The page number's horizontal CEP position for the current face, in dots.
                return CepToDot(this.PageNumberHorPos);
            }
        }

        /// <summary>
        /// Gets the Y position of page number (dot)
        /// </summary>
        [DependentProperty("PageNumber_VerPos1")]
        [DependentProperty("PageNumber_VerPos2")]
        [DependentProperty("PageNumber_SameSide1")]
        public UInt32 PageNumY
        {
            get
            {
                // The page number's vertical CEP position for the current face, in dots.
                return CepToDot(this.PageNumberVerPos);
            }
        }

        /// <summary>
        /// Gets the X position of verify code (dot)
        /// </summary>
        [DependentProperty("VerifyCode_HorPos2")]
        [DependentProperty("VerifyCode_HorPos1")]
        [DependentProperty("VerifyCode_SameSide1")]
        public UInt32 InspectX
        {
            get
            {
                // The verify code's horizontal position in dots, taken from VerifyCodeHorPos.
                return CepToDot(this.VerifyCodeHorPos);
            }
        }

        /// <summary>
        /// Gets the Y position of verify code (dot)
        /// </summary>
        [DependentProperty("VerifyCode_VerPos2")]
        [DependentProperty("VerifyCode_VerPos1")]
        [DependentProperty("VerifyCode_SameSide1")]
        public UInt32 InspectY
        {
            get
            {
                // The verify code's vertical position in dots, taken from VerifyCodeVerPos.
                return CepToDot(this.VerifyCodeVerPos);
            }
        }
        #endregion

        #endregion
    }
}
