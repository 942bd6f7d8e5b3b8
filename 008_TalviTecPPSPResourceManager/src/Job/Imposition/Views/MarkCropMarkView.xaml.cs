using System.Windows;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class MarkCropMarkView : UserControl
    {
        public MarkCropMarkView()
        {
            InitializeComponent();

            DataContextChanged += LayoutLayoutView_DataContextChanged;
            // It happens that DataContext is not set automatic at applying in silver light.
            if (!(Portability.Application.IsWpf) && ImpositionEditorViewModel.Current != null)
            {
                DataContext = ImpositionEditorViewModel.Current;
            }
        }

        /// <summary>
        /// Hands each named property unit to the editor view model whenever the context becomes an
        /// ImpositionEditorViewModel; other context types are ignored.
        /// </summary>
        private void LayoutLayoutView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var vm = DataContext as ImpositionEditorViewModel;
            if (vm != null)
            {
                // Registration runs on every context change, so assigning the same view model
                // again registers the units again.
                vm.AddPropertyUnit(printingSurface);
                vm.AddPropertyUnit(cropRegiMark);
                vm.AddPropertyUnit(cropRegiMarkType);
                vm.AddPropertyUnit(cropAllSignatures);
                vm.AddPropertyUnit(foldRegiMark);
                vm.AddPropertyUnit(positioningCropMark);
                vm.AddPropertyUnit(repeatRegiMark);
                vm.AddPropertyUnit(tomboMarkPositionMode);

            }
        }
    }
}
