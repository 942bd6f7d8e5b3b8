/*
 * Registers the trimRotationAngle property unit with whichever ImpositionEditorViewModel becomes
 * the DataContext. Outside WPF the constructor assigns ImpositionEditorViewModel.Current itself.
 */
using System.Windows;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
	public partial class PageRotateView : UserControl
	{
		public PageRotateView()
		{
			InitializeComponent();

			// Attached before the DataContext assignment below, so the non-WPF assignment also
			// registers the unit.
			DataContextChanged += ViewDataContextChanged;

			if (!TalviTec.PPSP.Portability.Application.IsWpf && ImpositionEditorViewModel.Current != null)
			{
				this.DataContext = ImpositionEditorViewModel.Current;
			}
		}



		private void ViewDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			ImpositionEditorViewModel vm = this.DataContext as ImpositionEditorViewModel;
			if (vm != null)
			{
				// Duplicate checks are left to AddPropertyUnit; any other DataContext type is
				// ignored.
				vm.AddPropertyUnit(trimRotationAngle);
			}
		}
	}
}
