/*
 * Code-behind for a help view whose constructor only loads its markup-defined content.
 */
namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    using TalviTec.PPSP.Controls;

    /// <summary>
    /// Interaction logic for RotateDegrees.xaml
    /// </summary>
    public partial class RotateDegrees : UserControl
    {
        public RotateDegrees()
        {
            this.InitializeComponent();
        }
    }
}
