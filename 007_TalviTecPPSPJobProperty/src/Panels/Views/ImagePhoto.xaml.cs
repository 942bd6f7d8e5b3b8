/*
 * Job property panel view; the constructor only calls InitializeComponent, so everything shown is
 * defined in the XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.JobProperty.Panels.Views;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.JobProperty.Views;
using TalviTec.PPSP.JobProperty.ViewModels.Commands;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    public partial class ImagePhoto : TalviTec.PPSP.Controls.UserControl
    {
        public ImagePhoto()
        {
            InitializeComponent();
        }
    }
}
