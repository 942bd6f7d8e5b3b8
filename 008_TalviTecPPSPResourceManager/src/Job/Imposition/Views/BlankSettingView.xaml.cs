/*
 * Declares a user control whose constructor only loads its XAML through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class BlankSettingView :TalviTec.PPSP.Controls.UserControl
    {
        public BlankSettingView()
        {
            InitializeComponent();
        }
 
    }
}
