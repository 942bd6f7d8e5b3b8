namespace TalviTec.PPSP.Portability.Controls
{
    /// <summary>
    /// ポータビリティ版のFrameworkElementクラスです。
    /// </summary>
    public class FrameworkElement : System.Windows.FrameworkElement
    {
    }
}
