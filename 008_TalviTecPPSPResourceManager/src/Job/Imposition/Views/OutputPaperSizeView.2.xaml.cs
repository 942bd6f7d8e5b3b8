/*
 * Registers three property editors, for paper size type, custom width and custom height, with the
 * imposition editor view model whenever the data context becomes such a model. Outside WPF, the
 * constructor assigns the shared current editor model as the data context, which triggers that
 * registration.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class OutputPaperSizeView
    {
        public OutputPaperSizeView()
        {
            InitializeComponent();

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

            if (model != null && !model.PropertyUnitList.Contains(this.paperSizeType))
            {
                // The units are added in the order of the grid rows: size type, then width, then
                // height.
                model.PropertyUnitList.Add(this.paperSizeType);
                model.PropertyUnitList.Add(this.customWidth);
                model.PropertyUnitList.Add(this.customHeight);
            }
        }
    }
}
