/*
 * Touch view for user registration marks that builds its own model and view model, shares the view
 * model with its base class and its bindings, and can scroll the selected entry into view.
 */
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// User registration mark touch view
    /// </summary>
    public class UserRegistmarkTouchView : SettingCommonTouchView
    {
        #region fields
        private UserRegistmarkModel _regmarkModel;

        private UserRegistmarkVM _regmarkVM;
        #endregion

        #region constructors
        public UserRegistmarkTouchView()
        {
            _regmarkModel = new UserRegistmarkModel();
            _regmarkModel.SetModel(5);
            _regmarkVM = new UserRegistmarkVM(_regmarkModel);
            // vm is the base class field; setting it and DataContext to the same instance keeps
            // base logic and bindings on one view model.
            vm = _regmarkVM;
            this.DataContext = _regmarkVM;
        }
        #endregion

        /// <summary>
        /// Scroll the selected item into view
        /// </summary>
        public void ScrollSelectView()
        {
            // Column 0 is read before the null check, so the grid needs at least one column even
            // when nothing is selected.
            DataGridColumn column = dgRecList.Columns[0];
            if (_regmarkModel.JobRscListSelect != null)
            {
                dgRecList.ScrollIntoView(_regmarkModel.JobRscListSelect, column);
            }
        }
    }
}
