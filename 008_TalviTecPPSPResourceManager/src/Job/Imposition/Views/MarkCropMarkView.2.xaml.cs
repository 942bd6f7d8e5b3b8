/*
 * Code-behind for the crop and registration mark view, which adds its six property units to the
 * editor view model's shared list whenever an editor view model becomes its data context.
 */
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// トンボマーク設定用のXAML定義ファイルのコードビハインドです。
    /// </summary>
    public partial class MarkCropMarkView
    {
        /// <summary>
        /// トンボマーク設定ビューの初期化を行います。
        /// </summary>
        public MarkCropMarkView()
        {
            InitializeComponent();
            // The handler is subscribed before any DataContext assignment, so the assignment below
            // already triggers registration.
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(LayoutLayoutView_DataContextChanged);

            // Outside WPF the view binds itself to the current editor view model if one exists;
            // under WPF the DataContext is left to be set from outside.
            if (!Portability.Application.IsWpf)
            {
                if (ImpositionEditorViewModel.Current != null)
                {
                    this.DataContext = ImpositionEditorViewModel.Current;
                }
            }
        }

        /// <summary>
        /// モデルデータが変更されたときに呼び出されます。
        /// </summary>
        /// <param name="sender">イベント発生元オブジェクト</param>
        /// <param name="e">イベント情報</param>
        void LayoutLayoutView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // ビューの各項目をビューモデルの管理リストに登録する
            ImpositionEditorViewModel vm = this.DataContext as ImpositionEditorViewModel;
            // A DataContext that is not an editor view model adds nothing; otherwise the units are
            // appended in the order they are declared in the XAML, once per list.
            if (vm != null && !vm.PropertyUnitList.Contains(this.cropAllSignatures))
            {
                vm.PropertyUnitList.Add(this.cropAllSignatures);
                vm.PropertyUnitList.Add(this.cropRegiMark);
                vm.PropertyUnitList.Add(this.cropRegiMarkType);
                vm.PropertyUnitList.Add(this.foldRegiMark);
                vm.PropertyUnitList.Add(this.positioningCropMark);
                vm.PropertyUnitList.Add(this.repeatRegiMark);            
            }
        }
    }
}
