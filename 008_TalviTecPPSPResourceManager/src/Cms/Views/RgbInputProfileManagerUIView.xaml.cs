/*
 * Code-behind for the RGB input profile manager view. Whenever the search box text changes, the
 * class copies that text to the filtered list of an RgbInputProfileVM data context; the
 * constructor only loads the markup.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// RgbInputProfileManagerUIView.
    /// </summary>
    
    public partial class RgbInputProfileManagerUIView : Controls.UserControl
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="RgbInputProfileManagerUIView"/> class.
        /// </summary>
        public RgbInputProfileManagerUIView()
        {
            InitializeComponent();
        }
                
        /// <summary>
        /// Runs on every text change. If DataContext is not an RgbInputProfileVM nothing happens;
        /// otherwise the whole current text becomes the filtered list's SearchKeyword.
        /// </summary>
        private void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            RgbInputProfileVM viewModel = this.DataContext as RgbInputProfileVM;
            if (viewModel != null)
            {
                var keyword = this.searchTextBox.Text;
                viewModel.FilteredList.SearchKeyword = keyword;
            }
        }
    }
}
