/*
 * Loads the print simulation view, limits the spot text box to 512 bytes, and filters its input
 * through a ByteInputFilter that prohibits slashes, square brackets, parentheses, braces and angle
 * brackets.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class BothColorPrintSimulations : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public BothColorPrintSimulations()
        {
            InitializeComponent();

            this.SpotText.MaxByteLength = 512;

            ByteInputFilter bb = new ByteInputFilter();
            bb.SetProhibitedChars(@"/[](){}<>");
            bb.AddTextChangedEventHander(this.SpotText);
        }

    }
}
