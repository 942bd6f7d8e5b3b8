/*
 * Code-behind for the CMYK input ICC profile list. It keeps FilesDataGrid's selection in line with
 * the selection events raised by the current CmykInputProfileVM. A double click opens the profile
 * property dialog when something is selected, and the search box text is passed to the view
 * model's filtered list as its keyword.
 */
using System;
using TalviTec.PPSP.Controls;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class CmykInputIccProfileView : TalviTec.PPSP.Controls.UserControl
    {
        public CmykInputIccProfileView()
        {
            this.InitializeComponent();
            // The selection handler is attached whenever a CmykInputProfileVM becomes the
            // DataContext, and detached from the previous one; other contexts are ignored.
            this.DataContextChanged += new DependencyPropertyChangedEventHandler((s, e) =>
            {
                CmykInputProfileVM oldDatacontext = e.OldValue as CmykInputProfileVM;
                if (oldDatacontext != null)
                {
                    // Detaching from the old view model stops it from changing this grid's
                    // selection after it has been replaced.
                    oldDatacontext.OnSelectedItemsChanged -= new EventHandler<LayoutItemOrderChangedEventArgs>(this.OnItemsSelectedChanged);
                }
                CmykInputProfileVM datacontext = this.DataContext as CmykInputProfileVM;
                if (datacontext == null)
                {
                    return;
                }
                datacontext.OnSelectedItemsChanged += new EventHandler<LayoutItemOrderChangedEventArgs>(this.OnItemsSelectedChanged);
            });
        }
        /// <summary>
        /// Clears the grid's selection and then adds each item in args.MovedItemd, so the grid
        /// shows exactly what the view model selected.
        /// </summary>
        void OnItemsSelectedChanged(object sender, LayoutItemOrderChangedEventArgs args)
        {
            FilesDataGrid.SelectedItems.Clear();
            foreach (var item in args.MovedItemd)
            {
                FilesDataGrid.SelectedItems.Add(item);
            }
        }

        private void CmykInputIccProfileDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // This is a direct cast, unlike the as casts in the other handlers, so this handler
            // expects the DataContext to be a CmykInputProfileVM.
            CmykInputProfileVM vm = (CmykInputProfileVM)this.DataContext;
            if (vm.SelectedItemsICC != null)
            {
                vm.ShowPropDialog();
            }
        }

        /// <summary>
        /// serchTextBox地点入後画面所示
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">TextChangedEventArgs</param>
        private void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            CmykInputProfileVM vm = this.DataContext as CmykInputProfileVM;
            if (vm != null)
            {
                // Runs on every text change and hands over the whole text, so an emptied box sets
                // an empty keyword.
                string searchKeyword = this.searchTextBox.Text;
                vm.IccFilteredList.SearchKeyword = searchKeyword;
            }
        }
    }
}
