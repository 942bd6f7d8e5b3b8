/*
 * Code-behind for the main resource set control. Each change of the search box text is passed to
 * the filtered item list of the ResourceSetVM held in its DataContext.
 */
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.ResourceSet.ViewModels;

namespace TalviTec.PPSP.ResourceManager.ResourceSet.Views
{
    /// <summary>
    /// ResourceSetMainView.xaml 的交互逻辑
    /// </summary>
    public partial class ResourceSetMainView : TalviTec.PPSP.Controls.UserControl
    {
        public ResourceSetMainView()
        {
            InitializeComponent();
           
        }

        private void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            ResourceSetVM vm = DataContext as ResourceSetVM;
            var text = searchTextBox.Text;
            // This runs on every text change, so the filter follows the text as typed, and
            // clearing the box sets an empty keyword.
            vm.FilteredItems.SearchKeyword = text;
        }

    }
}
