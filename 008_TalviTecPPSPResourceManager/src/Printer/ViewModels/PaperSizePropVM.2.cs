/*
 * Backs the custom paper size properties dialog. Name, comment, width and height pass straight
 * through to the PaperSizePropModel held in _model, while the limit and range properties are
 * recomputed on every read. Limits are kept as integers in the unit that
 * InternationalPreference.ConvertCepToUi converts from, and they become display text in the user's
 * units with two decimals. When SystemConfiguration's PaperSizeLimitBreak is set, both maximums
 * switch to the single extended limit; the minimums never change.
 */
namespace TalviTec.PPSP.ResourceManager.Printer.ViewModels
{
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.ViewModels;
    using TalviTec.PPSP.ResourceManager.Printer.Models;
    using TalviTec.PPSP.ResourceManager.Properties;

    public class PaperSizePropVM : PropsDialogViewModel<PaperSizePropModel>
    {
        private PaperSizePropModel _model;
        /// <summary>
        /// Limits in the unit that ConvertCepToUi converts from. Width and height share the same
        /// values here, and PAPERSIZE_MAXIMUM_EX replaces both maximums whenever
        /// PaperSizeLimitBreak is on.
        /// </summary>
        private readonly int PAPERSIZE_WIDTH_MIN = 55559;
        private readonly int PAPERSIZE_WIDTH_MAX = 374400;
        private readonly int PAPERSIZE_HEIGHT_MIN = 55559;
        private readonly int PAPERSIZE_HEIGHT_MAX = 374400;
        private readonly int PAPERSIZE_MAXIMUM_EX = 680315;

        /// <summary>
        /// Keeps the model in _model, and every pass-through property below reads and writes
        /// through it, so this view model caches no values of its own.
        /// </summary>
        public PaperSizePropVM(PaperSizePropModel model) : base(model)
        {
            this._model = model;
        }

        /// <summary>
        /// Returns the model's IsEditMode, so it is true while the model is in edit mode.
        /// </summary>
        public bool IsEditMode
        {
            get
            {
                return this._model.IsEditMode;
            }
        }

        public bool IsPaperSizeCollapsed
        {
            get
            {
                return this._model.IsPaperSizeCollapsed;
            }
            set
            {
                this._model.IsPaperSizeCollapsed = value;
            }
        }

        public bool IsPaperSizeVisible
        {
            get
            {
                return this._model.IsPaperSizeVisible;
            }
            set
            {
                this._model.IsPaperSizeVisible = value;
            }
        }

        /// <summary>
        /// Step for the numeric inputs: 0.01 in the user's units while the model is in edit mode,
        /// and 0 otherwise.
        /// </summary>
        public double NumricIncrement
        {
            get
            {
                if (!this._model.IsEditMode)
                {
                    return 0.00;
                }
				return 0.01;
            }
        }

        public string PaperHeightRange
        {
            get
            {
                // Chooses the extended limit when PaperSizeLimitBreak is on and the height maximum
                // otherwise. Both branches are widened to long and then to double, so an integer
                // limit such as 374400 reaches ConvertCepToUi unchanged.
                string str = InternationalPreference.Current.ConvertCepToUi((double) (SystemConfiguration.Current.PaperSizeLimitBreak ? ((long) this.PAPERSIZE_MAXIMUM_EX) : ((long) this.PAPERSIZE_HEIGHT_MAX)), 2);
                // The lower bound comes from another computed property, so both ends of the range
                // are formatted in the same unit with two decimals.
                return string.Format(TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.jobRes_pagination_Offset_Range, this.PaperSizeMinWidth, str);
            }
            // The setter discards its value, because the range is always rebuilt from the limits
            // on read.
            private set
            {
            }
        }

        public string PaperSizeComment
        {
            get
            {
                return this._model.PaperSizeComment;
            }
            set
            {
                this._model.PaperSizeComment = value;
            }
        }

        public string PaperSizeHeight
        {
            get
            {
                return this._model.PaperSizeHeight;
            }
            set
            {
                this._model.PaperSizeHeight = value;
            }
        }

        public string PaperSizeMaxHeight
        {
            get
            {
                // Uses the same limit choice as PaperHeightRange but returns only the converted
                // maximum.
                return InternationalPreference.Current.ConvertCepToUi((double) (SystemConfiguration.Current.PaperSizeLimitBreak ? ((long) this.PAPERSIZE_MAXIMUM_EX) : ((long) this.PAPERSIZE_HEIGHT_MAX)), 2);
            }
            private set
            {
            }
        }

        public string PaperSizeMaxWidth
        {
            get
            {
                // Width maximum, which is replaced by the extended limit under PaperSizeLimitBreak
                // in the same way as the height.
                return InternationalPreference.Current.ConvertCepToUi((double) (SystemConfiguration.Current.PaperSizeLimitBreak ? ((long) this.PAPERSIZE_MAXIMUM_EX) : ((long) this.PAPERSIZE_WIDTH_MAX)), 2);
            }
            private set
            {
            }
        }

        public string PaperSizeMinHeight
        {
            get
            {
                // Minimums ignore PaperSizeLimitBreak and are always the fixed constants.
                return InternationalPreference.Current.ConvertCepToUi((double) this.PAPERSIZE_HEIGHT_MIN, 2);
            }
            private set
            {
            }
        }

        public string PaperSizeMinWidth
        {
            get
            {
                return InternationalPreference.Current.ConvertCepToUi((double) this.PAPERSIZE_WIDTH_MIN, 2);
            }
            private set
            {
            }
        }

        public string PaperSizeName
        {
            get
            {
                return this._model.PaperSizeName;
            }
            set
            {
                this._model.PaperSizeName = value;
            }
        }

        public string PaperSizeWidth
        {
            get
            {
                return this._model.PaperSizeWidth;
            }
            set
            {
                this._model.PaperSizeWidth = value;
            }
        }

        public string PaperUnit
        {
            get
            {
                return this._model.PaperUnit;
            }
            // Writes are ignored, so the unit always comes from the model.
            set
            {
            }
        }

        public string PaperWidthRange
        {
            get
            {
                // Width counterpart of PaperHeightRange: the extended limit replaces
                // PAPERSIZE_WIDTH_MAX when PaperSizeLimitBreak is set.
                string str = InternationalPreference.Current.ConvertCepToUi((double) (SystemConfiguration.Current.PaperSizeLimitBreak ? ((long) this.PAPERSIZE_MAXIMUM_EX) : ((long) this.PAPERSIZE_WIDTH_MAX)), 2);
                return string.Format(TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.jobRes_pagination_Offset_Range, this.PaperSizeMinHeight, str);
            }
            private set
            {
            }
        }
    }
}
