using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Shapes;
using TalviTec.PPSP.ResourceManager.Printer.ViewModels;
using TalviTec.PPSP.ResourceManager.Printer.Views;

namespace TalviTec.PPSP.ResourceManager.Printer.Views
{
    public partial class StockLibPropCfPreviewFaceView
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public StockLibPropCfPreviewFaceView()
        {
            // InitializeComponent must run first so PreviewBoundary and the mark elements exist
            // before the handlers below are attached to them.
            InitializeComponent();

            // Control Load
            Loaded += (s, e) =>
            {
                // Connector lines can only be placed after layout gives the marks and PosInfo real
                // positions; before Loaded, TranslatePoint has no laid-out tree to measure from.
                SetConnection();
            };

            // Size Changed
            PreviewBoundary.SizeChanged += (s, e) =>
            {
                // The clip is resized before the lines are redrawn so that lines reaching past the
                // new canvas bounds are cut off at the current edge.
                UpdateClipSize();
                SetConnection();
            };

            // DataContext Change
            DataContextChanged += (s, e) =>
            {
                // Detach from the previous ViewModel
                StockLibPropCfPreviewVM oldVm = e.OldValue as StockLibPropCfPreviewVM;
                if (oldVm != null)
                {
                    oldVm.OnFaceTypeChanged -= Vm_OnFaceTypeChanged;
                }

                // Get ViewModel
                StockLibPropCfPreviewVM vm = DataContext as StockLibPropCfPreviewVM;
                // Any other DataContext type is ignored, so no face-type redraw is wired up for
                // it.
                if (vm == null)
                {
                    return;
                }

                // ViewModel Face Type Change
                // DataContextChanged fires only when the value changes and the previous view model
                // was detached above, so a view model holds the handler only once.
                vm.OnFaceTypeChanged += Vm_OnFaceTypeChanged;
            };
        }

        /// <summary>
        /// ViewModel Face Type Changed: redraws the connector lines.
        /// </summary>
        private void Vm_OnFaceTypeChanged(object sender, EventArgs e)
        {
            SetConnection();
        }

        /// <summary>
        /// Update Clip size
        ///  - Clip: Size that can be displayed.
        /// </summary>
        private void UpdateClipSize()
        {
            // Set Clip Size
            RectangleGeometry rect = new RectangleGeometry();
            // The clip matches the canvas's current actual size, so anything drawn outside
            // PreviewBoundary, such as a Viewbox scaled larger, is hidden.
            rect.Rect = new Rect(0, 0, PreviewBoundary.ActualWidth, PreviewBoundary.ActualHeight);
            PreviewBoundary.Clip = rect;

            // Update Layout
            PreviewBoundary.UpdateLayout();
        }

        /// <summary>
        /// Tombo Mark Loaded.
        ///  - Because drawing timing can not be specified by automatic generation, generation timing is specified at the time of display.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TomboMark_Loaded(object sender, RoutedEventArgs e)
        {
            // Clear the Tombo Mark
            TomboMark.Children.Clear();

            // Calculate the middle
            double width = TomboMark.Width / 2;
            // Half of the 10 by 10 canvas gives 5, so the cross runs from -5 to 5 on each axis,
            // centred on the canvas origin.
            double height = TomboMark.Height / 2;

            // Tombo Mark set
            AddLine(TomboMark, -width, width, 0, 0);
            // The vertical stroke of the cross; together with the horizontal one it forms the
            // tombo mark.
            AddLine(TomboMark, 0, 0, -height, height);
        }

        /// <summary>
        /// Create a Line, Add to the Canvas
        ///  - lineGrid.Children.Add(line): Draws the Line on the canvas. Not necessary if the XAML created. If you do not know the coordinates to draw at the design.
        /// </summary>
        /// <param name="canvas">Canvas</param>
        /// <param name="x1">X Coordinates X1</param>
        /// <param name="x2">X Coordinates X2</param>
        /// <param name="y1">Y Coordinates Y1</param>
        /// <param name="y2">Y Coordinates Y2</param>
        private void AddLine(Canvas canvas, double x1, double x2, double y1, double y2)
        {
            // Get Style
            Style style = Resources["TomboMarkStyle"] as Style;

            // add line
            Line line = new Line { X1 = x1, X2 = x2, Y1 = y1, Y2 = y2, Style = style };
            // Each call adds a new Line, so callers clear the canvas first to avoid stacking
            // duplicates when Loaded fires again.
            canvas.Children.Add(line);
        }

        /// <summary>
        /// Redraws every connector line from its PosInfo entry to its mark. Reg and TOF are
        /// connected a second time after the others.
        /// </summary>
        private void SetConnection()
        {
            // Reg
            Connect(PosInfo.Reg, RegMark, RegLine);

            // Tombo
            Connect(PosInfo.Tombo, TomboMark, TomboLine);

            // Inspect
            Connect(PosInfo.Inspect, InspectMark, InspectLine);

            // Page Num
            Connect(PosInfo.PageNum, PageNumMark, PageNumLine);

            // TOF
            Connect(PosInfo.Tof, TOFMark, TOFLine);

            // ROF
            Connect(PosInfo.Rof, ROFMark, ROFLine);

            // DUP
            Connect(PosInfo.Dup, DUPMark, DUPLine);

            // Reg
            Connect(PosInfo.Reg, RegMark, RegLine);

            // ToF
            Connect(PosInfo.Tof, TOFMark, TOFLine);
        }

        private void Connect(FrameworkElement info, UIElement mark, Line line)
        {
            // get the location
            Point posInfo = GetItemPosition(info);
            Point posMark = GetItemPosition(mark);

            // Position of item calculation
            double itemWidth = info.ActualWidth;
            // The line leaves from the right edge of the info item, one third of the way down; for
            // an item 30 high it starts 10 below its top.
            double itemHeight = info.ActualHeight / 3;

            // Draw a line from Item to Mark
            DrawLine(line, posInfo.X + itemWidth, posMark.X, posInfo.Y + itemHeight, posMark.Y);
        }

        /// <summary>
        /// Get the location of the element on the preview
        /// </summary>
        private Point GetItemPosition(UIElement element)
        {
            // Positions are taken relative to PreviewBoundary so that the Viewbox scaling of the
            // marks is already included in the line coordinates.
            return element.TranslatePoint(new Point(0, 0), PreviewBoundary);
        }

        /// <summary>
        /// Line drawing
        /// </summary>
        /// <param name="x1">Line's X Start Point</param>
        /// <param name="x2">Line's X End Point</param>
        /// <param name="y1">Line's Y Start Point</param>
        /// <param name="y2">Line's Y End Point</param>
        private void DrawLine(Line line, double x1, double x2, double y1, double y2)
        {
            // draw a line
            line.X1 = x1;
            line.X2 = x2;
            line.Y1 = y1;
            line.Y2 = y2;

            // Update Layout
            UpdateLayout();
        }
    }
}
