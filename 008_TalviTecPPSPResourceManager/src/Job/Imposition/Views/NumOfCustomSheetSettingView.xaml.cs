/*
 * Registers the sheetNumSetting property unit with the imposition editor view model whenever the
 * data context becomes one. Outside WPF the constructor assigns ImpositionEditorViewModel.Current
 * itself, which raises the same registration; under WPF the host supplies the context.
 */
using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class NumOfCustomSheetSettingView
    {
        public NumOfCustomSheetSettingView()
        {
            InitializeComponent();
            DataContextChanged += new DependencyPropertyChangedEventHandler(NumOfCustomSheetSettingView_DataContextChanged);
            if (!Portability.Application.IsWpf)
            {
                if ((ViewModels.ImpositionEditorViewModel.Current != null))
                {
                    this.DataContext = ViewModels.ImpositionEditorViewModel.Current;
                }
            }
        }

        private void NumOfCustomSheetSettingView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var viewModel = this.DataContext as ViewModels.ImpositionEditorViewModel;
            if (viewModel != null)
            {
                // No Contains check is made here, so each change to a matching context calls
                // AddPropertyUnit again.
                viewModel.AddPropertyUnit(sheetNumSetting);
            }
        }
    }
}
