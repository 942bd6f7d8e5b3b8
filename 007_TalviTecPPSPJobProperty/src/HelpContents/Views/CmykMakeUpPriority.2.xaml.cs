/*
 * Help content control that only loads its XAML layout.
 */
using TalviTec.PPSP.Controls;


namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    public partial class CmykMakeUpPriority : UserControl
    {
        public CmykMakeUpPriority()
        {
            InitializeComponent();
        }
    }
}
