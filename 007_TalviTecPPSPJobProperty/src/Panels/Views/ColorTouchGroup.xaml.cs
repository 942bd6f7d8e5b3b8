/*
 * Loads the XAML layout for ColorTouchGroup through InitializeComponent; no further logic is
 * defined here.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    /// <summary>
    /// Interaction logic For ColorTouchGroup.xaml
    /// </summary>
    public partial class ColorTouchGroup : TalviTec.PPSP.Controls.UserControl
    {
        public ColorTouchGroup()
        {
            InitializeComponent();
        }
    }
}
