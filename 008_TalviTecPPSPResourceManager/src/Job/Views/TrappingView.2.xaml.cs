/*
 * Screen listing trapping resource sets. The constructor builds a trapping model, gives it this
 * view, sets it to the trapping type and binds a trapping view model. ScrollSelectView brings the
 * model's selected set into view, anchored on the list's first column.
 */
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Services;

using Microsoft.Win32;

using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class TrappingView : SettingCommonView
    {
        private TrappingModel _trpModel;
        private TrappingVM _trpVM;

        public TrappingView()
        {
            _trpModel = new TrappingModel();
            this._trpModel.SetView(this);
            _trpModel.SetModel(JobResourceType.TRAPPING);

            _trpVM = new TrappingVM(_trpModel);
            // The same view model is also kept in the inherited vm field.
            vm = _trpVM;

            this.DataContext = _trpVM;
        }

        public void ScrollSelectView()
        {
            DataGridColumn activeCol = dgRecList.Columns[0];
            // With no selection, nothing is scrolled.
            if (this._trpModel.JobRscListSelect != null)
            {
                dgRecList.ScrollIntoView(this._trpModel.JobRscListSelect, activeCol);
            }

        }
    }
}
