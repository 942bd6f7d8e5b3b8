using System;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class EditPrintableAreaParameter
    {
        public int ClipWidth { get; set; }

        public int ClipHeight { get; set; }

        public uint SheetWidth { get; set; }

        public uint SheetHeight { get; set; }

        /// <summary>
        /// Called with height first, then width, as EditPrintableAreaModel.Apply does.
        /// </summary>
        public Action<int, int> UpdatePrintableArea { get; set; }

        public Action NotifyChanged { get; set; }
    }
}
