/*
 * A grid that pairs a selector control, such as a tab control, with a content cell showing the
 * ViewContent of the selected item. Setting Selector adds it to the grid if it has no parent and
 * subscribes to its SelectedItemChanged. Each change then passes three checks before the content
 * cell is swapped: the same content is ignored, the old content may veto through
 * ISelectorItemChanger, and the new content may hold itself back through ISelectorItemLoader.
 * Held-back content is cached until resume() is called. EndInit runs the ControlBuilder and adds
 * an auto-sized track for the selector and a star-sized one for the content.
 */
using System.Windows;
using System.Windows.Controls;
using System;
using TalviTec.PPSP.Controls.Helper.Reflection;
using System.ComponentModel;
using System.Windows.Markup;
using TalviTec.PPSP.Controls.Helper;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Portability.Helper;
using System.Reflection;
using TalviTec.PPSP.Controls.DragDrop;


namespace TalviTec.PPSP.Controls
{
    public class SelectableControl : TalviTec.PPSP.Portability.Controls.Grid, ISupportInitialize, IControl, ISelectableController
    {
        public static readonly DependencyProperty IconMarginProperty =
            DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(SelectableControl), null);

        public static readonly DependencyProperty LabelMarginProperty =
            DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(SelectableControl), null);

        /// <summary>
        /// Both the Children index and the grid row or column of the content. It is 0 until a
        /// parentless selector is added here, then 1, so content sits after the selector.
        /// </summary>
        private int ViewContentPosition;

        /// <summary>
        /// Content held back by the loader check, shown by resume(); cleared whenever a later item
        /// passes that check.
        /// </summary>
        private FrameworkElement cache;

        /// <summary>
        /// Content now in the content cell; used to ignore reselecting it and as the root of the
        /// focus search.
        /// </summary>
        private FrameworkElement currentContent;

        public string KeyName { get; set; }

        public string StyleResource { get; set; }

        public string Resource { get; set; }

        public Thickness IconMargin
        {
            get { return (Thickness)GetValue(IconMarginProperty); }
            set { SetValue(IconMarginProperty, value); }
        }

        public Thickness LabelMargin
        {
            get { return (Thickness)GetValue(LabelMarginProperty); }
            set { SetValue(LabelMarginProperty, value); }
        }

        public string Icon { get; set; }

        public string ShortCutKey { get; set; }

        public string Accelarator { get; set; }

        public string ItemsKey { get; set; }

        /// <summary>
        /// Created in the constructor for this control and run from EndInit.
        /// </summary>
        internal ControlBuilder ControlBuilder { get; set; }

        /// <summary>
        /// SelectorにTabControlを指定する時に使用してください。
        /// ※SelectableControlが表示しているコンテンツにUI Virtualizationが使われていないコントロールを
        /// 並べて指定してください。
        /// </summary>
        public object Selector
        {
            set
            {
                SetValue(SelectorProperty, value);
            }
            get
            {
                return GetValue(SelectorProperty);
            }
        }


        public static readonly DependencyProperty SelectorProperty =
            DependencyProperty.Register("Selector", typeof(object), typeof(SelectableControl), new PropertyMetadata(OnSelectorPropertyChanged));

        /// <summary>
        /// A selector that already has a parent is left where it is and only subscribed to, leaving
        /// the content position at 0.
        /// </summary>
        private static void OnSelectorPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var selectableControl = d as SelectableControl;

            var target = d.GetValue(SelectorProperty);

            if (target != null)
            {
                var targetElement = target as FrameworkElement;

                if (targetElement.Parent == null)
                {
                    selectableControl.Children.Add(targetElement);

                    selectableControl.ViewContentPosition = 1;
                }

                ObjectExproler.AddEventListener(target, "SelectedItemChanged", new RoutedPropertyChangedEventHandler<object>(selectableControl.Selector_SelectedItemChanged));
            }
        }

        public VerticalAlignment ContentVerticalAlignment { get; set; }

        public Thickness ContentMargin { get; set; }

        public Orientation Orientation { get; set; }

        public SelectableControl()
        {
            ControlBuilder = new ControlBuilder(this);
        }

        /// <summary>
        /// Left empty so that all setup waits for EndInit, after every property has been assigned.
        /// </summary>
        public override void BeginInit()
        {
        }

        /// <summary>
        /// Orientation must be set before this runs, because it decides whether columns or rows are
        /// added. The builder runs before the track definitions are added.
        /// </summary>
        public override void EndInit()
        {
            ControlBuilder.ConstructControl();

            if (Orientation == Orientation.Horizontal)
            {
                ColumnDefinitions.Add(new System.Windows.Controls.ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) });

                ColumnDefinitions.Add(new System.Windows.Controls.ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            }
            else
            {
                RowDefinitions.Add(new System.Windows.Controls.RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });

                RowDefinitions.Add(new System.Windows.Controls.RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            }
        }

        /// <summary>
        /// Shows the cached content; with no cache this passes null, which empties the content
        /// cell.
        /// </summary>
        public void resume()
        {
            UpdateViewContent(cache);
        }

        /// <summary>
        /// Focuses the first matching input control inside the current content, if any.
        /// </summary>
        public void changeFocus()
        {
            FindChildControl(currentContent);
        }

        /// <summary>
        /// Depth-first search of the logical tree that focuses the first input control of an exact
        /// listed type; subclasses do not match. A null child stops the scan of that level. Returns
        /// true once a control has been given focus, which ends the whole search.
        /// </summary>
        private bool FindChildControl(DependencyObject current)
        {
            if (current == null)
            {
                return false;
            }

            if (LogicalTreeHelper.GetChildren(current) == null)
            {
                return false;
            }

            foreach (var childItem in LogicalTreeHelper.GetChildren(current))
            {
                if (childItem == null)
                {
                    break;
                }

                if (childItem.GetType() == typeof(TextBox) || childItem.GetType() == typeof(RadioButton) || childItem.GetType() == typeof(NumericUpDown) || childItem.GetType() == typeof(CheckBox) || childItem.GetType() == typeof(ComboBox) || childItem.GetType() == typeof(Button))
                {
                    // Focus is queued on the dispatcher, so it happens after the current UI work.
                    // True is returned at once, ending the search before focus is actually set.
                    Dispatcher.BeginInvoke(
                        new Action(() =>
                        {
                           (childItem as UIElement).Focus();
                        })
                    );

                    return true;
                }

                if (FindChildControl(childItem as DependencyObject))
                {
                    return true;
                }
            }

            return false;

        }

        /// <summary>
        /// The new content is read from the selector's current SelectedItem, not from the event
        /// arguments. The veto check runs before the load check, so a vetoed change never asks the
        /// new content to load.
        /// </summary>
        private void Selector_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            var selectedItem = ObjectExproler.GetProperty(Selector, "SelectedItem");

            var element = ObjectExproler.GetProperty(selectedItem, "ViewContent") as FrameworkElement;

            if (IsSelectedSameContent(element))
            {
                return;
            }

            if (!IsEnableChangeItem(e))
            {
                return;
            }

            if (!HasFinishedItemLoaded(element, e))
            {
                return;
            }

            UpdateViewContent(element);
        }

        /// <summary>
        /// 同じコンテンツが選択されているか
        /// </summary>
        private bool IsSelectedSameContent(FrameworkElement content)
        {
            // A null content never matches, so clearing the cell still goes ahead.
            if (currentContent != null && currentContent.Equals(content))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// チェックアウトが通過できるか
        /// </summary>
        private bool IsEnableChangeItem(RoutedPropertyChangedEventArgs<object> e)
        {
            var OldItem = ObjectExproler.GetProperty(e.OldValue, "ViewContent");

            if (OldItem is ISelectorItemChanger)
            {
                var ldoldItem = OldItem as ISelectorItemChanger;


                var oldItem = e.OldValue as ISelectorItem;

                if (!ldoldItem.UnLoadingSelectItem(oldItem, e.NewValue as ISelectorItem, this))
                {
                    Dispatcher.BeginInvoke(
                        new Action(() =>
                        {
                            oldItem.IsSelected = true;
                        })
                    );

                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 要初期化？
        /// </summary>
        private bool HasFinishedItemLoaded(FrameworkElement content, RoutedPropertyChangedEventArgs<object> e)
        {
            var ldNewItem = ObjectExproler.GetProperty(e.NewValue, "ViewContent");

            if (ldNewItem is ISelectorItemLoader)
            {
                var ldoldItem = ldNewItem as ISelectorItemLoader;

                if (!ldoldItem.LoadingSelectItem(this))
                {
                    cache = content;

                    return false;
                }
            }

            cache = null;

            return true;
        }

        /// <summary>
        /// Example: horizontal, position 1, children [selector, old] gives RemoveAt(1) then
        /// Insert(1, new), so new sits in column 1. With only the selector present nothing is
        /// removed. Null content just removes whatever is at the position.
        /// </summary>
        private void UpdateViewContent(FrameworkElement content)
        {
            if (content != null)
            {
                currentContent = content;

                if (Orientation == Orientation.Horizontal)
                {
                    System.Windows.Controls.Grid.SetColumn(content, ViewContentPosition);
                }
                else
                {
                    System.Windows.Controls.Grid.SetRow(content, ViewContentPosition);
                }

                if (Children.Count > ViewContentPosition)
                {
                    Children.RemoveAt(ViewContentPosition);
                }

                Children.Insert(ViewContentPosition, content);
            }
            else
            {
                currentContent = null;

                if (Children.Count > ViewContentPosition)
                {
                    Children.RemoveAt(ViewContentPosition);
                }
            }
        }
    }
}
