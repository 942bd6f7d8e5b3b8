using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class SpotColorPaletteView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Builds the spot color palette wizard, whose single wizard item is STEPONE, from the XAML
        /// layout.
        /// </summary>
        public SpotColorPaletteView()
        {
            InitializeComponent();
        }
    }
}
