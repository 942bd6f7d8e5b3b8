/*
 * Code-behind for the clear pattern used-job view; it only loads the XAML count label, read-only
 * name box and job grid.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public partial class ClearPatternPropUsedJobView : UserControl
    {
        public ClearPatternPropUsedJobView()
        {
            InitializeComponent();
        }
    }
}
