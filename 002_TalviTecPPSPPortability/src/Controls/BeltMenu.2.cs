/*
 * Hosts a row of mega-menu items that share hover behaviour: entering one item closes any other
 * open submenu and opens the entered item's own. A move of the top window is passed to the open
 * submenu through LocationChanged. The Loaded and Unloaded handlers hook and unhook each item's
 * MouseEntered and Selected events, and the Loaded handler also finds the top window watched
 * through RootVisual.
 */
using System;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;


namespace TalviTec.PPSP.Portability.Controls
{
    public class BeltMenu : ItemsControl
    {
        /// <summary>
        /// Top window of the menu; the setter moves the LocationChanged subscription from the old
        /// window to the new one, so the menu hooks one window at a time.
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
        /// if it is a Window, otherwise null. This needs a loaded control, whose visual parents
        /// exist.
        /// </summary>
        private void BeltMenu_LoadedImpl()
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

        private void _rootVisual_LocationChanged(object sender, EventArgs e)
        {
            // Call the LocationChanged function on the open sub menu in order to close it.

            for (int i = 0; i < ItemsCount; i++)
            {
                MegaMenuItem item = Items[i] as MegaMenuItem;
                if (item != null && item.IsSubMenuOpen)
                {
                    item.LocationChanged();

                    return;
                }
            }
        }

        /// <summary>
        /// Picks up the BeltMenu default style from the theme instead of the base items-control
        /// style.
        /// </summary>
        public BeltMenu()
        {
            this.DefaultStyleKey = typeof(BeltMenu);
            this.Loaded += BeltMenu_Loaded;
            this.Unloaded += BeltMenu_Unloaded;
        }

        private void BeltMenu_Loaded(object sender, RoutedEventArgs e)
        {
            // add handle MouseEntered event for all sub menu items in order to control them.
            if (HasMenuItems)
            {
                // Items that are not MegaMenuItem are skipped; items added after this handler runs
                // are not hooked.
                for (int i = 0; i < ItemsCount; i++)
                {
                    MegaMenuItem item = Items[i] as MegaMenuItem;
                    if (item != null)
                    {
                        item.MouseEntered += MenuItem_MouseEntered;
                        item.Selected += MenuItem_Selected;
                    }
                }
            }

            BeltMenu_LoadedImpl();
        }

        private void BeltMenu_Unloaded(object sender, RoutedEventArgs e)
        {
            // remove hande
            if (HasMenuItems)
            {
                for (int i = 0; i < ItemsCount; i++)
                {
                    MegaMenuItem item = Items[i] as MegaMenuItem;
                    if (item != null)
                    {
                        item.MouseEntered -= MenuItem_MouseEntered;
                        item.Selected -= MenuItem_Selected;
                    }
                }
            }

            RootVisual = null;
        }

        /// <summary>
        /// Keeps at most one submenu open: every other open one is closed first, then the entered
        /// item opens its own if it has sub-items and is not already open. A sender that is not a
        /// MegaMenuItem only closes the others.
        /// </summary>
        private void MenuItem_MouseEntered(object sender, RoutedEventArgs e)
        {
            MegaMenuItem current = sender as MegaMenuItem;

            for (int i = 0; i < ItemsCount; i++)
            {
                MegaMenuItem item = Items[i] as MegaMenuItem;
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
        /// Selecting an item needs no action from the menu; the body is empty.
        /// </summary>
        private void MenuItem_Selected(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// True when at least one item is present; the setter ignores its value.
        /// </summary>
        private bool HasMenuItems
        {
            get
            {
                if (ItemsCount <= 0)
                    return false;

                return true;
            }
            set { }
        }

        /// <summary>
        /// Counts all items, including ones that are not MegaMenuItem; the loops skip those through
        /// their as-casts.
        /// </summary>
        private int ItemsCount
        {
            get { return Items.Count; }
            set { }
        }
    }
}
