using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.Framework;
using System.Windows.Markup;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// MarkBackMarkView.2.xaml の相互作用ロジック
    /// </summary>
    public partial class MarkBackMarkView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// インスタンスを初期化します。
        /// </summary>
        public MarkBackMarkView()
        {
            this.InitializeComponent();

            // The three property units are registered each time the DataContext changes to the
            // editor view model, so repeated changes register them again.
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(LayoutLayoutView_DataContextChanged);

            // Expression Blendデザイン時にエラーが発生するためDataContextを書き換えない
            if (!TalviTec.PPSP.Portability.Application.IsWpf && ImpositionEditorViewModel.Current != null)
            {
                this.DataContext = ImpositionEditorViewModel.Current;
            }
        }

        /// <summary>
        /// Non-editor contexts, including null, are ignored.
        /// </summary>
        void LayoutLayoutView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            ImpositionEditorViewModel value = this.DataContext as ImpositionEditorViewModel;

            if (value != null)
            {
                // 裏面
                value.AddPropertyUnit(this.markBackMark);            // 裏面マーク／チェック情報
                value.AddPropertyUnit(this.markBackSignature);           // 裏面マーク／中綴じ次位数文字列
                value.AddPropertyUnit(this.markBackSignatureFontSize);   // 裏面マーク／文字フォントサイズ
            }
        }
    }
}
