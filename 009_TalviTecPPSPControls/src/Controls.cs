/*
 * Extends the portability-layer controls with behavior the application relies on. TreeView turns a
 * sequence of items, root first, into expansion and selection. It walks one level at a time and
 * waits for LayoutUpdated whenever an item container has not been generated yet. TabItem and
 * ToggleButton share one initialization pattern: the constructor creates a ControlBuilder and
 * names the title property, and EndInit calls ConstructControl after XAML has assigned the
 * attributes. ToggleButton also swaps a template placeholder for an icon image and logs clicks
 * through OperationLogger. The remaining classes are thin wrappers or small adapters.
 */
using TalviTec.PPSP.Foundation;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Collections;
using TalviTec.PPSP.Controls.Helper.Reflection;
using System.ComponentModel;
using TalviTec.PPSP.Controls.Helper;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// Tree View
    /// </summary>
    public class TreeView : PPSP.Portability.Controls.TreeView
    {
        /// <summary>
        /// Read-side mirror of SelectedItem, kept current by AfterSelectedItemChanged. Writing it
        /// does not change the tree's selection, because the property has no change callback.
        /// </summary>
        public static readonly DependencyProperty ItemSelectedProperty =
            DependencyProperty.Register("ItemSelected", typeof(object), typeof(TreeView), new PropertyMetadata(null));

        /// <summary>
        /// Path to select, given as the items from the root downward, e.g. {root, child,
        /// grandchild}. Items are matched with == on object, so the sequence must hold the same
        /// instances the tree shows. Assigning the same collection instance again raises no change
        /// callback, so repeating a walk needs a new sequence.
        /// </summary>
        public static readonly DependencyProperty SelectedItemTreeProperty =
            DependencyProperty.Register("SelectedItemTree", typeof(IEnumerable), typeof(TreeView), new PropertyMetadata(SelectedItemTree_Changed));

        /// <summary>
        /// Position in SelectedItemTree while a walk is in progress. It is shared by the layout
        /// handlers that resume the walk, and set to null once the target is selected.
        /// </summary>
        IEnumerator _enumerator;
        /// <summary>
        /// Item whose children are being searched, or whose LayoutUpdated handler is pending.
        /// FindFirstItem uses it to detach that handler before starting a new walk.
        /// </summary>
        System.Windows.Controls.TreeViewItem _treeViewItem;

        public TreeView()
        {
            // Selections made by the user and by FindNextItem both reach ItemSelected through this
            // handler.
            SelectedItemChanged += AfterSelectedItemChanged;
        }

        /// <summary>
        /// Selected Item
        /// </summary>
        public object ItemSelected
        {
            get { return GetValue(ItemSelectedProperty); }
            set { SetValue(ItemSelectedProperty, value); }
        }

        /// <summary>
        /// Event after Selected Item Changed 
        /// </summary>
        /// <param name="sender">Source</param>
        /// <param name="e">Event Parameter</param>
        void AfterSelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            ItemSelected = SelectedItem;
        }

        /// <summary>
        /// Select Tree
        /// </summary>
        public IEnumerable SelectedItemTree
        {
            get { return (IEnumerable)GetValue(SelectedItemTreeProperty); }
            set { SetValue(SelectedItemTreeProperty, value); }
        }

        /// <summary>
        /// Event after select tree changed
        /// </summary>
        /// <param name="sender">Source</param>
        /// <param name="e">Event Parameter</param>
        private static void SelectedItemTree_Changed(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            // The callback is static and shared by all instances, so the tree to walk comes from
            // the sender.
            var tree = sender as TreeView;
            if (tree != null)
            {
                tree.FindFirstItem();
            }
        }

        /// <summary>
        /// Find First Item
        /// </summary>
        private void FindFirstItem()
        {
            // Cancels any walk still waiting on an item's or the tree's layout, so only the latest
            // path can resume.
            if (_treeViewItem != null)
            {
                _treeViewItem.LayoutUpdated -= TreeViewItem_LayoutUpdated;
                _treeViewItem = null;
            }
            LayoutUpdated -= TreeView_LayoutUpdated;

            // A null path only cancels. An empty sequence also stops after MoveNext fails, leaving
            // the current selection untouched.
            if (SelectedItemTree == null)
            {
                return;
            }

            _enumerator = SelectedItemTree.GetEnumerator();

            if (!_enumerator.MoveNext())
            {
                return;
            }

            // Only top-level items are compared with the first element; if none matches, nothing
            // is expanded or selected.
            foreach (var item in Items)
            {
                if (item == _enumerator.Current)
                {
                    // The container is null until the generator has created it for this item.
                    System.Windows.Controls.TreeViewItem tvi = ItemContainerGenerator.ContainerFromItem(item) as System.Windows.Controls.TreeViewItem;
                    if (tvi != null)
                    {
                        FindNextItem(tvi);
                    }
                    else
                    {
                        // Retry after the next layout pass; the enumerator still points at the
                        // root item, so the handler repeats the same search.
                        LayoutUpdated += TreeView_LayoutUpdated;
                    }

                    return;
                }
            }
        }

        /// <summary>
        /// Event when tree layout updated
        /// </summary>
        /// <param name="sender">Source</param>
        /// <param name="e">Event Parameter</param>
        private void TreeView_LayoutUpdated(object sender, EventArgs e)
        {
            // Detached first so the retry happens once; if the container is still missing after
            // this pass, the walk ends without selecting anything.
            LayoutUpdated -= TreeView_LayoutUpdated;

            foreach (var item in Items)
            {
                if (item == _enumerator.Current)
                {
                    System.Windows.Controls.TreeViewItem tvi = ItemContainerGenerator.ContainerFromItem(item) as System.Windows.Controls.TreeViewItem;
                    if (tvi != null)
                    {
                        FindNextItem(tvi);
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Procedure for finding the next item
        /// </summary>
        /// <param name="tvi">Current treeview</param>
        private void FindNextItem(System.Windows.Controls.TreeViewItem tvi)
        {
            // Remembered so that TreeViewItem_LayoutUpdated and FindFirstItem can reach the item
            // whose children are being searched.
            _treeViewItem = tvi;

            // Expanding and then forcing a layout pass lets the children get containers right
            // away, so a level is often found without waiting for LayoutUpdated.
            tvi.IsExpanded = true;
            tvi.UpdateLayout();

            // No further path element means tvi is the target, and it too has just been expanded.
            // E.g. for {A, B}: FindFirstItem finds A, FindNextItem(A) moves to B and finds it, and
            // FindNextItem(B) reaches this branch and selects B.
            if (!_enumerator.MoveNext())
            {
                _treeViewItem.IsSelected = true;
                // The rectangle covers the whole item in its own coordinates, so enclosing scroll
                // viewers are asked to show all of it.
                _treeViewItem.BringIntoView(new Rect(0, 0, _treeViewItem.ActualWidth, _treeViewItem.ActualHeight));
                // Clearing both marks the walk finished, so a later FindFirstItem has no handler
                // to detach.
                _treeViewItem = null;
                _enumerator = null;

                return;
            }

            // If no child matches the current element, the loop ends and the walk stops with tvi
            // expanded but nothing selected.
            foreach (var item in _treeViewItem.Items)
            {
                if (item == _enumerator.Current)
                {
                    System.Windows.Controls.TreeViewItem childItem = _treeViewItem.ItemContainerGenerator.ContainerFromItem(item) as System.Windows.Controls.TreeViewItem;
                    if (childItem != null)
                    {
                        FindNextItem(childItem);
                    }
                    else
                    {
                        // The handler is attached to tvi, which equals _treeViewItem here, so it
                        // searches the same item when it fires.
                        tvi.LayoutUpdated += TreeViewItem_LayoutUpdated;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Event when tree item layout updated
        /// </summary>
        /// <param name="sender">Source</param>
        /// <param name="e">Event Parameter</param>
        private void TreeViewItem_LayoutUpdated(object sender, EventArgs e)
        {
            // One-shot like the tree-level handler. It works only if _treeViewItem has not been
            // replaced since the subscription, which holds because a new path unsubscribes it
            // before moving the walk.
            _treeViewItem.LayoutUpdated -= TreeViewItem_LayoutUpdated;

            // Same search as in FindNextItem, but with no further wait: a child that still has no
            // container ends the walk.
            foreach (var item in _treeViewItem.Items)
            {
                if (item == _enumerator.Current)
                {
                    System.Windows.Controls.TreeViewItem childItem = _treeViewItem.ItemContainerGenerator.ContainerFromItem(item) as System.Windows.Controls.TreeViewItem;
                    if (childItem != null)
                    {
                        FindNextItem(childItem);
                    }

                    break;
                }
            }
        }
    }

    /// <summary>
    /// Tab item set up through ControlBuilder in the same way as ToggleButton, with Header as its
    /// title property.
    /// </summary>
    public class TabItem : PPSP.Portability.Controls.TabItem, ISupportInitialize, IControl
    {

        /// <summary>
        /// Registered with null metadata, so the value is the default Thickness until markup, a
        /// style or a binding sets it.
        /// </summary>
        public static readonly DependencyProperty IconMarginProperty =
            DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(TabItem), null);

        public static readonly DependencyProperty LabelMarginProperty =
            DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(TabItem), null);

        #region IControl Members

        public string KeyName { get; set; }

        /// <summary>
        /// Created in the constructor and owned by this control; EndInit needs it to be non-null.
        /// </summary>
        internal ControlBuilder ControlBuilder { get; set; }

        /// <summary>
        /// Control StyleResource Name
        /// </summary>
        public string StyleResource { get; set; }

        /// <summary>
        /// Control StringResourceName
        /// </summary>
        public string Resource { get; set; }

        /// <summary>
        /// Control Icon Margin
        /// </summary>
        public Thickness IconMargin
        {
            get { return (Thickness)GetValue(IconMarginProperty); }
            set { SetValue(IconMarginProperty, value); }
        }

        /// <summary>
        /// Control Title Margin
        /// </summary>
        public Thickness LabelMargin
        {
            get { return (Thickness)GetValue(LabelMarginProperty); }
            set { SetValue(LabelMarginProperty, value); }
        }

        /// <summary>
        /// Control Icon
        /// </summary>
        public string Icon { get; set; }

        /// <summary>
        /// Control ShortCutKey
        /// </summary>
        public string ShortCutKey { get; set; }

        /// <summary>
        /// Control Accelerator
        /// </summary>
        public string Accelarator { get; set; }

        /// <summary>
        /// Items Key Name
        /// </summary>
        public string ItemsKey { get; set; }

        /// <summary>
        /// Construct
        /// </summary>
        public TabItem()
            : base()
        {
            ControlBuilder = new ControlBuilder(this);
            // Set in the constructor so that it is in place before EndInit calls ConstructControl;
            // ToggleButton uses Content for the same setting.
            ControlBuilder.TitlePropertyName = "Header";
        }
        #endregion

        #region ISupportInitialize Members
        /// <summary>
        /// Event while begin init
        /// </summary>
        public override void BeginInit()
        {

        }

        /// <summary>
        /// Event while end init
        /// </summary>
        public override void EndInit()
        {
            // XAML assigns attributes between BeginInit and EndInit, so by this point KeyName,
            // Resource, Icon and the other properties hold their markup values. BeginInit has
            // nothing to prepare.
            ControlBuilder.ConstructControl();
        }
        #endregion


    }

    /// <summary>
    /// ListBoxSelectorItem
    /// </summary>
    public class ListBoxSelectorItem : ListBoxItem, ISelectorItem
    {
        /// <summary>
        /// ViewContent
        /// </summary>
        public object ViewContent { get; set; }

        /// <summary>
        /// Construct ListBoxSelectorItem
        /// </summary>
        public ListBoxSelectorItem()
            : base()
        { }

        #region ISelectorItem members


        /// <summary>
        /// Selected
        /// </summary>
        bool ISelectorItem.IsSelected
        {
            // The explicit implementation forwards to ListBoxItem.IsSelected, so setting it
            // through the interface selects the item in its ListBox.
            get
            {
                return base.IsSelected;
            }
            set
            {
                base.IsSelected = value;
            }
        }

        /// <summary>
        /// AddItem
        /// </summary>
        /// <param name="item">item</param>
        /// <returns>AddResult</returns>
        public object AddItem(object item)
        {
            // Only UIElements are accepted: the element replaces any earlier ViewContent and a
            // boxed true is returned. Anything else leaves ViewContent unchanged and returns null,
            // so callers must test the result for null, not for false.
            if (item is UIElement)
            {
                ViewContent = item;
                return true;
            }

            return null;
        }


        #endregion
    }

    /// <summary>
    /// User Interface Separator
    /// </summary>
    public class Separator : PPSP.Portability.Controls.Separator
    {
        /// <summary>
        /// Construct
        /// </summary>
        public Separator()
            : base()
        {
        }
    }

    /// <summary>
    /// LayoutTransformer
    /// </summary>
    public class LayoutTransformer : PPSP.Portability.LayoutTransformer
    {
        /// <summary>
        /// Construtor
        /// </summary>
        public LayoutTransformer()
        {
        }
    }

    /// <summary>
    /// User-able button control
    /// </summary>
    [TemplatePart(Name = ElementDummy_Rectangle, Type = typeof(Rectangle))]
    public class ToggleButton : PPSP.Portability.Controls.ToggleButton, ISupportInitialize, IControl
    {
        /// <summary>
        /// Name of the template part that marks where the icon image goes.
        /// </summary>
        const string ElementDummy_Rectangle = "Dummy_Rectangle";

        public static readonly DependencyProperty IconMarginProperty =
            DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(ToggleButton), null);

        public static readonly DependencyProperty LabelMarginProperty =
            DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(ToggleButton), null);

        #region IControl Members

        public string KeyName { get; set; }

        internal ControlBuilder ControlBuilder { get; set; }

        /// <summary>
        /// Control StyleResource Name
        /// </summary>
        public string StyleResource { get; set; }

        /// <summary>
        /// Control StringResourceName
        /// </summary>
        public string Resource { get; set; }

        /// <summary>
        /// Control Icon Margin
        /// </summary>
        public Thickness IconMargin
        {
            get { return (Thickness)GetValue(IconMarginProperty); }
            set { SetValue(IconMarginProperty, value); }
        }

        /// <summary>
        /// Control Title Margin
        /// </summary>
        public Thickness LabelMargin
        {
            get { return (Thickness)GetValue(LabelMarginProperty); }
            set { SetValue(LabelMarginProperty, value); }
        }

        /// <summary>
        /// Control Icon
        /// </summary>
        public string Icon { get; set; }

        /// <summary>
        /// Control ShortCutKey
        /// </summary>
        public string ShortCutKey { get; set; }

        /// <summary>
        /// Control Accelerator
        /// </summary>
        public string Accelarator { get; set; }

        /// <summary>
        /// Items Key Name
        /// </summary>
        public string ItemsKey { get; set; }

        /// <summary>
        /// Construct
        /// </summary>
        public ToggleButton()
            : base()
        {
            ControlBuilder = new ControlBuilder(this);
            // Content is the title property here; OnApplyTemplate later clears Content when an
            // icon replaces the placeholder.
            ControlBuilder.TitlePropertyName = "Content";
        }
        #endregion

        #region ISupportInitialize Members
        /// <summary>
        /// Event while begin init
        /// </summary>
        public override void BeginInit()
        {

        }

        /// <summary>
        /// Event while end init
        /// </summary>
        public override void EndInit()
        {
            ControlBuilder.ConstructControl();
        }
        #endregion

        /// <summary>
        /// Select
        /// </summary>
        /// <returns>Selectable（true），not selectable（false）</returns>
        public bool Select()
        {
            // Goes through OnClick, so a programmatic select runs the same click handling and is
            // logged like a user click. The result is true in every case.
            OnClick();

            return true;
        }

        protected override void OnClick()
        {
            // Base handling runs before the log entry, so the logger sees the control as the base
            // click handling left it.
            base.OnClick();
            OperationLogger.OnToggleButtonClicked(this);
        }

        /// <summary>
        /// Template placeholder found in OnApplyTemplate; it is taken out of the grid once the icon
        /// image replaces it.
        /// </summary>
        private Rectangle IconPlace { get; set; }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            IconPlace = GetTemplateChild(ElementDummy_Rectangle) as Rectangle;
            // A missing part or a null Icon leaves the template as it is, and Content is shown
            // normally.
            if (IconPlace != null && Icon != null)
            {
                // Content is cleared so that the title does not appear next to the icon.
                Content = null;
                var image = new System.Windows.Controls.Image();
                image.Stretch = System.Windows.Media.Stretch.None;
                // Icon is a resource key. The lookup starts at the new image, then this button and
                // its ancestors, then the application resources. If no key matches, no binding is
                // set and the image stays empty.
                ObjectBinder.BindStaticResource(image, "Source", Icon, this);
                // The placeholder's parent must be a Grid; the image copies the placeholder's row
                // and column so it fills the same cell.
                System.Windows.Controls.Grid parent = IconPlace.Parent as System.Windows.Controls.Grid;
                System.Windows.Controls.Grid.SetColumn(image, System.Windows.Controls.Grid.GetColumn(IconPlace));
                System.Windows.Controls.Grid.SetRow(image, System.Windows.Controls.Grid.GetRow(IconPlace));
                parent.Children.Remove(IconPlace);
                parent.Children.Add(image);
            }
        }
    }

    /// <summary>
    /// Flip Switch
    /// </summary>
    public class FlipSwitch : ToggleButton
    {
        // Using a DependencyProperty as the backing store for CheckedContent.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty CheckedContentProperty =
            DependencyProperty.Register("CheckedContent", typeof(object), typeof(ToggleButton), null);
        /// <summary>
        /// CheckedContent
        /// </summary>
        public object CheckedContent
        {
            // Backed by the dependency property, so styles, templates and bindings can set and
            // read the content for the checked state.
            get { return GetValue(CheckedContentProperty); }
            set { SetValue(CheckedContentProperty, value); }
        }


        /// <summary>
        /// Construct
        /// </summary>
        public FlipSwitch()
        {
        }
    }
}
