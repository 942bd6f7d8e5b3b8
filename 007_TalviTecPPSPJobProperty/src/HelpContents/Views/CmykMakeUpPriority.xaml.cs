/*
 * Code-behind for the CMYK make-up priority help page; construction only calls InitializeComponent
 * on it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Resources;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    public partial class CmykMakeUpPriority : TalviTec.PPSP.Controls.UserControl
    {
        public CmykMakeUpPriority()
        {
            InitializeComponent();
        }
    }
}
