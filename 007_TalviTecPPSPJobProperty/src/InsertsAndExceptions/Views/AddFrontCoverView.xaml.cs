/*
 * This is the front cover insertion panel. Its XAML is empty, so the constructor only loads that
 * markup and the class adds no behaviour.
 */
using System.Windows.Ink;
using TalviTec.PPSP;
namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.Views
{
	/// <summary>
	/// Add front cover control
	/// </summary>
	public partial class AddFrontCoverView : TalviTec.PPSP.Controls.UserControl, IJobProperty
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public AddFrontCoverView()
		{
			InitializeComponent();
		}
	}
}
