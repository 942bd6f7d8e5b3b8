using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
  /// <summary>
  /// Screen that lists form resources; it owns a FormModel and FormVM pair, and the model is handed
  /// this view so it can call back into it.
  /// </summary>
  public class FormView : SettingCommonView
  {
    private FormModel _formModel;
    private FormVM _formVM;

    public FormView()
    {
      // 初期化
      _formModel = new FormModel();
      // The model needs the view before the view model is built so that ScrollSelectView can be
      // reached from model logic.
      _formModel.SetView(this);
      _formVM = new FormVM(_formModel, null);

      // ビューモデルの初期化
      this.vm = this._formVM;
      this.DataContext = this._formVM;
    }

    /// <summary>
    /// リスト表示位置の移動
    /// </summary>
    public void ScrollSelectView()
    {
      // Assumes the list has at least one column; an empty column set would throw here.
      DataGridColumn col = dgRecList.Columns[0];
      // With nothing selected there is nothing to scroll to, so the call is skipped.
      if (_formModel.JobRscListSelect != null)
      {
        dgRecList.ScrollIntoView(_formModel.JobRscListSelect, col);
      }
    }
  }

}
