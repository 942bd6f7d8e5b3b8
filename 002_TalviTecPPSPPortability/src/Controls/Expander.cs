using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.Portability.Controls
{
    /// <summary>
    /// Empty subclass keeps the Expander name available in this namespace.
    /// </summary>
    public class Expander:System.Windows.Controls.Expander
    {
        public Expander() :base()
        {
          
        }
    }
}
