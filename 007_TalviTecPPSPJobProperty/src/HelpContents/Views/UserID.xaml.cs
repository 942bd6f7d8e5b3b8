/*
 * Code-behind for the UserID help view; its only work is calling InitializeComponent to load the
 * XAML-declared elements.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager;


namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// Interaction logic for UserID.xaml
    /// </summary>
    public partial class UserID : TalviTec.PPSP.Controls.UserControl
    {

        public UserID()
        {
            InitializeComponent();
        }
    }
}
