namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// ClearPatternRecSetCopyView
    /// </summary>
    public class ClearPatternRecSetCopyView : RecSetCopyCommonView
    {
    }
}
