#region Using
using System.Windows;
using System.Windows.Input;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
#endregion Using

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// Interaction logic for RgbInputIccProfileView.
    /// </summary>
    public partial class RgbInputIccProfileView : UserControl
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="RgbInputIccProfileView" /> class.
        /// </summary>
        public RgbInputIccProfileView()
        {
            this.InitializeComponent();
            // Subscribes whenever the DataContext becomes an RgbInputProfileVM, and unsubscribes
            // the previous one.
            DataContextChanged += (s, e) =>
            {
                RgbInputProfileVM oldVM = e.OldValue as RgbInputProfileVM;
                if (oldVM != null)
                {
                    oldVM.OnSelectedItemsChanged -= new System.EventHandler<LayoutItemOrderChangedEventArgs>(OnItemsSelectedChanged);
                }

                RgbInputProfileVM profileVM = DataContext as RgbInputProfileVM;
                if (profileVM == null)
                {
                    return;
                }

                profileVM.OnSelectedItemsChanged += new System.EventHandler<LayoutItemOrderChangedEventArgs>(OnItemsSelectedChanged);
            };
        }
        #endregion Constructor

        #region Event
        #endregion Event

        #region Private Method
        /// <summary>
        /// Change
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="args">LayoutItemOrderChangedEventArgs</param>
        private void OnItemsSelectedChanged(object sender, LayoutItemOrderChangedEventArgs args)
        {
            // The grid selection is replaced rather than merged, so it ends up matching exactly
            // the moved items.
            this.FilesDataGrid.SelectedItems.Clear();
            foreach (object item in args.MovedItemd)
            {
                this.FilesDataGrid.SelectedItems.Add(item);
            }
        }

        /// <summary>
        /// Rgb Input Profile DoubleClick
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">MouseButtonEventArgs.</param>
        private void RgbInputProfileDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var vm = (RgbInputProfileVM)this.DataContext;
            // Double-clicking with no ICC profile selected does nothing. The cast assumes the
            // DataContext is an RgbInputProfileVM.
            if (vm.SelectedItemICC != null)
            {
                vm.ShowPropDialog();
            }
        }
        #endregion Private Method
    }
}
