/*
 * When the view was opened from anywhere other than the device link profile page, it removes one
 * reference tab and selects the first tab on load. Opening it from that menu leaves every tab in
 * place.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// CMS メニュー デバイスLINKプロファイル作成ビュー
    /// </summary>
    public partial class DeviceLinkProfReferenceUIView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Both are tab positions: index 2 is the tab that gets removed and index 0 is selected
        /// afterwards, so changing the tab order changes which tabs these hit.
        /// </summary>
        private const int DEVICELINKREFERENCETONER = 2;
        private const int DEVICELINKREFERENCEKCOLOR = 0;

        public DeviceLinkProfReferenceUIView()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(DeviceLinkProfReferenceUIView_Loaded);
        }

        /// <summary>
        /// DataContext must already be a DeviceLinkProfReferenceVM when Loaded fires, otherwise the
        /// cast throws.
        /// </summary>
        void DeviceLinkProfReferenceUIView_Loaded(object sender, RoutedEventArgs e)
        {
            // デバイスLINKプロファイル作成のメニューから開く時、D/T/Iカラーの基準味補償to-be表示
            if (((DeviceLinkProfReferenceVM)this.DataContext).FromPage 
                != CmsShowFromPage.DEVICELINKPROFILE)
            {
                this.DeviceLinkReferenceDialogUITab.Items.RemoveAt(DEVICELINKREFERENCETONER);
                this.DeviceLinkReferenceDialogUITab.SelectedIndex = DEVICELINKREFERENCEKCOLOR;
            }
        }
    }
}
