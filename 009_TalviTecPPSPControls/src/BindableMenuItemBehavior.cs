/*
 * Keeps one child item of a menu in step with two bindable values held on this behavior. When the
 * menu it is attached to loads, it picks the first child item whose KeyName equals its own. It
 * copies its current Visibility and IsChecked onto that item and listens for the item's Checked
 * and Unchecked events to copy the check state back. Later changes to either behavior property are
 * pushed to the remembered item through the property-changed callbacks. If no item matched, those
 * changes are dropped until a later Loaded finds one.
 */
using System.Linq;
using System.Windows;
using System.Windows.Interactivity;

namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// BindableMenuItem
    /// </summary>
    public class BindableMenuItemBehavior : Behavior<MenuItem>
    {
        #region Field
        /// <summary>
        /// アイテム
        /// </summary>
        private MenuItem _item = null;

        /// <summary>
        /// Visibilityプロパティ
        /// </summary>
        public static readonly DependencyProperty VisibilityProperty = DependencyProperty.Register("Visibility", typeof(Visibility), typeof(BindableMenuItemBehavior), new PropertyMetadata(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) { ((BindableMenuItemBehavior)d).OnVisibilityChanged(e); }));
        
        /// <summary>
        /// IsCheckedプロパティ
        /// </summary>
        public static readonly DependencyProperty IsCheckedProperty = DependencyProperty.Register("IsChecked", typeof(bool), typeof(BindableMenuItemBehavior), new PropertyMetadata(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) { ((BindableMenuItemBehavior)d).OnIsCheckedChanged(e); }));
        #endregion Field

        #region Property
        /// <summary>
        /// このインスタンスの名前です。
        /// </summary>
        public string KeyName { get; set; }
        
        /// <summary>
        /// Visibility プロパティ用 DependencyProperty オブジェクトを表します。
        /// </summary>
        public Visibility Visibility
        {
            get
            {
                return (Visibility)GetValue(VisibilityProperty);
            }

            set
            {
                SetValue(VisibilityProperty, value);
            }
        }

        /// <summary>
        /// IsChecked プロパティ用 DependencyProperty オブジェクトを表します。
        /// </summary>
        public bool IsChecked
        {
            get
            {
                return (bool)GetValue(IsCheckedProperty);
            }

            set
            {
                SetValue(IsCheckedProperty, value);
            }
        }
        #endregion Property

        #region Method
        /// <summary>
        /// メニューアイテムの表示状態を変更します。
        /// </summary>
        /// <param name="e">イベント引数</param>
        protected virtual void OnVisibilityChanged(DependencyPropertyChangedEventArgs e)
        {
            // The callback runs only on a real change, so values set before an item is found are
            // applied later by OnAssociatedObjectLoaded.
            if (this._item != null)
            { this._item.Visibility = (Visibility)e.NewValue; }
        }

        /// <summary>
        /// メニューアイテムのチェック状態を変更します。
        /// </summary>
        /// <param name="e">イベント引数</param>
        protected virtual void OnIsCheckedChanged(DependencyPropertyChangedEventArgs e)
        {
            if (this._item != null)
                this._item.IsChecked = (bool)e.NewValue;
        }

        #endregion

        protected override void OnAttached()
        {
            base.OnAttached();
            // The item lookup waits for Loaded; until then _item stays null and property changes
            // are ignored.
            this.AssociatedObject.Loaded += OnAssociatedObjectLoaded;
        }
        private void OnAssociatedObjectLoaded(object s, RoutedEventArgs e)
        {
            // Loaded can fire more than once, so the handlers on the previously found item are
            // removed before a new lookup. A freshly created RoutedEventHandler on the same method
            // compares equal, so it removes the earlier subscription.
            if (_item != null)
            {
                _item.Checked -= new RoutedEventHandler(CheckedChanged);
                _item.Unchecked -= new RoutedEventHandler(CheckedChanged);
            }
            // When several children share the KeyName, the first match wins; children that are not
            // MenuItem are skipped.
            _item = this.AssociatedObject.Items.OfType<MenuItem>().ToList<MenuItem>().FirstOrDefault(x => x.KeyName == this.KeyName);
            if (_item != null)
            {
                // Pushes the values held so far, since their change callbacks ran before this item
                // was found.
                _item.Visibility = this.Visibility;
                _item.IsChecked = this.IsChecked;
                _item.Checked += new RoutedEventHandler(CheckedChanged);
                _item.Unchecked += new RoutedEventHandler(CheckedChanged);
            }
        }
        protected override void OnDetaching()
        {
            // Detach runs this even when nothing is attached, so there is nothing to unhook then.
            if (this.AssociatedObject != null)
            {
                this.AssociatedObject.Loaded -= OnAssociatedObjectLoaded;
            }
            // Unhooks the item so that its check changes no longer write into this behavior after
            // detaching.
            if (_item!=null)
            {
                _item.Checked -= new RoutedEventHandler(CheckedChanged);
                _item.Unchecked -= new RoutedEventHandler(CheckedChanged);
            }
            base.OnDetaching();
        }

        public void CheckedChanged(object sender, RoutedEventArgs e)
        {
            MenuItem click = sender as MenuItem;
            // Copies the item's state back; the resulting OnIsCheckedChanged writes the same value
            // to the item it came from. Senders that are not MenuItem are ignored.
            if (click != null)
                IsChecked = click.IsChecked;
        }
    }
}
