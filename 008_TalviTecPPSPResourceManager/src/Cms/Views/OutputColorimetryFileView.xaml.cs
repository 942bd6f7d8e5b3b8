/*
 * Code-behind for the output colorimetry file list; double-clicking an entry opens the property
 * dialog for the selected colorimetry item.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class OutputColorimetryFileView : TalviTec.PPSP.Controls.UserControl
    {
        public OutputColorimetryFileView()
        {
            InitializeComponent();
        }

        private void outputInputProfileDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // The DataContext must be an OutputProfileVM or the cast throws. With no selection,
            // the double-click does nothing.
            OutputProfileVM viewModel = (OutputProfileVM)this.DataContext;
            if (viewModel.SelectedItemColorimetry != null)
                viewModel.ShowPropDialog();
        }
    }
}
