/*
 * Keeps the list of saved imposition entries for the current setting set, loads the full values of
 * the selected entry, and passes the chosen set and entry names to the imposition factory on
 * Apply. Server events registered in the constructors start reloads of the set list and the entry
 * list, and updates of the count display. Reloads are asynchronous, so selection indexes and
 * property-change notifications are restored inside the load callbacks, not after the call
 * returns. Selecting a row through JobRscListSelect fetches that entry's values from the job
 * service. It also records the entry as orgSelItem, whose name later refreshes use to reselect the
 * same row.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Services;
using System.Linq;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.Printer;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// Extends SettingCommonModel, whose inherited members (JobRecType, JobRecSetName,
    /// RecsetListModel, bEditMode, the IsBtnRsc flags and DeleteJobResource) this class drives.
    /// </summary>
    public class ImpositionManagerModel : SettingCommonModel
    {
        /// <summary>
        /// Null only until the first selection, because the JobRscListSelect setter replaces a null
        /// value with a blank entry.
        /// </summary>
        private ImpositionListItemModel _impItem; // 現在選択されているリストのModel
        public ImpositionListModel impListModel;
        /// <summary>
        /// Only the factory constructor sets this, and Apply dereferences it, so Apply needs a
        /// model built that way.
        /// </summary>
        private ImpositionFactory _impositionFactory = null;
        private ImpositionPropsFactory _impositionPropsFactory = null;
        /// <summary>
        /// Optional; when set, edit-mode refreshes scroll the view to the reselected row.
        /// </summary>
        private ImpositionManagerView _impView = null;
        /// <summary>
        /// Replaced by RecsetListModel.JobRecSetItem whenever an edit-mode refresh runs and that
        /// item exists.
        /// </summary>
        private JobResourceSetItemModel _distItem = new JobResourceSetItemModel(new PropDict()); // 現在選択されているレシピセットのModel   
        /// <summary>
        /// Refreshes reselect the entry with this name when no explicit name is passed to them.
        /// </summary>
        public ImpositionListItemModel orgSelItem = new ImpositionListItemModel(new PropDict());          //キャンセル用

        private string _JobRecListName = "";              // 編集用名称
        private string _JobRecListComment = "";           // 編集用コメント

        // コンストラクタ
        public ImpositionManagerModel()
        {
            // Server list-refresh events whose id differs from this value are ignored.
            JobRecType = 2;     //JOB登録リソース
            JobRecSetName = "SYSTEM_DEFAULT";

            // impListModel has no initialiser, so this always creates the list model here, bound
            // to this manager.
            if (impListModel == null)
            {
                impListModel = new ImpositionListModel(this);
            }
            // Each constructor that registers these handlers adds its own subscription; the
            // handlers forward to the public refresh methods below.
            ServiceLocator.Event.AddEventHandler("Imposition_JobResourceSetRefresh", Imposition_JobResourceSetRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);
        }

        /// <summary>
        /// Starts outside edit mode, with set selection disabled, the edit and copy controls
        /// collapsed and single-row selection; impListModel is not created here.
        /// </summary>
        public ImpositionManagerModel(ImpositionFactory factory)
        {
            JobRecType = 2;     //JOB登録リソース
            _impositionFactory = factory;

            bEditMode = false;
            IsRecSetEnable = false;
            IsVisibleMode = Visibility.Collapsed;
            IsCopyVisibleMode = Visibility.Collapsed;
            RecListSelectMode = System.Windows.Controls.DataGridSelectionMode.Single;

            ServiceLocator.Event.AddEventHandler("Imposition_JobResourceSetRefresh", Imposition_JobResourceSetRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);
        }

        /// <summary>
        /// Without a view, refreshes still reselect the row but skip scrolling.
        /// </summary>
        public void SetView(ImpositionManagerView view)
        {
            this._impView = view;
        }

        /// <summary>
        /// Only stores the props factory; it sets no JobRecType and registers no server events.
        /// </summary>
        public ImpositionManagerModel(ImpositionPropsFactory propsFactory)
        {
            _impositionPropsFactory = propsFactory;
        }

        /// <summary>
        /// Adapts the server event signature to the parameterless refresh; the event arguments are
        /// not used.
        /// </summary>
        private void Imposition_JobResourceSetRefresh(ServerEventArgs e)
        {
            Imposition_JobResourceSetRefresh();
        }

        /// <summary>
        /// Acts only on events for this resource type; the optional SelResName argument names the
        /// entry to reselect after reloading.
        /// </summary>
        private void JobResourceListRefresh(ServerEventArgs e)
        {
            if (e.id == JobRecType)
            {
                string sSelResName = null;
                if (e.args != null)
                {
                    // Contains is checked first, so a missing argument gives null instead of a
                    // lookup on an absent key.
                    sSelResName = e.args.Contains("SelResName")
                                      ? e.args.Get<string>("SelResName")
                                      : null;
                }
                JobResourceListRefresh(sSelResName);
            }
        }
 
        /// <summary>
        /// Only re-notifies the count binding; the list itself is not reloaded.
        /// </summary>
        private void JobResourceListCountRefresh(ServerEventArgs e)
        {
            OnPropertyChanged("JobRecListCount");
        }

/// <summary>
/// レシピセットリフレッシュ
/// </summary>
        public void Imposition_JobResourceSetRefresh()
        {
            JobResourceSetItemModel recset_src = new JobResourceSetItemModel(new PropDict());

            // Remembers the set that was selected before the reload, so it can be found again by
            // name.
            recset_src = RecsetListModel.JobRecSetItem;
            
            bool bExist = false;
            // The reload is asynchronous; everything below runs in the callback, and nothing
            // changes if loading failed.
            RecsetListModel.LoadAsync(result =>
            {
                if (result)
                {
                    // レシピ再構成
                    if (recset_src != null)
                    {
                        int index = 0;
                        // Matches by name, e.g. sets [S0, A, B] with a previous selection of B
                        // give JobRecSetIndex 2.
                        foreach (JobResourceSetItemModel jobset in RecsetListModel)
                        {
                            if (jobset.JobRecSetName.Equals(recset_src.JobRecSetName))
                            {
                                JobRecSetIndex = index;
                                JobRecSetSelect = recset_src;
                                bExist = true;
                                break;
                            }
                            index++;
                        }
                    }

                    // If the previous set is gone or none was selected, the first set is chosen.
                    if (!bExist)
                    {
                        JobRecSetIndex = 0;
                    }
                    else
                    {
                        // Restores the previously selected item object as the list's selection.
                        RecsetListModel.JobRecSetItem = recset_src;
                    }        

                    OnPropertyChanged("jobRecSet");
                    OnPropertyChanged("JobRecSetIndex");
                }
            });
            
        }

        /// <summary>
        /// ロード処理
        /// </summary>
        /// <param name="completed">完了時デリゲート</param>
        public override void Load(Action<bool> completed)
        {
            // When impListModel already exists, completed is told true at once; the view model
            // loads the list itself.
            if (impListModel == null)
            {
                impListModel = new ImpositionListModel(this);
                // A failed load is retried once, and completed receives true whatever the retry's
                // result.
                impListModel.LoadAsync(result =>
                                         {
                                             if (!result)
                                             {
                                                 impListModel.LoadAsync(result2 =>
                                                                          {
                                                                              completed.Invoke(true);
                                                                          });
                                             }
                                             else
                                             {
                                                 completed.Invoke(true);
                                             }
                                         });
            }
            else
            {
                completed.Invoke(true);
            }
        }

        /// <summary>
        /// 適用処理
        /// </summary>
        /// <param name="completed">完了時デリゲート</param>
        public override void Apply(Action<bool> completed)
        {
            // 選択をしていなかった場合メッセージ表示
            if (_impItem == null || string.IsNullOrEmpty(_impItem.JobRecListName))
            {
                // Reached with no row selected (a cleared selection is a blank entry); the caller
                // is told the apply failed.
                AsyncMessage.ShowWarningMessage((AsyncMessageViewBase.NotifyEventHandler) null, 1,
                   "imposition_paper_notSelect");
                completed.Invoke(false);
                return; 
            }

            // レシピセットの選択内容を格納
            string sRecSetName = JobRecSetName;               // レシピセット名格納
            
            // JOB登録リソースリストの選択内容を格納
            string sJobRecListName = _impItem.JobRecListName;             // リスト名格納

            // The list carries the set name at index 0 and the entry name at index 1, e.g.
            // ["SYSTEM_DEFAULT", "Booklet"].
            List<string> selectList = new List<string>();
            selectList.Add(sRecSetName);
            selectList.Add(sJobRecListName);

            // ファクトリクラスに設定
            _impositionFactory.SetFactoryProps("", selectList);  // 印刷設定予定ビューモデルに、現在選択表示中のレシピ値をセット

            completed.Invoke(true);
        }

        /// <summary>
        /// Reloads the entry list for the current set. In edit mode it also follows
        /// RecsetListModel's selected set, enables New and Load, and reselects a row by name, where
        /// SelResName takes priority over orgSelItem's name.
        /// </summary>
        public void JobResourceListRefresh(string SelResName = null)
        {
            if (bEditMode) //編集画面
            {
                // Keeps _distItem non-null so its set name can be read below.
                if (_distItem == null) _distItem = new JobResourceSetItemModel(new PropDict()); //JOb登録リソースセット

                if ((RecsetListModel != null) && (RecsetListModel.JobRecSetItem != null))
                {
                    _distItem = RecsetListModel.JobRecSetItem;
                }
                JobRecSetName = _distItem.JobRecSetName;
                IsBtnRscNew = true;
                IsBtnRscLoad = true;

                // A set with no name skips the reload, but the button notifications at the end
                // still fire.
                if (_distItem.JobRecSetName != null)
                {
                    impListModel.LoadAsync(result =>
                    {
                        if (result)
                        {
                            string sSearchJobResName = null;
                            if(SelResName != null)
                            {
                                sSearchJobResName = SelResName;
                            }
                            else if(orgSelItem != null)
                            {
                                sSearchJobResName = orgSelItem.JobRecListName;
                            }

                            // Example: entries [A, B, C] searched for B give JobRecListIndex 1; a
                            // name not in the list leaves the index unchanged, yet the
                            // notification and scroll still run.
                            if (sSearchJobResName != null)
                            {
                                int index = 0;
                                foreach (ImpositionListItemModel item in impListModel)
                                {
                                    if (item.JobRecListName.Equals(sSearchJobResName))
                                    {
                                        JobRecListIndex = index;
                                        break;
                                    }
                                    index++;
                                }

                                OnPropertyChanged("JobRecListIndex");
                                if (_impView != null)
                                {
                                    _impView.ScrollSelectView();
                                }
                            }

                        }
                        else
                        {
                            // After a failed load, the load is retried once and only the count is
                            // refreshed, without reselecting a row.
                            impListModel.LoadAsync(result2 =>
                            {
                            OnPropertyChanged("JobRecListCount");
                            });
                        }

                        // The count is re-notified whatever the load result was.
                        OnPropertyChanged("JobRecListCount");
                    });
                }
            }
            else
            {
                // Outside edit mode, New and Load are disabled and no row is reselected after the
                // reload.
                IsBtnRscNew = false;
                IsBtnRscLoad = false;

                if (JobRecSetName != null)
                {
                    impListModel.LoadAsync(result =>
                    {
                        if (result)
                        {
                            OnPropertyChanged("JobRecListCount");
                        }
                        else
                        {
                            impListModel.LoadAsync(result2 =>
                                                     {
                            OnPropertyChanged("JobRecListCount");
                                                     });
                        }
                    });
                }
            }

            // Raised at once, before any of the asynchronous reloads above finish.
            OnPropertyChanged("IsBtnRscNew");
            OnPropertyChanged("IsBtnRscLoad");
        }

        /// <summary>
        /// 選択中のJOB登録リソース削除
        /// </summary>
        public void DeleteJobResourceList(List<string> lists)
        {
            // 2 is the job-registered resource type, the same value the constructors give
            // JobRecType.
            int iResourceType = 2;
            int iResourceCount = JobRscListSelectedItems.Count;
            // The guard counts the rows selected in the grid, while the names actually deleted are
            // the ones passed in lists.
            if (iResourceCount > 0)
            {
                DeleteJobResource(iResourceType, JobRecSetName, lists, false, false, false, false);
            }
        }

        /// <summary>
        /// 選択行のmodelを返す
        /// </summary>
        public ImpositionListItemModel JobRscListSelect
        {
            get
            {
                return _impItem;
            }
            set
            {
                _impItem = value;
                // A null selection becomes a blank entry with empty name, comment and date, so
                // bindings never read null, and all row actions are disabled.
                if (_impItem == null)
                {
                    _impItem = new ImpositionListItemModel(new PropDict());
                    _impItem.JobRecListName = "";
                    _impItem.JobRecListComment = "";
                    _impItem.JobRecListDateTime = "";

                    IsBtnRscEdit = false;
                    IsBtnRscDelete = false;
                    IsBtnRscCopy = false;
                    IsBtnRscSave = false;
                    _JobRecListComment = "";
                    
                }
                else
                {
                    int iResourceType = 2;     //JOB登録リソース
                    // Mirrors the selected name and comment into the list model's current item
                    // before the full values arrive.
                    impListModel.JobRecImpositionItem.JobRecListName = _impItem.JobRecListName;
                    impListModel.JobRecImpositionItem.JobRecListComment = _impItem.JobRecListComment;
                    // JOB登録リソース情報取得
                    ImpositionListItemModel reqItem = _impItem;
                    ServiceLocator.Job.GetSelectJobResourcList(iResourceType, JobRecSetName, _impItem.JobRecListName, (result) =>
                    {
                        // Runs when the service answers, after the buttons below have been
                        // enabled; when bResult is false, _impItem keeps its earlier values.
                        if (result.Get<bool>("bResult") && reqItem == _impItem)
                        {
                            uint HorizontalBlankSpace = 0;
                            uint VerticalBlankSpace = 0;
                            uint ActHorizontalBlankSpace = 0;
                            uint ActVerticalBlankSpace = 0;

                            if (ActVerticalBlankSpace >= VerticalBlankSpace)
                            {
                                _impItem.sBlankSpace_UpDown = InternationalPreference.Current.ConvertCepToUi(((int)(ActVerticalBlankSpace - VerticalBlankSpace)) / 2, 2);
                            }
                            else
                            {
                                _impItem.sBlankSpace_UpDown = 
                                    

                                    "-" + InternationalPreference.Current.ConvertCepToUi(((int)(VerticalBlankSpace - ActVerticalBlankSpace)) / 2, 2);
                            }

                            if (ActHorizontalBlankSpace >= HorizontalBlankSpace)
                            {
                                _impItem.sBlankSpace_RightLeft = InternationalPreference.Current.ConvertCepToUi(((int)(ActHorizontalBlankSpace - HorizontalBlankSpace)) / 2, 2);
                            }
                            else
                            {
                                _impItem.sBlankSpace_RightLeft =
                                    

                                    "-" + InternationalPreference.Current.ConvertCepToUi(((int)(HorizontalBlankSpace - ActHorizontalBlankSpace)) / 2, 2);
                            }
                            // int.Parse throws if the service sends a non-numeric string for these
                            // fields; uint values are cast to int and enum values stored as their
                            // int codes.
                            _impItem.nBookBind = int.Parse(result.Get<string>("BookBind"));

                            _impItem.nBindOrientation = int.Parse(result.Get<string>("BindOrientation"));
                            _impItem.bAutoInsertBlankPage = result.Get<bool>("AutoInsertWhitePaper");
                            _impItem.nAutoInsertBlankPage = (int)result.Get<CommonInfoEnum.COMM_AUTOINSERT_POS>("AutoInsertWhitePaperPosition");
                            _impItem.bPrintBorder = result.Get<bool>("PageFrame");
                            _impItem.nBindTemplate = int.Parse(result.Get<string>("BindTemplate"));
                            _impItem.nBothX1SaddleStitchOptions = (int)result.Get<CommonInfoEnum.COMM_FASICLE_MODE>("FascicleMode");
                            _impItem.nBothX1SaddleStitchOptionsSheet = result.Get<int>("NumberOfFascicle");
                            _impItem.nMaximumSheetsperSubset = result.Get<int>("MaxNumberOfFascicle");
                            // The Y repeat count is stored as portrait and the X count as
                            // landscape.
                            _impItem.nImpositionRepeatPortrait = result.Get<int>("LayoutRepeatY");
                            _impItem.nImpositionRepeatLandscape = result.Get<int>("LayoutRepeatX");
                            _impItem.bWithinPrintableArea = result.Get<bool>("LayoutRepeatAutoCalculatation");
                            _impItem.nNupPrintDirection = (int)result.Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout");
                            _impItem.nOutputPaperSize = int.Parse(result.Get<string>("FixedForm"));
                            _impItem.nOutputPaperSizeWidth = (int)result.Get<uint>("SheetSizeWidth");
                            _impItem.nOutputPaperSizeLength = (int)result.Get<uint>("SheetSizeHeight");
                            _impItem.nPreviewOrientation = (int)result.Get<CommonInfoEnum.COMM_SHEET_DIRECTION>("SheetDirection");
                            _impItem.nTrimSettings = int.Parse(result.Get<string>("FinishFixedForm"));
                            _impItem.nTrimSettingsWidth = (int)result.Get<uint>("FinishedSizeWidth");
                            _impItem.nTrimSettingsLength = (int)result.Get<uint>("FinishedSizeHeight");
                            _impItem.nTrimOrientation = (int)result.Get<CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection");
                            _impItem.nRotateDocument = (int)result.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate");
                            _impItem.bScaleToFit = result.Get<bool>("Fitting");
                            _impItem.nScaletoFitOptions = (int)result.Get<CommonInfoEnum.COMM_FITTING>("FittingMethod");
                            _impItem.bErrorOnOversize = result.Get<bool>("PageSizeErrStop");
                            _impItem.nPageSettingBleed = (int)result.Get<uint>("BleedSize");
                            _impItem.nPageSettingVirtualPage = (int)result.Get<uint>("VirtualPageSize");
                            _impItem.nRotateImage = (int)result.Get<CommonInfoEnum.COMM_ROTATE>("RotationAngle");
                            _impItem.bCropMark = result.Get<bool>("CropRegiMark");
                            _impItem.nCropMarkType = (int)result.Get<CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE>("CropRegiMarkType");
                            _impItem.bAllSignatures = result.Get<bool>("CropPage");
                            _impItem.bPositioningCropMark = result.Get<bool>("PositioningRegiMark");
                            _impItem.bFoldMark = result.Get<bool>("FoldRegiMark");
                            _impItem.bRepeatCropMark = result.Get<bool>("RepeatRegiMark");
                            _impItem.bBackMark = result.Get<bool>("BackMark");
                            _impItem.bBackSignature = result.Get<bool>("BackSignature");
                            _impItem.nBackSignatureFontSize = (int)result.Get<uint>("BackSignatureFontSize");
                            _impItem.bJobInformation = result.Get<bool>("ImpositionJobInformation");
                            _impItem.nJobInformationFontSize = (int)result.Get<uint>("JobInformationFontSize");
                            _impItem.bColorStrip = result.Get<bool>("ImpositionColorPatch");
                            _impItem.bPrintPageNumberOutsideTrim = result.Get<bool>("PrintPageNumberOutsideTrim");
                            _impItem.nGroove = result.Get<int>("BindingMargin");
                            _impItem.nSpine = result.Get<int>("BackMargin");
                            _impItem.nGapX = result.Get<int>("GapX");
                            _impItem.nGapY = result.Get<int>("GapY");
                            _impItem.bCreepAdjustment = result.Get<bool>("CreepSetting");
                            _impItem.nCreepAdjustmentTotal = result.Get<int>("CreepTotalOffset");
                            _impItem.nImageShiftY = result.Get<int>("CreepInitialOffsetY");
                            _impItem.nImageShiftX = result.Get<int>("CreepInitialOffsetX");
                            _impItem.bBleedOutToSpineArea = result.Get<bool>("BleedInsert");
                            // Holds the same object as _impItem, not a copy, so later edits
                            // through JobRecListName or JobRecListComment show through it too.
                            orgSelItem = _impItem;          //キャンセル用
                        }
                    });

                    // Enabled immediately, without waiting for the fetch to succeed.
                    IsBtnRscNew = true;
                    IsBtnRscEdit = true;
                    IsBtnRscDelete = true;
                    IsBtnRscCopy = true;
                    IsBtnRscSave = true;

                    IsBtnRscLoad = true;
                }
                OnPropertyChanged("IsBtnRscEdit");
                OnPropertyChanged("IsBtnRscDelete");
                OnPropertyChanged("IsBtnRscCopy");
                OnPropertyChanged("IsBtnRscSave");

                // Makes the binding re-read the comment, which the getter takes from _impItem.
                OnPropertyChanged("JobRecListComment");
            }
        }

        /// <summary>
        /// 編集画面の名称を編集
        /// </summary>
        public string JobRecListName
        {
            get
            {
                // Each read resyncs the edit copy from the selected entry, so a value set while
                // nothing was selected is replaced once a row is chosen.
                if (_impItem != null)
                {
                    _JobRecListName = _impItem.JobRecListName;
                }
                return _JobRecListName;
            }
            set
            {
                _JobRecListName = value;
                // JobRscListSelect returns _impItem, so this writes straight into the selected
                // entry and into orgSelItem when both refer to it.
                if (JobRscListSelect != null)
                {
                    JobRscListSelect.JobRecListName = _JobRecListName;
                }
            }
        }

        /// <summary>
        /// 編集画面のコメントを編集
        /// </summary>
        public string JobRecListComment
        {
            get
            {
                // Same resync as JobRecListName; the setter writes through to the selected entry
                // so the list and the edit field stay in step.
                if (_impItem != null)
                {
                    _JobRecListComment = _impItem.JobRecListComment;
                }
                return _JobRecListComment;
            }
            set
            {
                _JobRecListComment = value;
                if (JobRscListSelect != null)
                {
                    JobRscListSelect.JobRecListComment = _JobRecListComment;
                }
            }
        }

        /// <summary>
        /// JOB登録リソースリストの各値を返す
        /// </summary>
        public ImpositionListModel jobRecList
        {
            get
            {
                return impListModel;
            }
            // Setting this does not load the new list model or raise a change notification.
            set
            {
                impListModel = value;
            }
        }

        public string JobRecListCount
        {
            // Returned as text for display, e.g. 3 loaded entries give "3" and no list model gives
            // "0"; changes are signalled by explicit notifications after loads.
            get
            {
                int iCount = 0;
                if (impListModel != null)
                {
                    iCount = impListModel.Count;
                }
                return iCount.ToString();
            }
        }

    public bool IsSpecialPageSettings { get; set; }

    /// <summary>
    /// Construct
    /// </summary>
    public ImpositionManagerModel(ImpositionFactory factory, Boolean bMode = false)
    {
      // This constructor does not create impListModel, so Load creates it on first use; the
      // parameterless constructor creates it at once, so a later Load only reports success.
      JobRecType = 2;
      _impositionFactory = factory;
      // When bMode is true the list is read from local storage through FileAccessor instead of the
      // print server.
      IsLocalDataMode = bMode;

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
      // Must match the handlers added in both constructors exactly, or the model stays alive after
      // its view is gone.
      var events = ServiceLocator.Event;
      events.RemoveEventHandler("JobResourceListRefresh", this.JobResourceListRefresh);
      events.RemoveEventHandler("JobResourceListCountRefresh", this.JobResourceListCountRefresh);
      ResourceSetInfo.Current.RscSetList.ResourceSetChanged -= RscSetList_ResourceSetChanged;
    }

    private void RscSetList_ResourceSetChanged(object sender, EventArgs e)
    {
      this.JobResourceListRefresh();
    }

    /// <summary>
    /// Wrapper function for getting local resource lists.
    /// </summary>
    /// <param name="completed"></param>
    public void GetLocalResourceList(Action<bool> completed)
    {
      
      // List ids are 1-based: the first preset gets 1, the second 2, and so on.
      int nListId = 1;
      var dictionaryArray = new PropArray();
      object data;
      
      int rc = FileAccessor.Load(ResourceType.Imposition, out data, "");
      // A non-zero return code from FileAccessor.Load means failure, and completed is called with
      // false.
      if (rc != 0) {
        completed(false);
        return;
      }

      dictionaryArray = (PropArray)data;

      if (dictionaryArray.Length != 0)
      {
        var items = dictionaryArray.item.Select(x => new ImpositionListItemModel((PropDict)x));

        // Clearing before adding keeps a reload from duplicating entries.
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
        // An empty file replaces the list with a new empty one and still reports success.
        impListModel = new ImpositionListModel(this);
        completed(true);
      }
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
      // The dialog is shown only when the selected preset has special page settings; otherwise the
      // caller continues at once.
      if (this.IsSpecialPageSettings == true)
      {
        AsyncMessageViewBase.NotifyEventHandler onNotify = (sender, e) =>
        {
          AsyncMessageResult rc = e.result;
          // Any result other than OK, including closing the dialog, counts as a refusal.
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
    /// IsEditPermitSelectedRsc
    /// </summary>
    /// <returns>bool</returns>
    public bool IsEditPermitSelectedRsc(ref string msg, ref object[] args)
    {
      // デバイス情報取得
      if (DeviceInfo.Items[0].IsContinuousSheet)
      {
        if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
        {
          BookBindingEnum.Method bookBinding = (BookBindingEnum.Method)(this.JobRscListSelect.nBookBind);
          if (bookBinding.Is(BookBindingEnum.Method.CutStack) || bookBinding.Is(BookBindingEnum.Method.SaddleStitch))
          {
            msg = "impositionTemplate_edit_notPermit_onServer";
            args = new object[] { this.JobRscListSelect.JobRecListName };
            return false;
          }
        }
      }
      return true;
    }
    }
}
