/*
 * Code-behind for a WPF user control; its constructor only loads the XAML layout through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Markup;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class CmykInputProfileMgrUIView : TalviTec.PPSP.Controls.UserControl
    {
        public CmykInputProfileMgrUIView()
        {
            InitializeComponent();
        }
    }
}
