namespace TalviTec.PPSP.Portability.Controls
{
    using System.Windows;
    using System.Windows.Input;

    /// <summary>
    /// クリックでOnClickを呼ぶMegaMenuItemです。
    /// </summary>
    public class MegaMenuButton : MegaMenuItem
    {
        public static readonly DependencyProperty IconMarginProperty =
            DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(MegaMenuButton), null);

        public Thickness IconMargin
        {
            get { return (Thickness)GetValue(IconMarginProperty); }
            set { SetValue(IconMarginProperty, value); }
        }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            OnClick();
        }
    }
}
