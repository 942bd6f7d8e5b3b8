/*
 * TextBox subclass with an empty constructor, so it behaves exactly like the base TextBox.
 */
using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.Portability.Controls
{
    /// <summary>
    /// 厳密にはSilverlightで標準装備している同名のクラスをラップしたクラス。
    /// </summary>
    public class PPSPTextBox : TextBox
    {
        public PPSPTextBox()
        {
        }



    }
}
