namespace TalviTec.PPSP.ResourceManager.ResourceSet.Models
{
    /// <summary>
    /// バックアップ・リストア処理の状態
    /// </summary>
    public enum StatusType
    {
        UnExecute,  // 未実行
        Execute,    // 実行中
        Completed,  // 完了
        Cancel,     // キャンセル
        Error,      // エラー
    }
}
