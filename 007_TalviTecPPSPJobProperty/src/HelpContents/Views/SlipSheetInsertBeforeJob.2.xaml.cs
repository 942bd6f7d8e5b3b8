/*
 * Help content user control whose code-behind holds no fields or handlers; the constructor just
 * calls InitializeComponent so the XAML content is created.
 */
using TalviTec.PPSP.JobProperty.HelpContents.Models;
using TalviTec.PPSP.JobProperty.HelpContents.Views;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    public partial class SlipSheetInsertBeforeJob : TalviTec.PPSP.Controls.UserControl
    {
        public SlipSheetInsertBeforeJob()
        {
            InitializeComponent();
        }
    }
}
