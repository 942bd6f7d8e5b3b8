/*
 * Code-behind for the CMS profile setting view; it only loads the XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class CMSProfileSettingView : TalviTec.PPSP.Controls.UserControl
    {
        public CMSProfileSettingView()
        {
            InitializeComponent();
        }
    }
}
