/*
 * Registers the sheetDirection property editor with the imposition editor view model whenever the
 * data context becomes such a model. Outside WPF, the constructor assigns the shared current
 * editor model as the data context itself. That assignment fires the change handler, which
 * registers the editor.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class PreviewOrientationView
    {
        public PreviewOrientationView()
        {
            InitializeComponent();

            // The handler is attached before DataContext is set below, so that assignment already
            // triggers the registration.
            this.DataContextChanged += ContentDataContextChanged;

            if (!TalviTec.PPSP.Portability.Application.IsWpf)
            {
                if (ImpositionEditorViewModel.Current != null)
                {
                    this.DataContext = ImpositionEditorViewModel.Current;
                }
            }
        }

        private void ContentDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var model = this.DataContext as ImpositionEditorViewModel;

            if (model != null && !model.PropertyUnitList.Contains(this.sheetDirection))
            {
                model.PropertyUnitList.Add(this.sheetDirection);
            }
        }
    }
}
