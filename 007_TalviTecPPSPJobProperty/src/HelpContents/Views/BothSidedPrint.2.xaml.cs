/*
 * Code-behind for the BothSidedPrint help view; it holds no logic of its own beyond calling
 * InitializeComponent to build its XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager;
using TalviTec.PPSP.ResourceManager.Brush;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// Interaction logic for BothSidedPrint.xaml
    /// </summary>
    public partial class BothSidedPrint : TalviTec.PPSP.Controls.UserControl
    {

        public BothSidedPrint()
        {
            InitializeComponent();
        }

    }
}
