/*
 * Holds the layout data for one page of a crease (fold) job: paper width and height, the
 * unprintable width on the X side, whether the item is shown, the fold type and the page number.
 * Each stored property setter saves its value and then raises a change notification under the
 * property's own name, so bound views refresh. PreviewRect is not stored. It is worked out from
 * the paper size and OffsetX each time it is read, and any value assigned to it is dropped.
 */
using System.Windows;
using TalviTec.PPSP.Framework.Models;

namespace TalviTec.PPSP.JobProperty.Models
{
    /// <summary>
    /// Lets callers work with a crease layout item without the concrete class. FoldType uses the
    /// enum nested in CreaseCustomLayoutItem.
    /// </summary>
    public interface ICreaseLayoutItem
    {
        /// <summary>
        /// 画像の自由領域プレビューのRect.
        /// </summary>
        Rect PreviewRect { get; set;}

        /// <summary>
        /// X方向の印刷不可領域幅.
        /// </summary>
        double OffsetX { get; set; }

        /// <summary>
        /// 用紙サイズ.
        /// </summary>
        double PaperSizeHeight { get; set; }

        /// <summary>
        /// 用紙サイズ.
        /// </summary>
        double PaperSizeWidth { get; set; }

        /// <summary>
        /// 表示On/Off.
        /// </summary>
        Visibility Visible { get; set; }
        /// <summary>
        /// 折り種類
        /// </summary>
        CreaseCustomLayoutItem.CreaseFoldType FoldType { get; set; }

        /// <summary>
        /// 何枚目の画像かの値.
        /// </summary>
        uint PageNumber { get; set; }
    }

    /// <summary>
    /// A new instance starts with zero sizes, zero offset, page 0, Visibility.Visible and Mountain,
    /// because each is the zero value of its type.
    /// </summary>
    public class CreaseCustomLayoutItem : ItemModel, ICreaseLayoutItem
    {
        /// <summary>
        /// Backing fields for the notifying properties below. PreviewRect has no field of its own.
        /// </summary>
        private double _offsetX;
        private double _paperSizeHeight;
        private double _paperSizeWidth;
        private Visibility _visible;
        private CreaseFoldType _foldType;
        private uint _pageNumber;

        /// <summary>
        /// 画像の自由領域プレビューのRect.
        /// </summary>
        public Rect PreviewRect
        {
            get
            {
                // Example: a width of 210 with an offset of 5 gives Rect(5, 0, 205, height).
                double width = _paperSizeWidth - _offsetX;
                // If the offset is equal to or larger than the paper width, the full paper width
                // is used instead. For example, width 210 and offset 210 gives 0, which is not
                // above 0, so the result is Rect(210, 0, 210, height).
                width = width > 0 ? width : _paperSizeWidth;
                return new Rect(_offsetX, 0, width, _paperSizeHeight);
            }
            // The setter exists only to meet the interface's set accessor; whatever is assigned is
            // dropped.
            set
            {
            }
        }

        /// <summary>
        /// X方向の印刷不可領域幅.
        /// </summary>
        public double OffsetX
        {
            get { return _offsetX; }
            set
            {
                _offsetX = value;
                // The string passed must match the property name exactly, or bindings on OffsetX
                // will not update.
                this.OnPropertyChanged("OffsetX");
            }
        }

        /// <summary>
        /// 用紙サイズ.
        /// </summary>
        public double PaperSizeHeight
        {
            get { return _paperSizeHeight; }
            set
            {
                _paperSizeHeight = value;
                this.OnPropertyChanged("PaperSizeHeight");
            }
        }

        /// <summary>
        /// 用紙サイズ.
        /// </summary>
        public double PaperSizeWidth
        {
            get { return _paperSizeWidth; }
            set
            {
                _paperSizeWidth = value;
                this.OnPropertyChanged("PaperSizeWidth");
            }
        }

        /// <summary>
        /// 表示On/Off.
        /// </summary>
        public Visibility Visible
        {
            get { return _visible; }
            set
            {
                _visible = value;
                this.OnPropertyChanged("Visible");
            }
        }

        /// <summary>
        /// 折り種類
        /// </summary>
        public CreaseFoldType FoldType
        {
            get { return _foldType; }
            set
            {
                _foldType = value;
                this.OnPropertyChanged("FoldType");
            }
        }

        /// <summary>
        /// 何枚目の画像かの値.
        /// </summary>
        public uint PageNumber
        {
            get { return _pageNumber; }
            set
            {
                _pageNumber = value;
                this.OnPropertyChanged("PageNumber");
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CreaseCustomLayoutItem()
        {
        }

        /// <summary>
        /// 折り種類
        /// </summary>
        public enum CreaseFoldType
        {
            /// <summary>
            /// Explicit values 0 and 1. Because 0 is Mountain, a new item's FoldType is Mountain.
            /// </summary>
            Mountain = 0,
            Valley = 1,
        }
    }
}
