/*
 * Booklet layout panel. Its XAML holds a single named Grid, and the constructor only loads that
 * markup.
 */
using System.Windows.Ink;
using TalviTec.PPSP;
using TalviTec.PPSP.JobProperty.Controls;
namespace TalviTec.PPSP.JobProperty.Views
{
	/// <summary>
	/// Layout Control
	/// </summary>
	public partial class LayoutBookletImage : TalviTec.PPSP.Controls.UserControl, IJobProperty
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public LayoutBookletImage()
		{
			InitializeComponent();
		}
	}
}
