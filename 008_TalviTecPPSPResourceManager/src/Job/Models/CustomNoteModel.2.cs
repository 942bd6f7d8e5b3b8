/*
 * Settings model for the custom-note resources of a resource set. It owns a CustomNoteListModel,
 * exposed as jobRecList, and reloads it or the resource-set list when server events arrive. It
 * tracks the selected note to turn the buttons on and off. Apply passes the set name and the
 * selected note name to the CustomNoteFactory. Loads are asynchronous: after a note reload the
 * requested or previous selection is found by name and its index restored, and a failed load is
 * tried once more. SetView provides the view that scrolls to the restored row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.ResourceManager.Utils;
using TalviTec.PPSP.Services;
using Telerik.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// Customnote Mode View
    /// </summary>
    public class CustomNoteModel : SettingCommonModel
    {
        /// <summary>
        /// Starts null, and Apply treats null as "nothing selected". After JobRscListSelect has
        /// been set once, assigning null stores an empty placeholder item instead.
        /// </summary>
        private CustomNoteItemModel _customnoteItem = null;
        public CustomNoteListModel customnoteModel;
        private CustomNoteView _customView = null;
        private CustomNoteFactory _customNoteFactory = null;
        /// <summary>
        /// Target resource set in edit mode. JobResourceListRefresh replaces it with
        /// RecsetListModel.JobRecSetItem whenever that is set.
        /// </summary>
        private JobResourceSetItemModel _distItem = new JobResourceSetItemModel(new PropDict());
        /// <summary>
        /// Last real selection. JobResourceListRefresh uses its name to restore the selection when
        /// the event did not ask for a specific note.
        /// </summary>
        public CustomNoteItemModel orgSelItem = new CustomNoteItemModel(new PropDict());
        /// <summary>
        /// _JobRecListName is Name of Rec, it used to display on UI.
        /// </summary>
        private string _JobRecListName = "";

        /// <summary>
        /// _JobRecListComment is Comment of Rec, it used to display on UI.
        /// </summary>
        private string _JobRecListComment = "";

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomNoteModel"/> class.
        /// </summary>
        public CustomNoteModel()
        {
            // The list model is created here, so Load skips its branch that creates and loads the
            // list for instances built this way.
            JobRecType = 15;
            JobRecSetName = "SYSTEM_DEFAULT";

            if (customnoteModel == null)
            {
                customnoteModel = new CustomNoteListModel(this);
            }

            // Both constructors register the same three handlers on the shared event service.
            ServiceLocator.Event.AddEventHandler("Memo_JobResourceSetRefresh", CustomNote_JobResourceSetRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh); 
        }

        /// <summary>
        /// Leaves customnoteModel null so that Load creates and loads it. The model starts outside
        /// edit mode with the set selector disabled, the extra controls collapsed and single-row
        /// selection. This is the only constructor that sets _customNoteFactory, which Apply needs.
        /// </summary>
        public CustomNoteModel(CustomNoteFactory customNoteFactory)
        {
            JobRecType = 15;
            _customNoteFactory = customNoteFactory;
            bEditMode = false;
            IsRecSetEnable = false;
            IsVisibleMode = Visibility.Collapsed;
            IsCopyVisibleMode = Visibility.Collapsed;
            RecListSelectMode = DataGridSelectionMode.Single;
            ServiceLocator.Event.AddEventHandler("Memo_JobResourceSetRefresh", CustomNote_JobResourceSetRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh); 
        }

        public void SetView(CustomNoteView view)
        {
            _customView = view;
        }

        private void CustomNote_JobResourceSetRefresh(ServerEventArgs e)
        {
            CustomNote_JobResourceSetRefresh();
        }

        private void JobResourceListRefresh(ServerEventArgs e)
        {
            string SelResName;

            // Only events whose id equals JobRecType are handled. The optional SelResName argument
            // names the note to select after the reload.
            if (e.id == JobRecType)
            {
                SelResName = null;
                if (e.args != null)
                {
                    if (e.args.Contains("SelResName"))
                    {
                        SelResName = e.args.Get<string>("SelResName");
                    }
                }
                // Passing false makes the reload restore the selection.
                JobResourceListRefresh(false, SelResName);
            }
        }

        private void JobResourceListCountRefresh(ServerEventArgs e)
        {
            OnPropertyChanged("JobRecListCount");
        }

        #region  API

        /// <summary>
        /// Load method implement.
        /// </summary>
        /// <param name="completed">The action.</param>
        public override void Load(Action<bool> completed)
        {
            // The list is created and loaded only once. If the first load fails, LoadAsync runs a
            // second time, and completed(true) is called whatever the second result is.
            if (customnoteModel == null)
            {
                customnoteModel = new CustomNoteListModel(this);
                customnoteModel.LoadAsync((bool result) =>
                {
                    if (!result)
                    {
                        customnoteModel.LoadAsync(result2 => completed(true));
                    }
                    else
                    {
                        completed(true);
                    }
                });
            }
            else
            {
                completed(true);
            }
        }

        /// <summary>
        /// Apply method implement.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // The factory gets a list with the set name first and the selected note name second,
            // for example ["SYSTEM_DEFAULT", "Note1"].
            string RscSetName = JobRecSetName;
            List<string> ResNameLists = new List<string>();

            ResNameLists.Add(RscSetName);

            if (_customnoteItem != null && !string.IsNullOrEmpty(_customnoteItem.JobRecListName))
            {
                ResNameLists.Add(_customnoteItem.JobRecListName);
            }
            else
            {
                // With no selection a warning is shown and completed(false) is returned before the
                // factory is used.
                AsyncMessage.ShowWarningMessage(null, 1, "cmykInputProfile_notSelect");
                completed(false);
                return;
            }

            _customNoteFactory.SetFactoryProps("", ResNameLists);
            completed(true);
        }

        /// <summary>
        /// Called when [jobresourceset refresh].
        /// </summary>
        public void CustomNote_JobResourceSetRefresh()
        {
            // The currently selected set is kept before the reload; the new instance created on
            // the line above is replaced at once. After a successful load the set is looked up by
            // name. If found, its index and selection are restored; otherwise index 0 is used. A
            // failed load changes nothing.
            JobResourceSetItemModel recset_src = new JobResourceSetItemModel(new PropDict());
            recset_src = RecsetListModel.JobRecSetItem;
            bool bExist = false;

            RecsetListModel.LoadAsync((bool result) =>
            {
                if (result)
                {
                    if (recset_src != null)
                    {
                        int index = 0;
                        foreach (JobResourceSetItemModel item in RecsetListModel)
                        {
                            if (item.JobRecSetName.Equals(recset_src.JobRecSetName))
                            {
                                JobRecSetIndex = index;
                                JobRecSetSelect = recset_src;
                                bExist = true;
                                break;
                            }
                            index++;
                        }
                    }

                    if (bExist == false)
                    {
                        JobRecSetIndex = 0;
                    }
                    else
                    {
                        RecsetListModel.JobRecSetItem = recset_src;
                    }

                    OnPropertyChanged("jobRecSet");
                    OnPropertyChanged("JobRecSetIndex");
                }
            });
        }

        /// <summary>
        /// JobRscListRefresh.
        /// </summary>
        public void JobResourceListRefresh(bool bListRefresh = false, string SelResName = null)
        {
            // In edit mode the target set comes from RecsetListModel.JobRecSetItem, or from the
            // earlier _distItem, and New and Load are enabled. Outside edit mode both are disabled
            // and the list is only reloaded.
            if (bEditMode)
            {
                #region EditMode
                if (_distItem == null)
                {
                    _distItem = new JobResourceSetItemModel(new PropDict());
                }

                if (RecsetListModel.JobRecSetItem != null)
                {
                    _distItem = RecsetListModel.JobRecSetItem;
                }
                JobRecSetName = _distItem.JobRecSetName;

                IsBtnRscNew = true;
                IsBtnRscLoad = true;
                // With a nameless set nothing is loaded, but the button notifications at the end
                // still run.
                if (_distItem.JobRecSetName != null)
                {
                    jobRecList.LoadAsync((bool result) =>
                    {
                        if (bListRefresh == false)
                        {
                            if (result)
                            {
                                string DisplayResName;
                                DisplayResName = null;
                                
                                // An explicit SelResName wins over the last selection. With
                                // SelResName "A" and orgSelItem named "B", the row named A is
                                // selected.
                                if (SelResName != null)
                                {
                                    DisplayResName = SelResName;
                                }
                                else if((orgSelItem != null))
                                {
                                    DisplayResName  = orgSelItem.JobRecListName;
                                }

                                if (DisplayResName != null)
                                {
                                    // Linear search by name. If nothing matches, JobRecListIndex
                                    // keeps its old value, but the change notification is still
                                    // raised.
                                    int index = 0;
                                    foreach (CustomNoteItemModel item in customnoteModel)
                                    {
                                        if (item.JobRecListName.Equals(DisplayResName))
                                        {

                                            JobRecListIndex = index;
                                            break;
                                        }
                                        index++;
                                    }
                                    OnPropertyChanged("JobRecListIndex");

                                    //スーパーウインド表示用
                                    if (_customView != null)
                                    {
                                        // Runs after the index notification so that the view
                                        // scrolls to the new row. It is skipped when SetView was
                                        // never called.
                                        _customView.ScrollSelectView();
                                    }
                                }
                            }
                            else
                            {
                                // A failed load is tried once more and the count is refreshed
                                // afterwards. The count is also raised straight away below.
                                jobRecList.LoadAsync(result2 => OnPropertyChanged("JobRecListCount"));
                            }
                        }
                        else
                        {
                            // When called with bListRefresh true, the selection is not restored
                            // and only the Copy button flag is cleared.
                            IsBtnRscCopy = false;
                        }
                        OnPropertyChanged("JobRecListCount");
                    });
                }
                #endregion
            }
            else
            {
                IsBtnRscNew = false;
                IsBtnRscLoad = false;
                if (JobRecSetName != null)
                {
                    jobRecList.LoadAsync((bool result) =>
                    {
                        if (result)
                        {
                            // Only a successful load raises the count here. A failure goes to the
                            // single retry below.
                            OnPropertyChanged("JobRecListCount");
                        }
                        else
                        {
                            //RecListが、空と誤認識することもあり。
                            jobRecList.LoadAsync(result2 => OnPropertyChanged("JobRecListCount"));
                        }
                    });
                }
            }
            // Raised synchronously, before any of the asynchronous loads above finish.
            OnPropertyChanged("IsBtnRscNew");
            OnPropertyChanged("IsBtnRscLoad");
        }

        /// <summary>
        /// Deletes the given job resources when any list item is selected.
        /// </summary>
        /// <param name="lists">The names of the resources to delete.</param>
        public void DeleteJobResourceList(List<string> lists)
        {
            // Deletion happens only when the grid has selected rows, but the names deleted come
            // from lists, not from those rows. The type passed is the same 15 that JobRecType
            // holds.
            int jobRecType = 15;
            int deleteListCount = JobRscListSelectedItems.Count;

            if (deleteListCount > 0)
            {
                DeleteJobResource(jobRecType, JobRecSetName, lists, false, false, false, false);
            }
        }
        #endregion API

        #region Model Property

        /// <summary>
        /// Gets or sets the _customnoteItem of the selected.
        /// </summary>
        public CustomNoteItemModel JobRscListSelect
        {
            get
            {
                return _customnoteItem;
            }
            set
            {
                _customnoteItem = value;
                // A null selection becomes an empty placeholder so that the name and comment
                // setters can write to it, and Edit, Delete, Copy and Save are disabled. A real
                // selection is remembered in orgSelItem and also enables New and Load.
                if (_customnoteItem == null)
                {
                    _customnoteItem = new CustomNoteItemModel(new PropDict());
                    _customnoteItem.JobRecListName = "";
                    _customnoteItem.JobRecListComment = "";
                    _customnoteItem.JobRecListDateTime = "";
                    _customnoteItem.CustomNoteFileName = "";

                    IsBtnRscEdit = false;
                    IsBtnRscDelete = false;
                    IsBtnRscCopy = false;
                    IsBtnRscSave = false;

                    _JobRecListComment = "";
                }
                else
                {
                    orgSelItem = _customnoteItem;
                    IsBtnRscNew = true;
                     IsBtnRscEdit = true;
                     IsBtnRscDelete = true;
                     IsBtnRscCopy = true;
                     IsBtnRscSave = true;
                    IsBtnRscLoad = true;
                }
                // The comment notification lets the UI read the new item's comment through the
                // JobRecListComment getter.
                OnPropertyChanged("IsBtnRscEdit");
                OnPropertyChanged("IsBtnRscDelete");
                OnPropertyChanged("IsBtnRscCopy");
                OnPropertyChanged("IsBtnRscSave");
                OnPropertyChanged("JobRecListComment");
            }
        }

        /// <summary>
        /// Gets or sets the name of the selected _customnoteItem.
        /// </summary>
        public string JobRecListName
        {
            get
            {
                // The getter refreshes the cached name from the selected item. The cached value is
                // used only while no item has been set.
                if (_customnoteItem != null)
                {
                    _JobRecListName = _customnoteItem.JobRecListName;
                }
                return _JobRecListName;
            }
            set
            {
                _JobRecListName = value;
                // The value is stored in the cache and also written into the selected item.
                if (_customnoteItem != null)
                {
                    JobRscListSelect.JobRecListName = _JobRecListName;
                }
            }
        }

        /// <summary>
        /// Gets or sets the comment of the selected _customnoteItem.
        /// </summary>
        public string JobRecListComment
        {
            get
            {
                if (_customnoteItem != null)
                {
                    // Like JobRecListName, the cache is refreshed from the selected item on every
                    // read.
                    _JobRecListComment = _customnoteItem.JobRecListComment;
                }
                return _JobRecListComment;
            }

            set
            {
                _JobRecListComment = value;
                if (_customnoteItem != null)
                {
                    JobRscListSelect.JobRecListComment = _JobRecListComment;
                }
            }
        }

        /// <summary>
        /// Gets or sets the custom note list.
        /// </summary>
        public CustomNoteListModel jobRecList
        {
            get
            {
                return customnoteModel;
            }
            set
            {
                customnoteModel = value;
            }
        }

        /// <summary>
        /// Gets the number of items in the custom note list.
        /// </summary>
        public string JobRecListCount
        {
            get
            {
                // The count is returned as text and is "0" while the list does not exist, for
                // example on a factory-built instance before Load.
                int jobRecListCount = 0;
                if (customnoteModel != null)
                {
                    jobRecListCount = customnoteModel.Count;
                }
                return jobRecListCount.ToString();
            }
        }
        #endregion Model Property
    }
}
