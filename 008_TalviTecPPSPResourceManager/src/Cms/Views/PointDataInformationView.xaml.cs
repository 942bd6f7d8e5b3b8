/*
 * Code-behind for a grid of control points, each with an input and an output value, that serves
 * density adjust, user TRC and tint curve view models. Two int dependency properties hold the
 * heights of the control and the grid, and these are applied on Loaded, while the grid's width
 * tracks the input area. Whether the input column can be edited is recomputed on each selection
 * change and mouse entry from the selected point's input value. Pressing Enter in a cell editor
 * makes that editor's column current and reselects the row. Leaving an editor hands the grid's
 * collection back to whichever known view model is the DataContext. The Delete key is swallowed
 * unless an interior point is selected.
 */
using System;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.ResourceManager.Cms.DensityAdjust.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.SpotColor.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.UserTRC.ViewModels;
using Controls = TalviTec.PPSP.Controls;
using PortabilityControls = TalviTec.PPSP.Portability.Controls;


namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// PointDataInformationView
    /// </summary>
    public partial class PointDataInformationView : Controls.UserControl
    {
        /// <summary>
        /// メインウィンドウの領域を格納するフィールドです。
        /// </summary>
        public static readonly System.Windows.DependencyProperty
            PointDataInformationViewHeightProperty
            = Register("PointDataInformationViewHeight",472, null);

        /// <summary>
        /// リストを表示する領域を格納するフィールドです。
        /// </summary>
        public static readonly System.Windows.DependencyProperty
            PointDataGridHeightProperty
            = Register("PointDataGridHeight", 325, null);

        /// <summary>
        /// メインウィンドウの領域を取得・設定するプロパティです。
        /// </summary>
        public int PointDataInformationViewHeight
        {
            get
            {
                // The cast to int holds because Register<T> was called with int literals, so both
                // properties were registered with type int.
                return (int)GetValue(PointDataInformationViewHeightProperty);
            }
            set
            {
                SetValue(PointDataInformationViewHeightProperty, value);
            }
        }

        /// <summary>
        /// リストを表示する領域を取得・設定するプロパティです。
        /// </summary>
        public int PointDataGridHeight
        {
            get
            {
                return (int)GetValue(PointDataGridHeightProperty);
            }
            set
            {
                SetValue(PointDataGridHeightProperty, value);
            }
        }

        /// <summary>
        /// 依存関係プロパティを登録するメソッドです。
        /// </summary>
        /// <typeparam name="T">依存関係プロパティの型</typeparam>
        /// <param name="name">依存関係プロパティの名前</param>
        /// <param name="defaultValue">依存関係プロパティにセットする初期値</param>
        /// <param name="propertyChangedCallback">依存関係プロパティに設定する変更時コールバック</param>
        /// <returns>依存関係プロパティ</returns>
        internal static System.Windows.DependencyProperty Register<T>
            (string name, T defaultValue, System.Windows.PropertyChangedCallback propertyChangedCallback)
        {
            // T is inferred from defaultValue, so the literal passed decides the registered
            // property type. A null callback registers no change handler.
            return System.Windows.DependencyProperty.Register(
                name,
                typeof(T),
                typeof(PointDataInformationView),
                new System.Windows.PropertyMetadata(defaultValue, propertyChangedCallback));
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="PointDataInformationView" /> class.
        /// </summary>
        public PointDataInformationView()
        {
            InitializeComponent();
            // The heights are read only on Loaded, and no change callback is registered, so
            // changing them after load does not resize the control or the grid.
            this.Loaded += new System.Windows.RoutedEventHandler(PointDataInformationView_Loaded);
            // Keeps the grid as wide as the input area whenever that area resizes, beyond the
            // initial match made on Loaded.
            InputArea.SizeChanged += new System.Windows.SizeChangedEventHandler(InputArea_SizeChanged);
            // Hovering and selecting both rerun SetInValueEditable, so the input column's
            // read-only flag follows the current row.
            PointDataGrid.MouseEnter += new MouseEventHandler(PointDataGrid_MouseEnter);
            PointDataGrid.SelectionChanged += new SelectionChangedEventHandler(PointDataGrid_SelectionChanged);
        }
        /// <summary>
        /// 選択が変わったときに、編集可能かをセットする
        /// </summary>
        private void PointDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            SetInValueEditable();
        }
        /// <summary>
        /// 外部からのキャンセル時に入力値を復元する
        /// </summary>
        public void PointListCancelEdit()
        {
            // Discards any pending cell edit so the bound item keeps its old value, then locks the
            // input column again, the same state that Loaded sets.
            PointDataGrid.CancelEdit();
            PointDataGrid.Columns[0].IsReadOnly = true;
        }
        /// <summary>
        /// 一覧にカーソルを合わせたときに、編集可能かをセットする
        /// </summary>
        private void PointDataGrid_MouseEnter(object sender, MouseEventArgs e)
        {
            SetInValueEditable();
        }
        /// <summary>
        /// 入力値が編集可能かを判定し、セットする
        /// </summary>
        private void SetInValueEditable()
        {
            // With no selection the read-only flag is left unchanged.
            if (PointDataGrid.SelectedItem != null)
            {
                // The cast assumes every grid item is a ControlPointItem.
                double value = ((ControlPointItem)PointDataGrid.SelectedItem).InValue;
                // The bounds are exclusive: an input value of 0 or 100 locks the column, while 50
                // unlocks it.
                if (0 < value && value < 100)
                {
                    PointDataGrid.Columns[0].IsReadOnly = false;
                }
                else
                {
                    PointDataGrid.Columns[0].IsReadOnly = true;
                }
            }
        }

        /// <summary>
        /// Invokes before the appearance of the control.
        /// </summary>
        /// <param name="sender">The control.</param>
        /// <param name="e">Event data of type RoutedEventArgs.</param>
        private void PointDataInformationView_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // Applies the dependency-property heights once the control has loaded, matches the
            // grid width to the input area, and starts with the input column locked.
            this.Height = PointDataInformationViewHeight;
            PointDataGrid.Height = PointDataGridHeight;

            // 入力幅
            this.PointDataGrid.Width = InputArea.ActualWidth;
            // 編集を不可に
            this.PointDataGrid.Columns[0].IsReadOnly = true;
        }

        private void InputArea_SizeChanged(object sender, System.Windows.SizeChangedEventArgs e)
        {
           this.PointDataGrid.Width = InputArea.ActualWidth;
        }

        /// <summary>
        /// 編集ボタンが押されたときの処理
        /// </summary>
        private void EditButtonIsClicked(object sender, System.Windows.RoutedEventArgs e)
        {
            // 選択されているときに実行させる
            if (PointDataGrid.SelectedIndex >= 0)
            {
                // Returns null when the row or cell container cannot be realised even after
                // scrolling, and in that case nothing is edited.
                DataGridCell cell = GetEditCell(PointDataGrid.SelectedIndex, 1);
                if (cell != null)
                {
                    // 出力値
                    PointDataGrid.Focus();
                    // The grid is focused first and the cell second, so BeginEdit acts on that
                    // cell as the current one.
                    cell.Focus();
                    PointDataGrid.BeginEdit();
                }
            }
        }

        /// <summary>
        /// 出力値入力エリアでキー操作があった時に呼ばれるメソッド
        /// </summary>
        /// <param name="sender">イベント生成元</param>
        /// <param name="e">イベント引数</param>
        private void OutCellEditOutNumericUpDown_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // 現在の行Indexを記憶し、あとで戻す
                int currentRowIndex = PointDataGrid.SelectedIndex;
                // The column that was current is locked before Columns[1] is made current and
                // editable.
                PointDataGrid.CurrentColumn.IsReadOnly = true;
                // セレクトされている行を出力値に変更
                PointDataGrid.CurrentColumn = PointDataGrid.Columns[1];
                PointDataGrid.CurrentColumn.IsReadOnly = false;

                // 全面再描画 未選択状態にして再度選択
                PointDataGrid.SelectedIndex = -1;
                // Clearing and then restoring SelectedIndex raises SelectionChanged twice. The
                // second time runs SetInValueEditable for the restored row, which can reset the
                // input column's read-only flag.
                PointDataGrid.SelectedIndex = currentRowIndex;
            }
        }

        /// <summary>
        /// 入力値入力エリアでキー操作があった時に呼ばれるメソッド
        /// </summary>
        /// <param name="sender">イベント生成元</param>
        /// <param name="e">イベント引数</param>
        private void InCellEditOutNumericUpDown_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // 現在の行Indexを記憶し、あとで戻す
                int currentRowIndex = PointDataGrid.SelectedIndex;
                PointDataGrid.CurrentColumn.IsReadOnly = true;
                // セレクトされている行を入力値に変更
                PointDataGrid.CurrentColumn = PointDataGrid.Columns[0];
                // This unlock can be overridden right away: restoring the selection below reruns
                // SetInValueEditable, so the input column stays editable only if the row's input
                // value lies strictly between 0 and 100.
                PointDataGrid.CurrentColumn.IsReadOnly = false;

                // 全面再描画 未選択状態にして再度選択
                PointDataGrid.SelectedIndex = -1;
                PointDataGrid.SelectedIndex = currentRowIndex;
            }
        }

        /// <summary>
        /// 出力値入力エリアからフォーカスが外れた時のイベント
        /// </summary>
        /// <param name="sender">イベント生成元</param>
        /// <param name="e">イベント引数</param>
        private void OutCellEditOutNumericUpDown_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            // Hands the edited ItemsSource back through the view model's PointData setter. Any
            // other DataContext type is ignored, and the cast throws InvalidCastException if
            // ItemsSource is not an ObservableCollectionWithSort<ControlPointItem>.
            object context = this.DataContext;
            if (context is DensityAdjustPropVM)
            {
                var viewM = (DensityAdjustPropVM)this.DataContext;
                viewM.PointData = (ObservableCollectionWithSort<ControlPointItem>)PointDataGrid.ItemsSource;
            }
            else if (context is UserTrcPropVM)
            {
                var viewM = (UserTrcPropVM)this.DataContext;
                viewM.PointData = (ObservableCollectionWithSort<ControlPointItem>)PointDataGrid.ItemsSource;
            }
            else if (context is TintCurveVM)
            {
                var viewM = (TintCurveVM)this.DataContext;
                viewM.PointData = (ObservableCollectionWithSort<ControlPointItem>)PointDataGrid.ItemsSource;
            }
        }

        /// <summary>
        /// 入力値入力エリアからフォーカスが外れた時のイベント
        /// </summary>
        /// <param name="sender">イベント生成元</param>
        /// <param name="e">イベント引数</param>
        private void InCellEditOutNumericUpDown_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            // Does the same hand-back as the output editor, so leaving either editor stores the
            // collection on the view model.
            object context = this.DataContext;
            if (context is DensityAdjustPropVM)
            {
                var viewM = (DensityAdjustPropVM)this.DataContext;
                viewM.PointData = (ObservableCollectionWithSort<ControlPointItem>)PointDataGrid.ItemsSource;
            }
            else if (context is UserTrcPropVM)
            {
                var viewM = (UserTrcPropVM)this.DataContext;
                viewM.PointData = (ObservableCollectionWithSort<ControlPointItem>)PointDataGrid.ItemsSource;
            }
            else if (context is TintCurveVM)
            {
                var viewM = (TintCurveVM)this.DataContext;
                viewM.PointData = (ObservableCollectionWithSort<ControlPointItem>)PointDataGrid.ItemsSource;
            }
        }

        /// <summary>
        /// キーダウン時の処理（DataGrid)
        /// </summary>
        /// <param name="sender">イベント生成元</param>
        /// <param name="e">イベント引数</param>
        private void PointDataGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
             // PreviewKeyDown tunnels before the DataGrid processes Delete itself, so setting
             // Handled keeps the grid from deleting the row.
             if (e.Key == Key.Delete)
            {
                ControlPointItem selectedItem;
                object context = this.DataContext;
                // With an unrecognised DataContext the index stays -1, which blocks deletion.
                int currentRowIndex = -1;
                int rowCount= 0;

                if (context is DensityAdjustPropVM)
                {
                    DensityAdjustPropVM s = (DensityAdjustPropVM)this.DataContext;
                    selectedItem = s.SelectedItem;
                    // The position comes from the view model's SelectedItem and PointData rather
                    // than from the grid, so IndexOf yields -1 when that item is null or not in
                    // the list.
                    currentRowIndex = s.PointData.IndexOf(selectedItem);
                    rowCount = s.PointData.Count;
                }
                else if (context is UserTrcPropVM)
                {
                    UserTrcPropVM s = (UserTrcPropVM)this.DataContext;
                    selectedItem = s.SelectedItem;
                    currentRowIndex = s.PointData.IndexOf(selectedItem);
                    rowCount = s.PointData.Count;

                }
                else if (context is TintCurveVM)
                {
                    TintCurveVM s = (TintCurveVM)this.DataContext;
                    selectedItem = s.SelectedItem;
                    currentRowIndex = s.PointData.IndexOf(selectedItem);
                    rowCount = s.PointData.Count;
                }
                // For example, with five points, indices 0 and 4 (and -1) are blocked, while 1 to
                // 3 may be deleted.
                e.Handled = setDeleteKeyDisable(currentRowIndex, rowCount);
            }
        }

        /// <summary>
        /// 無効にするかどうかを判定する
        /// </summary>
        /// <param name="index">現在の行のインデックス値</param>
        /// <param name="rowCount">行数</param>
        /// <returns>true:無効にする, false:無効にしない</returns>
        private bool setDeleteKeyDisable(int index, int rowCount)
        {
            // まだ何も選択されていなければ
            if (index <= -1)
            {
                return true;
            }
            // 先頭(LT)or最終(HL)のポイントが選択されていれば
            if (index == 0 || index == rowCount - 1)
            {
                // With a single point, index 0 is both first and last, so deletion is blocked. An
                // empty list gives rowCount - 1 of -1, but any index of -1 has already returned
                // above.
                return true;
            }
            return false;
        }

        /// <summary>
        /// 入力値のTextBoxをフォーカスしたときに呼ばれるメソッドです。
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">RoutedEventArgs</param>
        private void InCellEditOutNumericUpDown_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            ((PortabilityControls.NumericUpDown)sender).SelectAll();
        }

        /// <summary>
        /// 出力値のTextBoxをフォーカスしたときに呼ばれるメソッドです。
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">RoutedEventArgs</param>
        private void OutCellEditOutNumericUpDown_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            ((PortabilityControls.NumericUpDown)sender).SelectAll();
        }

        /// <summary>
        /// 指定した行、列のDataGridCellを取得します
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="column">列</param>
        /// <returns></returns>
        private DataGridCell GetEditCell(int row, int column)
        {
            // Row and cell containers exist only for realised items, so each lookup scrolls the
            // target into view and tries again once. If the retry still finds nothing, null is
            // returned.
            DataGridRow editRow = GetEditRow(row);
            if (editRow != null)
            {
                DataGridCellsPresenter presenter = GetVisualChild<DataGridCellsPresenter>(editRow);
                if (presenter != null)
                {
                    // Cells are the presenter's item containers, indexed by column position.
                    var cell = (DataGridCell)presenter.ItemContainerGenerator.ContainerFromIndex(column);
                    if (cell == null)
                    {
                        // スクロールする
                        PointDataGrid.ScrollIntoView(editRow.Item, PointDataGrid.Columns[column]);
                        cell = (DataGridCell)presenter.ItemContainerGenerator.ContainerFromIndex(column);
                    }
                    return cell;
                }
            }
            return null;
        }

        /// <summary>
        /// 指定した行のDataGridRowを取得します
        /// </summary>
        /// <param name="index">行</param>
        /// <returns></returns>
        private DataGridRow GetEditRow(int index)
        {
            // Items[index] would throw for an index out of range. The only caller passes the
            // grid's SelectedIndex after checking that it is not negative.
            var row = (DataGridRow)PointDataGrid.ItemContainerGenerator.ContainerFromIndex(index);
            if (row == null)
            {
                // スクロールする
                PointDataGrid.ScrollIntoView(PointDataGrid.Items[index]);
                row = (DataGridRow)PointDataGrid.ItemContainerGenerator.ContainerFromIndex(index);
            }
            return row;
        }

        /// <summary>
        /// 子要素を再帰的に検索して、最初に一致した子要素を返します
        /// </summary>
        /// <typeparam name="T">子要素の型</typeparam>
        /// <param name="parent">親要素</param>
        /// <returns>子要素</returns>
        private static T GetVisualChild<T>(Visual parent) where T : Visual
        {
            // Searches depth-first in child order: each child is tested, then its own subtree,
            // before the next sibling. default(T), which is null, is returned when nothing
            // matches.
            T childrenVisual = default(T);

            int children = VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < children; i++)
            {
                var visual = (Visual)VisualTreeHelper.GetChild(parent, i);
                childrenVisual = visual as T;
                if (childrenVisual == null)
                {
                    childrenVisual = GetVisualChild<T>(visual);
                }
                if (childrenVisual != null)
                {
                    break;
                }
            }
            return childrenVisual;
        }



    }

}
