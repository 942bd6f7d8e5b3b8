/*
 * Code-behind for the output gamut viewer control; it only initializes its XAML content.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class OutputGamutViewerView : TalviTec.PPSP.Controls.UserControl
    {
        public OutputGamutViewerView()
        {
            InitializeComponent();
        }
    }
}
