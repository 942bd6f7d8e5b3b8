/*
 * Declares a Button in this namespace that derives from the WPF Button, with an empty constructor
 * and nothing added.
 */
using System.Linq;
using System.Windows.Controls;
using System.Windows;
using System.ComponentModel;

namespace TalviTec.PPSP.Portability.Controls
{
    /// <summary>
    /// Description for Button.
    /// This class derived from System.Windows.Controls.Button
    /// </summary>
    public class Button : System.Windows.Controls.Button
    {

        public Button()
        {
        }
    }

}
