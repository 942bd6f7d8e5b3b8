/*
 * Code-behind for a help content view; the constructor does nothing but load the XAML-defined
 * content.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// FormPrintPosition.xaml の相互作用ロジック
    /// </summary>
    public partial class FormPrintPosition : UserControl
    {
        public FormPrintPosition()
        {
            this.InitializeComponent();
        }
    }
}
