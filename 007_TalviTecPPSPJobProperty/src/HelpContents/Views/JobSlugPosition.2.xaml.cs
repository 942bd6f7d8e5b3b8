/*
 * Help content user control; the constructor builds the XAML-declared controls with
 * InitializeComponent and adds no further logic or state.
 */
using TalviTec.PPSP.JobProperty.HelpContents.Models;
using TalviTec.PPSP.JobProperty.HelpContents.Views;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    public partial class JobSlugPosition : TalviTec.PPSP.Controls.UserControl
    {
        public JobSlugPosition() 
        {
            InitializeComponent();
        }
    }
}
