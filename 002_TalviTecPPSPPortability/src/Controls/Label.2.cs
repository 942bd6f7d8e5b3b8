/*
 * Subclasses WPF's Label under this namespace with only a parameterless constructor, so code can
 * use this Label name directly.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;

namespace TalviTec.PPSP.Portability.Controls
{
    /// <summary>
    /// Label代替クラス
    /// </summary>
    /// <remarks>
    /// WindowsPhoneにはLabelクラスが無いため、用意しています。
    /// </remarks>
    public class Label:System.Windows.Controls.Label
    {
        public Label() { }
    }
}
