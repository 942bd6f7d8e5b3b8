/*
 * A subclass of the WPF ContentControl that adds no members; its constructor is empty.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace TalviTec.PPSP.Portability.Controls
{
    public class ContentControl : System.Windows.Controls.ContentControl
    {
        public ContentControl()
        {
        }
    }
}
