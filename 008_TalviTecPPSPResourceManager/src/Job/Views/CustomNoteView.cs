/*
 * Builds the custom note screen by creating its model, wrapping the model in a view model and
 * binding that as the data context. It can also scroll the record grid to the model's current
 * selection.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using C = TalviTec.PPSP.ResourceManager.Job.Models.Constants;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// CustomNote の View
    /// </summary>
    public class CustomNoteView : SettingCommonView
    {
        private CustomNoteModel _customModel;
        private CustomNoteVM _customVM;

        /// <summary>
        /// CustomNote のコンストラクタ
        /// </summary>
        public CustomNoteView()
            : base()
        {
            #region Initialize Message, Model, ViewModel and DataContext

            // The model gets a reference back to this view before its configuration is set, and
            // the view model is built only after both steps.
            _customModel = new CustomNoteModel();
            _customModel.SetView(this);
            _customModel.SetModel(15);
            _customVM = new CustomNoteVM(_customModel);
            this.vm = _customVM;
            this.DataContext = _customVM;

            #endregion
        }

        /// <summary>
        /// 選択状態の表示
        /// </summary>
        public void ScrollSelectView()
        {
            // Columns[0] is read before the selection check, so the grid needs at least one column
            // even when nothing is selected; the selected record is scrolled into view at that
            // first column.
            DataGridColumn dgc = dgRecList.Columns[0];
            if (_customModel.JobRscListSelect != null)
            {
               dgRecList.ScrollIntoView(_customModel.JobRscListSelect, dgc);
            }
        }
    }
}
