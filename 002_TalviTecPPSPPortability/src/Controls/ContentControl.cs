/*
 * Declares a ContentControl in this namespace that derives from the WPF ContentControl, with an
 * empty constructor and no added members.
 */
using System.Linq;
using System.Windows.Controls;
using System.Windows;
using System.ComponentModel;

namespace TalviTec.PPSP.Portability.Controls
{
    /// <summary>
    /// Description for ContentControl.
    /// This class derived from System.Windows.Controls.ContentControl
    /// </summary>
    public class ContentControl : System.Windows.Controls.ContentControl
    {

        public ContentControl()
        {
        }
    }
}
