/*
 * Code-behind for the preprinted custom stock view; the constructor only loads its XAML layout,
 * nothing more.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.JobProperty.ViewModels;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class CustomStockPreprinted : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public CustomStockPreprinted()
        {
            InitializeComponent();
        }
    }
}
