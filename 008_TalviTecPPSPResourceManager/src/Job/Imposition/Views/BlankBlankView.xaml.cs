using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class BlankBlankView
    {
        /// <summary>
        /// Outside WPF the DataContext is not inherited, so the shared editor view model is
        /// assigned directly when one exists.
        /// </summary>
        public BlankBlankView()
        {
            InitializeComponent();
            DataContextChanged += new DependencyPropertyChangedEventHandler(LayoutLayoutView_DataContextChanged);
            if (!Portability.Application.IsWpf)
            {
                if ((ViewModels.ImpositionEditorViewModel.Current != null))
                {
                    this.DataContext = ViewModels.ImpositionEditorViewModel.Current;
                }
            }
        }

        /// <summary>
        /// Registers every property unit with the editor view model each time a view model arrives;
        /// backMarginTitle is a label and is not registered.
        /// </summary>
        private void LayoutLayoutView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var viewModel = this.DataContext as ViewModels.ImpositionEditorViewModel;
            if (viewModel != null)
            {
                viewModel.AddPropertyUnit(blankBleedSize);
                viewModel.AddPropertyUnit(blankBackMargin);
                viewModel.AddPropertyUnit(blankBleedOutToSpineArea);
                viewModel.AddPropertyUnit(blankBindingMargin);
                viewModel.AddPropertyUnit(blankGap);
                viewModel.AddPropertyUnit(blankCreepSetting);
                viewModel.AddPropertyUnit(blankCleepTotalOffset);
                viewModel.AddPropertyUnit(blankImageShiftX);
                viewModel.AddPropertyUnit(blankInvalidSize);
            }
        }
    }
}
