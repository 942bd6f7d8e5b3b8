/*
 * Partial user control implementing IJobProperty; its constructor only loads the control's
 * markup-defined layout.
 */
namespace TalviTec.PPSP.JobProperty.Views
{
    using TalviTec.PPSP.Controls;

    /// <summary>
    /// color correction panel
    /// </summary>
    public partial class RGBColorCorrections : UserControl, IJobProperty
    {
        public RGBColorCorrections()
        {
            // Builds the markup-defined elements; named elements stay null until this runs.
            this.InitializeComponent();   
        }
    }
}
