/*
 * Code-behind for a control whose content is defined entirely in its paired XAML.
 */
using System.Windows;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class DensityAdjustCopyView : UserControl
    {
        public DensityAdjustCopyView()
        {
            // Loads the XAML content; named elements are unusable before this runs.
            InitializeComponent();
        }
    }
}
