/*
 * The constructor subscribes to DataContextChanged and, outside WPF, adopts the current imposition
 * editor view model as DataContext. Whenever the DataContext becomes an ImpositionEditorViewModel,
 * the two property units declared in markup are added to its PropertyUnitList.
 */
using System.Windows;
using System.Windows.Controls;

using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.Portability;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class FittingView : Controls.UserControl
    {
        public FittingView()
        {
            InitializeComponent();

            // Subscribed before the assignment below, so that assignment also runs the handler.
            DataContextChanged += new DependencyPropertyChangedEventHandler(ViewDataContextChanged);

            //Imposition toolbar用処理(for Fx future works)
            if (!Portability.Application.IsWpf && ImpositionEditorViewModel.Current != null)
            {
                DataContext = ImpositionEditorViewModel.Current;
            }
        }

        private void ViewDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var vm = DataContext as ImpositionEditorViewModel;
            if (vm != null && !vm.PropertyUnitList.Contains(this.trimScaleToFit))
            {
                // Both units are added once per list; nothing here removes them.
                vm.PropertyUnitList.Add(this.trimScaleToFit);
                vm.PropertyUnitList.Add(this.trimFittng);
            }
        }
    }
}
