namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// 選択可が使用するコントローラのメソッドを表すインターフェイス。
    /// </summary>
    public interface ISelectableController
    {
        /// <summary>
        /// 前回保持していたコントロールに戻します。
        /// </summary>
        void resume();

        /// <summary>
        /// フォーカスを変更します。
        /// </summary>
        void changeFocus();
    }

    /// <summary>
    /// 選択可なコントロール能力を示すインターフェイス。
    /// </summary>
    public interface ISelector
    {
        /// <summary>
        /// 選択対象を格納する動的コレクション。
        /// </summary>
        object SelectedItem { get; set; }
    }

    /// <summary>
    /// 選択可な項目能力を示すインターフェイス。
    /// </summary>
    public interface ISelectorItem
    {
        /// <summary>
        /// 選択済みかどうか。
        /// </summary>
        bool IsSelected { get; set; }
    }

    /// <summary>
    /// 選択可なコントローラと連動して選択するコントローラを表すインターフェイス。
    /// </summary>
    public interface ISelectorItemLoader
    {
        /// <summary>
        /// コントローラ側の変更可否判定を行います。
        /// </summary>
        /// <param name="controller">選択可なコントローラ</param>
        /// <returns>コントローラ側の変更可否</returns>
        bool LoadingSelectItem(ISelectableController controller);
    }

    /// <summary>
    /// 選択可なコントローラと連動して選択解除するコントローラを表すインターフェイス。
    /// </summary>
    public interface ISelectorItemChanger
    {
        /// <summary>
        /// コントローラ側の変更可否判定を行います。
        /// </summary>
        /// <param name="selectedItem">選択済みの項目</param>
        /// <param name="selectingItem">選択対象の項目</param>
        /// <param name="selectableControl">選択可なコントローラ</param>
        /// <returns>コントローラ側の変更可否</returns>
        bool UnLoadingSelectItem(ISelectorItem selectedItem, ISelectorItem selectingItem, ISelectableController selectableControl);
    }
}
