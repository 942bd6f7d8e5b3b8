/*
 * Aligns the columns of nested grids of this type. Each layout pass resets the rows to auto
 * height. With MergeChildGrids set, it gathers the descendant grids and grows an instance-wide
 * slot list to the widest child's column count. It then pads shorter children with columns bound
 * to those slots and feeds each slot the rendered width of its source column. The slot list is
 * never cleared, so it carries over between passes.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

namespace TalviTec.PPSP.JobProperty.Controls
{
    public class Grid : TalviTec.PPSP.Controls.Grid
    {
        /// <summary>
        /// 機能タブと機能グループボタン領域のレイアウトを実施する
        /// </summary>
        public bool MergeChildGrids { get; set; }
        /// <summary>
        /// ColumnDefinition用NOP
        /// </summary>
        private Collection<NopColumn> columnDefinitionCollection = new Collection<NopColumn>();

        /// <summary>
        /// Initializes a new instance of the Grid class.
        /// </summary>
        public Grid()
        {
            this.LayoutUpdated += new System.EventHandler(Grid_LayoutUpdated);
        }

        /// <summary>
        /// LayoutUpdated
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void Grid_LayoutUpdated(object sender, EventArgs e)
        {
            //サイズ調整できるように行の高さを調整可能にする
            foreach (var row in this.RowDefinitions)
            {
                // GridLength's value is ignored for Auto, so every row is sized to its content on
                // each pass.
                row.Height = new GridLength(0, GridUnitType.Auto);
            }
            if (MergeChildGrids)
            {
                // 下位Gridの格納先を初期化
                Collection<Grid> childGrids = new Collection<Grid>();
                // 下位Gridを再帰検索する
                FindChildGrids(this, childGrids);
                // NOPと機能グループボタン間でレイアウトを整列
                foreach (Grid grid in childGrids)
                {
                    // Grows the shared slot list to the largest column count seen. Each new slot
                    // copies its width from the column at that index in the first grid, in tree
                    // order, that reaches it, and records that column as its source. Example:
                    // grids A with 3 columns and B with 5 yield slots 0–2 sourced from A and slots
                    // 3–4 sourced from B.
                    if (this.columnDefinitionCollection.Count < grid.ColumnDefinitions.Count)
                    {
                        for (int i = this.columnDefinitionCollection.Count; i < grid.ColumnDefinitions.Count; i++)
                        {
                            NopColumn cd = new NopColumn();
                            cd.Column.Width = grid.ColumnDefinitions[i].Width;
                            cd.BindingColumn = grid.ColumnDefinitions[i];
                            this.columnDefinitionCollection.Add(cd);
                        }
                    }
                }

                foreach (Grid grid in childGrids)
                {
                    // Only grids shorter than the slot list are padded. In the example A gains
                    // columns 3 and 4, while B, already at 5, gets nothing and its own columns
                    // carry no binding.
                    if (grid.ColumnDefinitions.Count < this.columnDefinitionCollection.Count)
                    {
                        for (int i = grid.ColumnDefinitions.Count; i < this.columnDefinitionCollection.Count; i++)
                        {
                            // Each grid that lacks the column gets its own ColumnDefinition whose
                            // MinWidth follows the shared definition.
                            ColumnDefinition column = new ColumnDefinition();
                            column.Width = this.columnDefinitionCollection[i].Column.Width;
                            column.SetBinding(ColumnDefinition.MinWidthProperty, new Binding("MinWidth") { Source = this.columnDefinitionCollection[i].Column });
                            grid.ColumnDefinitions.Add(column);
                        }
                    }
                }
                foreach (NopColumn column in this.columnDefinitionCollection)
                {
                    // Pushing each source column's ActualWidth into the slot's MinWidth flows
                    // through the bindings to the padded columns. In the example, A's added
                    // columns become at least as wide as B's columns 3 and 4 were when last
                    // rendered.
                    column.Column.MinWidth = column.BindingColumn.ActualWidth;
                }
            }
        }

        /// <summary>
        /// FindChildGrids
        /// </summary>
        /// <param name="parent">parent</param>
        /// <param name="childGrids">childGrids</param>
        private void FindChildGrids(DependencyObject parent, Collection<Grid> childGrids)
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(parent, i);
                if (child == null)
                {
                    // A null child ends the scan of this parent, skipping any remaining siblings.
                    return;
                }
                // The search does not descend into a found grid, so grids nested inside another
                // child grid are not collected.
                if (child is Grid)
                {
                    childGrids.Add(child as Grid);
                }
                else
                {
                    this.FindChildGrids(child, childGrids);
                }
            }
        }

        /// <summary>
        /// A slot in the shared list. Column is a standalone definition used only as a binding
        /// source for MinWidth, and BindingColumn is the child-grid column whose rendered width
        /// feeds it.
        /// </summary>
        private class NopColumn
        {
            /// <summary>
            /// Columnを参照する
            /// </summary>
            public ColumnDefinition Column
            {
                get;
                set;
            }

            /// <summary>
            /// ColumnDefinition
            /// </summary>
            public ColumnDefinition BindingColumn
            {
                get;
                set;
            }

            /// <summary>
            /// Initializes a new instance of the NopColumn class.
            /// NOPと各機能グループボタン間を整列するため、NOPも生成する
            /// </summary>
            public NopColumn()
            {
                this.Column = new ColumnDefinition();
            }
        }
    }
}
