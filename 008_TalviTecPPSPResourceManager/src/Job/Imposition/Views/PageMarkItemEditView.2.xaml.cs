/*
 * Code-behind for the page swap or mark edit item view: it loads the markup layout and, on touch
 * devices, gives the root, the edit, offset and delete buttons and both command grids their touch
 * styles, all taken from the view's own resources.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    using System.Windows;

    /// <summary>
    /// ページ入替え、または任意マーク編集アイテム ビュー
    /// </summary>
    public partial class PageMarkItemEditView
    {
        /// <summary>
        /// ページ入替え、または任意マーク設定アイテム ビューを初期化します。
        /// </summary>
        public PageMarkItemEditView()
        {
            // This call must come first, because the named elements and the Resources dictionary
            // used below only exist after the markup is loaded.
            this.InitializeComponent();
            // With any other pointing device, the styles set in markup stay as they are.
            if (Framework.SystemConfiguration.Current.PointingDevice == Framework.PointingDeviceType.Touch)
            {
                this.LayoutRoot.Style = (Style)this.Resources["LayoutRootTouchStyle"];
                this.editItem.Style = (Style)this.Resources["EditLayoutItemButtonTouchStyle"];
                this.editItem2.Style = (Style)this.Resources["EditLayoutItemButtonTouchStyle"];
                this.editOffset.Style = (Style)this.Resources["EditLayoutItemButtonTouchStyle"];
                this.deleteItem.Style = (Style)this.Resources["EditLayoutItemButtonTouchStyle"];
                this.deleteItem2.Style = (Style)this.Resources["EditLayoutItemButtonTouchStyle"];
                this.AddCommandGrid.Style = (Style)this.Resources["CommandGridTouchUIStyle"];
                this.EditCommandGrid.Style = (Style)this.Resources["CommandGridTouchUIStyle"];
            }
        }
    }
}
