namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// 置換後の色の指定種別（サーバーへ送る OutType の値：1 = CMYK 値、2 = 特色）
    /// </summary>
    public enum ColorReplaceOutType : int
    {
        OutTypeCmyk = 1,
        OutTypeSpotColor = 2
    }
}
