/*
 * Forwards the trigger's parameter to a delegate held in a dependency property, so the delegate
 * can be supplied by binding or code. When no delegate is set, the trigger does nothing.
 */
using System;
using System.Windows;
using System.Windows.Interactivity;

namespace TalviTec.PPSP.Foundation.Interactivity
{
    /// <summary>
    /// プレビューのダブルクリック発生をキャッチする Behavior
    /// </summary>
    public class PreviewDoubleClickAction : TriggerAction<DependencyObject>
    {
        public Action<Object> InvokeAction
        {
            get { return (Action<Object>)GetValue(InvokeActionProperty); }
            set { SetValue(InvokeActionProperty, value); }
        }

        protected override void Invoke(Object parameter)
        {
            if (this.InvokeAction != null)
            {
                this.InvokeAction(parameter);
            }
        }

        /// <summary>
        /// Registered with null metadata, so InvokeAction starts as null.
        /// </summary>
        public static readonly DependencyProperty InvokeActionProperty =
            DependencyProperty.Register("InvokeAction", typeof(Action<object>), typeof(PreviewDoubleClickAction), null);
    }
}
