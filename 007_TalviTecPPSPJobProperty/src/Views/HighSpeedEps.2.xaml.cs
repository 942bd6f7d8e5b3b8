/*
 * View that takes part as an IJobProperty; apart from InitializeComponent building its markup, the
 * constructor does no work.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.JobProperty.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class HighSpeedEps : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public HighSpeedEps()
        {
            InitializeComponent();
        }
    }
}
