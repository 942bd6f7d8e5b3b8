/*
 * Code-behind for the imposition editor view. ToTemplateEditMode reveals the header and, when the
 * DataContext is an ImpositionEditorViewModel, loads the given name and comment, switches the
 * model's operate mode and locks name and comment editing.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Views;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// ImpositionEditCustom.xaml の相互作用ロジック
    /// </summary>
    public partial class ImpositionEditCustom  : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public ImpositionEditCustom()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Create New Template からの編集モードへ遷移する
        /// </summary>
        public void ToTemplateEditMode( string name, string comment )
        {
            this.header.Visibility = Visibility.Visible;
            var vm = this.DataContext as ImpositionEditorViewModel;
            if (vm != null)
            {
                vm.Model.JobRecListName = name;
                vm.Model.JobRecListComment = comment;
                vm.Model.InvokedOtherContext = false; 
                vm.Model.SetOperateMode(2);
                vm.IsReadOnlyEditName = true;
                vm.IsReadOnlyEditComment = true;
                // Called after all model and flag changes, so the view's properties reflect them
                // together.
                vm.UpdateUIProperties();
            }
        }
    }
}
