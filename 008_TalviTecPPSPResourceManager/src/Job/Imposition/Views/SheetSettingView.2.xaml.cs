/*
 * Code-behind for the sheet setting control; its constructor only loads the layout defined in
 * markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
	public partial class SheetSettingView : TalviTec.PPSP.Controls.UserControl
    {
				public SheetSettingView()
		{
			// Required to initialize variables
			this.InitializeComponent();
		}              
    }
}
