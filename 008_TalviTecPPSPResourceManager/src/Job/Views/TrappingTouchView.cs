/*
 * Touch view for trapping job resources that builds its own TrappingModel and TrappingVM and binds
 * to them. ScrollSelectView scrolls the record grid to the model's selected list entry when there
 * is one.
 */
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// Trapping job resource view for touch operation.
    /// </summary>
    public class TrappingTouchView : SettingCommonTouchView
    {
        private TrappingModel _trpModel = null;
        private TrappingVM _trpVM = null;
        public TrappingTouchView()
        {
            this._trpModel = new TrappingModel();
            // The view model gets null as its second argument.
            this._trpVM = new TrappingVM(_trpModel, null);
            this.DataContext = _trpVM; ;
        }
        public void ScrollSelectView()
        {
            // The first column is passed to ScrollIntoView so that column is brought into view
            // along with the row.
            DataGridColumn dgCol = this.dgRecList.Columns[0];
            if (this._trpModel.JobRscListSelect != null)
            {
                this.dgRecList.ScrollIntoView(this._trpModel.JobRscListSelect, dgCol);
            }
        }
    }

}
