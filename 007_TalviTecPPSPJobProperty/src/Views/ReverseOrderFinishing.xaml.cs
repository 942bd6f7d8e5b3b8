/*
 * View implementing IJobProperty whose constructor does nothing but call InitializeComponent to
 * create its markup content.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class ReverseOrderFinishing : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public ReverseOrderFinishing()
        {
            InitializeComponent();
        }
    }
}
