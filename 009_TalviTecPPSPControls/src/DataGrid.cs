/*
 * Extends the portable data grid so the current selection can be bound. The constructor subscribes
 * to SelectionChanged, and each change copies SelectedItems and its count into two dependency
 * properties. DynamicDataGrid derives from this class and inherits the same mirroring.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Controls.Helper;
using TalviTec.PPSP.Controls.Helper.Reflection;
using System.Windows.Controls.Primitives;

namespace TalviTec.PPSP.Controls
{
    public class DataGrid : TalviTec.PPSP.Portability.Controls.DataGrid
    {
        /// <summary>
        /// Both properties have null metadata, so before the first selection change
        /// DataGridSelectedItems is null and SelectedItemsCount is 0.
        /// </summary>
        public static readonly DependencyProperty DataGridSelectedItemsProperty
            = DependencyProperty.Register("DataGridSelectedItems", typeof(System.Collections.IList), typeof(DataGrid), null);

        public static readonly DependencyProperty SelectedItemsCountProperty
            = DependencyProperty.Register("SelectedItemsCount", typeof(int), typeof(DataGrid), null);

        public DataGrid() : base()
        {
            this.SelectionChanged += new SelectionChangedEventHandler(AfterSelectionChanged);
        }

        /// <summary>
        /// Runs after every selection change and writes the count as well, so a binding can react
        /// to a new count; selecting three rows sets SelectedItemsCount to 3.
        /// </summary>
        void AfterSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            DataGridSelectedItems = this.SelectedItems;
            SelectedItemsCount = this.SelectedItems.Count;
        }

        public System.Collections.IList DataGridSelectedItems
        {
            get
            {
                return (System.Collections.IList)GetValue(DataGridSelectedItemsProperty);
            }
            set
            {
                SetValue(DataGridSelectedItemsProperty, value);
            }
        }

        public int SelectedItemsCount
        {
            get
            {
                return (int)GetValue(SelectedItemsCountProperty);
            }
            set
            {
                SetValue(SelectedItemsCountProperty, value);
            }
        }
    }
    
}
