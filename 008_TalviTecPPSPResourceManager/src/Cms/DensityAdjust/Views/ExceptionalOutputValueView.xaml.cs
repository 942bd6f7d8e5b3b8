/*
 * Builds the control from its XAML and then hides the RGB exceptional output check.
 */
using System.Windows;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.DensityAdjust.Views
{
    /// <summary>
    /// Interaction logic for ExceptionalOutputValueView.xaml
    /// </summary>
    public partial class ExceptionalOutputValueView : UserControl
    {
        public ExceptionalOutputValueView()
        {
            InitializeComponent();
            // Hidden still reserves the check's layout space, unlike Collapsed.
            this.RGBExceptionalOutputCheck.Visibility = Visibility.Hidden;
        }
    }
}
