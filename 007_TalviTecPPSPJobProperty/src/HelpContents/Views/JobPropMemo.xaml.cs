/*
 * Code-behind for the JobPropMemo help view; its constructor only loads the XAML-defined content
 * through InitializeComponent.
 */
using TalviTec.PPSP.Controls;
using Telerik.Windows.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// JobPropMemo.xaml の相互作用ロジック
    /// </summary>
    public partial class JobPropMemo : UserControl
    {
        public JobPropMemo()
        {
            this.InitializeComponent();
        }
    }
}
