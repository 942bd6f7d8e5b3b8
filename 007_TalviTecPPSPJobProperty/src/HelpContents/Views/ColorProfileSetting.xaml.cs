/*
 * Code-behind for the ColorProfileSetting help view; its constructor only loads the XAML layout
 * through InitializeComponent.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// ColorProfileSetting.xaml の相互作用ロジック
    /// </summary>
    public partial class ColorProfileSetting : UserControl
    {
        public ColorProfileSetting()
        {
            this.InitializeComponent();
        }
    }
}
