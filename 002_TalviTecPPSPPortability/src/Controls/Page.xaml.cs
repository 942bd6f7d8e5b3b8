/*
 * A subclass of the WPF Page that adds no behavior; its constructor is empty.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.Portability.Controls
{
    public class Page : System.Windows.Controls.Page
    {
        public Page()
        {
        }
    }
}
