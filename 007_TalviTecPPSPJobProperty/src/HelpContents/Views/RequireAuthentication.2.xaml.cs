/*
 * Code-behind for the RequireAuthentication help view; the constructor only loads the companion
 * XAML markup through InitializeComponent.
 */
using System.Windows.Controls;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// RequireAuthentication.xaml 的交互逻辑
    /// </summary>
    public partial class RequireAuthentication : TalviTec.PPSP.Controls.UserControl
    {
        public RequireAuthentication()
        {
            this.InitializeComponent();
        }
    }
}
