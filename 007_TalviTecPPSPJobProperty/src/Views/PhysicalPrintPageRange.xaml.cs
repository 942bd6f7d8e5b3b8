/*
 * This page range entry panel attaches a page range format filter to its text box when the control
 * is built.
 */
using System.Windows.Ink;
using System.Windows.Controls;
using TalviTec.PPSP;
using TalviTec.PPSP.Framework;
namespace TalviTec.PPSP.JobProperty.Views
{
	/// <summary>
	/// Physical Print Page Range Control
	/// </summary>
	public partial class PhysicalPrintPageRange : TalviTec.PPSP.Controls.UserControl, IJobProperty
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public PhysicalPrintPageRange()
		{
			InitializeComponent();
			PageRangeFormatFilter pageRangeFormatFilter = new PageRangeFormatFilter();
			// Hooks the filter to PhysicalPageRange's text changes. It must come after
			// InitializeComponent, which creates that text box.
			pageRangeFormatFilter.AddTextChangedEventHander(this.PhysicalPageRange);
		}
	}
}
