/*
 * Hosts a grid of RGB input profiles with its own model and view model, and mirrors the view
 * model's multi-selection events into the grid's selection. The model's Load starts with an empty
 * callback, and the view model is created at once without waiting for loading to finish.
 */
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class RgbInputProfileTouchView : TalviTec.PPSP.Controls.UserControl
    {
        public RgbInputProfileTouchView()
        {
            InitializeComponent();
            RgbInputProfileModel model = new RgbInputProfileModel();
            model.Load((result) =>
            {
            });
            this.DataContext = new RgbInputProfileVM(model);
            RgbInputProfileVM vm = this.DataContext as RgbInputProfileVM;
            vm.OnSelectedItemsChanged += OnItemsSelectedChanged;
        }

        /// <summary>
        /// Replaces the grid's selection, rather than adding to it, with the items carried in the
        /// event's MovedItemd list.
        /// </summary>
        private void OnItemsSelectedChanged(object sender, LayoutItemOrderChangedEventArgs args)
        {
            this.FilesDataGrid.SelectedItems.Clear();
            foreach (var item in args.MovedItemd)
            {
                this.FilesDataGrid.SelectedItems.Add(item);
            }
        }
    }
}
