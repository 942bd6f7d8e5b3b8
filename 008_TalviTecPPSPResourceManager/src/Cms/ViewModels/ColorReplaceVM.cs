using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Foundation.Collections;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Services;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using TalviTec.PPSP.PrintService;
using System.Text;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.ResourceManager.Job.Imposition;


namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// DataGrid
    /// </summary>
    public class ColorReplaceVM : PropsDialogViewModel<ColorReplaceModel>
    {

        private const int SELECTED_MAX_COUNT = 5;
        private string CopyName = string.Empty;
        private List<string> _nameList = new List<string>();
        private const int ONE_ITEM = 1;

        #region  property
        /// <summary>
        ///property for Datagriad rows
        /// </summary>
        public ObservableCollection<ProFileItemModel> ColorReplaceCollection
        {
            get { return Model.ColorReplaceCollection; }
        }
        

        public FilteredCollection<ProFileItemModel> FilteredList { get; private set; }
        /// <summary>
        /// property for Number of Files
        /// </summary>
        [DependentProperty("ColorReplaceCollection")]
        public string ColorReplaceFileCount
        {
            get { return string.Format(ApplicationStrings.qwert_name_nums, FilteredList.Count.ToString()); }
        }


        /// <summary>
        /// active row selected
        /// </summary>
        private ItemModel _selectedItem;
        /// <summary>
        /// selected item for highlighted in the ui.
        /// </summary>
        public ItemModel SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                if (_selectedItem != value)
                {
                    _selectedItem = value;
                    Model.SelectedItem = _selectedItem;
                    SetAllCommands();
                    OnPropertyChanged("SelectedItem");
                }
            }
        }

        /// <summary>
        /// select row list
        /// </summary>
        private IList _selectedListItems;
        /// <summary>
        /// select item list
        /// </summary>
        public IList SelectedListItems
        {
            get { return _selectedListItems; }
            set
            {
                if (_selectedListItems != value)
                {
                    _selectedListItems = value;
                    OnPropertyChanged("SelectedListItems");
                }
            }
        }


        /// <summary>
        /// selected item count
        /// </summary>
        private int _selectedItemsCount;
        /// <summary>
        /// selected item count
        /// </summary>
        public int SelectedItemsCount
        {
            get { return _selectedItemsCount; }
            set
            {
                if (!_selectedItemsCount.Equals(value))
                {
                    _selectedItemsCount = value;
                    SetAllCommands();
                    OnPropertyChanged("SelectedItemsCount");
                }
            }
        }

        /// <summary>
        /// copy selected name list
        /// </summary>
        public List<string> NameList
        {
            get { return _nameList; }
            set { _nameList = value; }
        }
        #endregion

        #region visibility

        /// <summary>
        /// button area visibility
        /// </summary>
        public Visibility ButtonsVisibility
        {
            get
            {
                Visibility visibility;
                visibility = Visibility.Visible;
                if (_fromPage == WHERE_FROM_ENUM.JOBPROPERTY)
                {
                    visibility = Visibility.Collapsed;
                }
                return visibility;
            }
        }
        
        /// <summary>
        /// SelectionMode
        /// </summary>
        public DataGridSelectionMode SelectionMode
        {
            get
            {
                if (_fromPage == WHERE_FROM_ENUM.JOBPROPERTY)
                {
                    return DataGridSelectionMode.Single;
                }
                return DataGridSelectionMode.Extended;
            }
        }

        /// <summary>
        /// from page
        /// </summary>
        private WHERE_FROM_ENUM _fromPage
        { get; set; }
        

        /// <summary>
        /// new button visibility
        /// </summary>
        public Visibility NewVisibility
        {
            get
            {
                if (!SystemState.LogonState.HasAuthority("ColorReplaceManagerView_New"))
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// edit button visibility
        /// </summary>
        public Visibility EditVisibility
        {
            get
            {
                if (_fromPage == WHERE_FROM_ENUM.JOBPROPERTY)
                {
                    return Visibility.Collapsed;
                }
                if (!SystemState.LogonState.HasAuthority("ColorReplaceManagerView_Edit"))
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// delete button visibility
        /// </summary>
        public Visibility DeleteVisibility
        {
            get
            {
                if (_fromPage == WHERE_FROM_ENUM.JOBPROPERTY)
                {
                    return Visibility.Collapsed;
                }
                if (!SystemState.LogonState.HasAuthority("ColorReplaceManagerView_Delete"))
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// copy button visibility
        /// </summary>
        public Visibility CopyVisibility
        {
            get
            {
                if (_fromPage == WHERE_FROM_ENUM.JOBPROPERTY)
                {
                    return Visibility.Collapsed;
                }
                if (!SystemState.LogonState.HasAuthority("ColorReplaceManagerView_Copy"))
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// export button visibility
        /// </summary>
        public Visibility ExportVisibility
        {
            get
            {
                if (_fromPage == WHERE_FROM_ENUM.JOBPROPERTY)
                {
                    return Visibility.Collapsed;
                }
                if (!SystemState.LogonState.HasAuthority("ColorReplaceManagerView_Export"))
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// import button visibility
        /// </summary>
        public Visibility ImportVisibility
        {
            get
            {
                if (_fromPage == WHERE_FROM_ENUM.JOBPROPERTY)
                {
                    return Visibility.Collapsed;
                }
                if (!SystemState.LogonState.HasAuthority("ColorReplaceManagerView_Import"))
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// reload button visibility
        /// </summary>
        public Visibility RefreshVisibility
        {
            get
            {
                if (!SystemState.LogonState.HasAuthority("ColorReplaceManagerView_ReLoad"))
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        
        #endregion

        public bool IsLocalDataMode
        {
            get
            {
                return Model.IsLocalDataMode;
            }
            set
            {
                Model.IsLocalDataMode = value;
            }
        }

        #region constructor
        public ColorReplaceVM(ColorReplaceModel model)
            : this(model, WHERE_FROM_ENUM.OTHER)
        {
            ServiceLocator.Event.AddEventHandler("ColorReplace_SaveAs_Refresh", ColorReplaceListRefresh);
        }
        ///<summary>
        ///ViewModel constructor
        ///</summary>
        ///<param name="model">database file list，source</param>
        public ColorReplaceVM(ColorReplaceModel model, WHERE_FROM_ENUM fromPage)
            : base(model)
        {
            _fromPage = fromPage;
            _refreshCommand = new RelayCommand<ColorReplaceVM>(RefreshExecute, RefreshCanExecute);
            if (_fromPage == WHERE_FROM_ENUM.OTHER)
            {
                _newCommand = new RelayCommand<ColorReplaceVM>(NewExecute, NewCanExecute);
                _editCommand = new RelayCommand<ColorReplaceVM>(EditExecute, EditCanExecute);
                _deleteCommand = new RelayCommand<ColorReplaceVM>(DeleteExecute, DeleteCanExecute);
                _copyCommand = new RelayCommand<ColorReplaceVM>(CopyExecute, CopyCanExecute);
                _importCommand = new RelayCommand<ColorReplaceVM>(ImportExecute, ImportCanExecute);
                _exportCommand = new RelayCommand<ColorReplaceVM>(ExportExecute, ExportCanExecute);
            }
            else if (_fromPage == WHERE_FROM_ENUM.JOBPROPERTY)
            {
                _newCommand = new RelayCommand<ColorReplaceVM>(NewExecute, NewCanExecute);
                
            }
            // The ViewModel need to notify the binding properties bound in the View.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(ColorReplaceVM_PropertyChanged);
            FilteredList = new FilteredCollection<ProFileItemModel>(ColorReplaceCollection);
            this.FilteredList.FilterAction = (item, kwd) =>
            {
                return string.IsNullOrEmpty(kwd) ||
               item.Name.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1 || item.Comment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1;
            };
            this.FilteredList.CollectionChanged += (sender, ev) =>
            {
                this.OnPropertyChanged("ColorReplaceFileCount");
            };
        }

       

        #endregion

        #region Private Method

        /// <summary>
        /// property is bound
        /// </summary>
        /// <param name="sender">property</param>
        /// <param name="e">eventhandler</param>
        private void ColorReplaceVM_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.OnPropertyChanged(e.PropertyName);
        }


        #endregion


        #region  Event

        /// <summary>
        /// List refresh
        /// </summary>
        /// <param name="e">list refresh</param>
        public void ColorReplaceListRefresh(ServerEventArgs e)
        {
            Model.Load(delegate (bool completed) 
            {

            });
        }
        #endregion

        #region NewCommand
        private RelayCommand<ColorReplaceVM> _newCommand;
        /// <summary>
        /// new
        /// </summary>
        public RelayCommand<ColorReplaceVM> NewCommand
        {
            get { return _newCommand; }
        }

        public void NewExecute(object parameter)
        {
            //new dialog
            ColorReplacePropFactory frm = new ColorReplacePropFactory(false, null, IsLocalDataMode);
            frm.ShowDialog(delegate (string result, object dict) 
            {
                Model.Load(delegate (bool completed)
                {
                    // save as to refresh
                    if(dict!=null)
                    {
                        ServerEvent se = new ServerEvent { type = "ColorReplace_SaveAs_Refresh" };
                        ServiceLocator.Event.DispatchEvent(se);
                        SetSelectedItem((string)dict);
                    }
                });
            });
           
        }

        public bool NewCanExecute(object parameter)
        {
            return true;
        }
        #endregion  NewCommand

        #region EditCommand
        private RelayCommand<ColorReplaceVM> _editCommand;
        /// <summary>
        /// Edit
        /// </summary>
        public RelayCommand<ColorReplaceVM> EditCommand
        {
            get { return _editCommand; }
        }

        public void EditExecute(object parameter)
        {
            ColorReplacePropFactory frm = new ColorReplacePropFactory(true, SelectedItem, Model.IsLocalDataMode);
            frm.ShowDialog(delegate(string result, object dict) 
            {
                Model.Load(delegate(bool completed)
                {
                    if(dict!=null)
                    {
                        SetSelectedItem((string)dict);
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
            if (this.SelectedListItems != null && this.SelectedListItems.Count > 1)
            {
                return false;
            }
            return true;
        }
        #endregion EditCommand

        #region DeleteCommand
        private RelayCommand<ColorReplaceVM> _deleteCommand;
        /// <summary>
        /// Delete
        /// </summary>
        public RelayCommand<ColorReplaceVM> DeleteCommand
        {
            get { return _deleteCommand; }
        }

        public void DeleteExecute(object parameter)
        {
            var args = (ColorReplaceVM)parameter;
            IList selectedObjects = args.SelectedListItems;
            int count = selectedObjects.Count;
            if (count > 0)
            {
                List<string> names = new List<string>();
                foreach (ProFileItemModel obj in selectedObjects)
                {
                    names.Add(obj.Name);
                }
                AsyncMessage.ShowWarningMessageForMultiSelection(
                    delegate(object sender, AsyncMessageNotifyEventArgs e)
                    {
                        if (e.result == AsyncMessageResult.Yes)
                        {
                            args.IsBusyState = true;
                            var NameList = CmsCommonUtils.SetConsoleLogNames(names);

                            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_CLRREPLACE_DEL, new string[] { NameList });

                            args.DeleteColorReplaces(names, false, false, false, false);
                        }
                    },
                    "colorResource_delete", "profileManager_colorResource_delete_more", names, count);
            }
        }

        /// <summary>
        /// collection delete
        /// </summary>
        /// <param name="names">Name ordering column</param>
        /// <param name="force">forced removal between</param>
        /// <param name="unShowAskUsing">skip the in-use question</param>
        /// <param name="unShowAskLock">skip the locked message</param>
        /// <param name="unShowError">display deletion of an error message between</param>
        /// <param name="IsDelete">delete items that are in use</param>

        public void DeleteColorReplaces(List<string> names, bool force, bool unShowAskUsing, bool unShowAskLock, bool unShowError, bool IsDelete = false)
        {
            if (names.Count > 0)
            {
                //get one
                var paramDict = new PropDict();
                paramDict.Add<bool>("bForce", force);
                paramDict.Add<string>("Name", names[0]);
                ResourceProxy.DeleteColorSubstData(paramDict,
                    delegate (ResourceResult result)
                    {
                        if (result == ResourceResult.OK)
                        {
                            names.RemoveAt(0);
                            this.DeleteColorReplaces(names, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                        }
                        else
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.Append("\n" + paramDict.Get<string>("Name"));
                            if (!force && result == ResourceResult.RscUsing)
                            {
                                if (unShowAskUsing)
                                {
                                    if (IsDelete)
                                    {
                                        this.DeleteColorReplaces(names, true, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                                    }
                                    else
                                    {
                                        names.RemoveAt(0);
                                        this.DeleteColorReplaces(names, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                                    }
                                }
                                else
                                {
                                    if (names.Count > 1)
                                    {
                                        AsyncMessage.ShowWarningMessageWithOption(
                                            delegate(object sender, AsyncMessageNotifyEventArgs e)
                                            {
                                                bool sameway = e.sameway;
                                                if (e.result == AsyncMessageResult.Yes)
                                                {
                                                    this.DeleteColorReplaces(names, true, sameway, unShowAskLock, unShowError, true);
                                                }
                                                else if (e.result == AsyncMessageResult.No)
                                                {
                                                    names.RemoveAt(0);
                                                    this.DeleteColorReplaces(names, false, sameway, unShowAskLock, unShowError);
                                                }
                                                else
                                                {
                                                    this.Load(delegate(bool completed)
                                                    {
                                                        this.IsBusyState = false;
                                                    });
                                                }
                                            }, "file_delete_using", sb.ToString());
                                    }
                                    else
                                    {
                                        AsyncMessage.ShowWarningMessage(
                                            delegate(object sender, AsyncMessageNotifyEventArgs e)
                                            {
                                                bool sameway = e.sameway;
                                                if (e.result == AsyncMessageResult.Yes)
                                                {
                                                    this.DeleteColorReplaces(names, true, sameway, unShowAskLock, unShowError, true);
                                                }
                                                else
                                                {
                                                    this.Load(delegate(bool completed)
                                                    {
                                                        this.IsBusyState = false;
                                                    });
                                                }
                                            }, 12, "file_delete_using", sb.ToString());
                                    }
                                }
                            }
                            else if (!force && result == ResourceResult.RscLocked)
                            {
                                if (unShowAskLock)
                                {
                                    names.RemoveAt(0);
                                    this.DeleteColorReplaces(names, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                                }
                                else
                                {
                                    if (names.Count > 1)
                                    {
                                        AsyncMessage.ShowErrorMessageWithOption(
                                            delegate(object sender, AsyncMessageNotifyEventArgs e)
                                            {
                                                bool sameway = e.sameway;
                                                if (e.result == AsyncMessageResult.OK)
                                                {
                                                    names.RemoveAt(0);
                                                    this.DeleteColorReplaces(names, false, unShowAskUsing, sameway, unShowError, IsDelete);
                                                }
                                                else
                                                {
                                                    this.Load(delegate(bool completed)
                                                    {
                                                        this.IsBusyState = false;
                                                    });
                                                }
                                            }, "file_delete_locked_more", sb.ToString());
                                    }
                                    else
                                    {
                                        AsyncMessage.ShowErrorMessage(null, "file_delete_locked", sb.ToString());
                                        this.Load(delegate(bool completed)
                                            {
                                                this.IsBusyState = false;
                                            });
                                    }
                                }
                            }
                            else
                            {
                                if (unShowError)
                                {
                                    names.RemoveAt(0);
                                    this.DeleteColorReplaces(names, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                                }
                                else
                                {
                                    if (names.Count > 1)
                                    {
                                        AsyncMessage.ShowErrorMessageWithOption(
                                            delegate(object sender, AsyncMessageNotifyEventArgs e)
                                            {
                                                bool sameway = e.sameway;
                                                if (e.result == AsyncMessageResult.OK)
                                                {
                                                    names.RemoveAt(0);
                                                    this.DeleteColorReplaces(names, false, unShowAskUsing, unShowAskLock, sameway, IsDelete);
                                                }
                                                else
                                                {
                                                    this.Load(delegate(bool completed)
                                                    {
                                                        this.IsBusyState = false;
                                                    });
                                                }
                                            }, "file_delete_error_more", sb.ToString());
                                    }
                                    else
                                    {
                                        AsyncMessage.ShowErrorMessage(null, "profile_delete_error", sb.ToString());
                                        this.Load(delegate(bool completed)
                                            {
                                                this.IsBusyState = false;
                                            });
                                    }
                                }
                            }
                        }
                    });
            }
            else
            {  //complete
                this.Load(delegate(bool completed)
                  {
                      this.IsBusyState = false;
                  });

            }
        }

      
        public bool DeleteCanExecute(object parameter)
        {
            bool return_b = true;
            if (parameter == null)
            {
                return_b = false;
            }
            else
            {
                if (((ColorReplaceVM)parameter).SelectedItem == null)
                {
                    return_b = false;
                }
            }
            return return_b;
        }
        #endregion DeleteCommand

        #region CopyCommand
        private RelayCommand<ColorReplaceVM> _copyCommand;
        /// <summary>
        /// Copy
        /// </summary>
        public RelayCommand<ColorReplaceVM> CopyCommand
        {
            get { return _copyCommand; }
        }
        
        public void CopyExecute(object parameter)
        {
            List<string> selectedNameList = new List<string>();
            List<ProFileItemModel> copyList = new List<ProFileItemModel>();
            for (int i = 0; i < SelectedListItems.Count; i++)
            {
                copyList.Add((ProFileItemModel)this.SelectedListItems[i]);
                selectedNameList.Add(((ProFileItemModel)this.SelectedListItems[i]).DisplayName);
            }
            var logNames = CmsCommonUtils.SetConsoleLogNames(selectedNameList);

            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_CLRREPLACE_COPY, new string[] { logNames });

            NameList.Clear();
            CopyFiles(copyList, delegate(ServiceResult result)
            {
                if (result == ServiceResult.OK)
                {
                    Model.Load(delegate(bool completed)
                    {
                        PitchOnSelectedItems(NameList);
                    });
                }
            });
        }

        private void CreateCopyName(string selectedItemName)
        {
            //Copy of XXX
            string _copyName = string.Format(ApplicationStrings.jobRes_copyName, selectedItemName);
            //same name search
            FindName(this.ColorReplaceCollection, selectedItemName, _copyName);
        }

        private void FindName(ObservableCollection<ProFileItemModel> list, string _nameKey, string _copyName)
        {
            bool bFindSameName = false;
            int copyCount = 1;

            do
            {
                bFindSameName = false;
                for (int i = 0; i < list.Count; i++)
                {
                    //same name
                    if (_copyName.Equals(list[i].Name))
                    {
                        //Copy of XXX (1)
                        _copyName = string.Format(ApplicationStrings.jobRes_copyName2, _nameKey, copyCount);
                        copyCount++;
                        bFindSameName = true;
                        break;
                    }
                }
            } while (bFindSameName);

            this.CopyName = _copyName;
        }

        /// <summary>
        /// Batch copy file
        /// </summary>
        private void CopyFiles(List<ProFileItemModel> copyList, Action<ServiceResult> completeCallback)
        {
            var enumerator = copyList.GetEnumerator();

            CopySingleFile(enumerator, completeCallback);
        }

        /// <summary>
        /// single copy file
        /// </summary>
        private void CopySingleFile(IEnumerator<ProFileItemModel> enumerator, Action<ServiceResult> completeCallback)
        {
            if (enumerator.MoveNext())
            {
                var copyTarget = enumerator.Current;

                CreateCopyName(copyTarget.Name);

                var props = new PropDict();
                props.Add<string>("FrmName", copyTarget.Name);
                props.Add<string>("ToName", this.CopyName);
                props.Add<string>("Comment", copyTarget.Comment);
                props.Add<bool>("bForce", false);
                DateTime now = System.TimeZone.CurrentTimeZone.ToLocalTime(System.DateTime.Now);
                string strValue = InternationalPreference.Current.ConvertShortDateTimeString(now);
                props.Add<string>("Updated", strValue);

                CmsCommonUtils.IsValidForCopy(this.CopyName, delegate(bool result_data)
                {
                    if (!result_data)                    {
                        completeCallback(ServiceResult.Error);
                        return;
                    }
                    ResourceProxy.CopyColorSubstData(props, delegate(ResourceResult result)
                    {
                        switch (result)
                        {
                            case ResourceResult.OK:
                                //Save name list
                                this.NameList.Add(this.CopyName);
                                //copy once
                                this.CopySingleFile(enumerator, completeCallback);
                                break;
                            case ResourceResult.RetryError:
                                props.Set<bool>("bForce", true);
                                ResourceProxy.CopyColorSubstData(props, delegate(ResourceResult result1)
                                {
                                    switch (result1)
                                    {
                                        case ResourceResult.OK:
                                            Logger.Debug("ColorSubst copy succeeded from {0}", result1);
                                            //Save name list
                                            this.NameList.Add(this.CopyName);
                                            //copy once
                                            this.CopySingleFile(enumerator, completeCallback);
                                            break;
                                        case ResourceResult.RscModifyNG:
                                            Logger.Error("ColorSubst copy failed by RscModifyNG from {0}", result);
                                            AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_Modify_NG_Edit_Error",
                                                    this.CopyName);
                                            completeCallback(ServiceResult.Error);
                                            break;
                                        case ResourceResult.DiskFull:
                                            Logger.Error("ColorSubst copy failed by DiskFull from {0}", result);
                                            AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_DiskFull_Add_Error",
                                                this.CopyName);
                                            completeCallback(ServiceResult.Error);
                                            break;
                                        default:
                                            Logger.Error("ColorSubst copy failed by Other from {0}", result1);
                                            //Error message
                                            AsyncMessage.ShowErrorMessage(null, "colorReplace_Copy_error");
                                            completeCallback(ServiceResult.Error);
                                            break;
                                    }
                                });

                                break;
                            case ResourceResult.RscModifyNG:
                                Logger.Error("ColorSubst copy failed by RscModifyNG from {0}", result);
                                AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_Modify_NG_Edit_Error",
                                        this.CopyName);
                                completeCallback(ServiceResult.Error);
                                break;
                            case ResourceResult.DiskFull:
                                Logger.Error("ColorSubst copy failed by DiskFull from {0}", result);
                                AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_DiskFull_Add_Error",
                                        this.CopyName);
                                completeCallback(ServiceResult.Error);
                                break;
                            case ResourceResult.RscMaxEntry:
                                Logger.Error("ColorSubst copy failed by Other from {0}", result);
                                //ColorSubst object limit value was exceeded.
                                AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_MaxEntry_Copy_Error",
                                        this.CopyName);
                                completeCallback(ServiceResult.Error);
                                break;
                            default:
                                Logger.Error("ColorSubst copy failed by Other from {0}", result);
                                //Error message
                                AsyncMessage.ShowErrorMessage(null, "colorReplace_Copy_error");
                                completeCallback(ServiceResult.Error);
                                break;
                        }
                    });
                });
            }
            else
            {
                Logger.Debug("all copy completed");
                completeCallback(ServiceResult.OK);

            }
        }

        public bool CopyCanExecute(object parameter)
        {
            if (parameter == null)
            {
                return false;
            }
            if (this.SelectedItem == null)
            {
                return false;
            }
            if (this.SelectedListItems != null && this.SelectedListItems.Count > 1)
            {
                return false;
            }
            return true;
        }
        #endregion CopyCommand

        #region ImportCommand
        private RelayCommand<ColorReplaceVM> _importCommand;
        /// <summary>
        ///Import
        /// </summary>
        public RelayCommand<ColorReplaceVM> ImportCommand
        {
            get { return _importCommand; }
        }

        public void ImportExecute(object parameter)
        {
            ColorReplaceProfImportFactory frm = new ColorReplaceProfImportFactory();
            frm.ShowDialog(delegate (string result, object nameList)
            {
                this.Load(delegate (bool completed)
                {
                    if (nameList != null)
                    {
                        List<string> selectedName = (List<string>)nameList;

                        if (selectedName.Count == 1)
                        {
                            PitchOnSelectedItem(selectedName[0]);
                        }
                        else if (selectedName.Count > 1)
                        {
                            PitchOnSelectedItems(selectedName);
                        }
                    }
                });
            });

        }

        public bool ImportCanExecute(object parameter)
        {
            return true;
        }
       
        #endregion ImportCommand


        #region ExportCommand
        private RelayCommand<ColorReplaceVM> _exportCommand;
        /// <summary>
        /// Export
        /// </summary>
        public RelayCommand<ColorReplaceVM> ExportCommand
        {
            get { return _exportCommand; }
        }

       
        public void ExportExecute(object parameter)
        {
            ColorReplaceVM vm = (ColorReplaceVM)parameter;
            var selectItemList = this.SelectedListItems.OfType<ProFileItemModel>().ToList<ProFileItemModel>();
            ColorReplaceProfExportFactory frm = new ColorReplaceProfExportFactory(selectItemList, DeviceInfo.Items[0].Id);
            frm.ShowDialog(delegate (string result, object dict)
            {
                Model.Load(delegate (bool completed)
                {
                });
            });
        }

        public bool ExportCanExecute(object parameter)
        {
            if (parameter == null)
            {
                return false;
            }
            if (this.Model.SelectedItem == null)
            {
                return false;
            }

            return true;
        }
        #endregion ExportCommand

        #region ReloadCommand
        RelayCommand<ColorReplaceVM> _refreshCommand;
        /// <summary>
        /// reload
        /// </summary>
        public RelayCommand<ColorReplaceVM> RefreshCommand
        {
            get { return _refreshCommand; }
        }

        public void RefreshExecute(object parameter)
        {
            Model.Load(delegate (bool completed)
            {
                
            });
        }

        public bool RefreshCanExecute(object parameter)
        {
            return true;
        }

       
        #endregion ReloadCommand

        /// <summary>
        /// Highlighted line checkbox
        /// </summary>
        /// <param name="name">name</param>
        public void SetSelectedItem(string name)
        {
            foreach (ProFileItemModel model in this.ColorReplaceCollection)
            {
                if (name.ToUpper().Equals(model.Name.ToUpper()))
                {
                    SelectedItem = model;
                    this.SetAllCommands();
                    break;
                }
                else
                {
                    this.SelectedItem = null;
                }
            }
        }

        public void PitchOnSelectedItem(string name)
        {
            foreach (ProFileItemModel model in this.ColorReplaceCollection)
            {
                if (name.Equals(model.Name))
                {
                    SelectedItem = model;
                    break;
                }
            }
        }

        public void PitchOnSelectedItems(List<string> nameList)
        {
            List<ProFileItemModel> ns = new List<ProFileItemModel>();
            foreach (ProFileItemModel model in this.ColorReplaceCollection)
            {
                if (nameList.Count == 0)
                {
                    break;
                }
                foreach (string name in nameList)
                {
                    if (model.Name.Equals(name))
                    {
                        ns.Add(model);
                        nameList.Remove(name);
                        break;
                    }
                }
            }
            SelectedItem = ns[ns.Count - 1];
            OnSelectedItemsChanged(this, new Job.Imposition.LayoutItemOrderChangedEventArgs() { MovedItemd = ns });
        }

        public event EventHandler<Job.Imposition.LayoutItemOrderChangedEventArgs> OnSelectedItemsChanged = new EventHandler<Job.Imposition.LayoutItemOrderChangedEventArgs>(delegate { });

       /// <summary>
       /// SetAllCommands
       /// </summary>
        private void SetAllCommands()
        {
            if (_editCommand != null)
            {
                _editCommand.RaiseCanExecuteChanged();
            }
            if (_deleteCommand != null)
            {
                _deleteCommand.RaiseCanExecuteChanged();
            }
            if (_copyCommand != null)
            {
                _copyCommand.RaiseCanExecuteChanged();
            }
            if (_exportCommand != null)
            {
                _exportCommand.RaiseCanExecuteChanged();
            }
        }

        public void ShowPropDialog()
        {
            //new dialog
            ColorReplacePropFactory frm = new ColorReplacePropFactory(true, SelectedItem, Model.IsLocalDataMode);
            frm.ShowDialog(delegate (string result, object dict)
            {
                Model.Load(delegate (bool completed)
                {
                    if (dict != null)
                    {
                        SetSelectedItem((string)dict);
                    }
                });
            });
        }

        /// <summary>
        /// Refresh is always created, but the other commands are built only for OTHER, so from any
        /// other page their properties return null and SetAllCommands skips them.
        /// </summary>
        public ColorReplaceVM(ColorReplaceModel model, CmsShowFromPage fromPage)
            : base(model)
        {
            this._fromPage = (WHERE_FROM_ENUM)fromPage;

            _refreshCommand = new RelayCommand<ColorReplaceVM>(
               RefreshExecute,
               RefreshCanExecute);

            if (_fromPage == WHERE_FROM_ENUM.OTHER)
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
    }
}
