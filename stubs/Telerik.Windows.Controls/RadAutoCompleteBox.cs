// Stand-in for Telerik UI for WPF: an auto-complete box on WPF's editable ComboBox. Typing (or
// Populate) filters ItemsSource through FilteringBehavior and opens the drop-down on the matches;
// a chosen match is added to SelectedItems. WatermarkContent is kept but not drawn.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Telerik.Windows.Controls
{
    public enum TextSearchMode
    {
        Contains,
        StartsWith,
        ContainsCaseSensitive,
        StartsWithCaseSensitive,
    }

    /// <summary>
    /// Picks the items whose text matches the search text.
    /// </summary>
    public class FilteringBehavior
    {
        /// <summary>
        /// Items not in escapedItems whose text (the textSearchPath property, else ToString) matches
        /// searchText; an empty search text matches nothing.
        /// </summary>
        public virtual IEnumerable<object> FindMatchingItems(string searchText, IList items, IEnumerable<object> escapedItems, string textSearchPath, TextSearchMode textSearchMode)
        {
            if (string.IsNullOrEmpty(searchText))
            {
                return Enumerable.Empty<object>();
            }
            var comparison = (textSearchMode == TextSearchMode.Contains || textSearchMode == TextSearchMode.StartsWith)
                ? System.StringComparison.CurrentCultureIgnoreCase : System.StringComparison.CurrentCulture;
            bool startsWith = textSearchMode == TextSearchMode.StartsWith || textSearchMode == TextSearchMode.StartsWithCaseSensitive;
            return items.OfType<object>().Where(x =>
            {
                if (escapedItems.Contains(x)) return false;
                string text = TextOf(x, textSearchPath);
                if (text == null) return false;
                return startsWith ? text.StartsWith(searchText, comparison) : text.IndexOf(searchText, comparison) >= 0;
            }).ToList();
        }

        private static string TextOf(object item, string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return System.Convert.ToString(item);
            }
            var property = item.GetType().GetProperty(path);
            return property == null ? null : System.Convert.ToString(property.GetValue(item, null));
        }
    }

    public class RadAutoCompleteBox : ComboBox
    {
        private bool _populating;

        public RadAutoCompleteBox()
        {
            IsEditable = true;
            IsTextSearchEnabled = false;
            StaysOpenOnEdit = true;
            FilteringBehavior = new FilteringBehavior();
            AddHandler(TextBoxBase.TextChangedEvent, new TextChangedEventHandler(OnSearchTextChanged));
        }

        public FilteringBehavior FilteringBehavior { get; set; }

        public string SearchText
        {
            get { return Text; }
        }

        public static readonly new DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(RadAutoCompleteBox),
                new PropertyMetadata(null, (d, e) => ((RadAutoCompleteBox)d).OnItemsSourceChanged(e.NewValue, e.OldValue)));

        /// <summary>
        /// All the items to search; the drop-down shows only the matches.
        /// </summary>
        public new IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public static readonly DependencyProperty SelectedItemsProperty =
            DependencyProperty.Register("SelectedItems", typeof(IEnumerable), typeof(RadAutoCompleteBox), new PropertyMetadata(null));

        public IEnumerable SelectedItems
        {
            get { return (IEnumerable)GetValue(SelectedItemsProperty); }
            set { SetValue(SelectedItemsProperty, value); }
        }

        public static readonly DependencyProperty DropDownWidthProperty =
            DependencyProperty.Register("DropDownWidth", typeof(GridLength), typeof(RadAutoCompleteBox), new PropertyMetadata(GridLength.Auto));

        public GridLength DropDownWidth
        {
            get { return (GridLength)GetValue(DropDownWidthProperty); }
            set { SetValue(DropDownWidthProperty, value); }
        }

        public static readonly DependencyProperty WatermarkContentProperty =
            DependencyProperty.Register("WatermarkContent", typeof(object), typeof(RadAutoCompleteBox), new PropertyMetadata(null));

        public object WatermarkContent
        {
            get { return GetValue(WatermarkContentProperty); }
            set { SetValue(WatermarkContentProperty, value); }
        }

        protected virtual void OnItemsSourceChanged(object newValue, object oldValue)
        {
            Populate(SearchText);
        }

        /// <summary>
        /// Shows the items that match searchText (the selected ones left out).
        /// </summary>
        public void Populate(string searchText)
        {
            IList items = ItemsSource == null ? new List<object>() : ItemsSource.Cast<object>().ToList();
            IEnumerable<object> escaped = SelectedItems == null ? Enumerable.Empty<object>() : SelectedItems.Cast<object>().ToList();
            // This stub always searches with TextSearchMode.Contains and uses DisplayMemberPath as
            // the text path. Telerik's RadAutoCompleteBox instead takes these from its own
            // TextSearchMode and TextSearchPath properties.
            var matches = FilteringBehavior.FindMatchingItems(searchText, items, escaped, DisplayMemberPath, TextSearchMode.Contains).ToList();
            _populating = true;
            base.ItemsSource = matches;
            Text = searchText;
            _populating = false;
            IsDropDownOpen = matches.Count > 0;
        }

        private void OnSearchTextChanged(object sender, TextChangedEventArgs e)
        {
            if (!_populating && IsKeyboardFocusWithin)
            {
                Populate(Text);
            }
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            var list = SelectedItems as IList;
            if (_populating || list == null || list.IsReadOnly || list.IsFixedSize)
            {
                return;
            }
            foreach (object item in e.AddedItems)
            {
                if (!list.Contains(item)) list.Add(item);
            }
        }

        protected override void OnDropDownOpened(System.EventArgs e)
        {
            var popup = GetTemplateChild("PART_Popup") as Popup;
            if (popup != null && DropDownWidth.IsAbsolute)
            {
                popup.Width = DropDownWidth.Value;
            }
            base.OnDropDownOpened(e);
        }
    }
}
