/*
 * Code-behind for the RGB input ICC profile grid: it mirrors selection changes raised by the view
 * model into the grid and opens the property dialog on double-click.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;
using TalviTec.PPSP.Framework.Permission;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class RgbInputIccProfileView
    {
       
        public RgbInputIccProfileView()
        {
            this.InitializeComponent();

            // Subscribes each time a RgbInputProfileVM becomes the DataContext; other data
            // contexts are ignored.
            this.DataContextChanged += (s, e) => 
            {
                var vm = DataContext as RgbInputProfileVM;
                if (null == vm)
                {
                    return;
                }
                vm.OnSelectedItemsChanged += OnItemsSelectedChanged;
            };
        }

	    /// <summary>
	    /// Replaces the grid's whole selection with the items carried in MovedItemd, in their
	    /// order.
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

        /// <summary>
        /// Double click on an item 
        /// </summary>
        private void RgbInputProfileDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // The cast assumes the DataContext is a RgbInputProfileVM; the dialog opens only when
            // an ICC item is selected.
            RgbInputProfileVM vm = (RgbInputProfileVM)this.DataContext;
            if (null != vm.SelectedItemICC) 
            {
                vm.ShowPropDialog();
            }
        }
    }

}
