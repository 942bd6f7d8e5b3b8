/*
 * Manages the imposition preset list for a job. It fills an ImpositionListModel either from the
 * server through LoadAsync or, in local data mode, from the stored CommonImposition file. It
 * tracks the selected preset, and on Apply it hands the selected resource set name and preset name
 * to the ImpositionFactory. Both constructors subscribe to the JobResourceListRefresh and
 * JobResourceListCountRefresh server events and to ResourceSetChanged, and RemoveEventHandler
 * detaches all three when the view closes. Selecting a preset through JobRscListSelect enables the
 * edit buttons and, in server mode, fetches that preset's detailed settings into the item, while
 * SetView lets a refresh scroll the reselected row into view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.ResourceSet;
using System.Windows;
using TalviTec.PPSP.Framework.Printer;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
  /// <summary>
  /// Builds on SettingCommonModel, which supplies JobRecType, the edit and visibility flags, the
  /// button state properties and OnPropertyChanged used throughout this class.
  /// </summary>
  public class ImpositionManagerModel : SettingCommonModel
  {
    /// <summary>
    /// Checked by DeleteConfirmSpecialPageList. When it is true, Apply first shows a confirmation
    /// dialog and continues only if OK is pressed.
    /// </summary>
    public bool IsSpecialPageSettings { get; set; }

    /// <summary>
    /// Currently selected preset. It is null until JobRscListSelect is first set; after that the
    /// setter replaces a null value with an empty placeholder item.
    /// </summary>
    private ImpositionListItemModel _impItem;
    /// <summary>
    /// Preset collection bound to the list. With the factory constructor it stays null until Load
    /// or a local-mode refresh creates it.
    /// </summary>
    public ImpositionListModel impListModel;
    /// <summary>
    /// Holds the last preset whose details were fetched successfully. A refresh without an explicit
    /// name reselects the row with this preset's name.
    /// </summary>
    public ImpositionListItemModel orgSelItem = new ImpositionListItemModel(new PropDict());

    /// <summary>
    /// Receives the resource set and preset names in Apply. Only the factory constructor assigns
    /// it.
    /// </summary>
    private ImpositionFactory _impositionFactory;
    /// <summary>
    /// Null until SetView is called; the refresh path checks for null before asking the view to
    /// scroll.
    /// </summary>
    private ImpositionManagerView _impView;

    /// <summary>
    /// Fallback value for JobRecListName when no preset is selected; the getter overwrites it from
    /// _impItem when one exists.
    /// </summary>
    private String _JobRecListName = "";
    private String _JobRecListComment = "";

    /// <summary>
    /// Construct
    /// </summary>
    public ImpositionManagerModel()
    {
      // JobResourceListRefresh(ServerEventArgs) ignores any event whose id differs from this
      // value.
      JobRecType = 2;
      if (impListModel == null)
      {
        impListModel = new ImpositionListModel(this);
      }

      // These subscriptions keep this model reachable from the event service until
      // RemoveEventHandler runs.
      var events = ServiceLocator.Event;
      events.AddEventHandler("JobResourceListRefresh", this.JobResourceListRefresh);
      events.AddEventHandler("JobResourceListCountRefresh", this.JobResourceListCountRefresh);

      // A change of the selected resource set reloads the preset list. The call passes no name, so
      // the previous selection is restored by its name.
      ResourceSetInfo.Current.RscSetList.ResourceSetChanged += new EventHandler(RscSetList_ResourceSetChanged);
    }

    /// <summary>
    /// Construct
    /// </summary>
    public ImpositionManagerModel(ImpositionFactory factory, Boolean bMode = false)
    {
      // This constructor does not create impListModel, so Load creates it on first use; the
      // parameterless constructor creates it at once, so a later Load only reports success.
      JobRecType = 2;
      _impositionFactory = factory;
      IsLocalDataMode = bMode;

      // Factory mode starts outside edit mode with the edit and copy areas collapsed, and it
      // allows only one selected row at a time.
      bEditMode = false;
      IsVisibleMode = Visibility.Collapsed;
      IsCopyVisibleMode = Visibility.Collapsed;
      RecListSelectMode = System.Windows.Controls.DataGridSelectionMode.Single;

      var events = ServiceLocator.Event;
      events.AddEventHandler("JobResourceListRefresh", this.JobResourceListRefresh);
      events.AddEventHandler("JobResourceListCountRefresh", this.JobResourceListCountRefresh);

      ResourceSetInfo.Current.RscSetList.ResourceSetChanged += new EventHandler(RscSetList_ResourceSetChanged);
    }

    /// <summary>
    /// Remove the EventHandler. Used at the end of ImpositionManager view lifetime. Otherwise Imposition Manager canot be deleted from memory.
    /// </summary>
    public void RemoveEventHandler()
    {
      // Mirrors the subscriptions made in both constructors. Without it, the event service and the
      // resource set list keep references to this model.
      var events = ServiceLocator.Event;
      events.RemoveEventHandler("JobResourceListRefresh", this.JobResourceListRefresh);
      events.RemoveEventHandler("JobResourceListCountRefresh", this.JobResourceListCountRefresh);
      ResourceSetInfo.Current.RscSetList.ResourceSetChanged -= RscSetList_ResourceSetChanged;
    }

    private void RscSetList_ResourceSetChanged(object sender, EventArgs e)
    {
      // No name is passed, so the refresh falls back to orgSelItem's name for reselection.
      this.JobResourceListRefresh();
    }

    /// <summary>
    /// Register the View
    /// </summary>
    /// <param name="view"></param>
    public void SetView(ImpositionManagerView view)
    {
      _impView = view;
    }

    /// <summary>
    /// Doc Refresh Event
    /// </summary>
    /// <param name="e"></param>
    private void JobResourceListRefresh(ServerEventArgs e)
    {
      // Both the refresh and the count events are shared by several resource types; the id tells
      // whose list changed.
      if (e.id != this.JobRecType)
        return;

      string selResName = null;
      // SelResName is optional in the event arguments; when it is missing, the refresh falls back
      // to orgSelItem.
      if (e.args != null)
      {
        selResName = e.args.Contains("SelResName") ? e.args.Get<string>("SelResName") : null;
      }
      this.JobResourceListRefresh(selResName);
    }

    /// <summary>
    /// List Count Refresh Event
    /// </summary>
    /// <param name="e"></param>
    private void JobResourceListCountRefresh(ServerEventArgs e)
    {
      // JobRecListCount is computed from impListModel.Count on each read, so raising the change is
      // enough to update the displayed count.
      this.OnPropertyChanged("JobRecListCount");
    }

    /// <summary>
    /// Wrapper function for getting local resource lists.
    /// </summary>
    /// <param name="completed"></param>
    public void GetLocalResourceList(Action<bool> completed)
    {
      
      // Ids are numbered from 1 in file order. For example, three stored presets get ids 1, 2 and
      // 3.
      int nListId = 1;
      var dictionaryArray = new PropArray();
      object data;
      
      // A nonzero return code reports failure and leaves the current list untouched.
      int rc = FileAccessor.Load(ResourceType.CommonImposition, out data, "");
      if (rc != 0) {
        completed(false);
        return;
      }

      dictionaryArray = (PropArray)data;

      if (dictionaryArray.Length != 0)
      {
        // Select is lazy, so the items are built during the foreach that runs after Clear.
        var items = dictionaryArray.item.Select(x => new ImpositionListItemModel((PropDict)x));

        impListModel.Clear();
        foreach (var item in items)
        {
          item.JobRecListId = nListId;
          impListModel.Add(item);
          nListId++;
        }
        completed(true);
      }
      else
      {
        // An empty stored array also reports success, but it leaves a newly created empty list
        // instead of clearing the old one.
        impListModel = new ImpositionListModel(this);
        completed(true);
      }
    }


    /// <summary>
    /// Load List Data
    /// </summary>
    /// <param name="completed"></param>
    public override void Load(Action<bool> completed)
    {
      // When impListModel already exists, Load reports success without reloading.
      if (impListModel == null)
      {
        // The list is created before loading, so any later Load takes the early-success branch
        // even if this load fails.
        impListModel = new ImpositionListModel(this);
        if (IsLocalDataMode == false)
        {
          impListModel.LoadAsync((bool result) => { completed(result); });
        }
        else
        {
          // Get list from Local Storage
          if (FileAccessor.Exists(ResourceType.CommonImposition))
          {
            // In local mode a missing CommonImposition file reports false, and the new list stays
            // empty.
            GetLocalResourceList((bool result) => { completed(result); });
          }
          else
          {
            completed(false);
          }
        }
      }
      else
      {
        completed(true);
      }
    }

    /// <summary>
    /// IsSpecialPageSettings判定後、必要なら確認ダイアログを表示して
    /// ユーザの選択によって処理を続けるか中断するかを分けるメソッド
    /// 
    /// 中断の場合は、falseを返す。
    /// 続行の場合は、Job情報にImposition情報を設定してOK/キャンセル結果を返す。
    /// </summary>
    /// <param name="completed">"true" or "false"</param>
    public override void Apply(Action<bool> completed)
    {
      // The special-page confirmation runs first. Only when it passes (no special pages, or OK
      // pressed) is the selection checked and the factory updated, and each path inside the
      // callback calls completed once.
      this.DeleteConfirmSpecialPageList((bool d) =>
      {
        if (d == false)
        {
          completed(false);
          return;
        }
        // リストの選択がない場合
        if (this._impItem == null || string.IsNullOrEmpty(this._impItem.JobRecListName))
        {
          // An empty name counts as no selection. This also covers the placeholder item that the
          // JobRscListSelect setter stores when the selection is cleared.
          AsyncMessage.ShowWarningMessage(null, 1, "imposition_paper_notSelect");
          completed(false);
          return;
        }

        string selResName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
        string selPresetName = this._impItem.JobRecListName;

        // The order is resource set first, then preset. For example, set "SetA" and preset
        // "Preset1" give the list ["SetA", "Preset1"], passed with an empty first argument.
        List<string> commentArray = new List<string>();
        commentArray.Add(selResName);
        commentArray.Add(selPresetName);
        this._impositionFactory.SetFactoryProps("", commentArray);

        completed(true);
      });
    }

    /// <summary>
    /// 特別ページ設定が有効の場合、特別ページは削除される、という確認ダイアログを表示して、
    /// ユーザの選択をcompletedに渡すメソッド
    /// 
    /// completedには次のTrue or Falseが渡る。
    /// True:選択されたプリセットのIsSpecialPageSettingsがfalseの場合（＝ダイアログは出ない）、
    ///      もしくは、ダイアログでOKボタンが押された場合
    /// False:ダイアログでOK以外のボタンが押された場合
    /// </summary>
    /// <param name="completed">"true" or "false"</param>
    public void DeleteConfirmSpecialPageList(Action<bool> completed)
    {
      // When the flag is false, completed(true) is called at once and no dialog is shown.
      if (this.IsSpecialPageSettings == true)
      {
        AsyncMessageViewBase.NotifyEventHandler onNotify = (sender, e) =>
        {
          AsyncMessageResult rc = e.result;
          // Any result other than OK, including closing the dialog, passes false and cancels
          // Apply.
          if (rc == AsyncMessageResult.OK)
          {
            completed(true);
          }
          else
          {
            completed(false);
          }
        };
        AsyncMessage.ShowWarningMessage(onNotify, 12, "Imposer_Delete_SpecialPages_Confirm_Tmp");      // 特別ページ設定が含まれているので除外します
      }
      else
      {
        // this.IsSpecialPageSettings == false:
        completed(true);
      }
    }


    /// <summary>
    /// Refresh Selected List Data
    /// </summary>
    /// <param name="SelResName"></param>
    public void JobResourceListRefresh(string SelResName = null)
    {
      // In edit mode the list always reloads from the server through LoadAsync, even in local data
      // mode, and the New and Load buttons are enabled.
      if (this.bEditMode == true) {
        this.IsBtnRscNew = true;
        this.IsBtnRscLoad = true;

        if (ResourceSetInfo.Current.RscSetList.SelectedResourceSet != null) {
          this.impListModel.LoadAsync((bool result) => {
            string selResName;
            int index;

            // The row to reselect is chosen by priority: the SelResName argument first, then
            // orgSelItem's name. With neither, no index is set.
            if (result) {
               selResName = null;
              if (SelResName != null) {
                selResName = SelResName;
              } else if (this.orgSelItem != null) {
                selResName = this.orgSelItem.JobRecListName;
              }
              if (selResName != null) {
                index = 0;
                // This is a linear, case-sensitive search that stops at the first matching name.
                // If no name matches, JobRecListIndex keeps its old value, but the change is still
                // raised.
                foreach (var item in this.impListModel)
                {
                  if (item.JobRecListName.Equals(selResName))
                  {
                    JobRecListIndex = index;
                    break;
                  }
                  index++;
                }
                this.OnPropertyChanged("JobRecListIndex");
                if (this._impView != null) {
                  this._impView.ScrollSelectView();
                }
              }
            } else {
              // A failed load is retried once; the count change is raised after the retry whatever
              // it returns.
              this.impListModel.LoadAsync((bool result2) => {
                this.OnPropertyChanged("JobRecListCount");
              });
            }
            // Runs on both success and failure of the first load, so the count updates at once and
            // again after a retry.
            this.OnPropertyChanged("JobRecListCount");
            });
        }
      }
      else{
        // Outside edit mode the New and Load buttons are disabled. The list is reloaded from the
        // server or from local storage, depending on IsLocalDataMode.
        this.IsBtnRscNew = false;
        this.IsBtnRscLoad = false;
        if (ResourceSetInfo.Current.RscSetList.SelectedResourceSet != null){
          if (IsLocalDataMode == false){
            impListModel.LoadAsync((bool result) => {
              if(result == true){
                this.OnPropertyChanged("JobRecListCount");
              }
              else{
                // The server path retries a failed load once, the same way as the edit-mode path.
                this.impListModel.LoadAsync((bool result2) => {
                  this.OnPropertyChanged("JobRecListCount");
                });
              }
            });
          }
          else{
            // Get list from Local Storage
            if (impListModel == null)
            {
              // In local mode the list is created lazily here. If the stored file does not exist,
              // nothing is loaded and the count change is not raised.
              impListModel = new ImpositionListModel(this);
            }
            if (FileAccessor.Exists(ResourceType.CommonImposition))
            {
              GetLocalResourceList((bool result) => {
                this.OnPropertyChanged("JobRecListCount");
              });
            }
          }
        }
        else if (IsLocalDataMode == true)
        {
          // Get list from Local Storage
          if (impListModel == null)
          {
            impListModel = new ImpositionListModel(this);
          }
          if (FileAccessor.Exists(ResourceType.CommonImposition))
          {
            GetLocalResourceList((bool result) => {
              this.OnPropertyChanged("JobRecListCount");
            });
          }
        }
      }


      // Raised on every path, so the New and Load buttons reflect the flags set above.
      this.OnPropertyChanged("IsBtnRscNew");
      this.OnPropertyChanged("IsBtnRscLoad");
    }

    /// <summary>
    /// Property for List Select
    /// </summary>
    /// <returns>ImpListItemModel</returns>
    public ImpositionListItemModel JobRscListSelect
    {
      get
      {
        return _impItem;

      }
      set
      {
        // Assigning null stores an empty placeholder item and disables Edit, Delete, Copy and
        // Save. New and Load keep their current state.
        _impItem = value;

        if (_impItem == null)
        {
          _impItem = new ImpositionListItemModel(new PropDict());
          _impItem.JobRecListName = "";
          _impItem.JobRecListComment = "";
          _impItem.JobRecListDateTime = "";

          this.IsBtnRscEdit = false;
          this.IsBtnRscDelete = false;
          this.IsBtnRscCopy = false;
          this.IsBtnRscSave = false;

          //コメント入力欄クリア
          _JobRecListComment = "";
        }
        else
        {
          // Equals the JobRecType set by both constructors, so the detail request targets the same
          // resource type as the list.
          int jobRecType = 2;
          // Copies the name and comment into the list model's JobRecImpositionItem before the
          // asynchronous detail request is made.
          this.impListModel.JobRecImpositionItem.JobRecListName = this._impItem.JobRecListName;
          this.impListModel.JobRecImpositionItem.JobRecListComment = this._impItem.JobRecListComment;
          // Detailed settings are fetched only in server mode; in local mode the item keeps the
          // fields it was loaded with.
          if (IsLocalDataMode == false)
          {

            // Captures the item that was requested so that a late reply can be compared with the
            // current selection.
            var requestedItem = this._impItem;
            ServiceLocator.Job.GetSelectJobResourcList(jobRecType, ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
            this._impItem.JobRecListName, result =>
            {
              // If the selection changed before the reply arrived, the reply is dropped and the
              // newer item is not overwritten.
              if (!ReferenceEquals(requestedItem, this._impItem))
              {
                return;
              }
              // On success every setting field of the selected item is filled from the result
              // keys, and then orgSelItem is set to this item. When bResult is false nothing is
              // copied. The int.Parse calls throw a FormatException if their string values are not
              // integers.
              if (result.Get<bool>("bResult"))
              {
                // All four totals are zero, so both comparisons below take the first branch. For
                // example, 0 >= 0 gives (0 - 0) / 2 = 0, which is passed to ConvertCepToUi.
                uint nTotalWhtH = 0;
                uint nTotalWhtV = 0;
                uint nCreepTotalOffsetX = 0;
                uint nCreepTotalOffsetY = 0;

                //sBlankSpace_UpDown	余白移動(上下)	 XdcCreepTotalOffsetY を参照
                if (nCreepTotalOffsetY >= nTotalWhtV)
                {
                  // The subtraction is unsigned, so each branch subtracts the smaller value from
                  // the larger one to avoid wrap-around.
                  this._impItem.sBlankSpace_UpDown = InternationalPreference.Current.ConvertCepToUi((int)(nCreepTotalOffsetY - nTotalWhtV) / 2, 2);
                }
                else
                {
                  // The negative case computes the magnitude unsigned and prepends "-" to the
                  // converted text.
                  this._impItem.sBlankSpace_UpDown = "-" + InternationalPreference.Current.ConvertCepToUi((int)(nTotalWhtV - nCreepTotalOffsetY) / 2, 2);
                }

                //sBlankSpace_RightLeft	余白移動(左右)	 XdcCreepTotalOffsetX を参照
                if (nCreepTotalOffsetX >= nTotalWhtH)
                {
                  this._impItem.sBlankSpace_RightLeft = InternationalPreference.Current.ConvertCepToUi((int)(nCreepTotalOffsetX - nTotalWhtH) / 2, 2);
                }
                else
                {
                  this._impItem.sBlankSpace_RightLeft = "-" + InternationalPreference.Current.ConvertCepToUi((int)(nTotalWhtH - nCreepTotalOffsetX) / 2, 2);
                }

                //nBookBind	製本方式	bookBinding		
                this._impItem.nBookBind = int.Parse(result.Get<string>("BookBind"));

                //nBindOrientation	製本方向	sheetDirection		
                this._impItem.nBindOrientation = int.Parse(result.Get<string>("BindOrientation"));

                //bAutoInsertBlankPage	白紙挿入	autoInsertWhitePaper		
                this._impItem.bAutoInsertBlankPage = result.Get<bool>("AutoInsertWhitePaper");

                //nAutoInsertBlankPage	白紙挿入位置	autoInsertWhitePaperPosition		
                this._impItem.nAutoInsertBlankPage = (int)result.Get<CommonInfoEnum.COMM_AUTOINSERT_POS>("AutoInsertWhitePaperPosition");

                //bPrintBorder	ページ枠印刷	pageFrame		
                this._impItem.bPrintBorder = result.Get<bool>("PageFrame");

                //nBindTemplate	綴じテンプレート使用	bindTemplate		
                this._impItem.nBindTemplate = int.Parse(result.Get<string>("BindTemplate"));

                //nBothX1SaddleStitchOptions	片綴じ/あご綴じオプション	fascicle		
                this._impItem.nBothX1SaddleStitchOptions = (int)result.Get<CommonInfoEnum.COMM_FASICLE_MODE>("FascicleMode");

                //nBothX1SaddleStitchOptionsSheet	各束の枚数	numberOfSheetsOnOneSheet		
                this._impItem.nBothX1SaddleStitchOptionsSheet = result.Get<int>("NumberOfFascicle");

                //nMaximumSheetsperSubset	最大ページ数	maxNumberOfSheetsOnOneSheet		
                this._impItem.nMaximumSheetsperSubset = result.Get<int>("MaxNumberOfFascicle");

                //nImpositionRepeatPortrait	縦割り付け数	imposition		
                this._impItem.nImpositionRepeatPortrait = result.Get<int>("LayoutRepeatY");

                //nImpositionRepeatLandscape	横割り付け数	imposition		
                this._impItem.nImpositionRepeatLandscape = result.Get<int>("LayoutRepeatX");

                //bWithinPrintableArea	印刷可能領域内に割付けを自動で入れる	imposition		
                this._impItem.bWithinPrintableArea = result.Get<bool>("LayoutRepeatAutoCalculatation");

                //nNupPrintDirection	割付け配置方向	nUpLayout		
                this._impItem.nNupPrintDirection = (int)result.Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout");

                //nOutputPaperSize	出力用紙サイズ	fixedForm		
                this._impItem.nOutputPaperSize = int.Parse(result.Get<string>("FixedForm"));

                //nOutputPaperSizeWidth	出力用紙サイズ(幅)	sheetSizeWidth		
                this._impItem.nOutputPaperSizeWidth = (int)result.Get<uint>("SheetSizeWidth");

                //nOutputPaperSizeLength	出力用紙サイズ(長さ)	sheetSizeHeight		
                this._impItem.nOutputPaperSizeLength = (int)result.Get<uint>("SheetSizeHeight");

                //nPreviewOrientation	出力用紙サイズの方向	sheetDirection		
                this._impItem.nPreviewOrientation = (int)result.Get<CommonInfoEnum.COMM_SHEET_DIRECTION>("SheetDirection");

                //nTrimSettings	仕上がりサイズ設定	finishFixedForm		
                this._impItem.nTrimSettings = int.Parse(result.Get<string>("FinishFixedForm"));

                //nTrimSettingsWidth	仕上がりサイズ(幅)	finishedSizeWidth		
                this._impItem.nTrimSettingsWidth = (int)result.Get<uint>("FinishedSizeWidth");

                //nTrimSettingsLength	仕上がりサイズ(長さ)	finishedSizeHeight		
                this._impItem.nTrimSettingsLength = (int)result.Get<uint>("FinishedSizeHeight");

                //nTrimOrientation	仕上がりサイズの方向	finishSheetDirection		
                this._impItem.nTrimOrientation = (int)result.Get<CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection");

                //nRotateDocument	文書を回転させる	finishedRotate		
                this._impItem.nRotateDocument = (int)result.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate");

                //bScaleToFit	拡大・縮小を行う	fitting		
                this._impItem.bScaleToFit = result.Get<bool>("Fitting");

                //nScaletoFitOptions	拡大・縮小オプション	fittingMethod		
                this._impItem.nScaletoFitOptions = (int)result.Get<CommonInfoEnum.COMM_FITTING>("FittingMethod");

                //bErrorOnOversize	拡大・縮小オプション	pageSizeErrStop		
                this._impItem.bErrorOnOversize = result.Get<bool>("PageSizeErrStop");

                //nPageSettingBleed	側面塗り足し	bleedSize		
                this._impItem.nPageSettingBleed = (int)result.Get<uint>("BleedSize");

                //nPageSettingVirtualPage	仮想ページ設定	virtualPageSize		
                this._impItem.nPageSettingVirtualPage = (int)result.Get<uint>("VirtualPageSize");

                //nRotateImage	画像を回転させる	rotationAngle		
                this._impItem.nRotateImage = (int)result.Get<CommonInfoEnum.COMM_ROTATE>("RotationAngle");

                //bCropMark	トンボ	cropRegiMark		
                this._impItem.bCropMark = result.Get<bool>("CropRegiMark");

                //nCropMarkType	トンボタイプ	cropRegiMarkType		
                this._impItem.nCropMarkType = (int)result.Get<CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE>("CropRegiMarkType");

                //bAllSignatures	全ての折丁	cropPage		
                this._impItem.bAllSignatures = result.Get<bool>("CropPage");

                //bPositioningCropMark	位置決め	positioningRegiMark		
                this._impItem.bPositioningCropMark = result.Get<bool>("PositioningRegiMark");

                //bFoldMark	折トンボ	foldRegiMark		
                this._impItem.bFoldMark = result.Get<bool>("FoldRegiMark");

                //bRepeatCropMark	繰返しトンボ	repeatRegiMark
                this._impItem.bRepeatCropMark = result.Get<bool>("RepeatRegiMark");



                //nTomboMarkPositionMode 折トンボ位置モード	PpsCommon.tomboMarkPositionMode
                this._impItem.nTomboMarkPositionMode = (int)result.Get<uint>("TomboMarkPositionMode");

                //nTomboMarkOffsetX　折トンボ位置モードでユーザーが指定したオフセットX
                this._impItem.nTomboMarkOffsetX = result.Get<int>("TomboMarkOffsetX");

                //nTomboMarkOffsetY　折トンボ位置モードでユーザーが指定したオフセットY
                this._impItem.nTomboMarkOffsetY = result.Get<int>("TomboMarkOffsetY");


                //bBackMark バックマーク
                this._impItem.bBackMark = result.Get<bool>("BackMark");

                //bBackSignature 背面連番
                this._impItem.bBackSignature = result.Get<bool>("BackSignature");

                //nBackSignatureFontSize 背面連番フォントサイズ
                this._impItem.nBackSignatureFontSize = (int)result.Get<uint>("BackSignatureFontSize");

                //bJobInformation 仕上がりサイズ情報
                this._impItem.bJobInformation = result.Get<bool>("ImpositionJobInformation");

                //nJobInformationFontSize 仕上がりサイズ情報フォントサイズ
                this._impItem.nJobInformationFontSize = (int)result.Get<uint>("JobInformationFontSize");

                //bColorStrip カラーストリップ
                this._impItem.bColorStrip = result.Get<bool>("ImpositionColorPatch");




                //側面塗り足し情報
                //bPrintPageNumberOutsideTrim 側面塗り足し情報
                this._impItem.bPrintPageNumberOutsideTrim = result.Get<bool>("PrintPageNumberOutsideTrim");

                //詳細設定
                //nGroove 中とじ余白 
                this._impItem.nGroove = result.Get<int>("BindingMargin");

                //nSpine	背表紙余白
                this._impItem.nSpine = result.Get<int>("BackMargin");

                //nGapX	改丁、改葉時の隙間	
                this._impItem.nGapX = result.Get<int>("GapX");

                //nGapY	改丁、改葉時の隙間	
                this._impItem.nGapY = result.Get<int>("GapY");

                //クリープ調整
                //bCreepAdjustment	クリープ調整	CreepSetting		
                this._impItem.bCreepAdjustment = result.Get<bool>("CreepSetting");

                //nCreepAdjustmentTotal クリープ調整			
                this._impItem.nCreepAdjustmentTotal = result.Get<int>("CreepTotalOffset");

                //nImageShiftY  クリープ調整	余白移動(上下)		
                this._impItem.nImageShiftY = result.Get<int>("CreepInitialOffsetY");

                //nImageShiftX  クリープ調整	余白移動(左右)		
                this._impItem.nImageShiftX = result.Get<int>("CreepInitialOffsetX");

                //bBleedOutToSpineArea 断ち切りプリントをする
                this._impItem.bBleedOutToSpineArea = result.Get<bool>("BleedInsert");

                // 割付設定情報既定値Cancel Edit時に戻す為に保存
                this.orgSelItem = this._impItem;

              }
            });
          }
          // The buttons are enabled at once for a non-null selection, before the asynchronous
          // detail reply arrives and even if it fails.
          this.IsBtnRscNew = true;
          this.IsBtnRscEdit = true;
          this.IsBtnRscDelete = true;
          this.IsBtnRscCopy = true;
          this.IsBtnRscSave = true;
          this.IsBtnRscLoad = true;
        }

        // Edit, Delete, Copy and Save are raised here for both the null and non-null cases. New
        // and Load are only set in this setter and are raised by JobResourceListRefresh.
        this.OnPropertyChanged("IsBtnRscEdit");
        this.OnPropertyChanged("IsBtnRscDelete");
        this.OnPropertyChanged("IsBtnRscCopy");
        this.OnPropertyChanged("IsBtnRscSave");

        // The comment field rebinds and reads the comment from the newly selected item, or the
        // cleared backing value for the placeholder.
        this.OnPropertyChanged("JobRecListComment");
      }
    }


    /// <summary>
    /// Property for Rsc List Name
    /// </summary>
    /// <returns>String</returns>
    public String JobRecListName
    {
      get
      {
        // Whenever a preset is selected, the selected item's name wins over the stored backing
        // value.
        if (_impItem != null)
        {
          _JobRecListName = _impItem.JobRecListName;
        }
        return _JobRecListName;
      }
      set
      {
        _JobRecListName = value;
        // JobRscListSelect returns _impItem, so this setter writes the new name through to the
        // selected item.
        if (JobRscListSelect != null)
        {
          JobRscListSelect.JobRecListName = _JobRecListName;
        }
      }
    }

    /// <summary>
    /// Property for Rsc List Comment
    /// </summary>
    /// <returns>String</returns>
    public String JobRecListComment
    {
      get
      {
        if (_impItem != null)
        {
          _JobRecListComment = _impItem.JobRecListComment;
        }
        return _JobRecListComment;
      }
      set
      {
        // Like JobRecListName, the value is stored locally and written through to the selected
        // item when there is one.
        _JobRecListComment = value;
        if (JobRscListSelect != null)
        {
          JobRscListSelect.JobRecListComment = _JobRecListComment;
        }
      }
    }

    /// <summary>
    /// Property for Rsc List
    /// </summary>
    /// <returns>String</returns>
    public ImpositionListModel jobRecList
    {
      get
      {
        return impListModel;
      }
      set
      {
        impListModel = value;
      }
    }

    /// <summary>
    /// Returned as text for display. A null list gives "0".
    /// </summary>
    public String JobRecListCount
    {
      get
      {
   
        int nCount = 0;
        if (impListModel != null)
        {
          nCount = impListModel.Count; ;
        }
        return nCount.ToString();
      }
    }

    /// <summary>
    /// IsEditPermitSelectedRsc
    /// </summary>
    /// <returns>bool</returns>
    public bool IsEditPermitSelectedRsc(ref string msg, ref object[] args)
    {
      // デバイス情報取得
      if (DeviceInfo.Items[0].IsContinuousSheet)
      {
        // Editing is refused only when the first device reports a continuous sheet, the pointing
        // device is Hardware, and the preset's binding is CutStack or SaddleStitch.
        if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Hardware)
        {
          BookBindingEnum.Method bookBinding = (BookBindingEnum.Method)(this.JobRscListSelect.nBookBind);
          if (bookBinding.Is(BookBindingEnum.Method.CutStack) || bookBinding.Is(BookBindingEnum.Method.SaddleStitch))
          {
            // The message key and the preset name are returned through the ref parameters for the
            // caller to display.
            msg = "impositionTemplate_edit_notPermit_onServer";
            args = new object[] { this.JobRscListSelect.JobRecListName };
            return false;
          }
        }
      }
      // On every other path msg and args are left unchanged.
      return true;
    }
  }
}
