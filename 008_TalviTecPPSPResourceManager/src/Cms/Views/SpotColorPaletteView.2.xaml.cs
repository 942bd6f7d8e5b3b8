/*
 * Code-behind for the spot colour palette view, whose constructor only builds the markup's visual
 * tree.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class SpotColorPaletteView : TalviTec.PPSP.Controls.UserControl
    {
        public SpotColorPaletteView()
        {
            InitializeComponent();
        }
    }
}
