namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// ジョブ資源の種類 (サーバーの CResourceInfo の値, SettingCommonModel.JOB_RESOURCE_ID と同じ)。
    /// 略称の名前 (xxxRsc) はインポート・エクスポートで使う。
    /// </summary>
    public enum JobResourceType : int
    {
        ImpRsc = 2,                         // 面付け
        NrmRsc = 3,                         // ノーマライザー
        Normalizer = NrmRsc,
        TrpRsc = 4,                         // トラッピング
        TRAPPING = TrpRsc,
        TrappingStyle = TrpRsc,
        PmkRsc = 5,                         // ユーザー登録マーク
        WmkRsc = 6,                         // 透かし
        CptRsc = 7,                         // クリアパターン
        PDFPreflightRsc = 8,                // PDFプリフライト
        FormRsc = 9,                        // フォーム
        PgnRsc = 14,                        // ページ番号
        JOB_RESOURCE_TYPE_PAGINATION = PgnRsc,
        CmmRsc = 15,                        // カスタムメモ
        Customnote = CmmRsc,
        OmmRsc = 16,                        // オプションメモ
        Note = OmmRsc,
        ClpRsc = 17,                        // カラーパッチ
        TrappingInkList = -1,               // インクスタイルリスト (サーバーの資源種類ではない)
    }
}
