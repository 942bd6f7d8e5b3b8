/*
 * A selectable list entry that manages its own selection and visual states. A left-button release
 * or the Return key sets IsSelected, and the property callback makes this the only selected item
 * of its ParentControl and refreshes the visuals. Focus and mouse-over changes are tracked in two
 * private flags. Every change ends in ChangeVisualState, which picks states from the three groups
 * declared on the class. Building through ControlBuilder happens in EndInit, as in the other
 * controls.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Resources;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls.Helper;

namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// リストボックス項目クラス
    /// List box item class.
    /// </summary>
    [TemplateVisualState(Name = "Unfocused", GroupName = "FocusStates")]
    [TemplateVisualState(Name = "Normal", GroupName = "CommonStates")]
    [TemplateVisualState(Name = "MouseOver", GroupName = "CommonStates")]
    [TemplateVisualState(Name = "Unselected", GroupName = "SelectionStates")]
    [TemplateVisualState(Name = "Selected", GroupName = "SelectionStates")]
    [TemplateVisualState(Name = "SelectedUnfocused", GroupName = "SelectionStates")]
    [TemplateVisualState(Name = "Focused", GroupName = "FocusStates")]
    public class ListBoxExItem : TalviTec.PPSP.Portability.Controls.ContentControl, ISupportInitialize ,IControl ,IItemControl
    {
        /// <summary>
        /// Kept by the focus and mouse handlers because ChangeVisualState needs the current focus
        /// and hover state; both start false.
        /// </summary>
        private bool _isFocused;
        private bool _isMouseEnter;

        public static readonly DependencyProperty IconMarginProperty
            = DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(ListBoxExItem), null);

        public static readonly DependencyProperty LabelMarginProperty
            = DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(ListBoxExItem), null);

        /// <summary>
        /// Unlike the margin properties, IsSelected has a change callback; its default is false.
        /// </summary>
        public static readonly DependencyProperty IsSelectedProperty
           = DependencyProperty.Register("IsSelected", typeof(bool), typeof(ListBoxExItem), new PropertyMetadata(OnIsSelectedPropertyChanged));

        
        public string KeyName
        {
            get;
            set;
        }

        internal ControlBuilder ControlBuilder
        {
            get;
            set;
        }

        public string StyleResource
        {
            get;
            set;
        }

        public string Resource
        {
            get;
            set;
        }

        public Thickness IconMargin
        {
            set
            {
                SetValue(IconMarginProperty, value);
            }
            get
            {
                return (Thickness)GetValue(IconMarginProperty);
            }
        }

        public Thickness LabelMargin
        {
            set
            {
                SetValue(LabelMarginProperty, value);
            }
            get
            {
                return (Thickness)GetValue(LabelMarginProperty);
            }
        }

        public string Value { get; set; }

        public string Icon { get; set; }

        public string ShortCutKey { get; set; }

        public string Accelarator { get; set; }

        public string ItemsKey
        {
            get;
            set;
        }

        private static void OnIsSelectedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ListBoxExItem owner = d as ListBoxExItem;
            // Selecting an item that has a parent first clears the parent's previous selection
            // when that is a ListBoxExItem, then records this item as the parent's selection.
            // Setting true again does nothing, because the property system raises no change for an
            // equal value. Deselecting leaves the parent's SelectedItem untouched.
            if ((bool)d.GetValue(IsSelectedProperty) && owner.ParentControl != null)
            {
                ListBoxExItem item = owner.ParentControl.SelectedItem as ListBoxExItem;
                if (item != null)
                {
                    // This nested change runs the callback for the other item with false, which
                    // only refreshes its visuals.
                    item.IsSelected = false;
                }
                owner.ParentControl.SelectedItem = owner;                
            }
            // Runs for every change, including deselection and items without a parent.
            owner.ChangeVisualState(true);
        }

        public bool IsSelected
        {
            set
            {
                SetValue(IsSelectedProperty, value);
            }
            get
            {
                return (bool)GetValue(IsSelectedProperty);
            }
        }

        /// <summary>
        /// Must be set by the owner for selection to be exclusive; while it is null, items select
        /// independently.
        /// </summary>
        public ISelector ParentControl
        {
            get;
            set;
        }

        public ListBoxExItem()
            : base()
        {
            // The default style, and with it the template that should supply the declared visual
            // states, is looked up by this type.
            DefaultStyleKey = typeof(ListBoxExItem);
            // The builder is configured with Content as its TitlePropertyName, and CloneItemTitle
            // delegates to this same builder.
            this.ControlBuilder = new ControlBuilder(this) { TitlePropertyName = "Content" };
        }

        public override void BeginInit()
        {
        }

        public override void EndInit()
        {
            this.ControlBuilder.ConstructControl();
        }

        public UIElement CloneItemTitle()
        {
            return this.ControlBuilder.CloneItemTitle();

        }

        protected override void OnGotFocus(RoutedEventArgs e)
        {
            base.OnGotFocus(e);
            _isFocused = true;
            ChangeVisualState(true);
        }

        protected override void OnLostFocus(RoutedEventArgs e)
        {
            base.OnLostFocus(e);
            _isFocused = false;
            ChangeVisualState(true);
        }

        protected override void OnMouseEnter(MouseEventArgs e)
        {
            base.OnMouseEnter(e);
            _isMouseEnter = true;
            ChangeVisualState(true);
        }

        protected override void OnMouseLeave(MouseEventArgs e)
        {
            base.OnMouseLeave(e);
            _isMouseEnter = false;
            ChangeVisualState(true);
        }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);
            // Selection happens on button release, not on press.
            IsSelected = true;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // Only Return selects; other keys get the base handling alone.
            if (e.Key == Key.Return)
            {
                IsSelected = true;
            }
        }

        /// <summary>
        /// States are set in the order common, focus, selection, and GoToState returns false
        /// without error when the template lacks a state. For a disabled item, the common group
        /// falls back to Normal, while the focus and selection groups keep their last state because
        /// no branch covers them.
        /// </summary>
        protected virtual void ChangeVisualState(bool useTransitions)
        {
            if (_isMouseEnter && IsEnabled)
            {
                VisualStateManager.GoToState(this, "MouseOver", useTransitions);
            }
            else
            {
                VisualStateManager.GoToState(this, "Normal", useTransitions);
            }

            if (_isFocused && IsEnabled)
            {
                VisualStateManager.GoToState(this, "Focused", useTransitions);
            }
            else if (!_isFocused && IsEnabled)
            {
                VisualStateManager.GoToState(this, "Unfocused", useTransitions);
            }

            // A selected, enabled item shows Selected while focused and SelectedUnfocused
            // otherwise.
            if (IsSelected && _isFocused && IsEnabled)
            {
                VisualStateManager.GoToState(this, "Selected", useTransitions);
            }
            else if (IsSelected && !_isFocused && IsEnabled)
            {
                VisualStateManager.GoToState(this, "SelectedUnfocused", useTransitions);
            }
            else if (!IsSelected && IsEnabled)
            {
                VisualStateManager.GoToState(this, "Unselected", useTransitions);
            }
        }
    }
}
