/*
 * Keeps the state of one drag at a time in static fields and drives it through DragStart, repeated
 * DragMove calls and DragEnd. A single shared popup shows a ghost built from the caller's
 * template. On each move the manager hit-tests the root at the pointer to raise enter and leave
 * events on DropTarget elements. DragEnd closes the ghost and raises Dropped on the target under
 * the pointer.
 */
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using TalviTec.PPSP.Portability.Helper;

namespace TalviTec.PPSP.Controls.DragDrop
{
    internal static class DragDropManager
    {
        #region 字段

        public static DragSource _dragSource;
        public static DragGhost _ghostCtrl;

        private static Popup _ghostPopup;
        private static DropTarget _lastTarget;

        #endregion
        
        #region 构造函数

        /// <summary>
        /// One popup is created and configured once for all drags; only its Child changes between
        /// drags.
        /// </summary>
        static DragDropManager()
        {
            _ghostPopup = new Popup();
            PopupHelper.SetTransparency(_ghostPopup, true);
        }

        #endregion
        
        #region 拖拽操作

        public static void DragStart(DragSource src, System.Windows.Controls.ControlTemplate ghostTmpl)
        {
            _dragSource = src;
            // With a null template no ghost is built, and DragMove and DragEnd skip the popup
            // steps.
            if (ghostTmpl != null)
            {
                _ghostCtrl = new DragGhost();
                _ghostCtrl.Template = ghostTmpl;
                _ghostCtrl.DataContext = src.DataContext;
                _ghostPopup.Child = _ghostCtrl;
            }
        }

        public static void DragMove(UIElement root, Point pos)
        {
            if (_ghostCtrl != null)
            {
                PopupHelper.SetPlacementTarget(_ghostPopup, root);
                if (!_ghostPopup.IsOpen)
                {
                    _ghostPopup.IsOpen = true;
                }
                // pos is used directly as the popup offsets, so a pointer at (120, 45) places the
                // ghost at 120, 45.
                _ghostPopup.HorizontalOffset = pos.X;
                _ghostPopup.VerticalOffset = pos.Y;
            }
            
            // Only the first DropTarget in hit-test order counts. The new target gets its enter
            // event before the previous one gets leave, and moving within the same target raises
            // nothing.
            foreach (UIElement visual in TalviTec.PPSP.Portability.Helper.VisualTreeHelper.FindElementsInHostCoordinates(pos, root))
            {
                if (visual is DropTarget)
                {
                    var target = visual as DropTarget;
                    if (_lastTarget != target)
                    {
                        target.RaiseDragOverEnterEvent(_dragSource, pos);
                        if (_lastTarget != null)
                        {
                            _lastTarget.RaiseDragOverLeaveEvent(_dragSource, pos);
                        }
                        _lastTarget = target;
                    }
                    return;
                }
            }

            // With no target under the pointer, the previous target gets one leave event, because
            // _lastTarget is then cleared.
            if (_lastTarget != null)
            {
                _lastTarget.RaiseDragOverLeaveEvent(_dragSource, pos);
            }
            _lastTarget = null;
        }

        public static void DragEnd(UIElement root, Point pos)
        {
            if (_ghostCtrl != null)
            {
                _ghostPopup.IsOpen = false;
                _ghostPopup.Child = null;
                _ghostCtrl = null;
            }

            foreach (UIElement visual in TalviTec.PPSP.Portability.Helper.VisualTreeHelper.FindElementsInHostCoordinates(pos, root))
            {
                if (visual is DropTarget)
                {
                    (visual as DropTarget).RaiseDroppedEvent(_dragSource, pos);
                    // Source and last target are reset only after a drop lands on a DropTarget.
                    // With no target under the pointer, no event is raised and both fields keep
                    // their values.
                    _dragSource = null;
                    _lastTarget = null;
                    return;
                }
            }
        }

        #endregion
    }
}
