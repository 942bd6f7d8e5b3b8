/*
 * Code-behind for a help content view whose constructor only loads the view's XAML markup.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// OutputLocation.xaml の相互作用ロジック
    /// </summary>
    public partial class OutputLocation : UserControl
    {
        public OutputLocation()
        {
            InitializeComponent();
        }
    }
}
