/*
 * Job property view implementing IJobProperty; the constructor only calls InitializeComponent to
 * create the content declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.JobProperty.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class FinishingPreview : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public FinishingPreview()
        {
            InitializeComponent();
        }
    }
}
