namespace TalviTec.PPSP.Portability.Controls
{
    using System.Windows;

    /// <summary>
    /// SimpleMenuの項目です。
    /// </summary>
    /// <remarks>
    /// クリックするとSelectedイベントを発行し、SimpleMenuはそれを受けて閉じます。
    /// </remarks>
    public class SimpleMenuItem : System.Windows.Controls.MenuItem
    {
        public static readonly DependencyProperty IconMarginProperty =
            DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(SimpleMenuItem), null);

        public static readonly RoutedEvent SelectedEvent =
            EventManager.RegisterRoutedEvent("Selected", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(SimpleMenuItem));

        public Thickness IconMargin
        {
            get { return (Thickness)GetValue(IconMarginProperty); }
            set { SetValue(IconMarginProperty, value); }
        }

        public event RoutedEventHandler Selected
        {
            add { AddHandler(SelectedEvent, value); }
            remove { RemoveHandler(SelectedEvent, value); }
        }

        protected override void OnClick()
        {
            RaiseEvent(new RoutedEventArgs(SelectedEvent));
            base.OnClick();
        }
    }
}
