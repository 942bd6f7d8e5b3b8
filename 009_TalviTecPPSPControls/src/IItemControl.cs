using System.Windows;

namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// 選択可能なコントロール自身を表すインターフェイス。
    /// </summary>
    public interface IItemControl
    {
        /// <summary>
        /// 親となる選択可能なコントロール。
        /// </summary>
        ISelector ParentControl { get; set; }

        /// <summary>
        /// コントロールのタイトル部を複製して返します。
        /// </summary>
        /// <returns>コントロールのタイトル部</returns>
        UIElement CloneItemTitle();
    }
}
