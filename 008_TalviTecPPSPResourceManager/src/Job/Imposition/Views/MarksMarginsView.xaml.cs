/*
 * Backs a view whose markup holds only an empty grid, so constructing it just loads that markup.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// Interaction logic for MarksMarginsView.xaml
    /// </summary>
    public partial class MarksMarginsView : UserControl
    {
        public MarksMarginsView()
        {
            InitializeComponent();
        }
    }
}
