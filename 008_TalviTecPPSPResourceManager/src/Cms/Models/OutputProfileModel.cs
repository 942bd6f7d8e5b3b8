using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Controls;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Cms;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// Output profile model class
    /// </summary>
    public class OutputProfileModel : PropsDialogModel
    {
        #region constant define
        /// <summary>
        /// Matched against the profile's Type string to decide which of the two lists an item goes
        /// into; items of any other type are left out of both lists.
        /// </summary>
        private const string COLORIMETRY = "Colorimetry";
        private const string ICC = "ICC";
        /// <summary>
        /// At most this many names are listed in an error message; ShowErrorNames replaces the rest
        /// with a single count line.
        /// </summary>
        private const int FIVEFILES = 5;
        private const string SPLIT_STRING = " - ";
        /// <summary>
        /// Splits ProfileText, which is expected to look like "ICC - name" (type, SPLIT_STRING,
        /// name), so element [1] trimmed is the profile name.
        /// </summary>
        private const char SPLIT_CHAR = '-';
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
        #endregion

        #region private field 
        private OutputProfileFactory _factory;

        public int CmsResultDetail;
        private ObservableCollection<ProFileItemModel> _collectionColorimetry = new ObservableCollection<ProFileItemModel>();
        private ObservableCollection<ProFileItemModel> _IccFiles = new ObservableCollection<ProFileItemModel>();
        private bool _isLocalDataMode;
        private ItemModel _selectedItemColorimetry;
        private ItemModel _selectedItemICC;
        private ItemModel _selectedItem;
        private IList _selectedItems;

        private int _selectedIndex ;
        private bool _isProfile;
        private bool _isFromDeviceLinkNew;
        private bool _isFromJobProps;
        /// <summary>
        /// Captured once when the model is built, so a later change of the selected resource set
        /// does not change it; job-props loads keep using this value unless it is set explicitly.
        /// </summary>
        private string _jobPropResourceSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
        private string _profileText = string.Empty;
        private Visibility _profileVisibility;
        private Visibility _refreshVisibility;
        #endregion


        #region Constructor
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="factory">factory object</param>
        public OutputProfileModel(OutputProfileFactory Factory)
        {
            this._factory = Factory;
            SubscribeResourceSetChanged(this);
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="isLocalDataMode">localDataMode</param>
        /// <param name="Factory">factory object</param>
        public OutputProfileModel(bool isLocalDataMode, OutputProfileFactory Factory)
        {
            this._factory = Factory;
            this.IsLocalDataMode = isLocalDataMode;
            SubscribeResourceSetChanged(this);
        }

        /// <summary>
        /// constructor
        /// </summary>
        public OutputProfileModel()
        {
            SubscribeResourceSetChanged(this);
            
        }

        // The handler holds the model weakly, as DeviceLinkProfileModel's does, so the shared
        // resource-set list does not keep every closed dialog's model alive and reloading.
        private static void SubscribeResourceSetChanged(OutputProfileModel model)
        {
            var weak = new WeakReference(model);
            var list = ResourceSetInfo.Current.RscSetList;
            EventHandler handler = null;
            handler = (sender, e) =>
            {
                var target = weak.Target as OutputProfileModel;
                if (target == null)
                {
                    list.ResourceSetChanged -= handler;
                    return;
                }
                target.RscSetList_ResourceSetChanged(sender, e);
            };
            list.ResourceSetChanged += handler;
        }
        #endregion

        /// <summary>
        /// Load resource information
        /// </summary>
        /// <param name="completed"></param>
        public override void Load(Action<bool> completed)
        {
            PropDict paramDict = new PropDict();
            if (IsFromJobProps)
            {
                // Job-props dialogs list the resource set of the job rather than the one currently
                // selected.
                paramDict.Add("RsName", JobPropResourceSet);
            }
            else
            {
                paramDict.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            }
            if (IsLocalDataMode)
            {
                CmsCommonUtils.CMSResourceType = ResourceType.Output;
                // The local data call is passed an empty resource string, so paramDict built above
                // is not used on this path.
                string resources = string.Empty;
                ///////Get output profile list in local data
                CmsCommonUtils.GetLocalDataModeList(resources, new Action<ResourceResult, PropArray>((ret, arr) =>
                    {
                        if (ret == ResourceResult.OK)
                        {
                            // Both lists are cleared before the empty check, so an empty result
                            // leaves both lists empty and completed(true) is still called.
                            ColorimetryFiles.Clear();
                            IccFiles.Clear();
                            if (arr.Length != 0)
                            {

                                IEnumerable<ProFileItemModel> equ = arr.item.Select(x => new ProFileItemModel((PropDict)x));
                                int iccid = -1;
                                int comid = -1;
                                foreach (var la in equ)
                                {
                                    // Converts the stored update time to local time before
                                    // formatting it for display.
                                    la.Updated = InternationalPreference.Current.ConvertShortDateTimeString(TimeZoneInfo.ConvertTime(la.UpdatedDateTime, TimeZoneInfo.Local));

                                    switch (la.Type.ToString())
                                    {
                                        case OutputProfileModel.COLORIMETRY:
                                            ColorimetryFiles.Add(la);
                                            {
                                                // Without a "-" in ProfileText nothing is
                                                // preselected; comid is then not advanced either, so
                                                // it only counts items while a name is being
                                                // matched.
                                                if (ProfileText.Split(SPLIT_CHAR).Length > 1)
                                                {
                                                    // comid tracks the index of the item just added, so
                                                    // ColorimetryFiles[comid] is la itself; this holds
                                                    // only because the list was cleared above.
                                                    comid++;
                                                    // All text after the first "-" is compared, so a
                                                    // name that itself contains "-" is matched too.
                                                    if (ProfileText.Split(new[] { SPLIT_CHAR }, 2)[1].Trim() == la.Name)
                                                    {
                                                        SelectedItemColorimetry = ColorimetryFiles[comid];
                                                    }

                                                }

                                            }
                                            break;
                                        case OutputProfileModel.ICC:
                                            IccFiles.Add(la);
                                            if (ProfileText.Split(SPLIT_CHAR).Length > 1)
                                            {
                                                iccid++;
                                                if (ProfileText.Split(new[] { SPLIT_CHAR }, 2)[1].Trim() == la.Name)
                                                {
                                                    SelectedItemICC = IccFiles[iccid];
                                                }
                                            }
                                            break;
                                    }
                                }
                                OnPropertyChanged("ColorimetryFiles");
                                OnPropertyChanged("IccFiles");
                            }
                            completed(true);
                        }
                        else
                        {
                            // The local data path records a fixed detail code of 6 instead of the
                            // result value.
                            CmsResultDetail = 6;
                            completed(false);
                            Logger.Error("Failed to get output list {0}", ret);
                        }
                    }));
            }
            else
            {
                ResourceProxy.GetOutputProfileResourceList(paramDict, new Action<ResourceResult, PropArray>((result, array) =>
                {
                    if (result == ResourceResult.OK)
                    {
                        ColorimetryFiles.Clear();
                        IccFiles.Clear();
                        if (array.Length != 0)
                        {

                            IEnumerable<ProFileItemModel> equ = array.item.Select(x => new ProFileItemModel((PropDict)x));
                            int iccid = -1;
                            int comid = -1;
                            foreach (var la in equ)
                            {
                                // Same processing as the local data branch; changes made to one
                                // branch need to be repeated in the other.
                                la.Updated = InternationalPreference.Current.ConvertShortDateTimeString(TimeZoneInfo.ConvertTime(la.UpdatedDateTime, TimeZoneInfo.Local));

                                switch (la.Type.ToString())
                                {
                                    case OutputProfileModel.COLORIMETRY:
                                        ColorimetryFiles.Add(la);
                                        {
                                            if (ProfileText.Split(SPLIT_CHAR).Length > 1)
                                            {
                                                comid++;
                                                if (ProfileText.Split(new[] { SPLIT_CHAR }, 2)[1].Trim() == la.Name)
                                                {
                                                    SelectedItemColorimetry = ColorimetryFiles[comid];
                                                }

                                            }

                                        }
                                        break;
                                    case OutputProfileModel.ICC:
                                        IccFiles.Add(la);
                                        if (ProfileText.Split(SPLIT_CHAR).Length > 1)
                                        {
                                            iccid++;
                                            if (ProfileText.Split(new[] { SPLIT_CHAR }, 2)[1].Trim() == la.Name)
                                            {
                                                SelectedItemICC = IccFiles[iccid];
                                            }
                                        }
                                        break;
                                }
                            }
                            OnPropertyChanged("ColorimetryFiles");
                            OnPropertyChanged("IccFiles");
                        }
                        completed(true);
                    }
                    else
                    {
                        // Stores the proxy result as an int so callers can read why the load
                        // failed.
                        CmsResultDetail = (int)result;
                        completed(false);
                        Logger.Error("Failed to get output list {0}", result);
                    }
                }));
            }
        }

        /// <summary>
        /// Apply setting result to parent dialog
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(Action<bool> completed)
        {
            if (IsProfile)
            {
                string selectedItemID = string.Empty;

                //if didn't select item,show warning information
                if (null != SelectedItem)
                {
                    // Builds the same "Type - Name" form that Load parses back out of ProfileText.
                    selectedItemID = ((ProFileItemModel)SelectedItem).Type + SPLIT_STRING + ((ProFileItemModel)SelectedItem).Name;
                    //Apply setting
                    _factory.SetFactoryProps(null, selectedItemID);
                    completed(true);
                }
                else
                {
                    //"Please select a spotcolor profile from the list of spotcolor profiles"
                    AsyncMessage.ShowErrorMessage(null, "spotcolorProfile_Select_error");

                    completed(false);
                }
            }
            else
            {
                if (IsFromDeviceLinkNew || IsFromJobProps)
                {
                    if (null == SelectedItem)
                    {
                        //"Please select outputprofile in the list for your device link profile."
                        AsyncMessage.ShowWarningMessage(null, 1, "cmykInputProfile_notSelect");
                        completed(false);
                    }
                    else
                    {
                        if (null != _factory)
                        {
                            string tagName = ((ProFileItemModel)SelectedItem).Name;
                            string type = ((ProFileItemModel)SelectedItem).Type;
                            // Order matters to the receiver: the name is at index 0 and the type
                            // at index 1.
                            List<string> selectedItem = new List<string>();
                            selectedItem.Add(tagName);
                            selectedItem.Add(type);
                            _factory.SetFactoryProps(null, selectedItem);
                        }
                        // Reports success even when no factory is set, and in that case nothing is
                        // applied.
                        completed(true);
                    }
                }
            }
        }
        #region public property

        /// <summary>
        /// ColorimetryFiles property.
        /// </summary>
        public ObservableCollection<ProFileItemModel> ColorimetryFiles
        {
            get { return _collectionColorimetry; }
            set { _collectionColorimetry = value; }
        }

        /// <summary>
        /// IccFiles property.
        /// </summary>
        public ObservableCollection<ProFileItemModel> IccFiles
        {
            get { return _IccFiles; }
            set { _IccFiles = value; }
        }

        /// <summary>
        /// LocalDataMode property.
        /// </summary>
        public bool IsLocalDataMode
        {
            get { return _isLocalDataMode; }
            set
            {
                _isLocalDataMode = value;
                OnPropertyChanged("IsLocalDataMode");
            }
        }


        /// <summary>
        /// SelectedItemColorimetry property.
        /// </summary>
        public ItemModel SelectedItemColorimetry
        {
            get { return _selectedItemColorimetry; }
            set
            {
                if (_selectedItemColorimetry != value)
                {
                    _selectedItemColorimetry = value;
                    OnPropertyChanged("SelectedItemColorimetry");
                }
            }
        }

        /// <summary>
        /// SelectedItemICC property.
        /// </summary>
        public ItemModel SelectedItemICC
        {
            get { return _selectedItemICC; }
            set
            {
                if (_selectedItemICC != value)
                {
                    _selectedItemICC = value;
                    OnPropertyChanged("SelectedItemICC");
                }
            }
        }

        /// <summary>
        /// SelectedItem property.
        /// </summary>
        public ItemModel SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                if (_selectedItem != value)
                {
                    _selectedItem = value;
                    OnPropertyChanged("SelectedItem");
                }
            }
        }

        /// <summary>
        /// SelectedItems property.
        /// </summary>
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

        /// <summary>
        /// SelectedIndex property.
        /// </summary>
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

        /// <summary>
        /// IsProfile property.
        /// </summary>
        public bool IsProfile
        {
            get { return _isProfile; }
            set
            {
                _isProfile = value;

                // Each mode flag hides the profile and gamut viewer panels when set and shows them
                // when cleared, so the flag set last decides their visibility.
                ProfileVisibility = value ? Visibility.Collapsed : Visibility.Visible;
                GamutViewerVisibility = value ? Visibility.Collapsed : Visibility.Visible;
                RefreshVisibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// IsFromDeviceLinkNew property.
        /// </summary>
        public bool IsFromDeviceLinkNew
        {
            get { return _isFromDeviceLinkNew; }
            set
            {
                _isFromDeviceLinkNew = value;
                ProfileVisibility = value ? Visibility.Collapsed : Visibility.Visible;
                GamutViewerVisibility = value ? Visibility.Collapsed : Visibility.Visible;
                RefreshVisibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// IsFromJobProps property.
        /// </summary>
        public bool IsFromJobProps
        {
            get { return _isFromJobProps; }
            set
            {
                _isFromJobProps = value;
                ProfileVisibility = value ? Visibility.Collapsed : Visibility.Visible;
                GamutViewerVisibility = value ? Visibility.Collapsed : Visibility.Visible;
                RefreshVisibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// JobPropResourceSet property.
        /// </summary>
        public string JobPropResourceSet
        {
            get { return _jobPropResourceSet; }
            set { _jobPropResourceSet = value; }
        }

        /// <summary>
        /// ProfileText property.
        /// </summary>
        public string ProfileText
        {
            get { return _profileText; }
            set { _profileText = value; }
        }

        /// <summary>
        /// ProfileVisibility property.
        /// </summary>
        public Visibility ProfileVisibility
        {
            get { return _profileVisibility; }
            set
            {
                _profileVisibility = value;
                OnPropertyChanged("ProfileVisibility");
            }
        }

        /// <summary>
        /// RefreshVisibility property.
        /// </summary>
        public Visibility RefreshVisibility
        {
            get { return _refreshVisibility; }
            set
            {
                _refreshVisibility = value;
                OnPropertyChanged("RefreshVisibility");
            }
        }

        private Visibility _gamutViewerVisibility;

        /// <summary>
        /// GamutViewerVisibility property.
        /// </summary>
        public Visibility GamutViewerVisibility
        {
            get { return _gamutViewerVisibility; }
            set
            {
                _gamutViewerVisibility = value;
                OnPropertyChanged("GamutViewerVisibility");
            }
        }


        private List<string> _nameList = new List<string>(); 
        public List<string> NameList
        {
            get
            {
                return _nameList;
            }
            set
            {
                _nameList = value;
            }
        }


        private WHERE_FROM_ENUM _whereFrom = WHERE_FROM_ENUM.CMSTAB_OUTPUT;

        public WHERE_FROM_ENUM WhereFrom
        {
            get
            {
                return _whereFrom;
            }
            set
            {
                _whereFrom = value;
            }
        }
        #endregion

        #region public function

        /// <summary>
        /// Delete selected dedicated output spotcolor profile File or Multi-Files.
        /// </summary>
        /// <param name="names">name list</param>
        /// <param name="types">type list</param>
        /// <param name="force">bool value</param>
        /// <param name="unShowAskUsing">bool value</param>
        /// <param name="unShowAskLock">bool value</param>
        /// <param name="unShowError">bool value</param>
        public void DeleteOutputProfileSelectedItems(List<string> names, List<string> types, bool force, bool unShowAskUsing, bool unShowAskLock, bool unShowError, bool IsDelete = false)
        {

            Action<bool> action = new Action<bool>(completed =>
            {
                this.IsBusyState = false;
            });

            //when selected file is largeer than 0,execute below 
            if (names.Count > 0)
            {
                //Delete single color profile file
                PropDict paramDict = new PropDict();
                // Always uses the first device; this throws if DeviceInfo.Items is empty.
                paramDict.Add("IotId", (int)TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].Id);
                paramDict.Add("bForce", force);

                paramDict.Add("Name", names[0]);
                paramDict.Add("Type", types[0]);
                paramDict.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

                ResourceProxy.DeleteSingleOutputProfile(paramDict, new Action<ResourceResult>(result =>
                {
                    if (result == TalviTec.PPSP.PrintService.ResourceResult.OK)
                    {
                        // After a success the next file starts again with force reset to false, so
                        // a forced delete only covers the file it was confirmed for.
                        names.RemoveAt(0);
                        types.RemoveAt(0);
                        DeleteOutputProfileSelectedItems(names, types, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                    }
                    #region add selected all
                    else
                    {
                        StringBuilder errNames = new StringBuilder();
                        errNames.Append("\n");
                        errNames.Append(paramDict.Get<string>("Name"));
                        // Confirmation is asked only on the unforced attempt; a forced retry that
                        // still fails falls through to the general error branch.
                        if (!force && result == TalviTec.PPSP.PrintService.ResourceResult.RscUsing)
                        {                               
                            if (unShowAskUsing)
                            {
                                // With "same way" ticked, IsDelete carries the earlier answer:
                                // retry with force when it was yes, otherwise skip the file.
                                if (IsDelete)
                                {
                                    // The same file is retried with force, and the lists are not
                                    // shortened.
                                    DeleteOutputProfileSelectedItems(names, types, true, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                                }
                                else 
                                {
                                    names.RemoveAt(0);
                                    types.RemoveAt(0);
                                    DeleteOutputProfileSelectedItems(names, types, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                                }
                               
                            }
                            else
                            {
                                // With more than one file left, the dialog offers yes, no or
                                // cancel plus a "same way" box; with one file left it is only yes
                                // or no.
                                if (names.Count > 1)
                                {
                                    //"Do you want to delete the following selected color profile?
                                    AsyncMessage.ShowWarningMessageWithOption(new AsyncMessageViewBase.NotifyEventHandler((sender, e) =>
                                    {
                                        bool _sameWayAgree = e.sameway;
                                          if(e.result == AsyncMessageResult.Yes)
                                        {
                                            DeleteOutputProfileSelectedItems(names, types, true, _sameWayAgree, unShowAskLock, unShowError, true);
                                        }
                                        else if (e.result == AsyncMessageResult.No) {
                                            names.RemoveAt(0);
                                            types.RemoveAt(0);
                                            DeleteOutputProfileSelectedItems(names, types, false, _sameWayAgree, unShowAskLock, unShowError, false);
                                        }
                                        else
                                        {
                                            // Cancel stops the batch; files already deleted stay
                                            // deleted and the list is reloaded.
                                            this.Load(completed => { IsBusyState = false; });
                                        }
                                    }), "profile_delete_using", errNames.ToString());
                                }
                                else
                                {
                                    AsyncMessage.ShowWarningMessage(new AsyncMessageViewBase.NotifyEventHandler((sender, e) =>
                                    {
                                        bool _sameWayAgree = e.sameway;
                                        if (e.result == AsyncMessageResult.Yes)
                                        {
                                             //Profile is in use dialog,didn't check "do not show this message" check box.delete selected profile. 
                                            DeleteOutputProfileSelectedItems(names, types, true, _sameWayAgree, unShowAskLock, unShowError, true);
                                        }
                                        else
                                        {
                                            this.Load(completed => { IsBusyState = false; });
                                        }
                                    }), 12, "profile_delete_using", errNames.ToString());
                                }

                            }

                        }
                        else if (!force && result == TalviTec.PPSP.PrintService.ResourceResult.RscLocked)
                        {
                            // Locked profiles cannot be deleted with force, so they are only
                            // skipped or the batch is stopped.
                            if (unShowAskLock)
                            {
                                names.RemoveAt(0);
                                types.RemoveAt(0);
                                DeleteOutputProfileSelectedItems(names, types, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                            }
                            else
                            {
                                if (names.Count > 1)
                                {
                                    AsyncMessage.ShowErrorMessageWithOption(new AsyncMessageViewBase.NotifyEventHandler((sender, e) =>
                                    {
                                        bool _sameWayAgree = e.sameway;
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            names.RemoveAt(0);
                                            types.RemoveAt(0);
                                            DeleteOutputProfileSelectedItems(names, types, false, unShowAskUsing, _sameWayAgree, unShowError, IsDelete);
                                        }
                                        else
                                        {
                                            this.Load(completed =>
                                            {
                                                IsBusyState = false;
                                            });
                                        }

                                    }), "profile_delete_locked_more", errNames.ToString());
                                }
                                else
                                {
                                    // Last file: the error is shown and the lists reload at once,
                                    // without waiting for the message to close.
                                    AsyncMessage.ShowErrorMessage(null, "profile_delete_locked", errNames.ToString());
                                    this.Load(completed =>
                                    {
                                        IsBusyState = false;    
                                    });
                                }

                            }
                        }
                        else
                        {
                            if (unShowError)
                            {
                                names.RemoveAt(0);
                                types.RemoveAt(0);
                                DeleteOutputProfileSelectedItems(names, types, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                            }
                            else
                            {
                                if (names.Count > 1)
                                {
                                    AsyncMessage.ShowErrorMessageWithOption(new AsyncMessageViewBase.NotifyEventHandler((sender, e) =>
                                    {
                                        bool _sameWayAgree = e.sameway;
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            names.RemoveAt(0);
                                            types.RemoveAt(0);
                                            DeleteOutputProfileSelectedItems(names, types, false, unShowAskUsing, unShowAskLock, _sameWayAgree, IsDelete);
                                        }
                                        else
                                        {
                                         
                                            this.Load(completed =>
                                            {
                                                IsBusyState = false;
                                            });
                                        }
                                    }), "profile_delete_fail_more", errNames.ToString());

                                }
                                else
                                {
                                    AsyncMessage.ShowErrorMessage(null, "profile_delete_fail", errNames.ToString());

                                    this.Load(completed =>
                                    {
                                        IsBusyState = false;
                                    });

                                }
                            }
                        }
                    }
                    #endregion                    
                }));
            }
            else
            {
                this.Load(action);
            }
        }

        public void ShowErrorNames(StringBuilder _errorNames, List<string> _errorList)
        {
            // Clears the builder before filling it. A null list leaves it empty.
            _errorNames.Length = 0;
            if (_errorList != null)
            {
                for (int i = 0; i < _errorList.Count; i++)
                {
                    // Example: with 7 names, the first 5 are listed, then one line reporting the 2
                    // that are not shown.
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
        #endregion
        #region  function

        /// <summary>
        /// Reloads with a no-op callback, so errors here only reach CmsResultDetail and the log.
        /// </summary>
        private void RscSetList_ResourceSetChanged(object sender, EventArgs e)
        {
            this.Load(completed => { });
        }
        #endregion

        private Visibility _printChartVisibility;

        /// <summary>
        /// Gets or sets the visibility of PrintChart button.
        /// </summary>
        public Visibility PrintChartVisibility
        {
            get { return _printChartVisibility; }
            set
            {
                _printChartVisibility = value;
                OnPropertyChanged("PrintChartVisibility");
            }
        }
    }
}
