/*
 * Code-behind for a help content view; its constructor does nothing beyond loading the XAML
 * markup.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// PhysicalPrintPageRange.xaml の相互作用ロジック
    /// </summary>
    public partial class PhysicalPrintPageRange : UserControl
    {
        public PhysicalPrintPageRange()
        {
            InitializeComponent();
        }
    }
}
