/*
 * Code-behind for the device-link file selection view. The constructor builds the XAML, which
 * places a FileSelectionView named FileSelector inside the LayoutRoot grid.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// the class of DeviceLinkFileSelectView 
    /// </summary>
    public partial class DeviceLinkFileSelectView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// the constructor for DeviceLinkFileSelectView
        /// </summary>
        public DeviceLinkFileSelectView()
        {
            InitializeComponent();
        }


    }
}
