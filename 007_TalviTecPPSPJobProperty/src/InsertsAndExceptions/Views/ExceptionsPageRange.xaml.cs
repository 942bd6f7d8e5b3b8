/*
 * Builds the exception page-range view, then attaches a page-range format filter to the
 * text-changed handling of the ExceptionPageRange element.
 */
using System.Windows;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.JobProperty.Models;
using KeyValuePair = System.Collections.Generic.KeyValuePair<string, object>;

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.Views
{
	/// <summary>
	/// ExceptionsPageRange.xaml の相互作用ロジック
	/// </summary>
	public partial class ExceptionsPageRange : TalviTec.PPSP.Controls.UserControl, IJobProperty
	{
        public ExceptionsPageRange()
        {
            InitializeComponent();

            var pageRangeFormat = new Framework.PageRangeFormatFilter();
            // This comes after InitializeComponent because that call assigns the named
            // ExceptionPageRange field.
            pageRangeFormat.AddTextChangedEventHander(ExceptionPageRange);
        }
	}
}
