/*
 * Extends the WPF DataGrid with keyboard and mouse adjustments, all wired in the constructor or an
 * override. When the selection changes, the single selected item is scrolled into view after the
 * dispatcher catches up. When keyboard focus lands on the grid itself, or enters a cell from
 * outside any cell, focus is sent to the first cell of the row holding the first selected cell;
 * GetVisualChild finds that row's cell presenter. Tab and Shift+Tab are intercepted to steer
 * traversal. Double-clicks on a scrollbar, a column header or anywhere outside a cell are marked
 * handled before the base class sees them.
 */
using TalviTec.PPSP.Portability.Helper;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;

namespace TalviTec.PPSP.Portability.Controls
{
    /// <summary>
    /// DataGridを代替する、PPSP使用のDataGrid。
    /// <para>ScrollBarのドラッグ中にダブルクリックした際の動作がおかしくなることを修正するなどの変更が加えられています。</para>
    /// </summary>
    public class DataGrid : System.Windows.Controls.DataGrid
    {
        /// <summary>
        /// The three handlers are attached once per instance and never detached, so they live as
        /// long as the grid.
        /// </summary>
        public DataGrid()
        {
            this.GotKeyboardFocus += new KeyboardFocusChangedEventHandler(DataGrid_GotKeyboardFocus);
            this.PreviewKeyDown += new KeyEventHandler(DataGrid_PreviewKeyDown);
            this.SelectionChanged += new SelectionChangedEventHandler(DataGrid_SelectionChanged);
        }

        void DataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Queued on the dispatcher so the scroll runs after the current SelectionChanged
            // handlers have returned, not inside them.
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                // Scrolls only when exactly one item is selected; an empty selection or a
                // multi-row selection leaves the viewport where it is.
                if (this.SelectedItems != null && this.SelectedItems.Count == 1)
                {
                    this.ScrollIntoView(this.SelectedItem);
                }
            }));
        }


        /// <summary>
        /// Exposes CellEditEnding under another name; handlers added here are attached to
        /// CellEditEnding itself, so they run before the edit is committed or cancelled, not after.
        /// </summary>
        public event System.EventHandler<DataGridCellEditEndingEventArgs> CellEditEnded
        {
            add { this.CellEditEnding += value; }
            remove { this.CellEditEnding -= value; }
        }

        /// <summary>
        /// 一つのVisualTreeから指定した型の最初に見つかった子オブジェクトを返します。
        /// </summary>
        private static T GetVisualChild<T>(Visual parent) where T : Visual
        {
            // Starts as null, which is what the method returns when no descendant of type T
            // exists.
            T child = default(T);

            int numVisuals = System.Windows.Media.VisualTreeHelper.GetChildrenCount(parent);
            // Depth-first in pre-order: child i is tested, then its whole subtree is searched
            // before child i+1 is looked at, so the match nearest the first branch wins.
            for (int i = 0; i < numVisuals; i++)
            {
                Visual v = (Visual)System.Windows.Media.VisualTreeHelper.GetChild(parent, i);
                child = v as T;
                if (child == null)
                {
                    child = GetVisualChild<T>(v);
                }
                if (child != null)
                {
                    break;
                }
            }
            return child;
        }

        /// <summary>
        /// 先頭のセルにフォーカスが来た時に、そのセルのアイテムを選択状態にする
        /// </summary>
        void DataGrid_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // With no rows there is no cell to move focus to, so the default focus handling is
            // kept.
            if (this.Items.IsEmpty)
            {
                return;
            }
            // Only two cases are redirected: focus on the grid element itself, or focus arriving
            // in a cell from something that is not a cell; moving from cell to cell is left alone.
            if (e.NewFocus is System.Windows.Controls.DataGrid || (e.NewFocus is System.Windows.Controls.DataGridCell && !(e.OldFocus is System.Windows.Controls.DataGridCell))) //DataGridが処理を殺していた時の暫定処理。Gridが処理をして、Tabではなく矢印キーで移動するように修正が必要
            {
                // Without a selected cell there is no row to pick, so focus stays where WPF put
                // it.
                if (this.SelectedCells.Count == 0)
                {
                    return;
                }
                // Only the row item of the first selected cell is used; which column it was in
                // does not matter.
                var item = this.SelectedCells[0].Item; // 現在選択されているセル(選択行の先頭のセルと思われるが、フォーカス時は選択されてない)

                // 選択されているセルの2つの親オブジェクトを繰り返して探す。

                // 選択されているセルのすぐ親にあるのがDataGridRow
                var row = (DataGridRow)this.ItemContainerGenerator.ContainerFromItem(item);

                if (row != null) // 仮想化によって作られていない行の場合、Rowがnullになる
                {
                    // DataGridRowの中のDataGridCellsPresenter
                    var presenter = GetVisualChild<DataGridCellsPresenter>(row);

                    // テーブル上の先頭のセル
                    var cell = (System.Windows.Controls.DataGridCell)presenter.ItemContainerGenerator.ContainerFromIndex(0);
                    // Index 0 is the container for the first column; it is null if that container
                    // has not been generated, and then focus is left unchanged.
                    if (cell != null)
                    {
                        // このセルにフォーカスを当てる
                        var c = cell;
                        c.Focus();
                        // Marking the event handled only happens when focus was actually moved to
                        // the first cell.
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// TABを押して次のセルへ移動する時に、先頭セルからは1行の編集可能なセルを巡回し、
        /// 巡回途中でTABを押した場合には2行になる、それ以上は無い
        /// </summary>
        void DataGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Only Tab is intercepted; every other key goes through the grid's default handling.
            if (e.Key == Key.Tab)
            {
                if (Keyboard.Modifiers == System.Windows.Input.ModifierKeys.None)
                {
                    //フォーカスを当てたTextBoxのtabを発火させる
                    //(※ Keyboard.FocusedElementでTextBoxの場合の処理が中でLongRunning.Startをしていて、
                    // FocusNavigationDirection.NextのTraversalRequestだと、最終的にフォーカスが消えてしまう。
                    // 行き先を指定してやると動く。)
                    IInputElement oldFocus = Keyboard.FocusedElement;
                    // Used as a probe: focus is moved to the last focusable element in the grid's
                    // scope, recorded, restored, and Tab then continues from that recorded
                    // element.
                    MoveFocus(new TraversalRequest(FocusNavigationDirection.Last));

                    // If the focused element is not a FrameworkElement, newFocus is null; focus
                    // then stays on the original element and the key is still swallowed.
                    var newFocus = Keyboard.FocusedElement as System.Windows.FrameworkElement; //次にフォーカスを当てる要素を保存

                    //元の要素にフォーカスを戻す
                    oldFocus.Focus();
                    //Tabを押した時に次に来る要素
                    if (newFocus != null)
                    {
                        // Net effect: focus goes to whatever follows the last focusable element
                        // found inside the grid, not to the next cell.
                        newFocus.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                    }

                    //イベントをキャンセル
                    e.Handled = true;
                }
                else if (Keyboard.Modifiers == System.Windows.Input.ModifierKeys.Shift)
                {
                    // Shift+Tab uses a plain Previous traversal; other modifier combinations such
                    // as Ctrl+Tab are not handled here.
                    MoveFocus(new TraversalRequest(FocusNavigationDirection.Previous));
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// ScrollBar及びtHeaderがダブルクリックされた時、セルが編集モードになるのを回避する。
        /// <para>ダブルクリックだけでScrollBarをサイズ最大に持って行けるようになる</para>
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseDoubleClick(MouseButtonEventArgs e)
        {
            // The three hit tests are independent and each can set Handled; the base class is
            // called in every case, with Handled set if any check fired.
            var scrollBar = Helper.VisualTreeHelper.HitTest<System.Windows.Controls.Primitives.ScrollBar>(e, this);
            if (scrollBar != null)
            {
                e.Handled = true;
            }

            var columnHeader = Helper.VisualTreeHelper.HitTest<DataGridColumnHeader>(e, this);
            if (columnHeader != null)
            {
                e.Handled = true;
            }

            // A double-click inside a cell keeps its incoming Handled value; a double-click
            // anywhere else, such as the blank area below the last row, is marked handled.
            var cell = Helper.VisualTreeHelper.HitTest<System.Windows.Controls.DataGridCell>(e, this);
            if (cell == null)
            {
                e.Handled = true;
            }

            base.OnMouseDoubleClick(e);
        }
    }
}
