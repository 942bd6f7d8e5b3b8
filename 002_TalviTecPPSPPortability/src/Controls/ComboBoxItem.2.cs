/*
 * Declares a ComboBoxItem in this namespace that derives from the WPF ComboBoxItem and adds no
 * members or behaviour.
 */
using System.Linq;
using System.Windows.Controls;
using System.Windows;
using System.ComponentModel;

namespace TalviTec.PPSP.Portability.Controls
{
    /// <summary>
    /// Description for ComboBoxItem.
    /// This class derived from System.Windows.Controls.ComboBoxItem
    /// </summary>
    public class ComboBoxItem : System.Windows.Controls.ComboBoxItem
    {

        public ComboBoxItem()
        {
        }
    }
}
