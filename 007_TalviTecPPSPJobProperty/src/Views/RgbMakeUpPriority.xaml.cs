/*
 * Job-setting view implementing IJobProperty; the constructor only loads its XAML markup.
 */
using System.Windows;
using TalviTec.PPSP.Controls;
namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// Interaction logic for RgbMakeUpPriority.xaml
    /// </summary>
    public partial class RgbMakeUpPriority : UserControl, IJobProperty
    {
        public RgbMakeUpPriority()
        {
            InitializeComponent();
        }
    }
}
