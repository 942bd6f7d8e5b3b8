/*
 * Code-behind for the output ICC profile grid: once an OutputProfileVM is the DataContext, its
 * selection-change events replace the grid's selected items.
 */
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// OutputIccProfileTouchView.2.xaml 的交互逻辑
    /// </summary>
    public partial class OutputIccProfileTouchView
    {
        public OutputIccProfileTouchView()
        {
            InitializeComponent();

            // Any DataContext that is not an OutputProfileVM is ignored, and each new one is
            // subscribed.
            this.DataContextChanged += (s, e) => 
            {
               var vm = DataContext as OutputProfileVM;
               if (null == vm)
               {
                   return;
               }
               vm.OnSelectedItemsChanged += OnItemsSelectedChanged;
            };
        }

        /// <summary>
        /// Runs for every event raised by each OutputProfileVM subscribed above.
        /// </summary>
        private void OnItemsSelectedChanged(object sender, LayoutItemOrderChangedEventArgs args)
        {
            //Clear selected items
            this.FilesDataGrid.SelectedItems.Clear();

            //Set newly selected items to 'Selected'
            foreach (object faceVMObj in args.MovedItemd)
            {
                this.FilesDataGrid.SelectedItems.Add(faceVMObj);
            }
        }
    }
}
