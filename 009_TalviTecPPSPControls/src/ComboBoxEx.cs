/*
 * A templated drop-down selector built on the portability ItemsControl. Its items live in Items, a
 * Popup from the template shows them, and a ToggleButton and that Popup keep each other's open
 * state in step. Selection flows through three dependency properties. Setting SelectedItem shows a
 * cloned title in the ContentPresenter, derives SelectedValue through SelectedValuePath and closes
 * the popup. Setting SelectedValue searches Items for the item whose path property matches and
 * selects it. Each item must be an IItemControl, and item changes stamp this control as its
 * ParentControl. The template fields stay null until OnApplyTemplate assigns them.
 */
using System.ComponentModel;
using System.Reflection;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.Controls.Helper.Reflection;

namespace TalviTec.PPSP.Controls
{
    #region TemplatePart
    // These attributes declare the named parts and visual states the control template is expected
    // to supply; the part names are the constants below, which OnApplyTemplate looks up.
    [TemplatePart(Name = ElementContentPresenterBorder, Type = typeof(PPSP.Portability.Controls.FrameworkElement))]
    [TemplatePart(Name = ElementContentPresenter, Type = typeof(System.Windows.Controls.ContentPresenter))]
    [TemplatePart(Name = ElementDropDownToggle, Type = typeof(TalviTec.PPSP.Portability.Controls.ToggleButton))]
    [TemplatePart(Name = ElementPopup, Type = typeof(System.Windows.Controls.Primitives.Popup))]
    [TemplatePart(Name = ElementScrollViewer, Type = typeof(System.Windows.Controls.ScrollViewer))]
    [TemplateVisualState(GroupName = "CommonStates", Name = "Disabled")]
    [TemplateVisualState(GroupName = "CommonStates", Name = "Normal")]
    [TemplateVisualState(GroupName = "CommonStates", Name = "MouseOver")]
    [TemplateVisualState(GroupName = "FocusStates", Name = "Unfocused")]
    [TemplateVisualState(GroupName = "FocusStates", Name = "Focused")]
    [TemplateVisualState(GroupName = "FocusStates", Name = "FocusedDropDown")]
    [TemplateVisualState(GroupName = "ValidationStates", Name = "Valid")]
    [TemplateVisualState(GroupName = "ValidationStates", Name = "InvalidFocused")]
    [TemplateVisualState(GroupName = "ValidationStates", Name = "InvalidUnfocused")]
    #endregion
    public class ComboBoxEx : TalviTec.PPSP.Portability.Controls.ItemsControl, ISupportInitialize, IControl,ISelector
    {
        #region BaseClass
        /// <summary>
        /// These names must match the x:Name values in the control template, because
        /// OnApplyTemplate fetches the parts by these strings.
        /// </summary>
        private const string ElementContentPresenterBorder = "ContentPresenterBorder";
        private const string ElementContentPresenter = "ContentPresenter";
        private const string ElementDropDownToggle = "DropDownToggle";
        private const string ElementPopup = "Popup";
        private const string ElementScrollViewer = "ScrollViewer";
        #endregion

        #region IControl メンバ

        public string KeyName { get; set; }
        internal Helper.ControlBuilder ControlBuilder { get; set; }
        public string StyleResource { get; set; }
        public string Resource { get; set; }
        public System.Windows.Thickness IconMargin
        {
            get
            {
                return (System.Windows.Thickness)GetValue(IconMarginProperty);
            }
            set
            {
                SetValue(IconMarginProperty, value);
            }
        }
        public System.Windows.Thickness LabelMargin
        {
            get
            {
                return (System.Windows.Thickness)GetValue(LabelMarginProperty);
            }
            set
            {
                SetValue(LabelMarginProperty, value);
            }
        }
        public string Icon { get; set; }
        public string ShortCutKey { get; set; }
        public string Accelarator { get; set; }
        public string ItemsKey { get; set; }
        #endregion

        #region ISelector メンバ

        public object SelectedItem
        {
            get { return GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }
        // Using a DependencyProperty as the backing store for SelectedItem.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty SelectedItemProperty =
            DependencyProperty.Register("SelectedItem", typeof(object), typeof(ComboBoxEx), new System.Windows.PropertyMetadata(OnSelectedItemChanged));

        /// <summary>
        /// This runs on every SelectedItem change. An item that is not an IItemControl shows no
        /// title, since ShowTitle ignores null, and it yields a null SelectedValue, since
        /// GetProperty returns null for null input.
        /// </summary>
        private static void OnSelectedItemChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ComboBoxEx comboBoxEx = d as ComboBoxEx;

            IItemControl titleControl = comboBoxEx.SelectedItem as IItemControl;
            comboBoxEx.ShowTitle(titleControl);

            // Setting SelectedValue re-enters OnSelectedValueChanged. That handler finds this same
            // item and, because the item already equals SelectedItem, does not set it again; that
            // equality check ends the round trip.
            if (comboBoxEx.SelectedValuePath != null)
            {
                comboBoxEx.SelectedValue = ObjectExproler.GetProperty(titleControl, comboBoxEx.SelectedValuePath);
            }

            // Picking an item closes the drop-down. The popup field is null until the template has
            // been applied.
            if (comboBoxEx.popup != null)
            {
                comboBoxEx.popup.IsOpen = false;
            }
        }

        public object SelectedValue
        {
            get { return GetValue(SelectedValueProperty); }
            set { SetValue(SelectedValueProperty, value); }
        }

        // Using a DependencyProperty as the backing store for SelectedValue.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty SelectedValueProperty =
            DependencyProperty.Register("SelectedValue", 
            typeof(object), typeof(ComboBoxEx), new System.Windows.PropertyMetadata(OnSelectedValueChanged));

        /// <summary>
        /// Maps a value back to an item. With no SelectedValuePath there is nothing to compare, so
        /// the value is kept and the selection does not change.
        /// </summary>
        private static void OnSelectedValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ComboBoxEx comboBoxEx = d as ComboBoxEx;
            if (comboBoxEx.SelectedValuePath == null)
            {
                return;
            }

            // Every item is compared, not just the first match. If several items share the value,
            // each is assigned in turn and the last one in Items ends up selected; if none
            // matches, SelectedItem stays as it was. Example: with path Id, items with Id 1, 2, 2
            // and value 2 select the third item.
            foreach (object value in comboBoxEx.Items)
            {
                if (object.Equals(ObjectExproler.GetProperty(value, comboBoxEx.SelectedValuePath), d.GetValue(SelectedValueProperty)))
                {
                    if (!object.Equals(comboBoxEx.SelectedItem, value))
                    {
                        comboBoxEx.SelectedItem = value;
                    }
                }
            }
        }

        public string SelectedValuePath
        {
            get { return (string)GetValue(SelectedValuePathProperty); }
            set { SetValue(SelectedValuePathProperty, value); }
        }

        // Using a DependencyProperty as the backing store for SelectedValuePathProperty.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty SelectedValuePathProperty =
            DependencyProperty.Register("SelectedValuePath", typeof(string), typeof(ComboBoxEx), null);

        #endregion

        #region DependencyProperty
        public static readonly DependencyProperty IconMarginProperty =
            DependencyProperty.Register("IconMargin", typeof(System.Windows.Thickness), typeof(ComboBoxEx), null);
        public static readonly DependencyProperty LabelMarginProperty =
        DependencyProperty.Register("LabelMargin", typeof(System.Windows.Thickness), typeof(ComboBoxEx), null);
        #endregion

        #region TemplatePart
        /// <summary>
        /// These template parts are null until OnApplyTemplate assigns them.
        /// </summary>
        TalviTec.PPSP.Portability.Controls.ToggleButton DownArrowButton = null;
        System.Windows.Controls.Primitives.Popup popup = null;
        System.Windows.Controls.ContentPresenter contentPresenter = null;
        System.Windows.Controls.Border contentPresenterBorder = null;
        #endregion

        #region method
        public ComboBoxEx()
        {
            this.DefaultStyleKey = typeof(ComboBoxEx);
            ControlBuilder = new Controls.Helper.ControlBuilder(this);
            // Every item added, replaced or reset must implement IItemControl, because the foreach
            // cast throws otherwise.
            this.ItemContainerGenerator.ItemsChanged += new System.Windows.Controls.Primitives.ItemsChangedEventHandler(ItemContainerGenerator_ItemsChanged);
            // A click anywhere on the control flips the popup: one click opens it and the next
            // closes it.
            this.MouseLeftButtonUp += new MouseButtonEventHandler(ComboBoxEx_MouseLeftButtonUp);
        }

        private void ComboBoxEx_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (popup != null)
            {
                popup.IsOpen = !popup.IsOpen;
            }
        }

        /// <summary>
        /// Remove and Move are ignored. On Add, Replace and Reset, every item, not only the new
        /// ones, is given this control as ParentControl, so items already present are simply set
        /// again.
        /// </summary>
        private void ItemContainerGenerator_ItemsChanged(object sender, System.Windows.Controls.Primitives.ItemsChangedEventArgs e)
        {
            switch (e.Action)
            {
                case System.Collections.Specialized.NotifyCollectionChangedAction.Add:
                case System.Collections.Specialized.NotifyCollectionChangedAction.Replace:
                case System.Collections.Specialized.NotifyCollectionChangedAction.Reset:
                    foreach (IItemControl child in Items)
                    {
                        child.ParentControl = this;
                    }
                    break;
                default:
                    break;
            };
        }

        public override void BeginInit()
        {
        }

        public override void EndInit()
        {
            ControlBuilder.ConstructControl();
        }

        /// <summary>
        /// The template must supply a DropDownToggle of the portability ToggleButton type and a
        /// Popup, because both are dereferenced without a null check. The content presenter and its
        /// border may be missing.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            DownArrowButton = GetTemplateChild(ElementDropDownToggle) as TalviTec.PPSP.Portability.Controls.ToggleButton;
            DownArrowButton.Checked += new RoutedEventHandler(DownArrowButton_Checked);
            DownArrowButton.Unchecked += new RoutedEventHandler(DownArrowButton_Unchecked);
            DownArrowButton.SizeChanged += new SizeChangedEventHandler(DownArrowButton_SizeChanged);
            // The toggle is reset to unchecked each time the template is applied.
            DownArrowButton.IsChecked = false;

            popup = GetTemplateChild(ElementPopup) as System.Windows.Controls.Primitives.Popup;
            popup.Closed += new System.EventHandler(popup_Closed);
            popup.Opened += new System.EventHandler(popup_Opened);
            // Clicking inside the popup's content closes the popup, so choosing an item dismisses
            // the list. A child that is not a FrameworkElement gets no such handler.
            System.Windows.FrameworkElement itemsFramework = popup.Child as System.Windows.FrameworkElement;
            if (itemsFramework != null)
            {
                itemsFramework.MouseLeftButtonUp += new MouseButtonEventHandler(itemsFramework_MouseLeftButtonUp);
            }

            contentPresenter = GetTemplateChild(ElementContentPresenter) as System.Windows.Controls.ContentPresenter;
            contentPresenterBorder = GetTemplateChild(ElementContentPresenterBorder) as System.Windows.Controls.Border;

            // A SelectedItem set before the template existed was not shown at that time, because
            // contentPresenter was null; it is shown now.
            ShowTitle(SelectedItem as IItemControl);
        }

        /// <summary>
        /// Shows a copy of the item's title in the content presenter; without a presenter or an
        /// IItemControl item the presenter content is left unchanged.
        /// </summary>
        private void ShowTitle(IItemControl titleControl)
        {
            if ((contentPresenter != null) && (titleControl != null))
            {
                // A clone is shown, not the item's own title element. Hit testing is switched off
                // so that clicks go past the title to the combo box, whose MouseLeftButtonUp
                // toggles the popup.
                UIElement title = titleControl.CloneItemTitle();
                title.IsHitTestVisible = false;
                contentPresenter.Content = title;
            }
        }

        void itemsFramework_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (popup != null)
            {
                popup.IsOpen = false;
            }
        }

        /// <summary>
        /// The popup and the toggle mirror each other. An opened popup checks the toggle, and
        /// DownArrowButton_Checked then finds the popup already open and does nothing, so the two
        /// handlers do not loop.
        /// </summary>
        void popup_Opened(object sender, System.EventArgs e)
        {
            if (DownArrowButton != null)
            {
                if (DownArrowButton.IsChecked == false)
                {
                    DownArrowButton.IsChecked = true;
                }
            }
        }

        /// <summary>
        /// A closed popup unchecks the toggle; DownArrowButton_Unchecked then sees IsOpen already
        /// false and stops.
        /// </summary>
        void popup_Closed(object sender, System.EventArgs e)
        {
            if (DownArrowButton != null)
            {
                if (DownArrowButton.IsChecked == true)
                {
                    DownArrowButton.IsChecked = false;
                }
            }
        }

        /// <summary>
        /// Checking the toggle opens the popup, which fires popup_Opened; that handler finds the
        /// toggle already checked and stops.
        /// </summary>
        void DownArrowButton_Checked(object sender, RoutedEventArgs e)
        {
            if (popup != null)
            {
                if (popup.IsOpen == false)
                {
                    popup.IsOpen = true;
                }
            }
        }

        /// <summary>
        /// Unchecking the toggle closes an open popup, and popup_Closed then finds nothing left to
        /// change.
        /// </summary>
        void DownArrowButton_Unchecked(object sender, RoutedEventArgs e)
        {
            if (popup != null)
            {
                if (popup.IsOpen == true)
                {
                    popup.IsOpen = false;
                }
            }
        }

        /// <summary>
        /// Makes the drop-down at least as wide as the toggle and places it directly under it. The
        /// popup child must be a FrameworkElement.
        /// </summary>
        private void DownArrowButton_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Example: a toggle 120 wide and 24 high gives the list a minimum width of 120 and
            // sets the popup's vertical offset to 24.
            System.Windows.FrameworkElement itemsFrame = popup.Child as System.Windows.FrameworkElement;
            itemsFrame.HorizontalAlignment = HorizontalAlignment.Stretch;
            itemsFrame.MinWidth = DownArrowButton.ActualWidth;
            popup.HorizontalAlignment = HorizontalAlignment.Stretch;
            popup.VerticalOffset = DownArrowButton.ActualHeight;
        }
        #endregion
    }
}
