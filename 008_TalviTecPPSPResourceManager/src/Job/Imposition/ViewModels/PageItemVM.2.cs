/*
 * Presents one imposed page to the layout editor as a page-type layout item, reading and writing
 * through PageItemModel. The size and offset getters turn the model's finished size, angle and
 * offsets into drawing values: width and height trade places for quarter turns, offsets are
 * shifted into mark coordinates, and a translation from the rotation origin follows the angle. The
 * constructor re-raises every change reported by the dependent-property object for this view model
 * and its model, so properties marked with DependentProperty refresh when the model values they
 * list change.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;

using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels
{
    /// <summary>
    /// ページアイテム情報
    /// </summary>
    public class PageItemVM : Framework.ViewModels.PropsDialogViewModel<PageItemModel>, ILayoutItem, ILayer, IPosition
    {
        //--以下4つのプロパティはLayoutPageオブジェクトからコピー
        /// <summary>
        /// 面付けページ番号
        /// </summary>
        [DependentProperty("LayoutPageNo")]
        public uint ItemNo
        {
            get { return Model.LayoutPageNo; }
        }

        public uint IndexZ
        {
            get { return Model.IndexZ; }
            set { Model.IndexZ = value; }
        }

        /// <summary>
        /// 面付けページの高さ(1/100[mm])
        /// </summary>
        [DependentProperty("FinishedSizeHeight")]
        [DependentProperty("HeadEdge")]
        [DependentProperty("ImpositionAngle")]
        public uint ItemHeight
        {
            get
            {
                // Example: a finished size 21000 wide by 29700 high at ImpositionAngle 90 gives
                // ItemHeight 21000 and ItemWidth 29700; at 0 or 180 they stay 29700 and 21000.
                return NeedSwapSize((uint)Model.ImpositionAngle) ? Model.FinishedSizeWidth : Model.FinishedSizeHeight; ;
            }
        }

        /// <summary>
        /// 面付けページの幅(1/100[mm])
        /// </summary>
        [DependentProperty("FinishedSizeWidth")]
        [DependentProperty("HeadEdge")]
        [DependentProperty("ImpositionAngle")]
        public uint ItemWidth
        {
            get { return NeedSwapSize((uint)Model.ImpositionAngle) ? Model.FinishedSizeHeight : Model.FinishedSizeWidth; ; }
        }

        /// <summary>
        /// 面付けページのX軸オフセット(1/100[mm])
        /// </summary>
        public int OffsetX
        {
            get { return Model.OffsetX; }
        }

        /// <summary>
        /// 面付けページのY軸オフセット(1/100[mm])
        /// </summary>
        public int OffsetY
        {
            get { return Model.OffsetY; }
        }
        //--ここまでLayoutPageオブジェクトからコピー

        /// <summary>
        /// 印面マーク座標のX軸オフセットを1/100[mm]単位で返します
        /// オフセットに57600を足します
        /// </summary>
        [DependentProperty("OffsetX")]
        public int ItemOffsetX
        {
            // Example: OffsetX 1000 gives ItemOffsetX 58600.
            get { return OffsetX + 56700 + 900; }
        }

        /// <summary>
        /// 印面マーク座標のY軸オフセットを1/100[mm]単位で返します
        /// オフセットに14400を足します
        /// </summary>
        [DependentProperty("OffsetY")]
        public int ItemOffsetY
        {
            // Example: OffsetY 1000 gives ItemOffsetY 15400.
            get { return OffsetY + 14400; }
        }

        /// <summary>
        /// アイテムサイズの回転始点とのズレを解消するための
        /// 回転始点からの移動量
        /// </summary>
        [DependentProperty("HeadEdge")]
        [DependentProperty("ImpositionAngle")]
        public Size ItemTranslationSize
        {
            get
            {
                // Switches on ItemAngle, not ImpositionAngle; for 90 the item moves right by its
                // height, for 180 by its full width and height, for 270 down by its width, and any
                // other angle, including 0, needs no move.
                switch (ItemAngle)
                {
                    case 90:
                        return new Size(ItemHeight, 0);

                    case 180:
                        return new Size(ItemWidth, ItemHeight);

                    case 270:
                        return new Size(0, ItemWidth);

                    default:
                        return new Size(0, 0);
                }
            }
        }

        /// <summary>
        /// 面付けページの回転角度
        /// </summary>
        [DependentProperty("ImpositionAngle")]
        [DependentProperty("HeadEdge")]
        public uint ItemAngle
        {
            get { return Model.ItemAngle; }
        }

        /// <summary>
        /// アイテムタイプ
        /// </summary>
        public CustomLayoutEnum.LAYOUT_ITEM_TYPE ItemType
        {
            get
            {
                // Always PAGE, whatever the model holds.
                return CustomLayoutEnum.LAYOUT_ITEM_TYPE.PAGE;
            }
        }

        public bool Deleted
        {
            get { return Model.Deleted; }
            set { Model.Deleted = value; }
        }

        [DependentProperty("OffsetY")]
        [DependentProperty("OffsetX")]
        // オフセットを表示単位にて取得
        public string OffsetInfo
        {
            get
            {
                // Both offsets are converted from the internal unit to the user's current unit,
                // then formatted together with that unit's name.
                return string.Format(
                    ApplicationStrings.Imposition_item_millimeter_format,
                    InternationalPreference.Current.ConvertCepToUi(OffsetX, 2),
                    InternationalPreference.Current.ConvertCepToUi(OffsetY, 2),
                    InternationalPreference.Current.CurrentUnit);
            }
        }

        [DependentProperty("FinishFixedForm")]
        [DependentProperty("FinishedSizeWidth")]
        [DependentProperty("FinishedSizeHeight")]
        public string ItemInfo
        {
            get
            {
                // Only custom sizes add width and height lines below the size name; the last line
                // is appended without a newline, so the text has no trailing line break. Sizes are
                // cast to int for conversion.
                if (Model.FinishFixedForm.Is(Services.CommonInfoEnum.COMM_MEDIA_SIZE.COMMMEDIA_CUSTOM))
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine(Model.FinishFixedForm.GetString());
                    sb.AppendLine(string.Format(ApplicationStrings.Imposition_layout_item_width_format, ConvertUnitUtility.CepToUiDoubleString((int)Model.FinishedSizeWidth, 2)));
                    sb.Append(string.Format(ApplicationStrings.Imposition_layout_item_height_format, ConvertUnitUtility.CepToUiDoubleString((int)Model.FinishedSizeHeight, 2)));
                    return sb.ToString(); 
                }
                else
                {
                    return Model.FinishFixedForm.GetString();
                }
            }
        }

        /// <summary>
        /// Quarter turns of 90 or 270 degrees swap width and height; every other angle, 0 included,
        /// keeps them.
        /// </summary>
        private Func<uint, bool> NeedSwapSize = (v) => { return v == 90 || v == 270; };

        public PageItemVM(PageItemModel model)
            : base(model)
        {
            // Each change name is re-raised unchanged on this view model, so view bindings to the
            // same name update.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged +=
                delegate(object s, PropertyChangedEventArgs e)
                { this.OnPropertyChanged(e.PropertyName); };
        }
    }
}
