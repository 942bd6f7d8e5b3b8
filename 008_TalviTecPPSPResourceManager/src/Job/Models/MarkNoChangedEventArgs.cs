using System;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// MarkNoChangedEventArgs
    /// </summary>
    public class MarkNoChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets the prev no.
        /// </summary>
        public uint PrevNo { get; set; }

        /// <summary>
        /// Gets or sets the next no.
        /// </summary>
        public uint NextNo { get; set; }
    }
}
