/*
 * Code-behind for the layout editing view. Once the view has loaded, it registers itself in
 * ImpositionProcess.view and forces a layout pass. When a view model is bound, it then asks the
 * model for the initial layout setup and calls LayoutChanged only if that setup reports success.
 */
using System.Windows;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// レイアウト編集画面
    /// </summary> 
    public partial class ImpositionEditorTouchView
    {
        /// <summary>
        /// constructor.
        /// </summary>
        public ImpositionEditorTouchView()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(OnLayoutContentLoaded);
        }

        void OnLayoutContentLoaded(object sender, RoutedEventArgs args)
        {
            // The static field is set even when no view model is bound, because this runs before
            // the DataContext check.
            ImpositionProcess.view = this;

            this.UpdateLayout();

            if (this.DataContext == null)
            {
                return;
            }
            // The cast throws if DataContext holds anything other than an
            // ImpositionEditorViewModel.
            var vm = (ImpositionEditorViewModel)this.DataContext;
            vm.Model.InitialSetupImpositionLayout((res) =>
                {
                    if (res)
                    {
                        vm.Model.LayoutChanged();
                    }
                } );
        }
    }
}
