/*
 * Code-behind for the progress view; its constructor only loads the layout defined in XAML.
 */
using TalviTec.PPSP.Controls;
using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public partial class JobResourceProgressView : TalviTec.PPSP.Controls.UserControl
    {
        public JobResourceProgressView()
        {
            InitializeComponent();
        }
    }
}
