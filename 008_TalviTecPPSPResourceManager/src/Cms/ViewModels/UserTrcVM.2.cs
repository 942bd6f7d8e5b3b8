/*
 * Drives the list of user tone-curve profiles: each command opens a dialog factory or calls the
 * resource proxy, then reloads the list and reselects the affected profile by name. Copy walks the
 * selection one item at a time through asynchronous server calls. It writes a free name for each
 * item into the shared CopyName field, which the error messages and the final reselection read.
 * Several reselected items are pushed to the view through OnSelectedItemsChanged. The new-profile
 * path dispatches a server event, waits for UTRCListRefreshed, then selects the new profile again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.UserTRC.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.Configs;
using AppMessages = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings;
using TalviTec.PPSP.Ui.Utility;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation.I18n;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// Every command is built by a Create*Command override that pairs an Execute method with a
    /// CanExecute method. After any change the affected profile is reselected by the name that the
    /// dialog or copy produced.
    /// </summary>
    public class UserTrcVM : ColorResourceManagerVM
    {
        /// <summary>
        /// Name generated for the profile currently being copied; FindName writes it, the copy
        /// error messages read it, and CopyExecute uses it to reselect the new copy after the
        /// reload.
        /// </summary>
        string CopyName = string.Empty;
        string _KeyName = "UserTrcManagerView";
        /// <summary>
        /// These constants are the keys of the PropDict sent with each copy request.
        /// </summary>
        const string NAME = "Name";
        const string BFORCE = "bForce";
        const string COMMENT = "Comment";
        const string UPDATED = "Updated";
        const string FROMNAME = "FromName";
        const string TONAME = "ToName";
        const string SHOWPAGEKIND = "ShowPageKind";
        const string USERTRCMODEL = "UserTrcModel";
        const string PAGEFROM = "PageFrom";
        const string SELECTEDITEM = "SelectedItem";
        const string SELECTEDITEMS = "SelectedItems";
        private const int FIVEFILES = 5;
        private const int ONE_ITEM = 1;
        UserTrcModel _model;
        List<string> errorList = new List<string>();

        public UserTrcVM(UserTrcModel model)
            : base(model)
        {
            this._model = model;
            KeyName = _KeyName;
        }

        public UserTrcVM(UserTrcModel model, int buttons, bool bret)
            : base(model, buttons, bret)
        {
            this._model = model;
            KeyName = _KeyName;
        }

        /// <summary>
        /// Names are matched exactly and case-sensitively, the first hit is selected and
        /// SelectedItem is announced as changed; a name not found in Files leaves the selection
        /// unchanged.
        /// </summary>
        public void PitchOnSelectedItem(string name)
        {
            foreach (ColorResourceListItemModel item in Files)
            {
                if (name.Equals(item.Name))
                {
                    SelectedItem = item;
                    OnPropertyChanged(SELECTEDITEM);
                    break;
                }
            }
        }
        /// <summary>
        /// Collects the items of Files whose names appear in nameList, in Files order, and removes
        /// each matched name from the caller's list, so the scan stops once every name is found.
        /// The last collected item becomes SelectedItem, and the whole set is raised through
        /// OnSelectedItemsChanged for the view to mirror. Example: Files A,B,C with names C,A gives
        /// items A,C, SelectedItem C, and the caller's list ends empty.
        /// </summary>
        public void PitchOnSelectedItems(List<string> nameList)
        {
            List<ColorResourceListItemModel> itemModels = new List<ColorResourceListItemModel>();
            foreach (ColorResourceListItemModel item in Files)
            {
                if (nameList.Count == 0)
                {
                    break;
                }
                foreach (string name in nameList)
                {
                    if (item.Name.Equals(name))
                    {
                        itemModels.Add(item);
                        // Removing the name while looping over the list is possible only because
                        // the break below leaves the foreach before the list is enumerated again.
                        nameList.Remove(name);
                        break;
                    }
                }
            }

            SelectedItem = itemModels[itemModels.Count - 1];
            OnSelectedItemsChanged(this, new LayoutItemOrderChangedEventArgs { MovedItemd = itemModels });
        }

        /// <summary>
        /// Starts with an empty handler so the event can be raised without a null check even when
        /// no view has subscribed.
        /// </summary>
        public event EventHandler<LayoutItemOrderChangedEventArgs> OnSelectedItemsChanged = delegate { };
        #region command(NewCommand)
        public override void CreateNewCommand()
        {
            this._newCommand = new RelayCommand<ColorResourceManagerVM>(NewExecute, NewCanExecute);
        }
        /// <summary>
        /// Opens the property dialog in NEW mode from the user TRC page. After it closes the list
        /// is reloaded, and a non-null result is taken as the new profile's name. That profile is
        /// selected at once, and again when UTRCListRefreshed fires after the UTRC_SaveAs_Refresh
        /// server event.
        /// </summary>
        public void NewExecute(object parameter)
        {
            UserTrcPropModel.ShowPageKind _pageKind = UserTrcPropModel.ShowPageKind.NEW;
            UserTrcPropFactory _factory = null;
            PageFrom _pageFrom = PageFrom.USERTRC;
            _factory = new UserTrcPropFactory(_pageKind, _pageFrom);
            _factory.TrcModel = _model;

            _factory.ShowDialog((result, dict) =>
            {
                Load((completed) =>
                {
                    if (dict != null)
                    {
                        PitchOnSelectedItem((string)dict);
                        // Stored so the refresh handler can reselect this profile after the list
                        // is rebuilt.
                        _added_item = (string)dict;
                        // Subscribed before the event is dispatched so that the refresh which
                        // follows is not missed.
                        UTRCListRefreshed += new EventHandler(OnUTRCListRefreshed);
                        PrintService.ServerEvent evt = new PrintService.ServerEvent()
                        {
                            type = "UTRC_SaveAs_Refresh"
                        };
                        ServiceLocator.Event.DispatchEvent(evt);
                    }
                });
            });
        }

        string _added_item = "";

        /// <summary>
        /// One-shot handler: it reselects the stored name and then detaches itself. The removal
        /// works because delegates made from the same instance method on the same target compare
        /// equal.
        /// </summary>
        void OnUTRCListRefreshed(object sender, EventArgs args)
        {
            PitchOnSelectedItem(_added_item);
            UTRCListRefreshed -= new EventHandler(OnUTRCListRefreshed);
            _added_item = "";
        }

        public bool NewCanExecute(object parameter)
        {
            return true;
        }
        #endregion

        #region command(EditCommand)
        public override void CreateEditCommand()
        {
            this._editCommand = new RelayCommand<ColorResourceManagerVM>(EditExecute, EditCanExecute);
        }
        /// <summary>
        /// The profile name comes from the SelectedItem of the view model passed as parameter,
        /// while the dialog receives this view model's SelectedItem. ShowPropDialog passes this, so
        /// in that path both are the same.
        /// </summary>
        public void EditExecute(object parameter)
        {
            ColorResourceManagerVM vm = parameter as ColorResourceManagerVM;
            string _CurrentFile = (vm.SelectedItem as ColorResourceListItemModel).Name;
            UserTrcPropModel.ShowPageKind _pageKind = UserTrcPropModel.ShowPageKind.EDIT;
            UserTrcPropFactory _factory = null;
            // Opening from the raster image viewer changes only the PageFrom given to the dialog;
            // the name and item are the same in both branches.
            if (this._model.UserTrcFactory.PageFrom == CmsShowFromPage.RASTERIMAGEVIEWER)
            {
                PageFrom _pageFrom = PageFrom.RASTERIMAGEVIEW;
                _factory = new UserTrcPropFactory(_pageKind, _pageFrom, _CurrentFile, this.SelectedItem as ColorResourceListItemModel);
            }
            else
            {
                PageFrom _pageFrom = PageFrom.USERTRC;
                _factory = new UserTrcPropFactory(_pageKind, _pageFrom, _CurrentFile, this.SelectedItem as ColorResourceListItemModel);
            }
            _factory.TrcModel = _model;

            // After the dialog closes the list is reloaded, and if the dialog returned a name,
            // that profile is reselected.
            _factory.ShowDialog((result, dict) =>
            {
                Load((completed) =>
                {
                    if (dict != null)
                    {
                        PitchOnSelectedItem((string)dict);
                    }
                });
            });
        }

        /// <summary>
        /// Enabled only when a parameter is given and exactly one profile is selected; selecting
        /// several profiles disables editing.
        /// </summary>
        public bool EditCanExecute(object parameter)
        {
            if (parameter == null || SelectedItem == null)
            {
                return false;
            }
            if (SelectedItems != null && SelectedItems.Count > 1)
            {
                return false;
            }
            return true;
        }
        #endregion

        #region command(CopyCommand)
        public override void CreateCopyCommand()
        {
            this._copyCommand = new RelayCommand<ColorResourceManagerVM>(CopyExecute, CopyCanExecute);
        }
        /// <summary>
        /// Copies every selected item when SelectedItems exists, otherwise only SelectedItem. On
        /// success the list is reloaded and the last generated CopyName is selected. A max-entries
        /// result names that copy in its error. Any other failure shows a general copy error, after
        /// the specific message that _CopySingleFile already showed for modify-NG or disk-full
        /// results.
        /// </summary>
        public void CopyExecute(object parameter)
        {
            List<ColorResourceListItemModel> copyList = new List<ColorResourceListItemModel>();
            if (SelectedItems != null)
            {
                for (int i = 0; i < SelectedItems.Count; i++)
                {
                    copyList.Add(SelectedItems[i] as ColorResourceListItemModel);
                }
            }
            else
            {
                copyList.Add(SelectedItem as ColorResourceListItemModel);
            }
            errorList.Clear();
            _model.NameList.Clear();
            CopyFiles(copyList, result =>
            {
                if (result == PrintService.ServiceResult.Success)
                {
                    Model.Load((completed) =>
                    {
                        foreach(ColorResourceListItemModel item in Files)
                        {
                            if(CopyName.Equals(item.Name))
                            {
                                SelectedItem = item;
                                break;
                            }
                        }
                    });
                }
                else if (result == PrintService.ServiceResult.ControllerMaxEntries)
                {
                    AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_MaxEntry_Copy_Error", CopyName);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "colorReplace_Copy_error");
                }
            });
        }

        /// <summary>
        /// Same rule as editing: a parameter must be given and exactly one profile selected.
        /// </summary>
        public bool CopyCanExecute(object parameter)
        {
            if (parameter == null || SelectedItem == null)
            {
                return false;
            }
            if (SelectedItems != null && SelectedItems.Count > 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Hands an enumerator over the list to _CopySingleFile, which advances it by one item per
        /// completed server call, so the copies run strictly one after another.
        /// </summary>
        void CopyFiles(List<ColorResourceListItemModel> _copyList, Action<PrintService.ServiceResult> completeCallback)
        {
            IEnumerable<ColorResourceListItemModel> arrayCopy = _copyList;
            IEnumerator<ColorResourceListItemModel> enumerator = arrayCopy.GetEnumerator();
            _CopySingleFile(enumerator, completeCallback);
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
                        case PrintService.ResourceResult.Success:
                            _CopySingleFile(enumerator, completeCallback);
                            break;
                        // The server reports the target name as taken even though FindName found
                        // it free in Files, so the same request is sent again with bForce set to
                        // true.
                        case PrintService.ResourceResult.SameName:
                            props.Set(BFORCE, true);
                            ResourceProxy.CopyUserTrcProfile(props, result1 => 
                            {
                                switch (result1)
                                {
                                    case PrintService.ResourceResult.Success:
                                        Logger.Debug("UserTrcProfile copy succeeded from {0}", result1);
                                        _CopySingleFile(enumerator, completeCallback);
                                        break;
                                    case PrintService.ResourceResult.RscModifyNG:
                                        Logger.Error("UserTrcProfile copy failed by RscModifyNG from {0}", result);
                                        AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_Modify_NG_Edit_Error", CopyName);
                                        completeCallback(PrintService.ServiceResult.CopyFilesFailed);
                                        break;
                                    case PrintService.ResourceResult.DiskFull:
                                        Logger.Error("UserTrcProfile copy failed by DiskFull from {0}", result);
                                        AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_DiskFull_Add_Error", CopyName);
                                        completeCallback(PrintService.ServiceResult.CopyFilesFailed);
                                        break;
                                    case PrintService.ResourceResult.Failed:
                                        Logger.Error("UserTrcProfile copy failed by Other from {0}", result1);
                                        completeCallback(PrintService.ServiceResult.CopyFilesFailed);
                                        break;
                                    case PrintService.ResourceResult.ControllerMaxEntries:
                                        Logger.Error("UserTrcProfile copy failed by Other from {0}", result1);
                                        completeCallback(PrintService.ServiceResult.ControllerMaxEntries);
                                        break;
                                }
                            });
                            break;
                        case PrintService.ResourceResult.RscModifyNG:
                            Logger.Error("UserTrcProfile copy failed by RscModifyNG from {0}", result);
                            AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_Modify_NG_Edit_Error", CopyName);
                            completeCallback(PrintService.ServiceResult.CopyFilesFailed);
                            break;
                        case PrintService.ResourceResult.DiskFull:
                            Logger.Error("UserTrcProfile copy failed by DiskFull from {0}", result);
                            AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_DiskFull_Add_Error", CopyName);
                            completeCallback(PrintService.ServiceResult.CopyFilesFailed);
                            break;
                        case PrintService.ResourceResult.Failed:
                            Logger.Error("UserTrcProfile copy failed by Other from {0}", result);
                            completeCallback(PrintService.ServiceResult.CopyFilesFailed);
                            break;
                        // Passed through unchanged so that CopyExecute can show the max-entries
                        // message naming CopyName.
                        case PrintService.ResourceResult.ControllerMaxEntries:
                            Logger.Error("UserTrcProfile copy failed by Other from {0}", result);
                            completeCallback(PrintService.ServiceResult.ControllerMaxEntries);
                            break;
                    }
                });
            }
            else
            {
                Logger.Debug("all copy completed");
                completeCallback(PrintService.ServiceResult.Success);
            }
        }

        /// <summary>
        /// Builds the first candidate by formatting jobRes_copyName with the source name; FindName
        /// then replaces the candidate until no item in Files has that name.
        /// </summary>
        void CreateCopyName(string selectedItemName)
        {
            string _nameKey = string.Format(ApplicationStrings.jobRes_copyName, selectedItemName);
            FindName(Files, selectedItemName, _nameKey);
        }
        /// <summary>
        /// Here _nameKey receives the source name and _copyName the first candidate. Each pass
        /// scans the whole list with a case-sensitive compare. On a clash the candidate becomes
        /// jobRes_copyName2, formatted with the source name and a counter starting at 1, and the
        /// scan restarts. Example: if the first candidate and the counter-1 name both exist, the
        /// result uses counter 2. The result is stored in CopyName.
        /// </summary>
        void FindName(ObservableCollection<ColorResourceListItemModel> list, string _nameKey, string _copyName)
        {
            bool bFind = false;
            int add = 1;
            do
            {
                bFind = false;
                for (int i = 0; i < list.Count; i++)
                {
                    if (_copyName.Equals(list[i].Name))
                    {
                        _copyName = string.Format(ApplicationStrings.jobRes_copyName2, _nameKey, add);
                        add ++;
                        bFind = true;
                        break;
                    }
                }
            } while (bFind);
            CopyName = _copyName;
        }
        #endregion

        #region command(RefreshCommand)
        public override void CreateRefreshCommand()
        {
            this._refreshCommand = new RelayCommand<ColorResourceManagerVM>(RefreshExecute, RefreshCanExecute);
        }
        /// <summary>
        /// Reloads from the server, then raises Files changed so that bound views read the list
        /// again.
        /// </summary>
        public void RefreshExecute(object parameter)
        {
            Load((completed) =>
            {
                OnPropertyChanged("Files");
            });
        }
        public bool RefreshCanExecute(object parameter)
        {
            return true;
        }
        #endregion

        #region command(ImportCommand)
        public override void CreateImportCommand()
        {
            this._importCommand = new RelayCommand<ColorResourceManagerVM>(ImportExecute, ImportCanExecute);
        }
        /// <summary>
        /// The import dialog returns the imported names. After the reload, a single name is
        /// selected directly, and several names go through PitchOnSelectedItems so the view can
        /// select them all. A null or empty list leaves the selection as it is.
        /// </summary>
        public void ImportExecute(object parameter)
        {
            var _factory = new UserTrcImportFactory();
            _factory.ShowDialog((result, nameList) =>
            {
                Load((completed) =>
                {
                    if (nameList != null)
                    {
                        List<string> _list = nameList as List<string>;
                        if (_list.Count == ONE_ITEM)
                        {
                            PitchOnSelectedItem(_list[0]);
                        }
                        else if (_list.Count > ONE_ITEM)
                        {
                            PitchOnSelectedItems(_list);
                        }
                    }
                });
            });
        }
        public bool ImportCanExecute(object parameter)
        {
            return true;
        }
        #endregion

        #region command(ExportCommand)
        public override void CreateExportCommand()
        {
            this._exportCommand = new RelayCommand<ColorResourceManagerVM>(ExportExecute, ExportCanExecute);
        }
        /// <summary>
        /// Exports the model's selected items that are UserTrcListItemModel to the first device in
        /// DeviceInfo.Items, then reloads the list without restoring the selection.
        /// </summary>
        public void ExportExecute(object parameter)
        {
            UserTrcVM vm = parameter as UserTrcVM;
            List<UserTrcListItemModel> _selectedItems = _model.SelectedItems.OfType<UserTrcListItemModel>().ToList();

            var _factory = new UserTrcExportFactory(_selectedItems, DeviceInfo.Items[0].Id);
            _factory.ShowDialog((result, dict) =>
            {
                Load((completed) =>
                {
                });
            });
        }
        /// <summary>
        /// Unlike edit and copy, this allows several profiles to be selected.
        /// </summary>
        public bool ExportCanExecute(object parameter)
        {
            if (parameter == null || SelectedItem == null)
            {
                return false;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Unlike PitchOnSelectedItem, this compares names case-insensitively through ToUpper and
        /// does not call OnPropertyChanged itself.
        /// </summary>
        public void SetSelectedItem(string name)
        {
            foreach (UserTrcListItemModel item in Files)
            {
                if (name.ToUpper().Equals(item.Name.ToUpper()))
                {
                    SelectedItem = item;
                    break;
                }
            }
        }

        /// <summary>
        /// Opens the edit dialog for the current selection only when ButtonProperty is NoClick.
        /// This view model is passed as the parameter, so EditExecute reads this view model's
        /// SelectedItem.
        /// </summary>
        public void ShowPropDialog()
        {
            if (ButtonProperty == UserTrcPropModel.BtnIndicate.NoClick)
            {
                this.EditExecute(this);
            }
        }
    }
}
