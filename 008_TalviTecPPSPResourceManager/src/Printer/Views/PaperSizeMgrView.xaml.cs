namespace TalviTec.PPSP.ResourceManager.Printer.Views
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.Framework.Views;
    using TalviTec.PPSP.ResourceManager.Printer.Models;
    using TalviTec.PPSP.ResourceManager.Printer.ViewModels;
    using TalviTec.PPSP.Services;
    using TalviTec.PPSP.Foundation.Resources.Messages;

    /// <summary>
    /// PaperSizeMgrView
    /// </summary>
    public partial class PaperSizeMgrView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Export and import dialogs share this fixed size, so changing it resizes both.
        /// </summary>
        private const int DIALOG_EXPIMP_HEIGHT = 700;
        private const int DIALOG_EXPIMP_WIDTH = 800;

        /// <summary>
        /// ViewModel
        /// </summary>
        private PaperSizeMgrVM _vm;

        /// <summary>
        /// Model
        /// </summary>
        private PaperSizeMgrModel _model;

        /// <summary>
        /// DialogView
        /// </summary>
        private DialogView dialogView;

        /// <summary>
        /// PaperSizeExportModel
        /// </summary>
        private PaperSizeExportModel _exportModel;

        /// <summary>
        /// PaperSizeExportVM
        /// </summary>
        private PaperSizeExportVM _exportVM;

        /// <summary>
        /// PaperSizeExportView
        /// </summary>
        private PaperSizeExportView _exportView;

        /// <summary>
        /// PaperSizeImportModel 
        /// </summary>
        private PaperSizeImportModel _importModel;

        /// <summary>
        /// PaperSizeImportVM
        /// </summary>
        private PaperSizeImportVM _importVM;

        /// <summary>
        /// PaperSizeImportView
        /// </summary>
        private PaperSizeImportView _importView;

        /// <summary>
        /// Constructor.
        /// </summary>
        public PaperSizeMgrView()
        {
            this.InitializeComponent();

            // The model is created before the view model because the view model is built over it
            // and the handlers below read selection state from this same instance.
            this._model = new PaperSizeMgrModel();
            this._vm = new PaperSizeMgrVM(this._model, this);

            // The XAML grid binds FilteredList and PaperSizeSelect against this view model, so it
            // must be the DataContext before those bindings resolve.
            this.DataContext = this._vm;
        }

        #region Event

        /// <summary>
        /// New Button Click Event handler.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">e</param>
        private void btnRscNew_Click(object sender, RoutedEventArgs e)
        {
            // A null paper size tells the property dialog to create a new entry rather than edit
            // an existing one.
            var view = new PaperSizePropFactory(null, this._model);
            view.ShowDialog();
        }

        /// <summary>
        /// Edit Button Click Event handler.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">e</param>
        private void btnRscEdit_Click(object sender, RoutedEventArgs e)
        {
            // PaperSizeSelect may be null when nothing is selected; the dialog receives it as is,
            // which matches the create case above.
            var view = new PaperSizePropFactory(this._model.PaperSizeSelect, this._model);
            view.ShowDialog();
        }

        /// <summary>
        /// Copy Button Click Event handler
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnRscCopy_Click(object sender, RoutedEventArgs e)
        {
            this._vm.CopyPaperSizeList();
        }

        /// <summary>
        /// Delete Button Click Event Handler
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnRscDelete_Click(object sender, RoutedEventArgs e)
        {
            this._vm.DeletePaperSizes();
        }

        /// <summary>
        /// Visible Button Click Event handler.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">e</param>
        private void btnRscVisible_Click(object sender, RoutedEventArgs e)
        {
            this._vm.PaperSizeListVisibility(true);
        }

        /// <summary>
        /// Collapsed Button Click Event handler.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">e</param>
        private void btnRscCollapsed_Click(object sender, RoutedEventArgs e)
        {
            this._vm.PaperSizeListVisibility(false);
        }

        /// <summary>
        /// Export Button Click Event handler
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnRscExport_Click(object sender, RoutedEventArgs e)
        {
            // Type 1 is passed as given. The name and comment come from the single current
            // selection, while the list of items covers the whole multi-selection, so with no
            // selection nothing is exported.
            if (this._model.PaperSizeSelect == null)
            {
                return;
            }

            this._exportModel = new PaperSizeExportModel(1, this._model.PaperSizeSelect.PaperSizeName, this._model.PaperSizeSelect.PaperSizeComment, this._model.PaperSizeSelectedItems);
            // The dialog is built only inside the load callback, after the export model has
            // finished loading; a false result shows nothing.
            this._exportModel.Load(result =>
            {
                if (result)
                {
                    this._exportVM = new PaperSizeExportVM(this._exportModel);

                    this._exportView = new PaperSizeExportView();
                    // The shared dialogView field is replaced on each export or import, so only
                    // the most recently opened dialog is reachable through it.
                    this.dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                    this.dialogView.DialogContent = this._exportView;
                    this.dialogView.DataContext = this._exportVM;
                    this.dialogView.Height = DIALOG_EXPIMP_HEIGHT;
                    this.dialogView.Width = DIALOG_EXPIMP_WIDTH;
                    this.dialogView.Title = ApplicationStrings.PaperSize_Resource_Export_title;

                    // Show is modeless, so this handler returns at once and the dialog result is
                    // never read here.
                    this.dialogView.Show();
                }
            });
        }

        /// <summary>
        /// Import Button Click Event handler
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnRscImport_Click(object sender, RoutedEventArgs e)
        {
            this._importModel = new PaperSizeImportModel(1);
            // As with export, the dialog opens only once loading reports success.
            this._importModel.Load(result =>
            {
                if (result)
                {
                    this._importVM = new PaperSizeImportVM(this._importModel);
                    this._importView = new PaperSizeImportView(this._importVM);
                    this.dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                    this.dialogView.DialogContent = this._importView;
                    this.dialogView.DataContext = this._importVM;
                    this.dialogView.Height = DIALOG_EXPIMP_HEIGHT;
                    this.dialogView.Width = DIALOG_EXPIMP_WIDTH;
                    this.dialogView.Title = ApplicationStrings.PaperSize_Resource_Import_title;
                    
                    this.dialogView.Show();
                    // The handler is attached after Show, which is fine for a modeless window
                    // because Closed cannot fire before the user acts.
                    this.dialogView.Closed += this.addDialog_Closed;
                }
            });
        }

        /// <summary>
        /// Refresh Button Click Event handler
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnRscRefresh_Click(object sender, RoutedEventArgs e)
        {
            // False is passed through to the reload; its meaning is decided inside the view model.
            this._vm.GetPaperSizeListReload(false);
        }

        /// <summary>
        /// Scroll List to Selected paper size item
        /// </summary>
        public void ScrollSelectView()
        {
            // The cast assumes the DataContext is still the PaperSizeMgrVM set in the constructor;
            // any other value leaves dataContext null.
            PaperSizeMgrVM dataContext = this.DataContext as PaperSizeMgrVM;
            // This requires at least one column, and the XAML always defines two.
            DataGridColumn column = this.list.Columns[0];
            if (dataContext.PaperSizeSelect != null)
            {
                this.list.ScrollIntoView(dataContext.PaperSizeSelect, column);
            }
        }

        #endregion

        #region Event handler

        /// <summary>
        /// Event handler trigger when user click OK or Cancel button
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event argument</param>
        private void addDialog_Closed(object sender, EventArgs e)
        {
            // Failures here are only logged at debug level, so closing the dialog never raises an
            // error to the user.
            try
            {
                var serverEventArgs = new ServerEventArgs(true);
                // The result is true only when the dialog closed with OK; Cancel or a null result
                // gives false.
                serverEventArgs.ArgsAdd("result", this.dialogView.DialogResult == true && this.dialogView.DialogResult.HasValue);
                serverEventArgs.ArgsAdd("modified", true);
            }
            catch (Exception ex)
            {
                Logger.Debug(ex.StackTrace);
            }
        }

        /// <summary>
        /// List MouseDoubleClick Event handler
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void list_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // A double-click behaves exactly like Edit, using whatever row is currently selected.
            this.btnRscEdit_Click(sender, e);
        }

        /// <summary>
        /// Event handler triggered when user input text into the text bos.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments</param>
        private void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            var param = this.searchTextBox.Text;
            // Setting the keyword on the filtered list re-filters the grid on every keystroke,
            // with no delay between keys.
            this._vm.FilteredList.SearchKeyword = param;
        }

        #endregion
    }
}
