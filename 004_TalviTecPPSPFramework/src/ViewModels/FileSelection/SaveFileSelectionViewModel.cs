namespace TalviTec.PPSP.Framework.ViewModels.FileSelection {
    /// <summary>
    /// ネットワーク上の「名前をつけて保存」ダイアログのViewModelです。
    /// </summary>
    public class SaveFileSelectionViewModel : OpenFileSelectionViewModel {
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="filter">Fileフィルター。</param>
        /// <param name="selectableType">選択可能なタイプ</param>
        public SaveFileSelectionViewModel(
            string filter,
            SelectableSourceType selectableType = SelectableSourceType.Both)
            : base(filter, false, selectableType, false)
        {
        }
    }
}
