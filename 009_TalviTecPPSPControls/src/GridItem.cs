/*
 * A plain data record describing one element to place in a grid: its key and name, margin, markup
 * text, items key, cell position and spans, and the element itself.
 */
using System.Windows;

namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// グリッド項目クラス
    /// Grid item class.
    /// </summary>
    public class GridItem
    {
        public string KeyName
        {
            get;
            set;
        }

        public string Name
        {
            get;
            set;
        }

        public Thickness Margin
        {
            get;
            set;
        }

        public string Xaml
        {
            get;
            set;
        }

        public string ItemsKey
        {
            get;
            set;
        }

        public int Row
        {
            get;
            set;
        }

        public int RowSpan
        {
            get;
            set;
        }

        public int Column
        {
            get;
            set;
        }

        public int ColumnSpan
        {
            get;
            set;
        }

        public UIElement Content
        {
            get;
            set;
        }

        public GridItem()
        {
            // Spans start at 1, so an item covers exactly one cell unless told otherwise; Row and
            // Column stay 0, the top-left cell.
            this.RowSpan = 1;
            this.ColumnSpan = 1;
        }
    }
}
