/*
 * Attaches to a NumericUpDown and copies the control's value into the Value dependency property
 * only at set moments, not on every change. Those moments are: focus leaving (or the soft keyboard
 * closing, when it is shown), release of the up or down button that was pressed, a button press
 * reaching Maximum or Minimum, and Enter. Values set on Value flow back into the control through
 * OnValueChanged. The mouseDownBtn field links the press, release and ValueChanged handlers.
 * Button hooks are added from Loaded or on becoming visible, once two buttons exist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Interactivity;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TextBox = System.Windows.Controls.TextBox;
using Button = System.Windows.Controls.Button;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public class NumericBehavior : Behavior<NumericUpDown>
    {
        /// <summary>
        /// Button pressed on the control, held until release on it, focus loss or a limit value
        /// clears it.
        /// </summary>
        private ButtonBase mouseDownBtn;

        protected override void OnAttached()
        {
            base.OnAttached();
            AssociatedObject.Loaded += new RoutedEventHandler(AssociatedObject_Loaded);
            AssociatedObject.IsVisibleChanged += new DependencyPropertyChangedEventHandler(AssociatedObject_IsVisibleChanged);
            // The soft keyboard setting picks the commit event when attaching; OnDetaching repeats
            // this test to unhook the same event.
            if (!Controls.SoftKeyboardManager.Instance.ShowSoftKeyboard)
            {
                AssociatedObject.LostFocus += new RoutedEventHandler(AssociatedObject_LostFocus);
            }
            else
            {
                AssociatedObject.SoftkeyboardClosed += new RoutedEventHandler(AssociatedObject_LostFocus);
            }
            AssociatedObject.ValueChanged += new RoutedPropertyChangedEventHandler<double>(AssociatedObject_ValueChanged);
        }

        protected override void OnDetaching()
        {
            //上下ボタンのイベントを削除する
            AssociatedObject.GetVisualDescendants().OfType<ButtonBase>().ToList().ForEach(x =>
                {
                    // A new delegate for the same method and instance compares equal, so it finds
                    // the handler added in AddButtonEventHandler.
                    x.RemoveHandler(Button.MouseLeftButtonDownEvent, new MouseButtonEventHandler(UpDownBtn_MouseDown));
                    x.RemoveHandler(Button.MouseLeftButtonUpEvent, new MouseButtonEventHandler(UpDownBtn_MouseUp));
                } );

            if (!Controls.SoftKeyboardManager.Instance.ShowSoftKeyboard)
            {
                AssociatedObject.LostFocus -= new RoutedEventHandler(AssociatedObject_LostFocus);
            }
            else
            {
                AssociatedObject.SoftkeyboardClosed -= new RoutedEventHandler(AssociatedObject_LostFocus);
            }
            AssociatedObject.ValueChanged -= new RoutedPropertyChangedEventHandler<double>(AssociatedObject_ValueChanged);
            AssociatedObject.Loaded -= AssociatedObject_Loaded;
            AssociatedObject.IsVisibleChanged -= AssociatedObject_IsVisibleChanged;
            AssociatedObject.PreviewKeyDown -= AssociatedObject_PreviewKeyDown;


            base.OnDetaching();
        }

        //上下ボタンのイベントを追加する
        public void AddButtonEventHandler()
        {
            IEnumerable<ButtonBase> btnBase = AssociatedObject.GetVisualDescendants().OfType<ButtonBase>();
            // With fewer than two buttons the Loaded and IsVisibleChanged hooks stay in place, so
            // a later event tries again.
            if (btnBase.Count() < 2)
            {
                return;
            }
            btnBase.ToList().ForEach(x =>
                {
                    // Passing true for handledEventsToo lets these handlers run even when the
                    // button marks the mouse event handled.
                    x.AddHandler(Button.MouseLeftButtonDownEvent, new MouseButtonEventHandler(UpDownBtn_MouseDown), true);
                    x.AddHandler(Button.MouseLeftButtonUpEvent, new MouseButtonEventHandler(UpDownBtn_MouseUp), true);
                } );

            //フィジカルキーボードでエンターキーを押した場合フォーカスを移動する
            AssociatedObject.PreviewKeyDown += new KeyEventHandler(AssociatedObject_PreviewKeyDown);

            // Once the buttons are hooked, both triggers are removed so the handlers and
            // PreviewKeyDown are not added a second time.
            AssociatedObject.IsVisibleChanged -= AssociatedObject_IsVisibleChanged;
            AssociatedObject.Loaded -= AssociatedObject_Loaded;
        }

        private void AssociatedObject_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                e.Handled = true;
                // AssociatedObject.Value is read after UpdateValue; if it equals Value, the Enter
                // key is still consumed but focus does not move.
                AssociatedObject.UpdateValue();
                if (this.Value == AssociatedObject.Value)
                {
                    return;
                }
                this.Value = AssociatedObject.Value;

                // Focus moves to the nearest focusable ancestor, and parent_LostFocus is hooked on
                // it to drop the page-change subscription made below when that ancestor loses
                // focus.
                var u = FindFocusableObject(this.AssociatedObject);
                if (u != null)
                {
                    u.Focus();
                    u.LostFocus += new RoutedEventHandler(parent_LostFocus);
                }

                object dataContext = AssociatedObject.DataContext;
                // While subscribed, a PhygicalPageChanged from the model puts focus back into the
                // text box and selects its text.
                if (dataContext is ImpositionEditorViewModel)
                {
                    (dataContext as ImpositionEditorViewModel).Model.PhygicalPageChangedEventHandler += new EventHandler<EventArgs>(PhygicalPageChanged);
                }
            }
        }

        private void parent_LostFocus(object sender, RoutedEventArgs e)
        {
            // The handler removes itself from the ancestor and drops the page-change subscription,
            // so each Enter leaves neither hook behind.
            var o = sender as FrameworkElement;
            if (o != null)
            {
                o.LostFocus -= new RoutedEventHandler(parent_LostFocus);
            }

            object dataContext = AssociatedObject.DataContext;
            if (dataContext is ImpositionEditorViewModel)
            {
                (dataContext as ImpositionEditorViewModel).Model.PhygicalPageChangedEventHandler -= new EventHandler<EventArgs>(PhygicalPageChanged);
            }
        }

        private void PhygicalPageChanged(object sender, EventArgs e)
        {
            // Unsubscribes first, so one Enter leads to at most one refocus.
            object dataContext = AssociatedObject.DataContext;
            if (dataContext is ImpositionEditorViewModel)
            {
                (dataContext as ImpositionEditorViewModel).Model.PhygicalPageChangedEventHandler -= new EventHandler<EventArgs>(PhygicalPageChanged);
            }

            var o = FindTextElement();
            if (o != null)
            {
                o.Focus();
                o.SelectAll();
            }
        }

        private UIElement FindFocusableObject(UIElement element)
        {
            // Climbs one parent per call and returns null when the top is reached without a
            // focusable element.
            var p = VisualTreeHelper.FindParent<UIElement>(element);
            if (p != null)
            {
                if (p.Focusable)
                {
                    return p;
                }
                else
                {
                    return FindFocusableObject(p);
                }
            }
            return null;
        }

        private TextBox FindTextElement()
        {
            // Returns the first TextBox in the order GetVisualDescendants yields them, or null
            // when there is none.
            List<TextBox> list = AssociatedObject.GetVisualDescendants().ToList().OfType<TextBox>().ToList();
            if (list != null && list.Count() > 0)
            {
                return list[0];
            }
            else
            {
                return null;
            }
        }

        //MouseButton.Downイベント
        private void UpDownBtn_MouseDown(object sender, MouseButtonEventArgs e)
        {
            mouseDownBtn = sender as ButtonBase;
        }

        //MouseButton.Upイベント
        private void UpDownBtn_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // The value is copied only when the release comes from the same button that was
            // pressed; a release elsewhere leaves mouseDownBtn set.
            if (mouseDownBtn != null && mouseDownBtn == sender as ButtonBase)
            {
                Value = AssociatedObject.Value;
                mouseDownBtn = null;
            }
        }

        //フォーカスロスト
        private void AssociatedObject_LostFocus(object sender, RoutedEventArgs e)
        {
            // Clearing mouseDownBtn here stops a later ValueChanged at a limit from treating the
            // old press as still active.
            Value = AssociatedObject.Value;
            mouseDownBtn = null;
        }

        //ValueChanged
        private void AssociatedObject_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            //ボタンクリックされて、且かつ最大値と最小値になった時
            if (mouseDownBtn != null && ((AssociatedObject.Value == AssociatedObject.Maximum)
                || (AssociatedObject.Value == AssociatedObject.Minimum)))
            {
                // Example: with Maximum 10, a held button stepping from 9 to 10 copies 10 into
                // Value at once and clears mouseDownBtn before the release.
                Value = AssociatedObject.Value;
                mouseDownBtn = null;
            }
        }

        private void AssociatedObject_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            AddButtonEventHandler();
        }

        private void AssociatedObject_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Only a change from hidden to visible tries to hook the buttons; hiding does nothing.
            if (((bool)e.OldValue == false) && ((bool)e.NewValue == true))
            {
                AddButtonEventHandler();
            }
        }

        private void AssociatedObject_Loaded(object sender, RoutedEventArgs e)
        {
            AddButtonEventHandler();
        }

        #region DependencyProperty

        /// <summary>
        /// The change callback forwards each new Value to OnValueChanged on the owning behavior.
        /// </summary>
        public static readonly DependencyProperty ValueProperty =
                        DependencyProperty.Register(
                            "Value", typeof(double), typeof(NumericBehavior),
                            new PropertyMetadata((d, e) => ((NumericBehavior)d).OnValueChanged(e)));


        public double Value
        {
            get { return (double)GetValue(ValueProperty); }
            // Equal values skip SetValue, so copying back the same number raises no change
            // callback.
            set { if (Value != value) SetValue(ValueProperty, value); }
        }

        protected virtual void OnValueChanged(DependencyPropertyChangedEventArgs e)
        {
            //Dataから隔離する
            if (AssociatedObject.Value != (double)e.NewValue)
            {
                // The control is written only when it differs, so a value just copied from it is
                // not written back again.
                AssociatedObject.Value = (double)e.NewValue;
            }
        }
        #endregion
    }
}
