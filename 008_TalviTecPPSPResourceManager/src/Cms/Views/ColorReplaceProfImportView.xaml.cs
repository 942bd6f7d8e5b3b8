using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class ColorReplaceProfImportView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Its layout is an empty grid, so this view shows nothing of its own.
        /// </summary>
        public ColorReplaceProfImportView()
        {
            InitializeComponent();
        }
    }
}
