/*
 * Turns an accordion of AccordionSelectorItem panes, each holding its own list selector, into one
 * combined selector. EndInit first runs the shared ControlBuilder setup and then subscribes to the
 * SelectionContent of each pane. A pick in any pane is republished through SelectedItemChanged and
 * clears the selection in the other panes. When SelectFirstItemWhenOpened is set, opening a pane
 * selects and focuses its first entry. The subscriptions are made in EndInit, so panes added to
 * Items after that are not wired.
 */
using System;
using TalviTec.PPSP.Controls.Helper;
using System.Windows.Controls;
using System.Windows;
using System.ComponentModel;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.Controls
{
    public class AccordionSelector : TalviTec.PPSP.Portability.Controls.Accordion, ISupportInitialize, IControl
    {
        #region constructor and destructor

        public AccordionSelector()
        {
            // The builder only holds this control; it does no work until EndInit calls
            // ConstructControl.
            ControlBuilder = new ControlBuilder(this);
            this.SelectionChanged += new SelectionChangedEventHandler(AccordionView_SelectionChanged);
        }

        #endregion

        #region implement methods of IContorl interface

        public override void BeginInit()
        {
        }

        public override void EndInit()
        {
            ControlBuilder.ConstructControl();

            // Every entry of Items must be an AccordionSelectorItem, because the foreach cast
            // throws on any other type.
            foreach (AccordionSelectorItem item in Items)
            {
                item.SelectionContent.SelectedItemChanged += SelectionContent_SelectedItemChanged;
            }
        }

        #endregion

        #region implement properties of IContorl interface

        public string KeyName { get; set; }

        internal ControlBuilder ControlBuilder { get; set; }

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

        #endregion

        public bool SelectFirstItemWhenOpened
        {
            get;
            set;
        }

#region SelectedItemChanged
        /// <summary>
        /// This field backs the explicit add/remove accessors. Keeping the delegate in a field lets
        /// the handler below check for subscribers and invoke it directly.
        /// </summary>
        private RoutedPropertyChangedEventHandler<object> _selectedItemChangedEvnetHandler;
        public event RoutedPropertyChangedEventHandler<object> SelectedItemChanged
        {
            add {
                _selectedItemChangedEvnetHandler += value;
            }
            remove {
                _selectedItemChangedEvnetHandler -= value;
            }
        }

        public object SelectedItem
        {
            get;
            set;
        }
#endregion

        /// <summary>
        /// Reacts to the accordion opening a pane. base.SelectedItem is the open
        /// AccordionSelectorItem, not the list entry that this class exposes through its own
        /// SelectedItem.
        /// </summary>
        void AccordionView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (SelectFirstItemWhenOpened)
            {
                var item = base.SelectedItem as AccordionSelectorItem;

                var content = item.SelectionContent;
                // An empty pane is left unchanged. Otherwise index 0 is selected and the list gets
                // focus.
                if (content.Items.Count > 0)
                {
                    content.SelectedIndex = 0;
                    content.Focus();
                }
            }
        }

        void SelectionContent_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            ListBoxSelector selector = sender as ListBoxSelector;
            // A null selection is ignored, so nothing is republished and no other pane is reset.
            if (selector.SelectedItem == null)
            {
                return;
            }

            if (_selectedItemChangedEvnetHandler != null)
            {
                // The previous value is captured before it is overwritten, so the event carries
                // both the old item and the new one.
                var old = this.SelectedItem;
                this.SelectedItem = selector.SelectedItem;
                _selectedItemChangedEvnetHandler(this, new RoutedPropertyChangedEventArgs<object>(old, this.SelectedItem));
            }

            // Sets SelectedIndex to -1, meaning no selection, in every pane except those whose
            // ViewContent is the sending selector. This way only one pane shows a selection at a
            // time.
            foreach (AccordionSelectorItem item in Items)
            {
                if (item.ViewContent != null)
                {
                    if (item.ViewContent.Equals(selector))
                    {
                        continue;
                    }
                }

                item.SelectionContent.SelectedIndex = -1;
            }
        }

        #region IconMargin Attached Dependency Property Definition
        /// <summary>
        /// ControlBuilder.CreateItemTitle reads IconMargin and LabelMargin to space the icon and
        /// the label in a composite title.
        /// </summary>
        public static readonly DependencyProperty IconMarginProperty = DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(AccordionSelector), null);
        #endregion

        #region LabelMargin Attached Dependency Property Definition
        public static readonly DependencyProperty LabelMarginProperty = DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(AccordionSelector), null);
        #endregion
    }
}
