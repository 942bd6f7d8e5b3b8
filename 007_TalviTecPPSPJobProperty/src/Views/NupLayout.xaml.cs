/*
 * IJobProperty view whose constructor just loads the XAML-defined controls through
 * InitializeComponent and keeps no state.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class NupLayout : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public NupLayout()
        {
            InitializeComponent();
        }
    }
}
