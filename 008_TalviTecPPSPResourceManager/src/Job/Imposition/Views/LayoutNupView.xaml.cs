using System.Windows;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class LayoutNupView : UserControl
    {
        public LayoutNupView()
        {
            this.InitializeComponent();
            this.DataContextChanged += LayoutLayoutView_DataContextChanged;

            // Outside WPF the data context is taken from the shared editor view model, which
            // triggers the registration below.
            if(Portability.Application.IsWpf == false 
                && ImpositionEditorViewModel.Current != null)
            {
                this.DataContext = ImpositionEditorViewModel.Current;
            }
        }

        /// <summary>
        /// Registers the page-order unit whenever an editor view model becomes the data context.
        /// </summary>
        private void LayoutLayoutView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {            
            var viewModel = DataContext as ImpositionEditorViewModel;
            if(viewModel != null)
            {
                viewModel.AddPropertyUnit(nupPageOrder);
            }
        }
    }
}
