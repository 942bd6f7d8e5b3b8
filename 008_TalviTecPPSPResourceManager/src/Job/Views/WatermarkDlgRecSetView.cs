namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// WatermarkDlgRecSetView
    /// </summary>
    public class WatermarkDlgRecSetView : RecSetCommonView
    {
    }
}
