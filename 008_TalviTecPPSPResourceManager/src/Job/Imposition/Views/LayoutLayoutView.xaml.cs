using System.Windows;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using Application = TalviTec.PPSP.Portability.Application;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class LayoutLayoutView : UserControl
    {
        public LayoutLayoutView()
        {
            InitializeComponent();
            // The handler registers the view's property units with the view model; it is hooked up
            // before the manual DataContext assignment below so that assignment also triggers
            // registration.
            DataContextChanged += new DependencyPropertyChangedEventHandler(LayoutLayoutView_DataContextChanged);
            // Outside WPF the DataContext is set manually
            if (!Application.IsWpf)
            {
                if (ImpositionEditorViewModel.Current != null) { this.DataContext = ImpositionEditorViewModel.Current; }
            }
        }

        private void LayoutLayoutView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            ImpositionEditorViewModel vm = this.DataContext as ImpositionEditorViewModel;
            if (vm != null)
            {
                // Every time a new ImpositionEditorViewModel becomes the DataContext, all units
                // are added to it again.
                vm.AddPropertyUnit(this.propBindOrientation);
                vm.AddPropertyUnit(this.propDuplex);
                vm.AddPropertyUnit(this.propEvenRotate);
                vm.AddPropertyUnit(this.propBindTemplate);
                vm.AddPropertyUnit(this.propFlipBackCover);

                vm.AddPropertyUnit(this.repeatView.layoutRepeatAuto);
                vm.AddPropertyUnit(this.repeatView.layoutRepeatX);
                vm.AddPropertyUnit(this.repeatView.layoutRepeatY);
                vm.AddPropertyUnit(this.repeatView.layoutRepeatAllowRotate);
                vm.AddPropertyUnit(this.repeatView.layoutRepeatLayoutEvenly);
                vm.AddPropertyUnit(this.repeatView.layoutRepeatMarginWidth);
                vm.AddPropertyUnit(this.repeatView.layoutRepeatMarginLength);
                // The repeat X and Y units are also kept as dedicated references, in addition to
                // being in the general unit list.
                vm.RepeatLandscape_PropertyUnit = this.repeatView.layoutRepeatX;
                vm.RepeatPortrait_PropertyUnit = this.repeatView.layoutRepeatY;
            }
        }
    }
}
