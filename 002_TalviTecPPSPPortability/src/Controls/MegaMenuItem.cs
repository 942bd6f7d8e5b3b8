/*
 * A headered items control that acts as one menu entry; its child items form a submenu shown in
 * the templated PART_Popup. When the pointer enters, the item switches to MouseOver and raises a
 * bubbling MouseEntered event. On Loaded, each item listens to its direct children's MouseEntered
 * so that only the hovered child's submenu stays open, and to their Selected to close its own
 * popup. A left click raises Selected when no submenu is open and runs Command if it can execute,
 * while the command's CanExecuteChanged drives the Normal and Disabled states. Several
 * visual-state changes depend on finding the matching template parts.
 */
namespace TalviTec.PPSP.Portability.Controls
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Input;
    using System.Windows.Shapes;

    [TemplateVisualState(GroupName = "PopupStates", Name = "Opened")]
    [TemplatePart(Name = "PART_PopupContent", Type = typeof(Border))]
    [TemplateVisualState(GroupName = "CommonStates", Name = "Normal")]
    [TemplateVisualState(GroupName = "CommonStates", Name = "MouseOver")]
    [TemplateVisualState(GroupName = "CommonStates", Name = "Disabled")]
    [TemplatePart(Name = "PART_Popup", Type = typeof(Popup))]
    [TemplateVisualState(GroupName = "PopupStates", Name = "Closed")]
    [TemplateVisualState(GroupName = "ArrowStates", Name = "Up")]
    [TemplateVisualState(GroupName = "ArrowStates", Name = "Down")]
    public class MegaMenuItem : HeaderedItemsControl
    {
        /// <summary>
        /// Constants added to the arranged width and to the negated height when the submenu offsets
        /// are computed in ArrangeOverrideImpl.
        /// </summary>
        private const double InnerHorizontalOffset = -3f;
        private const double InnerVerticalOffset = 3f;

        protected Popup _popupElement;
        private Border _mouseOverRectElement;
        private TextBlock _textElement;
        protected Path _arrowElement;
        protected Border _popupContentElement;

        /// <summary>
        /// Moves the CanExecuteChanged subscription from the old command to the new one, but only
        /// while the item is loaded; before that, MegaMenuItem_Loaded subscribes to whatever
        /// Command is set then. The visual state is not refreshed here; it catches up at the next
        /// CanExecuteChanged, pointer entry or exit, or template apply.
        /// </summary>
        private static void OnCommandPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            MegaMenuItem item = d as MegaMenuItem;
            if ((null != item) && (true == item.IsLoaded))
            {
                ICommand oldCommand = e.OldValue as ICommand;
                if (null != oldCommand)
                {
                    oldCommand.CanExecuteChanged -= new EventHandler(item.Command_CanExecuteChanged);
                }
                ICommand newCommand = e.NewValue as ICommand;
                if (null != newCommand)
                {
                    newCommand.CanExecuteChanged += new EventHandler(item.Command_CanExecuteChanged);
                }
            }
        }

        private static void OnCommandParameterPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }

        private static void OnArrowVisibilityPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }

        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.Register(
                "Command",
                typeof(ICommand),
                typeof(MegaMenuItem),
                new PropertyMetadata(OnCommandPropertyChanged));

        public static readonly DependencyProperty CommandParameterProperty =
            DependencyProperty.Register(
                "CommandParameter",
                typeof(object),
                typeof(MegaMenuItem),
                new PropertyMetadata(OnCommandParameterPropertyChanged));

        public static readonly DependencyProperty ArrowVisibilityProperty =
            DependencyProperty.Register(
                "ArrowVisibility",
                typeof(Visibility),
                typeof(MegaMenuItem),
                new PropertyMetadata(OnArrowVisibilityPropertyChanged));

        /// <summary>
        /// Overwritten from ArrangeOverride on every arrange, so a value set from outside is
        /// replaced at the next layout pass.
        /// </summary>
        public static readonly DependencyProperty SubMenuItemHorizontalOffsetProperty =
            DependencyProperty.Register(
                "SubMenuItemHorizontalOffset",
                typeof(double),
                typeof(MegaMenuItem),
                new PropertyMetadata(0d, null));

        public static readonly DependencyProperty SubMenuItemVerticalOffsetProperty =
            DependencyProperty.Register(
                "SubMenuItemVerticalOffset",
                typeof(double),
                typeof(MegaMenuItem),
                new PropertyMetadata(0d, null));

        /// <summary>
        /// Raised by the item itself with Bubble routing; a parent subscribes on each child through
        /// the MouseEntered accessor.
        /// </summary>
        public static readonly RoutedEvent MouseEnteredEvent =
            EventManager.RegisterRoutedEvent("MouseEntered", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(MegaMenuItem));

        public static readonly RoutedEvent SelectedEvent =
            EventManager.RegisterRoutedEvent("Selected", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(MegaMenuItem));

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public object CommandParameter
        {
            get { return GetValue(CommandParameterProperty); }
            set { SetValue(CommandParameterProperty, value); }
        }

        public Visibility ArrowVisibility
        {
            get
            {
                return (Visibility)GetValue(ArrowVisibilityProperty);
            }
            set
            {
                SetValue(ArrowVisibilityProperty, value);
            }
        }

        public double SubMenuItemHorizontalOffset
        {
            get
            {
                return (double)GetValue(SubMenuItemHorizontalOffsetProperty);
            }
            set
            {
                SetValue(SubMenuItemHorizontalOffsetProperty, value);
            }
        }

        public double SubMenuItemVerticalOffset
        {
            get
            {
                return (double)GetValue(SubMenuItemVerticalOffsetProperty);
            }
            set
            {
                SetValue(SubMenuItemVerticalOffsetProperty, value);
            }
        }

        /// <summary>
        /// Protected, so derived items can reach the popup part directly.
        /// </summary>
        protected Popup PopupElement
        {
            get { return _popupElement; }
            set { _popupElement = value; }
        }

        private Border MouseOverRectElement
        {
            get { return _mouseOverRectElement; }
            set { _mouseOverRectElement = value; }
        }

        private TextBlock TextElement
        {
            get { return _textElement; }
            set { _textElement = value; }
        }

        protected Path ArrowElement
        {
            get { return _arrowElement; }
            set { _arrowElement = value; }
        }

        protected Border PopupContentElement
        {
            get { return _popupContentElement; }
            set { _popupContentElement = value; }
        }

        public MegaMenuItem()
        {
            // Required to initialize variables
            this.DefaultStyleKey = typeof(MegaMenuItem);
            this.Loaded += MegaMenuItem_Loaded;
            this.Unloaded += MegaMenuItem_Unloaded;
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            PopupElement = GetTemplateChild("PART_Popup") as Popup;
            PopupContentElement = GetTemplateChild("PART_PopupContent") as Border;
            // A part that the template lacks stays null, which turns off the visual states and
            // actions that depend on it.
            MouseOverRectElement = GetTemplateChild("border") as Border;
            TextElement = GetTemplateChild("textBlock") as TextBlock;
            ArrowElement = GetTemplateChild("arrow") as Path;

            // Each template apply starts from Normal or Disabled, with the popup Closed and the
            // arrow Down.
            UpdateCommonState(false);
            UpdatePopupState(false);
            OnApplyTemplateImpl();
        }

        /// <summary>
        /// Offsets are refreshed from the size offered to the item before the base arrange runs.
        /// </summary>
        protected override Size ArrangeOverride(Size arrangeBounds)
        {
            ArrangeOverrideImpl(arrangeBounds);
            return base.ArrangeOverride(arrangeBounds);
        }

        protected override void OnMouseEnter(MouseEventArgs e)
        {
            base.OnMouseEnter(e);

            UpdateCommonState(true);
            // Raised after the visual update, so the parent can close sibling submenus and open
            // this one.
            RaiseMouseEnteredEvent();
        }

        protected override void OnMouseLeave(MouseEventArgs e)
        {
            base.OnMouseLeave(e);

            UpdateCommonState(false);
        }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);

            // Marking the press handled keeps ancestor items from running their own click handling
            // for it.
            e.Handled = true;

            // Selected is raised only while this item's submenu is closed; the parent's
            // SubMenuItem_Selected then closes the popup holding this item. The command runs in
            // either case.
            if (IsSubMenuOpen == false)
            {
                RaiseSelectedEvent();
            }
            if (null != Command && Command.CanExecute(CommandParameter))
            {
                Command.Execute(CommandParameter);
            }
        }

        protected virtual void OnClick()
        {
        }

        /// <summary>
        /// Opening and closing both need the popup part and at least one child item; otherwise they
        /// do nothing.
        /// </summary>
        public void OpenSubMenu()
        {
            if ((null != PopupElement) && (true == HasSubMenuItems))
            {
                UpdatePopupState(true);
            }
        }

        public void CloseSubMenu()
        {
            if ((null != PopupElement) && (true == HasSubMenuItems))
            {
                UpdatePopupState(false);
            }
        }

        #region 通知プロパティ       HasSubMenuItems

        /// <summary>
        /// True for one or more items of any type; the setter ignores its value.
        /// </summary>
        public bool HasSubMenuItems
        {
            get
            {
                return (0 >= ItemsCount) ? false : true;
            }
            set { }
        }

        #endregion

        #region 通知プロパティ       ItemsCount

        public int ItemsCount
        {
            get
            {
                return Items.Count;
            }
            set { }
        }

        #endregion

        #region 通知プロパティ       IsSubMenuOpen

        /// <summary>
        /// False when there is no popup part; otherwise it reads the popup's IsOpen directly, and
        /// the setter ignores its value.
        /// </summary>
        public bool IsSubMenuOpen
        {
            get
            {
                return (null != PopupElement) ? PopupElement.IsOpen : false;
            }
            set { }
        }

        #endregion

        /// <summary>
        /// The arrow's visibility and the child hooks reflect the items present at load time, so
        /// items added later get no handlers. Subscribing to the command here pairs with the
        /// unsubscribe on Unloaded, and UpdateCommonState(false) applies the command's current
        /// CanExecute.
        /// </summary>
        private void MegaMenuItem_Loaded(object sender, RoutedEventArgs e)
        {
            ArrowVisibility = (true == HasSubMenuItems) ? Visibility.Visible : Visibility.Collapsed;

            if (true == HasSubMenuItems)
            {
                // すべてのサブメニューに対して MouseEntered event にハンドラを登録する
                for (int i = 0; i < ItemsCount; i++)
                {
                    MegaMenuItem item = Items[i] as MegaMenuItem;
                    if (null != item)
                    {
                        item.MouseEntered += new RoutedEventHandler(SubMenuItem_MouseEntered);
                        item.Selected += new RoutedEventHandler(SubMenuItem_Selected);
                    }
                }
            }

            if (null != Command)
            {
                Command.CanExecuteChanged += new EventHandler(Command_CanExecuteChanged);
                UpdateCommonState(false);
            }
        }

        /// <summary>
        /// Mirrors the Loaded hooks, so a reload does not add a second handler to each child or to
        /// the command.
        /// </summary>
        private void MegaMenuItem_Unloaded(object sender, RoutedEventArgs e)
        {
            if (true == HasSubMenuItems)
            {
                // すべてのサブメニューに対して MouseEntered event のハンドラ登録を解除する
                for (int i = 0; i < ItemsCount; i++)
                {
                    MegaMenuItem item = Items[i] as MegaMenuItem;
                    if (null != item)
                    {
                        item.MouseEntered -= SubMenuItem_MouseEntered;
                        item.Selected -= SubMenuItem_Selected;
                    }
                }
            }

            if (null != Command)
            {
                // Unsubscribes from the Command set now; a Command changed while loaded has
                // already been resubscribed.
                Command.CanExecuteChanged -= new EventHandler(Command_CanExecuteChanged);
            }
        }

        //
        // MouseEntered
        //
        private void SubMenuItem_MouseEntered(object sender, RoutedEventArgs e)
        {
            // Closes every other child's open submenu, then opens the sender's if it has items and
            // is closed. Example: with child A open and child B closed, entering B closes A and
            // opens B; entering A again then closes B and opens A.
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

        /// <summary>
        /// Mouse-over needs the "border" part; otherwise the state is Normal only if the item is
        /// enabled and has no Command or a runnable one, and Disabled if the "textBlock" part
        /// exists.
        /// </summary>
        private void UpdateCommonState(bool mouseEnter)
        {
            if (true == mouseEnter)
            {
                if (null != MouseOverRectElement)
                {
                    VisualStateManager.GoToState(this, "MouseOver", true);
                }
            }
            else
            {
                // Example: an enabled item whose Command.CanExecute returns false goes to Disabled
                // if the textBlock part exists; without that part, the previous state stays.
                if ((this.IsEnabled) && ((null == Command) || (true == Command.CanExecute(CommandParameter))))
                {
                    VisualStateManager.GoToState(this, "Normal", true);
                }
                else if (null != TextElement)
                {
                    VisualStateManager.GoToState(this, "Disabled", true);
                }
            }
        }

        /// <summary>
        /// The order is visual state, then the popup's IsOpen, then the arrow, which turns Up when
        /// open and Down when closed.
        /// </summary>
        private void UpdatePopupState(bool isOpen)
        {
            if (null != PopupElement)
            {
                if (true == isOpen)
                {
                    VisualStateManager.GoToState(this, "Opened", true);
                }
                else
                {
                    VisualStateManager.GoToState(this, "Closed", true);
                }

                PopupElement.IsOpen = isOpen;

                UpdateArrowState(isOpen);
            }
        }

        private void UpdateArrowState(bool isOpen)
        {
            if (null != ArrowElement)
            {
                if (true == isOpen)
                {
                    VisualStateManager.GoToState(this, "Up", true);
                }
                else
                {
                    VisualStateManager.GoToState(this, "Down", true);
                }
            }
        }

        private void Command_CanExecuteChanged(object sender, EventArgs e)
        {
            if (null != Command)
            {
                // MouseOver is kept only while the pointer is over the item; otherwise the state
                // follows what the command can do now.
                UpdateCommonState(IsMouseOver);
            }
        }

        public event RoutedEventHandler MouseEntered
        {
            add { AddHandler(MouseEnteredEvent, value); }
            remove { RemoveHandler(MouseEnteredEvent, value); }
        }

        /// <summary>
        /// Raised through the virtual OnMouseEntered, so a subclass can change or suppress the
        /// raise.
        /// </summary>
        private void RaiseMouseEnteredEvent()
        {
            RoutedEventArgs e = new RoutedEventArgs(MouseEnteredEvent);
            OnMouseEntered(e);
        }

        protected virtual void OnMouseEntered(RoutedEventArgs e)
        {
            RaiseEvent(e);
        }

        public event RoutedEventHandler Selected
        {
            add { AddHandler(SelectedEvent, value); }
            remove { RemoveHandler(SelectedEvent, value); }
        }

        /// <summary>
        /// Protected, so subclasses can raise Selected without a click.
        /// </summary>
        protected void RaiseSelectedEvent()
        {
            RoutedEventArgs e = new RoutedEventArgs(SelectedEvent);
            OnSelected(e);
        }

        protected virtual void OnSelected(RoutedEventArgs e)
        {
            RaiseEvent(e);
        }

        private void OnApplyTemplateImpl()
        {
            if (null != PopupElement)
            {
                PopupElement.AllowsTransparency = true;
            }
        }

        /// <summary>
        /// Example: a 120 by 30 arrange gives a SubMenuItemHorizontalOffset of 117 and a
        /// SubMenuItemVerticalOffset of -27.
        /// </summary>
        private void ArrangeOverrideImpl(Size arrangeBounds)
        {
            // サブメニューのオフセットを設定
            SubMenuItemHorizontalOffset = arrangeBounds.Width + InnerHorizontalOffset;
            SubMenuItemVerticalOffset = -arrangeBounds.Height + InnerVerticalOffset;
        }

        /// <summary>
        /// Reopens this popup if it is open, then recurses into the first child whose submenu is
        /// open; only that one child's branch is followed, down to the deepest open level.
        /// </summary>
        public void LocationChanged()
        {
            //
            // 表示状態が Open であれば, 再描画命令を与える
            // 本メソッドは, Window の LocationChanged イベントが発火する際に呼び出される
            //
            if ((null != PopupElement) && (true == PopupElement.IsOpen))
            {
                // Closing and reopening makes an open popup compute its position again.
                PopupElement.IsOpen = false;
                PopupElement.IsOpen = true;
            }

            //
            // 自身以下のすべてのサブメニューを探し, 修正の必要なサブメニューがあれば
            // 修正命令を与える. 発見した時点で探索処理は終了する
            //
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

        /// <summary>
        /// A child raised Selected, meaning it was clicked while its own submenu was closed, so
        /// this item closes the popup holding that child.
        /// </summary>
        private void SubMenuItem_Selected(object sender, RoutedEventArgs e)
        {
            CloseSubMenu();
        }// SubMenuItem_Selected()
    }
}
