/*
 * Exposes the Portability file dialog in this namespace with no added behaviour.
 */
using TalviTec.PPSP.Portability;

namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// ファイル選択ダイアログ
    /// </summary>
    public class OpenFileDialog : Portability.OpenFileDialog
    {
        public OpenFileDialog()
        {
        }
    }
}
