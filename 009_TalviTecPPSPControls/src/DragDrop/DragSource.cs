/*
 * Starts a drag when the left button is pressed, reports pointer positions to DragDropManager
 * while dragging, and ends the drag when mouse capture is lost. Positions are measured against a
 * root element: the nearest enclosing ChildWindow, or otherwise the application's root visual.
 * That root is found once and cached. Releasing the button releases capture, and the lost-capture
 * override then calls DragEnd. DragDropEventArgs carries the coordinates together with the source
 * and target.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Portability.Helper;



namespace TalviTec.PPSP.Controls.DragDrop
{
    public class DragSource : ContentControl
    {
        /// <summary>
        /// Set by a press that started a drag and cleared when capture is lost; only while it is
        /// set are moves forwarded.
        /// </summary>
        private bool _dragging;
        /// <summary>
        /// Found on first use and reused afterwards, even if the control is later moved in the
        /// tree.
        /// </summary>
        private UIElement _rootElement;

        public static readonly DependencyProperty CanDragProperty =
            DependencyProperty.Register("CanDrag", typeof(bool), typeof(DragSource), new PropertyMetadata(true, OnCanDragChanged));

        public bool CanDrag
        {
            get { return (bool)GetValue(CanDragProperty); }
            set { SetValue(CanDragProperty, value); }
        }

        private static void OnCanDragChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
        }

        public ControlTemplate GhostTemplate { get; set; }

        public DragSource()
        {
            MouseLeftButtonDown += new MouseButtonEventHandler(DragSource_MouseLeftButtonDown);

            MouseMove += new MouseEventHandler(DragSource_MouseMove);

            MouseLeftButtonUp += new MouseButtonEventHandler(DragSource_MouseLeftButtonUp);
        }

        /// <summary>
        /// Walks up the visual tree from this control, and the first ChildWindow found wins. With
        /// none, the application's root visual is used.
        /// </summary>
        private UIElement GetRootElement()
        {
            if (_rootElement == null)
            {
                for (UIElement element = this; element != null; element = Portability.Helper.VisualTreeHelper.GetParent(element) as UIElement)
                {
                    if (element is ChildWindow)
                    {
                        _rootElement = element;

                        return element;
                    }
                }

                _rootElement = Portability.Application.Current.RootVisual;
            }

            return _rootElement;
        }

        private void DragSource_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (CanDrag)
            {
                _dragging = true;

                DragDropManager.DragStart(this, GhostTemplate);

                // Capture keeps move and button-up events arriving after the pointer leaves this
                // control, and losing it is where the drag ends.
                CaptureMouse();
            }
        }

        private void DragSource_MouseMove(object sender, MouseEventArgs e)
        {
            if (_dragging)
            {
                var rootElement = GetRootElement();

                DragDropManager.DragMove(rootElement, e.GetPosition(rootElement));
            }
        }

        private void DragSource_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Releasing capture raises the lost-capture override, which finishes the drag.
            ReleaseMouseCapture();
        }

        /// <summary>
        /// Runs however capture is lost: it clears the flag and reports the final position relative
        /// to the same root as the moves.
        /// </summary>
        protected override void OnLostMouseCapture(MouseEventArgs e)
        {
            base.OnLostMouseCapture(e);

            _dragging = false;

            var rootElement = GetRootElement();

            DragDropManager.DragEnd(rootElement, e.GetPosition(rootElement));
        }
    }

    public class DragDropEventArgs : EventArgs
    {
        public double X;
        public double Y;
        public DragSource Source;
        public DropTarget Target;
    }
}
