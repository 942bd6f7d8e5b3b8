using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class OutputProfileMgrUIView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Loads the output profile manager layout, which is only an empty LayoutRoot grid.
        /// </summary>
        public OutputProfileMgrUIView()
        {
            InitializeComponent();
        }
    }
}
