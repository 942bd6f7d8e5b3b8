using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.Portability;


namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class LayoutStepRepeatView : TalviTec.PPSP.Controls.UserControl
    {
        public LayoutStepRepeatView()
        {
            this.InitializeComponent();
            
            // The property unit is registered with the editor view model each time a new editor
            // context is attached.
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(this.LayoutLayoutView_DataContextChanged);

            // Outside WPF the data context is not inherited here, so it is set from the current
            // editor, and setting it raises the handler above.
            if (!TalviTec.PPSP.Portability.Application.IsWpf && ImpositionEditorViewModel.Current != null)
            {
                this.DataContext = ImpositionEditorViewModel.Current;
            }

        }
        private void LayoutLayoutView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            ImpositionEditorViewModel orgViewModel = this.DataContext as ImpositionEditorViewModel;
            // A data context of any other type, or null, registers nothing.
            if (orgViewModel != null)
            {
                orgViewModel.AddPropertyUnit(this.layoutRepeatFlipHalf);
            }
        }
    }
}
