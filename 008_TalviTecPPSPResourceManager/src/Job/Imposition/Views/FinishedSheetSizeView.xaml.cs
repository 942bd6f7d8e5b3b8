using System.Windows;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using Application = TalviTec.PPSP.Portability.Application;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class FinishedSheetSizeView
    {
        public FinishedSheetSizeView()
        {
            InitializeComponent();
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(ViewDataContextChanged);
            // Outside WPF the DataContext is set manually
            if (!Application.IsWpf)
            {
                if (ImpositionEditorViewModel.Current != null) { this.DataContext = ImpositionEditorViewModel.Current; }
            }
        }

        /// <summary>
        /// Registers the finished-size units with the view model whenever it becomes the
        /// DataContext.
        /// </summary>
        private void ViewDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            ImpositionEditorViewModel vm = this.DataContext as ImpositionEditorViewModel;
            if (vm != null)
            {
                // The three units are added again on every DataContext change to an
                // ImpositionEditorViewModel.
                vm.AddPropertyUnit(this.finishFixedForm);
                vm.AddPropertyUnit(this.trimCustomWidth);
                vm.AddPropertyUnit(this.trimCustomHeight);
            }

        }
    }
}
