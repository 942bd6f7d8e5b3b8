using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// DataGridCheckBoxColumn
    /// </summary>
    public class DataGridCheckBoxColumn : System.Windows.Controls.DataGridCheckBoxColumn
    {
        static void OnSelectedValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var column = d as DataGridCheckBoxColumn;
            // Header is not a dependency property on a DataGrid column, so it cannot take a
            // binding. BindableHeader takes the binding and copies each new value into Header.
            column.Header = d.GetValue(BindableHeaderProperty);
        }

        // Using a DependencyProperty as the backing store for BindableHeader. This enables animation, styling, binding, etc...
        public static readonly DependencyProperty BindableHeaderProperty =
            DependencyProperty.Register("BindableHeader", typeof(object), typeof(DataGridCheckBoxColumn), new PropertyMetadata(OnSelectedValuePropertyChanged));

        /// <summary>
        /// BindableHeader
        /// </summary>
        public object BindableHeader
        {
            get { return GetValue(BindableHeaderProperty); }
            set { SetValue(BindableHeaderProperty, value); }
        }

        /// <summary>
        /// Construct
        /// </summary>
        public DataGridCheckBoxColumn()
        { 
        }
    }
}
