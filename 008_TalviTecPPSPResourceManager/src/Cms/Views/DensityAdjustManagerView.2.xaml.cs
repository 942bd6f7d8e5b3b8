/*
 * Code-behind for the density-adjustment manager view; it only loads the XAML layout, whose root
 * is an empty grid.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.Framework.Controls.Behaviors;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
	public partial class DensityAdjustManagerView : TalviTec.PPSP.Controls.UserControl
    {
		public DensityAdjustManagerView()
		{
			this.InitializeComponent();
            
		}

    }
}
