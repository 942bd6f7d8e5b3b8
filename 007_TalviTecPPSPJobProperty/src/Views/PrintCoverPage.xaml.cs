/*
 * Loads the cover page view and limits its comment box with a byte input filter and 512-unit caps.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class PrintCoverPage : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public PrintCoverPage()
        {
            InitializeComponent();
            TalviTec.PPSP.Framework.ByteInputFilter byteInputFilter = new TalviTec.PPSP.Framework.ByteInputFilter();
            byteInputFilter.AddTextChangedEventHander(CommentTextBox);
            // Both the byte and character limits are 512, so whichever is reached first stops
            // input.
            CommentTextBox.MaxByteLength = 512;
            CommentTextBox.MaxLength = 512;
        }
    }
}
