/*
 * A content area that reports drag-and-drop progress over itself through three events. The events
 * fire only through the internal Raise methods. Each method builds a DragDropEventArgs with the
 * given DragSource, this target and the point's X and Y, and passes the source, not the target, as
 * the sender.
 */
using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.Controls.DragDrop
{
    public class DropTarget : ContentControl
    {
        public event DropEventHandler DragOverEnter;
        public event DropEventHandler DragOverLeave;
        public event DropEventHandler Dropped;

        public delegate void DropEventHandler(object sender, DragDropEventArgs e);

        internal void RaiseDragOverEnterEvent(DragSource source, Point pos)
        {
            // When no handlers are attached, no event args are built; the same null check guards
            // the other two raise methods.
            if (this.DragOverEnter != null)
            {
                var dropTargetEventArgs = new DragDropEventArgs()
                {
                    Source = source, Target = this, X = pos.X, Y = pos.Y
                };
                this.DragOverEnter(source, dropTargetEventArgs);
            }
        }

        internal void RaiseDragOverLeaveEvent(DragSource source, Point pos)
        {
            if (this.DragOverLeave != null)
            {
                var dropTargetEventArgs = new DragDropEventArgs()
                {
                    Source = source, Target = this, X = pos.X, Y = pos.Y
                };
                this.DragOverLeave(source, dropTargetEventArgs);
            }
        }

        internal void RaiseDroppedEvent(DragSource source, Point pos)
        {
            if (this.Dropped != null)
            {
                var dropTargetEventArgs = new DragDropEventArgs()
                {
                    Source = source, Target = this, X = pos.X, Y = pos.Y
                };
                this.Dropped(source, dropTargetEventArgs);
            }
        }
    }
}
