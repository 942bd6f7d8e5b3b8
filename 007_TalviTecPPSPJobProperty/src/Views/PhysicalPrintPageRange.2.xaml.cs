/*
 * Page range view implementing IJobProperty; the constructor builds the markup, then hooks a
 * PageRangeFormatFilter text-changed handler onto PhysicalPageRange.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class PhysicalPrintPageRange : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public PhysicalPrintPageRange()
        {
            InitializeComponent();

            // This must follow InitializeComponent, because the named PhysicalPageRange element is
            // still null before it runs.
            PageRangeFormatFilter myPageRangeFormatFilter = new PageRangeFormatFilter();

            // Add TextChanged Handler For TextBox Input
            myPageRangeFormatFilter.AddTextChangedEventHander(this.PhysicalPageRange);
        }
    }
}
