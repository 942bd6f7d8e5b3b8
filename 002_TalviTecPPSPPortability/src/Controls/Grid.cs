/*
 * Subclasses the framework Grid without adding members or changing its behavior.
 */
using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.Portability.Controls
{
    public class Grid : System.Windows.Controls.Grid
    {
        public Grid()   : base () {
           
        }
    }
}
