using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class PreviewOrientationView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Outside WPF the view binds itself to the current editor view model, provided one exists;
        /// under WPF it waits for a DataContext to be given.
        /// </summary>
        public PreviewOrientationView()
        {
            InitializeComponent();

            this.DataContextChanged += new DependencyPropertyChangedEventHandler(ContentDataContextChanged);

            if (!TalviTec.PPSP.Portability.Application.IsWpf)
            {
                if (ImpositionEditorViewModel.Current != null)
                {
                    this.DataContext = ImpositionEditorViewModel.Current;
                }
            }
        }

        void ContentDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Registers the orientation unit each time the DataContext becomes an editor view
            // model, so a second change registers it again.
            ImpositionEditorViewModel viewModel = this.DataContext as ImpositionEditorViewModel;
            if (viewModel != null)
            {
                viewModel.AddPropertyUnit(this.sheetDirection);
            }
        }
    }
}
