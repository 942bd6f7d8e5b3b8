/*
 * Fills the paper preview's left and right pin-hole strips with ellipses drawn by the
 * HoleSizeStyle resource once the paper canvas has loaded.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Shapes;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class PaperPreviewPaperView
    {
        /// <summary>
        /// Every strip gets this many holes, whatever the paper.
        /// </summary>
        private const int MAX_PIN_HOLE_COUNT = 70;

        public PaperPreviewPaperView()
        {
            InitializeComponent();
            this.Paper.Loaded += PreviewPaperLoaded;
        }

        private void PreviewPaperLoaded(object sender, RoutedEventArgs e)
        {
            var ellipseStyle = Resources["HoleSizeStyle"] as Style;
            this.AddEllipse(this.LeftPinHole, ellipseStyle);
            this.AddEllipse(this.RightPinHole, ellipseStyle);
        }

        /// <summary>
        /// Clears the panel before adding so a repeated Loaded event does not double the holes; a
        /// null panel or style leaves the panel as it is.
        /// </summary>
        private void AddEllipse(Panel panel, Style style)
        {
            if (panel == null) { return; }
            if (style == null) { return; }

            panel.Children.Clear();

            for (int i = 0; i < MAX_PIN_HOLE_COUNT; ++i)
            {
                var item = new Ellipse()
                {
                    Style = style,
                };
                panel.Children.Add(item);
            }
        }
    }
}
