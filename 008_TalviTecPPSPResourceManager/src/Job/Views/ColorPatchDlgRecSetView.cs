namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// ColorPatchDlgRecSetView
    /// </summary>
    public class ColorPatchDlgRecSetView : RecSetCommonView
    {
    }
}
