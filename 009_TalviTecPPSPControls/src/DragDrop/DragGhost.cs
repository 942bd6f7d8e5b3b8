/*
 * A plain Control subclass that adds no members of its own.
 */
using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.Controls.DragDrop
{
    public class DragGhost : Control
    {
        public DragGhost()
            : base()
        {
        }
    }
}
