/*
 * Help panel for the logical print page range; it only loads its markup.
 */
using System.Windows;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    public partial class LogicalPrintPageRange : UserControl
    {
        public LogicalPrintPageRange()
        {
            InitializeComponent();
        }
    }
}
