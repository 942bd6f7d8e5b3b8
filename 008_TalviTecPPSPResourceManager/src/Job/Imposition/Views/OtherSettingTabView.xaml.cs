/*
 * Code-behind for the other-settings tab, which only loads its XAML layout.
 */
using TalviTec.PPSP.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class OtherSettingTabView : TalviTec.PPSP.Controls.UserControl
    {
        public OtherSettingTabView()
        {
            InitializeComponent();
        }
    }
}
