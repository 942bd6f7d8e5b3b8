/*
 * Code-behind for a help content view; its constructor does nothing beyond loading the XAML
 * markup.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// ColorReplacement.xaml の相互作用ロジック
    /// </summary>
    public partial class ColorReplacement : UserControl
    {
        public ColorReplacement()
        {
            InitializeComponent();
        }
    }
}
