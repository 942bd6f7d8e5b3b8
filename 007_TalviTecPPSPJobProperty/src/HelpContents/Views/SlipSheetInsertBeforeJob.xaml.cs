/*
 * Help panel for inserting a slip sheet before the job; the constructor only loads its XAML
 * markup.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// Interaction logic for SlipSheetInsertBeforeJob.xaml
    /// </summary>
    public partial class SlipSheetInsertBeforeJob : UserControl
    {
        public SlipSheetInsertBeforeJob()
        {
            InitializeComponent();
        }
    }
}
