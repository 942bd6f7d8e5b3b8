using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class SheetSingleView
    {
        /// <summary>
        /// The sheet view just holds the front and back face views.
        /// </summary>
        public SheetSingleView()
        {
            InitializeComponent();
        }
    }
}
