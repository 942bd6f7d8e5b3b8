/*
 * A tab item whose templated header, the BeltTabHeader named "radioButtonHeader", acts as a radio
 * button and can open a popup listing the items of SubMenuContent. GroupName and IsChecked live on
 * the item as dependency properties and are copied to the header whenever they change or the
 * template is reapplied. The header's Checked is re-raised as this item's own bubbling Checked
 * routed event. Clicking the header toggles the popup when there are sub-items, and unchecking the
 * header closes it. On Loaded the sub-items get hover and selection handlers, and the item watches
 * the root of its visual tree, when that root is a Window, so the popup can be reopened when the
 * window moves; Unloaded detaches both.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace TalviTec.PPSP.Portability.Controls
{
    /// <summary>
    /// UpdateVisualState moves the item between the Closed and Opened states named here.
    /// </summary>
    [TemplateVisualState(GroupName = "PopupStates", Name = "Closed")]
    [TemplateVisualState(GroupName = "PopupStates", Name = "Opened")]
    [TemplatePart(Name = "PART_PopupContent", Type = typeof(Border))]
    [TemplatePart(Name = "PART_Popup", Type = typeof(Popup))]
    public class BeltTabItem : TabItem
    {
        /// <summary>
        /// Assigned only through PopupElement, whose setter runs the detach and attach hooks around
        /// the change.
        /// </summary>
        private Popup _popupElement;
        /// <summary>
        /// Assigned only through ButtonElement, which moves the header event subscriptions along
        /// with the reference.
        /// </summary>
        private BeltTabHeader _buttonElement;
        /// <summary>
        /// Assigned only through RootVisual, which moves the LocationChanged subscription to the
        /// new window.
        /// </summary>
        private Window _rootVisual;

        #region dependency properties

        /// <summary>
        /// The default is an empty string. Until the template supplies a header, the callback has
        /// nothing to update, and ButtonElement copies the value later.
        /// </summary>
        public static readonly DependencyProperty GroupNameProperty =
            DependencyProperty.Register(
                "GroupName",
                typeof(string),
                typeof(BeltTabItem),
                new PropertyMetadata(string.Empty, (d, e) => { var item = (BeltTabItem)d; if (item.ButtonElement != null) item.ButtonElement.GroupName = (string)e.NewValue; }));

        public string GroupName
        {
            get { return (string)GetValue(GroupNameProperty); }
            // The change callback pushes the value to the header, also one that arrives through a
            // binding, a style or SetValue.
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
        /// The default is false. The callback checks or unchecks the header radio button, and the
        /// header's group then unchecks the other headers that share its GroupName.
        /// </summary>
        public static readonly DependencyProperty IsCheckedProperty =
            DependencyProperty.Register(
                "IsChecked",
                typeof(bool),
                typeof(BeltTabItem),
                new PropertyMetadata(false, (d, e) => { var item = (BeltTabItem)d; if (item.ButtonElement != null) item.ButtonElement.IsChecked = (bool)e.NewValue; }));

        public bool IsChecked
        {
            get { return (bool)GetValue(IsCheckedProperty); }
            // As with GroupName, the change callback pushes the value to the header.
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
        /// Its Items decide HasSubMenuItems and ItemsCount, so the popup behaviour follows this
        /// control rather than SubMenuItems directly.
        /// </summary>
        public static readonly DependencyProperty SubMenuContentProperty =
            DependencyProperty.Register(
                "SubMenuContent",
                typeof(ItemsControl),
                typeof(BeltTabItem),
                new PropertyMetadata(null));

        public ItemsControl SubMenuContent
        {
            get { return (ItemsControl)GetValue(SubMenuContentProperty); }
            set { SetValue(SubMenuContentProperty, value); }
        }

        /// <summary>
        /// The metadata default is null. The constructor gives each instance its own collection, so
        /// instances never share one list.
        /// </summary>
        public static readonly DependencyProperty SubMenuItemsProperty =
            DependencyProperty.Register(
                "SubMenuItems",
                typeof(ObservableCollection<MegaMenuItem>),
                typeof(BeltTabItem),
                new PropertyMetadata(null));

        public ObservableCollection<MegaMenuItem> SubMenuItems
        {
            get { return (ObservableCollection<MegaMenuItem>)GetValue(SubMenuItemsProperty); }
            set { SetValue(SubMenuItemsProperty, value); }
        }

        #endregion

        #region getters and setters

        /// <summary>
        /// The old popup's handlers are removed before the field changes, and the new popup's
        /// handlers are added after it.
        /// </summary>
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
        /// Handlers are taken off the previous header first, so reapplying the template leaves no
        /// subscriptions on a discarded header.
        /// </summary>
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

                    // init properties
                    _buttonElement.GroupName = GroupName;
                    // The handlers are already attached at this point, so a Checked raised by this
                    // assignment reaches buttonElement_Checked.
                    _buttonElement.IsChecked = IsChecked;
                }
            }
        }

        /// <summary>
        /// This is computed on every read, and its empty setter means assignments are ignored.
        /// </summary>
        public bool HasSubMenuItems
        {
            get { return ((SubMenuContent != null) && (SubMenuContent.Items.Count > 0)); }
            set { }
        }

        /// <summary>
        /// This is 0 when there is no SubMenuContent. The loops below read it on each pass.
        /// </summary>
        public int ItemsCount
        {
            get
            {
                return SubMenuContent != null ? SubMenuContent.Items.Count : 0;
            }
            set { }
        }

        #endregion

        #region constructor

        /// <summary>
        /// DefaultStyleKey makes the theme style keyed by BeltTabItem supply the template, which
        /// provides the parts looked up in OnApplyTemplate.
        /// </summary>
        public BeltTabItem()
        {
            DefaultStyleKey = typeof(BeltTabItem);

            Loaded += BeltTabItem_Loaded;
            Unloaded += BeltTabItem_Unloaded;

            SubMenuItems = new ObservableCollection<MegaMenuItem>();

            SubMenuContent = new ItemsControl
            {
                ItemsSource = SubMenuItems
            };
        }

        #endregion

        #region override functions

        /// <summary>
        /// The parts are found first, because OnApplyTemplateImpl, the arrow and the visual state
        /// all need them.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            ButtonElement = GetTemplateChild("radioButtonHeader") as BeltTabHeader;
            PopupElement = GetTemplateChild("PART_Popup") as Popup;

            OnApplyTemplateImpl();

            // update child elements
            if (ButtonElement != null && HasSubMenuItems)
            {
                // The arrow is only ever made visible, and only when items already exist when the
                // template is applied.
                ButtonElement.IsArrowVisibility = Visibility.Visible;
            }

            // This starts closed without animation: the popup is shut, the header goes to Down and
            // the item goes to Closed.
            UpdateVisualState(false, false);
        }

        #endregion

        #region private function

        #region event handlers for delay element

        /// <summary>
        /// This toggles the popup. If it is closed it opens, and if it is open it closes. With no
        /// sub-items nothing happens.
        /// </summary>
        private void buttonElement_Click(object sender, RoutedEventArgs e)
        {
            if ((PopupElement != null) && HasSubMenuItems)
            {
                UpdateVisualState(!PopupElement.IsOpen, true);
            }
        }

        #endregion

        #region event handlers for header element

        /// <summary>
        /// This turns the header's Checked into the item's Checked routed event, which a parent can
        /// handle to select this tab.
        /// </summary>
        private void buttonElement_Checked(object sender, RoutedEventArgs e)
        {
            RaiseCheckedEvent();
        }

        /// <summary>
        /// When another header in the same group is checked, this one is unchecked and its open
        /// popup closes.
        /// </summary>
        private void buttonElement_Unchecked(object sender, RoutedEventArgs e)
        {
            // avoid choose unchecked HeaderMenuItem and collapse menu item
            if ((PopupElement != null) && PopupElement.IsOpen)
            {
                UpdateVisualState(false, true);
            }
        }
        #endregion

        #region function to update visual state

        /// <summary>
        /// With no popup this does nothing, not even the state changes. Open sends the header to Up
        /// and the item to Opened; closed sends them to Down and Closed.
        /// </summary>
        private void UpdateVisualState(bool isOpen, bool useTransition)
        {
            if (PopupElement != null)
            {
                PopupElement.IsOpen = isOpen;

                if (isOpen)
                {
                    if (ButtonElement != null)
                    {
                        VisualStateManager.GoToState(ButtonElement, "Up", useTransition);
                    }

                    VisualStateManager.GoToState(this, "Opened", useTransition);
                }
                else
                {
                    if (ButtonElement != null)
                    {
                        VisualStateManager.GoToState(ButtonElement, "Down", useTransition);
                    }

                    VisualStateManager.GoToState(this, "Closed", useTransition);
                }
            }
        }

        #endregion

        #region function to handle submenu functionality

        /// <summary>
        /// Only items that are MegaMenuItem get handlers, and any other items are skipped.
        /// </summary>
        private void BeltTabItem_Loaded(object sender, RoutedEventArgs e)
        {
            // generate submenu content when loaded
            if (HasSubMenuItems)
            {
                for (int i = 0; i < ItemsCount; i++)
                {
                    var menuItem = SubMenuContent.Items[i] as MegaMenuItem;
                    if (menuItem != null)
                    {
                        menuItem.MouseEntered += subMenuItem_MouseEntered;
                        menuItem.Selected += SubMenuItem_Selected;
                    }
                }
            }

            BeltTabItem_LoadedImpl();
        }

        /// <summary>
        /// This detaches the same handlers that Loaded added. Setting RootVisual to null also
        /// unsubscribes from the window.
        /// </summary>
        private void BeltTabItem_Unloaded(object sender, RoutedEventArgs e)
        {
            if (HasSubMenuItems)
            {
                for (int i = 0; i < ItemsCount; i++)
                {
                    var menuItem = SubMenuContent.Items[i] as MegaMenuItem;
                    if (menuItem != null)
                    {
                        menuItem.MouseEntered -= subMenuItem_MouseEntered;
                        menuItem.Selected -= SubMenuItem_Selected;
                    }
                }
            }

            RootVisual = null;
        }

        /// <summary>
        /// Every other open sub menu is closed first, and then the hovered item opens its own sub
        /// menu if it has items and is not already open.
        /// </summary>
        private void subMenuItem_MouseEntered(object sender, RoutedEventArgs e)
        {
            var currentMenuItem = sender as MegaMenuItem;

            // close all other sub menu items
            for (int i = 0; i < ItemsCount; i++)
            {
                var menuItem = SubMenuContent.Items[i] as MegaMenuItem;
                if (menuItem != null)
                {
                    if ((menuItem != currentMenuItem) && (menuItem.IsSubMenuOpen))
                    {
                        menuItem.CloseSubMenu();
                    }
                }
            }

            // open sub menu
            if ((currentMenuItem != null) && (currentMenuItem.HasSubMenuItems) && (!currentMenuItem.IsSubMenuOpen))
            {
                currentMenuItem.OpenSubMenu();
            }
        }

        /// <summary>
        /// Picking an entry closes the popup and returns the header to Down.
        /// </summary>
        private void SubMenuItem_Selected(object sender, RoutedEventArgs e)
        {
            // update header checked, so popup will be closed
            UpdateVisualState(false, true);
        }

        #endregion

        #endregion

        #region events

        #region public string | Checked
        /// <summary>
        /// Occurs when the BelTabItem is checked.
        /// </summary>
        public event RoutedEventHandler Checked
        {
            add
            {
                AddHandler(CheckedEvent, value);
            }
            remove
            {
                RemoveHandler(CheckedEvent, value);
            }
        }

        /// <summary>
        /// Identifies the BeltTabItem.Checked event. This field is read-only.
        /// </summary>
        public static readonly RoutedEvent CheckedEvent =
            EventManager.RegisterRoutedEvent("Checked",
                                             RoutingStrategy.Bubble,
                                             typeof(RoutedEventHandler),
                                             typeof(BeltTabItem));

        // This method raises the Checked event.
        private void RaiseCheckedEvent()
        {
            // RaiseEvent fills in the Source as this item, because the args are created without
            // one.
            RoutedEventArgs args = new RoutedEventArgs(BeltTabItem.CheckedEvent);
            OnChecked(args);
        }

        /// <summary>
        /// This method is invoked when Checked Routed Event in invoked
        /// </summary>
        protected virtual void OnChecked(RoutedEventArgs e)
        {
            // The event bubbles from this item up through its ancestors.
            RaiseEvent(e);
        }
        #endregion

        #endregion

        #region monitoring when root window moves
        /// <summary>
        /// Assigning null only detaches the handler from the previous window.
        /// </summary>
        Window RootVisual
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
        #endregion

        /// <summary>
        /// This climbs VisualTreeHelper.GetParent to the topmost visual. If that visual is not a
        /// Window, RootVisual becomes null and window moves are not tracked.
        /// </summary>
        private void BeltTabItem_LoadedImpl()
        {
            DependencyObject parent = this;
            while (parent != null)
            {
                DependencyObject temp = VisualTreeHelper.GetParent(parent);
                if (temp == null)
                {
                    break;
                }

                parent = temp;
            }

            RootVisual = parent as Window;
        }

        /// <summary>
        /// A WPF popup stays where it is when its window moves, so it is closed and reopened to
        /// place it again next to the header.
        /// </summary>
        void _rootVisual_LocationChanged(object sender, System.EventArgs e)
        {
            if (PopupElement != null && PopupElement.IsOpen)
            {
                PopupElement.IsOpen = false;
                PopupElement.IsOpen = true;
                for (int i = 0; i < ItemsCount; i++)
                {
                }
            }
        }

        #region platform specific implementation

        private void OnApplyTemplateImpl()
        {
            if (PopupElement != null)
            {
                PopupElement.AllowsTransparency = true; // WPF will not allow opacity over certain color if AllowsTransparency is not set to true
            }
        }

        /// <summary>
        /// The PopupElement setter calls these two hooks, and neither of them does anything here.
        /// </summary>
        private void AddPopupElementEventHandler()
        {
        }

        private void RemovePopupElementEventHandler()
        {            
        }

        #endregion
    }
}
