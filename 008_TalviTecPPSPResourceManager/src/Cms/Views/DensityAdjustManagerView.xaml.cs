using System.Windows;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class DensityAdjustManagerView : UserControl
    {
        /// <summary>
        /// Code-behind for an empty grid layout; it only loads the XAML.
        /// </summary>
        public DensityAdjustManagerView()
        {
            InitializeComponent();
        }
    }
}
