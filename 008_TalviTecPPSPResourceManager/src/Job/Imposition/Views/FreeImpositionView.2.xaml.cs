using TalviTec.PPSP.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using System;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
   /// <summary>
    /// Interaction logic for FreeImpositionView.xaml
    /// </summary>
    public partial class FreeImpositionView : TalviTec.PPSP.Controls.UserControl
    {
        public FreeImpositionView()
        {
            InitializeComponent();
            this.Loaded += (s, e) =>
            {
                this.SetConnection();
            };
            // Lines are recomputed on layout changes because their endpoints are absolute
            // positions within PreviewBoundary.
            this.PreviewArea.SizeChanged += (s, e) =>
            {
                this.SetConnection();
            };
            this.PreviewBoundary.SizeChanged += (s, e) =>
            {
                // The grid is sized to the boundary before the clip and lines are updated, so they
                // use the new size.
                this.PreviewGrid.Height = e.NewSize.Height;
                this.PreviewGrid.Width = e.NewSize.Width;
                this.UpdateClipSize();
                this.SetConnection();
            };
            this.LayoutItemView.ItemDragDropBehavior.SetConfig(this.PreviewArea);
        }

        /// <summary>
        /// Handler for DrawLineAction.CallAction, so XAML triggers can redraw the lines.
        /// </summary>
        private void DrawLineToMark(object sender, EventArgs e)
        {
            this.SetConnection();
        }

        /// <summary>
        /// update the size of clip
        /// </summary>
        private void UpdateClipSize()
        {
            var rect = new RectangleGeometry();
            rect.Rect = new Rect(0, 0, this.PreviewBoundary.ActualWidth, this.PreviewBoundary.ActualHeight);
            // Clipping to the boundary keeps content dragged outside it from drawing beyond the
            // preview.
            this.PreviewBoundary.Clip = rect;
            this.PreviewBoundary.UpdateLayout();
        }

        /// <summary>
        /// connect offset info and mark
        /// </summary>
        private void SetConnection()
        {
            this.Connect(Offset.Reg, Mark.Reg, RegLine);
            this.Connect(Offset.Tombo, Mark.Tombo, TomboLine);
            this.Connect(Offset.Inspect, Mark.Inspect, InspectLine);
            this.Connect(Offset.PageNum, Mark.PageNum, PageNumLine);

            // Connects the registration pair a second time after the others.
            this.Connect(Offset.Reg, Mark.Reg, RegLine);
        }

        /// <summary>
        /// connect info and mark
        /// </summary>
        /// <param name="info"></param>
        /// <param name="mark"></param>
        /// <param name="line"></param>
        private void Connect(FrameworkElement info, UIElement mark, Line line)
        {
            var infoPoint = this.GetItemPosition(info);
            var markPoint = this.GetItemPosition(mark);

            // position of info, mark, widh of info, hight of info
            var infoWidth = info.ActualWidth;
            // The line starts at the right edge of the label, one third of the way down it.
            var infoHight = info.ActualHeight / 3;

            this.DrawLine(line, infoPoint.X + infoWidth, markPoint.X, infoPoint.Y + infoHight, markPoint.Y);
        }

        /// <summary>
        /// get write point
        /// </summary>
        /// <param name="element"></param>
        /// <returns></returns>
        private Point GetItemPosition(UIElement element)
        {
            // All points are in PreviewBoundary coordinates, so the lines must live in that
            // coordinate space to line up.
            return element.TranslatePoint(new Point(0, 0), this.PreviewBoundary);
        }

        /// <summary>
        /// connect info and mark
        /// </summary>
        /// <param name="line"></param>
        /// <param name="x1"></param>
        /// <param name="x2"></param>
        /// <param name="y1"></param>
        /// <param name="y2"></param>
        private void DrawLine(Line line, double x1, double x2, double y1, double y2)
        {
            line.X1 = x1;
            line.X2 = x2;
            line.Y1 = y1;
            line.Y2 = y2;
            // Forces layout so the moved line shows at once instead of on the next layout pass.
            this.UpdateLayout();
        }
    }

    /// <summary>
    /// Describes an action object that calls DrawLine.
    /// </summary>
    public class DrawLineAction : System.Windows.Interactivity.TriggerAction<FrameworkElement>
    {
        /// <summary>
        /// Define the CallAction event.
        /// </summary>
        public event DrawLineHandler CallAction;

        /// <summary>
        /// Define the DrawLineHandler
        /// </summary>
        /// <param name="sender">The object that is giving the order.</param>
        /// <param name="e">The event arguments.</param>
        public delegate void DrawLineHandler(object sender, System.EventArgs e);

        #region Override method

        /// <summary>
        /// This is called when the action is invoked.
        /// </summary>
        /// <param name="parameter">Not used.</param>
        protected override void Invoke(object parameter)
        {
            // Does nothing when no handler is attached.
            if (CallAction != null)
            {
                CallAction(this, System.EventArgs.Empty);
            }
        }
        #endregion
    }
}
