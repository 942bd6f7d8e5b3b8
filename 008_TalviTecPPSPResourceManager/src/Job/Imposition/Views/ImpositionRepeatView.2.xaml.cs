/*
 * Code-behind for a repeat-layout user control. When the platform is not WPF, the constructor sets
 * its data context to ImpositionEditorViewModel.Current. Under WPF it sets none.
 */
using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// Configuration of repeat layout
    /// </summary>
    public partial class ImpositionRepeatView : TalviTec.PPSP.Controls.UserControl
    {
        public ImpositionRepeatView()
        {
            InitializeComponent();
            DataContextChanged += LayoutLayoutView_DataContextChanged;
            if (Portability.Application.IsWpf == false)
            {

                // With no current editor view model, the data context is left unset.
                if (Job.Imposition.ViewModels.ImpositionEditorViewModel.Current != null)
                {
                    DataContext = Job.Imposition.ViewModels.ImpositionEditorViewModel.Current;
                }
            }
        }

        private void LayoutLayoutView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var vm = this.DataContext as Imposition.ViewModels.ImpositionEditorViewModel;
        }
    }
}
