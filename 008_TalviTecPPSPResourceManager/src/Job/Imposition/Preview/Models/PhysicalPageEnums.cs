namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Models
{
    /// <summary>
    /// 物理ページの印刷面 (サーバーの "PrintSide" の値)
    /// </summary>
    public enum PhysicalPagePrinting
    {
        SINGLE = 0,  // 片面
        DUPLEX = 1,  // 両面
    }

    /// <summary>
    /// 物理ページの面 (サーバーの "Side" の値)
    /// </summary>
    public enum PhysicalPageSide
    {
        FRONT = 0,  // 表面
        BACK = 1,   // 裏面
    }
}
