/*
 * Code-behind for the color print simulation panel used for both sides; the constructor only calls
 * InitializeComponent to load the XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.ResourceManager;
namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    public partial class ColorBothColorPrintSimulation : TalviTec.PPSP.Controls.UserControl
    {
        public ColorBothColorPrintSimulation()
        {
            InitializeComponent();
        }      
    }
}
