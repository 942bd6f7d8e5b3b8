using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class OutputPaperSizeView : UserControl
    {
        public OutputPaperSizeView()
        {
            InitializeComponent();

            this.DataContextChanged += new DependencyPropertyChangedEventHandler(ContentDataContextChanged);
            // Outside WPF the editor's current view model is set directly instead of being
            // inherited.
            if (!Portability.Application.IsWpf && ImpositionEditorViewModel.Current != null)
            {
                this.DataContext = ImpositionEditorViewModel.Current;
            }
        }

        /// <summary>
        /// Registers the three property units each time a fitting data context arrives, so the view
        /// model can reach them.
        /// </summary>
        private void ContentDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            ImpositionEditorViewModel vm = this.DataContext as ImpositionEditorViewModel;
            if (vm != null) 
            {
                vm.AddPropertyUnit(paperSizeType);
                vm.AddPropertyUnit(customWidth);
                vm.AddPropertyUnit(customHeight);
            }
        }
    }
}
