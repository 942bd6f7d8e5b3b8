/*
 * Code-behind for a user control whose markup holds just an empty LayoutRoot grid, so construction
 * only runs InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.DensityAdjust.Views
{
    public partial class DensityAdjustPropView
    {
        public DensityAdjustPropView()
        {
            InitializeComponent();
        }
    }
}
