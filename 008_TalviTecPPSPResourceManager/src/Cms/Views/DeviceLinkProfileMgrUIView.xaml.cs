using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class DeviceLinkProfileMgrUIView : TalviTec.PPSP.Controls.UserControl
    {
        public DeviceLinkProfileMgrUIView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every keystroke pushes the whole box text into the filter. If the DataContext is not a
        /// DeviceLinkProfileVM, the text is ignored.
        /// </summary>
        private void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            var viewModel = this.DataContext as DeviceLinkProfileVM;
            if (viewModel != null)
            {
                string searchKeyword = this.searchTextBox.Text;
                viewModel.FilteredList.SearchKeyword = searchKeyword;
            }
        }
    }
}
