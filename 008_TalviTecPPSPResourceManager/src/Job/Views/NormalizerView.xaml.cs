/*
 * Declares a view that adds nothing to SettingCommonView and reuses it unchanged.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class NormalizerView : SettingCommonView
    {
        public NormalizerView()
        {
        }
    }
}
