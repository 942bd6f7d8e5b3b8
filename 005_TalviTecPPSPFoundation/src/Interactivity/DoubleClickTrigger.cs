/*
 * Detects a double click on the attached element by timing successive left button presses. When
 * two presses land within 500 ms, it runs the trigger's actions and passes the sender and mouse
 * arguments in a DoubleClickInvokeActionArgs. One delegate kept in a field is added on attach and
 * removed on detach.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interactivity;

namespace TalviTec.PPSP.Foundation.Interactivity
{
    public class DoubleClickTrigger : TriggerBase<FrameworkElement>
    {
        public DoubleClickTrigger()
            : base()
        {
            this._mouseLeftButtonDown = MouseLeftButtonDownHandler;
        }

        protected override void OnAttached()
        {
            base.OnAttached();
            // Passing true for handledEventsToo makes presses count even when another handler has
            // already marked the event handled.
            base.AssociatedObject.AddHandler(
                UIElement.MouseLeftButtonDownEvent,
                this._mouseLeftButtonDown,
                true);
        }
        protected override void OnDetaching()
        {
            base.OnDetaching();
            base.AssociatedObject.RemoveHandler(
                UIElement.MouseLeftButtonDownEvent,
                this._mouseLeftButtonDown);
        }

        /// <summary>
        /// Starting a second in the past keeps the very first press from counting as a double
        /// click.
        /// </summary>
        private DateTime _last = DateTime.Now - TimeSpan.FromSeconds(1);

        private MouseButtonEventHandler _mouseLeftButtonDown;

        private void MouseLeftButtonDownHandler(object sender, MouseButtonEventArgs e)
        {
            var oldLast = _last;
            _last = DateTime.Now;
            if ((_last - oldLast).TotalMilliseconds < 500)
            {
                // Pushing the timestamp back a second stops a third quick press from firing again:
                // presses at 0 and 300 ms fire, _last becomes -700 ms, and a press at 600 ms then
                // sees a 1300 ms gap.
                _last -= TimeSpan.FromSeconds(1);
                //トリガーを実行
                base.InvokeActions(new DoubleClickInvokeActionArgs(sender, e));
            }
        }
    }
    public class DoubleClickInvokeActionArgs
    {
        public Object Sender;
        public MouseButtonEventArgs EventArgs;
        public DoubleClickInvokeActionArgs(Object sender, MouseButtonEventArgs e)
        {
            Sender = sender;
            EventArgs = e;
        }
    }
}
