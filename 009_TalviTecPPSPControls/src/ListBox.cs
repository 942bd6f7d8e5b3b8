namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// リストボックスクラス
    /// List box class.
    /// </summary>
    public class ListBox : TalviTec.PPSP.Portability.Controls.ListBox
    {
    }
}
