using System;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Printer.Models;
using TalviTec.PPSP.ResourceManager.Printer.ViewModels;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Printer.StockLib;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.ResourceManager.Printer.Views
{
    /// <summary>
    /// Interaction logic for StockLibMgrTouchView.2.xaml
    /// </summary>
    public partial class StockLibMgrTouchView : TalviTec.PPSP.Controls.UserControl 
    {
        /// <summary>
        /// ネストした二つ目のStockLibPropView用の二つのパラメータ
        /// </summary>
        /// DialogView属性
        private const int DIALOG_HEIGHT = 800;
        /// <summary>
        /// Size used for the nested StockLibPropView dialog in the cut-sheet New and Edit paths.
        /// </summary>
        private const int DIALOG_WIDTH = 1050;
        StockLibMgrVM _vm;
        StockLibMgrModel _model;
        TalviTec.PPSP.Framework.Views.DialogView dialogView;
        StockLibPropModel _propModel;
        StockLibPropVM _propVM;
        StockLibPropView _propView;

        // スタンドアロンURL連携でこの画面を直接開けるようにした
        public StockLibMgrTouchView()
        {
            // InitDataGrid indexes Columns by position, so the XAML must be loaded first and must
            // define exactly twelve columns.
            InitializeComponent();

            InitDataGrid();

            // This constructor takes its view model from the DataContext. _vm and _model stay null
            // until a StockLibMgrVM is assigned, so a button pressed before that has nothing to
            // act on.
            this.DataContextChanged += (s, e) =>
            {
                if (_vm != null) _vm.OnSelectedItemsChanged -= OnItemsSelectedChanged;
                _vm = this.DataContext as StockLibMgrVM;
                if (_vm != null)
                {
                    _model = _vm.Model as StockLibMgrModel;
                    _vm.OnSelectedItemsChanged += OnItemsSelectedChanged;
                }
            };
        }

        /// <summary>
        /// 正常系
        /// </summary>
        /// <param name="forSelection"></param>
        /// <param name="model"></param>
        /// <param name="vm"></param>
        public StockLibMgrTouchView(bool forSelection, StockLibMgrModel model, StockLibMgrVM vm)
        {
            InitializeComponent();

            InitDataGrid();
            // In selection mode the caller supplies model and view model, and this view does not
            // set its own DataContext. Otherwise it builds and binds its own pair.
            if (forSelection)
            {
                _model = model;
                _vm = vm;
            }
            else
            {
                CreateBind();
            }
            // Subscribed after both branches so that _vm is already set. A null vm passed with
            // forSelection true fails here.
            _vm.OnSelectedItemsChanged += OnItemsSelectedChanged;
        }


        /// <summary>
        /// key_Inteface 
        /// Initialize Datagrid visibility depending on type of paper 
        /// </summary>
        private void InitDataGrid()
        {
            // Only the first device entry decides the layout. Continuous-sheet printers show
            // columns 0, 10 and 11, and cut-sheet printers show columns 0 through 9.
            if (TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet)
            {
                StockRscList.Columns[0].Visibility = Visibility.Visible;
                // Hidden keeps the column's layout space, unlike Collapsed.
                StockRscList.Columns[1].Visibility = Visibility.Hidden;
                StockRscList.Columns[2].Visibility = Visibility.Hidden;
                StockRscList.Columns[3].Visibility = Visibility.Hidden;
                StockRscList.Columns[4].Visibility = Visibility.Hidden;
                StockRscList.Columns[5].Visibility = Visibility.Hidden;
                StockRscList.Columns[6].Visibility = Visibility.Hidden;
                StockRscList.Columns[7].Visibility = Visibility.Hidden;
                StockRscList.Columns[8].Visibility = Visibility.Hidden;
                StockRscList.Columns[9].Visibility = Visibility.Hidden;
                StockRscList.Columns[10].Visibility = Visibility.Visible;
                StockRscList.Columns[11].Visibility = Visibility.Visible;
            }
            else
            {
                StockRscList.Columns[0].Visibility = Visibility.Visible;
                StockRscList.Columns[1].Visibility = Visibility.Visible;
                StockRscList.Columns[2].Visibility = Visibility.Visible;
                StockRscList.Columns[3].Visibility = Visibility.Visible;
                StockRscList.Columns[4].Visibility = Visibility.Visible;
                StockRscList.Columns[5].Visibility = Visibility.Visible;
                StockRscList.Columns[6].Visibility = Visibility.Visible;
                StockRscList.Columns[7].Visibility = Visibility.Visible;
                StockRscList.Columns[8].Visibility = Visibility.Visible;
                StockRscList.Columns[9].Visibility = Visibility.Visible;
                StockRscList.Columns[10].Visibility = Visibility.Hidden;
                StockRscList.Columns[11].Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// 画面の初期化
        /// </summary>
        private void CreateBind()
        {
            _model = new StockLibMgrModel();
            // The view model is created before it is assigned as DataContext, so bindings see a
            // ready instance.
            _vm = new StockLibMgrVM(_model, true, null);
            this.DataContext = _vm;
        }

        // Resource - New
        private void btnRscNew_Click(object sender, RoutedEventArgs e)
        {
            // Continuous-sheet stocks use the touch dialog factory. Cut-sheet stocks load a
            // property model and open StockLibPropView in a DialogView.
            if (TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet)
            {
                StockLibraryTouchDialogFactory StockLibraryDialogFactory = new StockLibraryTouchDialogFactory(_model.StockListSelect, _model);
                StockLibraryDialogFactory.Title = ApplicationStrings.StockList_New_lbl;
                StockLibraryDialogFactory.ShowNewDialog(true);
            }
            else
            {
                _propModel = new StockLibPropModel(null, _model, null);
                // The dialog opens only after Load reports success. On failure nothing is shown.
                _propModel.Load(result =>
                {
                    if (result)
                    {
                        // PropVMはここで取得しないとただの空っぽの変数で、かつparentが再設定されない。
                        _propVM = new StockLibPropVM(_propModel);

                        dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                        _propView = new StockLibPropView();
                        dialogView.DialogContent = _propView;
                        dialogView.DataContext = _propVM;
                        dialogView.Height = DIALOG_HEIGHT;
                        dialogView.Width = DIALOG_WIDTH;
                        dialogView.Title = ApplicationStrings.StockLib_Resource_New_Title;
                        dialogView.Show(false, null);
                        // Closed is attached after Show. The handler still runs because it fires
                        // only when the dialog closes.
                        dialogView.Closed += addDialog_Closed;
                    }
                });
            }
        }

        // Resource - Edit/Reference
        private void btnRscEdit_Click(object sender, RoutedEventArgs e)
        {
            if (TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet)
            {
                StockLibraryTouchDialogFactory StockLibraryDialogFactory = new StockLibraryTouchDialogFactory(_model.StockListSelect, _model);
                // Users without the StockLibMgrView_Edit authority get a read-only reference
                // dialog with only a Close button. The Edit and Reference buttons share this
                // handler.
                if (!SystemState.LogonState.HasAuthority("StockLibMgrView_Edit"))
                {
                    StockLibraryDialogFactory.Title = ApplicationStrings.StockLib_Resource_Reference_Title;
                    StockLibraryDialogFactory.Buttons = (int)DialogViewButtons.Close;
                }
                else
                {
                    StockLibraryDialogFactory.Title = ApplicationStrings.StockList_Edit_lbl;
                }
                StockLibraryDialogFactory.ShowDialog();
            }
            else
            {
                _propModel = new StockLibPropModel(_model.StockListSelect, _model, null);
                _propModel.Load(result =>
                {
                    if (result)
                    {
                        // PropVMはここで取得しないとただの空っぽの変数で、かつparentが再設定されない。
                        _propVM = new StockLibPropVM(_propModel);

                        _propView = new StockLibPropView();
                        if (!SystemState.LogonState.HasAuthority("StockLibMgrView_Edit"))
                        {
                            dialogView = new DialogView(DialogViewButtons.Close);
                            dialogView.Title = ApplicationStrings.StockLib_Resource_Reference_Title;
                        }
                        else
                        {
                            dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                            dialogView.Title = ApplicationStrings.StockLib_Resource_Edit_Title;
                        }
                        dialogView.DialogContent = _propView;
                        dialogView.DataContext = _propVM;
                        dialogView.Height = DIALOG_HEIGHT;
                        dialogView.Width = DIALOG_WIDTH;
                        // Blocks command execution inside the content, so the dialog serves for
                        // viewing as well as editing.
                        dialogView.DisableContentExecute(dialogView.DialogContent,"StockLibPropView");
                        dialogView.Show(false, null);
                        dialogView.Closed += addDialog_Closed;
                    }
                });
            }
        }

        /// <summary>
        /// Indircect Selecting of datagrid's items when they are selection changed on viewmodel
        /// Selecting the matched items in datagrid when undo or redo is operating.
        /// </summary>
        /// <param name="args">Items those were selected again with undo or redo</param>
        private void OnItemsSelectedChanged(object sender, LayoutItemOrderChangedEventArgs args)
        {
            // The grid selection is cleared and rebuilt so that it matches exactly the items the
            // view model reports, not a union with the previous selection.
            StockRscList.SelectedItems.Clear();
            foreach (var item in args.MovedItemd)
            {
                StockRscList.SelectedItems.Add(item);
            }
        }

        private void btnRscCopy_Click(object sender, RoutedEventArgs e)
        {
            _vm.CopyStockList();
        }

        // Resource - Delete
        private void btnRscDelete_Click(object sender, RoutedEventArgs e)
        {
            _vm.DeleteStockList();
        }

        // Resource - Export
        private void btnRscExport_Click(object sender, RoutedEventArgs e)
        {
            StockLibraryExportFactory StockLibraryDialogFactory = new StockLibraryExportFactory(this._model);
            StockLibraryDialogFactory.Title = ApplicationStrings.Stock_Resource_Export_title;
            StockLibraryDialogFactory.ShowDialog();
        }

        /// <summary>
        /// インポート
        /// </summary>
        private void btnRscImport_Click(object sender, RoutedEventArgs e)
        {
            StockLibraryImportFactory StockLibraryDialogFactory = new StockLibraryImportFactory();
            StockLibraryDialogFactory.Title = ApplicationStrings.Stock_Resource_Import_title;
            StockLibraryDialogFactory.ShowDialog();
        }

        private void btnRscRefresh_Click(object sender, RoutedEventArgs e)
        {
            // 一覧更新処理
            _vm.StockListRefresh(null);
        }

        // ChildWindowが閉じたとき
        // CanDeactivateが呼ばれる前に実行される。
        void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                // copyArgs is built but not passed on. Only the list refresh below has an effect.
                ServerEventArgs copyArgs = new ServerEventArgs(true);
                copyArgs.ArgsAdd("result", dialogView.DialogResult == true);

                copyArgs.ArgsAdd("modified", true);

                // 一覧更新処理
                _vm.StockListRefresh(null);
            }
            catch (Exception ex)
            {
                // Exceptions raised while refreshing after the dialog closes are only logged, so
                // the dialog close itself is not interrupted.
                TalviTec.PPSP.Foundation.Logger.Debug(ex.StackTrace);
            }
        }

    }
}
