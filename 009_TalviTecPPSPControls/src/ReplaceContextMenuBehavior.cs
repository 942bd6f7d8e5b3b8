/*
 * Assigns a ContextMenu to an element through RadContextMenu and opens it on right mouse button
 * up. For a TextBox, it also keeps the selection highlight visible while focus moves away. On
 * attach, the behavior hooks the element's Loaded, MouseRightButtonUp and LostFocus events and,
 * when RestoreSelectionColor is true, records the TextBox's selection brush and opacity. The
 * Loaded handler registers the menu on the element, and the LostFocus and menu Opening handlers
 * write the recorded values back. OnDetaching removes the same handlers.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interactivity;
using System.Windows.Media;
using TalviTec.PPSP.Controls.Helper.Reflection;
using Telerik.Windows.Controls;


namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// ContextMenuを置き換えます。
    /// </summary>
    public class ReplaceContextMenuBehavior : Behavior<FrameworkElement>
    {

        /// <summary>
        /// ContextMenuControlの依存関係オブジェクト
        /// </summary>
        public static readonly DependencyProperty ContextMenuProperty = DependencyProperty.Register( "ContextMenu", typeof(ContextMenu), typeof(ReplaceContextMenuBehavior), new PropertyMetadata(null));

        /// <summary>
        /// 右クリック時に表示するメニューです。
        /// </summary>
        public ContextMenu ContextMenu
        {
            get { return (ContextMenu)GetValue(ContextMenuProperty); }
            set { SetValue(ContextMenuProperty, value); }
        }

        /// <summary>
        /// Lost時に選択色を維持するかどうか
        /// </summary>
        public static readonly DependencyProperty RestoreSelectionColorProperty = DependencyProperty.Register("RestoreSelectionColor", typeof(bool), typeof(ReplaceContextMenuBehavior), new PropertyMetadata(true));

        /// <summary>
        /// Lost時に選択色を維持するかどうかを通知します。
        /// </summary>
        public bool RestoreSelectionColor
        {
            get { return (bool)GetValue(RestoreSelectionColorProperty); }
            set { SetValue(RestoreSelectionColorProperty, value); }
        }

        #region protected method

        /// <summary>
        /// アタッチした際のイベントハンドラを登録します。
        /// </summary>
        protected override void OnAttached()
        {
            base.OnAttached();

            // The menu's Opening event is hooked only if ContextMenu is already assigned at attach;
            // a menu assigned later is still set on Loaded and opened on right click.
            if (this.AssociatedObject != null)
            {
                this.AssociatedObject.Loaded += new RoutedEventHandler(AssociatedObject_Loaded);
                this.AssociatedObject.MouseRightButtonUp += new MouseButtonEventHandler(AssociatedObject_MouseRightButtonUp);
                this.AssociatedObject.LostFocus += new RoutedEventHandler(AssociatedObject_LostFocus);
                if (this.ContextMenu != null)
                {
                    this.ContextMenu.Opening += new Telerik.Windows.RadRoutedEventHandler(ContextMenu_Opening);
                }

                // The brush and opacity are captured once, here, from whatever the TextBox holds
                // at attach time; both restore handlers write back these same values.
                if (RestoreSelectionColor && AssociatedObject is TextBox)
                {
                    selection_brush = (AssociatedObject as TextBox).SelectionBrush;
                    selection_opacity = (AssociatedObject as TextBox).SelectionOpacity;

                    // Set by name through the reflection helper, so the selection stays
                    // highlighted while the TextBox is unfocused.
                    ObjectExproler.SetProperty(AssociatedObject, "IsInactiveSelectionHighlightEnabled", true);
                }
            }
        }

        /// <summary>
        /// Runs as the menu opens. Reapplying the recorded brush and opacity keeps the TextBox
        /// selection drawn with the recorded look while the menu is shown.
        /// </summary>
        private void ContextMenu_Opening(object sender, Telerik.Windows.RadRoutedEventArgs e)
        {
            if (!RestoreSelectionColor)
                return;

            if (AssociatedObject is TextBox)
            {
                TextBox txt = AssociatedObject as TextBox;
                txt.SelectionBrush = selection_brush;
                txt.SelectionOpacity = selection_opacity;
            }
        }

        /// <summary>
        /// Same restore as ContextMenu_Opening, run whenever the element loses focus; non-TextBox
        /// elements are left alone.
        /// </summary>
        void AssociatedObject_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!RestoreSelectionColor)
                return;

            if (AssociatedObject is TextBox)
            {
                TextBox txt = AssociatedObject as TextBox;
                txt.SelectionBrush = selection_brush;
                txt.SelectionOpacity = selection_opacity;
            }
        }

        private Brush selection_brush { get; set; }

        private double selection_opacity { get; set; }
        

        /// <summary>
        /// The menu is registered on Loaded rather than at attach, and only when ContextMenu is set
        /// by then; a null menu leaves the element without one.
        /// </summary>
        void AssociatedObject_Loaded(object sender, RoutedEventArgs e)
        {
            if (this.AssociatedObject != null && this.ContextMenu != null)
            {
                // ドキュメント上ではRadContextMenuの添付プロパティである
                RadContextMenu.SetContextMenu(this.AssociatedObject, this.ContextMenu);
            }
        }

        /// <summary>
        /// マウスボタン「右」アップ時のイベントハンドラです。
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        void AssociatedObject_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Focus is given first so the element is focused when the menu opens. The IsOpen check
            // avoids reopening a menu that is already shown.
            if (this.AssociatedObject.IsFocused == false)
            {
                this.AssociatedObject.Focus();
            }
            if (this.ContextMenu != null && this.ContextMenu.IsOpen == false)
            {
                this.ContextMenu.IsOpen = true;
            }
        }

        /// <summary>
        /// Removes the element and menu handlers added in OnAttached.
        /// </summary>
        protected override void OnDetaching()
        {
                // Handlers are removed with new delegate instances; this works because delegates
                // with the same target and method compare equal.
                if (this.AssociatedObject != null)
                {
                    this.AssociatedObject.LostFocus -= new RoutedEventHandler(AssociatedObject_LostFocus);
                    this.AssociatedObject.Loaded -= new RoutedEventHandler(AssociatedObject_Loaded);
                    this.AssociatedObject.MouseRightButtonUp -= new MouseButtonEventHandler(AssociatedObject_MouseRightButtonUp);
                }
                // Unsubscribes from the menu held at detach time.
                if (this.ContextMenu != null)
                {
                    this.ContextMenu.Opening -= new Telerik.Windows.RadRoutedEventHandler(ContextMenu_Opening);
                }

            base.OnDetaching();
        }
        #endregion
    }

}
