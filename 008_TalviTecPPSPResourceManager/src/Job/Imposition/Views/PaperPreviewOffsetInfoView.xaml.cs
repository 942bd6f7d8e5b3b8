/*
 * Code-behind for the offset preview; it only loads the XAML, which stacks four named grids.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class PaperPreviewOffsetInfoView
    {
        public PaperPreviewOffsetInfoView()
        {
            InitializeComponent();
        }
    }
}
