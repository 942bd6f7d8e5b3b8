namespace TalviTec.PPSP.Portability.Controls
{
    /// <summary>
    /// ポータビリティ版のTreeViewItemクラスです。
    /// </summary>
    public class TreeViewItem : System.Windows.Controls.TreeViewItem
    {
    }
}
