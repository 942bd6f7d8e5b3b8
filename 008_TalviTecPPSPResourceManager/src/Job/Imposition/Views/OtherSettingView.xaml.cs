using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class OtherSettingView
    {
        public OtherSettingView()
        {
            InitializeComponent();
            // Subscribed before the DataContext assignment below so that assignment also registers
            // the unit.
            DataContextChanged += new DependencyPropertyChangedEventHandler(OtherSettingView_DataContextChanged);

            // 単独ウィンドウのDesign Column行数設定ダイアログ対応
            // ResourceManager画面のDesign Column行数設定ダイアログは、OnContextFocusChangedで初期化する
            if (!Portability.Application.IsWpf && ImpositionEditorViewModel.Current != null)
            {
                // Outside WPF hosting the DataContext comes from the current editor; in WPF it is
                // set elsewhere.
                this.DataContext = ImpositionEditorViewModel.Current;
            }
        }

        /// <summary>
        /// Runs on every DataContext change, so the same unit may be registered more than once with
        /// one editor.
        /// </summary>
        private void OtherSettingView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            ImpositionEditorViewModel editor = this.DataContext as ImpositionEditorViewModel;
            if (editor != null)
            {
                // PropertyManagerに登録
                editor.AddPropertyUnit(othersLayoutOrientation);
            }
        }
    }
}
