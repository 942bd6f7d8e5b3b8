using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.Portability.Controls
{
    public class ToggleButton : System.Windows.Controls.Primitives.ToggleButton
    {
        public ToggleButton() 
        {
        }
    }
}
