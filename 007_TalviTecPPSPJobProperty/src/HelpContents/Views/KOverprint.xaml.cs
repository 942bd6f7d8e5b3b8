/*
 * Help content view with no logic of its own beyond loading the XAML-defined layout.
 */
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels;


namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    public partial class KOverprint : UserControl
    {
        public KOverprint()
        {
            InitializeComponent();
        }
    }
}
