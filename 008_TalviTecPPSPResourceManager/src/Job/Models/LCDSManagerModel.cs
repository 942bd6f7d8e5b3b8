/*
 * Manages the list of job resources of type 18 for the currently selected resource set and keeps
 * the selected row and the button states in step with that list. The constructor builds the list
 * model and subscribes to two server events and to the resource-set change event. Every refresh
 * path ends in JobResourceListRefresh, which reloads the list asynchronously and, in edit mode,
 * reselects a row by name. Setting JobRscListSelect turns the edit, delete, copy, save and sample
 * buttons on or off, and JobRecListName reads from and writes through to that selected item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class LCDSManagerModel : SettingCommonModel
    {
        #region Private Member

        /// <summary>
        /// Stays null until SetView is called; after a reselecting refresh, the view is scrolled
        /// only when this has been set.
        /// </summary>
        private LCDSManagerView _LCDSView = null;

        /// <summary>
        /// Public list model, also exposed as jobRecList; the constructor creates it and passes it
        /// this manager.
        /// </summary>
        public LCDSListModel LCDSListModel = null;

        private LCDSListItemModel _selectedItem = null;
        /// <summary>
        /// The name of this item is the fallback used to reselect a row after a refresh when no
        /// name comes with the event.
        /// </summary>
        public LCDSListItemModel orgSelItem = new LCDSListItemModel(new PropDict());
        private string _JobRecListName = ("");
        /// <summary>
        /// Default search pattern, returned by SearchText until something else is set.
        /// </summary>
        private string _searchtext = ("*.*");

        #endregion

        #region public Method

        /// <summary>
        /// Default constructor.
        /// </summary>
        public LCDSManagerModel()
        {
            LCDSListModel = new LCDSListModel(this);

            // A server refresh event must carry this id to reload the list, and
            // DeleteJobResourceList passes the same code.
            JobRecType = 18;

            // Both server events and the resource-set change are wired here, so refreshes can
            // arrive as soon as the object exists, even before SetView.
            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh",
                JobResourceListRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh",
              JobResourceListCountRefresh);
            ResourceSetInfo.Current.RscSetList.ResourceSetChanged += RscSetList_ResourceSetChanged;
        }

        #endregion

        /// <summary>
        /// set view
        /// </summary>
        /// <param name="view"></param>
        public void SetView(LCDSManagerView view)
        {
            _LCDSView = view;
        }

        /// <summary>
        /// Method for the event of clicking Delete button.(70-00-0060)
        /// </summary>
        /// <param name="lists">List of string</param>
        public void DeleteJobResourceList(List<string> lists)
        {
            int type = 18;
            // Deletion is sent only when at least one item is selected; the names to delete come
            // from the caller's list, not from the selection itself.
            int selectCount = this.JobRscListSelectedItems.Count;
            if (selectCount > 0)
            {
                // The target is the globally selected resource set, not a set stored on this
                // model.
                DeleteJobResource(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, lists, false, false, false, false);
            }
        }

        private void RscSetList_ResourceSetChanged(object sender, EventArgs e)
        {
            // A change of resource set refreshes with no name, so reselection falls back to
            // orgSelItem.
            JobResourceListRefresh();
        }

        /// <summary>
        /// JobResourceListCountRefresh
        /// </summary>
        /// <param name="e">ServerEventArgs</param>
        private void JobResourceListCountRefresh(ServerEventArgs e)
        {
            // Only raises the notification; the count is recomputed by the JobRecListCount getter
            // when it is read.
            this.OnPropertyChanged("JobRecListCount");
        }

        /// <summary>
        /// Properties which Changing a select job resource.
        /// </summary>
        public LCDSListItemModel JobRscListSelect
        {
            get
            {
                return _selectedItem;
            }
            set
            {
                // Every button flag follows whether the value is null: a null selection disables
                // all five, and any item enables them. Notifications are raised for the flags but
                // not for JobRscListSelect itself.
                _selectedItem = value;

                IsBtnRscEdit = (null != value);
                IsBtnRscDelete = (null != value);
                IsBtnRscCopy = (null != value);
                IsBtnRscSave = (null != value);
                IsBtnRscLCDSSample = (null != value);
                this.OnPropertyChanged("IsBtnRscEdit");
                this.OnPropertyChanged("IsBtnRscDelete");
                this.OnPropertyChanged("IsBtnRscCopy");
                this.OnPropertyChanged("IsBtnRscSave");
                this.OnPropertyChanged("IsBtnRscLCDSSample");
            }
        }
        private void JobResourceListRefresh(ServerEventArgs e)
        {
            // Events for any other resource type are ignored.
            if (e.id == JobRecType)
            {
                string selResName = null;
                if (e.args != null)
                {
                    // SelResName is optional; missing args or a missing key leaves it null.
                    selResName = e.args.Contains("SelResName") ? e.args.Get<string>("SelResName")
                        : null;
                }

                JobResourceListRefresh(selResName);
            }
        }
        public void JobResourceListRefresh(string SelResName = null)
        {
            // Edit mode enables the load button and reselects a row after loading; otherwise the
            // load button is disabled and only the count is refreshed.
            if (bEditMode)
            {
                IsBtnRscLoad = true;
                // With no resource set selected nothing is loaded, but the button notifications
                // below are still raised.
                if (null != ResourceSetInfo.Current.RscSetList.SelectedResourceSet)
                {
                    this.LCDSListModel.LoadAsync((result) =>
                    {
                        // if result equal true, Refresh lists.
                        if (result)
                        {
                            string recName = null;
                            // An explicit name from the caller wins over orgSelItem.
                            if (SelResName != null)
                            {
                                recName = SelResName;
                            }
                            else if(orgSelItem != null)
                            {
                                recName = orgSelItem.JobRecListName;
                            }
                            if (recName != null)
                            {
                                int idx = 0;
                                // The first row whose name matches sets JobRecListIndex; with rows
                                // A, B and C and recName B, idx ends at 1. If no row matches, the
                                // index keeps its old value, yet the change is still raised and
                                // the view still scrolled.
                                foreach (LCDSListItemModel model in LCDSListModel)
                                {
                                    if (model.JobRecListName.Equals(recName))
                                    {
                                        JobRecListIndex = idx;
                                        break;
                                    }
                                    idx++;
                                }
                                this.OnPropertyChanged("JobRecListIndex");
                                if( _LCDSView != null )
                                    _LCDSView.ScrollSelectView();
                            }
                        }
                        else
                        {
                            // A failed load is retried once; the retry's result is ignored and
                            // only the count is refreshed afterwards.
                            this.LCDSListModel.LoadAsync((result2) =>
                            {
                                this.OnPropertyChanged("JobRecListCount");
                            });
                        }
                        // Raised after both branches, so the count is announced even while the
                        // retry is still pending.
                        this.OnPropertyChanged("JobRecListCount");
                    });
                }
                this.OnPropertyChanged("IsBtnRscNew");
                this.OnPropertyChanged("IsBtnRscLoad");
            }
            else
            {
                IsBtnRscLoad = false;
                if (null != ResourceSetInfo.Current.RscSetList.SelectedResourceSet)
                {
                    this.LCDSListModel.LoadAsync((result) =>
                    {
                        // if result equal true, Refresh lists.
                        if (result)
                        {
                            this.OnPropertyChanged("JobRecListCount");

                        }
                        else
                        {
                            // Same single retry as in edit mode, again ignoring its result.
                            this.LCDSListModel.LoadAsync((result2) =>
                            {
                                this.OnPropertyChanged("JobRecListCount");
                            });
                        }
                    });
                }
                this.OnPropertyChanged("IsBtnRscNew");
                this.OnPropertyChanged("IsBtnRscLoad");
            }
        }

        public string JobRecListCount
        {
            get
            {
                int count = 0;
                // Before a list model exists the count reads "0".
                if (null != this.LCDSListModel)
                {
                    count = this.LCDSListModel.Count;
                }

                return (count.ToString());
            }
        }

        /// <summary>
        /// Alias for the public LCDSListModel field; setting it replaces the model that later
        /// refreshes load into.
        /// </summary>
        public LCDSListModel jobRecList
        {
            get
            {
                return this.LCDSListModel;
            }
            set
            {
                this.LCDSListModel = value;
            }
        }

        /// <summary>
        /// Properties which Changing a JobRecListName
        /// </summary>
        public string JobRecListName
        {
            // 读取选择行的JobRecListName
            get
            {
                // The cached name is refreshed from the selection on every read, so with no
                // selection the getter returns the last value read or set.
                if (null != this._selectedItem)
                {
                    this._JobRecListName = this._selectedItem.JobRecListName;
                }

                return this._JobRecListName;
            }

            // 反映画面
            set
            {
                _JobRecListName = value;

                // A write also renames the selected item when one exists.
                if (null != this.JobRscListSelect)
                {
                    JobRscListSelect.JobRecListName = this._JobRecListName;
                }
            }
        }

        public string SearchText
        {
            get
            {
                return _searchtext;
            }
            set
            {
                _searchtext = value;
            }
        }
    }
}
