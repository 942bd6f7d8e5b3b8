/*
 * Provides a drop-down tag picker: a popup under a text border lists each tag model as a check box
 * with a colour swatch beside it, ticked when its name is in SelectedItems. The rows are rebuilt
 * from ItemsSource every time the popup opens, and they are removed when ClosePopup finishes. Most
 * dependency properties push their value straight onto a named template part. ClosePopup records
 * PopResult and raises Closed. When the OK/Cancel panel is not visible, closing the popup routes
 * through popup_Closed, which calls ClosePopup again. An optional select-all box and a
 * SelectableMax cap keep the tick states consistent after every click.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls.Primitives;
using TalviTec.PPSP.Controls;
using System.Windows.Media;
using TalviTec.PPSP.Framework.Job.Models;
using System.Windows.Input;

namespace TalviTec.PPSP.Framework.Controls
{
    public partial class ColorTagSelectSearchBox
    {
        /// <summary>
        /// Outcome of the latest close, stored in PopResult: OK or Cancel from those buttons, None
        /// from the toggle button, the close button or a dismissal.
        /// </summary>
        public enum PopupResult
        {
            OK,
            Cancel,
            None
        }

        #region Private Fields
        /// <summary>
        /// Backing delegate for the Closed event; ClosePopup invokes it directly.
        /// </summary>
        event EventHandler closed;
        event EventHandler clearIconClick;
        /// <summary>
        /// OpenPopup resets this to None and every ClosePopup call overwrites it, so Closed
        /// handlers read the result of the close that raised them.
        /// </summary>
        public PopupResult PopResult = PopupResult.None;
        /// <summary>
        /// Set when the popup shuts while btnOpen holds focus. The next OpenPopup then leaves the
        /// popup shut and clears the flag instead of toggling it open.
        /// </summary>
        bool _nextNoOpen = false;
        /// <summary>
        /// Stays false until SelectableMax first changes value. While false, UpdateSelectableMax
        /// returns at once and SelectAll_Click ignores the cap.
        /// </summary>
        public bool _enableSelectableMax = false;
        #endregion

        #region Constructor
        public ColorTagSelectSearchBox()
        {
            InitializeComponent();
            // The popup geometry needs textBorder's ActualHeight and ActualWidth, which are only
            // known after layout. With Relative placement, a VerticalOffset equal to the border's
            // height puts the popup's top edge at the border's bottom. StaysOpen false lets an
            // outside click shut the popup, which raises popup_Closed.
            Loaded += (s, e) =>
            {
                this.btnOpen.Focusable = true;

                this.popup.PopupAnimation = PopupAnimation.Slide;
                this.popup.AllowsTransparency = true;
                this.popup.PlacementTarget = this.textBorder;
                this.popup.Placement = PlacementMode.Relative;
                this.popup.VerticalOffset = this.textBorder.ActualHeight;
                this.popup.HorizontalOffset = 0;
                this.popup.StaysOpen = false;
                this.popup.Width = this.textBorder.ActualWidth;
                this.popupPanel.Width = this.textBorder.ActualWidth;
            };
        }
        #endregion

        #region Events
        /// <summary>
        /// Occurs when [closed].
        /// </summary>
        public event EventHandler Closed
        {
            add { this.closed += value; }
            remove { this.closed -= value; }
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Tag models shown in the popup. The change callback does nothing, so a new collection
        /// only appears when OpenPopup next rebuilds the rows.
        /// </summary>
        public ObservableCollection<JobTagListItemModel> ItemsSource
        {
            get { return GetValue(ItemsSourceProperty) as ObservableCollection<JobTagListItemModel>; }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register("ItemsSource", typeof(ObservableCollection<JobTagListItemModel>),
                typeof(ColorTagSelectSearchBox), new PropertyMetadata(OnItemsSourcePropertyChanged));

        private static void OnItemsSourcePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // do nothing, just update when popup show up
        }

        /// <summary>
        /// Tag names used by OpenPopup to pre-tick boxes. This must be non-null whenever
        /// ItemsSource has items, because OpenPopup calls Contains on it for each model.
        /// </summary>
        public ObservableCollection<string> SelectedItems
        {
            get { return GetValue(SelectedItemsProperty) as ObservableCollection<string>; }
            set { SetValue(SelectedItemsProperty, value); }
        }

        public static readonly DependencyProperty SelectedItemsProperty =
            DependencyProperty.Register("SelectedItems", typeof(System.Collections.ObjectModel.ObservableCollection<string>),
            typeof(ColorTagSelectSearchBox), new PropertyMetadata(OnSelectedItemsPropertyChanged));

        private static void OnSelectedItemsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }

        public string Text
        {
            get { return GetValue(TextProperty) as string; }
            set { SetValue(TextProperty, value); }
        }

        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register("Text", typeof(string),
            typeof(ColorTagSelectSearchBox), new PropertyMetadata(OnTextPropertyChanged));

        /// <summary>
        /// Mirrors Text into the inner textbox and shows the watermark only for null or "". For
        /// example, "abc" collapses the watermark and "" shows it again.
        /// </summary>
        private static void OnTextPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = d as ColorTagSelectSearchBox;
            control.textbox.Text = control.Text;
            if (String.IsNullOrEmpty(control.Text))
                control.watermark.Visibility = Visibility.Visible;
            else
                control.watermark.Visibility = Visibility.Collapsed;
        }

        public string WatermarkText
        {
            get { return GetValue(WatermarkTextProperty) as string; }
            set { SetValue(WatermarkTextProperty, value); }
        }

        public static readonly DependencyProperty WatermarkTextProperty =
            DependencyProperty.Register("WatermarkText", typeof(string),
            typeof(ColorTagSelectSearchBox), new PropertyMetadata(OnWatermarkTextPropertyChanged));

        private static void OnWatermarkTextPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = d as ColorTagSelectSearchBox;
            control.watermark.Text = control.WatermarkText;
        }

        /// <summary>
        /// Defaults to Visible. WPF skips the callback for the default value, so AndOrPanel keeps
        /// its XAML visibility until a different value is set.
        /// </summary>
        public Visibility AndOrVisibility
        {
            get { return (Visibility)GetValue(AndOrVisibilityProperty); }
            set { SetValue(AndOrVisibilityProperty, value); }
        }

        public static readonly DependencyProperty AndOrVisibilityProperty =
                DependencyProperty.Register("AndOrVisibility", typeof(System.Windows.Visibility), typeof(ColorTagSelectSearchBox),
                new PropertyMetadata(System.Windows.Visibility.Visible, OnAndOrVisibilityPropertyChanged));

        private static void OnAndOrVisibilityPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = d as ColorTagSelectSearchBox;
            control.AndOrPanel.Visibility = control.AndOrVisibility;
        }

        public Visibility OkCancelVisibility
        {
            get { return (Visibility)GetValue(OkCancelVisibilityProperty); }
            set { SetValue(OkCancelVisibilityProperty, value); }
        }

        /// <summary>
        /// No default is given, so this reads as Visibility.Visible, the enum's zero value, until
        /// it is set. Visible puts popup_Closed and ClosePopup into OK/Cancel mode.
        /// </summary>
        public static readonly DependencyProperty OkCancelVisibilityProperty =
                DependencyProperty.Register("OkCancelVisibility", typeof(System.Windows.Visibility), typeof(ColorTagSelectSearchBox),
                new PropertyMetadata(OnOkCancelVisibilityPropertyChanged));

        private static void OnOkCancelVisibilityPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = d as ColorTagSelectSearchBox;
            control.OkCancelPanel.Visibility = control.OkCancelVisibility;
        }

        public Visibility SelectAllVisibility
        {
            get { return (Visibility)GetValue(SelectAllVisibilityProperty); }
            set { SetValue(SelectAllVisibilityProperty, value); }
        }
        public static readonly DependencyProperty SelectAllVisibilityProperty =
                DependencyProperty.Register("SelectAllVisibility", typeof(System.Windows.Visibility), typeof(ColorTagSelectSearchBox),
                new PropertyMetadata(OnSelectAllVisibilityPropertyChanged));

        private static void OnSelectAllVisibilityPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = d as ColorTagSelectSearchBox;
            control.chkSelectAll.Visibility = control.SelectAllVisibility;
        }

        /// <summary>
        /// Upper bound on ticked item boxes, applied only after _enableSelectableMax is on.
        /// </summary>
        public int SelectableMax
        {
            get { return (Int32)GetValue(SelectableMaxProperty); }
            set { SetValue(SelectableMaxProperty, value); }
        }
        public static readonly DependencyProperty SelectableMaxProperty =
                DependencyProperty.Register("SelectableMax", typeof(Int32), typeof(ColorTagSelectSearchBox),
                new PropertyMetadata(0, OnSelectableMaxPropertyChanged));

        /// <summary>
        /// Any change turns the cap on. Nothing in this class turns it off again, and the call
        /// below applies the new limit to the rows that currently exist.
        /// </summary>
        private static void OnSelectableMaxPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = d as ColorTagSelectSearchBox;
            control._enableSelectableMax = true;
            control.UpdateSelectableMax();
        }

        /// <summary>
        /// Expose the ScrollViewer's maximum height property to XAML for use in control template
        /// </summary>
        public int PopUpScrollBarHeight
        {
            get { return (Int32)GetValue(PopUpScrollBarHeightProperty); }
            set { SetValue(PopUpScrollBarHeightProperty, value); }
        }
        public static readonly DependencyProperty PopUpScrollBarHeightProperty =
                DependencyProperty.Register("PopUpScrollBarHeight", typeof(Int32), typeof(ColorTagSelectSearchBox),
                new PropertyMetadata(0, OnPopUpScrollBarHeightPropertyChanged));
        /// <summary>
        /// Pushed to the scroll viewer's MaxHeight. The registered default of 0 never reaches it,
        /// because the callback only runs on change.
        /// </summary>
        private static void OnPopUpScrollBarHeightPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = d as ColorTagSelectSearchBox;
            control.popupScrollBar.MaxHeight = control.PopUpScrollBarHeight;
        }

        public Visibility TagNonExistVisibility
        {
            get { return (Visibility)GetValue(TagNonExistVisibilityProperty); }
            set { SetValue(TagNonExistVisibilityProperty, value); }
        }

        public static readonly DependencyProperty TagNonExistVisibilityProperty =
                DependencyProperty.Register("TagNonExistVisibility", typeof(System.Windows.Visibility), typeof(ColorTagSelectSearchBox),
                new PropertyMetadata(OnTagNonExistVisibilityPropertyChanged));

        /// <summary>
        /// Only the Collapsed case touches the margin. It zeroes itemGrid's margin so the rows take
        /// the space of the hidden box.
        /// </summary>
        private static void OnTagNonExistVisibilityPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = d as ColorTagSelectSearchBox;
            control.chkTagNonExist.Visibility = control.TagNonExistVisibility;
            if (control.chkTagNonExist.Visibility == Visibility.Collapsed)
            {
                control.itemGrid.Margin = new Thickness(0, 0, 0, 0);
            }
        }

        /// <summary>
        /// Returns the live rows. OpenPopup fills them and ClosePopup removes them after raising
        /// Closed, so Closed handlers can still inspect the ticked boxes.
        /// </summary>
        public System.Windows.Controls.UIElementCollection Children { get { return this.itemGrid.Children; } }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Toggles: closes with result None when the popup is open, otherwise rebuilds the rows and
        /// opens it.
        /// </summary>
        public void RadButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.popup.IsOpen == true)
            {
                ClosePopup(PopupResult.None);
            }
            else
            {
                OpenPopup();
            }
        }

        /// <summary>
        /// Runs on every close, whether it comes from code setting IsOpen false or from an outside
        /// click. Without the OK/Cancel panel it calls ClosePopup(None); the popup is already shut
        /// by then, so that call raises Closed and clears the rows. In OK/Cancel mode an outside
        /// click only hides the popup: the rows stay and Closed is not raised.
        /// </summary>
        void popup_Closed(object sender, EventArgs e)
        {
            if (this.btnOpen.IsFocused == true)
            {
                this._nextNoOpen = true;
            }
            if (OkCancelVisibility == Visibility.Visible)
            {
                // when ok/cancel is used, only use ok/cancel button to close popup
            }
            else
            {
                ClosePopup(PopupResult.None);
            }

            this.btnOpen.IsEnabled = true;
            return;
        }

        /// <summary>
        /// Disables the toggle button while the popup is up and moves keyboard focus to the OK
        /// button.
        /// </summary>
        void popup_Opened(object sender, EventArgs e)
        {
            this.btnOpen.IsEnabled = false;
            this.btnOk.Focus();
        }

        /// <summary>
        /// Closes with result None.
        /// </summary>
        void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            ClosePopup(PopupResult.None);
        }

        void OkButton_Click(object sender, RoutedEventArgs e)
        {
            ClosePopup(PopupResult.OK);
        }

        void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            ClosePopup(PopupResult.Cancel);
        }

        /// <summary>
        /// Setting IsChecked in code does not raise Click, so the select-all state and the cap are
        /// refreshed here.
        /// </summary>
        void SelectAll_Click(object sender, RoutedEventArgs e)
        {
            // Once the cap is on, ticking keeps the boxes already ticked and ticks others only up
            // to SelectableMax.
            int count = this.itemGrid.Children.OfType<System.Windows.Controls.CheckBox>().Count(c => c.IsChecked == true);
            // Worked example: 5 boxes with 2 ticked and SelectableMax 3. Ticking select-all ticks
            // the first unticked box, which raises count to 3, and skips the rest. Unticking
            // select-all unticks every box regardless of the cap.
            foreach (var item in this.itemGrid.Children)
            {
                if (item is System.Windows.Controls.CheckBox)
                {
                    if (_enableSelectableMax && (sender as System.Windows.Controls.CheckBox).IsChecked == true && (item as System.Windows.Controls.CheckBox).IsChecked != true)
                    {
                        if (count >= this.SelectableMax)
                        {
                            continue;
                        }
                        count++;
                    }
                    (item as System.Windows.Controls.CheckBox).IsChecked = (sender as System.Windows.Controls.CheckBox).IsChecked;
                }
            }
            // Both refreshes are needed because the loop sets IsChecked in code. With the cap,
            // select-all usually ends unticked again and the remaining boxes are disabled.
            UpdateSelectAllCheck();
            UpdateSelectableMax();
        }

        /// <summary>
        /// Ticks select-all only when every item check box is ticked; an indeterminate (null) box
        /// counts as unticked. If there are no check boxes, such as with the empty placeholder, it
        /// ends ticked. Does nothing while select-all is not visible.
        /// </summary>
        void UpdateSelectAllCheck()
        {
            if (this.SelectAllVisibility != Visibility.Visible)
            {
                return;
            }
            foreach (var item in this.itemGrid.Children)
            {
                if (item is System.Windows.Controls.CheckBox)
                {
                    if ((item as System.Windows.Controls.CheckBox).IsChecked == true)
                    {
                        // OK
                    }
                    else
                    {
                        this.chkSelectAll.IsChecked = false;
                        return;
                    }
                }
            }
            this.chkSelectAll.IsChecked = true;
        }

        /// <summary>
        /// Counts the ticked boxes, then enables each unticked box only while that count is below
        /// SelectableMax. Ticked boxes stay enabled so they can be unticked. Example with max 2:
        /// two ticked boxes disable the others, and unticking one gives count 1, which re-enables
        /// them. Boxes whose IsChecked is null are left alone.
        /// </summary>
        public void UpdateSelectableMax()
        {
            uint selectedCount = 0;
            int max = this.SelectableMax;
            if (_enableSelectableMax == false)
            {
                return;
            }

            foreach (var item in this.itemGrid.Children)
            {
                if (item is System.Windows.Controls.CheckBox)
                {
                    if ((item as System.Windows.Controls.CheckBox).IsChecked == true)
                    {
                        selectedCount++;
                    }
                }
            }

            foreach (var item in this.itemGrid.Children)
            {
                if (item is System.Windows.Controls.CheckBox)
                {
                    if ((item as System.Windows.Controls.CheckBox).IsChecked == false)
                    {
                        (item as System.Windows.Controls.CheckBox).IsEnabled = (selectedCount < max);
                    }
                }
            }

        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Two paths. Without the OK/Cancel panel and with the popup open, it only shuts the popup
        /// and returns; popup_Closed then re-enters with None, so in that mode PopResult ends as
        /// None. Otherwise it raises Closed first, then shuts the popup and removes the rows.
        /// </summary>
        void ClosePopup(PopupResult result)
        {
            PopResult = result;
            if (OkCancelVisibility != Visibility.Visible && popup.IsOpen)
            {
                // popup_Closed calls back here once the popup has shut.
                popup.IsOpen = false;
                return;
            }
            if (closed != null)
            {
                closed(this, EventArgs.Empty);
            }
            popup.IsOpen = false;
            this.itemGrid.Children.Clear();
        }

        /// <summary>
        /// Rebuilds the popup contents from ItemsSource and SelectedItems, then opens the popup
        /// unless _nextNoOpen is set.
        /// </summary>
        void OpenPopup()
        {
            PopResult = PopupResult.None;
            this.itemGrid.Children.Clear();
            if (ItemsSource == null || ItemsSource.Count == 0)
            {
                // With no items, a blank border 200 units high stands in for the list so the popup
                // still has height.
                var item = new System.Windows.Controls.Border();
                item.Height = 200;
                this.itemGrid.Children.Add(item);
            }
            else
            {
                // Model i fills grid row i: its check box in column 0 and its colour swatch in
                // column 1.
                for (int i = 0; i < ItemsSource.Count; i++)
                {
                    var model = ItemsSource[i];
                    var item = new CheckBox
                    {
                        Content = model.TagName,
                        IsChecked = SelectedItems.Contains(model.TagName),
                    };
                    // A user click changes the ticked count, so both the select-all state and the
                    // cap are recomputed.
                    item.Click += (_s, _e) =>
                    {
                        UpdateSelectAllCheck();
                        UpdateSelectableMax();
                    };
                    this.itemGrid.Children.Add(item);
                    Grid.SetRow(item, i);
                    Grid.SetColumn(item, 0);

                    Brush tagColor = model.Color;
                    var itemColor = new System.Windows.Controls.Border
                    {
                        Width = 50,
                        Height = 18,
                        Background = tagColor,
                        CornerRadius = new CornerRadius(4.0),
                        Margin = new Thickness(8.0, 0, 0, 0),
                        Padding = new Thickness(0, 0, 30, 0),
                        VerticalAlignment = System.Windows.VerticalAlignment.Center
                    };
                    this.itemGrid.Children.Add(itemColor);
                    Grid.SetRow(itemColor, i);
                    Grid.SetColumn(itemColor, 1);

                    this.itemGrid.RowDefinitions.Add(new System.Windows.Controls.RowDefinition());
                }
                // Brings select-all and the disabled state in line with the boxes that were
                // pre-ticked from SelectedItems.
                UpdateSelectAllCheck();
                UpdateSelectableMax();
            }
            if (_nextNoOpen)
            {
                popup.IsOpen = false;
                _nextNoOpen = false;
            }
            else
            {
                // From RadButton_Click this runs only while the popup is shut, so the toggle opens
                // it.
                popup.IsOpen = !popup.IsOpen;
            }
            // Runs after every open and overrides the SelectAllVisibility callback: select-all is
            // hidden whenever there are no items.
            this.chkSelectAll.Visibility = (ItemsSource != null && ItemsSource.Count > 0) ? SelectAllVisibility : System.Windows.Visibility.Collapsed;
        }

        /// <summary>
        /// Raises ClearIconClick with null event args.
        /// </summary>
        private void Image_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (this.clearIconClick != null)
                clearIconClick(this, null);
        }

        public event EventHandler ClearIconClick
        {
            add { this.clearIconClick += value; }
            remove { this.clearIconClick -= value; }
        }

        /// <summary>
        /// Unticks every item box and the tag-non-exist box, and resets isTagNonExist.
        /// </summary>
        public void SelecClearAll()
        {
            foreach (var item in this.itemGrid.Children)
            {
                if (item is System.Windows.Controls.CheckBox)
                {
                    (item as System.Windows.Controls.CheckBox).IsChecked = false;
                }
            }
            this.chkTagNonExist.IsChecked = false;
            isTagNonExist = false;
        }

        /// <summary>
        /// Copies the tag-non-exist tick into isTagNonExist; an indeterminate (null) state maps to
        /// false.
        /// </summary>
        private void TagNonExist_Click(object sender, RoutedEventArgs e)
        {
            bool ischecked = false;
            if ((sender as System.Windows.Controls.CheckBox).IsChecked == true)
            {
                ischecked = true;
            }
            isTagNonExist = ischecked;
        }

        /// <summary>
        /// Read-only from outside the class, with a default of false. Only TagNonExist_Click and
        /// SelecClearAll write it.
        /// </summary>
        public static readonly DependencyProperty isTagNonExistProperty =
                DependencyProperty.Register("isTagNonExist", typeof(bool), typeof(ColorTagSelectSearchBox), new PropertyMetadata(false));
        public bool isTagNonExist
        {
            get { return (bool)GetValue(isTagNonExistProperty); }
            private set { SetValue(isTagNonExistProperty, value); }
        }

        #endregion
    }
}
