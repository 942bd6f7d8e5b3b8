/*
 * Registers the three finished-size property units with an ImpositionEditorViewModel each time one
 * becomes the DataContext. Outside WPF it assigns ImpositionEditorViewModel.Current as the
 * DataContext itself.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.Portability;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class FinishedSheetSizeView
    {
        public FinishedSheetSizeView()
        {
            InitializeComponent();

            // Subscribed before the assignment below, so that assignment also registers the units.
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(ViewDataContextChanged);
            if (TalviTec.PPSP.Portability.Application.IsWpf == false && ImpositionEditorViewModel.Current != null)
            {
                this.DataContext = ImpositionEditorViewModel.Current;
            }
        }

        void ViewDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            ImpositionEditorViewModel viewModel = this.DataContext as ImpositionEditorViewModel;
            if (viewModel != null && !viewModel.PropertyUnitList.Contains(this.finishFixedForm))
            {
                // Each change to another ImpositionEditorViewModel adds the units to that model's
                // list, unless the list already holds them.
                viewModel.PropertyUnitList.Add(this.finishFixedForm);
                viewModel.PropertyUnitList.Add(this.trimCustomWidth);
                viewModel.PropertyUnitList.Add(this.trimCustomHeight);
            }
        }
    }
}
