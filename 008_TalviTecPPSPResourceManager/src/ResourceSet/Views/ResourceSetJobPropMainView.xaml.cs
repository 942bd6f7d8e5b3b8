/*
 * Code-behind for the resource set job property main view. It passes each change of the search box
 * text to the view model's filtered list as its search keyword.
 */
namespace TalviTec.PPSP.ResourceManager.ResourceSet.Views
{
    using TalviTec.PPSP.Controls;
    using TalviTec.PPSP.ResourceManager.ResourceSet.ViewModels;
    using System.Diagnostics.CodeAnalysis;

    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    public partial class ResourceSetJobPropMainView : UserControl
    {
        public ResourceSetJobPropMainView()
        {
            this.InitializeComponent();
        }

        private void searchTextBox_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            // Expects the DataContext to be a ResourceSetVM. Every text change, including clearing
            // the box, sets the keyword again.
            ResourceSetVM dataContext = base.DataContext as ResourceSetVM;
            string searchKeyword = this.searchTextBox.Text;
            dataContext.FilteredItems.SearchKeyword = searchKeyword;
        }
    }
}
