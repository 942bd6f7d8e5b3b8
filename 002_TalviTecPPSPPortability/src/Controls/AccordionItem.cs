/*
 * Declares an AccordionItem in this namespace that derives from the toolkit AccordionItem and adds
 * nothing.
 */
using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.Portability.Controls
{
    public class AccordionItem :System.Windows.Controls.AccordionItem
    {
        public AccordionItem(): base()
        {
           
        }
    }
}
