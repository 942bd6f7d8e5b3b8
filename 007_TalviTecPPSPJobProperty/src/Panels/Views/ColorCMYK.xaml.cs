/*
 * Code-behind for the CMYK color panel, whose constructor just calls InitializeComponent to build
 * the XAML-defined controls.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.ResourceManager;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    public partial class ColorCMYK : TalviTec.PPSP.Controls.UserControl
    {
        public ColorCMYK()
        {
            InitializeComponent();
        }        
    }
}
