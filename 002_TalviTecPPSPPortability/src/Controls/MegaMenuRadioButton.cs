/*
 * Wraps a templated RadioButton part inside a menu item and keeps the item's IsChecked and
 * GroupName in step with that part. OnApplyTemplate looks up PART_RadioButton and assigns it
 * through the ButtonElement setter. That setter detaches handlers from any earlier part, copies
 * the current group and check state onto the new one, and hooks Checked, Unchecked and Click.
 * State then flows both ways. Changes to the IsChecked property are pushed to the part, and the
 * part's Checked and Unchecked events write its state back. A Click runs the inherited Command
 * when it can execute.
 */
using System;
using System.Windows.Controls;
using System.Windows;
using System.ComponentModel;

namespace TalviTec.PPSP.Portability.Controls
{
    /// <summary>
    /// Description for MegaMenuRadioButton
    /// </summary>
    [TemplatePart(Name = "PART_RadioButton", Type = typeof(System.Windows.Controls.RadioButton))]
    public class MegaMenuRadioButton : MegaMenuItem
    {
        private System.Windows.Controls.RadioButton _buttonElement;

        /// <summary>
        /// Unhooking the previous part first stops a button from an earlier template from raising
        /// events into this control after the template is re-applied.
        /// </summary>
        private System.Windows.Controls.RadioButton ButtonElement
        {
            get { return _buttonElement; }
            set
            {
                if (_buttonElement != null)
                {
                    _buttonElement.Checked -= _buttonElement_Checked;
                    _buttonElement.Unchecked -= _buttonElement_Unchecked;
                    _buttonElement.Click -= _buttonElement_Click;
                }
                _buttonElement = value;
                if (_buttonElement != null)
                {
                    // The group name and check state are copied when the part is assigned, so a
                    // value set before the template existed shows on the new button.
                    _buttonElement.GroupName = GroupName;
                    _buttonElement.IsChecked = IsChecked;
                    _buttonElement.Checked += _buttonElement_Checked;
                    _buttonElement.Unchecked += _buttonElement_Unchecked;
                    _buttonElement.Click += _buttonElement_Click;
                }
            }
        }

        /// <summary>
        /// GroupName
        /// </summary>
        public string GroupName
        {
            get { return (string)GetValue(GroupNameProperty); }
            set { SetValue(GroupNameProperty, value); }
        }

        public static readonly DependencyProperty GroupNameProperty =
            DependencyProperty.Register("GroupName", typeof(string), typeof(MegaMenuRadioButton), new PropertyMetadata(string.Empty, (d, e) => { MegaMenuRadioButton theSender = d as MegaMenuRadioButton; if (theSender != null && theSender.ButtonElement != null) theSender.ButtonElement.GroupName = (string)e.NewValue; }));

        /// <summary>
        /// IsChecked
        /// </summary>
        public bool IsChecked
        {
            get { return (bool)GetValue(IsCheckedProperty); }
            set { SetValue(IsCheckedProperty, value); }
        }

        public static readonly DependencyProperty IsCheckedProperty =
            DependencyProperty.Register("IsChecked", typeof(bool), typeof(MegaMenuRadioButton), new PropertyMetadata(false, OnIsCheckedPropertyChanged));

        /// <summary>
        /// Before the template is applied, ButtonElement is null, so only the dependency property
        /// changes; the part receives the value later in the ButtonElement setter.
        /// </summary>
        private static void OnIsCheckedPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            MegaMenuRadioButton theSender = sender as MegaMenuRadioButton;
            if (theSender != null && theSender.ButtonElement != null)
            {
                theSender.ButtonElement.IsChecked = theSender.IsChecked;
            }
        }

        public MegaMenuRadioButton()
        {
            DefaultStyleKey = typeof(MegaMenuRadioButton);
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // The as-cast gives null when the template has no RadioButton named PART_RadioButton;
            // the setter then only detaches the old part and leaves the control without a button.
            ButtonElement = GetTemplateChild("PART_RadioButton") as System.Windows.Controls.RadioButton;
        }

        /// <summary>
        /// Writing IsChecked here re-enters OnIsCheckedPropertyChanged, which assigns the same
        /// value back to the part. Because the value does not change, no further Checked event
        /// follows. Checking also calls OnClick and then RaiseSelectedEvent, in that order.
        /// </summary>
        void _buttonElement_Checked(object sender, RoutedEventArgs e)
        {
            IsChecked = _buttonElement.IsChecked.Value;
            OnClick();
            RaiseSelectedEvent();
        }

        void _buttonElement_Unchecked(object sender, RoutedEventArgs e)
        {
            IsChecked = _buttonElement.IsChecked.Value;
        }

        /// <summary>
        /// OnClick runs only after the command has executed, so with no command, or one whose
        /// CanExecute returns false, a click does nothing here.
        /// </summary>
        void _buttonElement_Click(object sender, RoutedEventArgs e)
        {
            if (Command != null && Command.CanExecute(CommandParameter))
            {
                Command.Execute(CommandParameter);
                OnClick();
            }
        }
    }
}
