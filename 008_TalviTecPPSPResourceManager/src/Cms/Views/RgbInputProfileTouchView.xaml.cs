using System.Windows.Controls;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    using Controls = TalviTec.PPSP.Controls;

    /// <summary>
    /// RgbInputProfileTouchView
    /// </summary>
    public partial class RgbInputProfileTouchView : Controls.UserControl
    {
        /// <summary>
        /// constructor
        /// </summary>
        public RgbInputProfileTouchView()
        {
            this.InitializeComponent();

            //RgbInput check
            var model = new RgbInputProfileModel();
            // The load callback is empty, so the view model is made at once whether loading has
            // finished or failed.
            model.Load(result =>
            {
            });
            this.DataContext = new RgbInputProfileVM(model);
            var ViewModel = this.DataContext as RgbInputProfileVM;
            // The handler is attached in the constructor to this view's own view model; a
            // DataContext set later is not followed.
            ViewModel.OnSelectedItemsChanged += this.OnItemsSelectedChanged;
        }

        /// <summary>
        /// Handler for SelectedItemsChanged of ViewModel
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="args">Events arg</param>
        void OnItemsSelectedChanged(object sender, TalviTec.PPSP.ResourceManager.Job.Imposition.LayoutItemOrderChangedEventArgs args)
        {
            // reset
            this.FilesDataGrid.SelectedItems.Clear();

            // add items
            foreach (var item in args.MovedItemd)
            {
                this.FilesDataGrid.SelectedItems.Add(item);
            }
        }
    }
}
