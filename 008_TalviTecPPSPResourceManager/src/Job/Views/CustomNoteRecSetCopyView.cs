namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// CustomNoteRecSetCopyView
    /// </summary>
    public class CustomNoteRecSetCopyView : RecSetCopyCommonView
    {
    }
}
