/*
 * Wraps a Telerik RadAutoCompleteBox and a RadButton in one user control and forwards four
 * dependency properties to the inner box. Each property-changed callback copies the new value
 * straight onto RadAutoCompleteBox, so bindings set on this control reach the inner box only
 * through these callbacks. No code here copies values from the inner box back out. Clicking the
 * button focuses the box and asks it to populate suggestions for the text already typed.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Telerik.Windows.Controls;
using TalviTec.PPSP.Controls.Resource;
using System.Collections;

namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// RaAutoCompleteBoxEX
    /// </summary>
    public partial class AutoCompleteBoxEX : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AutoCompleteBoxEX"/> class.
        /// </summary>
        public AutoCompleteBoxEX()
        {
            InitializeComponent();
            // Set after InitializeComponent because RadAutoCompleteBox is the named XAML element,
            // and that call is what assigns the field.
            RadAutoCompleteBox.FilteringBehavior = new EmptyTextFilteringBehavior();
        }

        /// <summary>
        /// Handles the Click_1 event of the RadButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        void RadButton_Click_1(object sender, RoutedEventArgs e)
        {
            // Focus is taken before Populate, so the search for the current SearchText starts in a
            // focused box. An empty SearchText is passed on as it is.
            this.RadAutoCompleteBox.Focus();
            this.RadAutoCompleteBox.Populate(this.RadAutoCompleteBox.SearchText);
        }

        #region ItemsSource
        /// <summary>
        /// Registered with AutoCompleteBoxEX as owner, so the callback's d is always this type and
        /// the as-cast yields a usable instance.
        /// </summary>
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(AutoCompleteBoxEX), new PropertyMetadata(OnItemsSourcePropertyChanged));
        public IEnumerable ItemsSource
        {
            get
            {
                return (IEnumerable)base.GetValue(ItemsSourceProperty);
            }
            set
            {
                base.SetValue(ItemsSourceProperty, value);
            }
        }
        static void OnItemsSourcePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var mItemsSourceProperty = d as AutoCompleteBoxEX;
            mItemsSourceProperty.RadAutoCompleteBox.ItemsSource = mItemsSourceProperty.ItemsSource;

        }
        #endregion

        #region SelectedItems
        public static readonly DependencyProperty SelectedItemsProperty = DependencyProperty.Register("SelectedItems", typeof(IEnumerable), typeof(AutoCompleteBoxEX), new PropertyMetadata(OnSelectedItemsPropertyChanged));
        public IEnumerable SelectedItems
        {
            get
            {
                return (IEnumerable)base.GetValue(SelectedItemsProperty);
            }
            set
            {
                base.SetValue(SelectedItemsProperty, value);
            }
        }
        static void OnSelectedItemsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var mSelectedItemsProperty = d as AutoCompleteBoxEX;
            // Runs only when this property itself changes; the inner box's own selection is never
            // read back into SelectedItems here.
            mSelectedItemsProperty.RadAutoCompleteBox.SelectedItems = mSelectedItemsProperty.SelectedItems;

        }
        #endregion

        #region Width
        /// <summary>
        /// Declares a separate Width of type GridLength that hides the double Width inherited from
        /// FrameworkElement; this callback sizes the inner parts rather than the user control
        /// itself.
        /// </summary>
        public static readonly DependencyProperty WidthProperty = DependencyProperty.Register("Width", typeof(GridLength), typeof(AutoCompleteBoxEX), new PropertyMetadata(OnWidthPropertyChanged));
        public GridLength Width
        {
            get
            {
                return (GridLength)base.GetValue(WidthProperty);
            }
            set
            {
                base.SetValue(WidthProperty, value);
            }
        }
        static void OnWidthPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var mWidthProperty = d as AutoCompleteBoxEX;
            mWidthProperty.RadAutoCompleteBox.DropDownWidth = mWidthProperty.Width;
            // The text box gets what is left after the button, while the drop-down uses the full
            // GridLength: a Width of 200 with a 30-wide button leaves 170 for the box.
            mWidthProperty.RadAutoCompleteBox.Width = mWidthProperty.Width.Value - mWidthProperty.RadButton.Width;
        }
        #endregion

        #region WatermarkContent
        /// <summary>
        /// If WatermarkContent is never set, this callback never runs and the inner box keeps
        /// whatever watermark its XAML gives it.
        /// </summary>
        public static readonly DependencyProperty WatermarkContentProperty = DependencyProperty.Register("WatermarkContent", typeof(string), typeof(AutoCompleteBoxEX), new PropertyMetadata(OnWatermarkContentPropertyChanged));
        public string WatermarkContent
        {
            get
            {
                return (string)base.GetValue(WatermarkContentProperty);
            }
            set
            {
                base.SetValue(WatermarkContentProperty, value);
            }
        }
        static void OnWatermarkContentPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var mWatermarkContentProperty = d as AutoCompleteBoxEX;
            mWatermarkContentProperty.RadAutoCompleteBox.WatermarkContent = mWatermarkContentProperty.WatermarkContent;
        }
        #endregion


    }
}
