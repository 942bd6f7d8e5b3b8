namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Collections.ObjectModel;
    using TalviTec.PPSP.ResourceManager.Cms.Models;
    using TalviTec.PPSP.Services;
    using TalviTec.PPSP.ResourceManager.Job.Imposition;
    using System.Windows.Controls;
    using System.Windows;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Foundation.Collections;
    using TalviTec.PPSP.ResourceManager.Cms.UserTRC.Models;
    using TalviTec.PPSP.Foundation.Resources.Messages;
    using TalviTec.PPSP.Framework.Printer;
    using TalviTec.PPSP.Framework.ViewModels;
    using TalviTec.PPSP.ResourceManager.Cms.DensityAdjust;
    using System.Linq.Expressions;
    using System.Diagnostics;
    using TalviTec.PPSP.Framework.Views;
    /// <summary>
    /// ViewModel of densityAdjust list.
    /// </summary>
    public class DensityAdjustVM : ColorResourceManagerVM
    {
        /// <summary>
        /// key of name
        /// </summary>
        private const string NAME = "Name";

        /// <summary>
        /// key of force flag
        /// </summary>
        private const string BFORCE = "bForce";

        /// <summary>
        /// key of comment
        /// </summary>
        private const string COMMENT = "Comment";

        /// <summary>
        /// key of updated time
        /// </summary>
        private const string UPDATED = "Updated";

        /// <summary>
        /// key of source name
        /// </summary>
        private const string FROMNAME = "FromName";

        /// <summary>
        /// key of destination name
        /// </summary>
        private const string TONAME = "ToName";

        /// <summary>
        /// key of show page kind
        /// </summary>
        private const string SHOWPAGEKIND = "ShowPageKind";

        /// <summary>
        /// selected item property name
        /// </summary>
        private const string SELECTEDITEM = "SelectedItem";

        /// <summary>
        /// selected items property name
        /// </summary>
        private const string SELECTEDITEMS = "SelectedItems";

        /// <summary>
        /// five files
        /// </summary>
        private const int FIVEFILES = 5;

        /// <summary>
        /// one item
        /// </summary>
        private const int ONE_ITEM = 1;

        /// <summary>
        /// user trc model
        /// </summary>
        public DensityAdjustModel model;

        /// <summary>
        /// filtered list
        /// </summary>
        private FilteredCollection<ColorResourceListItemModel> _filteredList = null;

        /// <summary>
        /// name of the copy
        /// </summary>
        private string CopyName = string.Empty;

        /// <summary>
        /// key name
        /// </summary>
        private string _KeyName = "DensityAdjustManagerView";

        /// <summary>
        /// error list
        /// </summary>
        private List<string> errorList = new List<string>();

        /// <summary>
        /// Initializes a new instance of the DensityAdjustVM class.
        /// </summary>
        /// <param name="model">Model of density adjust profile.</param>
        public DensityAdjustVM(DensityAdjustModel model) : base(model)
        {
            // Both constructors keep the typed model and register the same refresh handler, so
            // each instance reacts to "ColorResourceListRefresh" events from the moment it is
            // built.
            this.model = model;
            this.KeyName = _KeyName;
            ServiceLocator.Event.AddEventHandler("ColorResourceListRefresh", ColorResourceRefreshEventReceived);
        }

        /// <summary>
        /// Initializes a new instance of the DensityAdjustVM class.
        /// </summary>
        /// <param name="model">Model of density adjust profile.</param>
        /// <param name="buttons">manu buttons</param>
        public DensityAdjustVM(DensityAdjustModel model, int buttons) : base(model, buttons, false)
        {
            this.model = model;
            this.KeyName = _KeyName;
            ServiceLocator.Event.AddEventHandler("ColorResourceListRefresh", ColorResourceRefreshEventReceived);
        }

        /// <summary>
        /// filtered list
        /// </summary>
        public FilteredCollection<ColorResourceListItemModel> FilteredList
        {
            get
            {
                // The filtered view is created once, on first access, and wraps Files. The
                // handlers below are attached only at that time.
                if (_filteredList == null)
                {
                    this._filteredList = new FilteredCollection<ColorResourceListItemModel>(Files);
                    this._filteredList.CollectionChanged += (sender, ev) =>
                    {
                        // Any change in the filtered view also raises the count text, because
                        // ColorResourceFileCount counts the filtered items rather than all files.
                        this.OnPropertyChanged("FilteredList");
                        this.OnPropertyChanged("ColorResourceFileCount");
                    };
                    this._filteredList.FilterAction = (item, kwd) =>
                    {
                        // An empty or null keyword shows everything. Otherwise an item is shown
                        // when its name or comment contains the keyword, ignoring case under the
                        // current culture.
                        return string.IsNullOrEmpty(kwd) ||
                               item.Name.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1 ||
                               item.Comment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1;
                    };
                }
                return _filteredList;
            }
        }

        /// <summary>
        /// Gets file count.
        /// </summary>
        [DependentProperty("FileList")]
        public string ColorResourceFileCount
        {
            get
            {
                // Shows the number of visible items after filtering, not the total.
                return string.Format(ApplicationStrings.qwert_name_nums, FilteredList.Count.ToString());
            }
        }

        /// <summary>
        /// set selected item by name
        /// </summary>
        /// <param name="name">selected item name</param>
        public void PitchOnSelectedItem(string name)
        {
            foreach (var item in Files)
            {
                // This comparison is exact and case-sensitive, unlike SetSelectedItem.
                if (name.Equals(item.Name))
                {
                    this.SelectedItem = item;
                    this.OnPropertyChanged(SELECTEDITEM);
                    break;
                }
            }
        }

        /// <summary>
        /// set selected item by name
        /// </summary>
        /// <param name="nameList">selected item name</param>
        public void PitchOnSelectedItems(List<string> nameList)
        {
            List<ColorResourceListItemModel> list = new List<ColorResourceListItemModel>();
            foreach (var item in Files)
            {
                if (nameList.Count == 0)
                {
                    break;
                }

                foreach (string name in nameList)
                {
                    if (item.Name.Equals(name))
                    {
                        list.Add(item);
                        // Each matched name is removed so it can match only once, and the outer
                        // loop can stop as soon as every name is found. Removing is allowed here
                        // because the inner loop breaks straight after. The caller's list is
                        // emptied as names are matched.
                        nameList.Remove(name);
                        break;
                    }
                }
            }

            // The last match in Files order becomes the current item, so at least one name must be
            // found. Every match is then passed to the listeners of OnSelectedItemsChanged.
            this.SelectedItem = list[list.Count - 1];
            this.OnSelectedItemsChanged(this, new LayoutItemOrderChangedEventArgs { MovedItemd = list });
        }

        /// <summary>
        /// the handler when selected files is changed.
        /// </summary>
        public event EventHandler<LayoutItemOrderChangedEventArgs> OnSelectedItemsChanged = (a, b) =>
        {
        };

        /// <summary>
        /// get/set current page.
        /// </summary>
        public WHERE_FROM_ENUM PageFrom
        {
            get
            {
                return this.model.PageFrom;
            }

            set
            {
                this.model.PageFrom = value;
            }
        }

        /// <summary>
        /// Gets datagrid selection mode.
        /// </summary>
        public DataGridSelectionMode SelectionMode
        {
            get
            {
                // Multiple selection is only allowed when the page is opened from print.
                // Everywhere else the grid selects a single row.
                if (this.PageFrom == WHERE_FROM_ENUM.FORM_PRINT)
                {
                    return DataGridSelectionMode.Extended;
                }
                else
                {
                    return DataGridSelectionMode.Single;
                }
            }
        }

        /// <summary>
        /// Create new command.
        /// </summary>
        public override void CreateNewCommand()
        {
            this._newCommand = new RelayCommand<ColorResourceManagerVM>(this.NewExecute, this.NewCanExecute);
        }

        /// <summary>
        /// New command execute.
        /// </summary>
        /// <param name="parameter">Package VM instance.</param>
        public void NewExecute(object parameter)
        {
            PropDict propDict = new PropDict();
            propDict.Add(SHOWPAGEKIND, ShowPageKind.NEW);
            DensityAdjustPropFactory dialogFactory = new DensityAdjustPropFactory(ShowPageKind.NEW, string.Empty, null, UserTRC.Models.PageFrom.DENSITYADJUST);
            dialogFactory.ShowDialog((result, dict) =>
            {
                // The list is reloaded before selecting, so the saved profile exists in Files when
                // it is looked up by name.
                this.model.Load((completed) =>
                {
                    // dict carries the saved profile name. When it is null, nothing is selected
                    // and no event is sent.
                    if (dict != null)
                    {
                        PitchOnSelectedItem((string)dict);
                        // Only the NEW path broadcasts "UTRC_SaveAs_Refresh". Edit does not.
                        ServerEvent serverEvent = new TalviTec.PPSP.PrintService.ServerEvent();
                        serverEvent.type = "UTRC_SaveAs_Refresh";
                        ServiceLocator.Event.DispatchEvent(serverEvent);
                    }
                });
            });
        }

        /// <summary>
        /// Indicate whether new command is executable.
        /// </summary>
        /// <param name="parameter">Package VM instance.</param>
        /// <returns>True or false.</returns>
        public bool NewCanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Create save command.
        /// </summary>
        public override void CreateEditCommand()
        {
            this._editCommand = new RelayCommand<ColorResourceManagerVM>(this.EditExecute, this.EditCanExecute);
        }

        /// <summary>
        /// Edit command execute.
        /// </summary>
        /// <param name="parameter">Package VM instance.</param>
        public void EditExecute(object parameter)
        {
            DensityAdjustPropFactory dialogFactory = new DensityAdjustPropFactory(ShowPageKind.EDIT, ((ColorResourceListItemModel)this.SelectedItem).Name, (ColorResourceListItemModel)this.SelectedItem, UserTRC.Models.PageFrom.DENSITYADJUST);
            dialogFactory.ShowDialog((result, dict) =>
            {
                this.model.Load((completed) =>
                {
                    if (dict != null)
                    {
                        PitchOnSelectedItem((string)dict);
                    }
                });
            });
        }

        /// <summary>
        /// Indicate whether edit command is executable.
        /// </summary>
        /// <param name="parameter">Package VM instance.</param>
        /// <returns>True or false.</returns>
        public bool EditCanExecute(object parameter)
        {
            // Edit needs both a command parameter and a current item.
            if (null == parameter || null == this.SelectedItem)
            {
                return false;
            }

            // On engine type 102, default profiles cannot be edited. The check uses the engine of
            // the first device only, and it casts the current item to DensityAdjustListItemModel.
            if ((TalviTec.PPSP.Services.UPRTStructuresEnum.UPD_ENGINE)102 == DeviceInfo.Items[0].EngineType && ((DensityAdjustListItemModel)this.SelectedItem).DefaultFlag)
            {
                return false;
            }

            // Edit is disabled when more than one row is selected.
            if (null != this.SelectedItems && this.SelectedItems.Count > 1)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Create copy command.
        /// </summary>
        public override void CreateCopyCommand()
        {
            this._copyCommand = new RelayCommand<ColorResourceManagerVM>(this.CopyExecute, this.CopyCanExecute);
        }

        /// <summary>
        /// Copy command execute.
        /// </summary>
        /// <param name="parameter">Package VM instance.</param>
        public void CopyExecute(object parameter)
        {
            List<string> nameList = new List<string>();

            List<ColorResourceListItemModel> _copyList = new List<ColorResourceListItemModel>();

            // When SelectedItems is set, it takes precedence and SelectedItem is ignored.
            if (this.SelectedItems != null)
            {
                for (int i = 0; i < this.SelectedItems.Count; i++)
                {
                    _copyList.Add((ColorResourceListItemModel)this.SelectedItems[i]);
                    nameList.Add(((ColorResourceListItemModel)this.SelectedItems[i]).DisplayName);
                }
            }
            else
            {
                _copyList.Add((ColorResourceListItemModel)this.SelectedItem);
                nameList.Add(((ColorResourceListItemModel)this.SelectedItem).DisplayName);
            }

            // Cleared before each copy run.
            this.errorList.Clear();

            string targetNames = CmsCommonUtils.SetConsoleLogNames(nameList);
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_DENSITY_COPY, targetNames);
            
            this.CopyFiles(_copyList, (ServiceResult result) =>
            {
                if (ServiceResult.OK == result)
                {
                    this.Model.Load((completed) =>
                    {
                        foreach (var item in Files)
                        {
                            // CopyName holds the name of the last copy made, so after a multi-item
                            // copy the last copy becomes selected. The list is reloaded first so
                            // the new item is present in Files.
                            if (CopyName.Equals(item.Name))
                            {
                                this.SelectedItem = item;
                                break;
                            }
                        }
                    });
                }
            });
        }

        /// <summary>
        /// Indicate whether copy command is executable.
        /// </summary>
        /// <param name="parameter">Package VM instance.</param>
        /// <returns>True or false.</returns>
        public bool CopyCanExecute(object parameter)
        {
            if (null == parameter || null == this.SelectedItem)
            {
                return false;
            }

            // Copy is also limited to a single selected row, even though CopyExecute can loop over
            // several.
            if (null != this.SelectedItems && this.SelectedItems.Count > 1)
            {
                return false;
            }

            // On engine type 102, default profiles cannot be copied either.
            if ((TalviTec.PPSP.Services.UPRTStructuresEnum.UPD_ENGINE)102 == DeviceInfo.Items[0].EngineType && ((DensityAdjustListItemModel)this.SelectedItem).DefaultFlag)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Copy Files.
        /// </summary>
        /// <param name="_copyList">copy items list</param>
        /// <param name="completeCallback">callback handler</param>        
        private void CopyFiles(List<ColorResourceListItemModel> _copyList, Action<ServiceResult> completeCallback)
        {
            IEnumerable<ColorResourceListItemModel> enumerable = _copyList;
            IEnumerator<ColorResourceListItemModel> enumerator = enumerable.GetEnumerator();
            this._CopySingleFile(enumerator, completeCallback);
        }

        /// <summary>
        /// Copy single file.
        /// </summary>
        /// <param name="enumerator">enumerate List</param>
        /// <param name="completeCallback">callback handler</param>        
        private void _CopySingleFile(IEnumerator<ColorResourceListItemModel> enumerator, Action<ServiceResult> completeCallback)
        {
            // Copies run one at a time: each item starts only after the server has answered for
            // the one before it, and the same enumerator is passed through every callback. The
            // first failure stops the chain, so any later items are never copied.
            ColorResourceListItemModel item;
            // When the enumerator is exhausted, including for an empty list, the chain ends with
            // Success.
            if (enumerator.MoveNext())
            {
                item = enumerator.Current;
                // CreateCopyName stores its result in the CopyName field, so it must run before
                // TONAME is read below and before the validity check uses CopyName.
                CreateCopyName(item.Name);
 
                PropDict props = new PropDict();
                props.Add(FROMNAME, item.Name);
                props.Add(TONAME, this.CopyName);
                props.Add(COMMENT, item.Comment);
                props.Add(UPDATED, DateTime.Now.ToString());
                // The first attempt never overwrites. BFORCE is only raised after the server
                // reports that the target exists.
                props.Add(BFORCE, false);

                // The name is checked before any server call. A rejected name ends the whole chain
                // with Fail.
                CmsCommonUtils.IsValidForCopy(CopyName, (bool result_data) =>
                {
                    if (!result_data)
                    {
                        completeCallback.Invoke(ServiceResult.Error);
                        return;
                    }

                    ResourceProxy.CopyDensityAdjustProfile(props, (result) =>
                    {
                        switch (result)
                        {
                            case ResourceResult.OK:
                                // On success, the same method is called again to move on to the
                                // next item.
                                this._CopySingleFile(enumerator, completeCallback);
                                break;

                            // If the target already exists, the same request is sent again with
                            // BFORCE set to true, so the existing profile is overwritten instead
                            // of the copy failing.
                            case ResourceResult.RscExist:
                                props.Set(BFORCE, true);
                                ResourceProxy.CopyDensityAdjustProfile(props, result1 =>
                                {
                                    switch (result1)
                                    {
                                        case ResourceResult.OK:
                                            Logger.Debug("DensityAdjustProfile copy succeeded from {0}", result1);
                                            this._CopySingleFile(enumerator, completeCallback);
                                            break;

                                        case ResourceResult.RscModifyNG:
                                            AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_Modify_NG_Edit_Error", this.CopyName);
                                            Logger.Error("Profile import failed by RscModifyNG from {0}", result1);
                                            completeCallback.Invoke(ServiceResult.Error);
                                            break;

                                        case ResourceResult.DiskFull:
                                            AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_DiskFull_Add_Error", this.CopyName);
                                            Logger.Error("Profile import failed by DiskFull from {0}", result1);
                                            completeCallback.Invoke(ServiceResult.Error);
                                            break;

                                        default:
                                            Logger.Error("DensityAdjustProfile copy failed by Other from {0}", result1);
                                            AsyncMessage.ShowErrorMessage(null, "colorReplace_Copy_error");
                                            completeCallback.Invoke(ServiceResult.Error);
                                            break;
                                    }
                                });
                                break;

                            case ResourceResult.RscModifyNG:
                                AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_Modify_NG_Edit_Error", this.CopyName);
                                Logger.Error("DensityAdjustProfile copy failed by RscModifyNG from {0}", result);
                                // Device-side refusals report NegativeDeviceResult rather than
                                // Fail. CopyExecute only acts on Success, so it treats both the
                                // same.
                                completeCallback.Invoke(ServiceResult.Error);
                                break;

                            case ResourceResult.DiskFull:
                                AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_DiskFull_Add_Error", this.CopyName);
                                Logger.Error("DensityAdjustProfile copy failed by DiskFull from {0}", result);
                                completeCallback.Invoke(ServiceResult.Error);
                                break;

                            case ResourceResult.RscMaxEntry:
                                Logger.Error("DensityAdjustProfile copy failed by Other from {0}", result);
                                AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_MaxEntry_Copy_Error", this.CopyName);
                                completeCallback.Invoke(ServiceResult.Error);
                                break;
                            default:
                                Logger.Error("DensityAdjustProfile copy failed by Other from {0}", result);
                                AsyncMessage.ShowErrorMessage(null, "colorReplace_Copy_error");
                                completeCallback.Invoke(ServiceResult.Error);
                                break;
                        }
                    });
                });
            }
            else
            {
                Logger.Debug("all copy completed");
                completeCallback.Invoke(ServiceResult.OK);
            }
        }

        /// <summary>
        /// Create non-duplicating copy name.
        /// </summary>
        /// <param name="selectedItemName">selectedItemName.</param>
        private void CreateCopyName(string selectedItemName)
        {
            string _nameKey = string.Format(ApplicationStrings.jobRes_copyName, selectedItemName);
            string _copyName = _nameKey;

            FindName(this.Files, selectedItemName, _copyName);
        }

        /// <summary>
        /// Find whether _copyName duplicating.
        /// </summary>
        /// <param name="list">list.</param>
        /// <param name="_nameKey">_nameKey.</param>
        /// <param name="_copyName">_copyName.</param>
        private void FindName(ObservableCollection<ColorResourceListItemModel> list, string _nameKey, string _copyName)
        {
            // After every rename the scan starts again from the first item, because the new
            // candidate may match an entry earlier in the list. If the first candidate and the
            // numbered candidates 1 and 2 all exist, the loop ends with number 3.
            bool isExist = false;
            int i = 1;
            do
            {
                isExist = false;
                for (int j = 0; j < list.Count; j++)
                {
                    if (_copyName.Equals(list[j].Name))
                    {
                        // Numbered candidates are built from the name passed in as _nameKey, with
                        // i counting up from 1.
                        _copyName = string.Format(ApplicationStrings.jobRes_copyName2, _nameKey, i);
                        i++;
                        isExist = true;
                        break;
                    }
                }
            }
            while (isExist);

            // The result goes to the field rather than being returned, so the copy code reads it
            // from CopyName.
            this.CopyName = _copyName;
        }

        /// <summary>
        /// Create refresh command.
        /// </summary>
        public override void CreateRefreshCommand()
        {
            this._refreshCommand = new RelayCommand<ColorResourceManagerVM>(this.RefreshExecute, this.RefreshCanExecute);
        }

        /// <summary>
        /// Refresh command execute.
        /// </summary>
        /// <param name="parameter">Package VM instance.</param>
        public void RefreshExecute(object parameter)
        {
            // Reloads the list and then raises "Files" so bound views re-read it.
            this.Load((result) =>
            {
                this.OnPropertyChanged("Files");
            });
        }

        /// <summary>
        /// Indicate whether refresh command is executable.
        /// </summary>
        /// <param name="parameter">Package VM instance.</param>
        /// <returns>True or false.</returns>
        public bool RefreshCanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Create import command.
        /// </summary>
        public override void CreateImportCommand()
        {
            this._importCommand = new RelayCommand<ColorResourceManagerVM>(this.ImportExecute, this.ImportCanExecute);
        }

        /// <summary>
        /// Import command execute.
        /// </summary>
        /// <param name="parameter">Package VM instance.</param>
        public void ImportExecute(object parameter)
        {
            DensityAdjustImportFactory dialogFactory = new DensityAdjustImportFactory();
            dialogFactory.ShowDialog((result, nameList) =>
            {
                this.Load((completed) =>
                {
                    if (nameList != null)
                    {
                        List<string> name = (List<string>)nameList;
                        // A single name uses the plain selection path. Several names go through
                        // the multi-select path. An empty list leaves the selection unchanged.
                        if (name.Count == 1)
                        {
                            this.PitchOnSelectedItem(name[0]);
                        }
                        else if (name.Count > 1)
                        {
                            this.PitchOnSelectedItems(name);
                        }
                    }
                });
            });
        }

        /// <summary>
        /// Indicate whether import command is executable.
        /// </summary>
        /// <param name="parameter">Package VM instance.</param>
        /// <returns>True or false.</returns>
        public bool ImportCanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Create export command.
        /// </summary>
        public override void CreateExportCommand()
        {
            this._exportCommand = new RelayCommand<ColorResourceManagerVM>(this.ExportExecute, this.ExportCanExecute);
        }

        /// <summary>
        /// Export command execute.
        /// </summary>
        /// <param name="parameter">Package VM instance.</param>
        public void ExportExecute(object parameter)
        {
            DensityAdjustVM dummyVM = (DensityAdjustVM)parameter;
            // Every selected density-adjust item is exported, together with the id of the first
            // device. Items of any other type are dropped by OfType.
            DensityAdjustExportFactory dialogFactory = new DensityAdjustExportFactory(this.SelectedItems.OfType<DensityAdjustListItemModel>().ToList(), DeviceInfo.Items[0].Id);
            dialogFactory.ShowDialog(this.ExportCallback);
        }

        /// <summary>
        /// Indicate whether export command is executable.
        /// </summary>
        /// <param name="parameter">Package VM instance.</param>
        /// <returns>True or false.</returns>
        public bool ExportCanExecute(object parameter)
        {
            // SelectedItem is checked for null before the cast here, because this test runs before
            // the parameter check.
            if ((TalviTec.PPSP.Services.UPRTStructuresEnum.UPD_ENGINE)102 == DeviceInfo.Items[0].EngineType && null != SelectedItem && ((DensityAdjustListItemModel)this.SelectedItem).DefaultFlag)
            {
                return false;
            }

            // This condition reads the model's SelectedItem, not the view model's.
            if (null == parameter || null == this.model.SelectedItem)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// set selected item by name
        /// </summary>
        /// <param name="name">selected item name</param>
        public void SetSelectedItem(string name)
        {
            foreach (DensityAdjustListItemModel item in Files)
            {
                // Matching ignores case by comparing upper-cased names. Every entry in Files is
                // cast to DensityAdjustListItemModel.
                if (name.ToUpper().Equals(item.Name.ToUpper()))
                {
                    this.SelectedItem = item;
                    break;
                }
            }
        }

        /// <summary>
        /// show properties dialog
        /// </summary>
        public void ShowPropDialog()
        {
            // Opens the same edit dialog as EditExecute, but without the checks in EditCanExecute,
            // so a current item must already be set.
            DensityAdjustPropFactory dialogFactory = new DensityAdjustPropFactory(ShowPageKind.EDIT, ((ColorResourceListItemModel)this.SelectedItem).Name, (ColorResourceListItemModel)this.SelectedItem, UserTRC.Models.PageFrom.DENSITYADJUST);
            dialogFactory.ShowDialog((result, dict) =>
            {
                this.model.Load((completed) =>
                {
                    if (dict != null)
                    {
                        PitchOnSelectedItem((string)dict);
                    }
                });
            });
        }

        /// <summary>
        /// dispatch file refresh event received
        /// </summary>
        /// <param name="e">event</param>
        public void ColorResourceRefreshEventReceived(ServerEventArgs e)
        {
            // Only events with id 2 cause a reload. Other ids are ignored.
            if (e.id == 2)
            {
                this.Load((result) =>
                {
                    this.OnPropertyChanged("Files");
                });
            }
        }

        /// <summary>
        /// export callback
        /// </summary>
        /// <param name="result">result of export</param>
        /// <param name="nameList">paramater list</param>
        private void ExportCallback(string result, object nameList)
        {
            // The list is reloaded after every export, whatever the result.
            this.Load((completed) =>
            {
            });
        }

        /// <summary>
        /// Ignores both dialog results and only reloads the list through the base class, so no
        /// entry is reselected after an export.
        /// </summary>
        private void ResultCallback(string result, object nameList)
        {
            base.Load((completed) =>
            {
            });
        }
    }
}
