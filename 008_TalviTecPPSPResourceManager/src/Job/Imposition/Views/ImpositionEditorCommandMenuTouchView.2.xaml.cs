/*
 * Code-behind for a touch command menu control whose layout is defined entirely in markup, which
 * the constructor loads.
 */
using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
	public partial class ImpositionEditorCommandMenuTouchView : TalviTec.PPSP.Controls.UserControl
    {
		public ImpositionEditorCommandMenuTouchView()
		{
			// Required to initialize variables
			this.InitializeComponent();
		}
	}

}
