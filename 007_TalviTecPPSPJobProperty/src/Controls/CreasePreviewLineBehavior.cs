/*
 * Keeps a WPF Line spanning its own laid-out box: when AssociatedObject_SizeChanged runs, the
 * start point is pinned to (0,0) and the end point moves to the far edge, giving a horizontal line
 * across the width or a vertical line down the height. OnAttached and OnDetaching only defer to
 * the base Behavior.
 */
using System.Windows.Controls;
using System.Windows.Interactivity;
using System.Windows.Shapes;
using System.Windows;

namespace TalviTec.PPSP.JobProperty.Controls
{
    /// <summary>
    /// Creates the Crease preview lines based oNvertical/horizontal alignment
    /// </summary>
    public class CreasePreviewLineBehavior : Behavior<Line>
    {
        public Orientation Orientation { get; set; }
        protected override void OnAttached()
        {
            base.OnAttached();
        }
 
        public void AssociatedObject_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Each coordinate is assigned only when it differs from its target value; for example,
            // Horizontal at ActualWidth 200 yields a line from (0,0) to (200,0).
            if (AssociatedObject.X1 != 0)
            {
                AssociatedObject.X1 = 0;
            }
 
            if (AssociatedObject.Y1 != 0)
            {
                AssociatedObject.Y1 = 0;
            }
 
            if (Orientation == Orientation.Horizontal)
            {
                if (AssociatedObject.X2 != AssociatedObject.ActualWidth)
                {
                    AssociatedObject.X2 = AssociatedObject.ActualWidth;
                }
 
                if (AssociatedObject.Y2 != 0)
                {
                    AssociatedObject.Y2 = 0;
                }
            }
            else
            {
                // Any Orientation other than Horizontal lands here; for example, ActualHeight 120
                // gives a line from (0,0) to (0,120).
                if (AssociatedObject.X2 != 0)
                {
                    AssociatedObject.X2 = 0;
                }
 
                if (AssociatedObject.Y2 != AssociatedObject.ActualHeight)
                {
                    AssociatedObject.Y2 = AssociatedObject.ActualHeight;
                }
            }
        }
 
        protected override void OnDetaching()
        {
            base.OnDetaching();
        }
    }
 
}
