/*
 * Loads the logical page range view and attaches a page range format filter to its
 * LogicalPageRange text box.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class LogicalPrintPageRange : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public LogicalPrintPageRange()
        {
            InitializeComponent();
            TalviTec.PPSP.Framework.PageRangeFormatFilter pageRangeFormatFilter = new TalviTec.PPSP.Framework.PageRangeFormatFilter();
            // The filter is held in no field, so its text-changed handler is its only link to the
            // box.
            pageRangeFormatFilter.AddTextChangedEventHander(LogicalPageRange);
        }
    }
}
