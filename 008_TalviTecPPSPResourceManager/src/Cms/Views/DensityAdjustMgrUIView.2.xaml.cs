/*
 * Lists density adjustment entries in a data grid whose DataContext is a DensityAdjustVM built
 * over a newly loaded DensityAdjustModel. When the view model raises OnSelectedItemsChanged, the
 * grid selection is replaced by the items the event carries, and a double-click on the grid opens
 * the property dialog through the view model.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using TalviTec.PPSP.ResourceManager.Job;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class DensityAdjustMgrUIView
    {
        public DensityAdjustMgrUIView()
        {
            this.InitializeComponent();
            DensityAdjustModel model = new DensityAdjustModel();
            // The load callback is empty, so no load result is acted on here.
            model.Load(result => { });
            this.DataContext = new DensityAdjustVM(model);
            // Hides the resource set label in the grid's top row.
            this.ResourceSetLbl.Visibility = Visibility.Collapsed;

            DensityAdjustVM viewmodel = this.DataContext as DensityAdjustVM;
            viewmodel.OnSelectedItemsChanged += new EventHandler<LayoutItemOrderChangedEventArgs>(this.OnItemsSelectedChanged);
        }

        /// <summary>
        /// Synchronized selected items
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void OnItemsSelectedChanged(object sender, LayoutItemOrderChangedEventArgs args)
        {
            // Clearing first makes the selection exactly the event's MovedItemd items.
            this.FilesDataGrid.SelectedItems.Clear();
            foreach (object item in args.MovedItemd)
            {
                this.FilesDataGrid.SelectedItems.Add(item);
            }
        }

        /// <summary>
        /// Double Click On Item Event
        /// </summary>
        /// <param name="sender">
        /// The Event sender
        /// </param>
        /// <param name="e">
        /// The MouseButtonEventArgs
        /// </param>
        private void densityAdjustManagerDoubleClick(object sender, MouseButtonEventArgs e)
        {
            DensityAdjustVM vm = (DensityAdjustVM)this.DataContext;
            // With no selected item, a double-click does nothing.
            if (vm.SelectedItem != null)
            {
                vm.ShowPropDialog();
            }
        }
    }
}
