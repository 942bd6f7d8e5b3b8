/*
 * Touch version of the profile import view's code-behind, which copies selection changes announced
 * by the view model into FilesDataGrid. Whenever the data context changes, the handler moves from
 * the old CmykInputProfileVM to the new one, and any other context leaves it unsubscribed. Each
 * notification replaces the grid's whole selection with the items in MovedItemd.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Job;
using TalviTec.PPSP.Common;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using TalviTec.PPSP.Framework.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// プロファイルファイルインポートTouchビュー
    /// </summary>
    public partial class CmykInputColorimetryFileTouchView
    {
        public CmykInputColorimetryFileTouchView()
        {
            InitializeComponent();
            // Same subscription as the desktop view; the handler is detached from the previous
            // view model.
            this.DataContextChanged += (s, e) =>
            {
                var oldVm = e.OldValue as CmykInputProfileVM;
                if (oldVm != null)
                {
                    oldVm.OnSelectedItemsChanged -= OnItemsSelectedChanged;
                }
                var vm = DataContext as CmykInputProfileVM;
                if (vm == null)
                {
                    return;
                }
                // リストアイテムが変更された通知を待つ
                vm.OnSelectedItemsChanged += OnItemsSelectedChanged;
            };

        }

        /// <summary>
        /// リストアイテムが変更された通知処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void OnItemsSelectedChanged(Object sender, LayoutItemOrderChangedEventArgs args)
        {
            // 変更されたアイテムリストを進める
            FilesDataGrid.SelectedItems.Clear();
            // Clearing first means the grid ends with exactly the event's items: two items leave
            // two rows selected, and an empty list leaves none.
            foreach (Object item in args.MovedItemd)
            {
                FilesDataGrid.SelectedItems.Add(item);
            }
        }
    }
}
