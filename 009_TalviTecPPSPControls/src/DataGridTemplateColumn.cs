/*
 * Template column whose header can be set through a dependency property: every change to
 * BindableHeader, whether from a binding or a direct set, is copied into the column's Header.
 */
using System.Windows;
using System.Windows.Controls;

using TalviTec.PPSP.Controls.Helper;
using TalviTec.PPSP.Controls.Helper.Reflection;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Portability.Controls;

using Image = TalviTec.PPSP.Portability.Media.Image;

namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// データグリッドテンプレートカラムクラス
    /// </summary>
    public class DataGridTemplateColumn : System.Windows.Controls.DataGridTemplateColumn
    {
        #region Property

        public object BindableHeader
        {
            get { return this.GetValue(BindableHeaderProperty); }
            set { this.SetValue(BindableHeaderProperty, value); }
        }

        /// <summary>
        /// The change callback is the only link to Header, so setting Header directly leaves
        /// BindableHeader as it was.
        /// </summary>
        public static readonly DependencyProperty BindableHeaderProperty =
            DependencyProperty.Register("BindableHeader", typeof(object), typeof(DataGridTemplateColumn),
                                        new PropertyMetadata(OnSelectedValuePropertyChanged));

        private static void OnSelectedValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DataGridTemplateColumn ctrl = d as DataGridTemplateColumn;
            // d is always a DataGridTemplateColumn here because the property is registered on this
            // type, so the as-cast yields non-null; the value read back equals e.NewValue.
            ctrl.Header = d.GetValue(BindableHeaderProperty);
        }

        #endregion

        #region Constructor || Destructor
        public DataGridTemplateColumn()
        {
        }
        #endregion
    }
}
