/*
 * Code-behind for a user control whose constructor only calls InitializeComponent to load its
 * XAML-declared content; it adds no logic.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    using System.Windows;
    using System.Windows.Controls;
    using TalviTec.PPSP.Framework.Views;

    /// <summary>
    /// Interaction logic for UserTrcExportView.xaml
    /// </summary>
    public partial class UserTrcExportView : Controls.UserControl
    {
        public UserTrcExportView()
        {
            InitializeComponent();
        }
    }
}
