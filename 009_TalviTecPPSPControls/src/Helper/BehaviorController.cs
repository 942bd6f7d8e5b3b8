/*
 * Per-control behavior for IControl controls. Mouse handlers show the control's KeyName in a help
 * panel found on an enclosing user control, hovering sets up tooltips for labels and check boxes,
 * and a keyboard shortcut selects the control. The help panel is found once by walking up the
 * parents and is then cached. Control_Loaded attaches the key handler to the outermost element the
 * first time the control loads.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Controls.Primitives;
using TalviTec.PPSP.Controls.Helper.Reflection;
using Telerik.Windows.Controls;

namespace TalviTec.PPSP.Controls.Helper
{
    class BehaviorController
    {
        #region Constructor
        private IControl control;

        public BehaviorController(IControl control)
        {
        }
        #endregion

        #region Event
        /// <summary>
        /// The left-button, right-button and click handlers share one rule: a non-empty KeyName is
        /// shown in the panel, otherwise ResourceID is set to null to clear it. Only the
        /// mouse-button handlers mark the event handled, and only when a key was shown.
        /// </summary>
        private void frameworkElement_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ExplanationBlock block = this.FindExplanationBlock();
            if (block != null)
            {
                if (this.control.KeyName != null && this.control.KeyName.Length > 0)
                {
                    block.ResourceID = this.control.KeyName;
                    e.Handled = true;
                }
                else
                {
                    block.ResourceID = null;
                }
            }
        }

        private void frameworkElement_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            ExplanationBlock block = this.FindExplanationBlock();
            if (block != null)
            {
                if (this.control.KeyName != null && this.control.KeyName.Length > 0)
                {
                    block.ResourceID = this.control.KeyName;
                    e.Handled = true;
                }
                else
                {
                    block.ResourceID = null;
                }
            }
        }

        private void frameworkElement_Click(object sender, RoutedEventArgs e)
        {
            ExplanationBlock block = this.FindExplanationBlock();
            if (block != null)
            {
                if (this.control.KeyName != null && this.control.KeyName.Length > 0)
                {
                    block.ResourceID = this.control.KeyName;
                }
                else
                {
                    block.ResourceID = null;
                }
            }
        }

        /// <summary>
        /// The result is discarded; the call fills the cache that later mouse handlers reuse. A
        /// tooltip is set only when ToolTipContent is not null, so any existing tooltip stays when
        /// it is null. The text appears at the mouse position.
        /// </summary>
        private void frameworkElement_MouseEnter(object sender, MouseEventArgs e)
        {
            this.FindExplanationBlock();
            if (control is Label)
            {
                Label label = control as Label;
                if (label.ToolTipContent != null)
                {
                    ToolTipService.SetPlacement(sender as DependencyObject, PlacementMode.Mouse);
                    ToolTipService.SetToolTip(sender as DependencyObject, new TextBlock() { Text = label.ToolTipContent });
                }
            }
            else if (control is CheckBox)
            {
                CheckBox cb = control as CheckBox;
                if (cb.ToolTipContent != null)
                {
                    ToolTipService.SetPlacement(sender as DependencyObject, PlacementMode.Mouse);
                    ToolTipService.SetToolTip(sender as DependencyObject, new TextBlock() { Text = cb.ToolTipContent });
                }
            }
        }
        #endregion

        #region Data
        private ExplanationBlock ExplanationBlock
        {
            get;
            set;
        }

        /// <summary>
        /// Unlike the check box's lookup, a cached block is returned whatever its visibility, and
        /// the walk also accepts hidden blocks. So the first block found stays in use for the life
        /// of this controller.
        /// </summary>
        private ExplanationBlock FindExplanationBlock()
        {
            if (this.ExplanationBlock != null)
            {
                return this.ExplanationBlock;
            }

            object parent = this.control;
            while (parent != null)
            {
                parent = ObjectExproler.GetParent(parent);
                if (parent is UserControl)
                {
                    UserControl userControl = parent as UserControl;
                    if (userControl.ExplanationBlock != null)
                    {
                        this.ExplanationBlock = userControl.ExplanationBlock;
                        break;
                    }
                }
            }

            return this.ExplanationBlock;
        }
        #endregion


        /// <summary>
        /// 画面生成直後のオブジェクトにスコープはKeyDownのイベントハンドラをつける.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private bool _contentLoaded;
        private void Control_Loaded(object sender, RoutedEventArgs e)
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;

            // uiElementは、所属する最上位のUIElement
            Object parent = control;
            // Starts from the control itself, so the key handler goes on the control when no
            // parent is a UIElement. Each UIElement met while walking up replaces the previous
            // one, leaving the outermost.
            UIElement uiElement = control as UIElement;
            while (parent != null)
            {
                parent = ObjectExproler.GetParent(parent);
                if (parent is UIElement)
                {
                    uiElement = parent as UIElement;
                }
            }

            if (uiElement != null)
            {
                uiElement.KeyDown += new KeyEventHandler(uiElement_KeyDown);
            }
        }

        private void uiElement_KeyDown(object sender, KeyEventArgs e)
        {
            // There are two checks. With Alt or the Windows key held together with Control, a key
            // name equal to ShortCutKey selects the control. With Control held, a key name equal
            // to Accelarator selects it. Both compare against the Key enum name, such as "F" or
            // "D1". Both checks can fire for one press when the two strings are equal and Alt is
            // also held.
            if ((Keyboard.Modifiers & ModifierKeys.Alt) != 0 || (Keyboard.Modifiers & ModifierKeys.Windows) != 0)
            {
                if ((Keyboard.Modifiers & ModifierKeys.Control) != 0 && e.Key.ToString().CompareTo(control.ShortCutKey)==0)
                {
                    ObjectExproler.CallMethod(control, "Select");
                }
            }
            if ((Keyboard.Modifiers & ModifierKeys.Control) != 0 && e.Key.ToString().CompareTo(control.Accelarator)==0)
            {
                ObjectExproler.CallMethod(control, "Select");
            }
        }
    }
}
