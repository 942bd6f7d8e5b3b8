/*
 * Shows the watermark resource list: the constructor builds its own WatermarkModel and WatermarkVM
 * and hands the VM to the base view's vm field and to DataContext, and ScrollSelectView scrolls
 * the grid to the model's selected row.
 */
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class WatermarkView : SettingCommonView
    {
        private WatermarkModel _waterModel = null;
        private WatermarkVM _waterVM = null;

        public WatermarkView()
            : base()
        {
            _waterModel = new WatermarkModel();
            _waterVM = new WatermarkVM(_waterModel, null);
            vm = _waterVM;
            this.DataContext = _waterVM;
        }

        public void ScrollSelectView()
        {
            var property = dgRecList.Columns[ 0 ];
            // Casting to object makes this a plain reference null check, skipping any overloaded
            // == operator.
            if ( (object)_waterModel.JobRscListSelect != null )
            {
                dgRecList.ScrollIntoView( _waterModel.JobRscListSelect , property );
            }
        }
    }
}
