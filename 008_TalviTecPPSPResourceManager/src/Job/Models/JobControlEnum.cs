namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// 一覧の並び順
    /// </summary>
    public enum JobControlEnum : int
    {
        SORT_CLEARPATTERN_LIST_JOB_RES_LIST_NAME = 1,   // 名前の昇順
    }
}
