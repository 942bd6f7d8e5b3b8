namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Models
{
    /// <summary>
    /// 面付けプレビューの線表示（LineVisibility の値、0 は非表示）
    /// </summary>
    public enum LineVisibleType : int
    {
        IMP_LINE_VISIBLE = 1,
    }
}
