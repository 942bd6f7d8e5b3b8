/*
 * Code-behind for a properties view; the constructor only loads the XAML, whose layout root is an
 * empty grid.
 */
using System.Windows;
using TalviTec.PPSP.Foundation;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class OutputPropertiesView : Controls.UserControl
    {
        public OutputPropertiesView() : base()
        {
            InitializeComponent();
        }
    }
}
