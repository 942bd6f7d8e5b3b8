using System;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// Event when drag item.
    /// </summary>
    public class ItemDroppedEventArgs : EventArgs
    {
        /// <summary>
        /// From item.
        /// </summary>
        public int From { get; set; }

        /// <summary>
        /// To item.
        /// </summary>
        public int To { get; set; }
    }
}
