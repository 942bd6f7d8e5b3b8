/*
 * Hosts the clear pattern resource list: the constructor builds a model, gives it this view, and
 * binds a view model over it. It can scroll the grid to the model's selected resource.
 */
using System.Windows;
using System.Windows.Controls;

using Telerik.Windows.Controls;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class ClearPatternView : SettingCommonView
    {
        private ClearPatternModel _clearModel;
        private ClearPatternVM _clearVM;

        public ClearPatternView()
        {
            _clearModel = new ClearPatternModel();
            // The model gets the view before the view model is built, so it holds the view from
            // the start.
            _clearModel.SetView(this);

            _clearModel.SetModel(7);

            // ViewをModelに関連付ける
            _clearVM = new ClearPatternVM(_clearModel);
            this.DataContext = _clearVM;

        }

        /// <summary>
        /// 指定のリソース一覧を選択状態にする
        /// </summary>
        public void ScrollSelectView()
        {
            // Column 0 is read before the null check, so the grid must have at least one column
            // even when nothing is selected.
            var firstCol = this.dgRecList.Columns[0];
            // With no selected resource the call does nothing.
            if (_clearModel.JobRscListSelect != null)
            {
                this.dgRecList.ScrollIntoView(_clearModel.JobRscListSelect, firstCol);
            }
        }
    }
}
