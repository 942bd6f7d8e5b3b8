/*
 * Help content control whose constructor just loads its XAML.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    public partial class ImageText : UserControl
    {
        public ImageText()
        {
            InitializeComponent();
        }
    }
}
