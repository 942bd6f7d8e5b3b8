/*
 * Drives a list screen of colour substitution resources: the model supplies
 * ColorReplaceCollection, selection changes pass through SelectedItem into the model and re-query
 * command states, and each command either opens a dialog factory or calls ResourceProxy, then
 * reloads the model and reselects results by name. Deleting and copying walk their item lists one
 * asynchronous call at a time, with each callback starting the next step, so only one proxy
 * request per batch is outstanding. When the screen is opened from the job property page only the
 * refresh command is built. Copy naming shares the CopyName field and NameList across the naming
 * helper, the copy chain and the final reselection.
 */
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using TalviTec.PPSP.ResourceManager.Job.Imposition;


namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// View model over ColorReplaceModel; property changes raised by the object
    /// DependentPropertyAttribute.Initialize returns are re-raised here under the same name.
    /// </summary>
    public class ColorReplaceVM : PropsDialogViewModel<ColorReplaceModel>
    {
        private const int SELECTED_MAX_COUNT = 5;
        private const int ONE_ITEM = 1;

        /// <summary>
        /// The setter mirrors this into Model.SelectedItem, so ExportCanExecute, which reads the
        /// model, sees the same value.
        /// </summary>
        private ItemModel _selectedItem;           // selected item which will be going to apply;

        /// <summary>
        /// Bound list of every highlighted row; Delete, Copy and Export act on it, while Edit and
        /// Copy refuse to run when it holds more than one item.
        /// </summary>
        private IList _selectedListItems;

        /// <summary>
        /// Setting it only re-queries the commands; no command reads the count itself.
        /// </summary>
        private int _selectedItemsCount;

        /// <summary>
        /// Fixed at construction: OTHER enables the full command set and JOBPROPERTY collapses the
        /// buttons.
        /// </summary>
        private CmsShowFromPage _fromPage { get; set; }

        /// <summary>
        /// Result of FindName: the last unique copy name computed, read by CopySingleFile for the
        /// ToName request and error messages, and appended to NameList on success.
        /// </summary>
        private string CopyName = string.Empty;

        /// <summary>
        /// Names of the copies created during the current copy run; cleared at the start of
        /// CopyExecute and consumed by PitchOnSelectedItems, which removes the names it matches.
        /// </summary>
        private List<string> _nameList = new List<string>();


        /// <summary>
        /// ColorReplaceViewModels
        /// </summary>
        /// <param name="model"></param>
        public ColorReplaceVM(ColorReplaceModel model)
            : this(model, CmsShowFromPage.OTHER)
        {

        }

        /// <summary>
        /// Refresh is always created, but the other commands are built only for OTHER, so from any
        /// other page their properties return null and SetAllCommands skips them.
        /// </summary>
        public ColorReplaceVM(ColorReplaceModel model, CmsShowFromPage fromPage)
            : base(model)
        {
            this._fromPage = fromPage;

            _refreshCommand = new RelayCommand<ColorReplaceVM>(
               RefreshExecute,
               RefreshCanExecute);

            if (_fromPage == CmsShowFromPage.OTHER)
            {
                _newCommand = new RelayCommand<ColorReplaceVM>(
                    NewExecute,
                    NewCanExecute);

                _editCommand = new RelayCommand<ColorReplaceVM>(
                    EditExecute,
                    EditCanExecute);

                _deleteCommand = new RelayCommand<ColorReplaceVM>(
                   DeleteExecute,
                   DeleteCanExecute);

                _copyCommand = new RelayCommand<ColorReplaceVM>(
                    CopyExecute,
                    CopyCanExecute);

                _importCommand = new RelayCommand<ColorReplaceVM>(
                    ImportExecute,
                    ImportCanExecute);

                _exportCommand = new RelayCommand<ColorReplaceVM>(
                    ExportExecute,
                    ExportCanExecute);
            }

            // Forwarding these notifications keeps bindings on this view model in step when the
            // model reports a change.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged +=
                new System.ComponentModel.PropertyChangedEventHandler(ColorReplaceVM_PropertyChanged);
        }

        #region Properties

        public ObservableCollection<ProFileItemModel> ColorReplaceCollection
        {
            get { return Model.ColorReplaceCollection; }
        }

        /// <summary>
        /// Recomputed on every get from the live collection count; the attribute names
        /// ColorReplaceCollection as the property it depends on.
        /// </summary>
        [DependentPropertyAttribute("ColorReplaceCollection")]
        public string ColorReplaceFileCount
        {
            get
            {
                // The count is passed as a string into the qwert_name_nums format; for example,
                // three items supply "3" as the first argument.
                return string.Format(ApplicationStrings.qwert_name_nums, ColorReplaceCollection.Count.ToString());
            }
        }

        public ItemModel SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                // The reference comparison keeps a reassignment of the same item from re-querying
                // commands and raising a redundant notification.
                if (_selectedItem != value)
                {
                    _selectedItem = value;
                    Model.SelectedItem = _selectedItem;

                    // Edit, Delete, Copy and Export all decide on SelectedItem, so their enabled
                    // state must be re-queried after every change.
                    SetAllCommands();

                    OnPropertyChanged("SelectedItem");
                }
            }
        }

        public IList SelectedListItems
        {
            get { return this._selectedListItems; }
            set
            {
                if (this._selectedListItems != value)
                {
                    this._selectedListItems = value;
                    OnPropertyChanged("SelectedListItems");
                }
            }
        }

        public int SelectedItemsCount
        {
            get { return this._selectedItemsCount; }
            set
            {
                if (!this._selectedItemsCount.Equals(value))
                {
                    this._selectedItemsCount = value;

                    SetAllCommands();

                    OnPropertyChanged("SelectedItemsCount");
                }
            }
        }

        /// <summary>
        /// The setter replaces the list outright; the copy chain and PitchOnSelectedItems work on
        /// whatever instance is held at the time.
        /// </summary>
        public List<string> NameList
        {
            get { return this._nameList; }
            set { this._nameList = value; }
        }

        /// <summary>
        /// Derived only from the fixed page value: Collapsed for JOBPROPERTY and Visible for OTHER
        /// or any other value.
        /// </summary>
        public Visibility ButtonsVisibility
        {
            get
            {
                Visibility viscibility = Visibility.Visible;

                if (this._fromPage == CmsShowFromPage.JOBPROPERTY)
                {
                    viscibility = Visibility.Collapsed;
                }

                return viscibility;
            }
        }

        #endregion

        #region Commands
        private RelayCommand<ColorReplaceVM> _newCommand;

        public RelayCommand<ColorReplaceVM> NewCommand
        {
            get { return _newCommand; }
        }

        /// <summary>
        /// Opens the property dialog in create mode with no item. When it closes, the model is
        /// reloaded whatever the result, and a non-null returned value is cast to string and
        /// treated as the name to select.
        /// </summary>
        public void NewExecute(object parameter)
        {
            ColorReplacePropFactory factory = new ColorReplacePropFactory(false, null);
            factory.ShowDialog((result, dict) =>
            {
                Model.Load((completed) =>
                {
                    if (dict != null)
                    {
                        // Selection waits for the reload callback so that the new name is already
                        // in ColorReplaceCollection when it is searched.
                        SetSelectedItem(((string)dict));
                    }
                });
            });
        }

        public bool NewCanExecute(object parameter)
        {
            return true;
        }

        private RelayCommand<ColorReplaceVM> _editCommand;

        public RelayCommand<ColorReplaceVM> EditCommand
        {
            get { return _editCommand; }
        }

        /// <summary>
        /// Opens the same dialog in edit mode for the current item, then reloads and reselects by
        /// the returned name, as NewExecute does.
        /// </summary>
        public void EditExecute(object parameter)
        {
            ColorReplacePropFactory factory = new ColorReplacePropFactory(true, SelectedItem);
            factory.ShowDialog((result, dict) =>
            {
                Model.Load((completed) =>
                {
                    if (dict != null)
                    {
                        SetSelectedItem(((string)dict));
                    }
                });
            });
        }

        /// <summary>
        /// The parameter is the view model passed by the binding. The command is enabled only when
        /// an item is selected and SelectedListItems is null or holds at most one row; for example,
        /// two highlighted rows return false.
        /// </summary>
        public bool EditCanExecute(object parameter)
        {
            if (parameter == null || SelectedItem == null)
                return false;
            else if (SelectedListItems != null && SelectedListItems.Count > 1)
                return false;

            else
                return true;
        }

        private RelayCommand<ColorReplaceVM> _deleteCommand;

        public RelayCommand<ColorReplaceVM> DeleteCommand
        {
            get { return _deleteCommand; }
        }

        /// <summary>
        /// Collects the names of the highlighted rows into a new list before confirming, so later
        /// selection changes do not alter the batch. When the user confirms with OK, the delete
        /// chain starts with every force and remember flag off.
        /// </summary>
        public void DeleteExecute(object parameter)
        {
            ColorReplaceVM colorReplaceVM = (ColorReplaceVM)parameter;
            IList selectedItems = colorReplaceVM.SelectedListItems;
            int selectedItemsCount = selectedItems.Count;

            if (selectedItemsCount > 0)
            {
                List<string> names = new List<string>();
                // Each highlighted row must be a ProFileItemModel, because the foreach casts every
                // element to that type.
                foreach (ProFileItemModel item in selectedItems)
                {
                    names.Add(item.Name);
                }

                AsyncMessage.ShowWarningMessageForMultiSelection((sender, e) =>
                {
                    if (e.result == AsyncMessageResult.OK)
                    {
                        colorReplaceVM.DeleteColorReplaces(names, false, false, false, false);
                    }
                }, "colorResource_delete", "profileManager_colorResource_delete_more", names, selectedItemsCount);
            }
        }

        /// <summary>
        /// Deletes names one at a time by recursion: the head is sent, removed from the list after
        /// success or a skip, and the method calls itself on the rest, consuming the caller's list.
        /// The force flag applies only to the current head. The unShowAsk and unShowError flags
        /// hold the dialog's sameway answer, so later items of the same kind are handled without
        /// asking. IsDelete records that the remembered answer for in-use items was to force. For
        /// example, with [A,B,C], A succeeds; B is in use and the user forces it with sameway; then
        /// C, also in use, is forced without a prompt.
        /// </summary>
        public void DeleteColorReplaces(List<string> names,bool force, bool unShowAskUsing, bool unShowAskLock, bool unShowError, bool IsDelete = false)
        {
            if (names.Count > 0)
            {
                PropDict paramDict = new PropDict();
                paramDict.Add<bool>("bForce", force);
                // Only the head name is sent, and paramDict keeps it so the failure branches can
                // show it in their messages.
                paramDict.Add<string>("Name", names[0]);

                ResourceProxy.DeleteColorSubstData(paramDict, result =>
                {
                    if (result == ResourceResult.OK)
                    {
                        // Deleted successfully, then try next item.
                        names.RemoveAt(0);
                        // Force is reset so the next item first gets an ordinary attempt.
                        DeleteColorReplaces(names, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                    }
                    else
                    {
                        StringBuilder namesBuilder = new StringBuilder();
                        namesBuilder.Append("\n");
                        namesBuilder.Append(paramDict.Get<string>("Name"));

                        // Once force is set, an in-use or lock result falls through to the generic
                        // error branch, so a forced retry never asks the in-use question again.
                        if (!force && result == ResourceResult.InUseError)         // in using
                        {
                            if (unShowAskUsing)
                            {

                                // A remembered force answer retries the same head with force; a
                                // remembered skip answer drops it and moves on.
                                if (IsDelete)
                                {
                                    DeleteColorReplaces(names, true, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                                }
                                else
                                {
                                    // ignore the rest.
                                    names.RemoveAt(0);
                                    DeleteColorReplaces(names, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                                }
                            }
                            else
                            {
                                // When more items remain, the dialog offers force, skip or stop;
                                // for the last item it offers only OK, which forces, or Cancel.
                                if (names.Count > 1)
                                {
                                    AsyncMessage.ShowWarningMessageWithOption((sender, e) =>
                                    {
                                        // skip using error to show.
                                        bool sameway = e.sameway;
                                        // Warning1 forces the current head, remembers the sameway
                                        // choice and sets IsDelete so later in-use items are also
                                        // forced.
                                        if (e.result == AsyncMessageResult.Warning1)            // force and edit.
                                        {
                                            DeleteColorReplaces(names, true, sameway, unShowAskLock, unShowError, true);
                                        }
                                        else if (e.result == AsyncMessageResult.Warning2)         // next one
                                        {
                                            // Warning2 skips this item; IsDelete is not passed, so
                                            // it takes its default of false.
                                            names.RemoveAt(0);
                                            DeleteColorReplaces(names, false, sameway, unShowAskLock, unShowError);
                                        }
                                        else
                                        {
                                            // Any other answer ends the chain, and the reload
                                            // shows whatever has already been deleted.
                                            this.Load((completed) =>
                                            {
                                            });
                                        }
                                    }, "file_delete_using", namesBuilder.ToString());
                                }
                                else
                                {
                                    AsyncMessage.ShowWarningMessage((sender, e) =>
                                    {
                                        // skip using error to show.
                                        bool sameway = e.sameway;
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            DeleteColorReplaces(names, true, sameway, unShowAskLock, unShowError, true);
                                        }
                                        else
                                        {
                                            this.Load((completed) =>
                                            {
                                            });
                                        }
                                    }, AsyncMessageButton.OKCancel, "file_delete_using", namesBuilder.ToString());
                                }
                            }
                        }
                        else if (!force && result == ResourceResult.RscLockError)
                        {
                            // Locked items are never retried with force; the only remembered
                            // choice is to skip them.
                            if (unShowAskLock)
                            {
                                // ignore the rest.
                                names.RemoveAt(0);
                                DeleteColorReplaces(names, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                            }
                            else
                            {
                                // With more items left the user may skip and continue; any other
                                // answer ends the chain with a reload.
                                if (names.Count > 1)
                                {
                                    AsyncMessage.ShowErrorMessageWithOption((sender, e) =>
                                    {
                                        // skip lock error to show.
                                        bool sameway = e.sameway;
                                        if (e.result == AsyncMessageResult.Error1)
                                        {

                                            // ignore locked, continue on delete
                                            names.RemoveAt(0);
                                            DeleteColorReplaces(names, false, unShowAskUsing, sameway, unShowError, IsDelete);
                                        }
                                        else
                                        {
                                            this.Load((completed) =>
                                            {
                                            });
                                        }
                                    }, "file_delete_locked_more", namesBuilder.ToString());
                                }
                                else
                                {
                                    // For the last item the error is shown with no callback and
                                    // the list is reloaded at once, ending the chain.
                                    AsyncMessage.ShowErrorMessage(null, "file_delete_locked", namesBuilder.ToString());
                                    this.Load((completed) =>
                                    {
                                    });
                                }
                            }
                        }
                        else
                        {
                            // Any other result lands here, including every failure of a forced
                            // attempt, and a remembered answer skips it.
                            if (unShowError)
                            {
                                // ignore the rest.
                                names.RemoveAt(0);
                                DeleteColorReplaces(names, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                            }
                            else
                            {
                                if (names.Count > 1)
                                {
                                    // Error1 skips the failed item and continues, remembering
                                    // sameway as the new unShowError.
                                    AsyncMessage.ShowErrorMessageWithOption((sender, e) =>
                                    {
                                        // ignore error to show.
                                        bool sameway = e.sameway;
                                        if (e.result == AsyncMessageResult.Error1)
                                        {
                                            // continue to delete rest files
                                            names.RemoveAt(0);
                                            DeleteColorReplaces(names, false, unShowAskUsing, unShowAskLock, sameway, IsDelete);
                                        }
                                        else
                                        {
                                            this.Load((completed) =>
                                            {
                                            });
                                        }
                                    }, "file_delete_error_more", namesBuilder.ToString());
                                }
                                else
                                {
                                    // The last item's failure ends the chain after showing the
                                    // error and reloading.
                                    AsyncMessage.ShowErrorMessage(null, "profile_delete_error", namesBuilder.ToString());
                                    this.Load((completed) =>
                                    {
                                    });
                                }
                            }
                        }
                    }
                });
            }
            else
            {
                // all files has been deleted successfully.
                this.Load((completed) =>
                {
                });
            }
        }

        /// <summary>
        /// Needs only a selected item on the passed view model; unlike Edit and Copy it puts no
        /// limit on how many rows are highlighted.
        /// </summary>
        public bool DeleteCanExecute(object parameter)
        {
            bool returnValue = true;

            if (parameter == null)
            {
                returnValue = false;
            }
            else
            {
                returnValue = (((ColorReplaceVM)parameter).SelectedItem == null) ? false : true;
            }

            return returnValue;
        }

        private RelayCommand<ColorReplaceVM> _copyCommand;
        public RelayCommand<ColorReplaceVM> CopyCommand
        {
            get { return _copyCommand; }
        }

        /// <summary>
        /// execute copy action
        /// </summary>
        /// <param name="parameter"></param>
        public void CopyExecute(object parameter)
        {

            // Copies the highlighted rows into a separate list so the chain walks a fixed set even
            // if the bound selection changes while requests are pending.
            List<ProFileItemModel> copyList = new List<ProFileItemModel>();
            for (int i = 0; i < SelectedListItems.Count; i++)
            {
                copyList.Add((ProFileItemModel)SelectedListItems[i]);
            }

            // Cleared here so the reselection after this run sees only the copies made now.
            NameList.Clear();

            CopyFiles(copyList, (result) =>
            {
                // On success the model is reloaded first, so the new copies exist in the
                // collection before they are reselected by name.
                if (result == ServiceResult.OK)
                {
                    Model.Load((completed) =>
                    {
                        PitchOnSelectedItems(NameList);
                    });
                }
                else if (result == ServiceResult.MaxEntries)
                {
                    // CopyName still holds the name of the copy that hit the entry limit, so the
                    // message names that one.
                    AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_MaxEntry_Copy_Error", CopyName);
                }
                else
                {
                    // PathError, which CopySingleFile also returns for disk-full and other
                    // failures, ends here with the general copy error.
                    AsyncMessage.ShowErrorMessage(null, "colorReplace_Copy_error");
                }
            });
        }

        /// <summary>
        /// Builds the first candidate from jobRes_copyName and the source name; FindName then makes
        /// it unique and stores it in CopyName.
        /// </summary>
        private void CreateCopyName(string selectedItemName)
        {
            string copyName = string.Format(ApplicationStrings.jobRes_copyName, selectedItemName);
            FindName(ColorReplaceCollection, selectedItemName, copyName);
        }

        /// <summary>
        /// Scans the list for an item with exactly the candidate name, using a case-sensitive
        /// comparison. On a hit, the candidate becomes jobRes_copyName2 formatted with the source
        /// name and the counter, the counter rises, and the scan restarts from the top. The loop
        /// ends after a full pass finds no match. For example, if the first candidate and the
        /// candidate built with 1 both exist, the result is the candidate built with 2.
        /// </summary>
        private void FindName(ObservableCollection<ProFileItemModel> list, string _nameKey, string _copyName)
        {
            bool isFind = false;
            int findCount = 1;
            do
            {
                isFind = false;
                for (int i = 0; i < list.Count; i++)
                {
                    if (_copyName.Equals(list[i].Name))
                    {
                        _copyName = string.Format(ApplicationStrings.jobRes_copyName2, _nameKey, findCount);
                        findCount++;
                        isFind = true;
                        break;
                    }
                }
            } while (isFind);

            CopyName = _copyName;
        }

        /// <summary>
        /// The enumerator is shared by every callback in the chain, so each successful copy
        /// advances the same position.
        /// </summary>
        private void CopyFiles(List<ProFileItemModel> copyList, System.Action<ServiceResult> completeCallback)
        {
            IEnumerator<ProFileItemModel> enumerator = copyList.GetEnumerator();
            CopySingleFile(enumerator, completeCallback);
        }

        /// <summary>
        /// Copies the next item under a fresh unique name and calls itself from the result callback
        /// until the enumerator runs out. FileExist causes one retry with bForce set. Path,
        /// disk-full and other errors all report PathError, and MaxEntries reports MaxEntries.
        /// </summary>
        private void CopySingleFile(IEnumerator<ProFileItemModel> enumerator, System.Action<ServiceResult> completeCallback)
        {
            if (enumerator.MoveNext())
            {
                ProFileItemModel item = enumerator.Current;
                // CopyName must be set before props is built, since it feeds ToName and every
                // message in the callbacks below.
                CreateCopyName(item.Name);
                PropDict props = new PropDict();
                props.Add<string>("FrmName", item.Name);
                props.Add<string>("ToName", CopyName);
                props.Add<string>("Comment", item.Comment);
                props.Add<bool>("bForce", false);
                // Updated carries the current local time formatted by the user's short date-time
                // preference.
                props.Add<string>("Updated", InternationalPreference.Current.ConvertShortDateTimeString(TimeZoneInfo.ConvertTime(DateTime.Now, TimeZoneInfo.Local)));

                ResourceProxy.CopyColorSubstData(props, result =>
                {
                    switch (result)
                    {
                        case ResourceResult.OK:
                            // Recording the name here is what lets PitchOnSelectedItems find the
                            // copy after the reload.
                            this.NameList.Add(CopyName);
                            CopySingleFile(enumerator, completeCallback);
                            break;

                        case ResourceResult.FileExist:
                            // Reuses the same props with only bForce changed, so the retry targets
                            // the same ToName.
                            props.Set<bool>("bForce", true);
                            ResourceProxy.CopyColorSubstData(props, result1 =>
                            {
                                switch (result1)
                                {
                                    case ResourceResult.OK:
                                        TalviTec.PPSP.Foundation.Logger.Debug("ColorSubst copy succeeded from {0}", result1);
                                        this.NameList.Add(CopyName);
                                        CopySingleFile(enumerator, completeCallback);
                                        break;

                                    case ResourceResult.PathError:
                                        TalviTec.PPSP.Foundation.Logger.Error("ColorSubst copy failed by RscModifyNG from {0}", result);
                                        AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_Modify_NG_Edit_Error", CopyName);
                                        // DiskFull is also reported as PathError, so CopyExecute
                                        // tells apart only OK, MaxEntries and everything else.
                                        completeCallback(ServiceResult.PathError);
                                        break;

                                    case ResourceResult.DiskFull:
                                        TalviTec.PPSP.Foundation.Logger.Error("ColorSubst copy failed by DiskFull from {0}", result);
                                        AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_DiskFull_Add_Error", CopyName);
                                        completeCallback(ServiceResult.PathError);
                                        break;

                                    case ResourceResult.Error:
                                    default:
                                        TalviTec.PPSP.Foundation.Logger.Error("ColorSubst copy failed by Other from {0}", result1);
                                        completeCallback(ServiceResult.PathError);
                                        break;

                                    case ResourceResult.MaxEntries:
                                        TalviTec.PPSP.Foundation.Logger.Error("ColorSubst copy failed by Other from {0}", result1);
                                        completeCallback(ServiceResult.MaxEntries);
                                        break;
                                }
                            });
                            break;

                        case ResourceResult.PathError:
                            TalviTec.PPSP.Foundation.Logger.Error("ColorSubst copy failed by RscModifyNG from {0}", result);
                            AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_Modify_NG_Edit_Error", CopyName);
                            completeCallback(ServiceResult.PathError);
                            break;

                        case ResourceResult.DiskFull:
                            TalviTec.PPSP.Foundation.Logger.Error("ColorSubst copy failed by DiskFull from {0}", result);
                            AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_DiskFull_Add_Error", CopyName);
                            completeCallback(ServiceResult.PathError);
                            break;

                        case ResourceResult.Error:
                        default:
                            Logger.Error("ColorSubst copy failed by Other from {0}", result);
                            completeCallback(ServiceResult.PathError);
                            break;

                        case ResourceResult.MaxEntries:
                            Logger.Error("ColorSubst copy failed by Other from {0}", result);
                            completeCallback(ServiceResult.MaxEntries);
                            break;
                    }
                });
            }
            else
            {
                // Reached after the last item succeeds, or at once for an empty list, which also
                // reports OK.
                Logger.Debug("all copy completed");
                completeCallback(ServiceResult.OK);
            }
        }

        /// <summary>
        /// Same rule as EditCanExecute: a selected item and at most one highlighted row.
        /// </summary>
        public bool CopyCanExecute(object parameter)
        {
            if (parameter == null || SelectedItem == null)
            {
                return false;
            }
            else if (SelectedListItems != null && SelectedListItems.Count > 1)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        #endregion

        #region RelayCommand

        private RelayCommand<ColorReplaceVM> _importCommand;

        public RelayCommand<ColorReplaceVM> ImportCommand
        {
            get { return _importCommand; }
        }

        /// <summary>
        /// The import dialog returns a list of names. After the reload, one name is selected
        /// directly, several are all highlighted through PitchOnSelectedItems, and an empty list
        /// changes nothing.
        /// </summary>
        public void ImportExecute(object parameter)
        {
            ColorReplaceProfImportFactory factory = new ColorReplaceProfImportFactory();
            factory.ShowDialog((result, nameList) =>
            {
                this.Load((completed) =>
                {
                    if (nameList != null)
                    {
                        List<string> nameList1 = (List<string>)nameList;
                        if (nameList1.Count == 1)
                        {
                            PitchOnSelectedItem(nameList1[0]);
                        }
                        else if (nameList1.Count > 1)
                        {
                            PitchOnSelectedItems(nameList1);
                        }
                    }
                });
            });
        }

        public bool ImportCanExecute(object parameter)
        {
            return true;
        }

        private RelayCommand<ColorReplaceVM> _exportCommand;

        public RelayCommand<ColorReplaceVM> ExportCommand
        {
            get { return _exportCommand; }
        }

        public void ExportExecute(object parameter)
        {
            // OfType keeps only the ProFileItemModel rows from the selection; the device passed is
            // the first entry of DeviceInfo.Items.
            ColorReplaceProfExportFactory factory = new ColorReplaceProfExportFactory(SelectedListItems.OfType<ProFileItemModel>().ToList<ProFileItemModel>(), DeviceInfo.Items[0].Id);
            factory.ShowDialog((result, dict) =>
            {
                Model.Load((completed) =>
                {
                });
            });
        }

        /// <summary>
        /// Reads Model.SelectedItem instead of the view model's property; the SelectedItem setter
        /// keeps the two equal.
        /// </summary>
        public bool ExportCanExecute(object parameter)
        {
            if (parameter == null || Model.SelectedItem == null)
            {
                return false;
            }
            return true;
        }
        #endregion

        #region Refresh Button

        RelayCommand<ColorReplaceVM> _refreshCommand;

        public RelayCommand<ColorReplaceVM> RefreshCommand
        {
            get { return _refreshCommand; }
        }

        /// <summary>
        /// Reloads with an empty callback, so the current selection is not restored afterwards.
        /// </summary>
        public void RefreshExecute(object parameter)
        {
            Model.Load((completed) =>
            {
            });
        }

        public bool RefreshCanExecute(object parameter)
        {
            return true;
        }
        #endregion

        /// <summary>
        /// Starts with an empty handler, so it can be raised without a null check;
        /// PitchOnSelectedItems raises it with the matched items in MovedItemd.
        /// </summary>
        public event EventHandler<LayoutItemOrderChangedEventArgs> OnSelectedItemsChanged = (_, __) => { };

        /// <summary>
        /// Matches names case-insensitively by comparing upper-case forms. Every non-matching item
        /// before the match clears SelectedItem, and the loop stops at the first match. For
        /// example, with [A,B] and "b", A clears the selection and B is selected; with no match the
        /// selection ends up null, and with an empty collection it is left unchanged.
        /// </summary>
        public void SetSelectedItem(string name)
        {
            foreach (var pfm in ColorReplaceCollection)
            {
                if (name.ToUpper().Equals(pfm.Name.ToUpper()))
                {
                    SelectedItem = pfm;
                    // Runs even when the setter saw no change, so command states are refreshed
                    // after a reload that kept the same item.
                    SetAllCommands();
                    break;
                }
                else
                {
                    SelectedItem = null;
                }
            }
        }


        /// <summary>
        /// Exact, case-sensitive match; when nothing matches, the previous selection stays.
        /// </summary>
        public void PitchOnSelectedItem(string name)
        {
            foreach (var pfm in ColorReplaceCollection)
            {
                if (name.Equals(pfm.Name))
                {
                    SelectedItem = pfm;
                    break;
                }
            }
        }

        /// <summary>
        /// Walks the collection in display order, pairing each row with the first list name equal
        /// to it and stopping early once every name is used. The last matched row in display order
        /// becomes SelectedItem, and the event carries every match so the view can highlight them
        /// all. For example, collection [A,B,C] with names [C,A] gives the matches [A,C] with C
        /// selected.
        /// </summary>
        public void PitchOnSelectedItems(List<string> nameList)
        {
            List<ProFileItemModel> pfx = new List<ProFileItemModel>();
            foreach (var pfm in ColorReplaceCollection)
            {
                if (nameList.Count == 0)
                {
                    break;
                }

                foreach (string name in nameList)
                {
                    if (pfm.Name.Equals(name))
                    {
                        pfx.Add(pfm);
                        // Removing from the list being enumerated works only because the break
                        // follows at once, so that enumerator is never advanced again; this also
                        // empties the caller's list.
                        nameList.Remove(name);
                        break;
                    }
                }
            }
            SelectedItem = pfx[pfx.Count - 1];
            this.OnSelectedItemsChanged(this, new LayoutItemOrderChangedEventArgs { MovedItemd = pfx });

        }

        /// <summary>
        /// Re-raises each forwarded change under its own name, so bindings to this view model
        /// update.
        /// </summary>
        private void ColorReplaceVM_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.OnPropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// The null checks cover pages where only Refresh exists. New, Import and Refresh always
        /// return true, so they are never re-queried.
        /// </summary>
        private void SetAllCommands()
        {
            if (_editCommand != null)
            {
                this._editCommand.RaiseCanExecuteChanged();
            }

            if (_deleteCommand != null)
            {
                this._deleteCommand.RaiseCanExecuteChanged();
            }

            if (_copyCommand != null)
            {
                this._copyCommand.RaiseCanExecuteChanged();
            }

            if (_exportCommand != null)
            {
                this._exportCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Same flow as EditExecute but without the EditCanExecute check, so it runs with whatever
        /// SelectedItem holds, including when several rows are highlighted.
        /// </summary>
        public void ShowPropDialog()
        {
            ColorReplacePropFactory factory = new ColorReplacePropFactory(true, SelectedItem);
            factory.ShowDialog((result, dict) =>
            {
                Model.Load((completed) =>
                {
                    if (dict != null)
                    {
                        SetSelectedItem(((string)dict));
                    }
                });
            });
        }
    }
}
