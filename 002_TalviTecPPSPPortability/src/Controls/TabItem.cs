namespace TalviTec.PPSP.Portability.Controls
{
    /// <summary>
    /// TabItem代替クラス
    /// </summary>
    public class TabItem : System.Windows.Controls.TabItem
    {
    }
}
