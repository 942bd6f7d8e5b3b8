/*
 * Code-behind for the note check list view, which holds a single data grid.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Views
{
	/// <summary>
	/// ノートのチェックリストビュー
	/// </summary>
	public partial class NotePropCheckListView : System.Windows.Controls.UserControl
	{
		/// <summary>
		/// 初期化
		/// </summary>
		public NotePropCheckListView()
		{
			InitializeComponent();
		}
	}
}
