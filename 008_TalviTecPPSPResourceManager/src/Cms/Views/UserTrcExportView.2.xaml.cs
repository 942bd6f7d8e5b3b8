/*
 * Code-behind that only builds the export view's XAML: name and comment boxes and a folder
 * selector.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
	/// <summary>
	/// UserTrcExportView.xaml 
	/// </summary>
	public partial class UserTrcExportView
	{
		/// <summary>
		/// Constructor uses creation and returns.
		/// </summary>
		public UserTrcExportView()
		{
			this.InitializeComponent();
		}
	}
}
