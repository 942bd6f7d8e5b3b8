/*
 * Code-behind for the profile info setting view; the constructor only calls InitializeComponent to
 * load the markup, and the class adds no logic of its own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// Interaction logic for ProfileInfoSettingView.xaml
    /// </summary>
    public partial class ProfileInfoSettingView : Controls.UserControl
    {
        /// <summary>
        /// ProfileInfoSettingView.
        /// </summary>
        public ProfileInfoSettingView()
        {
            InitializeComponent();
        }
    }
}
