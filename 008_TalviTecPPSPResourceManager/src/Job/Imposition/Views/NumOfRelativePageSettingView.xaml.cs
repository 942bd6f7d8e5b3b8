using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class NumOfRelativePageSettingView
    {
        public NumOfRelativePageSettingView()
        {
            InitializeComponent();
            // Handler is attached first so the Current assignment below triggers registration of
            // NumOfRelativePage.
            DataContextChanged += new DependencyPropertyChangedEventHandler(NumOfRelativePageSettingView_DataContextChanged);

            // 単独ウィンドウのDesign 見開き単位設定ダイアログ対応
            // ResourceManager画面のDesign 見開き単位設定ダイアログは、OnContextFocusChangedで初期化する
            if (!Portability.Application.IsWpf && ImpositionEditorViewModel.Current != null)
            {
                // Used only when not hosted in WPF and an editor is current; otherwise DataContext
                // stays unset here.
                this.DataContext = ImpositionEditorViewModel.Current;
            }
        }

        /// <summary>
        /// Only an ImpositionEditorViewModel DataContext registers the unit; any other type is
        /// ignored.
        /// </summary>
        void NumOfRelativePageSettingView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            ImpositionEditorViewModel editor = this.DataContext as ImpositionEditorViewModel;
            if (editor != null)
            {
                // PropertyManagerに登録
                editor.AddPropertyUnit(NumOfRelativePage);
            }
        }
    }
}
