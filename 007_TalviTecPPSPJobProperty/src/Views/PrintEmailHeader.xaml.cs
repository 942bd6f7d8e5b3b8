/*
 * IJobProperty view with no code-behind logic; InitializeComponent in the constructor builds all
 * of its XAML content.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class PrintEmailHeader : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public PrintEmailHeader()
        {
            InitializeComponent();
        }
    }
}
