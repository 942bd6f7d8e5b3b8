using System.Windows;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
	public partial class FinishedDirectionView : UserControl
	{
		public FinishedDirectionView()
		{
			InitializeComponent();

			DataContextChanged += ViewDataContextChanged;

			// Outside WPF the shared editor view model is assigned here. The handler attached
			// above then registers trimOrientation.
			if (!TalviTec.PPSP.Portability.Application.IsWpf && ImpositionEditorViewModel.Current != null)
			{
				this.DataContext = ImpositionEditorViewModel.Current;
			}
			
		}

		private void ViewDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			// Registration happens only when the new DataContext is an ImpositionEditorViewModel.
			// Any other value is ignored.
			ImpositionEditorViewModel vm = this.DataContext as ImpositionEditorViewModel;
			if (vm != null)
			{
				vm.AddPropertyUnit(trimOrientation);
			}
		}




    }
}
