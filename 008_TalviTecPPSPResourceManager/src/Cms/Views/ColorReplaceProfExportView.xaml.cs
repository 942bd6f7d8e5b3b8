/*
 * Code-behind for the color replace profile export view; it only loads its XAML layout through
 * InitializeComponent.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class ColorReplaceProfExportView : TalviTec.PPSP.Controls.UserControl
    {
        public ColorReplaceProfExportView()
        {
            InitializeComponent();
        }
    }
}
