using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class PaginationView : SettingCommonView
    {
        PaginationModel _pageModel;
        PaginationVM _pageVM;

        public PaginationView()
        {
            // The model gets a reference back to this view so it can call ScrollSelectView after a
            // refresh.
            _pageModel = new PaginationModel(0);
            _pageModel.SetView(this);

            _pageVM = new PaginationVM(_pageModel, null);
            vm = _pageVM;
            DataContext = _pageVM;
        }
        public void ScrollSelectView()
        {
            // Scrolls to the selected row only if one exists, keeping the first column in view.
            DataGridColumn column = dgRecList.Columns[0];
            if (_pageModel.JobRscListSelect != null)
            {
                dgRecList.ScrollIntoView(_pageModel.JobRscListSelect, column);
            }
        }
    }
}
