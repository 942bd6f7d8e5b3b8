namespace TalviTec.PPSP.Portability.Controls
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Media;
    using System;

    /// <summary>
    /// Top-level belt of MegaMenuItems: hovering an item opens its submenu and closes the others,
    /// and open popups are re-placed when the window moves.
    /// </summary>
    public class BeltMenu : ItemsControl
    {
        private Window _rootVisual;

        private Window RootVisual
        {
            get { return _rootVisual; }
            // Moves the LocationChanged subscription from the old window to the new one, so only
            // one window ever drives this menu.
            set
            {
                if (null != _rootVisual)
                {
                    _rootVisual.LocationChanged -= new EventHandler(_rootVisual_LocationChanged);
                }

                _rootVisual = value;

                if (null != _rootVisual)
                {
                    _rootVisual.LocationChanged += new EventHandler(_rootVisual_LocationChanged);
                }
            }
        }

        /// <summary>
        /// Walks VisualTreeHelper parents up to the root; the root becomes RootVisual only if it is
        /// a Window, otherwise RootVisual is set to null.
        /// </summary>
        private void BeltMenu_LoadedImpl()
        {
            DependencyObject nextParent = this;
            DependencyObject nowParent;

            while (null != nextParent)
            {
                nowParent = nextParent;
                nextParent = VisualTreeHelper.GetParent(nowParent);

                if (null == nextParent)
                {
                    RootVisual = nowParent as Window;
                }
            }
        }

        private void _rootVisual_LocationChanged(object sender, EventArgs e)
        {
            // At most one item is expected to be open, so the search stops at the first open one
            // and lets it handle its own open children.
            for (int i = 0; i < ItemsCount; i++)
            {
                MegaMenuItem retval = Items[i] as MegaMenuItem;
                if (null != retval && retval.IsSubMenuOpen)
                {
                    // 修正必要な MegaMenuItem を人発見した場合は, 再帰的にチェックと修正とを促して終了
                    retval.LocationChanged();
                    break;
                }
            }
        }

        public BeltMenu()
        {
            // Required to initialize variables
            this.DefaultStyleKey = typeof(BeltMenu);
            this.Loaded += new RoutedEventHandler(BeltMenu_Loaded);
            this.Unloaded += new RoutedEventHandler(BeltMenu_Unloaded);
        }

        /// <summary>
        /// Attached to Loaded in the constructor, as BeltMenu_Unloaded is to Unloaded.
        /// </summary>
        private void BeltMenu_Loaded(object sender, RoutedEventArgs e)
        {
            // Items added after loading get no hover or selection handlers.
            if (true == HasMenuItems)
            {
                // すべての MegaMenuItem に対して, MouseEntered event にハンドラを登録する
                for (int i = 0; i < ItemsCount; i++)
                {
                    MegaMenuItem item = Items[i] as MegaMenuItem;
                    if (null != item)
                    {
                        item.MouseEntered += new RoutedEventHandler(MenuItem_MouseEntered);
                        item.Selected += new RoutedEventHandler(MenuItem_Selected);
                    }
                }
            }

            BeltMenu_LoadedImpl();
        }

        private void BeltMenu_Unloaded(object sender, RoutedEventArgs e)
        {
            if (true == HasMenuItems)
            {
                // すべての MegaMenuItem に対して, MouseEntered event のハンドラ登録を解除する
                for (int i = 0; i < ItemsCount; i++)
                {
                    MegaMenuItem item = Items[i] as MegaMenuItem;
                    if (null != item)
                    {
                        item.MouseEntered -= MenuItem_MouseEntered;
                        item.Selected -= MenuItem_Selected;
                    }
                }
            }

            RootVisual = null;
        }

        /// <summary>
        /// Closes every other open submenu first so that only one is open once the hovered item
        /// opens.
        /// </summary>
        private void MenuItem_MouseEntered(object sender, RoutedEventArgs e)
        {
            MegaMenuItem item = sender as MegaMenuItem;

            //
            // MouseEntered した MegaMenuItem 以外の SubMenu は Close する
            //
            for (int i = 0; i < ItemsCount; i++)
            {
                MegaMenuItem retval = Items[i] as MegaMenuItem;
                if (null != retval && retval != item)
                {
                    if (true == retval.IsSubMenuOpen)
                    {
                        retval.CloseSubMenu();
                    }
                }
            }

            //
            // MouseEntered した MegaMenuItem の SubMenu は Open する
            //
            if (null != item && true == item.HasSubMenuItems && false == item.IsSubMenuOpen)
            {
                item.OpenSubMenu();
            }
        }

        private void MenuItem_Selected(object sender, RoutedEventArgs e)
        {
        }

        #region 通知プロパティ宣言   HasMenuItems

        /// <summary>
        /// True when there is at least one item; the setter ignores its value.
        /// </summary>
        private bool HasMenuItems
        {
            get
            {
                return (0 >= ItemsCount) ? false : true;
            }
            set { }
        }

        #endregion

        #region 通知プロパティ       ItemsCount

        /// <summary>
        /// Reads Items.Count each time; the setter ignores its value.
        /// </summary>
        private int ItemsCount
        {
            get
            {
                return Items.Count;
            }
            set { }
        }

        #endregion
    }
}
