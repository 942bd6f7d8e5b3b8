/*
 * Keeps a barcode-content text box in step with whichever of two view model types is the
 * DataContext, and limits what can be typed into it. When the context becomes an
 * ImpositionEditorViewModel, the view registers its property units with it and subscribes to its
 * PropertyChanged, so later BarcodeContent changes refresh the box. A BarcodeEditViewModel only
 * gets its value copied in once. Text flows back to the view model when the box loses focus, and
 * each text change is first stripped down to ASCII letters and digits.
 */
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// Barcode Edit view.
    /// </summary>
    public partial class BarcodeEditView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Set while Restract rewrites the text, so the TextChanged raised by that rewrite returns
        /// without filtering again.
        /// </summary>
        private bool _isProcessing;
        /// <summary>
        /// Kept so the exact delegate added to one view model can be removed from it when the
        /// DataContext changes away.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler viewModelPropertyChanged;

        /// <summary>
        /// BarcodeEditView constructor.
        /// </summary>
        public BarcodeEditView()
        {
            InitializeComponent();

            this.DataContextChanged += ViewDataContextChanged;
        }

        /// <summary>
        /// View Data Context Changed.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">DependencyPropertyChanged EventArgs</param>
        private void ViewDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            {
                var vm = this.DataContext as ImpositionEditorViewModel;
                var oldVm = e.OldValue as ImpositionEditorViewModel;
                if (oldVm != null)
                {
                    oldVm.PropertyChanged -= this.viewModelPropertyChanged;
                }
                if (vm != null)
                {
                    vm.AddPropertyUnit(barcodeCutMarkPrinting);
                    vm.AddPropertyUnit(barcodeCutMarkOrigin);
                    vm.AddPropertyUnit(barcodeCutMarkPrintSide);
                    vm.AddPropertyUnit(barcodeContent);
                    vm.AddPropertyUnit(barcodeTextPrint);
                    vm.AddPropertyUnit(barcodeOffset);
                    vm.AddPropertyUnit(cutMarkSize);
                    vm.AddPropertyUnit(cutMarkOffset);

                    // Copies the current value at once; the handler below only covers later
                    // changes.
                    BarcodeContent.Text = vm.BarcodeContet;
                    // The handler on the previous view model is removed above, so only the
                    // current one holds a subscription.
                    this.viewModelPropertyChanged = (s, _e) => {
                        // The handler captured this vm, so it always reads from the view model it
                        // was attached to.
                        if (_e.PropertyName == "BarcodeContent")
                        {
                            BarcodeContent.Text = vm.BarcodeContet;
                        }
                    };
                    vm.PropertyChanged += this.viewModelPropertyChanged;
                }
            }

            {
                var vm = this.DataContext as BarcodeEditViewModel;
                if (vm != null)
                {
                    BarcodeContent.Text = vm.BarcodeContet;
                }
            }
        }

        /// <summary>
        /// Store the barcode content in the view model.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">RoutedEvent EventArgs</param>
        private void BarcodeContent_LostFocus(object sender, RoutedEventArgs e)
        {
            // The text is written to whichever of the two view model types is the DataContext; if
            // it is neither, the text is discarded.
            string content = (sender as TextBox).Text;
            {
                var vm = this.DataContext as BarcodeEditViewModel;
                if (vm != null)
                {
                    vm.BarcodeContet = content;
                }
            }
            {
                var vm = this.DataContext as ImpositionEditorViewModel;
                if (vm != null)
                {
                    vm.BarcodeContet = content;
                }
            }
        }

        /// <summary>
        /// Restrict input character type.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">TextChanged EventArgs</param>
        private void BarcodeContent_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (_isProcessing)
            {
                return;
            }

            Restract(sender as TextBox, e);
        }

        /// <summary>
        /// Restract.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">TextChanged EventArgs</param>
        private void Restract(TextBox sender, TextChangedEventArgs e)
        {
            _isProcessing = true;
            var converted = Regex.Replace(sender.Text, @"[^a-zA-Z0-9]", "");
            // The text is only rewritten when something was removed, since setting Text raises
            // TextChanged and moves the caret.
            if (!converted.Equals(sender.Text))
            {
                // The caret keeps its place among the surviving characters: for "ab-c" with the
                // caret after the dash (index 3), the prefix "ab-" filters to "ab", so the caret
                // lands at 2 in "abc".
                int caret = Regex.Replace(sender.Text.Substring(0, sender.CaretIndex), @"[^a-zA-Z0-9]", "").Length;
                sender.Text = converted;
                sender.CaretIndex = caret;
            }
            _isProcessing = false;
        }
    }
}
