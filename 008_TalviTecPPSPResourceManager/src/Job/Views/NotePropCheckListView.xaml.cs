using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public partial class NotePropCheckListView : UserControl
    {
        /// <summary>
        /// Holds only the note check list grid.
        /// </summary>
        public NotePropCheckListView()
        {
            InitializeComponent();
        }
    }
}
