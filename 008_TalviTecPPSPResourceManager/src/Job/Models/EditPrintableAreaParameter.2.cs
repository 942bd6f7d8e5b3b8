/*
 * Carries the clip and sheet sizes into the printable area editor, with callbacks for writing back
 * a new width and height and for announcing a change.
 */
using System;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class EditPrintableAreaParameter
    {
        /// <summary>
        /// Signed, unlike the sheet sizes.
        /// </summary>
        public Int32 ClipWidth { get; set; }

        public Int32 ClipHeight { get; set; }

        public UInt32 SheetWidth { get; set; }

        public UInt32 SheetHeight { get; set; }

        public Action<Int32, Int32> UpdatePrintableArea { get; set; }

        public Action NotifyChanged { get; set; }
    }
}
