/*
 * Marks and margins panel for imposition editing. The constructor only loads its XAML, whose root
 * grid is empty.
 */
using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class MarksMarginsSettingView : TalviTec.PPSP.Controls.UserControl
    {
        public MarksMarginsSettingView()
        {
            InitializeComponent();
        }
    }
}
