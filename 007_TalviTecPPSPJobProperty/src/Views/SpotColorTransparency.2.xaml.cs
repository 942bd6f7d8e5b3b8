/*
 * Constructs the SpotColorTransparency view from its XAML through InitializeComponent; the class
 * is declared an IJobProperty.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// Interaction logic For SpotColorTransparency.xaml
    /// </summary>
    public partial class SpotColorTransparency : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public SpotColorTransparency()
        {
            InitializeComponent();
        }
    }
}
