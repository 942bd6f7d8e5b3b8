/*
 * Mirrors a view model's selection into the view's FilesDataGrid. When the DataContext becomes a
 * CmykInputProfileVM, the view subscribes to its OnSelectedItemsChanged event. On each event it
 * replaces the grid's selected items with the items that the event carries.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.Framework;
using System.Windows.Controls.Primitives;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
	public partial class CmykInputIccProfileTouchView : TalviTec.PPSP.Controls.UserControl
	{
		public CmykInputIccProfileTouchView()
		{
			this.InitializeComponent();
            // Each time a CmykInputProfileVM becomes the DataContext, it is subscribed and the
            // previous one unsubscribed; any other DataContext is ignored.
            this.DataContextChanged += (s, e) =>
            {
                CmykInputProfileVM oldVm = e.OldValue as CmykInputProfileVM;
                if (oldVm != null)
                {
                    oldVm.OnSelectedItemsChanged -= new EventHandler<LayoutItemOrderChangedEventArgs>(OnItemsSelectedChanged);
                }
                CmykInputProfileVM vm = this.DataContext as CmykInputProfileVM;
                if (vm == null)
                {
                    return;
                }
                vm.OnSelectedItemsChanged += new EventHandler<LayoutItemOrderChangedEventArgs>(OnItemsSelectedChanged);
            };
		}

        private void OnItemsSelectedChanged(object sender, LayoutItemOrderChangedEventArgs args)
        {
            // Clearing first means the grid ends up holding exactly the event's items, added in
            // the order they arrive.
            this.FilesDataGrid.SelectedItems.Clear();
            foreach (var item in args.MovedItemd)
            {
                this.FilesDataGrid.SelectedItems.Add(item);
            }
        }
	}
}
