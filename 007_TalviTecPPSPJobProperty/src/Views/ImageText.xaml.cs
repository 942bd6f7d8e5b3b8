/*
 * Code-behind for a WPF view implementing IJobProperty; construction only loads its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// Interaction logic for ImageText.xaml
    /// </summary>
    public partial class ImageText : IJobProperty
    {
        public ImageText()
        {
            // Builds the controls declared in the XAML; without this call the view stays empty.
            InitializeComponent();
        }
    }
}
