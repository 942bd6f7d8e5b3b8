/*
 * Hosts the form list screen: it builds a FormModel, registers itself so the model can call
 * ScrollSelectView after list reloads, and binds a FormVM as both vm and DataContext.
 */
using System.Windows;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class FormView : SettingCommonView
    {
        private FormModel _formModel;
        private FormVM _formVM;
        
        public FormView()
        {
            //初期化処理
            _formModel = new FormModel();
            _formModel.SetView(this);
            _formModel.SetModel(9);

            //Viewmodel
            _formVM = new FormVM(_formModel, null);
            this.vm = _formVM;
            this.DataContext = _formVM;
        }

        public void ScrollSelectView()
        {
           // Column 0 gives ScrollIntoView a horizontal target; nothing scrolls while no form is
           // selected.
           System.Windows.Controls.DataGridColumn ScrollColumn = this.dgRecList.Columns[0];
            if (_formModel.JobRscListSelect != null)
            {
                this.dgRecList.ScrollIntoView(_formModel.JobRscListSelect, ScrollColumn);
            }
        }

    }
}
