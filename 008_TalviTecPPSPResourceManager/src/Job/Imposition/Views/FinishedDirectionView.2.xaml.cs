/*
 * Hosts the trimOrientation property unit and adds it to the editor view model's PropertyUnitList
 * whenever an ImpositionEditorViewModel arrives as DataContext. Outside WPF the constructor
 * assigns ImpositionEditorViewModel.Current directly, which fires the same registration.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// 矢印と字(内外)ビュー
    /// </summary>
    public partial class FinishedDirectionView : TalviTec.PPSP.Controls.UserControl
    {
        public FinishedDirectionView()
        {
            InitializeComponent();
            // The handler is attached before DataContext is assigned below, so the non-WPF
            // assignment also registers the unit.
            this.DataContextChanged += ViewDataContextChanged;

            if ((TalviTec.PPSP.Portability.Application.IsWpf == false)
                && (ImpositionEditorViewModel.Current != null))
            {
                this.DataContext = ImpositionEditorViewModel.Current;
            }
        }

        private void ViewDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            ImpositionEditorViewModel vm = (this.DataContext as ImpositionEditorViewModel);
            if (vm != null && !vm.PropertyUnitList.Contains(trimOrientation))
            {
                vm.PropertyUnitList.Add(trimOrientation);
            }
        }
    }
}
