namespace TalviTec.PPSP.Portability.Controls
{
    /// <summary>
    /// ポータビリティ版のListBoxクラスです。
    /// </summary>
    public class ListBox : System.Windows.Controls.ListBox
    {
    }
}
