/*
 * Code-behind for a job property view that loads its XAML layout and then hooks a
 * PageRangeFormatFilter onto the RecordSpecNumber text box.
 */
using TalviTec.PPSP.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.JobProperty.Views
{
	public partial class DivideByRecords : TalviTec.PPSP.Controls.UserControl, IJobProperty
	{
		public DivideByRecords()
		{
			this.InitializeComponent();
            // This must follow InitializeComponent, because RecordSpecNumber is only assigned when
            // the XAML is loaded.
            TalviTec.PPSP.Framework.PageRangeFormatFilter pageRangeFormatFilter = new TalviTec.PPSP.Framework.PageRangeFormatFilter();
            pageRangeFormatFilter.AddTextChangedEventHander(this.RecordSpecNumber);
		}
    }
}
