using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;

namespace TalviTec.PPSP.Portability.Controls
{
    /// <summary>
    /// Empty subclass keeps the combo box item name available in this namespace.
    /// </summary>
    public class ComboBoxItem : System.Windows.Controls.ComboBoxItem 
    {
        public ComboBoxItem()
            : base()
        {
        
        }
    }
}
