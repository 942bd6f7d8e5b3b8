namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// WatermarkRecSetCopyView
    /// </summary>
    public class WatermarkRecSetCopyView : RecSetCopyCommonView
    {
    }
}
