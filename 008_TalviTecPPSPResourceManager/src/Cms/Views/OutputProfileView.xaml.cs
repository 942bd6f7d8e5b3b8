/*
 * Code-behind for the output profile view; its constructor only loads the XAML-defined component.
 */
using System.Windows;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class OutputProfileView : UserControl
    {
        public OutputProfileView()
        {
            InitializeComponent();
        }
    }
}
