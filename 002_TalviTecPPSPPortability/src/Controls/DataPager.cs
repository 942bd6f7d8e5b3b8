/*
 * Holds pager settings on a control as plain auto-properties: a source, a display mode, a numeric
 * button count and an ellipsis flag. They are stored without change notification, and no code in
 * this class reads them.
 */
namespace TalviTec.PPSP.Portability.Controls
{
    using System.Windows.Controls;
    using System.Collections;
    using System.Windows;
    using Telerik.Windows.Controls;
    using System.Collections.Generic;

    public class DataPager : System.Windows.Controls.Control
    {
        /// <summary>
        /// Names which combinations of first, last, previous, next and numbered buttons a pager
        /// shows.
        /// </summary>
        public enum PagerDisplayMode
        {
            FirstLastNumeric,
            FirstLastPreviousNext,
            FirstPreviousNextNumeric,
            Numeric,
            PreviousNext,
            PreviousNextNumeric,
        }

        public IEnumerable Source
        {
            get;
            set;
        }

        public int NumericButtonCount
        {
            get;
            set;
        }

        public PagerDisplayMode DisplayMode
        {
            get;
            set;
        }

        public bool AutoEllipsis
        {
            get;
            set;
        }
    }
}
