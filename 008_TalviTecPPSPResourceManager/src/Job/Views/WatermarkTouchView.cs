using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// Watermark View for touch
    /// </summary>
    public class WatermarkTouchView : SettingCommonTouchView
    {
        /// <summary>
        /// Watermark Model
        /// </summary>
        private WatermarkModel _waterModel;

        /// <summary>
        /// Watermark View Model
        /// </summary>
        private WatermarkVM _waterVM;

        /// <summary>
        /// Constructer 
        /// </summary>
        public WatermarkTouchView()
        {
            // Create Model
            _waterModel = new WatermarkModel();

            // Create ViewModel
            _waterVM = new WatermarkVM(_waterModel, null);

            // Set datacontext
            DataContext = _waterVM;
        }

        /// <summary>
        /// Scroll select record
        /// </summary>
        public void ScrollSelectView()
        {
            // The first column is the horizontal target for the scroll; dgRecList must have at
            // least one column.
            DataGridColumn column = dgRecList.Columns[0];
            // With no selection there is no row to scroll to.
            if (_waterModel.JobRscListSelect != null)
            {
                dgRecList.ScrollIntoView(_waterModel.JobRscListSelect, column);
            }
        }
    }
}
