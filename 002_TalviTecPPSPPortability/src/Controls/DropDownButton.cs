namespace TalviTec.PPSP.Portability.Controls
{
    /// <summary>
    /// DropDownButton代替クラス
    /// </summary>
    public class DropDownButton : System.Windows.Controls.Button
    {
    }
}
