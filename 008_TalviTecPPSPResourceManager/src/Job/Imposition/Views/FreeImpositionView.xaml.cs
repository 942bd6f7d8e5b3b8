/*
 * Keeps the preview's connector lines running from each offset field to its matching printer mark,
 * and redraws them when the view loads and whenever the preview area or boundary is resized. Every
 * point is measured relative to PreviewBoundary. PreviewBoundary is also clipped to its own size
 * so that its content stays inside it. DrawLineAction raises its CallAction event when its trigger
 * fires, and DrawLineToMark has a matching signature so it can redraw on demand.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.ResourceManager.Job.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class FreeImpositionView
    {
        public FreeImpositionView()
        {
            InitializeComponent();

            Loaded += (s, e) =>
            {
                SetConnection();
            };

            PreviewArea.SizeChanged += (s, e) =>
            {
                SetConnection();
            };

            PreviewBoundary.SizeChanged += (s, e) =>
            {
                // The grid takes the boundary's new size before the clip and the lines are
                // recomputed, so both work from the resized layout.
                this.PreviewGrid.Height = e.NewSize.Height;
                this.PreviewGrid.Width = e.NewSize.Width;

                UpdateClipSize();
                SetConnection();
            };

            LayoutItemView.ItemDragDropBehavior.SetConfig(this.PreviewArea);
        }

        private void DrawLineToMark(object sender, EventArgs e)
        {
            SetConnection();
        }

        /// <summary>
        /// Clips the boundary to a rectangle from (0,0) to its actual size, then forces a layout
        /// pass so the clip takes effect at once.
        /// </summary>
        private void UpdateClipSize()
        {

            RectangleGeometry rec = new RectangleGeometry();
            rec.Rect = new Rect(0, 0, this.PreviewBoundary.ActualWidth, this.PreviewBoundary.ActualHeight);
            this.PreviewBoundary.Clip = rec;
            this.PreviewBoundary.UpdateLayout();
        }

        private void SetConnection()
        {
            Connect(Offset.Reg, Mark.Reg, RegLine);
            Connect(Offset.Tombo, Mark.Tombo, TomboLine);
            Connect(Offset.Inspect, Mark.Inspect, InspectLine);
            Connect(Offset.PageNum, Mark.PageNum, PageNumLine);
            Connect(Offset.Reg, Mark.Reg, RegLine);
        }

        /// <summary>
        /// Each line starts at the info element's right edge, one third of the way down its height,
        /// and ends at the mark's top-left corner. For example, info at (10,20) that is 100 wide
        /// and 30 high gives a start point of (110,30).
        /// </summary>
        private void Connect(FrameworkElement info, UIElement mark, Line line)
        {
            Point infoPos = GetItemPosition(info);
            Point markPos = GetItemPosition(mark);
            double itemWidth = info.ActualWidth;
            double itemHeight = info.ActualHeight / 3;

            DrawLine(line, infoPos.X + itemWidth, markPos.X, infoPos.Y + itemHeight, markPos.Y);
        }

        private Point GetItemPosition(UIElement element)
        {
            return element.TranslatePoint(new Point(0, 0), this.PreviewBoundary);
        }

        /// <summary>
        /// The parameters come in the order x1, x2, y1, y2, not as point pairs, so callers must
        /// pass both X values first.
        /// </summary>
        private void DrawLine(Line line, double x1, double x2, double y1, double y2)
        {
            line.X1 = x1;
            line.X2 = x2;
            line.Y1 = y1;
            line.Y2 = y2;
            this.UpdateLayout();
        }
    }

    /// <summary>
    /// A trigger action that forwards its trigger firing as a CallAction event.
    /// </summary>
    public class DrawLineAction : System.Windows.Interactivity.TriggerAction<FrameworkElement>
    {
        public delegate void DrawLineHandler(object sender, EventArgs e);

        public event DrawLineHandler CallAction;

        /// <summary>
        /// The trigger parameter is ignored, and nothing happens when no handler is attached.
        /// </summary>
        protected override void Invoke(object parameter)
        {
            if (CallAction != null)
            {
                CallAction(this, EventArgs.Empty);
            }
        }
    }
}
