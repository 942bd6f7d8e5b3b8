/*
 * Code-behind for the special-page editing view; it only loads the XAML.
 */
using System.Windows.Controls;
namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Views
{
    public partial class ImpositionEditSpecialPageView : UserControl
    {
        public ImpositionEditSpecialPageView()
        {
            InitializeComponent();
        }
    }
}
