/*
 * Subclasses the portability DropDownButton without adding any members or behavior.
 */
using System.Windows;
using System.Windows.Controls;



namespace TalviTec.PPSP.Controls
{
    public class DropDownButton : TalviTec.PPSP.Portability.Controls.DropDownButton
    {
        public DropDownButton()
        {

        }
    }

}
