/*
 * Code-behind for a user control whose markup declares a refresh button, a list box of sets and a
 * data grid of records.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class ResourceSelectView : TalviTec.PPSP.Controls.UserControl
    {
        public ResourceSelectView()
        {
            InitializeComponent();
        }
    }
}
