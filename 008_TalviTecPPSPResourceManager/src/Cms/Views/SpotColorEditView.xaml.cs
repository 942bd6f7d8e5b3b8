using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// Spot color edit view.
    /// </summary>
    public partial class SpotColorEditView
    {
        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public SpotColorEditView()
        {
            InitializeComponent();
            Loaded += new RoutedEventHandler(this.SpotColorEditView_Loaded);
        }

        /// <summary>
        /// Handles window loaded event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event data.</param>
        void SpotColorEditView_Loaded(object sender, RoutedEventArgs e)
        {
            var viewModel = this.DataContext as SpotColorEditVM;

            // The byte limit and character filter are applied only when the name can be edited.
            // Reaching viewModel requires a SpotColorEditVM DataContext before Loaded.
            if (!viewModel.NameReadOnly)
            {
                // 48 is a byte count, not a character count.
                this.ProfileName.MaxByteLength = 48;

                //On the register menu - treats the deny of the special signal.
                Framework.ByteInputFilter byteInputFilter = new Framework.ByteInputFilter();
                byteInputFilter.ProhibitWinDefaultChars();
                byteInputFilter.AddTextChangedEventHander(this.ProfileName);
            }
        }
    }
}
