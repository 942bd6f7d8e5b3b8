/*
 * Registers the view's othersLayoutOrientation property unit with the imposition editor view model
 * that becomes its data context.
 */
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;


namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// Interaction logic for OtherSettingView.2.xaml
    /// </summary>
    public partial class OtherSettingView : TalviTec.PPSP.Controls.UserControl
    {
		
        public OtherSettingView()
        {
            InitializeComponent();
            // Subscribed before the context is assigned below, so that assignment also runs the
            // handler.
            DataContextChanged += OtherSettingView_DataContextChanged;
			
			// Outside WPF the context is taken from ImpositionEditorViewModel.Current when one
			// exists.
			if (!TalviTec.PPSP.Portability.Application.IsWpf && null != ImpositionEditorViewModel.Current)
            {
                this.DataContext = ImpositionEditorViewModel.Current; 
                   
            }
            
        }
       
        void OtherSettingView_DataContextChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            ImpositionEditorViewModel vm = this.DataContext as ImpositionEditorViewModel;
            if (vm != null && !vm.PropertyUnitList.Contains(othersLayoutOrientation))
            {
                
                // Runs on every change to an ImpositionEditorViewModel context, and adds the unit
                // only when the list does not already hold it.
                vm.PropertyUnitList.Add(othersLayoutOrientation);
            }
        }

	}
}
