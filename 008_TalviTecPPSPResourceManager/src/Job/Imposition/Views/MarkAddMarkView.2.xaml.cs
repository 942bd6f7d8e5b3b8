/*
 * Connects the add-mark view to an ImpositionEditorViewModel. Whenever the data context changes,
 * four controls are registered as property units on the new view model, and one handler copies the
 * view model's BarcodeCutMarkIcon into the icon image each time that property changes. Outside
 * WPF, the constructor also assigns the current editor view model itself.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class MarkAddMarkView : TalviTec.PPSP.Controls.UserControl
    {
        private global::System.ComponentModel.PropertyChangedEventHandler viewModelPropertyChanged;
        public MarkAddMarkView()
        {
            this.InitializeComponent();
            this.DataContextChanged += new global::System.Windows.DependencyPropertyChangedEventHandler(this.LayoutLayoutView_DataContextChanged);

            // The DataContextChanged subscription is made first, so this assignment itself runs
            // the registration below; under WPF no context is assigned here.
            if (!Application.IsWpf && ImpositionEditorViewModel.Current != null)
            {             
                this.DataContext = ImpositionEditorViewModel.Current;
            }
        }

        private void LayoutLayoutView_DataContextChanged(object sender, global::System.Windows.DependencyPropertyChangedEventArgs e)
        {
            var vm = this.DataContext as ImpositionEditorViewModel;
            // Each time the data context changes to a view model, the four units are registered
            // again and the handler is added to it. The previous view model is unsubscribed first.
            var oldVm = e.OldValue as ImpositionEditorViewModel;
            if (oldVm != null) {
                oldVm.PropertyChanged -= this.viewModelPropertyChanged;
            }
            if(vm != null) {
                vm.AddPropertyUnit(this.markaddJobInfomation);
                vm.AddPropertyUnit(this.markaddJobInfomationFontSize);
                vm.AddPropertyUnit(this.addmarkImpositionColorPatch);
                vm.AddPropertyUnit(this.addmarkPrintPageNumberOutsideTrim);
                // The field keeps this delegate so the same instance can be removed on the next
                // context change. The lambda captures vm, so it reads the view model it was
                // attached to.
                this.viewModelPropertyChanged = (s, _e) =>
                        {
                            if(_e.PropertyName == "BarcodeCutMarkIcon") {
                                this.BarcodeCutMarkIcon.Source = vm.BarcodeCutMarkIcon;
                            }
                        };
                vm.PropertyChanged += this.viewModelPropertyChanged;
            }
        }
    }
}
