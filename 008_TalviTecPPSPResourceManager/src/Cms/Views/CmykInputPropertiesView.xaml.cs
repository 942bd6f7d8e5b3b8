/*
 * A user control whose constructor only loads its XAML, an empty layout grid, with no data context
 * or logic of its own.
 */
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class CmykPatternSelectionView : TalviTec.PPSP.Controls.UserControl
    {
        public CmykPatternSelectionView()
        {
            InitializeComponent();
        }
    }
}
