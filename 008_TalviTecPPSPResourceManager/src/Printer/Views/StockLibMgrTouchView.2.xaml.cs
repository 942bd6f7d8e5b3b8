/*
 * Code-behind for the paper stock library touch screen: it either builds its own model and view
 * model or takes the pair a caller supplies, then shows or hides grid columns by whether the first
 * device uses continuous sheets. Toolbar clicks either go straight to the view model (copy,
 * delete, refresh) or open dialogs (new, edit, reference, export, import). For continuous-sheet
 * devices, new and edit open a factory dialog. Otherwise a property model is loaded asynchronously
 * and shown in a DialogView whose closing refreshes the list. The view model's selection event is
 * mirrored into the grid's selection.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using TalviTec.PPSP.ResourceManager.Printer.Models;
using TalviTec.PPSP.ResourceManager.Printer.StockLib;
using TalviTec.PPSP.ResourceManager.Printer.ViewModels;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation.SystemState;

namespace TalviTec.PPSP.ResourceManager.Printer.Views
{
    public partial class StockLibMgrTouchView : PPSP.Controls.UserControl
    {
        /// <summary>
        /// Size of the property dialog opened for non-continuous stock, applied to both new and
        /// edit dialogs.
        /// </summary>
        private const int DIALOG_HEIGHT = 800;
        private const int DIALOG_WIDTH = 1050;

        private StockLibMgrVM _vm = null;
        private StockLibMgrModel _model = null;

        /// <summary>
        /// These hold only the most recently opened property dialog and its model, view model and
        /// view; each new or edit click replaces them, so addDialog_Closed always reads the dialog
        /// opened last.
        /// </summary>
        private DialogView dialogView;
        private StockLibPropModel _propModel = null;
        private StockLibPropVM _propVM = null;
        private StockLibPropView _propView = null;

        public StockLibMgrTouchView()
            : this(false, null, null)
        {
        }

        /// <summary>
        /// When forSelection is true, model and vm come from the caller and must not be null,
        /// because the view model's selection event is subscribed right after; with false, both
        /// arguments are ignored and CreateBind builds fresh ones.
        /// </summary>
        public StockLibMgrTouchView(bool forSelection, StockLibMgrModel model, StockLibMgrVM vm)
        {
            InitializeComponent();
            //paper library
            this.InitDataGrid();
            // Column visibility is set before any binding because it depends only on the device,
            // not on the view model.
            if (forSelection)
            {
                this._model = model;
                this._vm = vm;
            }
            else
            {
                this.CreateBind();
            }
            this._vm.OnSelectedItemsChanged += new EventHandler<LayoutItemOrderChangedEventArgs>(this.OnItemsSelectedChanged);
        }

        private void InitDataGrid()
        {
            // Columns are addressed by index, so their order in the XAML must stay fixed:
            // continuous-sheet devices show columns 0, 10 and 11, while all other devices show
            // columns 0 to 9 and collapse 10 and 11. DeviceInfo.Items must hold at least one
            // entry.
            if (DeviceInfo.Items[0].IsContinuousSheet)
            {
                this.StockRscList.Columns[0].Visibility = System.Windows.Visibility.Visible;
                this.StockRscList.Columns[1].Visibility = System.Windows.Visibility.Collapsed;
                this.StockRscList.Columns[2].Visibility = System.Windows.Visibility.Collapsed;
                this.StockRscList.Columns[3].Visibility = System.Windows.Visibility.Collapsed;
                this.StockRscList.Columns[4].Visibility = System.Windows.Visibility.Collapsed;
                this.StockRscList.Columns[5].Visibility = System.Windows.Visibility.Collapsed;
                this.StockRscList.Columns[6].Visibility = System.Windows.Visibility.Collapsed;
                this.StockRscList.Columns[7].Visibility = System.Windows.Visibility.Collapsed;
                this.StockRscList.Columns[8].Visibility = System.Windows.Visibility.Collapsed;
                this.StockRscList.Columns[9].Visibility = System.Windows.Visibility.Collapsed;

                this.StockRscList.Columns[10].Visibility = System.Windows.Visibility.Visible;
                this.StockRscList.Columns[11].Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                this.StockRscList.Columns[0].Visibility = System.Windows.Visibility.Visible;
                this.StockRscList.Columns[1].Visibility = System.Windows.Visibility.Visible;
                this.StockRscList.Columns[2].Visibility = System.Windows.Visibility.Visible;
                this.StockRscList.Columns[3].Visibility = System.Windows.Visibility.Visible;
                this.StockRscList.Columns[4].Visibility = System.Windows.Visibility.Visible;
                this.StockRscList.Columns[5].Visibility = System.Windows.Visibility.Visible;
                this.StockRscList.Columns[6].Visibility = System.Windows.Visibility.Visible;
                this.StockRscList.Columns[7].Visibility = System.Windows.Visibility.Visible;
                this.StockRscList.Columns[8].Visibility = System.Windows.Visibility.Visible;
                this.StockRscList.Columns[9].Visibility = System.Windows.Visibility.Visible;

                this.StockRscList.Columns[10].Visibility = System.Windows.Visibility.Collapsed;
                this.StockRscList.Columns[11].Visibility = System.Windows.Visibility.Collapsed;
            } 
        }

        /// <summary>
        /// The view model is set as DataContext so the XAML bindings on this control resolve
        /// against it.
        /// </summary>
        private void CreateBind()
        {
            this._model = new StockLibMgrModel();
            this._vm = new StockLibMgrVM(this._model, true, null);
            this.DataContext = this._vm;
        }

        private void btnRscNew_Click(object sender, RoutedEventArgs e)
        {
            // Continuous-sheet devices use the factory dialog, given the current selection and the
            // model; ShowNewDialog is called with true for the create case.
            if (DeviceInfo.Items[0].IsContinuousSheet)
            {
                StockLibraryTouchDialogFactory dialogFactory = new StockLibraryTouchDialogFactory(this._model.StockListSelect, this._model);
                dialogFactory.Title = TalviTec.PPSP.Foundation.Resources.Messages.
                            ApplicationStrings.StockList_New_lbl;
                dialogFactory.ShowNewDialog(true);
            }
            else
            {
                // A null entry tells the property model this is a new stock entry; the edit path
                // passes the selected entry instead.
                this._propModel = new StockLibPropModel(null,this._model);
                this._propModel.Load((System.Action<bool>)((result) =>
                    {
                        // If loading fails, no dialog is shown and nothing else happens.
                        if (result)
                        {
                            this._propVM = new StockLibPropVM(this._propModel);

                            this.dialogView = new DialogView(DialogViewButtons.Ok | DialogViewButtons.Cancel);
                            this._propView = new StockLibPropView();

                            dialogView.DialogContent = this._propView;
                            dialogView.DataContext = this._propVM;
                            dialogView.Height = DIALOG_HEIGHT;
                            dialogView.Width = DIALOG_WIDTH;
                            dialogView.Title = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.StockLib_Resource_New_Title;

                            dialogView.Show();
                            // Subscribing to Closed makes the list refresh once this dialog is
                            // dismissed.
                            dialogView.Closed += new EventHandler(this.addDialog_Closed);
                        }
                    }));
            }
        }

        /// <summary>
        /// Shared by the edit and reference buttons. Both open the same dialog, and the caller's
        /// edit authority decides between the editable form and the view-only form.
        /// </summary>
        private void btnRscEdit_Click(object sender, RoutedEventArgs e)
        {
            if (DeviceInfo.Items[0].IsContinuousSheet)
            {
                StockLibraryTouchDialogFactory dialogFactory = new StockLibraryTouchDialogFactory(this._model.StockListSelect, this._model);
                // Without the StockLibMgrView_Edit authority, the factory dialog gets the
                // reference title and only a Cancel button, so the entry can be viewed but not
                // saved.
                if (!LogonState.HasAuthority("StockLibMgrView_Edit"))
                {
                    dialogFactory.Title = TalviTec.PPSP.Foundation.Resources.Messages.
                            ApplicationStrings.StockLib_Resource_Reference_Title;
                    dialogFactory.Buttons = StockLibraryTouchDialogFactory.DialogButtons.Cancel;
                }
                else
                {
                    dialogFactory.Title = TalviTec.PPSP.Foundation.Resources.Messages.
                        ApplicationStrings.StockList_Edit_lbl;
                }
                dialogFactory.ShowDialog();
            }
            else
            {
                this._propModel = new StockLibPropModel(this._model.StockListSelect, this._model);
                this._propModel.Load((System.Action<bool>)((result) =>
                    {
                       if (result)
                        {
                            this._propVM = new StockLibPropVM(this._propModel);
                            this._propView = new StockLibPropView();

                            // Users without edit authority get a Cancel-only dialog under the
                            // reference title, while users with it get OK and Cancel under the
                            // edit title.
                            if (!LogonState.HasAuthority("StockLibMgrView_Edit"))
                            {
                                this.dialogView = new DialogView(DialogViewButtons.Cancel);
                                this.dialogView.Title = TalviTec.PPSP.Foundation.Resources.Messages.
                                    ApplicationStrings.StockLib_Resource_Reference_Title;
                            }
                            else
                            {
                                this.dialogView = new DialogView(DialogViewButtons.Ok | DialogViewButtons.Cancel);
                                this.dialogView.Title = TalviTec.PPSP.Foundation.Resources.Messages.
                                    ApplicationStrings.StockLib_Resource_Edit_Title;
                            }

                            dialogView.DialogContent = this._propView;
                            dialogView.DataContext = this._propVM;
                            dialogView.Height = DIALOG_HEIGHT;
                            dialogView.Width = DIALOG_WIDTH;
                            dialogView.DisableContentExecute(dialogView.DialogContent, "StockLibPropView");

                            dialogView.Show();
                            dialogView.Closed += new EventHandler(this.addDialog_Closed);
                        }
                    }));
            }
        }

        /// <summary>
        /// The grid's selection is cleared before adding, so afterwards it holds exactly the items
        /// carried by the event and nothing left over from before.
        /// </summary>
        private void OnItemsSelectedChanged(object sender, LayoutItemOrderChangedEventArgs args)
        {
            this.StockRscList.SelectedItems.Clear();
            foreach (object o in args.MovedItemd) {
                this.StockRscList.SelectedItems.Add(o);
            }
        }

        private void btnRscCopy_Click(object sender, RoutedEventArgs e)
        {
            this._vm.CopyStockList();
        }

        private void btnRscDelete_Click(object sender, RoutedEventArgs e)
        {
            this._vm.DeleteStockList();
        }

        private void btnRscExport_Click(object sender, RoutedEventArgs e)
        {
            // Export is given the model so it can reach the library's entries, while import is
            // built with no arguments.
            StockLibraryExportFactory dialogFactory = new StockLibraryExportFactory(this._model);
            dialogFactory.Title = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.Stock_Resource_Export_title;
            dialogFactory.ShowDialog();

        }

        private void btnRscImport_Click(object sender, RoutedEventArgs e)
        {
            StockLibraryImportFactory dialogFactory = new StockLibraryImportFactory();
            dialogFactory.Title = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.Stock_Resource_Import_title;
            dialogFactory.ShowDialog();
        }

        private void btnRscRefresh_Click(object sender, RoutedEventArgs e)
        {
            this._vm.StockListRefresh(null);
        }
        #region dialog processing

        /// <summary>
        /// This handler runs whether the dialog closed with OK or Cancel, and the list is refreshed
        /// in both cases. Any exception is written to the debug log as a stack trace only, so a
        /// failed refresh does not escape the Closed event.
        /// </summary>
        private void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                ServerEventArgs args = new ServerEventArgs(true);
                args.ArgsAdd<bool>("result", this.dialogView.DialogResult == true);

                args.ArgsAdd<bool>("modified", true);
                this._vm.StockListRefresh(null);
            }
            catch (Exception ex)
            {
                Logger.Debug(ex.StackTrace);
            }
        }
        #endregion
    }
}
