namespace TalviTec.PPSP.Portability.Controls
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// BeltTabItemのヘッダーとなるラジオボタンです。
    /// </summary>
    /// <remarks>
    /// 矢印はIsArrowVisibilityで表示します。BeltTabItemがポップアップの開閉に合わせて"Up"/"Down"状態にします。
    /// </remarks>
    [TemplateVisualState(GroupName = "ArrowStates", Name = "Up")]
    [TemplateVisualState(GroupName = "ArrowStates", Name = "Down")]
    public class BeltTabHeader : RadioButton
    {
        public static readonly DependencyProperty IsArrowVisibilityProperty =
            DependencyProperty.Register(
                "IsArrowVisibility",
                typeof(Visibility),
                typeof(BeltTabHeader),
                new PropertyMetadata(Visibility.Collapsed, null));

        public Visibility IsArrowVisibility
        {
            get
            {
                return (Visibility)GetValue(IsArrowVisibilityProperty);
            }
            set
            {
                SetValue(IsArrowVisibilityProperty, value);
            }
        }

        public BeltTabHeader()
        {
            this.DefaultStyleKey = typeof(BeltTabHeader);
        }
    }
}
