namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// TrappingRecSetCopyView
    /// </summary>
    public class TrappingRecSetCopyView : RecSetCopyCommonView
    {
    }
}
