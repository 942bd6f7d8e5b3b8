/*
 * Code-behind for a user control with an empty layout grid; constructing it only loads its markup.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class PageMarkListView : Controls.UserControl
    {
        public PageMarkListView()
        {
            InitializeComponent();
        }
    }
}
