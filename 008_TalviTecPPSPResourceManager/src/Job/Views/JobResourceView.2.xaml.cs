/*
 * Code-behind for the job resource view; the constructor's InitializeComponent loads the markup,
 * which lays out a label and a tab control in a grid.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public partial class JobResourceView : TalviTec.PPSP.Controls.UserControl
    {

        public JobResourceView()
        {
            InitializeComponent();
        }
    }
}
