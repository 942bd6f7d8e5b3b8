/*
 * Brightness-adjustment window whose markup holds a single Telerik RadSlider named
 * BrightNessSilder; the constructor only loads that markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// Interaction logic for ColorAdjustmentWindowView.2.xaml
    /// </summary>
    public partial class ColorAdjustmentWindowView : TalviTec.PPSP.Controls.UserControl
    {
        public ColorAdjustmentWindowView()
        {
            InitializeComponent();
        }
    }
}
