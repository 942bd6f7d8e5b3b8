/*
 * Subclasses the portability layer's HyperlinkButton under this controls namespace with no added
 * members; the empty constructor only runs the base constructor.
 */
using System.Windows;
using System.Windows.Controls;

using TalviTec.PPSP.Controls.Helper;
using TalviTec.PPSP.Controls.Helper.Reflection;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Portability.Controls;

using Image = TalviTec.PPSP.Portability.Media.Image;

namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// ハイパーリンクボタンクラス
    /// </summary>
    public class HyperlinkButton : TalviTec.PPSP.Portability.HyperlinkButton
    {
        #region Constructor || Destructor
        public HyperlinkButton()
        {
        }
        #endregion
    }
}
