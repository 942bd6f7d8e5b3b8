/*
 * A grid that holds several views created from XAML keys and shows only the one whose item Value
 * equals SelectedValue. Each grid item passes through AddGridContent, which builds the view with
 * CreateContent, places it in the grid collapsed and adds it as a child. ChangeSelectItem then
 * hides the previously selected view and reveals the matching one. The current SelectedValue is
 * applied again on the first Loaded event.
 */
using System;
using System.Windows;
using System.Windows.Markup;
using TalviTec.PPSP.Controls.Helper;
using TalviTec.PPSP.Controls.Helper.DependencyInjection;
using TalviTec.PPSP.Controls.Helper.Reflection;
using System.Windows.Controls;

namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// Dynamic View Switcher
    /// </summary>
    public class DynamicViewSwitcher : Grid
    {
        #region Constructor
        private bool _contentLoaded;
        public DynamicViewSwitcher()
        {
            this.Loaded += new RoutedEventHandler(DynamicViewSwitcher_Loaded);
        }

        void DynamicViewSwitcher_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded can fire again each time the control re-enters the visual tree. The flag
            // limits the reapply to the first time.
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            this.ChangeSelectItem(this.SelectedValue);
        }

        #endregion

        #region Dependency Properties

        public static readonly DependencyProperty SelectedValueProperty =
            DependencyProperty.Register("SelectedValue", typeof(string), typeof(DynamicViewSwitcher), new PropertyMetadata(new PropertyChangedCallback(OnSelectedValuePropertyChanged)));


        public string SelectedValue
        {
            get
            {
                return (string)GetValue(SelectedValueProperty);
            }
            set
            {
                SetValue(SelectedValueProperty, value);
            }
        }

        /// <summary>
        /// invoke ChangeSelectItem method
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void OnSelectedValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DynamicViewSwitcher win = d as DynamicViewSwitcher;
            win.ChangeSelectItem((string)d.GetValue(SelectedValueProperty));
        }
        #endregion

        #region Data
        public DynamicViewSwitcherItem SelectedItem { get; set; }

        /// <summary>
        /// show the content of the item whose value matches
        /// </summary>
        /// <param name="value"></param>
        public virtual void ChangeSelectItem(string value)
        {
            foreach (DynamicViewSwitcherItem item in Contents)
            {
                // When no item matches, nothing changes: the current view stays visible and
                // SelectedItem keeps its old value. Selecting the same value again hides and then
                // re-shows the same view, so it stays visible.
                if (item.Value == value)
                {
                    if (this.SelectedItem != null)
                    {
                        this.SelectedItem.Content.Visibility = Visibility.Collapsed;
                    }
                    item.Content.Visibility = Visibility.Visible;
                    this.SelectedItem = item;
                    return;
                }
            }
        }

        /// <summary>
        /// add component designated with XAML
        /// </summary>
        /// <param name="itme"></param>
        protected override void AddGridContent(GridItem itme)
        {
            // Every view starts collapsed, so none shows until ChangeSelectItem picks one. Items
            // whose XAML key does not produce a UIElement are skipped.
            UIElement content = this.CreateContent(itme);
            if (content != null)
            {
                content.Visibility = Visibility.Collapsed;
                this.Children.Add(content);
            }
        }

        /// <summary>
        /// get control by XAML
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private UIElement CreateContent(GridItem item)
        {
            // The created object's builder gets this switcher as its logical parent if the object
            // exposes one through a property named ControlBuilder. This happens even when the
            // object is not a UIElement.
            object content = XamlLoader.CreateObject(item.ItemsKey);

            ControlBuilder contentBuilder = ObjectExproler.GetProperty(content, "ControlBuilder") as ControlBuilder;
            if (contentBuilder != null)
            {
                contentBuilder.LogicalParent = this;
            }

            if (content is UIElement)
            {
                item.Content = content as UIElement;

                // Rows and columns are added until the item's index exists. For an item at Row 2
                // in a grid with one row, two rows are added. Spans are not used to grow the grid.
                while (this.RowDefinitions.Count <= item.Row)
                {
                    this.RowDefinitions.Add(new RowDefinition());
                }

                while (this.ColumnDefinitions.Count <= item.Column)
                {
                    this.ColumnDefinitions.Add(new ColumnDefinition());
                }

                ObjectExproler.SetProperty(content, "Margin", item.Margin);
                Grid.SetRow((content as FrameworkElement), item.Row);
                Grid.SetRowSpan((content as FrameworkElement), item.RowSpan);
                Grid.SetColumn((content as FrameworkElement), item.Column);
                Grid.SetColumnSpan((content as FrameworkElement), item.ColumnSpan);

                ObjectBinder.BindVisibilityProperty(content, item.KeyName);

                return content as UIElement;
            }

            return null;
        }
        #endregion

    }
}
