/*
 * Code-behind for the font and colour pagination panel; it only loads the layout, which holds a
 * font combo box and two background radio buttons.
 */
using System.Windows;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;

using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
	public partial class PaginationPropFontColor : UserControl
	{

        public PaginationPropFontColor()
		{
			InitializeComponent();
		}

    }
}
