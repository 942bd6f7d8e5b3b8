/*
 * Code-behind that only loads the XAML layout hosting the bound content.
 */
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Cms.Views {

public partial class UserTrcManagerView
{
	public UserTrcManagerView() {
		this.InitializeComponent();
	}
}

}
