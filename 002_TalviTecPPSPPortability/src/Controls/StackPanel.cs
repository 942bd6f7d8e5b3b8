namespace TalviTec.PPSP.Portability.Controls
{
    /// <summary>
    /// StackPanel代替クラス
    /// </summary>
    public class StackPanel : System.Windows.Controls.StackPanel
    {
    }
}
