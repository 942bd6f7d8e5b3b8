/*
 * Extends the WPF text column with two dependency properties, BindableHeader and
 * BindableVisibility, whose change callbacks copy each new value into the column's ordinary Header
 * and Visibility properties, so those can be driven by a binding on the column itself.
 */
namespace TalviTec.PPSP.Controls
{
    public class DataGridTextColumn : System.Windows.Controls.DataGridTextColumn
    {
        /// BindableHeaderProperty 依存関係プロパティ
        public static readonly System.Windows.DependencyProperty BindableHeaderProperty =
            System.Windows.DependencyProperty.Register("BindableHeader",
                typeof(object),
                typeof(DataGridTextColumn),
                new System.Windows.PropertyMetadata(OnSelectedValuePropertyChanged));

        /// BindableHeader プロパティ変更時の処理。
        private static void OnSelectedValuePropertyChanged(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            // Header is overwritten on each change of BindableHeader; a value assigned to Header
            // directly lasts only until BindableHeader changes again.
            var control = d as DataGridTextColumn;
            control.Header = d.GetValue(DataGridTextColumn.BindableHeaderProperty);
        }

        public object BindableHeader
        {
            get { return GetValue(BindableHeaderProperty); }
            set { SetValue(BindableHeaderProperty, value); }
        }

        public static readonly System.Windows.DependencyProperty BindableVisibilityProperty =
            System.Windows.DependencyProperty.Register("BindableVisibility",
                typeof(System.Windows.Visibility),
                typeof(DataGridTextColumn),
                new System.Windows.PropertyMetadata(OnBindableVisibilityPropertyChanged));

        /// <summary>
        /// With no default given, BindableVisibility starts at Visible, the column's own default,
        /// and since callbacks fire only on change, setting it to Visible at first copies nothing.
        /// </summary>
        private static void OnBindableVisibilityPropertyChanged(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            var control = d as DataGridTextColumn;
            if (control != null)
            {
                control.Visibility = (System.Windows.Visibility)d.GetValue(BindableVisibilityProperty);
            }
        }

        public System.Windows.Visibility BindableVisibility
        {
            get { return (System.Windows.Visibility)GetValue(BindableVisibilityProperty); }
            set { SetValue(BindableVisibilityProperty, value); }
        }
    }
}
