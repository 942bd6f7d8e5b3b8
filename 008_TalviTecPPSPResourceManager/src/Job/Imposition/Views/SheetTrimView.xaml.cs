using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class SheetTrimView : UserControl
    {
        /// <summary>
        /// Code-behind only; the view is built entirely from its XAML.
        /// </summary>
        public SheetTrimView()
        {
            InitializeComponent();
        }
    }
}
