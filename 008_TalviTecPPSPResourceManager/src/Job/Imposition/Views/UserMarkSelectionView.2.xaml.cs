/*
 * Loads the user mark selection view's markup, then gives the reload button a touch style when the
 * configured pointing device is touch.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// ユーザーマーク選択画面
    /// </summary>
    public partial class UserMarkSelectionView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UserMarkSelectionView()
        {
            this.InitializeComponent();

            // Must run after InitializeComponent, which creates reloadButton and the resources
            // read here.
            if (SystemConfiguration.Current.PointingDevice == Framework.PointingDeviceType.Touch)
            {
                this.reloadButton.Style = (Style)this.Resources["ReloadButtonTouchStyle"];
            }
        }
    }
}
