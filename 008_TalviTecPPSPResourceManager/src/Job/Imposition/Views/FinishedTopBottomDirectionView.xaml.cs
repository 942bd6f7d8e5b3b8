/*
 * Registers the trimRotateDocument property unit with an ImpositionEditorViewModel each time one
 * becomes the DataContext. Outside WPF it sets ImpositionEditorViewModel.Current as the
 * DataContext itself.
 */
using System.Windows;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using Application = TalviTec.PPSP.Portability.Application;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class FinishedTopBottomDirectionView
    {
        public FinishedTopBottomDirectionView()
        {
            InitializeComponent();
            // Hooked before the assignment below, so setting the DataContext outside WPF also
            // registers the unit.
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(ViewDataContextChanged);
            // Outside WPF the DataContext is set manually
            if (!Application.IsWpf)
            {
                if (ImpositionEditorViewModel.Current != null) { this.DataContext = ImpositionEditorViewModel.Current; }
            }
        }

        private void ViewDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            ImpositionEditorViewModel vm = this.DataContext as ImpositionEditorViewModel;
            // A DataContext of any other type, or null, is ignored.
            if (vm != null)
            {
                vm.AddPropertyUnit(this.trimRotateDocument);
            }
        }
    }
}
