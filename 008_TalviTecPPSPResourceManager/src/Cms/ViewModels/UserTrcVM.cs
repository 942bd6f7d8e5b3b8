using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.UserTRC.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation.Collections;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Common;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Portability.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    public class UserTrcVM : ColorResourceManagerVM
    {
        // for Property
        private const String NAME = "Name";
        private const String BFORCE = "bForce";
        private const String COMMENT = "Comment";
        private const String UPDATED = "Updated";
        private const String FROMNAME = "FromName";
        private const String TONAME = "ToName";
        private const String SHOWPAGEKIND = "ShowPageKind";
        private const String USERTRCMODEL = "UserTrcModel";
        private const String PAGEFROM = "PageFrom";
        private const String SELECTEDITEM = "SelectedItem";
        private const String SELECTEDITEMS = "SelectedItems";

        private const int FIVEFILES = 5;
        private const int ONE_ITEM = 1;

        private UserTrcModel _model;
        private String CopyName = String.Empty;
        private string _KeyName = "UserTrcManagerView";

        private List<string> errorList = new List<string>();

        // RasterImageViewerModPT
        private RasterImageViewerModel _rivModel = null;
        // RasterImageViewerModPT
        private bool isApply = false;

        private FilteredCollection<ColorResourceListItemModel> _filteredList = null;
        public FilteredCollection<ColorResourceListItemModel> FilteredList
        {
            get
            {
                // The filtered view is created once, on first access, over Files; it raises change
                // notifications for itself and for the count text.
                if (_filteredList == null)
                {
                    _filteredList = new FilteredCollection<ColorResourceListItemModel>(Files);
                    _filteredList.CollectionChanged += delegate(Object sender, NotifyCollectionChangedEventArgs ev)
                    {
                        OnPropertyChanged("FilteredList");
                        OnPropertyChanged("ColorResourceFileCount");
                    };
                    _filteredList.FilterAction = (item, kwd) =>
                    {
                        // An empty keyword shows every item; otherwise the keyword matches the
                        // name or comment anywhere, ignoring case in the current culture.
                        return (string.IsNullOrEmpty(kwd)
                            || item.Name.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1
                            || item.Comment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1);
                    };
                }
                return _filteredList;
            }
        }

        [DependentProperty("FileList")]
        public String ColorResourceFileCount
        {
            get
            {
                return string.Format(ApplicationStrings.qwert_name_nums, FilteredList.Count.ToString());
            }
        }

        string createdNew = string.Empty;// atode yobidasu yonimasuru tameni默認値は必要

        private EventHandler<LayoutItemOrderChangedEventArgs> OnSelectedItemsChangedEvent = (a, b) => { };
        public event EventHandler<LayoutItemOrderChangedEventArgs> OnSelectedItemsChanged
        {
            add { OnSelectedItemsChangedEvent += value; }
            remove { OnSelectedItemsChangedEvent -= value; }
        }

        private string _added_item = "";

        public UserTrcVM(UserTrcModel model) : base(model)
        {
            _model = model;
            KeyName = _KeyName;
            ServiceLocator.Event.AddEventHandler("ColorResourceListRefresh", ColorResourceRefreshEventReceived);
        }

        public UserTrcVM(UserTrcModel model, int buttons, bool bret)
            : base(model, buttons, bret)
        {
            _model = model;
            KeyName = _KeyName;
            ServiceLocator.Event.AddEventHandler("ColorResourceListRefresh", ColorResourceRefreshEventReceived);
        }

        // RasterImageViewerModPT
        public UserTrcVM(UserTrcModel model, int buttons, bool bret, RasterImageViewerModel rivModel)
            : base(model, buttons, bret)
        {
            _model = model;
            KeyName = _KeyName;
            ServiceLocator.Event.AddEventHandler("ColorResourceListRefresh", ColorResourceRefreshEventReceived);
            _rivModel = rivModel;
        }
        // RasterImageViewerModPT

        public WHERE_FROM_ENUM StartFrom
        {
            get
            {
                return _model.StartFrom;
            }
        }

        /// <summary>
        /// Any opener other than the default one limits the grid to one selection so a single
        /// profile can be reported back.
        /// </summary>
        public System.Windows.Controls.DataGridSelectionMode SelectionMode
        {
            get
            {
                if (default(WHERE_FROM_ENUM) != this.StartFrom)
                {
                    return System.Windows.Controls.DataGridSelectionMode.Single;
                }
                return System.Windows.Controls.DataGridSelectionMode.Extended;
            }
        }

        public void PitchOnSelectedItem(String name)
        {
            foreach (ColorResourceListItemModel currentItem in this.Files)
            {
                if (name.Equals(currentItem.Name))
                {
                    this.SelectedItem = currentItem;
                    base.OnPropertyChanged(SELECTEDITEM);
                    break;
                }
            }
        }

        public void PitchOnSelectedItems(List<string> nameList)
        {
            List<ColorResourceListItemModel> result = new List<ColorResourceListItemModel>();
            foreach (ColorResourceListItemModel currentItem in this.Files)
            {
                if (nameList.Count == 0)
                {
                    break;
                }
                foreach (string name in nameList)
                {
                    if (currentItem.Name.Equals(name))
                    {
                        result.Add(currentItem);
                        // Removing the matched name shortens the search for later items and lets
                        // the outer loop stop early once every name is found; the caller's list is
                        // emptied as a side effect.
                        nameList.Remove(name);
                        break;
                    }
                }
            }
            // result is never empty here only when at least one name matched; an empty result
            // throws on the index, and the last matched item in list order becomes the current
            // item.
            this.SelectedItem = result[result.Count - 1];
            this.OnSelectedItemsChangedEvent(this,
                new LayoutItemOrderChangedEventArgs() { MovedItemd = result });
        }

        private bool _isModeless = false;

        public bool IsModeless
        {
            get
            { return this._isModeless; }
            set
            {
                _isModeless = value;
                OnPropertyChanged("IsModeless");
            }
        }

        // For DialogViewModel
        // New
        public override void CreateNewCommand()
        {
            _newCommand = new RelayCommand<ColorResourceManagerVM>(NewExecute, NewCanExecute);
        }

        public void NewExecute(object parameter)
        {
            // RasterImageViewerModPT
            if (this.StartFrom == WHERE_FROM_ENUM.RASTERIMAGEVIEWER)
            {
                ((System.Windows.Window)_model.UserTrcFactory.DialogView).Hide();
                _rivModel.IsFromlUserTrcProp = true;
                _rivModel.IsModeless = false;
                this.IsModeless = false;
            }
            // RasterImageViewerModPT

            ShowPageKind showPageKind = ShowPageKind.NEW;
            UserTrcPropFactory propFactory = null;
            // The opener value is cast directly to PageFrom, so the two enumerations must keep
            // matching values.
            PageFrom pageFrom = (PageFrom)this.StartFrom;
            string jobpropRsName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;

            // Job properties use their own resource set instead of the one selected in the list.
            if (this._model.IsJobProp)
            {
                jobpropRsName = _model.JobPropResourceSet;
            }
            propFactory = new UserTrcPropFactory(showPageKind, pageFrom, string.Empty, null, this._rivModel, this.IsModeless);

            propFactory.SetJobPropRecSetName(jobpropRsName);
            propFactory.TrcModel = _model;

            propFactory.ShowDialog((result, dict) =>
            {
                // RasterImageViewerModPT
                if (this.StartFrom == WHERE_FROM_ENUM.RASTERIMAGEVIEWER)
                {
                    ((ChildWindow)_model.UserTrcFactory.DialogView).Show(false);
                }
                // RasterImageViewerModPT

                base.Load(
                    completed =>
                    {
                        if (dict != null)
                        {
                            PitchOnSelectedItem((String)dict);
                            createdNew = "Created";
                            _added_item = (string)dict;

                            // The handler is attached only after a new profile is saved, so the
                            // reselection waits for the server list refresh triggered by the event
                            // below; it detaches itself after one call.
                            UTRCListRefreshed += new EventHandler(OnUTRCListRefreshed);
                            ServerEvent evt = new ServerEvent { type = "UTRC_SaveAs_Refresh" };
                            ServiceLocator.Event.DispatchEvent(evt);
                        }
                    });
            });
        }
        private void OnUTRCListRefreshed(object sender,EventArgs args)
        {
            // The refreshed list replaces the items, so the new profile must be selected again by
            // name after the refresh arrives.
            PitchOnSelectedItem(_added_item);
            UTRCListRefreshed -= new EventHandler(OnUTRCListRefreshed);
            _added_item = "";
        }

        public bool NewCanExecute(object parameter)
        {
            return true;
        }

        // Edit
        public override void CreateEditCommand()
        {
            _editCommand = new RelayCommand<ColorResourceManagerVM>(EditExecute, EditCanExecute);
        }

        public void EditExecute(object parameter)
        {
            ColorResourceManagerVM vm = ((ColorResourceManagerVM)parameter);

            String colorResourceName = ((ColorResourceListItemModel)vm.SelectedItem).Name;

            ShowPageKind showPageKind = ShowPageKind.EDIT;
            UserTrcPropFactory propFactory = null;
            // Opened from the raster image viewer or job properties, the property page uses the
            // raster image view mode; otherwise the user TRC mode.
            if (WHERE_FROM_ENUM.RASTERIMAGEVIEWER == _model.UserTrcFactory.PageFrom || WHERE_FROM_ENUM.JOBPROPERTY == _model.UserTrcFactory.PageFrom)
            {
                PageFrom pageFrom = PageFrom.RASTERIMAGEVIEW;
                propFactory = new UserTrcPropFactory(showPageKind, pageFrom, colorResourceName,(ColorResourceListItemModel)this.SelectedItem, null, false);
            }
            else
            {
                PageFrom pageFrom = PageFrom.USERTRC;
                propFactory = new UserTrcPropFactory(showPageKind, pageFrom, colorResourceName, (ColorResourceListItemModel)this.SelectedItem, null, false);
            }
            propFactory.TrcModel = _model;
            propFactory.ShowDialog((result, dict) =>
            {
                base.Load(
                    completed =>
                    {
                        if (dict != null)
                        {
                            PitchOnSelectedItem((String)dict);
                        }
                    });
            });
        }

        public bool EditCanExecute(object parameter)
        {
            if (parameter == null)
            {
                return false;
            }
            if (this.SelectedItem == null)
            {
                return false;
            }
            // Edit and copy act on one item only, so a multi-selection disables them.
            if (this.SelectedItems != null && this.SelectedItems.Count > 1)
            {
                return false;
            }
            return true;
        }

        // Copy
        public override void CreateCopyCommand()
        {
            _copyCommand = new RelayCommand<ColorResourceManagerVM>(CopyExecute, CopyCanExecute);
        }

        public void CopyExecute(object parameter)
        {
            List<ColorResourceListItemModel> copyList = new List<ColorResourceListItemModel>();
            List<string> nameList = new List<string>();

            if (SelectedItems != null)
            {
                for (int i = 0; i < SelectedItems.Count; i++)
                {
                    copyList.Add((ColorResourceListItemModel)SelectedItems[i]);
                    nameList.Add(((ColorResourceListItemModel)SelectedItems[i]).Name);
                }
                //ConsoleLog作成
                string consoleLogName=CmsCommonUtils.SetConsoleLogNames(nameList);
                TalviTec.PPSP.Framework.ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_USERTRC_COPY, new string[]{consoleLogName});
            }
            else
            {
                copyList.Add((ColorResourceListItemModel)SelectedItem);
                TalviTec.PPSP.Framework.ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_USERTRC_COPY, new string[]{((ColorResourceListItemModel)SelectedItem).Name});
            }

            errorList.Clear();
            _model.NameList.Clear();
            CopyFiles(copyList,result =>
            {
                if (result == ServiceResult.OK)
                {
                    base.Model.Load(
                        completed =>
                        {
                            // After reload the list items are new objects, so the copy is found
                            // again by its name.
                            foreach (ColorResourceListItemModel m in Files)
                            {
                                if (CopyName.Equals(m.Name))
                                {
                                    SelectedItem = m;
                                    break;
                                }
                            }
                        });
                }
            });

        }

        public bool CopyCanExecute(object parameter)
        {
            if (parameter == null)
                return false;
            if (SelectedItem == null)
                return false;
            if (SelectedItems != null && SelectedItems.Count > 1)
                return false;
            return true;
        }
        
        private void CopyFiles(List<ColorResourceListItemModel> _copyList, Action<ServiceResult> completeCallback)
        {
            IEnumerable<ColorResourceListItemModel> files = _copyList;
            // Continuous-sheet devices copy only the first selected item through a dialog;
            // cut-sheet devices copy every selected item one after another.
            if (DeviceInfo.Items[0].IsContinuousSheet)
            {
                _CopySingleFile_Cont(_copyList[0], completeCallback);
            }
            else
            {
                IEnumerator<ColorResourceListItemModel> enumerator = files.GetEnumerator();
                _CopySingleFile_Cut(enumerator, completeCallback);
            }
        }

        private void _CopySingleFile_Cont(ColorResourceListItemModel e, Action<ServiceResult> completeCallback)
        {
            CreateCopyName(e.Name);
            UserTrcCopyModel_Cont model = new UserTrcCopyModel_Cont();
            model.SrcRscName = e.Name;
            model.DstRscName = CopyName;
            model.Comment = e.Comment;
            ResourceCopyFactory factory = new ResourceCopyFactory();
            factory.CloseHandler += (s, _e) =>
            {
                // A null dialog result means the window closed without a choice; only an explicit
                // true reports success, and nothing is reported otherwise.
                if (((ChildWindow)factory.DialogView).DialogResult != null)
                {
                    if (((ChildWindow)factory.DialogView).DialogResult == true)
                    {
                        completeCallback.Invoke(ServiceResult.OK);
                    }
                }
            };

            factory.ShowDialog(ApplicationStrings.userTrcProp_copy_title, model);
        }

        /// <summary>
        /// Copies items recursively: each success starts the next item, and the callback reports
        /// Success only after the enumerator is exhausted. Any failure stops the chain and reports
        /// at once.
        /// </summary>
        private void _CopySingleFile_Cut(IEnumerator<ColorResourceListItemModel> enumerator, Action<ServiceResult> completeCallback)
        {
            if (enumerator.MoveNext())
            {
                ColorResourceListItemModel e = enumerator.Current;
                CreateCopyName(e.Name);
                PropDict props = new PropDict();
                props.Add(FROMNAME, e.Name);
                props.Add(TONAME, CopyName);
                props.Add(COMMENT, e.Comment);
                props.Add(UPDATED, DateTime.Now.ToString());
                props.Add(BFORCE, false);
                props.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
                CmsCommonUtils.IsValidForCopy (CopyName,result_data =>
                {
                    if (!result_data)
                    {
                        completeCallback.Invoke(ServiceResult.Error);
                    }
                    else
                    {
                        ResourceProxy.CopyUserTrcProfile(props, result =>
                        {
                            switch (result)
                            {

                                case ResourceResult.OK:
                                    _CopySingleFile_Cut(enumerator, completeCallback);
                                    break;

                                // A same-name conflict is retried once with bForce set to true,
                                // which asks for the existing profile to be overwritten.
                                case ResourceResult.RscExist:
                                    props.Set(BFORCE, true);
                                    ResourceProxy.CopyUserTrcProfile(props, result1 =>
                                    {
                                        switch (result1)
                                        {

                                            case ResourceResult.OK:
                                                Logger.Debug("UserTrcProfile copy succeeded from {0}", result1);
                                                _CopySingleFile_Cut(enumerator, completeCallback);
                                                break;
                                            case ResourceResult.RscModifyNG:
                                                Logger.Error("UserTrcProfile copy failed by RscModifyNG from {0}", result);
                                                AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_Modify_NG_Edit_Error", CopyName);
                                                completeCallback.Invoke(ServiceResult.Error);
                                                break;
                                            case ResourceResult.DiskFull:
                                                Logger.Error("UserTrcProfile copy failed by DiskFull from {0}", result);
                                                AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_DiskFull_Add_Error", CopyName);
                                                completeCallback.Invoke(ServiceResult.Error);
                                                break;
                                            default:
                                                Logger.Error("UserTrcProfile copy failed by Other from {0}", result1);
                                                AsyncMessage.ShowErrorMessage(null, "colorReplace_Copy_error");
                                                completeCallback.Invoke(ServiceResult.Error);
                                                break;
                                        }
                                    });
                                    break;
                                case ResourceResult.RscModifyNG:
                                    Logger.Error("UserTrcProfile copy failed by RscModifyNG from {0}", result);
                                    AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_Modify_NG_Edit_Error", CopyName);
                                    completeCallback.Invoke(ServiceResult.Error);
                                    break;
                                case ResourceResult.DiskFull:
                                    Logger.Error("UserTrcProfile copy failed by DiskFull from {0}", result);
                                    AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_DiskFull_Add_Error", CopyName);
                                    completeCallback.Invoke(ServiceResult.Error);
                                    break;

                                case ResourceResult.RscMaxEntry:
                                    Logger.Error("UserTrcProfile copy failed by Other from {0}", result);
                                    AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_MaxEntry_Copy_Error", CopyName);
                                    // A full profile table is reported as ProfileNumError rather
                                    // than Failure so the caller can tell it apart.
                                    completeCallback.Invoke(ServiceResult.ProfileNumError);
                                    break;

                                default:
                                    Logger.Error("UserTrcProfile copy failed by Other from {0}", result);
                                    AsyncMessage.ShowErrorMessage(null, "colorReplace_Copy_error");
                                    completeCallback.Invoke(ServiceResult.Error);
                                    break;
                            }
                        });
                    }
                });
            }
            else
            {
                Logger.Debug("all copy completed");
                completeCallback.Invoke(ServiceResult.OK);
            }
        }
       
        // change names for copy
        private void CreateCopyName(String selectedItemName)
        {
            String _nameKey = String.Format(ApplicationStrings.jobRes_copyName, selectedItemName);
            this.FindName(Files, selectedItemName, _nameKey);
        }

        /// <summary>
        /// Tries the plain copy name first, then numbered names from 1 upward until none matches a
        /// listed file; for example, if the plain name and number 1 exist, number 2 is used.
        /// Matching is case-sensitive.
        /// </summary>
        private void FindName(ObservableCollection<ColorResourceListItemModel> list, String selectedItemName, String _copyName)
        {
            bool exists;
            int _number = 1;
            do
            {
                exists = false;
                for (int i = 0; i < list.Count; i++)
                    if (_copyName.Equals(list[i].Name))
                    {
                        _copyName = String.Format(ApplicationStrings.jobRes_copyName2, selectedItemName, _number);
                        _number++;
                        exists = true;
                        break;
                    }
            }
            while (exists);
            // CopyName is shared state read by the copy request and by the reselection after
            // reload, so a single copy in progress is assumed.
            this.CopyName = _copyName;
        }

        // Refresh
        public override void CreateRefreshCommand()
        {
            _refreshCommand = new RelayCommand<ColorResourceManagerVM>(RefreshExecute, RefreshCanExecute);
        }

        public void RefreshExecute(object parameter)
        {
            base.Load(
                completed =>
                {
                    OnPropertyChanged("Files");
                });
        }

        public void ColorResourceRefreshEventReceived(ServerEventArgs e)
        {
            // Only refresh events for this resource kind reload the list.
            if (e.id == (int)CmsCommonDefines.COLOR_RESOURCE_ID.USERTRC)
            {
                base.Load(
                completed =>
                {
                    OnPropertyChanged("Files");
                });
            }
        }

        public bool RefreshCanExecute(object parameter)
        {
            return true;
        }

        // Import
        public override void CreateImportCommand()
        {
            _importCommand = new RelayCommand<ColorResourceManagerVM>(ImportExecute, ImportCanExecute);
        }
        public void ImportExecute(object parameter)
        {
            UserTrcImportFactory importFactory = new UserTrcImportFactory();
            importFactory.ShowDialog((result, nameList) =>
            {
                base.Load(
                completed =>
                {
                    if (nameList != null)
                    {
                        List<string> nameList2 = (List<string>)nameList;
                        // One imported name selects a single item; several names select them all
                        // through the multi-selection event.
                        if (nameList2.Count == ONE_ITEM)
                        {
                            PitchOnSelectedItem(nameList2[0]);
                        }
                        else if (nameList2.Count > ONE_ITEM)
                        {
                            PitchOnSelectedItems(nameList2);
                        }
                    }
                });
            });
        }

        public bool ImportCanExecute(object parameter)
        {
            return true;
        }

        // Export
        public override void CreateExportCommand()
        {
            this._exportCommand = new RelayCommand<ColorResourceManagerVM>(ExportExecute, ExportCanExecute);
        }

        public void ExportExecute(object parameter)
        {
            UserTrcVM _viewModel = ((UserTrcVM)parameter);

            // Export uses the model's selection, so it may hold several profiles even though the
            // command checks only SelectedItem.
            List<UserTrcListItemModel> copyList = this._model.SelectedItems.OfType<UserTrcListItemModel>().ToList();
            
            UserTrcExportFactory exportFactory = new UserTrcExportFactory(copyList, DeviceInfo.Items[0].Id);
            exportFactory.ShowDialog((result, dict) =>
            {
                base.Load(
                completed =>
                {
                });
            });
        }

        public bool ExportCanExecute(object parameter)
        {
            if (parameter == null)
                return false;
            if (this.SelectedItem == null)
                return false;
            return true;
        }

        public void SetSelectedItem(String name)
        {
            foreach (UserTrcListItemModel current in this.Files)
            {
                // Names are compared case-insensitively here, unlike the exact match in
                // PitchOnSelectedItem.
                if (name.ToUpper().Equals(current.Name.ToUpper()))
                {
                    this.SelectedItem = current;
                    break;
                }
            }
        }

        public void ShowPropDialog()
        {
            // Double-click opens the property page only when the button setting is zero.
            if (this.ButtonProperty == 0)
            {
                this.EditExecute(this);
            }
        }

        public Visibility ExportImportVisibility
        {
            get
            {
                return Visibility.Visible;
            }
        }

        public void UserTrcClose(object sender, EventArgs e)
        {
            // RasterImageViewerModPT
            if (this.isApply)
            {
                if (this.SelectedItem != null && this._model.UserTrcFactory != null)
                {
                    this._model.UserTrcFactory.SetFactoryProps(null, ((UserTrcListItemModel)SelectedItem).Name);
                }
            }
            else if (this._model.StartFrom == WHERE_FROM_ENUM.RASTERIMAGEVIEWER)
            {
                this._model.UserTrcFactory.SetFactoryProps(createdNew, null);
            }

            // RasterImageViewerModPT
        }

        public override void Apply(Action<bool> completed)
        {
            base.Apply(
                ret =>
                {
                    // Apply's result is kept so closing the window knows whether a profile was
                    // chosen.
                    this.isApply = ret;
                    completed.Invoke(ret);
                });
        }

        public override void Cancel(Action<bool> completed)
        {
            base.Cancel(
                ret =>
                {
                    completed.Invoke(ret);
                    // RasterImageViewerModPT
                    if (_model.StartFrom == TalviTec.PPSP.ResourceManager.Cms.Models.WHERE_FROM_ENUM.RASTERIMAGEVIEWER)
                    {
                        ((System.Windows.Window)_model.UserTrcFactory.DialogView).Close();
                    }
                    // RasterImageViewerModPT
                });
        }

        /// <summary>
        /// Each call copies the next item and, on success, recurses from inside the server
        /// callback; when the enumerator is exhausted it reports Success. The first failing item
        /// stops the chain, and the items after it are not copied.
        /// </summary>
        void _CopySingleFile(IEnumerator<ColorResourceListItemModel> enumerator, Action<PrintService.ServiceResult> completeCallback)
        {
            if (enumerator.MoveNext())
            {
                ColorResourceListItemModel fromItemModel = enumerator.Current;
                // CopyName is set before the request is built, so TONAME and any error message use
                // this item's new name.
                CreateCopyName(fromItemModel.Name);
                PrintService.PropDict props = new PrintService.PropDict();
                props.Add(FROMNAME, fromItemModel.Name);
                props.Add(TONAME, CopyName);
                props.Add(COMMENT, fromItemModel.Comment);
                // The timestamp is the local time in the current culture's default DateTime string
                // format.
                props.Add(UPDATED, DateTime.Now.ToString());
                // The first attempt is unforced; only a SameName reply leads to the forced retry
                // below.
                props.Add(BFORCE, false);
                ResourceProxy.CopyUserTrcProfile(props, result => 
                {
                    switch (result)
                    {
                        case PrintService.ResourceResult.OK:
                            _CopySingleFile(enumerator, completeCallback);
                            break;
                        // The server reports the target name as taken even though FindName found
                        // it free in Files, so the same request is sent again with bForce set to
                        // true.
                        case PrintService.ResourceResult.RscExist:
                            props.Set(BFORCE, true);
                            ResourceProxy.CopyUserTrcProfile(props, result1 => 
                            {
                                switch (result1)
                                {
                                    case PrintService.ResourceResult.OK:
                                        Logger.Debug("UserTrcProfile copy succeeded from {0}", result1);
                                        _CopySingleFile(enumerator, completeCallback);
                                        break;
                                    case PrintService.ResourceResult.RscModifyNG:
                                        Logger.Error("UserTrcProfile copy failed by RscModifyNG from {0}", result);
                                        AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_Modify_NG_Edit_Error", CopyName);
                                        completeCallback(PrintService.ServiceResult.Error);
                                        break;
                                    case PrintService.ResourceResult.DiskFull:
                                        Logger.Error("UserTrcProfile copy failed by DiskFull from {0}", result);
                                        AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_DiskFull_Add_Error", CopyName);
                                        completeCallback(PrintService.ServiceResult.Error);
                                        break;
                                    case PrintService.ResourceResult.Error:
                                        Logger.Error("UserTrcProfile copy failed by Other from {0}", result1);
                                        completeCallback(PrintService.ServiceResult.Error);
                                        break;
                                }
                            });
                            break;
                        case PrintService.ResourceResult.RscModifyNG:
                            Logger.Error("UserTrcProfile copy failed by RscModifyNG from {0}", result);
                            AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_Modify_NG_Edit_Error", CopyName);
                            completeCallback(PrintService.ServiceResult.Error);
                            break;
                        case PrintService.ResourceResult.DiskFull:
                            Logger.Error("UserTrcProfile copy failed by DiskFull from {0}", result);
                            AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_DiskFull_Add_Error", CopyName);
                            completeCallback(PrintService.ServiceResult.Error);
                            break;
                        case PrintService.ResourceResult.Error:
                            Logger.Error("UserTrcProfile copy failed by Other from {0}", result);
                            completeCallback(PrintService.ServiceResult.Error);
                            break;
                        // Passed through unchanged so that CopyExecute can show the max-entries
                        // message naming CopyName.
                        case PrintService.ResourceResult.RscMaxEntry:
                            Logger.Error("UserTrcProfile copy failed by Other from {0}", result);
                            completeCallback(PrintService.ServiceResult.ProfileNumError);
                            break;
                    }
                });
            }
            else
            {
                Logger.Debug("all copy completed");
                completeCallback(PrintService.ServiceResult.OK);
            }
        }
    }
}
