/*
 * Code-behind whose only work is loading this control's markup-defined layout.
 */
using System.Windows;

using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    public partial class ColorCMYK : UserControl
    {
        public ColorCMYK()
        {
            InitializeComponent();
        }
    }
}
