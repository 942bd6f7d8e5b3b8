/*
 * Extends a tab item so its header acts as a grouped, check-style button that can open a popup
 * listing mega-menu items. OnApplyTemplate picks up the header button and the popup from the
 * template. A click on the header toggles the popup, the header's Checked raises this item's own
 * bubbling Checked event, and its Unchecked closes an open popup. When loaded, the item hooks each
 * sub-item's hover and selection events so that hovering keeps one nested submenu open and
 * selecting closes the popup, and it finds the top window so an open popup can follow that window
 * when it moves.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;

namespace TalviTec.PPSP.Portability.Controls
{
    [TemplatePart(Name = "PART_Popup", Type = typeof(Popup))]
    [TemplateVisualState(GroupName = "PopupStates", Name = "Closed")]
    [TemplatePart(Name = "PART_PopupContent", Type = typeof(Border))]
    [TemplateVisualState(GroupName = "PopupStates", Name = "Opened")]
    public class BeltTabItem : TabItem
    {
        /// <summary>
        /// Bubbling event raised when the header button becomes checked, so an ancestor can handle
        /// the check of any tab item with one handler.
        /// </summary>
        public static readonly RoutedEvent CheckedEvent = EventManager.RegisterRoutedEvent("Checked", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(BeltTabItem));
        public event RoutedEventHandler Checked
        {
            add { AddHandler(CheckedEvent, value); }
            remove { RemoveHandler(CheckedEvent, value); }
        }

        /// <summary>
        /// Builds arguments tied to CheckedEvent and sends them through the overridable OnChecked,
        /// so a subclass can intercept or extend the raise.
        /// </summary>
        private void RaiseCheckedEvent()
        {
            var args = new RoutedEventArgs(BeltTabItem.CheckedEvent);
            OnChecked(args);
        }

        /// <summary>
        /// Raises the event from this element, so it is the event's source; an override must call
        /// this base method or the event is never raised.
        /// </summary>
        protected virtual void OnChecked(RoutedEventArgs e)
        {
            RaiseEvent(e);
        }


        /// <summary>
        /// Top window found when the item loads; the setter moves the LocationChanged subscription
        /// from the old window to the new one, so each item hooks one window at a time.
        /// </summary>
        private Window _rootVisual;
        private Window RootVisual
        {
            get { return _rootVisual; }
            set
            {
                if (_rootVisual != null)
                {
                    _rootVisual.LocationChanged -= _rootVisual_LocationChanged;
                }
                _rootVisual = value;
                if (_rootVisual != null)
                {
                    _rootVisual.LocationChanged += _rootVisual_LocationChanged;
                }
            }
        }

        /// <summary>
        /// Walks up the visual parents to the topmost element; RootVisual becomes that element only
        /// if it is a Window, otherwise null, which also unhooks any earlier window. Called from
        /// the Loaded handler because a control has no visual parents before it is loaded.
        /// </summary>
        private void BeltTabItem_LoadedImpl()
        {
            var root = this as DependencyObject;

            while (root != null)
            {
                // Find
                var parent = VisualTreeHelper.GetParent(root);
                if (parent == null)
                {
                    break;
                }
                else
                {
                    root = parent;
                }
            }

            RootVisual = root as Window;
        }

        /// <summary>
        /// Runs on every move of the top window; a missing or closed popup needs nothing, and only
        /// an open one is cycled.
        /// </summary>
        private void _rootVisual_LocationChanged(object sender, EventArgs e)
        {
        
            if (PopupElement != null && PopupElement.IsOpen)
            {          
                // *** IMPORTANT: This is a hack to trigger the repositioning of an open popup.
                PopupElement.IsOpen = false;
                PopupElement.IsOpen = true;
            }
        }

        /// <summary>
        /// Runs after the template parts are fetched, so PopupElement is already set; a template
        /// without PART_Popup leaves nothing to change.
        /// </summary>
        private void OnApplyTemplateImpl()
        {
            // Make the background of the popup transparent.
            if (PopupElement != null)
            {
                PopupElement.AllowsTransparency = true;
            }
        }

        /// <summary>
        /// Called by the PopupElement setter, removal for the old popup and adding for the new one;
        /// both bodies are empty, so no popup events are subscribed.
        /// </summary>
        private void AddPopupElementEventHandler()
        {
        }

        private void RemovePopupElementEventHandler()
        {
        }

        /// <summary>
        /// Group name for the header button, empty by default. The CLR setter also copies the name
        /// to the header when the template is already applied; the ButtonElement setter copies it
        /// when the header arrives later.
        /// </summary>
        public static readonly DependencyProperty GroupNameProperty = DependencyProperty.Register("GroupName", typeof(string), typeof(BeltTabItem), new PropertyMetadata(string.Empty, OnGroupNameChanged));

        private static void OnGroupNameChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var item = d as BeltTabItem;
            if (item != null && item.ButtonElement != null)
            {
                item.ButtonElement.GroupName = (string)e.NewValue;
            }
        }

        public string GroupName
        {
            get { return (string)GetValue(GroupNameProperty); }
            set
            {
                SetValue(GroupNameProperty, value);
                if (ButtonElement != null)
                {
                    ButtonElement.GroupName = value;
                }
            }
        }

        /// <summary>
        /// Checked state for the header button, false by default. The value is pushed to the header
        /// the same way as GroupName: here if the header exists, otherwise in the ButtonElement
        /// setter.
        /// </summary>
        public static readonly DependencyProperty IsCheckedProperty = DependencyProperty.Register("IsChecked", typeof(bool), typeof(BeltTabItem), new PropertyMetadata(false, OnIsCheckedChanged));

        private static void OnIsCheckedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var item = d as BeltTabItem;
            if (item != null && item.ButtonElement != null)
            {
                item.ButtonElement.IsChecked = (bool)e.NewValue;
            }
        }

        public bool IsChecked
        {
            get { return (bool)GetValue(IsCheckedProperty); }
            set
            {
                SetValue(IsCheckedProperty, value);
                if (ButtonElement != null)
                {
                    ButtonElement.IsChecked = value;
                }

            }
        }

        /// <summary>
        /// ItemsControl shown in the popup; the constructor creates one bound to SubMenuItems, and
        /// HasSubMenuItems and ItemsCount count its items.
        /// </summary>
        public static readonly DependencyProperty SubMenuContentProperty = DependencyProperty.Register("SubMenuContent", typeof(ItemsControl), typeof(BeltTabItem), new PropertyMetadata(null, null));
        public ItemsControl SubMenuContent
        {
            get { return (ItemsControl)GetValue(SubMenuContentProperty); }
            set { SetValue(SubMenuContentProperty, value); }
        }

        /// <summary>
        /// Mega-menu items for the popup; the constructor's SubMenuContent uses this collection as
        /// its ItemsSource, so items added here appear there.
        /// </summary>
        public static readonly DependencyProperty SubMenuItemsProperty = DependencyProperty.Register("SubMenuItems", typeof(ObservableCollection<MegaMenuItem>), typeof(BeltTabItem), new PropertyMetadata(null, null));
        public ObservableCollection<MegaMenuItem> SubMenuItems
        {
            get { return (ObservableCollection<MegaMenuItem>)GetValue(SubMenuItemsProperty); }
            set { SetValue(SubMenuItemsProperty, value); }
        }
        
        private Popup _popupElement;
        private Popup PopupElement
        {
            get { return _popupElement; }
            set
            {
                if (_popupElement != null)
                {
                    RemovePopupElementEventHandler();
                }

                _popupElement = value;

                if (_popupElement != null)
                {
                    AddPopupElementEventHandler();
                }
            }
        }

        /// <summary>
        /// Header button from the template. The setter unhooks Click, Checked and Unchecked from
        /// the old header, hooks them on the new one and pushes the current GroupName and IsChecked
        /// onto it, so a re-applied template starts in step with this item.
        /// </summary>
        private BeltTabHeader _buttonElement;
        private BeltTabHeader ButtonElement
        {
            get { return _buttonElement; }
            set
            {

                if (_buttonElement != null)
                {
                    _buttonElement.Click -= buttonElement_Click;
                    _buttonElement.Checked -= buttonElement_Checked;
                    _buttonElement.Unchecked -= buttonElement_Unchecked;
                }
                _buttonElement = value;
                if (_buttonElement != null)
                {
                    _buttonElement.Click += buttonElement_Click;
                    _buttonElement.Checked += buttonElement_Checked;
                    _buttonElement.Unchecked += buttonElement_Unchecked;
                    _buttonElement.GroupName = this.GroupName;
                    _buttonElement.IsChecked = this.IsChecked;
                }

            }

        }

        /// <summary>
        /// True only when SubMenuContent exists and holds at least one item; the setter ignores its
        /// value.
        /// </summary>
        public bool HasSubMenuItems
        {
            get
            {
                if (SubMenuContent != null && SubMenuContent.Items.Count > 0)
                    return true;

                return false;
            }
            set { }
        }

        /// <summary>
        /// Number of items in SubMenuContent, 0 when it is null; used as the loop bound when
        /// walking the sub-items.
        /// </summary>
        public int ItemsCount
        {
            get
            {
                if (SubMenuContent != null)
                    return SubMenuContent.Items.Count;
                else
                    return 0;
            }
            set { }
        }


        /// <summary>
        /// Creating the collection here means SubMenuItems starts non-null, so callers can add
        /// items to it right away; Loaded and Unloaded hook and unhook the sub-items each time the
        /// item enters or leaves the tree.
        /// </summary>
        public BeltTabItem()
        {
            //defines the styles of the control             
            this.DefaultStyleKey = typeof(BeltTabItem);

            this.Loaded += BeltTabItem_Loaded;
            this.Unloaded += BeltTabItem_Unloaded;

            SubMenuItems = new ObservableCollection<MegaMenuItem>();
            SubMenuContent = new ItemsControl { ItemsSource = SubMenuItems };
        }

        /// <summary>
        /// Order matters: the header and popup must be fetched before OnApplyTemplateImpl and the
        /// arrow check. The header is looked up by the name radioButtonHeader, and a part that is
        /// missing or of another type becomes null, which every use checks. The closing
        /// UpdateVisualState(false, false) shuts the popup and sets Closed without animation, so
        /// each new template starts closed.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            ButtonElement = GetTemplateChild("radioButtonHeader") as BeltTabHeader;
            PopupElement = GetTemplateChild("PART_Popup") as Popup;

            OnApplyTemplateImpl();

            //in order to have the children set
            if (ButtonElement != null && this.HasSubMenuItems)
            {
                ButtonElement.IsArrowVisibility = Visibility.Visible;
            }

            UpdateVisualState(false, false);
        }

        /// <summary>
        /// Toggles the popup only when there are sub-items: open becomes closed and closed becomes
        /// open, with a transition. With no popup or no sub-items, the click does nothing here.
        /// </summary>
        private void buttonElement_Click(object sender, RoutedEventArgs e)
        {
            if (PopupElement != null)
            {
                if (this.HasSubMenuItems)
                {
                    UpdateVisualState(!PopupElement.IsOpen, true);
                }
            }
        }

        //Issue: Radio button display in wrong state when using mouse click.
        //These methods let people use the item with Keyboard && Checking value.
        private void buttonElement_Checked(object sender, RoutedEventArgs e)
        {
            // Relays the header's check as this item's Checked event, with this item as the
            // source.
            this.RaiseCheckedEvent();
        }

        /// <summary>
        /// Losing the checked state closes this item's popup if it is open.
        /// </summary>
        private void buttonElement_Unchecked(object sender, RoutedEventArgs e)
        {
            if (PopupElement != null)
            {
                if (PopupElement.IsOpen)
                    UpdateVisualState(false, true);
            }
        }

        /// <summary>
        /// The one place that opens or closes the popup and moves the header and this item to
        /// matching visual states. With no popup, nothing changes, not even the visual states.
        /// </summary>
        private void UpdateVisualState(bool isOpen, bool useTransition)
        {
            if (PopupElement != null)
            {
                PopupElement.IsOpen = isOpen;
                if (isOpen)
                {
                    //its necessary to show up state and only with focus in order to be shown correctly
                    if (ButtonElement != null)
                        VisualStateManager.GoToState(ButtonElement, "Up", useTransition);

                    VisualStateManager.GoToState(this, "Opened", useTransition);
                }
                else
                {
                    //its necessary to show up state and then go down in order to be shown correctly
                    if (ButtonElement != null)
                        VisualStateManager.GoToState(ButtonElement, "Down", useTransition);

                    VisualStateManager.GoToState(this, "Closed", useTransition);
                }
            }
        }

        /// <summary>
        /// Hooks every MegaMenuItem in SubMenuContent and skips items of other types, then finds
        /// the top window. Items added after loading are not hooked until the next Loaded.
        /// </summary>
        private void BeltTabItem_Loaded(object sender, RoutedEventArgs e)
        {
            // add handle MouseEntered event for all sub menu items in order to control them.
            if (this.HasSubMenuItems)
            {
                for (int i = 0; i < ItemsCount; i++)
                {
                    MegaMenuItem item = this.SubMenuContent.Items[i] as MegaMenuItem;
                    if (item != null)
                    {
                        item.MouseEntered += subMenuItem_MouseEntered;
                        item.Selected += SubMenuItem_Selected;

                    }
                }
            }

            BeltTabItem_LoadedImpl();
        }

        /// <summary>
        /// Mirrors the Loaded handler, item for item, so handlers do not pile up when the item is
        /// loaded again.
        /// </summary>
        private void BeltTabItem_Unloaded(object sender, RoutedEventArgs e)
        {
            // remove hande
            if (this.HasSubMenuItems)
            {
                for (int i = 0; i < ItemsCount; i++)
                {
                    MegaMenuItem item = this.SubMenuContent.Items[i] as MegaMenuItem;
                    if (item != null)
                    {
                        item.MouseEntered -= subMenuItem_MouseEntered;
                        item.Selected -= SubMenuItem_Selected;
                    }
                }
            }

            RootVisual = null;
        }

        /// <summary>
        /// Keeps at most one nested submenu open: every other open one is closed first, then the
        /// hovered item opens its own if it has sub-items and is not already open. A sender that is
        /// not a MegaMenuItem only closes all the others.
        /// </summary>
        private void subMenuItem_MouseEntered(object sender, RoutedEventArgs e)
        {
            MegaMenuItem current = sender as MegaMenuItem;

            for (int i = 0; i < ItemsCount; i++)
            {
                MegaMenuItem item = this.SubMenuContent.Items[i] as MegaMenuItem;
                if (item != null && item != current && item.IsSubMenuOpen)
                {
                    item.CloseSubMenu();
                }
            }

            if (current != null && current.HasSubMenuItems && !current.IsSubMenuOpen)
            {
                current.OpenSubMenu();
            }
        }

        /// <summary>
        /// Choosing any sub-item closes the popup with a transition.
        /// </summary>
        private void SubMenuItem_Selected(object sender, RoutedEventArgs e)
        {
            UpdateVisualState(false, true);
        }
    }
}
