using System.Windows;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class CalibTrayListView : UserControl
    {
        /// <summary>
        /// Shows the calibration tray list in a single data grid.
        /// </summary>
        public CalibTrayListView()
        {
            InitializeComponent();
        }
    }
}
