/*
 * Builds the imposition manager screen: it creates the model, links it to this view and sets it up
 * with SetModel(2). The resulting ImpositionManagerVM becomes both the base view's vm and the
 * DataContext. ScrollSelectView scrolls the model's selected row into sight.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls.Navigation;
using Telerik.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.Constants;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class ImpositionManagerView : SettingCommonView
    {
        private ImpositionManagerModel _impModel = null;
        private ImpositionManagerVM _impVM = null;

        public ImpositionManagerView()
        {
            _impModel = new ImpositionManagerModel();
            _impModel.SetView(this);
            _impModel.SetModel(2);
            _impVM = new ImpositionManagerVM(_impModel, null);
            vm = _impVM;
            this.DataContext = _impVM;
        }

        public void ScrollSelectView()
        {
            // dgRecList must have at least one column, because the first column is read before the
            // selection is checked.
            DataGridColumn firstColumn = this.dgRecList.Columns[0];
            if (_impModel.JobRscListSelect != null)
            {
                this.dgRecList.ScrollIntoView(_impModel.JobRscListSelect, firstColumn);
            }
        }
    }
}
