/*
 * Booklet panel code-behind; constructing it just loads the XAML-defined content through
 * InitializeComponent.
 */
using TalviTec.PPSP.Controls;


namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    public partial class Booklet : UserControl
    {
        // Initializes a new instance of the Booklet class
        public Booklet()
        {
            InitializeComponent();
        }

        
    }
}
