/*
 * Sizes the page thumbnails in the list to the largest page, allowing for each page's rotation,
 * and scales that size by the zoom slider's percentage. ItemWidth and ItemHeight are dependency
 * properties that hold the cell size. They start at a fixed default and are recomputed when the
 * slider moves or when the view model raises RotateAngleHandler. After each recompute, every page
 * model receives the same maxima. Clicking empty space in the list clears the selection.
 */
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Models;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Views
{
    /// <summary>
    /// Interaction logic for ImpositionPreviewView.2.xaml
    /// </summary>
    public partial class ImpositionPreviewView : UserControl
    {
        public static readonly DependencyProperty ItemWidthProperty = DependencyProperty.Register("ItemWidth", typeof(double), typeof(ImpositionPreviewView), new PropertyMetadata());
        public static readonly DependencyProperty ItemHeightProperty = DependencyProperty.Register("ItemHeight", typeof(double), typeof(ImpositionPreviewView), new PropertyMetadata());
        /// <summary>
        /// Cell size used until the first zoom or rotation recompute.
        /// </summary>
        private const int DEFAULT_IMPOSITION_ITEM_SIZE = 150;
        /// <summary>
        /// Slider value treated as 100 percent, so value / DEFAULT_SLIDER_VALUE gives the scale
        /// factor; a slider value of 150 scales by 1.5.
        /// </summary>
        private const double DEFAULT_SLIDER_VALUE = 100.0;

        public ImpositionPreviewView()
        {
            this.InitializeComponent();

            ItemWidth = DEFAULT_IMPOSITION_ITEM_SIZE;
            ItemHeight = DEFAULT_IMPOSITION_ITEM_SIZE;

            this.DataContextChanged += new DependencyPropertyChangedEventHandler(ImpositionPreviewView_DataContextChanged);
        }

        private void ImpositionPreviewView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Register the event handler of the RotateAngleHandler to perform the relayout of the image
            // when the angle of the pages were changed
            var oldViewModel = e.OldValue as ViewModels.ImpositionPreviewViewModel;
            if (oldViewModel != null)
            {
                oldViewModel.RotateAngleHandler -= ViewModel_RotateAngleHandler;
            }

            var viewModel = this.DataContext as ViewModels.ImpositionPreviewViewModel;
            if (viewModel != null)
            {
                viewModel.RotateAngleHandler += ViewModel_RotateAngleHandler;
            }
        }

        private void ViewModel_RotateAngleHandler(object sender, System.EventArgs e)
        {
            SetImpositionItemSize();
        }

        public double ItemWidth
        {
            get { return (double)GetValue(ItemWidthProperty); }
            set { SetValue(ItemWidthProperty, value); }
        }

        public double ItemHeight
        {
            get { return (double)GetValue(ItemHeightProperty); }
            set { SetValue(ItemHeightProperty, value); }
        }

        private void ZoomSlider_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
        }

        private void ZoomSlider_ValueChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<double> e)
        {
            // Slider changes made while no view model is set are ignored, so neither the label nor
            // the sizes change then.
            if (this.DataContext == null)
            {
                return;
            }

            // The cast truncates, so a value of 125.7 is shown as "125%".
            ZoomValue.Text = string.Format("{0}%", (int)e.NewValue);

            SetImpositionItemSize();
        }

        public void SetImpositionItemSize()
        {
            // Recomputes from the slider's current value, truncated to a whole percent.
            SetItemSizeParcent((int)ZoomSlider.Value);
        }

        public void SetItemSizeParcent(int value)
        {
            // With no page models to measure, the method returns and ItemWidth and ItemHeight keep
            // their previous values.
            if (lb.Items == null || lb.Items.Count == 0 || !(lb.Items[0] is PhysicalPagePreviewModel)) return;

            int maxWidth = 0;
            int maxHeight = 0;

            foreach (PhysicalPagePreviewModel pmodel in lb.Items)
            {
                // The total angle is Angle plus CustomAngle, with 360 subtracted once when it
                // reaches 360; for example, 270 + 180 = 450 becomes 90.
                int angle = pmodel.Angle + pmodel.CustomAngle;
                if (angle >= 360)
                {
                    angle = angle - 360;
                }

                int pm_width;
                int pm_height;

                // At 90 or 270 degrees, width and height swap so that the maxima describe the
                // turned page; blank sheets always use their stored width and height.
                if (!pmodel.IsBlankSheet)
                {
                    pm_width = angle == 90 || angle == 270 ? pmodel.Height : pmodel.Width;
                    pm_height = angle == 90 || angle == 270 ? pmodel.Width : pmodel.Height;
                }
                else
                {
                    pm_width = pmodel.Width;
                    pm_height = pmodel.Height;
                }

                if (maxWidth < pm_width)
                {
                    maxWidth = pm_width;
                }

                if (maxHeight < pm_height)
                {
                    maxHeight = pm_height;
                }
            }

            // The maxima are in the models' own units: each is converted to a point string, parsed
            // back to a double and divided by 5.
            var max_item_height = double.Parse(TalviTec.PPSP.Framework.InternationalPreference.Current.ConvertCepToPt(maxHeight, 2u)) / 5;
            var max_item_width = double.Parse(TalviTec.PPSP.Framework.InternationalPreference.Current.ConvertCepToPt(maxWidth, 2u)) / 5;

            // Example: a converted height of 500 gives 100, and at slider 150 the cell height is
            // (100 + 30) * 1.5 = 195; the width adds nothing before scaling.
            ItemHeight = (max_item_height + 30) * (value / DEFAULT_SLIDER_VALUE);
            ItemWidth = (max_item_width + 0) * (value / DEFAULT_SLIDER_VALUE);

            // Every model receives the same maxima, in the models' own units rather than points.
            foreach (PhysicalPagePreviewModel pmodel in lb.Items)
            {
                pmodel.MaxWidth = maxWidth;
                pmodel.MaxHeight = maxHeight;
            }
        }

        /// <summary>
        /// Wired to both the press and the release of the left button; when the helper finds no
        /// ListBoxItem under the pointer, the selection is cleared.
        /// </summary>
        private void ListBox_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ListBox listBox = sender as ListBox;
            if (listBox == null)
            {
                return;
            }

            ListBoxItem item = VisualTreeHelper.HitTest<ListBoxItem>(e, listBox);
            if (item == null)
            {
                listBox.SelectedItem = null;
            }
        }
    }
}
