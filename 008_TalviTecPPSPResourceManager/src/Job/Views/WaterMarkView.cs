/*
 * Builds the watermark editing screen: the constructor creates a WatermarkModel set up with
 * SetModel(6), wraps it in a WatermarkVM, and uses that VM both as the base view's vm and as the
 * DataContext.
 */
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
	/// <summary>
	/// ウォーターマーク 編集用のメイン画面（View）
	/// </summary>
	public class WatermarkView : SettingCommonView
	{
        TalviTec.PPSP.ResourceManager.Job.Models.WatermarkModel _waterModel;
        TalviTec.PPSP.ResourceManager.Job.ViewModels.WatermarkVM _waterVM;
        public WatermarkView()
		{
            _waterModel = new TalviTec.PPSP.ResourceManager.Job.Models.WatermarkModel();
            _waterModel.SetModel(6);
            _waterVM = new ViewModels.WatermarkVM(_waterModel);
            vm = _waterVM;

            this.DataContext = _waterVM;
		}

        /// <summary>
        /// Brings the selected watermark row into view in dgRecList, anchored on the first column,
        /// and does nothing when no row is selected.
        /// </summary>
        public void ScrollSelectView()
        {
            DataGridColumn DgC_Date = dgRecList.Columns[0];

            if (_waterModel.JobRscListSelect != null)
            {
                dgRecList.ScrollIntoView(_waterModel.JobRscListSelect, DgC_Date);
            }
        }
    }
}
