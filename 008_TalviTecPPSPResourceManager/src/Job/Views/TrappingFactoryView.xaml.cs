/*
 * Trapping settings view with no behaviour beyond the SettingCommonView it extends.
 */
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;


namespace TalviTec.PPSP.ResourceManager.Job.Views
{
	public class TrappingFactoryView : SettingCommonView
	{
		public TrappingFactoryView()
		{
		}

		/// <summary>
		/// The base constructor has already built the view and subscribed the search box.
		/// </summary>
		public TrappingFactoryView(TrappingVM viewModel)
		{
			this.vm = viewModel;
		}
	}
}
