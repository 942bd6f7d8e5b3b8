/*
 * Code-behind whose markup is one empty LayoutRoot grid, so building this control only loads the
 * markup and displays nothing.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class DeviceLinkNewOthersView
    {
        public DeviceLinkNewOthersView()
        {
            InitializeComponent();
        }
    }
}
