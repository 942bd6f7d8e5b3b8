/*
 * Exposes the Portability horizontal scroll viewer in this namespace; all behaviour comes from the
 * base class.
 */
using System.Windows.Controls;


namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// 画面の拡大にともなって横方向にスクロールするスクロールビューア
    /// </summary>
    public class HorizontalScrollViewer : Portability.Controls.HorizontalScrollViewer
    {

        public HorizontalScrollViewer()
        {
        }
    }
}
