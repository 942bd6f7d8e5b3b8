/*
 * Subclasses the portability Page without adding members or behavior.
 */
using System.Windows;
namespace TalviTec.PPSP.Controls
{
    public class Page : Portability.Controls.Page
    {
        public Page()
        {
        }
    }
}
