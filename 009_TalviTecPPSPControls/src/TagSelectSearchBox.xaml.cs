/*
 * A text box with a drop-down popup of checkboxes for picking tags out of ItemsSource. Opening the
 * popup discards the previous items and builds one CheckBox per string, ticked when SelectedItems
 * contains it. Ticks are never written back to SelectedItems. Children exposes the boxes instead,
 * and Closed is raised before ClosePopup clears the panel. A select-all box and an optional cap,
 * SelectableMax, are kept in step after every click through UpdateSelectAllCheck and
 * UpdateSelectableMax. The dependency-property callbacks copy each value onto a named element from
 * the XAML.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace TalviTec.PPSP.Controls
{
    public partial class TagSelectSearchBox : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Define the Dependency Properties
        /// </summary>
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(
            "ItemsSource",
            typeof(ObservableCollection<string>),
            typeof(TagSelectSearchBox),
            new PropertyMetadata(OnItemsSourcePropertyChanged));

        public static readonly DependencyProperty SelectedItemsProperty = DependencyProperty.Register(
            "SelectedItems",
            typeof(ObservableCollection<string>),
            typeof(TagSelectSearchBox),
            new PropertyMetadata(OnSelectedItemsPropertyChanged));

        public static readonly DependencyProperty TextProperty = DependencyProperty.Register(
            "Text",
            typeof(string),
            typeof(TagSelectSearchBox),
            new PropertyMetadata(OnTextPropertyChanged));

        public static readonly DependencyProperty WatermarkTextProperty = DependencyProperty.Register(
            "WatermarkText",
            typeof(string),
            typeof(TagSelectSearchBox),
            new PropertyMetadata(OnWatermarkTextPropertyChanged));

        /// <summary>
        /// The default is Visible. OkCancelVisibility and SelectAllVisibility have no explicit
        /// default, so they also start at Visible, the zero value of the enum. Their callbacks run
        /// only when the value actually changes, so the panels keep their XAML visibility until
        /// then.
        /// </summary>
        public static readonly DependencyProperty AndOrVisibilityProperty = DependencyProperty.Register(
            "AndOrVisibility",
            typeof(Visibility),
            typeof(TagSelectSearchBox),
            new PropertyMetadata(Visibility.Visible, OnAndOrVisibilityPropertyChanged));

        public static readonly DependencyProperty OkCancelVisibilityProperty = DependencyProperty.Register(
            "OkCancelVisibility",
            typeof(Visibility),
            typeof(TagSelectSearchBox),
            new PropertyMetadata(OnOkCancelVisibilityPropertyChanged));

        public static readonly DependencyProperty SelectAllVisibilityProperty = DependencyProperty.Register(
            "SelectAllVisibility",
            typeof(Visibility),
            typeof(TagSelectSearchBox),
            new PropertyMetadata(OnSelectAllVisibilityPropertyChanged));

        /// <summary>
        /// The default is 0. The change callback, which also turns the limit on, fires only when
        /// the new value differs from the old one. Setting 0 therefore leaves the limit off, while
        /// any other value, such as 3, turns it on for the life of the control.
        /// </summary>
        public static readonly DependencyProperty SelectableMaxProperty = DependencyProperty.Register(
            "SelectableMax",
            typeof(int),
            typeof(TagSelectSearchBox),
            new PropertyMetadata(0, OnSelectableMaxPropertyChanged));

        /// <summary>
        /// Applied as the MaxHeight of popupScrollBar. The callback does not run for the default of
        /// 0, so the XAML value holds until a different one is set.
        /// </summary>
        public static readonly DependencyProperty PopUpScrollBarHeightProperty = DependencyProperty.Register(
            "PopUpScrollBarHeight",
            typeof(int),
            typeof(TagSelectSearchBox),
            new PropertyMetadata(0, OnPopUpScrollBarHeightPropertyChanged));

        /// <summary>
        /// OkButton_Click, CancelButton_Click and CloseButton_Click pass OK, Cancel and None to
        /// ClosePopup, which stores the value in PopResult; OpenPopup resets it to None.
        /// </summary>
        public enum PopupResult
        {
            OK,
            Cancel,
            None
        }

        /// <summary>
        /// Raised by ClosePopup on its final pass, while the checkboxes are still in itemsPanel. It
        /// is not raised when the popup shuts by itself (StaysOpen is false) while
        /// OkCancelVisibility is Visible, because popup_Closed then skips ClosePopup.
        /// </summary>
        public event EventHandler Closed;

        public ObservableCollection<string> ItemsSource
        {
            get { return (ObservableCollection<string>)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        private static void OnItemsSourcePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }

        public ObservableCollection<string> SelectedItems
        {
            get { return (ObservableCollection<string>)GetValue(SelectedItemsProperty); }

            set { SetValue(SelectedItemsProperty, value); }
        }

        private static void OnSelectedItemsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }

            set { SetValue(TextProperty, value); }
        }

        /// <summary>
        /// Mirrors Text into the inner textbox and shows the watermark only for a null or empty
        /// value. Using Hidden rather than Collapsed keeps the watermark's layout space.
        /// </summary>
        private static void OnTextPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var s = d as TagSelectSearchBox;
            s.textbox.Text = s.Text;

            if (string.IsNullOrEmpty(s.Text))
                s.watermark.Visibility = System.Windows.Visibility.Visible;
            else
                s.watermark.Visibility = System.Windows.Visibility.Hidden;
        }

        public string WatermarkText
        {
            get { return (string)GetValue(WatermarkTextProperty); }

            set { SetValue(WatermarkTextProperty, value); }
        }

        private static void OnWatermarkTextPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var s = d as TagSelectSearchBox;
            s.watermark.Text = s.WatermarkText;
        }

        public Visibility AndOrVisibility
        {
            get { return (Visibility)GetValue(AndOrVisibilityProperty); }

            set { SetValue(AndOrVisibilityProperty, value); }
        }

        private static void OnAndOrVisibilityPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var s = d as TagSelectSearchBox;
            s.AndOrPanel.Visibility = s.AndOrVisibility;
        }

        public Visibility OkCancelVisibility
        {
            get { return (Visibility)GetValue(OkCancelVisibilityProperty); }

            set { SetValue(OkCancelVisibilityProperty, value); }
        }

        private static void OnOkCancelVisibilityPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var s = d as TagSelectSearchBox;
            s.OkCancelPanel.Visibility = s.OkCancelVisibility;
        }

        public Visibility SelectAllVisibility
        {
            get { return (Visibility)GetValue(SelectAllVisibilityProperty); }

            set { SetValue(SelectAllVisibilityProperty, value); }
        }

        private static void OnSelectAllVisibilityPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var s = d as TagSelectSearchBox;
            s.chkSelectAll.Visibility = s.SelectAllVisibility;
        }

        public int SelectableMax
        {
            get { return (int)GetValue(SelectableMaxProperty); }

            set { SetValue(SelectableMaxProperty, value); }
        }

        /// <summary>
        /// Any change turns the limit on and immediately re-applies it to whatever checkboxes are
        /// currently in itemsPanel.
        /// </summary>
        private static void OnSelectableMaxPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var s = d as TagSelectSearchBox;
            s._enableSelectableMax = true;
            s.UpdateSelectableMax();
        }

        public int PopUpScrollBarHeight
        {
            get { return (int)GetValue(PopUpScrollBarHeightProperty); }

            set { SetValue(PopUpScrollBarHeightProperty, value); }
        }

        private static void OnPopUpScrollBarHeightPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var s = d as TagSelectSearchBox;
            s.popupScrollBar.MaxHeight = s.PopUpScrollBarHeight;
        }

        /// <summary>
        /// Public so that callers can read how the last popup ended; it is reset to None on every
        /// open.
        /// </summary>
        public PopupResult PopResult = PopupResult.None;
        /// <summary>
        /// Set by popup_Closed when btnOpen holds focus. It makes the next OpenPopup leave the
        /// popup shut, and then it clears itself.
        /// </summary>
        private bool _nextNoOpen = false;
        /// <summary>
        /// Turned on only by a change of SelectableMax and never turned off in this class. While it
        /// is false, both SelectAll_Click and UpdateSelectableMax ignore SelectableMax.
        /// </summary>
        public bool _enableSelectableMax = false;
        /// <summary>
        /// Exposes the built checkboxes, or the spacer Border when ItemsSource is empty, so callers
        /// can read which tags are ticked.
        /// </summary>
        public UIElementCollection Children { get { return itemsPanel.Children; } }

        public TagSelectSearchBox()
        {
            InitializeComponent();
            // The popup geometry needs textBorder's ActualHeight and ActualWidth, which exist only
            // after layout, so it is set in Loaded. Later resizes are not followed.
            Loaded += (s, e) =>
            {
                //btnOpenの初期設定
                btnOpen.Focusable = true;
                popup.PopupAnimation = PopupAnimation.Slide;
                popup.AllowsTransparency = true;
                popup.PlacementTarget = textBorder;
                popup.Placement = PlacementMode.Relative;
                // Relative placement with a vertical offset equal to the border's height puts the
                // popup's top edge on the border's bottom edge; for a box 30 high the offset is
                // 30.
                popup.VerticalOffset = textBorder.ActualHeight;
                popup.HorizontalOffset = 0;
                popup.StaysOpen = false;
                popup.Width = textBorder.ActualWidth;
                popupPanel.Width = textBorder.ActualWidth;
            };
        }

        /// <summary>
        /// Toggles the popup for the open button; closing it this way passes None.
        /// </summary>
        public void RadButton_Click(object sender, RoutedEventArgs e)
        {
            if (popup.IsOpen)
            {
                ClosePopup(PopupResult.None);
            }
            else
            {
                OpenPopup();
            }
        }

        /// <summary>
        /// Runs whenever the popup shuts, including dismissal by clicking elsewhere. Without the
        /// OK/Cancel buttons, it completes the close by calling ClosePopup, whose first pass only
        /// set IsOpen to false. With the buttons shown, they have already run ClosePopup in full.
        /// </summary>
        private void popup_Closed(object sender, EventArgs e)
        {
            if (btnOpen.IsFocused)
            {
                _nextNoOpen = true; //Disable Reopen.
            }

            if (OkCancelVisibility != Visibility.Visible)
            {
                ClosePopup(PopupResult.None);
            }

            // Re-enables the button that popup_Opened disabled.
            btnOpen.IsEnabled = true;
        }

        private void popup_Opened(object sender, EventArgs e)
        {
            //popup open中はボタン操作不可とする
            btnOpen.IsEnabled = false;

            //OCボタンがあるものはforcus
            btnOk.Focus();
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            ClosePopup(PopupResult.None);
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            ClosePopup(PopupResult.OK);
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            ClosePopup(PopupResult.Cancel);
        }

        /// <summary>
        /// Copies select-all's state to every item. Once the limit is on, ticking keeps the items
        /// already ticked and ticks others only up to SelectableMax. Setting IsChecked in code
        /// raises no Click, so the per-item handlers don't run.
        /// </summary>
        private void SelectAll_Click(object sender, RoutedEventArgs e)
        {
            // The count of ticks is taken before the loop so the cap check below works on a
            // running total. Example: SelectableMax is 2 and there are four items with one ticked.
            // The count starts at 1. The first unticked item raises it to 2 and is ticked, and the
            // next two are skipped. Two items end up ticked, so UpdateSelectAllCheck then sets
            // select-all back to false.
            int count = itemsPanel.Children.OfType<CheckBox>().Count(c => c.IsChecked == true);
            foreach (var child in itemsPanel.Children)
            {
                if (child is CheckBox)
                {
                    // The cap applies only when ticking and only to items not yet ticked.
                    // Unticking select-all clears every item regardless of the limit.
                    if (_enableSelectableMax && (sender as CheckBox).IsChecked == true && (child as CheckBox).IsChecked != true)
                    {
                        if (count >= SelectableMax)
                        {
                            continue;
                        }
                        count++;
                    }
                    (child as CheckBox).IsChecked = (sender as CheckBox).IsChecked;
                }
            }
            // Re-syncs select-all, which stays unticked if the cap skipped any item, and then
            // re-applies the enabled states for the new count.
            UpdateSelectAllCheck();
            UpdateSelectableMax();
        }

        /// <summary>
        /// Ticks select-all only if every checkbox is ticked, and a null (indeterminate) state
        /// counts as unticked. When there are no checkboxes, as with an empty ItemsSource, the loop
        /// finds nothing and select-all is ticked. Does nothing while select-all is not Visible.
        /// </summary>
        private void UpdateSelectAllCheck()
        {
            if (SelectAllVisibility != Visibility.Visible)
                return;

            foreach (var child in itemsPanel.Children)
            {
                if (child is CheckBox)
                {
                    if (!(child as CheckBox).IsChecked.HasValue ||
                        !(child as CheckBox).IsChecked.Value)
                    {
                        chkSelectAll.IsChecked = false;
                        return;
                    }
                }
            }
            chkSelectAll.IsChecked = true;
        }

        /// <summary>
        /// Disables every unticked checkbox once the ticked count reaches SelectableMax, and
        /// re-enables them while the count is below it. Ticked boxes are never disabled, so they
        /// can always be unticked. Example with a max of 3: when three are ticked the rest are
        /// disabled, and unticking one leaves 2 &lt; 3, so they are enabled again. With a max of 0
        /// or less, every unticked box is disabled. Boxes whose IsChecked is null are skipped by
        /// both loops.
        /// </summary>
        public void UpdateSelectableMax()
        {
            uint checkedCount = 0;
            var max = SelectableMax;

            if (!_enableSelectableMax)
                return;

            //今回表示するItemのうち、チェックしているものの数を数える
            foreach (var child in itemsPanel.Children)
            {
                if (child is CheckBox)
                {
                    if ((child as CheckBox).IsChecked.HasValue &&
                        (child as CheckBox).IsChecked.Value)
                    {
                        checkedCount++;
                    }
                }
            }

            //チェックできるかどうかフラグをたてる
            foreach (var child in itemsPanel.Children)
            {
                if (child is CheckBox)
                {
                    if ((child as CheckBox).IsChecked.HasValue &&
                        !(child as CheckBox).IsChecked.Value)
                    {
                        (child as CheckBox).IsEnabled = !(checkedCount >= max);
                    }
                }
            }
        }

        /// <summary>
        /// Closes in two passes when there are no OK/Cancel buttons and the popup is open: the
        /// first pass only records the result and shuts the popup. The second pass, reached through
        /// popup_Closed with None, finds the popup shut, raises Closed and clears the items. With
        /// the OK/Cancel buttons shown, all of this happens in a single pass.
        /// </summary>
        private void ClosePopup(PopupResult result)
        {
            PopResult = result;
            if (OkCancelVisibility != Visibility.Visible && popup.IsOpen)
            {
                // popup_Closed calls back here once the popup has shut.
                popup.IsOpen = false;
                return;
            }
            if (Closed != null)
            {
                Closed(this, EventArgs.Empty);
            }
            popup.IsOpen = false;

            // Clearing happens after Closed so that handlers can still read the checkboxes through
            // Children; the next OpenPopup rebuilds them from ItemsSource.
            itemsPanel.Children.Clear();
        }

        private void OpenPopup()
        {
            PopResult = PopupResult.None;

            //Popupの内容を一時作ったCheckBoxで作り直し
            itemsPanel.Children.Clear();

            // An empty ItemsSource gets a spacer Border 200 high instead of checkboxes.
            // ItemsSource must be set before the popup opens, and SelectedItems must also be set
            // when ItemsSource has items.
            if (ItemsSource.Count == 0)
            {
                Border space = new Border();
                space.Height = 200;
                itemsPanel.Children.Add(space);
            }
            else
            {
                // Each string becomes one CheckBox with the string as its content. Duplicate
                // strings give duplicate boxes, and all of them are ticked if SelectedItems
                // contains that string. User clicks re-run both updates, which code changes to
                // IsChecked do not.
                foreach (var e in ItemsSource)
                {
                    CheckBox checkBox = new CheckBox()
                    {
                        Content = e,
                        IsChecked = SelectedItems.Contains(e)
                    };
                    checkBox.Click += (_s, _e) =>
                        {
                            UpdateSelectAllCheck();
                            UpdateSelectableMax();
                        };
                    itemsPanel.Children.Add(checkBox);
                }
                UpdateSelectAllCheck();
                UpdateSelectableMax();
            }

            // _nextNoOpen takes precedence over the toggle: the items are rebuilt, but the popup
            // stays shut this one time and the flag is reset. Otherwise the toggle opens the
            // popup, because RadButton_Click calls this method only while the popup is closed.
            if (_nextNoOpen)
            {
                popup.IsOpen = false;
                _nextNoOpen = false;
            }
            else
            {
                popup.IsOpen = !popup.IsOpen;
            }

            // Hides select-all whenever there are no items, whatever SelectAllVisibility says, and
            // overrides the callback's copy of that value on every open.
            this.chkSelectAll.Visibility = (ItemsSource != null && ItemsSource.Count > 0)
                                         ? SelectAllVisibility
                                         : Visibility.Collapsed;
        }

        /// <summary>
        /// Only forwards the click as ClearIconClick, passing null event args; the control itself
        /// changes nothing.
        /// </summary>
        private void Image_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (ClearIconClick != null)
                ClearIconClick(this, null);
        }

        public event EventHandler ClearIconClick;

        /// <summary>
        /// Unticks every built checkbox. Setting IsChecked in code raises no Click, so neither the
        /// select-all box nor the enabled states under the cap are refreshed by this method.
        /// </summary>
        public void SelecClearAll()
        {
            foreach (var child in itemsPanel.Children)
            {
                if (child is CheckBox)
                {
                    (child as CheckBox).IsChecked = false;
                }
            }
        }
    }
}
