/*
 * Job-setting view that implements IJobProperty; its constructor only loads the XAML markup and
 * adds no logic.
 */
using System.Windows;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// Interaction logic for ImageShiftScaleImage.xaml
    /// </summary>
    public partial class ImageShiftScaleImage : UserControl, IJobProperty
    {
        public ImageShiftScaleImage()
        {
            InitializeComponent();
        }
    }
}
