/*
 * Sets up the user mark selection panel and swaps the reload button to its touch style when the
 * system is set up for touch.
 */
using System.Windows;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class UserMarkSelectionView : UserControl
    {
        public UserMarkSelectionView()
        {
            InitializeComponent();

            // リロードボタンのスタイルはポインティングデバイスによって変更
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                // The style is looked up by key in this control's own resources, so the key must
                // stay defined there.
                this.reloadButton.Style = (Style)this.Resources["ReloadButtonTouchStyle"];
            }
        }
    }
}
