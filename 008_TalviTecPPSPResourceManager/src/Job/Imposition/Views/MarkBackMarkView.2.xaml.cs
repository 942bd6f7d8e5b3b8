/*
 * Hosts three back-mark property units and registers them with the imposition editor view model
 * whenever that view model becomes the panel's data context.
 */
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using TalviTec.PPSP.Controls;
    using TalviTec.PPSP.Portability;
    
    
    /// <summary>
    /// __View メタファイルを提供します。
    /// </summary>
    public partial class MarkBackMarkView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// __View メタファイルの新しいインスタンスを初期化します。
        /// </summary>
        public MarkBackMarkView()
        {
            this.InitializeComponent();
            // Subscribed before the data context is set below, so that assignment also runs the
            // registration.
            this.DataContextChanged += LayoutLayoutView_DataContextChanged;
            // Outside WPF the panel takes the current editor view model itself, when one exists.
            if (!Portability.Application.IsWpf && ImpositionEditorViewModel.Current != null)
            {
                this.DataContext = ImpositionEditorViewModel.Current;
            }
        }
        void LayoutLayoutView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            ImpositionEditorViewModel vm = DataContext as ImpositionEditorViewModel;
            if (vm != null)
            {
                // Runs on every change to an editor view model; the three units are added only
                // when that view model does not hold them yet.
                if (!vm.PropertyUnitList.Contains(markBackMark))
                {
                    vm.PropertyUnitList.Add(markBackMark);
                    vm.PropertyUnitList.Add(markBackSignature);
                    vm.PropertyUnitList.Add(markBackSignatureFontSize);
                }
            }
        }
    }
}
