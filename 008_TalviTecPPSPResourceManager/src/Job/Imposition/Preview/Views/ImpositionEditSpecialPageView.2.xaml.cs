/*
 * Code-behind for a user control whose content is defined in markup; the constructor only loads
 * it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Views
{
    public partial class ImpositionEditSpecialPageView : UserControl
    {
        public ImpositionEditSpecialPageView()
        {
            InitializeComponent();
        }
    }
}
