using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// List model for RGB input profiles, filled either from the server or from local data. It also
    /// hosts profile selection for a job and bulk deletion.
    /// </summary>
    public class RgbInputProfileModel : PropsDialogModel
    {
        /// <summary>
        /// Only entries whose Type text equals this are kept in IccFiles. Other types are dropped
        /// silently.
        /// </summary>
        const string ICC = "ICC";
        /// <summary>
        /// At most this many names are listed in an error message before the rest are summarized as
        /// a count. For example, 8 names show 5 lines plus a line for the remaining 3.
        /// </summary>
        private const int FIVEFILES = 5;

        private RgbInputProfileFactory _factory;
        private bool _isBusyState;
        public bool IsBusyState
        {
            get { return _isBusyState; }
            set
            {
                _isBusyState = value;
                OnPropertyChanged("IsBusyState");
            }
        }
        /// <summary>
        /// Holds the failure code of the last Load. For the server path it is the ResourceResult
        /// value. For the local-data path it is always 6.
        /// </summary>
        public int CmsResultDetail;

        private ObservableCollection<ProFileItemModel> _IccFiles = new ObservableCollection<ProFileItemModel>();
        private bool _isLocalDataMode = false;
        private int _selectedIndex = -1;

        ItemModel _selectedItemICC;

        private List<string> _nameList = new List<string>();

        WHERE_FROM_ENUM _formCmsTab = WHERE_FROM_ENUM.OTHER;
        public WHERE_FROM_ENUM FromPage
        {
            get
            {
                return this._formCmsTab;
            }
            set
            {
                this._formCmsTab = value;
                OnPropertyChanged("FromPage");
            }
        }


        /// <summary>
        /// Every constructor subscribes to resource-set changes so the list reloads when the user
        /// switches sets. Nothing here unsubscribes.
        /// </summary>
        public RgbInputProfileModel()
        {
            ResourceSetInfo.Current.RscSetList.ResourceSetChanged += RscSetList_ResourceSetChanged;
        }


        public RgbInputProfileModel(RgbInputProfileFactory Factory)
        {
            _factory = Factory;
            ResourceSetInfo.Current.RscSetList.ResourceSetChanged += RscSetList_ResourceSetChanged;
        }

        public RgbInputProfileModel(RgbInputProfileFactory Factory, bool isLocalDataMode)
        {
            this._factory = Factory;
            IsLocalDataMode = isLocalDataMode;
            ResourceSetInfo.Current.RscSetList.ResourceSetChanged += RscSetList_ResourceSetChanged;
            // Opening in local data mode also marks the page as reached from job properties.
            _formCmsTab = WHERE_FROM_ENUM.JOBPROPERTY;
        }

        public override void Load(System.Action<bool> completed)
        {
            var proxy = ServiceLocator.Standalone;
            PropDict paramDict = new PropDict();
            // Opened from job properties, the list comes from the resource set chosen there.
            // Otherwise it comes from the globally selected set.
            if (_isFromJobProps)
            {
                paramDict.Add("RsName", _jobPropResourceSet);
            }
            else
            {
                paramDict.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            }

            if (IsLocalDataMode)
            {
                // Tells the shared local-data loader which resource type to return before it is
                // called.
                CmsCommonUtils.CMSResourceType = Framework.ResourceType.RGBInput;
                string contextJson = string.Empty;
                CmsCommonUtils.GetLocalDataModeList(contextJson, (ret, arr) =>
                {
                    if (ret == ResourceResult.OK)
                    {
                        this.IccFiles.Clear();
                        if (arr.Length > 0)
                        {
                            var array = from PropDict x in arr.item select new ProFileItemModel(x);
                            foreach (var file in array)
                            {
                                // Update times are converted to local time and formatted with the
                                // user's short date-time preferences.
                                file.Updated = InternationalPreference.Current.ConvertShortDateTimeString(TimeZoneInfo.ConvertTime(file.UpdatedDateTime, TimeZoneInfo.Local));
                                switch (file.Type.ToString())
                                {
                                    case ICC:
                                        this.IccFiles.Add(file);
                                        break;
                                }
                            }
                        }
                        OnPropertyChanged("IccFiles");
                        completed(true);
                    }
                    else
                    {
                        CmsResultDetail = 6;
                        completed(false);
                        Logger.Error("Failed to get rgb list {0}", ret);
                    }
                });
            }
            else
            {
                ResourceProxy.GetRgbInputProfileResourceList(paramDict, (result, array) =>
                {
                    if (result == ResourceResult.OK)
                    {
                        this.IccFiles.Clear();
                        if (array.Length > 0)
                        {
                            var files = from PropDict x in array.item select new ProFileItemModel(x);
                            foreach (var file in files)
                            {
                                file.Updated = InternationalPreference.Current.ConvertShortDateTimeString(TimeZoneInfo.ConvertTime(file.UpdatedDateTime, TimeZoneInfo.Local));
                                switch (file.Type.ToString())
                                {
                                    case ICC:
                                        this.IccFiles.Add(file);
                                        break;
                                }
                            }
                        }
                        OnPropertyChanged("IccFiles");
                        completed(true);
                    }
                    else
                    {
                        CmsResultDetail = (int)result;
                        completed(false);
                        Logger.Error("Failed to get rgb list {0}", result);
                    }
                });
            }
        }

        /// <summary>
        /// Only from job properties does Apply require a selection and pass the chosen profile's
        /// name to the factory. Elsewhere it always succeeds.
        /// </summary>
        public override void Apply(System.Action<bool> completed)
        {
            if (IsFromJobProps)
            {
                if (this.SelectedItemICC == null)
                {
                    AsyncMessage.ShowWarningMessage(null, AsyncMessageButton.OK_BTN, "cmykInputProfile_notSelect");
                    completed(false);
                    return;
                }

                if (this._factory != null)
                {
                    // The cast assumes the selected item is a ProFileItemModel, as are all items
                    // in IccFiles.
                    string name = ((ProFileItemModel)this.SelectedItemICC).Name;                    
                    this._factory.SetFactoryProps(null, name);
                }
                completed(true);
            }
            else
            {
                completed(true);
            }
        }

        public ObservableCollection<ProFileItemModel> IccFiles
        {
            get
            {
                return _IccFiles;
            }
            set
            {
                _IccFiles = value;
                OnPropertyChanged("IccFiles");
            }
        }

        public bool IsLocalDataMode
        {
            get
            {
                return _isLocalDataMode;
            }
            set
            {
                _isLocalDataMode = value;
                OnPropertyChanged("IsLocalDataMode");
            }
        }

        public ItemModel SelectedItemICC
        {
            get
            {
                return _selectedItemICC;
            }
            set
            {
                if (_selectedItemICC != value)
                {
                    _selectedItemICC = value;
                    OnPropertyChanged("SelectedItemICC");
                }
            }
        }

        private IList _selectedItems;

        public IList SelectedItems
        {
            get
            {
                return _selectedItems;
            }
            set
            {
                _selectedItems = value;
            }
        }

        public int SelectedIndex
        {
            get
            {
                return _selectedIndex;
            }
            set
            {
                if (_selectedIndex != value)
                {
                    _selectedIndex = value;
                }
            }
        }

        public List<string> NameList
        {
            get
            {
                return _nameList;
            }
            set
            {
                this._nameList = value;
            }
        }

        private bool _isFromJobProps = false;

        public bool IsFromJobProps
        {
            get
            {
                return _isFromJobProps;
            }
            set
            {
                _isFromJobProps = value;
                // The profile area and the refresh control swap visibility, so exactly one is
                // shown.
                ProfileVisibility = value ? Visibility.Collapsed : Visibility.Visible;
                RefreshVisibility = value ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Defaults to whatever set is selected when the model is created. Later global changes do
        /// not update it.
        /// </summary>
        private string _jobPropResourceSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;

        /// <summary>
        /// Jobpropertiesから開く時、カーネラリソースセット選択に使用
        /// </summary>
        public string JobPropResourceSet
        {
            get { return _jobPropResourceSet; }
            set { _jobPropResourceSet = value; }
        }

        private Visibility _profileVisibility;        
        public Visibility ProfileVisibility
        {
            get { return _profileVisibility; }
            set 
            { 
                _profileVisibility = value;
                OnPropertyChanged("ProfileVisibility");
            }
        }

        private Visibility _refreshVisibility;
        public Visibility RefreshVisibility
        {
            get { return _refreshVisibility; }
            set
            {
                _refreshVisibility = value;
                OnPropertyChanged("RefreshVisibility");
            }
        }

        /// <summary>
        /// 所选编辑模板中的任何一个那么就删除编辑模板
        /// </summary>
        public void DeleteRgbInputProfileSelectedItems(List<string> names, bool force, bool unShowAskUsing, bool unShowAskLock, bool unShowError, bool IsDelete = false)
        {
            if (names.Count > 0)
            {
                PropDict paramDict = new PropDict();
                paramDict.Add("bForce", force);
                paramDict.Add("Name", names[0]);
                paramDict.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
                
                ResourceProxy.DeleteSingleRgbInputProfile(paramDict, result =>
                {
                    if (result == ResourceResult.OK)
                    {
                        names.RemoveAt(0);
                        // After a success the next item is tried unforced, whatever the previous
                        // item needed.
                        DeleteRgbInputProfileSelectedItems(names, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                        return;
                    }

                    //Name联合化
                    StringBuilder sb = new StringBuilder();
                    sb.Append("\n");
                    sb.Append(paramDict.Get<string>("Name"));
                    // The in-use prompt appears only on an unforced attempt. A forced attempt that
                    // still fails falls through to the generic error branches below.
                    if (!force && result == ResourceResult.RscUsing)
                    {
                        if (unShowAskUsing)
                        {
                            if (IsDelete)
                            {
                                DeleteRgbInputProfileSelectedItems(names, true, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                            }
                            else
                            {
                                names.RemoveAt(0);
                                DeleteRgbInputProfileSelectedItems(names, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                            }
                        }
                        //options
                        else if (names.Count > 1)
                        {
                            AsyncMessage.ShowWarningMessageWithOption((sender, e) =>
                            {
                                bool useChk = e.sameway;
                                switch (e.result)
                                {
                                    case AsyncMessageResult.OK:
                                        // Ok retries the same head item forced. The same-way
                                        // choice is then stored with IsDelete true, so later
                                        // in-use items are force-deleted without asking.
                                        DeleteRgbInputProfileSelectedItems(names, true, useChk, unShowAskLock, unShowError, true);
                                        break;
                                    case AsyncMessageResult.Cancel:
                                        names.RemoveAt(0);
                                        // Cancel skips this item. IsDelete falls back to its
                                        // default false, so a stored same-way choice means skip
                                        // later in-use items.
                                        DeleteRgbInputProfileSelectedItems(names, false, useChk, unShowAskLock, unShowError);
                                        break;
                                    default:
                                        // Closing the dialog any other way aborts the remaining
                                        // items and reloads the list.
                                        this.Load(completed => { IsBusyState = false; });
                                        break;
                                }
                            }, "profile_delete_using", sb.ToString());
                        }
                        else
                        {
                            AsyncMessage.ShowWarningMessage((sender, e) =>
                            {
                                bool useChk = e.sameway;
                                switch (e.result)
                                {
                                    case AsyncMessageResult.OK:
                                        DeleteRgbInputProfileSelectedItems(names, true, useChk, unShowAskLock, unShowError, true);
                                        break;
                                    default:
                                        this.Load(completed => { IsBusyState = false; });
                                        break;
                                }
                            }, (int)ASyncMessageButtons.OKCancel, "profile_delete_using", sb.ToString());
                        }
                    }
                    else if (!force && result == ResourceResult.RscLocked)
                    {
                        if (unShowAskLock)
                        {
                            names.RemoveAt(0);
                            DeleteRgbInputProfileSelectedItems(names, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                        }
                        else if (names.Count > 1)
                        {
                            AsyncMessage.ShowErrorMessageWithOption((sender, e) =>
                            {
                                bool invalidChk = e.sameway;
                                switch (e.result)
                                {
                                    case AsyncMessageResult.OK:
                                        names.RemoveAt(0);
                                        DeleteRgbInputProfileSelectedItems(names, false, unShowAskUsing, invalidChk, unShowError, IsDelete);
                                        break;
                                    default:
                                        this.Load(completed => { IsBusyState = false; });
                                        break;
                                }
                            }, "profile_delete_locked_more", sb.ToString());
                        }
                        else
                        {
                            // With a single locked item, the error is shown and the list reloads
                            // without waiting for the dialog.
                            AsyncMessage.ShowErrorMessage(null, "profile_delete_locked", sb.ToString());

                            //回到CMS管理画面
                            this.Load(completed => { IsBusyState = false; });
                        }
                    }
                    else if (unShowError)
                    {
                        names.RemoveAt(0);
                        DeleteRgbInputProfileSelectedItems(names, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                    }
                    else
                    {
                        //options
                        if (names.Count > 1)
                        {
                            AsyncMessage.ShowErrorMessageWithOption((sender, e) =>
                            {
                                bool invalidChk = e.sameway;
                                switch (e.result)
                                {
                                    case AsyncMessageResult.OK:
                                        names.RemoveAt(0);
                                        DeleteRgbInputProfileSelectedItems(names, false, unShowAskUsing, unShowAskLock, invalidChk, IsDelete);
                                        break;
                                    default:
                                        this.Load(completed => { IsBusyState = false; });
                                        break;
                                }
                            }, "profile_delete_fail_more", sb.ToString());
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage(null, "profile_delete_fail", sb.ToString());

                            //回到CMS管理画面
                            this.Load(completed => { IsBusyState = false; });
                        }
                    }
                });
            }
            else
            {
                this.Load(completed => { IsBusyState = false; });
            }
        }

        /// <summary>
        /// Fills the given builder with up to FIVEFILES names and then a summary line for the rest.
        /// The builder is cleared first. A null list leaves it empty.
        /// </summary>
        public void ShowErrorNames(StringBuilder _errorNames, List<string> _errorList)
        {
            _errorNames.Length = 0;
            if (_errorList != null)
            {
                for (int i = 0; i < _errorList.Count; i++)
                {
                    if (i < FIVEFILES)
                    {
                        _errorNames.AppendLine(_errorList[i]);
                    }
                    else
                    {
                        _errorNames.AppendLine(string.Format(MessageStrings.profile_deleteFiveOver_Comfirm, _errorList.Count - FIVEFILES));
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// eventHandlerForResourceSetChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RscSetList_ResourceSetChanged(object sender, EventArgs e)
        {
            // Reload on a resource-set change. The result is ignored.
            Load(completed => { });
        }
    }
}
