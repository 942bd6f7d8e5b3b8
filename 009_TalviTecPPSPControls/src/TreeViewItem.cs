/*
 * Subclasses the portability layer's TreeViewItem under this controls namespace without adding
 * members; the empty constructor only runs the base constructor, so behavior is the base class's.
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
    /// ツリービュー項目クラス
    /// </summary>
    public class TreeViewItem : TalviTec.PPSP.Portability.Controls.TreeViewItem
    {
        #region Constructor || Destructor
        public TreeViewItem()
        {
        }
        #endregion
    }
}
