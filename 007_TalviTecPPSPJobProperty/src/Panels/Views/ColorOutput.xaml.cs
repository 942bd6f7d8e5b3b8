/*
 * Code-behind whose constructor only loads the XAML-defined layout.
 */
using TalviTec.PPSP.Controls;


namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    public partial class ColorOutput : UserControl
    {
        public ColorOutput()
        {
            InitializeComponent();
        }
    }
}
