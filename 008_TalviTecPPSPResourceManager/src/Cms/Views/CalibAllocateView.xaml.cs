using System.Windows;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class CalibAllocateView : UserControl
    {
        /// <summary>
        /// Hosts the calibration allocation layout, whose root grid is empty in markup.
        /// </summary>
        public CalibAllocateView()
        {
            InitializeComponent();
        }
    }
}
