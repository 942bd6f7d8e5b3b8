/*
 * Registers the layoutRepeatFlipHalf property unit with the ImpositionEditorViewModel whenever
 * that view model becomes the DataContext.
 */
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.Portability;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class LayoutStepRepeatView : TalviTec.PPSP.Controls.UserControl
    {
        public LayoutStepRepeatView()
        {
            InitializeComponent();
            // The handler is subscribed before the DataContext is assigned below, so outside WPF
            // that assignment also registers the unit. Each later change to an editor view model
            // adds the unit again.
            this.DataContextChanged += new System.Windows.DependencyPropertyChangedEventHandler(LayoutLayoutView_DataContextChanged);
            if (!Application.IsWpf && ImpositionEditorViewModel.Current != null)
            {
                this.DataContext = ImpositionEditorViewModel.Current;
            }
        }
        void LayoutLayoutView_DataContextChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            var viewmodel = this.DataContext as ImpositionEditorViewModel;
            if (viewmodel != null && !viewmodel.PropertyUnitList.Contains(this.layoutRepeatFlipHalf))
            {
                viewmodel.PropertyUnitList.Add(this.layoutRepeatFlipHalf);
            }
        }
    }
}
