namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// CustomNoteRecSetAddView
    /// </summary>
    public class CustomNoteRecSetAddView : RecSetAddCommonView
    {
    }
}
