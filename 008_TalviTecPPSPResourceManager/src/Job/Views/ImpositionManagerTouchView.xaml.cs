/*
 * List view for imposition resources in the touch layout. The constructor creates an
 * ImpositionManagerModel, wraps it in an ImpositionManagerVM and uses that as both vm and
 * DataContext, without passing the view to the model. ScrollSelectView scrolls the grid to the
 * model's selected item.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Portability.Theming;
using TalviTec.PPSP.ResourceManager.Job.DataSource;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using Telerik.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
	/// <summary>
	/// ImpositionManagerView.xaml <c>î•ñ“ñ•¡Šl–Ê
	/// </c>
	/// </summary>
	public class ImpositionManagerTouchView : SettingCommonTouchView
	{
		private ImpositionManagerModel _impModel;
		private ImpositionManagerVM _impVM;
		/// <summary>
		/// ƒRƒ“ƒXƒgƒ‰ƒNƒ^
		/// </summary>
		public ImpositionManagerTouchView()
		{
			_impModel = new ImpositionManagerModel();
			_impVM = new ImpositionManagerVM(_impModel);
			vm = _impVM;
			DataContext = _impVM;
		}

		/// <summary>
		/// —“Š‚«‚É‚“–‚½‚Á‚½—ñ‚É‚ÉƒXƒNƒ[ƒ‹‚³‚¹‚é
		/// ‚à‚µs”‚ª•\Ž¦”‚æ‚è‘½‚©‚Á‚½ê‡‚ÍƒXƒNƒ[ƒ‹‚³‚¹‚È‚¢
		/// </summary>
		public void ScrollSelectView()
		{
			// Column 0 is read before the selection check, so the grid must have a column.
			DataGridColumn temp = dgRecList.Columns[0];
			if (_impModel.JobRscListSelect != null)
			{
				// Scrolls to the selected item in the first column; when there is no selection
				// nothing moves.
				dgRecList.ScrollIntoView(_impModel.JobRscListSelect, temp);
			}
		}

	}
}
