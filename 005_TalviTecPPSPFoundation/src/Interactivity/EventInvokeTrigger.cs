/*
 * A Blend trigger that listens for left-button presses on its element, keeps the time of the
 * previous press, and hands a DoubleClickInvokeActionArgs to the attached actions when the gap is
 * short enough.
 */
using System;
using System.Windows;
using System.Windows.Interactivity;
using System.Windows.Input;
using System.Windows.Controls;

namespace TalviTec.PPSP.Foundation.Interactivity
{
    public class DoubleClickTrigger : TriggerBase<FrameworkElement>
    {
        MouseButtonEventHandler _mouseLeftButtonDown;
        /// <summary>
        /// Starting a second in the past means the very first press can never be taken as a double
        /// click.
        /// </summary>
        DateTime _last = DateTime.Now - TimeSpan.FromSeconds(1.0);

        public DoubleClickTrigger()
        {
            _mouseLeftButtonDown = new MouseButtonEventHandler(MouseLeftButtonDownHandler);
        }

        protected override void OnAttached()
        {
            base.OnAttached();

            // Passing true means presses already marked handled by child controls still reach the
            // handler.
            base.AssociatedObject.AddHandler(UIElement.MouseLeftButtonDownEvent, _mouseLeftButtonDown, true);
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();

            base.AssociatedObject.RemoveHandler(UIElement.MouseLeftButtonDownEvent, _mouseLeftButtonDown);
        }

        private void MouseLeftButtonDownHandler(object sender, MouseButtonEventArgs e)
        {
            var last = _last;
            _last = DateTime.Now;
            
            if ((_last - last).TotalMilliseconds < 500)
            {
                // After clicks at 0 and 300 ms, a third at 450 ms sees a gap of about 1150 ms, so
                // nothing fires.
                _last -= TimeSpan.FromSeconds(1);
                
                InvokeActions(new DoubleClickInvokeActionArgs(sender, e));
            }
        }
    }

    /// <summary>
    /// Passed as the parameter to every attached action.
    /// </summary>
    public class DoubleClickInvokeActionArgs
    {
        public object Sender;
        public MouseButtonEventArgs EventArgs;
        
        public DoubleClickInvokeActionArgs(object sender, MouseButtonEventArgs e)
        {
            this.Sender = sender;
            this.EventArgs = e;
        }
    }
}
