namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
    using Controls = TalviTec.PPSP.Controls;

    /// <summary>
    /// OutputIccProfileTouchView
    /// </summary>
    public partial class OutputIccProfileTouchView : Controls.UserControl
    {
        /// <summary>
        /// constructor
        /// </summary>
        public OutputIccProfileTouchView()
        {
            this.InitializeComponent();
            // The handler is attached whenever the DataContext changes, since the view model comes
            // from outside.
            this.DataContextChanged += (s, e) =>
            {
                var oldViewModel = e.OldValue as OutputProfileVM;
                if (oldViewModel != null)
                {
                    oldViewModel.OnSelectedItemsChanged -= this.OnItemsSelectedChanged;
                }
                var ViewModel = this.DataContext as OutputProfileVM;
                // A DataContext that is not an OutputProfileVM, or is null, is passed over without
                // error.
                if (ViewModel == null)
                {
                    return;
                }
                // The handler was removed from an earlier view model above.
                ViewModel.OnSelectedItemsChanged += this.OnItemsSelectedChanged;
            };
        }

        /// <summary>
        /// Handler for SelectedItemsChanged of ViewModel
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="args">Events arg</param>
        void OnItemsSelectedChanged(object sender, ResourceManager.Job.Imposition.LayoutItemOrderChangedEventArgs args)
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
