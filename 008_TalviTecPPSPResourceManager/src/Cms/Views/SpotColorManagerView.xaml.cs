/*
 * Double-clicking a list entry runs the view model's edit command, and each change to the search
 * box text is copied into the view model's keyword.
 */
using System.Windows.Input;
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.SpotColor.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.Views {
    public partial class SpotColorManagerView {

        private const int SYSTEM_COLOR_TYPE = 3;

        public SpotColorManagerView()
        {
            InitializeComponent();
        }

        private void DoubleClickAction(object sender, MouseButtonEventArgs e)
        {
            SpotColorManagerVM vm = this.DataContext as SpotColorManagerVM;
            // Nothing happens in dialog mode, with no selection, or when DataContext is not a
            // SpotColorManagerVM.
            if (vm != null && vm.SelectedListItem != null && !vm.ForDialog)
            {
                SpotColorListItemModel model = (SpotColorListItemModel)vm.SelectedListItem;
                // Entries whose Type is 3 are never opened for editing by double-click.
                if (model.Type != SYSTEM_COLOR_TYPE)
                {
                    vm.EditCommand.Execute(vm);
                }
            }
        }

        private void searchSpotTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The direct cast throws if DataContext is another type.
            SpotColorManagerVM viewModel = (SpotColorManagerVM)DataContext;
            viewModel.InputKeyword = SearchSpotColorName.Text;
        }
    }
} // namespace
