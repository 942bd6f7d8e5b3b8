/*
 * Shows page-mark items in a grid that the user can reorder, and keeps the FaceVM selection in
 * step. Each grid selection change is passed to FaceVM.SelectedLayoutItemList. When the view model
 * reports a reorder, the moved items are selected again.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;


using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class PageMarkItemCollectionView : Controls.UserControl
    {
        public PageMarkItemCollectionView()
        {
            InitializeComponent();

            // iPSP-192対応
            // この画面のみ、moveButtonPanel と moveTop、moveUp、moveDown、moveButtomのスタイルのみ
            // タッチパネル仕様に差し替える
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                moveButtonPanel.Style = (Style)Resources["MoveButtonPanelTouchStyle"];

                moveTop.Style = (Style)Resources["MoveLayoutItemButtonTouchStyle"];
                moveUp.Style = (Style)Resources["MoveLayoutItemButtonTouchStyle"];
                moveDown.Style = (Style)Resources["MoveLayoutItemButtonTouchStyle"];
                moveBotton.Style = (Style)Resources["MoveLayoutItemButtonTouchStyle"];
            }

            // コンストラクタの段階ではDataContextがnullなので、DataContextの更新を待機する
            DataContextChanged += (s, e) =>
            {
                var oldVm = e.OldValue as FaceVM;
                if (oldVm != null)
                {
                    oldVm.OnLayoutItemOrderChanged -= OnItemOrderChanged;
                }

                var faceVm = DataContext as FaceVM;
                if (faceVm == null)
                {
                    return;
                }

                // The previous FaceVM is unsubscribed, and the current one holds a single subscription.
                faceVm.OnLayoutItemOrderChanged += OnItemOrderChanged;
            };
        }

        private void OnItemSelectionChanged(object sender, SelectionChangedEventArgs args)
        {
            var faceVm = DataContext as FaceVM;
            if (faceVm != null)
            {
                // Runs on every grid selection change and passes the grid's current SelectedItems
                // to the view model.
                faceVm.SelectedLayoutItemList = PageMarkListGrid.SelectedItems;
            }
        }

        /// <summary>
        /// The selection is cleared and rebuilt from MovedItemd alone, so an item that was selected
        /// before the move but was not moved ends up unselected.
        /// </summary>
        private void OnItemOrderChanged(object sender, LayoutItemOrderChangedEventArgs args)
        {
            // 選択済みを一旦クリアする
            PageMarkListGrid.SelectedItems.Clear();

            // 選択しなおすと、ビューポートが先頭にスクロールされるので注意が必要
            // https://connect.microsoft.com/VisualStudio/feedback/details/584475/wpf-datagrid-does-not-maintain-initial-state-position-when-re-selected-with-custom-sort?bcsi_scan_demomode=true

            // 入れ替えたアイテムを再選択する
            foreach (var item in args.MovedItemd)
            {
                PageMarkListGrid.SelectedItems.Add(item);
            }
        }
    }
}
