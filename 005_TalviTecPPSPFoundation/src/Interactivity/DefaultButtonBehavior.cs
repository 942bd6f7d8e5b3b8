/*
 * Makes pressing Return inside a control click a named button, and on load optionally restyles and
 * focuses that button. The button is found by ButtonName through the control's FindName, so it
 * must be registered in the same name scope. Event handlers are hooked in OnAttached and removed
 * again in OnDetaching, so a detached control no longer calls into this behavior.
 */
using System;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Controls;
using System.Windows.Interactivity;
using System.Windows.Input;

namespace TalviTec.PPSP.Foundation.Interactivity
{
    public class DefaultButtonBehavior : Behavior<Control>
    {
        public String ButtonName { get; set; }

        public Style ButtonStyle { get; set; }

        protected override void OnAttached()
        {
            base.OnAttached();
            this.AssociatedObject.KeyDown += AssociatedObject_KeyDown;
            this.AssociatedObject.Loaded += AssociatedObject_Loaded;
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            this.AssociatedObject.KeyDown -= AssociatedObject_KeyDown;
            this.AssociatedObject.Loaded -= AssociatedObject_Loaded;
        }

        /// <summary>
        /// KeyDown is a bubbling routed event, so Return pressed in any child element that does not
        /// mark the event handled also reaches this handler.
        /// </summary>
        void AssociatedObject_KeyDown(object sender, KeyEventArgs e)
        {
            // eventルートの場合
            if (e.Key == Key.Return && !String.IsNullOrEmpty(this.ButtonName))
            {
                Control ctrl = sender as Control;
                var selectedButton = ctrl.FindName(this.ButtonName);
                if (selectedButton is System.Windows.Controls.Button)
                {
                    var targetButton = selectedButton as Button;
                    // A disabled button is left alone, so Return does nothing while the default
                    // action is unavailable.
                    if (targetButton != null && targetButton.IsEnabled)
                    {
                        Logger.Debug("default button {0} selected", this.ButtonName);
                        // Invoking through the automation peer raises the button's Click, and with
                        // it any bound command, the same way a user click would, instead of
                        // calling a handler directly.
                        ButtonAutomationPeer peer = new ButtonAutomationPeer(targetButton);
                        var peerInvoke = peer.GetPattern(PatternInterface.Invoke) as IInvokeProvider;
                        if (peerInvoke != null)
                        {
                            peerInvoke.Invoke();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// ボタンスタイルのセット
        /// </summary>
		void AssociatedObject_Loaded(object sender, RoutedEventArgs e)
		{
            // Style and focus are applied only when a style is set; without ButtonStyle the button
            // keeps its own style and does not receive focus.
            if (this.ButtonStyle != null)
            {
                var selectedButton = this.AssociatedObject.FindName(this.ButtonName);
                if (selectedButton is System.Windows.Controls.Button)
                {
                    var targetButton = selectedButton as Button;
                    targetButton.Style = this.ButtonStyle;
                    targetButton.Focus();
                }
            }
        }
    }
}
