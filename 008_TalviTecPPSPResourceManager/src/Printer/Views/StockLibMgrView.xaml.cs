/*
 * A WPF user control that lists stock library entries in a DataGrid and runs the actions on them.
 * It decides which columns are visible from the first device's type, then either builds its own
 * model and view model or uses those passed in for selection mode. It loads the stock list
 * asynchronously and sorts it by the first column. It also copies the view model's selection
 * changes into the grid. The buttons open property dialogs, using the CF variant for
 * continuous-sheet devices, or hand copy, delete and refresh to the view model, or open the import
 * and export dialogs. One button starts an external Java tool from the folder named in the user's
 * SLM_Path variable. The _model, _vm and dialogView fields are shared by all handlers.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Diagnostics;
using System.Windows.Threading;
using System.IO;
using System.ComponentModel;
using System.Windows.Controls.Primitives;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.ResourceManager.Printer.Models;
using TalviTec.PPSP.ResourceManager.Printer.StockLib;
using TalviTec.PPSP.ResourceManager.Printer.ViewModels;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources;
using Messages = TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Views;
using System.Diagnostics.Eventing.Reader;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using System.Runtime.InteropServices;

namespace TalviTec.PPSP.ResourceManager.Printer.Views
{
    public partial class StockLibMgrView: System.Windows.Controls.UserControl
    {
        /// <summary>
        /// These user32 calls are used only by btnStkLibMgr_Click to restore the javaw windows and
        /// bring them to the front.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);
        [DllImport("user32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);
        [DllImport("user32.dll")]
        private static extern bool IsIconic(IntPtr hWnd);

        /// <summary>
        /// Dialog sizes in pixels: the CF height is used for continuous-sheet dialogs,
        /// DIALOG_HEIGHT for the others, and DIALOG_TH_WIDTH replaces DIALOG_WIDTH only in CF
        /// dialogs when the locale is th-TH.
        /// </summary>
        private const int DIALOG_HEIGHT_CF_SL = 820;
        private const int DIALOG_HEIGHT_CF = 800;
        private const int DIALOG_HEIGHT = 750;
        private const int DIALOG_HEIGHT_SL = 780;
        private const int DIALOG_WIDTH = 670;
        private const int DIALOG_TH_WIDTH = 700;
        /// <summary>
        /// Written into the user's SLM_Path variable when it is unset on loopback.
        /// btnStkLibMgr_Click appends SLM_CONTROL to the variable's value to get the working folder
        /// of the Java tool.
        /// </summary>
        private const string SLM_INSTALL_PATH = @"C:\Program Files (x86)\xerox\Versant2100Press";
        private const string SLM_CONTROL = @"\UI\control";   
        /// <summary>
        /// Show commands passed to ShowWindowAsync: 9 restores a minimized window and 1 shows it
        /// normally.
        /// </summary>
        private const int SW_SHOWNORMAL = 1;
        private const int SW_RESTORE = 9;
        /// <summary>
        /// These are either created by CreateBind or supplied by the caller in selection mode.
        /// </summary>
        StockLibMgrVM _vm;

        StockLibMgrModel _model;
        /// <summary>
        /// Holds the most recently opened property dialog. addDialog_Closed reads this field rather
        /// than its sender, so it reflects whichever dialog was opened last.
        /// </summary>
        DialogView dialogView;

        /// <summary>
        /// Model, view model and view for the property dialog used with sheet-fed devices.
        /// </summary>
        StockLibPropModel _propModel;
        StockLibPropVM _propVM;
        StockLibPropView _propView;

        /// <summary>
        /// Model, view model and view for the property dialog used with continuous-sheet (CF)
        /// devices.
        /// </summary>
        StockLibPropCfModel _propCfModel;
        StockLibPropCfVM _propCfVM;
        StockLibPropCfView _propCfView;

        /// <summary>
        /// Builds a standalone manager that creates its own model and view model through
        /// CreateBind.
        /// </summary>
        public StockLibMgrView()
            : this(false, null, null)
        {
        }

        /// <summary>
        /// In selection mode the caller must supply a non-null vm, because _vm is dereferenced
        /// right after this branch.
        /// </summary>
        public StockLibMgrView(bool forSelection, StockLibMgrModel model, StockLibMgrVM vm)
        {
            // InitializeComponent must run first because InitDataGrid indexes StockRscList's
            // columns.
            InitializeComponent();
            InitDataGrid();
            if (forSelection)
            {
                _model = model;
                _vm = vm;
            }
            else
            {
                CreateBind();
            }
            // Subscribed before the list is loaded, so selection changes raised during or after
            // loading are copied into the grid.
            _vm.OnSelectedItemsChanged += OnItemsSelectedChanged;
            // The callback ignores its result. The grid's ItemsSource is set here only when pcv
            // exists and can be sorted.
            _vm.GetStockList(
                (result) =>
                {
                    if (_vm.pcv != null && ((ICollectionView)_vm.pcv).CanSort)
                    {
                        StockRscList.ItemsSource = _vm.pcv;
                        ((ICollectionView)_vm.pcv).SortDescriptions.Add(new SortDescription(StockRscList.Columns[0].SortMemberPath, ListSortDirection.Ascending));
                        StockRscList.Columns[0].SortDirection = ListSortDirection.Ascending;

                        // The selection is restored after the source and sort are in place.
                        _vm.SetSelectStock();
                    }
                });
        }

        /// <summary>
        /// Addresses columns by index 0 to 14, so the grid must define at least 15 columns in this
        /// order, and DeviceInfo.Items must have at least one item. On continuous-sheet devices
        /// only columns 0, 13 and 14 are shown.
        /// </summary>
        void InitDataGrid()
        {
            if (DeviceInfo.Items[0].IsContinuousSheet)
            {
                this.StockRscList.Columns[0].Visibility = Visibility.Visible;
                this.StockRscList.Columns[1].Visibility = Visibility.Collapsed;
                this.StockRscList.Columns[2].Visibility = Visibility.Collapsed;
                this.StockRscList.Columns[3].Visibility = Visibility.Collapsed;
                this.StockRscList.Columns[4].Visibility = Visibility.Collapsed;
                this.StockRscList.Columns[5].Visibility = Visibility.Collapsed;
                this.StockRscList.Columns[6].Visibility = Visibility.Collapsed;
                this.StockRscList.Columns[7].Visibility = Visibility.Collapsed;
                this.StockRscList.Columns[8].Visibility = Visibility.Collapsed;
                this.StockRscList.Columns[9].Visibility = Visibility.Collapsed;
                this.StockRscList.Columns[10].Visibility = Visibility.Collapsed;
                this.StockRscList.Columns[11].Visibility = Visibility.Collapsed;
                this.StockRscList.Columns[12].Visibility = Visibility.Collapsed;
                this.StockRscList.Columns[13].Visibility = Visibility.Visible;
                this.StockRscList.Columns[14].Visibility = Visibility.Visible;
                return;
            }
            // On sheet-fed devices every column from 0 to 12 is shown except 4 and 9.
            this.StockRscList.Columns[0].Visibility = Visibility.Visible;
            this.StockRscList.Columns[1].Visibility = Visibility.Visible;
            this.StockRscList.Columns[2].Visibility = Visibility.Visible;
            this.StockRscList.Columns[3].Visibility = Visibility.Visible;
            this.StockRscList.Columns[4].Visibility = Visibility.Collapsed;
            this.StockRscList.Columns[5].Visibility = Visibility.Visible;
            this.StockRscList.Columns[6].Visibility = Visibility.Visible;
            this.StockRscList.Columns[7].Visibility = Visibility.Visible;
            this.StockRscList.Columns[8].Visibility = Visibility.Visible;
            this.StockRscList.Columns[9].Visibility = Visibility.Collapsed;
            this.StockRscList.Columns[10].Visibility = Visibility.Visible;
            this.StockRscList.Columns[11].Visibility = Visibility.Visible;
            this.StockRscList.Columns[12].Visibility = Visibility.Visible;
            // Columns 13 and 14 are shown only for OPTION_ENGINE_TYPE. Because of the early
            // return, the SLM_Path setup below runs only for other sheet-fed engines.
            if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.OPTION_ENGINE_TYPE)
            {
                this.StockRscList.Columns[13].Visibility = Visibility.Visible;
                this.StockRscList.Columns[14].Visibility = Visibility.Visible;
                return;
            }
            else
            {
                this.StockRscList.Columns[13].Visibility = Visibility.Collapsed;
                this.StockRscList.Columns[14].Visibility = Visibility.Collapsed;
            }

            //checkbox when register the path
            if (ServiceBase.IsLoopback)
            {
                string value = Environment.GetEnvironmentVariable("SLM_Path", EnvironmentVariableTarget.User);
                if (value == null || value == string.Empty)
                {
                    Environment.SetEnvironmentVariable("SLM_Path", SLM_INSTALL_PATH, EnvironmentVariableTarget.User);
                }
            }
        }

        /// <summary>
        /// Creates the standalone model and view model and makes the view model the DataContext for
        /// the XAML bindings.
        /// </summary>
        void CreateBind()
        {
            _model = new StockLibMgrModel();

            _vm = new StockLibMgrVM(_model, true);
            _vm.AssignEventHandler();

            this.DataContext = _vm;
        }

        /// <summary>
        /// Opens an empty property dialog for a new entry, choosing the CF or standard model from
        /// the device type. The dialog is built only when the model's asynchronous Load reports
        /// true.
        /// </summary>
        void btnRscNew_Click(object sender, RoutedEventArgs e)
        {
            if (DeviceInfo.Items[0].IsContinuousSheet)
            {
                // The null first argument means there is no existing entry, so the dialog creates
                // a new one.
                _propCfModel = new StockLibPropCfModel(null, _model, false);
                _propCfModel.Load((result) =>
                {
                    if (result == true)
                    {
                        _propCfVM = new StockLibPropCfVM(_propCfModel);
                        dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                        _propCfView = new StockLibPropCfView();
                        dialogView.DialogContent = _propCfView;
                        dialogView.DataContext = _propCfVM;
                        // CF dialogs are 800 high, and 700 wide for th-TH or 670 otherwise.
                        dialogView.Height = DIALOG_HEIGHT_CF;
                        // Resize to extra length for thai language
                        if (AppSettings.Current.CurrentLocale.Equals("th-TH"))
                        {
                            dialogView.Width = DIALOG_TH_WIDTH;
                        }
                        else
                        {
                            dialogView.Width = DIALOG_WIDTH;
                        }
                        dialogView.Title = Messages.ApplicationStrings.StockLib_Resource_New_Title;
                        dialogView.Show();
                        dialogView.Closed += addDialog_Closed;
                    }
                });
            }
            else 
            {
                // Standard dialogs have a fixed size of 750 by 670 whatever the locale.
                _propModel = new StockLibPropModel(null, _model, null);

                _propModel.Load((result) =>
                {
                    if (result == true)
                    {
                        _propVM = new StockLibPropVM(_propModel);
                        dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                        _propView = new StockLibPropView();
                        dialogView.DialogContent = _propView;
                        dialogView.DataContext = _propVM;
                        dialogView.Height = DIALOG_HEIGHT;
                        dialogView.Width = DIALOG_WIDTH;
                        dialogView.Title = Messages.ApplicationStrings.StockLib_Resource_New_Title;
                        dialogView.Show();
                        dialogView.Closed += addDialog_Closed;
                    }
                });
            }
        }

        /// <summary>
        /// Opens the property dialog for _model.StockListSelect. Users without the
        /// "StockLibMgrView_Edit" authority get a Cancel-only dialog with the reference title
        /// instead of the edit title.
        /// </summary>
        void btnRscEdit_Click(object sender, RoutedEventArgs e)
        {
            if (DeviceInfo.Items[0].IsContinuousSheet)
            {
                _propCfModel = new StockLibPropCfModel(_model.StockListSelect, _model, false);
                _propCfModel.Load((result) =>
                {
                    if (result == true)
                    {
                        _propCfVM = new StockLibPropCfVM(_propCfModel);

                        _propCfView = new StockLibPropCfView();
                        if (!SystemState.LogonState.HasAuthority("StockLibMgrView_Edit"))
                        {
                            dialogView = new DialogView(DialogViewButtons.Cancel);
                            dialogView.Title = Messages.ApplicationStrings.StockLib_Resource_Reference_Title;
                        }
                        else
                        {
                            dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                            dialogView.Title = Messages.ApplicationStrings.StockLib_Resource_Edit_Title;
                        }
                        dialogView.DialogContent = _propCfView;
                        dialogView.DataContext = _propCfVM;
                        dialogView.Height = DIALOG_HEIGHT_CF;

                        if (AppSettings.Current.CurrentLocale.Equals("th-TH"))
                        {
                            dialogView.Width = DIALOG_TH_WIDTH;
                        }
                        else
                        {
                            dialogView.Width = DIALOG_WIDTH;
                        }                        
                        // Called after the content and DataContext are set, and given the content
                        // view's name.
                        dialogView.DisableContentExecute(dialogView.DialogContent, "StockLibPropCfView");
                        dialogView.Show();
                        dialogView.Closed += addDialog_Closed;
                    }
                });
            }
            else
            {
                // Same flow for sheet-fed devices, using the standard property model and view.
                _propModel = new StockLibPropModel(_model.StockListSelect, _model, null);

                _propModel.Load((result) =>
                {
                    if (result == true)
                    {
                        _propVM = new StockLibPropVM(_propModel);
                        _propView = new StockLibPropView();
                        if (!SystemState.LogonState.HasAuthority("StockLibMgrView_Edit"))
                        {
                            dialogView = new DialogView(DialogViewButtons.Cancel);
                            dialogView.Title = Messages.ApplicationStrings.StockLib_Resource_Reference_Title;
                        }
                        else
                        {
                            dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                            dialogView.Title = Messages.ApplicationStrings.StockLib_Resource_Edit_Title;
                        }                        
                        dialogView.DialogContent = _propView;
                        dialogView.DataContext = _propVM;
                        dialogView.Height = DIALOG_HEIGHT;
                        dialogView.Width = DIALOG_WIDTH;
                        dialogView.DisableContentExecute(dialogView.DialogContent, "StockLibPropView");
                        dialogView.Show();
                        dialogView.Closed += addDialog_Closed;
                    }
                });
            }
        }

        /// <summary>
        /// Copying, deleting and refreshing are left entirely to the view model, which acts on its
        /// own selection.
        /// </summary>
        void btnRscCopy_Click(object sender, RoutedEventArgs e)
        {
            _vm.CopyStockList();
        }

        void btnRscDelete_Click(object sender, RoutedEventArgs e)
        {
            _vm.DeleteStockList();
        }

        void btnRscExport_Click(object sender, RoutedEventArgs e)
        {
            // The export dialog gets the current model so it can reach the stock list. The import
            // dialog below is created without it.
            StockLibraryExportFactory factory = new StockLibraryExportFactory(_model);
            factory.Title =Messages.ApplicationStrings.Stock_Resource_Export_title;
            factory.ShowDialog();
        }

        void btnRscImport_Click(object sender, RoutedEventArgs e)
        {
            StockLibraryImportFactory factory = new StockLibraryImportFactory();
             factory.Title = Messages.ApplicationStrings.Stock_Resource_Import_title;
            factory.ShowDialog();
        }

        /// <summary>
        /// Replaces the grid's selection with the items carried in args.MovedItemd, keeping the
        /// grid in step with selections made in the view model.
        /// </summary>
        private void OnItemsSelectedChanged(object sender, LayoutItemOrderChangedEventArgs args)
        {
            StockRscList.SelectedItems.Clear();
            foreach (object item in args.MovedItemd)
            {
                StockRscList.SelectedItems.Add(item);
            }
        }

        void btnRscRefresh_Click(object sender, RoutedEventArgs e)
        {
            _vm.StockListRefresh();
        }

        /// <summary>
        /// Starts the Java stock library tool when SLM_Path names an existing folder, and otherwise
        /// shows the "stock_slm_environment_error" warning.
        /// </summary>
        void btnStkLibMgr_Click(object sender, RoutedEventArgs e)
        {            
            string value = Environment.GetEnvironmentVariable("SLM_Path", EnvironmentVariableTarget.User);

            if (value != null && value != string.Empty && Directory.Exists(value))
            {
                // Changes the current directory of the whole application, not just of the child
                // process. uiview.jar is then found relative to it.
                Directory.SetCurrentDirectory(value + SLM_CONTROL);
                // cmd /c starts javaw with a fixed 300 MB heap. No window is created for cmd
                // itself.
                Process.Start(new ProcessStartInfo
                {
                    FileName = "cmd.exe",
                    Arguments = string.Format(@"/c javaw  -Xmx300m -Xms300m -jar uiview.jar"),
                    CreateNoWindow = true,
                    UseShellExecute = false
                });
                // Every javaw process running at this moment is restored, shown and brought
                // forward, not only the one just started.
                Process[] processes = Process.GetProcessesByName("javaw");
                foreach (Process process in processes)
                {
                    // if iconized, restore it
                    if (IsIconic(process.MainWindowHandle))
                    {
                        ShowWindowAsync(process.MainWindowHandle, SW_RESTORE);
                    }
                    // normal show
                    ShowWindowAsync(process.MainWindowHandle, SW_SHOWNORMAL);

                    // bring to front position
                    SetForegroundWindow(process.MainWindowHandle);
                }
            }
            else 
            {
                AsyncMessage.ShowWarningMessage(null, 1, "stock_slm_environment_error");
            }
        }

        /// <summary>
        /// Builds server event arguments from the closed dialog. Any exception is only logged at
        /// debug level with its stack trace.
        /// </summary>
        void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                ServerEventArgs args = new ServerEventArgs(true);

                // A DialogResult of null, as when the dialog closes without OK, counts as false.
                args.ArgsAdd("result", (dialogView.DialogResult.HasValue && dialogView.DialogResult.Value));

                // "modified" is set to true whatever the dialog result.
                args.ArgsAdd("modified", true);

            }
            catch (Exception ex)
            {
                Logger.Debug(ex.StackTrace);
            }
        }

        /// <summary>
        /// A double-click runs the same edit or reference flow for the current selection.
        /// </summary>
        private void StockRscList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            btnRscEdit_Click(sender, e);
        }

        private void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The text is used as is, without trimming. Setting SearchKeyword on the view model's
            // FilteredList is the only step here.
            string trimmedKeyword = searchTextBox.Text;
            _vm.FilteredList.SearchKeyword = trimmedKeyword;
        }
    }
}
