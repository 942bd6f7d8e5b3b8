/*
 * Shows a list of strings as a drop-down of check boxes so several values can be picked. Opening
 * the popup rebuilds one CheckBox per ItemsSource entry, ticked when SelectedItems already holds
 * it. OK clears SelectedItems and refills it from the ticked boxes, while Cancel and Close leave
 * it alone. ClosePopup records PopResult, raises Closed and empties the item panel, so the boxes
 * exist only while the popup is shown. An optional select-all box and a SelectableMax limit are
 * re-evaluated after each click by UpdateSelectAllCheck and UpdateSelectableMax.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Collections.ObjectModel;
using System.Linq;

namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// 複数選択コンボボックスコントロール
    /// </summary>
    public partial class TagSelectBox : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// ポップアップの結果
        /// </summary>
        public enum PopupResult
        {
            /// <summary>
            /// OK
            /// </summary>
            OK,
            /// <summary>
            /// キャンセル
            /// </summary>
            Cancel,
            /// <summary>
            /// 未確定
            /// </summary>
            None
        }

        /// <summary>
        /// ポップアップの結果
        /// </summary>
        public PopupResult PopResult;

        /// <summary>
        /// Popup Closed Event
        /// </summary>
        public event EventHandler Closed;

        /// <summary>
        /// ItemsSourceプロパティ
        /// </summary>
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register("ItemsSource",
                typeof(ObservableCollection<string>),
                typeof(TagSelectBox),
                new PropertyMetadata(new PropertyChangedCallback(OnItemsSourcePropertyChanged))
            );

        /// <summary>
        /// Nothing to do here because ItemsSource is only read when OpenPopup builds the boxes, so
        /// a replaced list appears at the next opening.
        /// </summary>
        private static void OnItemsSourcePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // 何もやる必要はない
        }

        /// <summary>
        /// ItemsSource
        /// </summary>
        public ObservableCollection<string> ItemsSource
        {
            get { return (ObservableCollection<string>)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        /// <summary>
        /// SelectedItemsプロパティ
        /// </summary>
        public static readonly DependencyProperty SelectedItemsProperty =
            DependencyProperty.Register("SelectedItems",
                typeof(ObservableCollection<string>),
                typeof(TagSelectBox),
                new PropertyMetadata(new PropertyChangedCallback(OnSelectedItemsPropertyChanged))
           );

        /// <summary>
        /// SelectedItems is read when boxes are built and is rewritten in place by OkButton_Click;
        /// a null value leaves every box unticked and makes OK record nothing.
        /// </summary>
        private static void OnSelectedItemsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // 何もやる必要はない
        }

        /// <summary>
        /// SelectedItems
        /// </summary>
        public ObservableCollection<string> SelectedItems
        {
            get { return (ObservableCollection<string>)GetValue(SelectedItemsProperty); }
            set { SetValue(SelectedItemsProperty, value); }
        }

        /// <summary>
        /// Textプロパティ
        /// </summary>
        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register("Text",
                typeof(string),
                typeof(TagSelectBox),
                new PropertyMetadata(new PropertyChangedCallback(OnTextPropertyChanged))
           );

        private static void OnTextPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TagSelectBox obj = d as TagSelectBox;
            // Pushes each new Text value into the inner text box.
            obj.textbox.Text = obj.Text;
        }

        /// <summary>
        /// Text
        /// </summary>
        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        /// <summary>
        /// OkCancelVisibilityプロパティ
        /// </summary>
        public static readonly DependencyProperty OkCancelVisibilityProperty =
            DependencyProperty.Register("OkCancelVisibility",
                typeof(Visibility),
                typeof(TagSelectBox),
                new PropertyMetadata(new PropertyChangedCallback(OnOkCancelVisibilityPropertyChanged))

            );

        private static void OnOkCancelVisibilityPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TagSelectBox obj = d as TagSelectBox;
            // Applied to the panel at once; the same value also decides whether popup_Closed and
            // ClosePopup finish the close themselves.
            obj.OkCancelPanel.Visibility = obj.OkCancelVisibility;
        }

        /// <summary>
        /// OkCancelVisibility
        /// </summary>
        public Visibility OkCancelVisibility
        {
            get { return (Visibility)GetValue(OkCancelVisibilityProperty); }
            set { SetValue(OkCancelVisibilityProperty, value); }
        }

        /// <summary>
        /// SelectAllVisibilityプロパティ
        /// </summary>
        public static readonly DependencyProperty SelectAllVisibilityProperty =
            DependencyProperty.Register("SelectAllVisibility",
                typeof(Visibility),
                typeof(TagSelectBox),
                new PropertyMetadata(new PropertyChangedCallback(OnSelectAllVisibilityPropertyChanged))

            );

        private static void OnSelectAllVisibilityPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TagSelectBox obj = d as TagSelectBox;
            // Takes effect right away, but OpenPopup overrides it with Collapsed whenever
            // ItemsSource is null or empty.
            obj.chkSelectAll.Visibility = obj.SelectAllVisibility;
        }

        /// <summary>
        /// SelectAllVisibility
        /// </summary>
        public Visibility SelectAllVisibility
        {
            get { return (Visibility)GetValue(SelectAllVisibilityProperty); }
            set { SetValue(SelectAllVisibilityProperty, value); }
        }

        /// <summary>
        /// SelectableMaxプロパティ
        /// </summary>
        public static readonly DependencyProperty SelectableMaxProperty =
            DependencyProperty.Register("SelectableMax",
                typeof(int),
                typeof(TagSelectBox),
                new PropertyMetadata(0, new PropertyChangedCallback(OnSelectableMaxPropertyChanged))
            );

        private static void OnSelectableMaxPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TagSelectBox obj = d as TagSelectBox;
            // WPF calls this only when the value changes, so SelectableMax must be set to
            // something other than its default 0 to turn the limit on; nothing in this class turns
            // it off again.
            obj._enableSelectableMax = true;
            obj.UpdateSelectableMax();
        }

        /// <summary>
        /// SelectableMax
        /// </summary>
        public int SelectableMax
        {
            get { return (int)GetValue(SelectableMaxProperty); }
            set { SetValue(SelectableMaxProperty, value); }
        }

        /// <summary>
        /// PopUpScrollBarHeightプロパティ
        /// </summary>
        public static readonly DependencyProperty PopUpScrollBarHeightProperty =
            DependencyProperty.Register("PopUpScrollBarHeight",
                typeof(int),
                typeof(TagSelectBox),
                new PropertyMetadata(0, new PropertyChangedCallback(OnPopUpScrollBarHeightPropertyChanged))
            );

        private static void OnPopUpScrollBarHeightPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TagSelectBox obj = d as TagSelectBox;
            // The int becomes popupScrollBar's MaxHeight; because the default 0 never triggers
            // this callback, MaxHeight stays untouched until a non-zero value is set.
            obj.popupScrollBar.MaxHeight = obj.PopUpScrollBarHeight;
        }

        /// <summary>
        /// PopUpScrollBarHeight
        /// </summary>
        public int PopUpScrollBarHeight
        {
            get { return (int)GetValue(PopUpScrollBarHeightProperty); }
            set { SetValue(PopUpScrollBarHeightProperty, value); }
        }

        /// <summary>
        /// TagSelectBox
        /// </summary>
        public TagSelectBox()
        {
            // Stays None until a close records a result; OpenPopup resets it on each opening.
            PopResult = PopupResult.None;

            InitializeComponent();

            // Popup layout waits for Loaded because it uses textBorder's ActualHeight and
            // ActualWidth, which are zero before the first layout pass; they are read only once,
            // here.
            Loaded += delegate
            {
                this.btnOpen.Focusable = true;

                this.popup.PopupAnimation = PopupAnimation.Slide;
                this.popup.AllowsTransparency = true;
                this.popup.PlacementTarget = this.textBorder;
                this.popup.Placement = PlacementMode.Relative;
                // Relative placement plus a vertical offset equal to the border's height puts the
                // popup just below the text area with left edges aligned; for example, a 24-high
                // border gives a VerticalOffset of 24.
                this.popup.VerticalOffset = textBorder.ActualHeight;
                this.popup.HorizontalOffset = 0;
                // A click outside the popup shuts it, and that close is handled by popup_Closed.
                this.popup.StaysOpen = false;
                this.popup.Width = textBorder.ActualWidth;
                this.popupPanel.Width = textBorder.ActualWidth;
            };
        }

        /// <summary>
        /// Children
        /// </summary>
        public System.Windows.Controls.UIElementCollection Children
        {
            get
            {
                // Holds boxes only while the popup is open, because ClosePopup clears the panel
                // and OpenPopup rebuilds it.
                return this.itemsPanel.Children;
            }
        }

        /// <summary>
        /// ボタンがクリックされた時の処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">引数</param>
        public void RadButton_Click(object sender, RoutedEventArgs e)
        {
            // Acts as a toggle: an open popup closes with no result, and a closed one is rebuilt
            // and opened.
            if (this.popup.IsOpen)
            {
                // ポップアップを閉じる
                ClosePopup(PopupResult.None);
                return;
            }

            OpenPopup();
        }


        /// <summary>
        /// Set when the popup shuts while btnOpen has focus; the next OpenPopup call then leaves
        /// the popup closed and clears the flag.
        /// </summary>
        bool _nextNoOpen;

        private void popup_Closed(object sender, EventArgs e)
        {
            if(btnOpen.IsFocused)
            {
                _nextNoOpen = true;
            }

            // Without OK/Cancel buttons, an outside click or the early return in ClosePopup ends
            // up here, so the full close (raising Closed and clearing the items) runs now with
            // PopResult None.
            if (OkCancelVisibility != Visibility.Visible)
            {
                ClosePopup(PopupResult.None);
            }

            btnOpen.IsEnabled = true;
        }

        private void popup_Opened(object sender, EventArgs e)
        {
            // The open button stays disabled for as long as the popup is shown, and focus moves to
            // the OK button.
            btnOpen.IsEnabled = false;
            btnOk.Focus();
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            ClosePopup(PopupResult.None);
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // When SelectedItems is null the ticks are dropped, but the popup still closes with
            // OK.
            if (SelectedItems != null)
            {
                // Cleared and refilled in place, so observers of the collection see the new
                // selection in ItemsSource order; for example, items A, B, C with B and C ticked
                // give [B, C].
                SelectedItems.Clear();

                foreach (UIElement ctrl in itemsPanel.Children)
                {
                    if (ctrl is CheckBox)
                    {
                        CheckBox chk = ctrl as CheckBox;
                        if (chk.IsChecked != null)
                        {
                            if (chk.IsChecked.Value)
                            {
                                // Content holds the original string from ItemsSource, so ToString
                                // returns that string.
                                SelectedItems.Add(chk.Content.ToString());
                            }
                        }
                    }
                }
            }

            ClosePopup(PopupResult.OK);
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            ClosePopup(PopupResult.Cancel);
        }

        private void SelectAll_Click(object sender, RoutedEventArgs e)
        {
            // Copies the select-all state, including null, to every item box. Once the limit is
            // on, ticking keeps the boxes already ticked and ticks others only up to SelectableMax.
            int count = itemsPanel.Children.OfType<CheckBox>().Count(c => c.IsChecked == true);
            // count starts as the number of boxes already ticked. Example: with SelectableMax 3
            // and five boxes, one of them ticked, ticking select-all ticks the first two unticked
            // boxes (count goes to 2, then 3) and skips the remaining two.
            foreach (Control ctrl in itemsPanel.Children)
            {
                if (ctrl is CheckBox)
                {
                    if (_enableSelectableMax && (sender as CheckBox).IsChecked == true && (ctrl as CheckBox).IsChecked != true)
                    {
                        if (count >= SelectableMax)
                        {
                            continue;
                        }
                        count++;
                    }
                    (ctrl as CheckBox).IsChecked = (sender as CheckBox).IsChecked;
                }
            }
            // Select-all then shows false if any box was skipped, and the limit disables the boxes
            // that are still unticked.
            UpdateSelectAllCheck();
            UpdateSelectableMax();
        }

        private void UpdateSelectAllCheck()
        {
            //SelectAllVisibilityがVisible以外の場合はチェックを必要としない
            if (SelectAllVisibility != Visibility.Visible)
            {
                return;
            }

            // Select-all ends up ticked only when every box is ticked; a single unticked or
            // indeterminate box clears it.
            foreach (Control ctrl in itemsPanel.Children)
            {
                if (ctrl is CheckBox)
                {
                    if (((ctrl as CheckBox).IsChecked != null) && (((ctrl as CheckBox).IsChecked ?? false) == true))
                    {
                        continue;
                    }

                    chkSelectAll.IsChecked = false;
                    return;
                }
            }

            chkSelectAll.IsChecked = true;
        }

        /// <summary>
        /// Disables every unticked box once the number ticked reaches SelectableMax and re-enables
        /// them below that number; ticked and indeterminate boxes are left as they are. Example:
        /// with a max of 2 and A and B ticked, C is disabled; unticking B brings the count to 1 and
        /// enables C again.
        /// </summary>
        public void UpdateSelectableMax()
        {
            if (!_enableSelectableMax)
            {
                return;
            }

            // cnt is unsigned, and comparing it with the int max widens both to long, so a
            // negative max always counts as reached.
            var cnt = 0u;
            var max = SelectableMax;

            foreach (Control ctrl in itemsPanel.Children)
            {
                if (ctrl is CheckBox)
                {
                    if (((ctrl as CheckBox).IsChecked != null) && (((ctrl as CheckBox).IsChecked ?? false) == true))
                    {
                        cnt++;
                    }
                }
            }

            foreach (Control ctrl in itemsPanel.Children)
            {
                if (ctrl is CheckBox)
                {
                    if ((((ctrl as CheckBox).IsChecked ?? false) == false) && ((ctrl as CheckBox).IsChecked != null))
                    {
                        (ctrl as CheckBox).IsEnabled = cnt >= max ? false : true;
                    }
                }
            }
        }

        /// <summary>
        /// Public switch read by SelectAll_Click and UpdateSelectableMax; within this class, only
        /// the SelectableMax callback sets it.
        /// </summary>
        public bool _enableSelectableMax;

        private void ClosePopup(PopupResult result)
        {
            // Recorded first so that Closed handlers can read it.
            PopResult = result;

            if (OkCancelVisibility != Visibility.Visible && this.popup.IsOpen)
            {
                // popup_Closed calls back here once the popup has shut.
                this.popup.IsOpen = false;
                return;
            }

            // Raised before the boxes are cleared, so handlers can still inspect Children.
            if (Closed != null)
            {
                Closed(this, EventArgs.Empty);
            }
        
            this.popup.IsOpen = false;
            this.itemsPanel.Children.Clear();
        }

        private void OpenPopup()
        {
            PopResult = PopupResult.None;

            // Also drops boxes left behind when an outside click shut the popup without going
            // through ClosePopup, so ticks not confirmed with OK are lost.
            this.itemsPanel.Children.Clear();

            if (ItemsSource == null || ItemsSource.Count == 0)
            {
                // no items
                var border = new System.Windows.Controls.Border()
                {
                    Height = 200,
                };

                this.itemsPanel.Children.Add(border);
            }
            else
            {
                foreach (var x in ItemsSource)
                {
                    var c = new CheckBox()
                    {
                        Content = x,
                        IsChecked = SelectedItems != null && SelectedItems.Contains(x),
                    };

                    // Each click re-evaluates select-all and the limit, so ticking the box that
                    // reaches the limit immediately disables the rest.
                    c.Click += (_s, _e) =>
                    {
                        UpdateSelectAllCheck();
                        UpdateSelectableMax();
                    };

                    this.itemsPanel.Children.Add(c);
                }

                // Run once after building so that boxes pre-ticked from SelectedItems already set
                // select-all and the limit.
                UpdateSelectAllCheck();
                UpdateSelectableMax();
            }


            // Consumes the flag set by popup_Closed; otherwise the toggle opens the popup, since
            // the only caller reaches this point while the popup is closed.
            if (_nextNoOpen)
            {
                this.popup.IsOpen = false;
                _nextNoOpen = false;
            }
            else
            {
                this.popup.IsOpen = !this.popup.IsOpen;
            }

            // Hides select-all whenever there are no items, overriding SelectAllVisibility.
            this.chkSelectAll.Visibility = ((ItemsSource != null) && (ItemsSource.Count > 0)) ? SelectAllVisibility : System.Windows.Visibility.Collapsed;
        }
    }
}
