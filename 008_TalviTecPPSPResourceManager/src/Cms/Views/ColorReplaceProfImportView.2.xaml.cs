/*
 * Code-behind for the color-replace profile import view; the constructor only loads the XAML,
 * whose root is an empty grid, and adds no behaviour.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Framework.Controls.Behaviors;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Framework.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class ColorReplaceProfImportView : TalviTec.PPSP.Controls.UserControl
    {
        public ColorReplaceProfImportView()
        {
            InitializeComponent();

        }

    }
}
