/*
 * Image shift and scale panel with empty XAML. The constructor only loads that markup, and the
 * class adds no behaviour.
 */
using System.Windows.Ink;
using TalviTec.PPSP;
using TalviTec.PPSP.JobProperty.Controls;
namespace TalviTec.PPSP.JobProperty.Views
{
	/// <summary>
	/// Layout Control
	/// </summary>
	public partial class ImageShiftScale : TalviTec.PPSP.Controls.UserControl, IJobProperty
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public ImageShiftScale()
		{
			InitializeComponent();
		}
	}
}
