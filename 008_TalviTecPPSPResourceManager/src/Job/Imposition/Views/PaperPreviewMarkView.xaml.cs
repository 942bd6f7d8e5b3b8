/*
 * Draws a cross mark on the Tombo canvas once it has loaded. The mark is two lines through the
 * canvas origin, one as long as the canvas width and one as long as its height, both styled by the
 * TomboMarkStyle resource.
 */
using System;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// 画像プレビューのデザイン GUI
    /// </summary>
    public partial class PaperPreviewMarkView : TalviTec.PPSP.Controls.UserControl
    {
        public PaperPreviewMarkView()
        {
            InitializeComponent();
            Tombo.Loaded += TomboMark_Loaded;
        }

        private bool IsInValidNumber(double num)
        {
            return Double.IsNaN(num) || num <= 0;
        }

        private void TomboMark_Loaded(object sender, RoutedEventArgs e)
        {
            Tombo.Children.Clear();
            // The canvas is left empty when either size is NaN, as it is when the size was never
            // set, or when either size is zero or negative.
            if (IsInValidNumber(Tombo.Width) || IsInValidNumber(Tombo.Height))
            {
                return;
            }

            double half_width = Tombo.Width / 2;
            double half_height = Tombo.Height / 2;

            // The lines are centered on the origin, so a 10 by 6 canvas gets a line from x -5 to 5
            // and a line from y -3 to 3.
            AddLine(Tombo, -half_width, half_width, 0, 0);
            AddLine(Tombo, 0, 0, -half_height, half_height);

        }

        private void AddLine(System.Windows.Controls.Canvas canvas, double x1, double x2, double y1, double y2)
        {
            Style mark = this.Resources["TomboMarkStyle"] as Style;

            Line line = new Line { X1 = x1, X2 = x2, Y1 = y1, Y2 = y2, Style = mark };
            canvas.Children.Add(line);
        }
    }
}
