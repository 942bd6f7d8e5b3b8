/*
 * A job-property panel that implements IJobProperty. Its code-behind only runs
 * InitializeComponent, and its markup declares no child elements, so the imported resource and
 * model aliases go unused here.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class FinishSheetDirection : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public FinishSheetDirection()
        {
            InitializeComponent();
        }
    }
}
