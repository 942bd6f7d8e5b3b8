/*
 * Acts as the model behind the clear-pattern resource screen, holding the resource list of the
 * selected resource set, the current selection and its thumbnail. Server events registered in
 * either constructor drive refreshes: a resource-set refresh reloads the set list and restores the
 * previous set by name, and a list refresh reloads the item list and, in edit mode, reselects the
 * last remembered item by name. Setting JobRscListSelect fetches the entry from the job service,
 * rebuilds the thumbnail for page 1 and switches the button flags, which the view reads through
 * property-change notifications. The list model is created either by the parameterless constructor
 * or lazily by Load when the factory constructor was used.
 */
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Services;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;
namespace TalviTec.PPSP.ResourceManager.Job.Models
    {
    public class ClearPatternModel : SettingCommonModel      
        {
        #region PRIVATE VARIABLE
        /// <summary>
        /// Backing field for JobRscListSelect; once that setter has run it is never null, because a
        /// null assignment is replaced by an empty placeholder item.
        /// </summary>
        private ClearPatternItemModel _clearItem;
        /// <summary>
        /// List of resource entries, built with a back reference to this model; after the factory
        /// constructor it stays null until Load runs.
        /// </summary>
        public ClearPatternListModel clearListModel;

        private ClearPatternJobListModel _clearJobListModel;

        private ClearPatternFactory _factory;

        private ClearPatternView _clearView;

        private ResThumbImageViewModel _ClearPattern_ThumbNail;
        /// <summary>
        /// Holds the resource set used by the edit-mode refresh; the initial empty item is replaced
        /// by the current set whenever one is selected.
        /// </summary>
        private JobResourceSetItemModel _distItem = new JobResourceSetItemModel(new PropDict());

        /// <summary>
        /// Selection remembered once the job service answers; JobResourceListRefresh looks its name
        /// up in the reloaded list to restore the selected row.
        /// </summary>
        public ClearPatternItemModel orgSelItem = new ClearPatternItemModel(new PropDict());

        /// <summary>
        /// Fallback values returned by the name and comment properties while no item has been
        /// selected.
        /// </summary>
        string _JobRecListName = "";
        string _JobRecListComment = "";

        #endregion

        #region INITIALIZE
        public ClearPatternModel()
            {
            // Resource type code used by the event filter in JobResourceListRefresh and by the
            // thumbnail model.
            JobRecType = 7;
            _IsVisibleThumbNail = Visibility.Visible;

            // Always true here, because field initializers leave clearListModel null; only this
            // constructor builds the list eagerly.
            if (clearListModel == null)
                {
                clearListModel = new ClearPatternListModel(this);
                }
            _clearJobListModel = new ClearPatternJobListModel();

            // Both constructors register the same three handlers, so every instance subscribes on
            // its own.
            ServiceLocator.Event.AddEventHandler("BackView_JobResourceSetRefresh", ClearPattern_JobResourceSetRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);
            }
        /// <summary>
        /// Unlike the parameterless constructor, it leaves the list model and job list model unset,
        /// so Load must run before list operations; it also starts outside edit mode with
        /// single-row selection and the set controls disabled and collapsed.
        /// </summary>
        public ClearPatternModel(ClearPatternFactory factory)
            {
            JobRecType = 7;
            _IsVisibleThumbNail = Visibility.Visible;
            _factory = factory;
            bEditMode = false;
            IsRecSetEnable = false;
            IsVisibleMode = Visibility.Collapsed;

            RecListSelectMode = DataGridSelectionMode.Single;

            ServiceLocator.Event.AddEventHandler("BackView_JobResourceSetRefresh", ClearPattern_JobResourceSetRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);
            }
        public void SetView(ClearPatternView view)
            {
            _clearView = view;
            }
        public void SetThumbNailModel()
            {
            // Binds the thumbnail model to the currently selected resource set, so
            // RecsetListModel.JobRecSetItem must already be set.
            ClearPattern_ThumbNail = new ResThumbImageViewModel(JobRecType, RecsetListModel.JobRecSetItem.JobRecSetName, 1);
            }
        private void ClearPattern_JobResourceSetRefresh(TalviTec.PPSP.Services.ServerEventArgs e)
            {
            ClearPattern_JobResourceSetRefresh();
            }
        private void JobResourceListRefresh(TalviTec.PPSP.Services.ServerEventArgs e)
            {
            // Ignores list-refresh events raised for other resource types by comparing the event
            // id with JobRecType.
            if (e.id == JobRecType)
                {
                JobResourceListRefresh();
                }
            }
        private void JobResourceListCountRefresh(TalviTec.PPSP.Services.ServerEventArgs e)
            {
            // Only re-raises the notification; the count itself is recomputed from clearListModel
            // whenever it is read.
            OnPropertyChanged("JobRecListCount");
            }
        #endregion

        #region FUNCTION
        public override void Load(Action<bool> completed)
            {
            // Builds and loads the list only when none exists; a failed first load is retried
            // once, and true is reported whatever the retry returns, or at once when a list exists.
            if (clearListModel == null)
                {
                clearListModel = new ClearPatternListModel(this);
                clearListModel.LoadAsync(result =>
                {
                    if (result == false)
                        {
                        clearListModel.LoadAsync(result2 =>
                        {
                            completed(true);
                        });
                        return;
                        }
                    completed(true);
                });
                }
            else
                {
                completed(true);
                }
            }
        public override void Apply(Action<bool> completed)
            {
            // Nothing is applied for this resource type; success is reported at once.
            completed(true);
            }
        public void ClearPattern_JobResourceSetRefresh()
            {
            // The new item is overwritten immediately; what matters is capturing the selected set
            // before LoadAsync rebuilds the list.
            JobResourceSetItemModel recset_src = new JobResourceSetItemModel(new PropDict());
            recset_src = RecsetListModel.JobRecSetItem;
            // Captured by the callback, so it records whether a set with the saved name was found
            // after the reload.
            bool bExist = false;

            RecsetListModel.LoadAsync(result =>
            {
                if (result)
                    {
                    if (recset_src != null)
                        {
                        int index = 0;
                        // Matching is by name; e.g. with sets A, B, C and B selected before the
                        // reload, JobRecSetIndex becomes 1, and if B is gone it falls back to 0.
                        foreach (JobResourceSetItemModel src in RecsetListModel)
                            {
                            if (src.JobRecSetName.Equals(recset_src.JobRecSetName))
                                {
                                JobRecSetIndex = index;
                                JobRecSetSelect = recset_src;
                                bExist = true;
                                break;
                                }
                            index++;
                            }
                        }
                    if (!bExist)
                        {
                        JobRecSetIndex = 0;
                        }
                    else
                        {
                        // Puts the saved set item back as the list's current set item after the
                        // reload.
                        RecsetListModel.JobRecSetItem = recset_src;
                        }
                    OnPropertyChanged("jobRecSet");
                    OnPropertyChanged("JobRecSetIndex");
                    }
            });
            }
        public void JobResourceListRefresh()
            {
            // Only edit mode enables New and Load and tries to reselect orgSelItem after reloading
            // the list of the current set.
            if (bEditMode)
                {
                if (_distItem == null)
                    {
                    _distItem = new JobResourceSetItemModel(new PropDict());
                    }
                // Copies the current set so its name stays available; if none is selected, the
                // previous _distItem is kept.
                if (RecsetListModel.JobRecSetItem != null)
                    {
                    _distItem = RecsetListModel.JobRecSetItem;
                    }
                JobRecSetName = _distItem.JobRecSetName;
                IsBtnRscNew = true;
                IsBtnRscLoad = true;
                if (_distItem.JobRecSetName != null)
                    {
                    clearListModel.LoadAsync(result =>
                        {
                            if (result)
                                {
                                if (orgSelItem != null)
                                    {
                                    // If no entry has the remembered name, JobRecListIndex keeps
                                    // its previous value; e.g. orgSelItem named P2 in the list P1,
                                    // P2 gives index 1.
                                    int index = 0;
                                    foreach (ClearPatternItemModel dataitem in clearListModel)
                                        {
                                        if (dataitem.JobRecListName.Equals(orgSelItem.JobRecListName))
                                            {
                                            JobRecListIndex = index;
                                            break;
                                            }
                                        index++;
                                        }
                                    OnPropertyChanged("JobRecListIndex");
                                    if (_clearView != null)
                                        {
                                        // Scrolls the grid to the restored row; skipped when no
                                        // view has been attached through SetView.
                                        _clearView.ScrollSelectView();
                                        }
                                    }
                                }
                            else
                                {
                                // A failed load is retried once, and only the count is announced
                                // after the retry.
                                clearListModel.LoadAsync(result2 =>
                                    {
                                        OnPropertyChanged("JobRecListCount");
                                    });
                                }
                            // Raised after either branch, which in the failure case is before the
                            // retry has finished.
                            OnPropertyChanged("jobRecList");
                            OnPropertyChanged("JobRecListCount");
                        });
                    }
                }
            else
                {
                IsBtnRscNew = false;
                IsBtnRscLoad = false;
                // Outside edit mode the reload is guarded by JobRecSetName rather than by
                // _distItem.
                if (JobRecSetName != null)
                    {
                    clearListModel.LoadAsync(result =>
                        {
                            if (result)
                                {
                                OnPropertyChanged("JobRecListCount");
                                }
                            else
                                {
                                clearListModel.LoadAsync(result2 =>
                                {
                                    OnPropertyChanged("JobRecListCount");
                                });
                                }
                        });
                    }
                }
            // Raised synchronously, so the button flags update before any asynchronous load
            // completes.
            OnPropertyChanged("IsBtnRscNew");
            OnPropertyChanged("IsBtnRscLoad");
            }
        public void DeleteJobResourceList(List<string> lists)
            {
            // Deletes the named entries from the current set only when the grid has at least one
            // selected row; the type id matches JobRecType.
            int id = (int)7;
            int cnt = JobRscListSelectedItems.Count;
            if (cnt > 0)
                {
                DeleteJobResource(id, JobRecSetName, lists, false, false, false, false);
                }
            }
        #endregion

        #region PUBLIC  VARIABLE
        public ClearPatternItemModel JobRscListSelect
            {
            get
                {
                return _clearItem;
                }
            set
                {
                _clearItem = value;
                // A cleared selection becomes an empty placeholder, so the name and comment
                // properties still have an object to read and write.
                if (_clearItem == null)
                    {
                    _clearItem = new ClearPatternItemModel(new PropDict());
                    _clearItem.JobRecListName = "";
                    _clearItem.JobRecListComment = "";
                    _clearItem.JobRecListDateTime = "";

                    IsBtnRscEdit = false;
                    IsBtnRscDelete = false;
                    IsBtnRscCopy = false;
                    IsBtnRscSave = false;
                    _JobRecListComment = "";
                    }
                else
                    {
                    int id = (int)7;
                    // orgSelItem is set only in the callback and reads _clearItem at that moment,
                    // so a selection made before the answer arrives is the one remembered.
                    ServiceLocator.Job.GetSelectJobResourcList(id, RecsetListModel.JobRecSetItem.JobRecSetName, _clearItem.JobRecListName, (result) =>
                        {
                            orgSelItem = _clearItem;
                        });
                    // The thumbnail model is created once, for the set selected at that time;
                    // later selections only replace its image list.
                    if (ClearPattern_ThumbNail == null)
                        {
                        SetThumbNailModel();
                        }

                    // Points the thumbnail at page 1 of the chosen entry and shares the same model
                    // with the item and the base-class thumbnail property.
                    ClearPattern_ThumbNail.ResThumbImages = new ResThumbImageViewModel.ResThumbImageList(id, RecsetListModel.JobRecSetItem.JobRecSetName, _clearItem.JobRecListName, 1, 1, false);
                    ClearPattern_ThumbNail.ResThumbImages.MoveToPage(1);
                    _clearItem.ClearPatternThumbNailBitMapImage = ClearPattern_ThumbNail;

                    _JobResource_ThumbNail = ClearPattern_ThumbNail;
                    OnPropertyChanged("JobResource_ThumbNail");
                    IsBtnRscNew = true;
                    IsBtnRscEdit = true;
                    IsBtnRscDelete = true;
                    // Copy stays disabled even when an entry is selected.
                    IsBtnRscCopy = false;
                    IsBtnRscSave = true;
                    IsBtnRscLoad = true;
                    }

                // New and Load are changed above but not announced here; views see them on the
                // next notification for those flags, such as from JobResourceListRefresh.
                OnPropertyChanged("IsBtnRscEdit");
                OnPropertyChanged("IsBtnRscDelete");
                OnPropertyChanged("IsBtnRscCopy");
                OnPropertyChanged("IsBtnRscSave");
                OnPropertyChanged("JobRecListComment");
                }
            }
        public PropDict ChangeListItem(ClearPatternItemModel listItem)
            {
            // Copies only the name, comment and integer date value into a new dictionary; no other
            // field of the item is included.
            PropDict itemInfo = new PropDict();

            itemInfo.Add<string>("JobRecListName", listItem.JobRecListName);
            itemInfo.Add<string>("JobRecListComment", listItem.JobRecListComment);
            itemInfo.Add<int>("JobRecListDateTimeValue", listItem.JobRecListDateTimeValue);


            return itemInfo;
            }
        public string JobRecListName
            {
            get
                {
                // Reads through to the selected item every time, so the cached field only matters
                // while nothing has been selected yet.
                if (_clearItem != null)
                    {
                    _JobRecListName = _clearItem.JobRecListName;
                    }
                return _JobRecListName;
                }
            set
                {
                _JobRecListName = value;
                // Writes go to the selected item as well, keeping the field and the item in step.
                if (_clearItem != null)
                    {
                    JobRscListSelect.JobRecListName = _JobRecListName;
                    }
                }
            }
        public string JobRecListComment
            {
            get
                {
                if (_clearItem != null)
                    {
                    _JobRecListComment = _clearItem.JobRecListComment;
                    }
                return _JobRecListComment;
                }
            set
                {
                _JobRecListComment = value;
                if (_clearItem != null)
                    {
                    JobRscListSelect.JobRecListComment = _JobRecListComment;
                    }
                }
            }
        public ClearPatternListModel jobRecList
            {
            get
                {
                return clearListModel;
                }
            set
                {
                clearListModel = value;
                }
            }
        public string JobRecListCount
            {
            get
                {
                // Reports the count as text, "0" when the list does not exist; the setter discards
                // any value.
                int cnt = 0;
                if (clearListModel != null)
                    {
                    cnt = clearListModel.Count;
                    }
                return (cnt).ToString();
                }
            set
                {
                }
            }

        public ResThumbImageViewModel ClearPattern_ThumbNail
            {
            get
                {
                // Filled lazily by SetThumbNailModel on the first non-null selection.
                return _ClearPattern_ThumbNail;
                }
            set
                {
                _ClearPattern_ThumbNail = value;
                }
            }
        /// <summary>
        /// ジョブリストモデル
        /// </summary>
        public ClearPatternJobListModel ClearPatternJobList
            {
            get
                {
                return _clearJobListModel;
                }
            set
                {
                _clearJobListModel = value;
                }
            }
        /// <summary>
        /// ジョブリストモデルカウント
        /// </summary>
        public string JobListCount
            {
            get
                {
                // Same text count as JobRecListCount but for the job list model, giving "0" after
                // the factory constructor, which never creates that model.
                int cnt = 0;
                if (_clearJobListModel != null)
                    {
                    cnt = _clearJobListModel.Count;
                    }
                return (cnt).ToString();
                }
            set
                {
                }
            }

        #endregion
        }
    }
