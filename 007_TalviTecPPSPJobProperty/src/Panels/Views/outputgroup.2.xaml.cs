/*
 * Code-behind for the OutputGroup control; its content comes from XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.ResourceManager;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.JobProperty;
using TalviTec.PPSP.JobProperty.Controls;
namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    public partial class OutputGroup
    {
        public OutputGroup()
        {
            // Builds the XAML-defined child elements, so it must run before any code touches them.
            InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            
        }
    }
}
