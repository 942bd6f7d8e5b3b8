/*
 * Code-behind for the stapling panel; it loads its markup and is otherwise an IJobProperty marker.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.JobProperty.Controls;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class Staple : TalviTec.PPSP.Controls.UserControl,IJobProperty
    {
        public Staple()
        {
            InitializeComponent();
        }
    }
}
