/*
 * Exposes the Portability balloon popup in this namespace and adds no behaviour of its own.
 */
using System.Windows.Controls;
using System.Windows;


namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// 吹き出し用コントロール
    /// </summary>
    public class BalloonPopup : Portability.Controls.BalloonPopup
    {
        public BalloonPopup()
        {
        }
    }
}
