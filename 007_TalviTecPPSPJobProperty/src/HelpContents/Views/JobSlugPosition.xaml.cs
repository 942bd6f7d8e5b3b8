/*
 * Code-behind for a help-content user control; all it does is load the content its markup
 * declares.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// Interaction logic for JobSlugPosition.xaml
    /// </summary>
    public partial class JobSlugPosition : TalviTec.PPSP.Controls.UserControl
    {
        public JobSlugPosition()
        {
            InitializeComponent();
        }
    }
}
