using System.Windows;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class CmykInputProfileMgrTouchView : UserControl
    {
        /// <summary>
        /// Hosts the CMYK input profile manager touch layout, whose root grid is empty in markup.
        /// </summary>
        public CmykInputProfileMgrTouchView()
        {
            InitializeComponent();
        }
    }
}
