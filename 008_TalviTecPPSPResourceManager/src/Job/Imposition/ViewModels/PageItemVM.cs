/*
 * Adapts a PageItemModel for drawing and describing one page on an imposition layout. The
 * constructor forwards the model's property changes through DependentPropertyAttribute, and each
 * DependentProperty attribute names the model properties that a derived value follows. Bindings to
 * sizes, offsets and texts therefore refresh when those model values change. Sizes swap for
 * quarter turns, offsets shift by fixed amounts, and the info strings come from unit conversion
 * helpers and application strings.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Views;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Services;
using COMM_MEDIA_SIZE = TalviTec.PPSP.Services.CommonInfoEnum.COMM_MEDIA_SIZE;
using System.ComponentModel;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels
{
    public class PageItemVM : PropsDialogViewModel<PageItemModel>, ILayoutItem
    {
        /// <summary>
        /// True only for 90 and 270, where width and height trade places; 0, 180 and any other
        /// value keep them as they are.
        /// </summary>
        private Func<uint, bool> NeedSwapSize = (v) =>
            {
                return v == 90 || v == 270;
            };

        public PageItemVM(PageItemModel model)
            : base(model)
        {
            // Every name reported by the returned notifier is raised again on this view model, so
            // the change event here carries that same name.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += (s, e) =>
            {
                OnPropertyChanged(e.PropertyName);
            };
        }

        [DependentProperty("LayoutPageNo")]
        public uint ItemNo
        {
            get
            {
                return Model.LayoutPageNo;
            }
        }

        /// <summary>
        /// IndexZ and Deleted pass straight to the model, and this class raises no notification for
        /// them.
        /// </summary>
        public uint IndexZ
        {
            get
            {
                return Model.IndexZ;
            }
            set
            {
                Model.IndexZ = value;
            }
        }

        [DependentProperty("ImpositionAngle")]
        [DependentProperty("FinishedSizeHeight")]
        [DependentProperty("HeadEdge")]
        public uint ItemHeight
        {
            get
            {
                // The swap is decided by ImpositionAngle: a 2100 by 2970 item at 90 reports height
                // 2100 and width 2970, while at 0 or 180 it reports height 2970.
                return NeedSwapSize((uint)Model.ImpositionAngle) ?
                    Model.FinishedSizeWidth : Model.FinishedSizeHeight;
            }
        }

        [DependentProperty("FinishedSizeWidth")]
        [DependentProperty("ImpositionAngle")]
        [DependentProperty("HeadEdge")]
        public uint ItemWidth
        {
            get
            {
                return NeedSwapSize((uint)Model.ImpositionAngle) ?
                    Model.FinishedSizeHeight : Model.FinishedSizeWidth;
            }
        }

        public int OffsetX
        {
            get
            {
                return Model.OffsetX;
            }
        }

        public int OffsetY
        {
            get
            {
                return Model.OffsetY;
            }
        }

        /// <summary>
        /// Shifted by 57600 from the model value: OffsetX 1000 gives 58600, and -57600 gives 0.
        /// </summary>
        [DependentProperty("OffsetX")]
        public int ItemOffsetX
        {
            get
            {
                return OffsetX + 57600;
            }
        }

        /// <summary>
        /// Shifted by 14400: OffsetY 0 gives 14400.
        /// </summary>
        [DependentProperty("OffsetY")]
        public int ItemOffsetY
        {
            get
            {
                return OffsetY + 14400;
            }
        }

        [DependentProperty("ImpositionAngle")]
        [DependentProperty("HeadEdge")]
        public Size ItemTranslationSize
        {
            get
            {
                // The switch is on ItemAngle, read from the model's ItemAngle, while the sizes
                // swap by ImpositionAngle. With both at 90, a 2100 by 2970 item gives (2100, 0);
                // at 180 it gives (2100, 2970) and at 270 it gives (0, 2970). Any other angle
                // gives (0, 0).
                switch (ItemAngle)
                {
                    case 90:
                        return new Size((double)ItemHeight, 0d);
                    case 180:
                        return new Size((double)ItemWidth, (double)ItemHeight);
                    case 270:
                        return new Size(0d, (double)ItemWidth);
                    default:
                        return new Size(0d, 0d);
                }
            }
        }

        [DependentProperty("ImpositionAngle")]
        [DependentProperty("HeadEdge")]
        public uint ItemAngle
        {
            get
            {
                return Model.ItemAngle;
            }
        }

        public CustomLayoutEnum.LAYOUT_ITEM_TYPE ItemType
        {
            get
            {
                // Always PAGE for this view model.
                return CustomLayoutEnum.LAYOUT_ITEM_TYPE.PAGE;
            }
        }

        public bool Deleted
        {
            get
            {
                return Model.Deleted;
            }
            set
            {
                Model.Deleted = value;
            }
        }

        #region prop 2.14
        [DependentProperty("OffsetY")]
        [DependentProperty("OffsetX")]
        public string OffsetInfo
        {
            get
            {
                // Each offset goes through ConvertCepToUi with 2u, and the current unit fills the
                // third format argument.
                return string.Format(ApplicationStrings.Imposition_item_millimeter_format, InternationalPreference.Current.ConvertCepToUi(OffsetX, 2u), InternationalPreference.Current.ConvertCepToUi(OffsetY, 2u), InternationalPreference.Current.CurrentUnit);
            }
        }

        [DependentProperty("FinishedSizeWidth")]
        [DependentProperty("FinishedSizeHeight")]
        [DependentProperty("FinishFixedForm")]
        public string ItemInfo
        {
            get
            {
                // A custom size gets three lines: the size name, then the width and height
                // converted for display; any other size shows only its name.
                if (Model.FinishFixedForm.Is(COMM_MEDIA_SIZE.SIZE_CUSTOM))
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine(Model.FinishFixedForm.GetString());
                    sb.AppendLine(string.Format(ApplicationStrings.Imposition_layout_item_width_format, ConvertUnitUtility.CepToUiDoubleString((int)Model.FinishedSizeWidth, 2u)));
                    sb.Append(string.Format(ApplicationStrings.Imposition_layout_item_height_format, ConvertUnitUtility.CepToUiDoubleString((int)Model.FinishedSizeHeight, 2u)));
                    return sb.ToString();
                }
                return Model.FinishFixedForm.GetString();
            }
        }
        #endregion
    }

}
