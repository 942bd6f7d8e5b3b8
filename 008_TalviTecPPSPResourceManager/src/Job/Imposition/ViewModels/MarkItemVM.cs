/*
 * Adapts a MarkItemModel to the ILayoutItem shape used for layout items. Size, offsets and name
 * are read from the model, and angle and translation are fixed at zero. Properties marked with
 * DependentProperty name the model properties they come from. The constructor relays those
 * notifications so bindings refresh when the model changes. IndexZ and Deleted write through to
 * the model.
 */
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels
{
    /// <summary>
    /// LayoutItemの親クラス
    /// </summary>
    public class MarkItemVM : PropsDialogViewModel<MarkItemModel>, ILayoutItem
    {
        public MarkItemVM(MarkItemModel model) : base(model)
        {
            // Each PropertyChanged raised by the object that Initialize returns is passed on under
            // the same property name as this view model's own notification.
            var dependents = DependentPropertyAttribute.Initialize(this, model);
            dependents.PropertyChanged += (s, e) => { OnPropertyChanged(e.PropertyName); };
        }

        /// <summary>
        /// 画像番号
        /// </summary>
        [DependentProperty("No")]
        public uint ItemNo
        {
            get { return Model.No; }
        }

        /// <summary>
        /// Z値
        /// </summary>
        public uint IndexZ
        {
            get { return Model.IndexZ; }
            set { Model.IndexZ = value; }
        }

        /// <summary>
        /// 画像の縦サイズ
        /// </summary>
        [DependentProperty("MarkHeight")]
        public uint ItemHeight
        {
            get { return Model.MarkHeight; }
        }

        /// <summary>
        /// 画像の横サイズ
        /// </summary>
        [DependentProperty("MarkWidth")]
        public uint ItemWidth
        {
            get { return Model.MarkWidth; }
        }

        /// <summary>
        /// 画像の水平シフト量
        /// </summary>
        [DependentProperty("MarkX")]
        public int OffsetX
        {
            get { return Model.MarkX; }
        }

        /// <summary>
        /// 画像の垂直シフト量
        /// </summary>
        [DependentProperty("MarkY")]
        public int OffsetY
        {
            get { return Model.MarkY; }
        }

        /// <summary>
        /// 画像の水平シフト量. Get for creating a matrix
        /// </summary>
        [DependentProperty("MarkX")]
        public int ItemOffsetX
        {
            // Adds a fixed 57600 to MarkX, as ItemOffsetY adds 14400 to MarkY; for example, MarkX
            // 1000 gives 58600. Both are tagged with the same model property as the raw offsets,
            // so they refresh together.
            get { return OffsetX + 57600; }
        }

        /// <summary>
        /// 画像の垂直シフト量. Get for creating a matrix
        /// </summary>
        [DependentProperty("MarkY")]
        public int ItemOffsetY
        {
            get { return OffsetY + 14400; }
        }

        /// <summary>
        /// 画像の回転
        /// </summary>
        /// <remarks>Mark item should not have property Angle, set it to default 0.</remarks>
        public uint ItemAngle
        {
            // A mark always reports angle 0 and a zero translation size, whatever the model holds.
            get { return 0; }
        }

        /// <summary>
        /// 画像の移動量
        /// </summary>
        public Size ItemTranslationSize
        {
            get { return new Size(0, 0); }
        }

        /// <summary>
        /// Layout item type
        /// </summary>
        public CustomLayoutEnum.LAYOUT_ITEM_TYPE ItemType
        {
            get { return CustomLayoutEnum.LAYOUT_ITEM_TYPE.MARK; }
        }

        /// <summary>
        /// Has this item been deleted?
        /// </summary>
        public bool Deleted
        {
            get { return Model.Deleted; }
            set { Model.Deleted = value; }
        }

        /// <summary>
        /// ItemのOffset値
        /// </summary>
        [DependentProperty("MarkX")]
        [DependentProperty("MarkY")]
        public string OffsetInfo
        {
            get
            {
                // Both offsets are converted from internal units to the current UI unit, and the
                // unit name is passed as the third format argument. The text refreshes when either
                // MarkX or MarkY changes.
                return string.Format(ApplicationStrings.Imposition_item_millimeter_format,
                    InternationalPreference.Current.ConvertCepToUi(OffsetX, 2),
                    InternationalPreference.Current.ConvertCepToUi(OffsetY, 2),
                    InternationalPreference.Current.CurrentUnit);
            }
        }

        /// <summary>
        /// Item名情報
        /// </summary>
        [DependentProperty("ItemRscName")]
        public string ItemInfo
        {
            get { return Model.ItemRscName; }
        }
    }
}
