/*
 * Holds the position, size, visibility and kind of one crease-layout preview element. Offsets,
 * size, visibility and type raise change notifications, while paper size, fold type and page
 * number are plain auto-properties that raise none. PreviewRect is derived from the offsets and
 * size each time it is read.
 */
using System.Windows;
using TalviTec.PPSP.Framework.Models;
namespace TalviTec.PPSP.JobProperty.Models
{
    public class TopAndTailTrimLayoutItem : ItemModel, ICreaseLayoutItem
    {
        private double _offsetX;
        private double _offsetY;
        private double _Height;
        private double _Width;
        private Visibility _visible;
        private ItemType _Type;

        public Rect PreviewRect
        {
            // A new Rect is built on every read. For example, offsets (10, 20) with Width 30 and
            // Height 5 give a rectangle from (10, 20) to (40, 25). A negative Width or Height
            // makes the Rect constructor throw, and assigning PreviewRect has no effect.
            get { return new Rect(_offsetX, _offsetY, this.Width, this.Height); }
            set { }
        }
        public double OffsetX
        {
            get { return _offsetX; }
            set
            {
                _offsetX = value;
                this.OnPropertyChanged("OffsetX");
            }
        }
        public double OffsetY
        {
            get { return _offsetY; }
            set
            {
                _offsetY = value;
                this.OnPropertyChanged("OffsetY");
            }
        }
        public double Height
        {
            get { return _Height; }
            set
            {
                _Height = value;
                this.OnPropertyChanged("Height");
            }
        }
        public double Width
        {
            get { return _Width; }
            set
            {
                _Width = value;
                this.OnPropertyChanged("Width");
            }
        }
        public double PaperSizeHeight { get; set; }

        public double PaperSizeWidth { get; set; }

        public CreaseCustomLayoutItem.CreaseFoldType FoldType { get; set; }

        public uint PageNumber { get; set; }

        public Visibility Visible
        {
            get { return _visible; }
            set
            {
                _visible = value;
                this.OnPropertyChanged("Visible");
            }
        }
        public ItemType Type
        {
            get { return _Type; }
            set
            {
                _Type = value;
                this.OnPropertyChanged("Type");
            }
        }

        /// <summary>
        /// The two shapes a preview element can take, selected through Type.
        /// </summary>
        public enum ItemType
        {
            HorizontalLine,
            VerticalArrow,
        }
    }
}
