namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// 拡張パック機能を使用可能なユーザコントロールのインターフェイス。
    /// </summary>
    public interface IUserControl
    {
        /// <summary>
        /// License管理用のライセンス。
        /// </summary>
        string License { get; set; }

        /// <summary>
        /// ヘルプメッセージ。
        /// </summary>
        string Help { get; set; }

        /// <summary>
        /// ツールヒント文字列表示。
        /// </summary>
        object ToolTip { get; set; }

        /// <summary>
        /// セキュリティ処理。
        /// </summary>
        string Security { get; set; }
    }
}
