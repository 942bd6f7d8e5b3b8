/*
 * A code-behind control that loads its XAML and collapses ResourceSetLbl, so the Auto-height top
 * row takes no space and the grid fills the view.
 */
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using TalviTec.PPSP.Framework.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class ColorReplaceUIView : TalviTec.PPSP.Controls.UserControl
    {
        public ColorReplaceUIView()
        {
            InitializeComponent();
            ResourceSetLbl.Visibility = Visibility.Collapsed;
        }
    }
}
