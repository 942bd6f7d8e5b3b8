using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.Portability.Controls
{
    /// <summary>
    /// Grid代替クラス
    /// </summary>
    /// <remarks>
    /// WindowsPhoneにはGridクラスが無いため、用意しています。
    /// </remarks>
    public class Grid:System.Windows.Controls.Grid
    {
        public Grid() { }
    }
}
