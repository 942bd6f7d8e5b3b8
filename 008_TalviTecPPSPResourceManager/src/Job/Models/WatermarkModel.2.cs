/*
 * Keeps the watermark resource list and the current selection for the watermark setting screen,
 * and binds them to its view. The list comes either from the server through
 * WatermarkListModel.LoadAsync or from a local file through FileAccessor when the model is in
 * local data mode. Refresh events from ServiceLocator.Event call JobResourceListRefresh, which
 * reloads the list and reselects an entry by name. Setting JobRscListSelect updates the button
 * flags and the thumbnail. Apply sends the resource set name and the selected entry's name to the
 * factory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Job;
using TalviTec.PPSP.Framework.Job.ViewModels;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
  /// <summary>
  /// ウォーターマーク（Model)
  /// </summary>
  public class WatermarkModel : SettingCommonModel
  {
    #region privateメンバー変数
    /// <summary>
    /// Backing field of JobRscListSelect. Its setter replaces null with an empty item, so after any
    /// assignment this field is not null.
    /// </summary>
    private WatermarkItemModel _waterItem;    /// ウォーターマーク一覧の選択されたモデル

    public WatermarkListModel waterListModel; /// ウォーターマーク一覧のモデル

    private WatermarkFactory _waterFactory;

    /// <summary>
    /// Last non-null selection. After a refresh with no requested name, the list reselects the
    /// entry with this item's name.
    /// </summary>
    public WatermarkItemModel orgSelItem = new WatermarkItemModel(new PropDict());

    /// ウォーターマーク名称
    private string _JobRecListName = "";
    /// ウォーターマークコメント情報
    private string _JobRecListComment = "";

    private WatermarkView _waterView;

    private ResThumbImageViewModel _Watermark_ThumbNail;
    #endregion privateメンバー変数

    #region Constructor & Destructor
    /// <summary>
    /// Constructor
    /// </summary>
    public WatermarkModel()
    {

      // The resource type also filters refresh events by id and is passed to the thumbnail view
      // model.
      JobRecType = (int)ResourceType.WatermarkList;

      this._IsVisibleThumbNail = Visibility.Visible;

      // The field has no initializer, so this constructor always builds the list model here. Load
      // then skips loading, because it only loads when the list model is null.
      if (waterListModel == null)
      {
        waterListModel = new WatermarkListModel(this); // 一覧モデル構築
      }

      // 画面に表示しているウォーターマークリストのイベント受信
      ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);

      //ウォーターマーク数のイベントの受信
      ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);

      SetThumbNailModel();
    }

    /// <summary>
    /// constructor
    /// </summary>
    /// <param name="Factory"></param>
    public WatermarkModel(WatermarkFactory waterFactory, bool bMode = false)
    {

      // This constructor leaves waterListModel null, so the first Load call builds and fills the
      // list.
      JobRecType = (int)ResourceType.WatermarkList;

      this.IsLocalDataMode = bMode;
      if (!this.IsLocalDataMode)
      {
        this._IsVisibleThumbNail = Visibility.Visible;
      }
      else
      {
        // In local data mode no thumbnail is shown, and the JobRscListSelect setter also skips
        // building one.
        this._IsVisibleThumbNail = Visibility.Collapsed;
      }

      this._waterFactory = waterFactory;

      // The list starts outside edit mode, so a refresh takes the read-only path and turns off the
      // New and Load buttons.
      this.bEditMode = false;
      this.IsVisibleMode = Visibility.Collapsed;
      this.RecListSelectMode = DataGridSelectionMode.Single;

      // 画面に表示しているウォーターマークリストのイベント受信
      ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);

      //ウォーターマーク数のイベントの受信
      ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);

      SetThumbNailModel();
    }


    /// <summary>
    /// ウォーターマーク画面のViewを設定する
    /// </summary>
    /// <param name="view">ウォーターマーク画面のView</param>
    public void SetView(WatermarkView view)
    {
      _waterView = view;
    }

    /// <summary>
    /// Replaces the thumbnail view model with a new one bound to the currently selected resource
    /// set. The JobRscListSelect setter calls this again on each selection.
    /// </summary>
    public void SetThumbNailModel()
    {
      // サムネイル
      Watermark_ThumbNail = new ResThumbImageViewModel(this.JobRecType, ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                1
                                );
    }

    /// <summary>
    /// リソースリストを再描画させる為の関数
    /// </summary>
    /// <param name="e">イベントの通知内容</param>
    /// <remarks>
    /// Change 2013/02/19 (31585) 振ったリソースリストのみ再描画するよう修正
    /// Change 2013/07/04 #10059対応 再描画後、作成したリソースリストを選択状態にする
    /// </remarks>
    private void JobResourceListRefresh(TalviTec.PPSP.Services.ServerEventArgs e)
    {
      // Events for other resource types are ignored. SelResName is optional and stays null when
      // the event has no args or no such key.
      if (e.id == this.JobRecType)
      {
        string SelResName = null;
        if (e.args != null)
        {
          SelResName = (e.args.Contains("SelResName")) ? e.args.Get<string>("SelResName") : null;
        }

        this.JobResourceListRefresh(SelResName);
      }
    }

    /// <summary>
    /// ウォーターマーク数のイベントの受信
    /// </summary>
    /// <param name="e"></param>
    private void JobResourceListCountRefresh(TalviTec.PPSP.Services.ServerEventArgs e)
    {
      // Only raises a change notification, so the bound count text reads the current list size
      // again.
      OnPropertyChanged("JobRecListCount");

    }

    /// <summary>
    /// ウォーターマークリストを取得する
    /// </summary>
    public override void Load(Action<bool> completed)
    {
      // Does nothing, and never calls completed, when the list model already exists.
      if (this.waterListModel == null)
      {
        this.waterListModel = new WatermarkListModel(this); // 一覧モデル構築

        if (!this.IsLocalDataMode)
        {
          this.waterListModel.LoadAsync(
                  (result) =>
                  {
                    // On failure the server load is tried once more, and completed(true) is
                    // reported whatever the second attempt returns.
                    if (result == true)
                    {
                      completed(true);
                    }
                    else
                    {
                      this.waterListModel.LoadAsync(
                        (result2) =>
                        {
                          completed(true);
                        }
                        );
                    }
                  }
              );
        }
        else
        {
          // With no local watermark file, completed(false) reports that nothing was loaded.
          if (TalviTec.PPSP.Framework.FileAccessor.Exists(TalviTec.PPSP.Framework.ResourceType.WatermarkList))
          {
            GetLocalResourceList((result) =>
            {
              completed(result);
            });
          }
          else
          {
            /* no resource */
            completed(false);
          }
        }
      }
    }

    /// <summary>
    /// Loads the watermark list from the local file and numbers the entries in file order, starting
    /// at 1. For example, three stored entries get JobRecListId 1, 2 and 3.
    /// </summary>
    public void GetLocalResourceList(Action<bool> completed)
    {
      int nID = 1;

      PropArray rsc_array = new PropArray();

      object obj;
      int ret = TalviTec.PPSP.Framework.FileAccessor.Load(TalviTec.PPSP.Framework.ResourceType.WatermarkList, out obj);
      // A non-zero return means the file could not be read. The list is left unchanged and false
      // is reported.
      if (ret != 0)
      {
        /* no resource */
        completed(false);
        return;
      }

      rsc_array = (PropArray)obj;

      if (rsc_array.Length != 0)
      {
        var list = from x in (object[])rsc_array.item select new WatermarkItemModel((PropDict)x);

        // The list is cleared before refilling, so repeated loads do not duplicate entries.
        this.waterListModel.Clear();
        foreach (var item in list)
        {
          item.JobRecListId = nID;
          this.waterListModel.Add(item);
          nID++;
        }
        completed(true);
      }
      else
      {
        // An empty file is still a success: the list model is replaced with a new, empty one and
        // true is reported.
        this.waterListModel = new WatermarkListModel(this); // 一覧モデル構築
        completed(true);
      }
    }

    /// <summary>
    /// 作成、編集画面の設定情報（オペレーション共通の設定情報）を反映させる
    /// リソースセレクトは、「作成、編集画面」での利用はなし。（単体Factoryを呼ぶのは選択時のみ）
    /// </summary>
    public override void Apply(Action<bool> completed)
    {

      // The factory receives the resource set name first and the selected watermark name second,
      // for example [set, item].
      string OperationName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
      List<string> list = new List<string>();
      list.Add(OperationName);  // 作成、編集結果として、リソースセット名が１つ返却されていないと知らない人が困る

      // An empty item created by setting null has no name, so it does not count as selected.
      if (_waterItem != null && !string.IsNullOrEmpty(_waterItem.JobRecListName))
      {
        list.Add(_waterItem.JobRecListName); //　一覧で、選択されているリソース名を返却する
      }
      else
      {
        // If nothing is selected, a warning is shown, the factory props are not changed, and false
        // is reported.
        AsyncMessage.ShowWarningMessage(
           null,
            AsyncMessageType.ConfirmOk,
            "cmykInputProfile_notSelect"
          );

        completed(false);
        return;
      }

      this._waterFactory.SetFactoryProps("", list);

      completed(true);

    }

    #endregion Constructor & Destructor

    #region Public Functions
    /// <summary>
    /// ウォーターマークリストを再描画させる
    /// ウォーターマーク編集画面の「新規」「編集」「削除」「別名保存」ボタン押下により、パネル内のリストを再描画させる
    /// </summary>
    /// <param name="SelResName">選択状態にする名称(WatermarkItemModel.JobRecListName)</param>
    public void JobResourceListRefresh(string SelResName = null)
    {
      // Edit mode enables New and Load, reloads from the server and then tries to select an entry
      // by name.
      if (this.bEditMode)
      {
        IsBtnRscNew = true;     // 新規ボタン
        IsBtnRscLoad = true;    // 読込ボタン

        if (ResourceSetInfo.Current.RscSetList.SelectedResourceSet != null)
        {
          this.waterListModel.LoadAsync((result) =>
          {
            if (result == true)
            {
              string strSelWateName = null;

              // 一覧を再描画させて、選択状態にする処理
              if (SelResName != null)
              {
                /// 新規ウォーマターク登録後、（新規ウォーターマーク名称を選択状態にする）
                /// 編集後、（編集したウォーターマーク名称を選択状態にする）
                /// 編集後、（編集したウォーターマーク名称を選択状態にする）
                strSelWateName = SelResName;
              }
              else if (this.orgSelItem != null)
              {
                /// 別名保存後（別名保存前に選択されていたウォーターマーク名称を選択状態にする）
                strSelWateName = this.orgSelItem.JobRecListName;
              }

              // The first entry whose name matches exactly is selected. If none matches, the
              // selection stays as it was, but the change notification is still raised.
              if (strSelWateName != null)
              {
                foreach (WatermarkItemModel WatermarkItemModel in this.waterListModel)
                {
                  if (WatermarkItemModel.JobRecListName.Equals(strSelWateName))
                  {
                    this.JobRscListSelect = WatermarkItemModel;
                    break;
                  }
                }
                OnPropertyChanged("JobRscListSelect");

                if (_waterView != null)
                {
                  _waterView.ScrollSelectView();
                }
              }
              else
              {
                // With no name to reselect, the selected count and the thumbnail name are cleared.
                this.JobRscListSelectedCount = 0;
                this.Watermark_ThumbNail.ResName = string.Empty;
                OnPropertyChanged("JobRscListSelectedCount");
              }
            }
            else
            {
              // After a failed load, the list is loaded once more and the selection is cleared
              // whatever that second load returns.
              this.waterListModel.LoadAsync((result2) =>
              {
                this.JobRscListSelectedCount = 0;
                this.Watermark_ThumbNail.ResName = string.Empty;
                OnPropertyChanged("JobRscListSelectedCount");
                OnPropertyChanged("JobRecListCount");
              });
            }

            // Raised after the first load attempt finishes, whether or not it succeeded.
            OnPropertyChanged("JobRecListCount");
          });
        }

      }
      else
      {
        IsBtnRscNew = false;    // 新規ボタン
        IsBtnRscLoad = false;   // 読込ボタン

        if (ResourceSetInfo.Current.RscSetList.SelectedResourceSet != null)
        {
          // 一覧を再描画させて、選択状態にする処理
          if (!this.IsLocalDataMode)
          {
            // Outside edit mode a server load only clears the selection. No entry is reselected.
            this.waterListModel.LoadAsync((result) =>
            {
              if (result == true)
              {
                this.JobRscListSelectedCount = 0;
                this.Watermark_ThumbNail.ResName = string.Empty;
                OnPropertyChanged("JobRscListSelectedCount");
                OnPropertyChanged("JobRecListCount");
              }
              else
              {
                this.waterListModel.LoadAsync((result2) =>
                {
                  this.JobRscListSelectedCount = 0;
                  this.Watermark_ThumbNail.ResName = string.Empty;
                  OnPropertyChanged("JobRscListSelectedCount");
                  OnPropertyChanged("JobRecListCount");
                });
              }
            });
          }
          else if (this.waterListModel == null)
          {
            if (TalviTec.PPSP.Framework.FileAccessor.Exists(TalviTec.PPSP.Framework.ResourceType.WatermarkList))
            {
              GetLocalResourceList((result) =>
              {
                OnPropertyChanged("JobRecListCount");
              });
            }
          }
        }
        else if (this.IsLocalDataMode == true)
        {
          if (this.waterListModel == null)
          {
            if (TalviTec.PPSP.Framework.FileAccessor.Exists(TalviTec.PPSP.Framework.ResourceType.WatermarkList))
            {
              GetLocalResourceList((result) =>
              {
                OnPropertyChanged("JobRecListCount");
              });
            }
          }
        }
      }

      // The button flags are notified once here, after the reload has started. The asynchronous
      // callbacks may run later.
      this.OnPropertyChanged("IsBtnRscNew");  // 新規ボタン
      this.OnPropertyChanged("IsBtnRscLoad"); // 読込ボタン
    }

    /// <summary>
    ///  ウォーターマークリスト編集して、完了ボタン押下
    /// </summary>
    /// <param name="distDict">編集リソースリスト名称</param>
    /// <param name="orgDict">編集元リソースリスト名称</param>
    /// <returns>結果</returns>
    public bool EditJobResourceList(PropDict distDict, PropDict orgDict)
    {
      // The callback assigns bRet and nRet. The method returns bRet as it stands at return, which
      // is true unless the callback has already run.
      bool bRet = true;

      int recType = (int)ResourceType.WatermarkList;

      int nRet = (int)ServerError.None;

      // 編集するリストコードがある場合、編集
      if (distDict.Length > 0)
      {
        PropDict tmpDict = new PropDict();
        // orgDict is merged first and distDict second. The merged dictionary goes to the server
        // together with the unmodified orgDict.
        tmpDict.Merge(orgDict);
        tmpDict.Merge(distDict);

        ServiceLocator.Job.EditJobResourceList(recType
                                          , ResourceSetInfo.Current.RscSetList.SelectedResourceSet
                                          , orgDict
                                          , tmpDict
                                          , false
                                          , SystemConfiguration.Current.ClientUniqueID, (result) =>
                       {
                         bRet = result.Get<bool>("bResult");
                         nRet = result.Get<int>("nDetail");
                         // リソースリスト再取得
                         this.JobResourceListRefresh(null);
                       }
          );
      }
      return bRet;
    }

    #endregion Public Functions

    #region Bindingプロパティ
    /// <summary>
    /// ウォーターマーク名が入力されているリソースリストの操作を行うViewModelイベント
    /// </summary>
    public WatermarkItemModel JobRscListSelect
    {
      get
      {
        return this._waterItem;
      }
      set
      {
        this._waterItem = value;
        if (this._waterItem == null)
        {
          // Nullの時はメモリを生成しておく
          this._waterItem = new WatermarkItemModel(new PropDict());
          // The placeholder has empty strings, so Apply treats it as no selection.
          this._waterItem.JobRecListName = "";
          this._waterItem.JobRecListComment = "";
          this._waterItem.JobRecListDateTime = "";

          IsBtnRscEdit = false;  // 編集ボタン
          IsBtnRscDelete = false; // 削除ボタン
          IsBtnRscCopy = false; // 複写ボタン
          IsBtnRscSave = false; // 保存ボタン

          this._JobRecListComment = "";

        }
        else
        {
          // 選択しているウォーターマークのリソースリストを保持
          this.orgSelItem = this._waterItem;
          // With a selection every button is enabled except Copy. Only the Edit, Delete, Copy and
          // Save flags are notified below.
          IsBtnRscNew = true;   // 新規ボタン
          IsBtnRscEdit = true;  // 編集ボタン
          IsBtnRscDelete = true;// 削除ボタン
          IsBtnRscCopy = false;    // 複写ボタン
          IsBtnRscSave = true;  // 保存ボタン
          IsBtnRscLoad = true;  // 保存ボタン

        }

        //サムネイルを描写する
        if (this.IsLocalDataMode != true)
        {
          this.SetThumbNailModel();
          // JobRecListName reads from _waterItem, which was just assigned, so the thumbnail shows
          // the selected entry's name.
          Watermark_ThumbNail.ResName = JobRecListName;
          this._waterItem.WatermarkThumbNailBitMapImage = Watermark_ThumbNail;
          Watermark_ThumbNail.IsSecurityJob = this._waterItem.WatermarkSecurityPrint;
          _JobResource_ThumbNail = Watermark_ThumbNail;
          OnPropertyChanged("JobResource_ThumbNail");
        }
        OnPropertyChanged("IsBtnRscEdit");  // 編集ボタン
        OnPropertyChanged("IsBtnRscDelete"); // 削除ボタン
        OnPropertyChanged("IsBtnRscCopy");  // 複写ボタン
        OnPropertyChanged("IsBtnRscSave");  // 保存ボタン
        OnPropertyChanged("JobRecListComment");

      }
    }

    /// <summary>
    /// ウォーターマーク情報ディクショナリ
    /// undoの際 一時的に変更前の値が必要なので基本そのままでテンプレートへの戻しのみ行うためのもの
    /// </summary>
    /// <param name="listItem"></param>
    /// <returns></returns>
    public PropDict ChangeListItem(WatermarkItemModel listItem)
    {
      // Only the name and the comment are copied into the dictionary, which EditJobResourceList
      // can then take as orgDict.
      PropDict orgDict = new PropDict();
      orgDict.Add<string>("JobRecListName", listItem.JobRecListName);
      orgDict.Add<string>("JobRecListComment", listItem.JobRecListComment);
      return orgDict;
    }

    /// <summary>
    /// ウォーターマーク名プロパティ
    /// </summary>
    public string JobRecListName
    {
      get
      {
        // The getter copies the selected item's name into the field, so the field keeps the last
        // seen name.
        if (_waterItem != null)
        {
          this._JobRecListName = _waterItem.JobRecListName;
        }
        return this._JobRecListName;
      }
      set
      {
        this._JobRecListName = value;
        // Before any selection only the field keeps the name.
        if (this._waterItem != null)
        {
          this.JobRscListSelect.JobRecListName = this._JobRecListName;
        }
      }
    }
    /// <summary>
    /// ウォーターマークコメントプロパティ
    /// </summary>
    public string JobRecListComment
    {
      get
      {
        if (_waterItem != null)
        {
          this._JobRecListComment = _waterItem.JobRecListComment;
        }
        return this._JobRecListComment;
      }
      set
      {
        this._JobRecListComment = value;
        if (this._waterItem != null)
        {
          this.JobRscListSelect.JobRecListComment = this._JobRecListComment;
        }
      }
    }

    /// <summary>
    /// ウォーターマークリスト：WatermarkListModelから、ウォーターマーク一覧情報をListBox用構造へ複写して返信
    /// </summary>
    public WatermarkListModel jobRecList
    {
      get
      {
        return waterListModel;
      }
      set
      {
        waterListModel = value;
      }

    }

    /// <summary>
    /// ウォーターマーク数
    /// </summary>
    public string JobRecListCount
    {
      // Returns the count as text, "0" when no list model exists.
      get
      {
        int Count = 0;
        if (this.waterListModel != null)
        {
          Count = this.waterListModel.Count;
        }
        return Count.ToString();
      }
    }

    #endregion Bindingプロパティ

    public ResThumbImageViewModel Watermark_ThumbNail
    {
      get { return _Watermark_ThumbNail; }
      set { _Watermark_ThumbNail = value; }
    }

    private List<TalviTec.PPSP.Framework.Job.ViewModels.JobThumbImageViewModel.ThumbImageItem> WatermarkThumbItems
    {
      get;
      set;
    }

  }
}
