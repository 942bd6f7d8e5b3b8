/*
 * Code-behind for the paper selection screen; after InitializeComponent it gives the reload button
 * the ReloadButtonTouchStyle resource when the configured pointing device is touch.
 */
using System.Windows;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// 用紙選択画面
    /// </summary>
    public partial class PaperSelectView : UserControl
    {
        #region Constructor
        public PaperSelectView()
        {
            InitializeComponent();
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                reloadButton.Style = (Style)Resources["ReloadButtonTouchStyle"];
            }
        }
        #endregion
    }
}
