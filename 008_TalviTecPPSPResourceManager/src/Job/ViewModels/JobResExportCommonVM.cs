using System;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Framework.Models;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
  public class JobResExportCommonVM : PropsDialogViewModel<JobResExportCommonModel>
  {
    #region Constructor

    public JobResExportCommonVM(JobResExportCommonModel model)
      : base(model)
    {
      _exportModel = model;
      // On touch devices the folder list comes from the client; otherwise it comes from the
      // server.
      if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
      {
        FolderSelection = new FolderSelectionViewModel(FileSelectionViewModel.SelectableSourceType.Client);
      }
      else
      {
        FolderSelection = new FolderSelectionViewModel(FileSelectionViewModel.SelectableSourceType.Server);
      }
      // Whatever the type chosen above, the source is then forced to the client.
      FolderSelection.SourceType = TalviTec.PPSP.Framework.Models.FileSelection.FileSelectionSourceType.Client; // export先フォルダー選択は常にクライアントPCのみとする
    }

    #endregion
    #region Members
    JobResExportCommonModel _exportModel;

    public FolderSelectionViewModel FolderSelection
    {
      // The selection is stored on the model, so the model and this view model share a single
      // folder selection.
      get { return _exportModel.FolderSelection; }
      set { _exportModel.FolderSelection = value; }
    }
    #endregion
    #region Bindingプロパティ
    /// <summary>
    /// リソースリスト名称プロパティ
    /// </summary>
    public string JobRecListNameProp
    {
      get
      {
        return _exportModel.JobRecListNameProp;
      }
      set
      {
        _exportModel.JobRecListNameProp = value;
      }
    }

    /// <summary>
    /// リソースリストコメントプロパティ
    /// </summary>
    public string JobRecListCommentProp
    {
      get
      {
        return _exportModel.JobRecListCommentProp;
      }
      set
      {
        _exportModel.JobRecListCommentProp = value;
      }
    }

    /// <summary>
    /// コメント欄 表示有無  インクスタイルリスト以外
    /// </summary>
    public Visibility ExportCommentVisible
    {
      get
      {
        // The ink style list has no comment, so the comment field is hidden only for
        // TrappingInkList.
        return _exportModel._type != (int)JobResourceType.TrappingInkList ? Visibility.Visible : Visibility.Collapsed;
      }
    }

    /// <summary>
    /// busy state
    /// </summary>
    public string BusyStateText
    {
      get
      {
        return Model.BusyStateText;
      }
    }
    /// <summary>
    /// IsIndeterminate
    /// </summary>
    public bool IsIndeterminateBusyState
    {
      get
      {
        return Model.IsIndeterminateBusyState;
      }
    }
    /// <summary>
    /// Progress value
    /// </summary>
    public int BusyStateProgressValue
    {
      get
      {
        return Model.BusyStateProgressValue;
      }
    }

    #endregion
  }
}
