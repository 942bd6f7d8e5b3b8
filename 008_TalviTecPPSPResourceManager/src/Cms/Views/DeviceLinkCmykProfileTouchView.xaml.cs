using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition;

using TalviTec.PPSP.Controls;
using System.Windows.Controls.Primitives;
namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// DeviceLink Color Conversion Profile Editor View.
    /// </summary>
    public partial class DeviceLinkCmykProfileTouchView : UserControl
    {
        public DeviceLinkCmykProfileTouchView()
        {
            InitializeComponent();

            // The handler is attached whenever the DataContext changes to a DeviceLinkProfileVM;
            // it is detached from the previous model.
            this.DataContextChanged += (s, e) =>
            {
                var oldVm = e.OldValue as DeviceLinkProfileVM;
                if (null != oldVm) oldVm.OnSelectedItemsChanged -= this.OnItemsSelectedChanged;

                var vm = this.DataContext as DeviceLinkProfileVM;
                if (null == vm) return;

                vm.OnSelectedItemsChanged += this.OnItemsSelectedChanged;
            };
        }

        private void OnItemsSelectedChanged(object sender, LayoutItemOrderChangedEventArgs args)
        {
            // The grid's selection is replaced so that it matches exactly the moved items.
            FilesDataGrid.SelectedItems.Clear();
            foreach (var movedItem in args.MovedItemd)
            {
                FilesDataGrid.SelectedItems.Add(movedItem);
            }
        }
    }
}
