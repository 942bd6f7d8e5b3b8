/*
 * N-up layout panel that registers its page order unit with the imposition editor view model.
 * Whenever DataContext becomes an ImpositionEditorViewModel, nupPageOrder is added to that model's
 * PropertyUnitList. Outside WPF the constructor assigns the current editor model itself, which
 * triggers the same registration.
 */
using System.Windows;
using System.Windows.Controls;
using System.Security.Permissions;

using TalviTec.PPSP.ResourceManager.Job.Imposition.Resources;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class LayoutNupView : TalviTec.PPSP.Controls.UserControl
    {
        public LayoutNupView()
        {
            InitializeComponent();
            // The handler is attached before DataContext is assigned below, so that assignment
            // already registers the unit.
            DataContextChanged += new DependencyPropertyChangedEventHandler(LayoutLayoutView_DataContextChanged);

            if (!Portability.Application.IsWpf && ImpositionEditorViewModel.Current != null)
                DataContext = ImpositionEditorViewModel.Current;


        }
        void LayoutLayoutView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            ImpositionEditorViewModel vm = DataContext as ImpositionEditorViewModel;
            if (vm != null && !vm.PropertyUnitList.Contains(this.nupPageOrder))
            {
                // A change to an editor model adds the unit only when no earlier change did.
                vm.PropertyUnitList.Add(this.nupPageOrder);
            }
        }
    }
}
