using Telerik.Windows.Controls;

namespace TalviTec.PPSP.Portability.Controls
{
    /// <summary>
    /// ContextMenu代替クラス
    /// </summary>
    /// <remarks>
    /// WindowsPhoneにはContextMenuクラスが無いため、用意しています。
    /// </remarks>
    public class ContextMenu:RadContextMenu
    {
        public ContextMenu() { }
    }
}
