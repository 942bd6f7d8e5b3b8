/*
 * Settings view for imposition records. It creates its own model and view model, links the model
 * back to this view, and exposes the view model both as the base class vm and as the DataContext
 * for bindings.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class ImpositionManagerView : SettingCommonView
    {
        private ImpositionManagerModel _impModel;
        private ImpositionManagerVM _impVM;

        public ImpositionManagerView()
        {
            this._impModel = new ImpositionManagerModel();
            // The model gets a reference to this view before the view model is built on top of it.
            this._impModel.SetView(this);
            this._impModel.SetModel(2);
            this._impVM = new ImpositionManagerVM(_impModel);
            this.vm = this._impVM;
            this.DataContext = this._impVM;
        }

        /// <summary>
        /// Scrolls the record grid so that the model's selected record is visible, aligned on the
        /// first column; with no selection nothing scrolls.
        /// </summary>
        public void ScrollSelectView()
        {
            DataGridColumn column = ((DataGrid)this.dgRecList).Columns[0];            
            if (null != this._impModel.JobRscListSelect)
            {
                ((DataGrid)this.dgRecList).ScrollIntoView(this._impModel.JobRscListSelect, column);
            }
        }
    }
}
