/*
 * Once Paper has loaded, fills the left and right pin hole panels of the paper preview with 70
 * ellipses each, styled with the HoleSizeStyle resource.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using TalviTec.PPSP.Controls;
namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// Interaction logic for PaperPreviewPaperView.xaml
    /// </summary>
    public partial class PaperPreviewPaperView : TalviTec.PPSP.Controls.UserControl
    {
        // show hole max 70
        private const int MAX_PIN_HOLE_COUNT = 70;

        public PaperPreviewPaperView()
        {
            InitializeComponent();
            // The holes are added in Paper's Loaded handler, not in the constructor.
            Paper.Loaded += PreviewPaperLoaded;
        }

        private void PreviewPaperLoaded(object sender, RoutedEventArgs e)
        {
            Style holeStyle = this.Resources["HoleSizeStyle"] as Style;

            AddEllipse(LeftPinHole, holeStyle);
            AddEllipse(RightPinHole, holeStyle);
        }
        private void AddEllipse(System.Windows.Controls.Panel panel, Style style)
        {
            // If the panel or the style is missing, the panel is left as it is.
            if (panel == null)
            {
                return;
            }
            if (null == style)
            {
                return;
            }
           
            // Clearing first keeps a repeated Loaded event from adding a second set of 70.
            panel.Children.Clear();
            for (int i = 0; i < MAX_PIN_HOLE_COUNT; i++ )
            {
                Ellipse ellipse = new Ellipse()
                {
                    Style = style
                };
                panel.Children.Add(ellipse);
            } 
        }
    }
}
