/*
 * ImageShiftScaleImage loads its XAML controls when constructed and is declared an IJobProperty,
 * with no other code.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// Interaction logic For ImageShiftScaleImage.xaml
    /// </summary>
    public partial class ImageShiftScaleImage : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public ImageShiftScaleImage()
        {
            InitializeComponent();
        }
    }
}
