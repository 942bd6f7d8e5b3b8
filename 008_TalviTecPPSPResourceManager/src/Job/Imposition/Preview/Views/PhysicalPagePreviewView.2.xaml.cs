/*
 * Turns off smoothing for the physical page preview's logical image canvas by adding aliased-edge,
 * pixel-snapping and layout-rounding setters to a style taken from the view's XAML resources.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Views
{
    public partial class PhysicalPagePreviewView : UserControl
    {
        public PhysicalPagePreviewView()
        {
            InitializeComponent();

            // Apply the image quality setting.
            Style style = this.Resources["LogicalImageCanvasStyle"] as Style;
            // The style exists only once InitializeComponent has loaded the XAML, so this lookup
            // must come after it; if the key is missing or does not hold a Style, no setter is
            // added.
            if (style != null)
            {
                style.Setters.Add(new Setter(RenderOptions.EdgeModeProperty, EdgeMode.Aliased));
                style.Setters.Add(new Setter(Control.SnapsToDevicePixelsProperty, true));
                style.Setters.Add(new Setter(Control.UseLayoutRoundingProperty, true));
            }
            Resources["LogicalImageCanvasStyle"] = style;
        }
    }
}
