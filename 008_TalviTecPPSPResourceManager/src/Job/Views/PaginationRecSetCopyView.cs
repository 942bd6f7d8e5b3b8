namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// PaginationRecSetCopyView
    /// </summary>
    public class PaginationRecSetCopyView : RecSetCopyCommonView
    {
    }
}
