/*
 * Code-behind that only builds the view declared in its paired markup: a layout grid holding a
 * data grid.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    using System.Windows;
    using System.Windows.Controls;

    using Telerik.Windows.Controls;

    using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

    public partial class CalibSettingListView
    {
        public CalibSettingListView()
        {
            // Loads the markup; without it the layout grid and data grid are never created.
            InitializeComponent();
        }

    }

}
