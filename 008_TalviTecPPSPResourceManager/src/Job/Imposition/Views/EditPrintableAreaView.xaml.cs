/*
 * Code-behind for the printable-area editing view; the constructor only loads the control's markup
 * content through InitializeComponent and adds no behaviour of its own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Framework;

using System.Diagnostics.Contracts;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
	public partial class EditPrintableAreaView : TalviTec.PPSP.Controls.UserControl
	{
		public EditPrintableAreaView()
		{
			InitializeComponent();
		}
	}
}
