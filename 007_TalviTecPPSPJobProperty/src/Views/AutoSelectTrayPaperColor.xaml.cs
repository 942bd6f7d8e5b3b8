/*
 * Loads the paper color view's layout, caps the custom color name box at 63 bytes and 63
 * characters, and attaches a ByteInputFilter to its text changes.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class AutoSelectTrayPaperColor : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public AutoSelectTrayPaperColor()
        {
            InitializeComponent();

            this.paperColorCustomName.MaxByteLength = 63;
            this.paperColorCustomName.MaxLength = 63;

            ByteInputFilter bb = new ByteInputFilter();
            bb.AddTextChangedEventHander(paperColorCustomName);
        }
    }
}
