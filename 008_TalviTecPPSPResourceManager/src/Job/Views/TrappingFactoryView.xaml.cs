/*
 * Trapping settings view with no behaviour beyond the SettingCommonView it extends.
 */
using TalviTec.PPSP.Controls;


namespace TalviTec.PPSP.ResourceManager.Job.Views
{
	public class TrappingFactoryView : SettingCommonView
	{
		public TrappingFactoryView()
		{
		}
	}
}
