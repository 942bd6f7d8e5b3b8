/*
 * Code-behind for a touch view that lists control points in a data grid and lets the user edit
 * their in and out values. Two integer dependency properties, normally set from markup, size the
 * control and its grid once it has loaded. Column 0 is made editable only while the selected
 * point's InValue lies strictly between 0 and 100, and this is rechecked on selection change and
 * mouse entry. After an edit, the grid's item source is assigned back to the PointData of
 * whichever of three view model types is the DataContext. The Delete key is swallowed when nothing
 * is selected or the first or last point is selected.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Portability.Controls;
using DataGridCell = System.Windows.Controls.DataGridCell;
using TalviTec.PPSP.ResourceManager.Cms.DensityAdjust.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.UserTRC.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.SpotColor.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// Point data information view.
    /// </summary>
    public partial class PointDataInformationTouchView : TalviTec.PPSP.Controls.UserControl
    {
        private const int DECIMAL_CODE = 190;
        private const int MINUS_CODE = 189;

        /// <summary>
        /// Register dependency property of the DependencyProperty class.
        /// </summary>
        /// <typeparam name="T">Type of default value.</typeparam>
        /// <param name="name">Property name.</param>
        /// <param name="defaultValue">Default value.</param>
        /// <param name="propertyChangedCallback">Property change event.</param>
        /// <returns>DependencyProperty.</returns>
        internal static DependencyProperty Register<T>(string name, T defaultValue, PropertyChangedCallback propertyChangedCallback)
        {
            // T is inferred from the default value, so both properties below register as int with
            // this view as owner. For example, Register("PointDataGridHeight", 325, null) creates
            // an int property that defaults to 325 and has no change callback.
            return DependencyProperty.Register(name, typeof(T), typeof(PointDataInformationTouchView), new PropertyMetadata(defaultValue, propertyChangedCallback));
        }

        /// <summary>
        /// Name: PointDataInformationViewHeight : Register DependencyProperty.
        /// </summary>
        public static readonly DependencyProperty PointDataInformationViewHeightProperty = PointDataInformationTouchView.Register("PointDataInformationViewHeight", 472, null);

        /// <summary>
        /// Name: PointDataGridHeight : Register DependencyProperty.
        /// </summary>
        public static readonly DependencyProperty PointDataGridHeightProperty = PointDataInformationTouchView.Register("PointDataGridHeight", 325, null);

        /// <summary>
        /// Gets or sets the height of the point group.
        /// </summary>
        public int PointDataInformationViewHeight
        {
            get
            {
                // The unboxing cast to int holds because the property was registered with type int
                // through Register's type argument.
                return (int)GetValue(PointDataInformationViewHeightProperty);
            }

            set
            {
                SetValue(PointDataInformationViewHeightProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the height of the point data grid.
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
        /// Initializes a new instance of the PointDataInformationTouchView class.
        /// </summary>
        public PointDataInformationTouchView()
        {
            this.InitializeComponent();
            // Sizing waits for Loaded so that values given in markup are already applied when they
            // are copied to Height.
            this.Loaded += new RoutedEventHandler(this.PointDataInformationTouchView_Loaded);
            this.PointDataGrid.MouseEnter += new MouseEventHandler(this.PointDataGrid_MouseEnter);
            this.PointDataGrid.SelectionChanged += new SelectionChangedEventHandler(this.PointDataGrid_SelectionChanged);
        }

        private void PointDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Any change of selection, including the forced reselection in the KeyUp handlers,
            // re-evaluates whether column 0 may be edited.
            SetInValueEditable();
        }

        private void PointDataGrid_MouseEnter(object sender, MouseEventArgs e)
        {
            SetInValueEditable();
        }

        private void SetInValueEditable()
        {
            // With no selection, column 0 keeps whatever read-only state it last had.
            if (this.PointDataGrid.SelectedItem != null) 
            {
                double selectedInValue = ((ControlPointItem)this.PointDataGrid.SelectedItem).InValue;
                
                // The bounds are exclusive: an InValue of 0 or 100 locks column 0, while 50
                // unlocks it. The first and last points, which setDeleteKeyDisable treats as "Low"
                // and "High", are therefore usually not editable in this column.
                if(selectedInValue > 0 && selectedInValue < 100)
                {
                    this.PointDataGrid.Columns[0].IsReadOnly = false;
                }
                else
                {
                    this.PointDataGrid.Columns[0].IsReadOnly = true;
                }
            }
        }

        private void PointDataInformationTouchView_Loaded(object sender, RoutedEventArgs e)
        {
            // Change according to the value of the XAML Properties.
            this.Height = this.PointDataInformationViewHeight;
            // If markup sets neither property, the registered defaults give a height of 472 and a
            // grid height of 325.
            this.PointDataGrid.Height = this.PointDataGridHeight;
        }

        private void EditButtonIsClicked(object sender, RoutedEventArgs e)
        {
            // SelectedIndex is -1 when no row is selected, and then the button does nothing.
            if (this.PointDataGrid.SelectedIndex >= 0)
            {
                DataGridCell editCell = null;
                editCell = this.GetEditCell(this.PointDataGrid.SelectedIndex, 1);

                if (editCell != null)
                {
                    // The grid is focused before the cell so that BeginEdit opens the editor on
                    // the cell found in column 1.
                    this.PointDataGrid.Focus();
                    editCell.Focus();
                    this.PointDataGrid.BeginEdit();
                }
            }
        }

        //////////////////////////////////////////
        // KeyUp Event
        //////////////////////////////////////////
        private void OutCellEditOutNumericUpDown_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                int selectedIndex = this.PointDataGrid.SelectedIndex;
                // The column being left is locked, column 1 becomes current and editable, and then
                // the selection is cleared and restored. Restoring it raises SelectionChanged, so
                // SetInValueEditable sets column 0's read-only state again from the row's InValue.
                this.PointDataGrid.CurrentColumn.IsReadOnly = true;
                this.PointDataGrid.CurrentColumn = this.PointDataGrid.Columns[1];
                this.PointDataGrid.CurrentColumn.IsReadOnly = false;
                this.PointDataGrid.SelectedIndex = -1;
                this.PointDataGrid.SelectedIndex = selectedIndex;
            }
        }

        private void InCellEditOutNumericUpDown_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                int selectedIndex = this.PointDataGrid.SelectedIndex;
                this.PointDataGrid.CurrentColumn.IsReadOnly = true;
                // This mirrors the Out handler but moves to column 0. The reselection that follows
                // lets SetInValueEditable relock column 0 when the row's InValue is 0 or 100 or
                // beyond.
                this.PointDataGrid.CurrentColumn = this.PointDataGrid.Columns[0];
                this.PointDataGrid.CurrentColumn.IsReadOnly = false;
                this.PointDataGrid.SelectedIndex = -1;
                this.PointDataGrid.SelectedIndex = selectedIndex;
            }
        }

        //////////////////////////////////////////
        // LostFocus Event
        //////////////////////////////////////////
        private void OutCellEditOutNumericUpDown_LostFocus(object sender, RoutedEventArgs e)
        {
            var vm = this.DataContext;

            // Only these three view model types are handled. For any other DataContext, losing
            // focus writes nothing back.
            if (vm is DensityAdjustPropVM)
            {
                var viewModel = (DensityAdjustPropVM)this.DataContext;
                // The cast requires ItemsSource to be an ObservableCollectionWithSort of
                // ControlPointItem.
                viewModel.PointData = (ObservableCollectionWithSort<ControlPointItem>)this.PointDataGrid.ItemsSource;
            }
            else if (vm is UserTrcPropVM)
            {
                var viewModel = (UserTrcPropVM)this.DataContext;
                viewModel.PointData = (ObservableCollectionWithSort<ControlPointItem>)this.PointDataGrid.ItemsSource;
            }
            else if (vm is TintCurveVM)
            {
                var viewModel = (TintCurveVM)this.DataContext;
                viewModel.PointData = (ObservableCollectionWithSort<ControlPointItem>)this.PointDataGrid.ItemsSource;
            }
        }

        private void InCellEditOutNumericUpDown_LostFocus(object sender, RoutedEventArgs e)
        {
            var vm = this.DataContext;

            if (vm is DensityAdjustPropVM)
            {
                var viewModel = (DensityAdjustPropVM)this.DataContext;
                viewModel.PointData = (ObservableCollectionWithSort<ControlPointItem>)this.PointDataGrid.ItemsSource;
            }
            else if (vm is UserTrcPropVM)
            {
                var viewModel = (UserTrcPropVM)this.DataContext;
                viewModel.PointData = (ObservableCollectionWithSort<ControlPointItem>)this.PointDataGrid.ItemsSource;
            }
            else if (vm is TintCurveVM)
            {
                var viewModel = (TintCurveVM)this.DataContext;
                viewModel.PointData = (ObservableCollectionWithSort<ControlPointItem>)this.PointDataGrid.ItemsSource;
            }
        }

        private void PointDataGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Delete)
            {
                // These defaults carry through when the DataContext is none of the three types, so
                // setDeleteKeyDisable receives -1 and Delete is blocked.
                int index = -1;
                int count = 0;
                ControlPointItem item;

                var vm = this.DataContext;

                if (vm is DensityAdjustPropVM)
                {
                    var dataModel = (DensityAdjustPropVM)this.DataContext;
                    item = dataModel.SelectedItem;
                    // IndexOf gives -1 when the selected item is null or not in PointData, which
                    // also blocks Delete.
                    index = dataModel.PointData.IndexOf(item);
                    count = dataModel.PointData.Count;
                }
                else if (vm is UserTrcPropVM)
                {
                    var dataModel = (UserTrcPropVM)this.DataContext;
                    item = dataModel.SelectedItem;
                    index = dataModel.PointData.IndexOf(item);
                    count = dataModel.PointData.Count;
                }
                else if (vm is TintCurveVM)
                {
                    var dataModel = (TintCurveVM)this.DataContext;
                    item = dataModel.SelectedItem;
                    index = dataModel.PointData.IndexOf(item);
                    count = dataModel.PointData.Count;
                }

                // Setting Handled stops the grid from acting on the Delete key, so no row is
                // removed.
                e.Handled = this.setDeleteKeyDisable(index, count) ? true : false;

            }
        }

        /// <summary>
        /// Returns true when Delete must be blocked. For example, with count 5, indexes 0 and 4 are
        /// blocked while 2 is allowed. With count 1, index 0 is both first and last and is blocked.
        /// </summary>
        private bool setDeleteKeyDisable(int index, int count)
        {
            // Not Selected.
            if (index <= -1)
            {
                return true;
            }
            // Selected label is "Low" or "High".
            else if ((index == 0) || (index == count - 1))
            {
                return true;
            }

            return false;
        }

        private void InCellEditOutNumericUpDown_Loaded(object sender, RoutedEventArgs e)
        {
            var numericUpDown = (NumericUpDown)sender;
            // Selecting all of the text when the editor appears lets new typing replace the old
            // value.
            numericUpDown.SelectAll();
        }

        private void OutCellEditOutNumericUpDown_Loaded(object sender, RoutedEventArgs e)
        {
            var numericUpDown = (NumericUpDown)sender;
            numericUpDown.SelectAll();
        }

        /// <summary>
        /// Returns null if either the row or its cells presenter cannot be found.
        /// </summary>
        private DataGridCell GetEditCell(int row, int column)
        {
            DataGridRow editRow = this.GetEditRow(row);

            if (editRow != null)
            {
                DataGridCellsPresenter dataGridCellsPresenter = PointDataInformationTouchView.GetVisualChild<DataGridCellsPresenter>(editRow);

                if (dataGridCellsPresenter != null)
                {
                    // Cells that are not realized have no container yet. In that case the code
                    // scrolls the row and column into view and retries once, and the result may
                    // still be null.
                    DataGridCell editCell = (DataGridCell)dataGridCellsPresenter.ItemContainerGenerator.ContainerFromIndex(column);

                    if (editCell == null)
                    {
                        this.PointDataGrid.ScrollIntoView(editRow.Item, this.PointDataGrid.Columns[column]);

                        editCell = (DataGridCell)dataGridCellsPresenter.ItemContainerGenerator.ContainerFromIndex(column);
                    }

                    return editCell;
                }
            }

            return null;
        }

        private DataGridRow GetEditRow(int index)
        {
            // A virtualized row that is off-screen has no container, so the code scrolls to the
            // item and asks again once. The result can still be null, and GetEditCell handles that
            // case.
            DataGridRow editRow = (DataGridRow)this.PointDataGrid.ItemContainerGenerator.ContainerFromIndex(index);
            
            if (editRow == null)
            {
                this.PointDataGrid.ScrollIntoView(this.PointDataGrid.Items[index]);

                editRow = (DataGridRow)this.PointDataGrid.ItemContainerGenerator.ContainerFromIndex(index);
            }

            return editRow;
        }

        /// <summary>
        /// Depth-first search of the visual tree that returns the first descendant of type T,
        /// checking each child before its own subtree. It returns null when none is found.
        /// </summary>
        private static T GetVisualChild<T>(Visual parent) where T : Visual
        {
            T child;

            child = default(T);

            int numVisuals = VisualTreeHelper.GetChildrenCount(parent);

            for (int i = 0; i < numVisuals; i++)
            {
                Visual v = (Visual)VisualTreeHelper.GetChild(parent, i);
                child = v as T;
                if (child == null)
                {
                    // A child that is not a T is searched in turn, and the first match in that
                    // subtree ends the loop.
                    child = GetVisualChild<T>(v);
                }
                if (child != null)
                {
                    break;
                }
            }

            return child;
        }
    }
}
