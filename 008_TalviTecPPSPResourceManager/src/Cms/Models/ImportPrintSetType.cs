namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// 出力プロファイルの用途（AnPurpose / SetMode の値：1 = プリンター用、2 = 印刷環境用）
    /// </summary>
    public enum ImportPrintSetType : int
    {
        Printer = 1,
        PrintEnvironment = 2
    }
}
