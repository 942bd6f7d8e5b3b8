using System.Windows;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// Interaction logic for CalibColorsView.2.xaml
    /// </summary>
    public partial class CalibColorsView
    {
        /// <summary>
        /// All layout is in the XAML.
        /// </summary>
        public CalibColorsView()
        {
            InitializeComponent();
        }
    }
}
