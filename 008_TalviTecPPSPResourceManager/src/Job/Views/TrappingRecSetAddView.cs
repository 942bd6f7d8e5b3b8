namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// TrappingRecSetAddView
    /// </summary>
    public class TrappingRecSetAddView : RecSetAddCommonView
    {
    }
}
