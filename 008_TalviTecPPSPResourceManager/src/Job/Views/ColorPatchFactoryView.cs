/*
 * Color patch factory view that adds nothing to the shared setting view.
 */
using TalviTec.PPSP.ResourceManager.Job.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
	public class ColorPatchFactoryView : SettingCommonView
	{
		public ColorPatchFactoryView()
		{
		}

		/// <summary>
		/// The base constructor has already built the view and subscribed the search box.
		/// </summary>
		public ColorPatchFactoryView(ColorPatchVM viewModel)
		{
			this.vm = viewModel;
		}
	}
}
