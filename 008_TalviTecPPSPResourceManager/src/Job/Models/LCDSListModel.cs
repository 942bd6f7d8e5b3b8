/*
 * Loads the LCDS resource list of the selected resource set from the job service into this
 * collection. Items are numbered from 1, and each load ends by dispatching
 * JobResourceListCountRefresh so listeners refresh the displayed count. A failure from the service
 * shows an error message, a nonzero detail code is stored on the owning LCDSManagerModel, and
 * either way completed receives false.
 */
using System;
using System.Linq;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.Views;


namespace TalviTec.PPSP.ResourceManager.Job.Models
{
  public class LCDSListModel : ListModel<LCDSListItemModel>
  {
    /// <summary>
    /// Owning manager model. It receives the failure detail code, and a null model makes LoadAsync
    /// report false without a request.
    /// </summary>
    private LCDSManagerModel _model;

    public LCDSListModel(LCDSManagerModel model) {
      _model = model;
    }


    /// <summary>
    /// Load the resource list of the selected resource set
    /// </summary>
    /// <param name="completed"></param>
    public override void LoadAsync(Action<bool> completed)
    {
      string selResName;
      int recType;

      // With a null callback the method does nothing at all, and no service request is made.
      if (completed != null)
      {
        selResName = "";

        if (_model != null) {
          selResName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
          // An empty resource set name skips the request, and completed reports false in that
          // case.
          if (selResName != "")
          {
            recType = (int)SettingCommonModel.JOB_RESOURCE_ID.LCDS;

            ServiceLocator.Job.GetJobResourceList(recType, selResName, (PropArray result, bool bRes, int nDetail) =>
              {
                // A failed service call shows a generic error dialog and leaves the current list
                // contents unchanged.
                if (bRes == false){
                  AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                  completed(false);
                  return;
                }
                // A zero detail code means success. Any other value is a failure whose code the
                // manager model keeps.
                if (nDetail == 0)
                {
                  // リスト
                  int Length = result.Length;
                  if (Length != 0)
                  {
                    // 見やすくする為に、辞書配列propをModelリストへ変換
                    // System.Linq.Enumerable.Selectで辞書配列を１つずつ処理する
                    var items = result.item.Select(x => new LCDSListItemModel((PropDict)x));
                    this.Clear();
                    // Both the numeric id and its text form are set. For example, the third item
                    // gets 3 and "3".
                    int nListId = 1;
                    foreach (var item in items)
                    {
                      item.JobRecListId = nListId;
                      item.JobRecListIdStr = nListId.ToString();
                      // コレクションに追加
                      this.Add(item);
                      nListId++;
                    }
                  }
                  else
                  {
                    this.Clear();
                  }
                  // Dispatched even when the result is empty, so the displayed count drops to zero
                  // after Clear.
                  var countEvent = new ServerEvent() { type = "JobResourceListCountRefresh" };
                  ServiceLocator.Event.DispatchEvent(countEvent);
                  if (completed != null)
                  {
                    completed(true);
                    return;
                  }
                }
                else
                {
                  _model.nResultDetail = nDetail;
                  completed(false);
                }
              }
            );
          }
          else completed(false);
        }
        else completed(false);
      }
    }
  }
}
