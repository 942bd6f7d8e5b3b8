using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Models.FileSelection;

namespace TalviTec.PPSP.Framework.Views
{
    public partial class FileSelectionView
    {
        /// <summary>
        /// Prefix typed so far for jump-to-entry; cleared by the timer one second after the last
        /// key press.
        /// </summary>
        private string _searchText = "";
        private System.Windows.Threading.DispatcherTimer _timer;
        private FileSelectionViewModel _subscribedViewModel;

        public FileSelectionView()
        {
            InitializeComponent();
            this.Loaded += FileSelectionView_Loaded;
        }

        /// <summary>
        /// The FileItemsLoaded handler is attached once per view model, so a view loaded more
        /// than once does not add another handler each time.
        /// </summary>
        void FileSelectionView_Loaded(object sender, RoutedEventArgs e)
        {
            if (DataContext is FileSelectionViewModel && DataContext != _subscribedViewModel)
            {
                var vm = DataContext as FileSelectionViewModel;
                _subscribedViewModel = vm;
                vm.FileItemsLoaded += (sender2, e2) =>
                    {
                        // Setting the current cell to the first row after a load lets keyboard
                        // navigation start at the top; skipped when the list is empty because
                        // Items[0] would throw.
                        if (fileList.Items.Count > 0)
                        {
                            fileList.CurrentCell = new DataGridCellInfo(fileList.Items[0], fileList.Columns[0]);
                        }
                    };
            }
        }

        private void selectedFileNameTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            var vm = DataContext as FileSelectionViewModel;
            if (vm != null && vm.SelectedFileName != selectedFileNameTextBox.Text)
            {
                // Clearing the grid selection when the user types a name by hand stops a stale row
                // from overriding the typed name; the comparison skips the case where the view
                // model itself set the text.
                fileList.SelectedItem = null;
            }
        }

        private void fileList_TextInput(object sender, TextCompositionEventArgs e)
        {
            // Marked handled so the grid's own text input handling does not also act on the
            // keystroke.
            e.Handled = true;

            //Startup a timer that triggers after 1 second so the user 
            //has some time to enter multiple characters without timing out
            if (_timer == null)
            {
                _timer = new System.Windows.Threading.DispatcherTimer();
                _timer.Interval = new TimeSpan(0, 0, 1);
                _timer.Tick += (sender2, e2) => { _searchText = ""; _timer.Stop(); };
                _timer.Start();
            }

            //Build up the search text on multiple key presses, but a single
            //character typed again is not appended so it moves to the next match
            if (_searchText != e.Text)
            {
                // Repeating the same single character, e.g. "a" then "a", keeps the prefix at "a"
                // so the search cycles to the next entry starting with "a" instead of looking for
                // "aa".
                _searchText += e.Text;
            }

            //Reset and restart the timer
            _timer.Stop();
            // Restarting makes the one-second window count from the latest key press, not the
            // first.
            _timer.Start();

            if (DataContext is FileSelectionViewModel)
            {
                var vm = DataContext as FileSelectionViewModel;

                // With no selection the search runs over the whole list in order.
                if (vm.InternalSelectedFileItem == null)
                {
                    // From the beginning to the end
                    var fileItem1 = vm.FileItems.Where(item => item.Name.StartsWith(_searchText, StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault();

                    if (fileItem1 != null)
                    {
                        vm.InternalSelectedFileItem = fileItem1;
                    }
                }
                else
                {
                    // From the current selection (right after it for a single character) to the end
                    var fileItem2 = vm.FileItems
                        .SkipWhile(item => item != vm.InternalSelectedFileItem)
                        .Skip(_searchText.Length > 1 ? 0 : 1)
                        .Where(item => item.Name.StartsWith(_searchText, StringComparison.CurrentCultureIgnoreCase))
                        .FirstOrDefault();

                    if (fileItem2 != null)
                    {
                        vm.InternalSelectedFileItem = fileItem2;
                    }
                    else
                    {
                        // From the beginning to the current selection
                        var fileItem3 = vm.FileItems
                            .TakeWhile(item => item != vm.InternalSelectedFileItem)
                            .Where(item => item.Name.StartsWith(_searchText, StringComparison.CurrentCultureIgnoreCase))
                            .FirstOrDefault();

                        if (fileItem3 != null)
                        {
                            vm.InternalSelectedFileItem = fileItem3;
                        }
                    }
                }
            }

            // This direct cast throws if the DataContext is not a FileSelectionViewModel, unlike
            // the guarded check above.
            if (((FileSelectionViewModel)DataContext).InternalSelectedFileItem != null)
            {
                // The call to ScrollIntoView doesn't work for datagrids so we do this instead.
                fileList.CurrentCell = new DataGridCellInfo(fileList.Items[fileList.SelectedIndex], fileList.Columns[0]);
            }
        }

        /// <summary>
        /// PreviewKeyDown is used so Enter and Backspace are taken before the grid acts on them;
        /// Enter opens the entry and Backspace goes to the parent folder.
        /// </summary>
        private void fileList_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                this.HandleEnterKeyPressed();
                e.Handled = true;
            }
            else if (e.Key == Key.Back)
            {
                this.HandleBackspaceKey();
                e.Handled = true;
            }
        }

        private void fileList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            this.HandleEnterKeyPressed();
        }

        private void fileList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var vm = DataContext as FileSelectionViewModel;
            if (vm != null)
            {
                // The view model takes the selected rows and puts their names in the name box.
                vm.FileSelectionChangedCommand.Execute(fileList.SelectedItems);
            }
        }

        private void HandleEnterKeyPressed()
        {
            var vm = DataContext as FileSelectionViewModel;
            if (vm != null)
            {
                vm.DefaultActionCommand.Execute(null);
            }
        }

        private void HandleBackspaceKey()
        {
            var vm = DataContext as FileSelectionViewModel;
            if (vm != null)
            {
                vm.ParentFolderCommand.Execute(null);
            }
        }
    }
}
