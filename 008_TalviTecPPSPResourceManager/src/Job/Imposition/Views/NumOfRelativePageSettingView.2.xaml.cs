/*
 * Hosts the relative-page property unit and registers it with the imposition editor view model it
 * is bound to. The DataContextChanged handler is attached before the non-WPF branch assigns
 * ImpositionEditorViewModel.Current, so that assignment also registers the unit. Each later change
 * to another editor view model adds the unit to that model's PropertyUnitList.
 */
using System.Windows.Controls;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class NumOfRelativePageSettingView : TalviTec.PPSP.Controls.UserControl
    {
        public NumOfRelativePageSettingView()
        {
           this.InitializeComponent();

            this.DataContextChanged += new global::System.Windows.DependencyPropertyChangedEventHandler(NumOfRelativePageSettingView_DataContextChanged);

            if(Application.IsWpf == false)
            {
                 if (ImpositionEditorViewModel.Current != null)
                 {
                    DataContext = ImpositionEditorViewModel.Current;
                 }
            }
        }

        private void NumOfRelativePageSettingView_DataContextChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            var model = DataContext as ImpositionEditorViewModel;
            if (model != null && !model.PropertyUnitList.Contains(NumOfRelativePage))
            {
                model.PropertyUnitList.Add(NumOfRelativePage);
            }
        }
    }
}
