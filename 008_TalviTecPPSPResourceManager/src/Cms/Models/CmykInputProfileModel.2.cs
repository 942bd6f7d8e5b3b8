/*
 * Backs the CMYK input profile dialog. Load fetches every CMYK input profile from the resource
 * service, formats its update time and sorts it into a colorimetric or an ICC collection; profiles
 * of any other type are dropped. When the dialog is opened for picking (IsFromDeviceLinkNew or
 * IsFromJobProps), those flags hide the profile and gamut viewer controls, and Apply hands the
 * chosen profile's name and type to the owning factory. DeleteCmykInputProfileSelectedItems
 * removes profiles one at a time through chained asynchronous calls and asks the user about
 * in-use, locked or failing ones. Every way that chain ends calls Load again, which refreshes both
 * lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Extensions;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;


namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public class CmykInputProfileModel : PropsDialogModel
    {
        /// <summary>
        /// Type strings that Load compares exactly, case included, to choose the target collection;
        /// a profile whose Type matches neither is not shown.
        /// </summary>
        private const string COLORIMETRY = "Colorimetry";
        private const string ICC = "ICC";
        /// <summary>
        /// Number of names ShowErrorNames lists one per line before it sums up the rest in a single
        /// count line.
        /// </summary>
        private const int FIVEFILES = 5;
        /// <summary>
        /// Null when the model is built with the parameterless constructor; Apply then reports
        /// success without passing any selection on.
        /// </summary>
        private CmykInputProfileFactory _factory;
        private ItemModel _selectedItemColorimetry;
        private ItemModel _selectedItemICC;
        /// <summary>
        /// The profile Apply reports. Apply reads only this field, never SelectedItemColorimetry or
        /// SelectedItemICC.
        /// </summary>
        private ItemModel _selectedItem;
        private IList _selectedItems;
        private ObservableCollection<ProFileItemModel> _collectionColorimetry = new ObservableCollection<ProFileItemModel>();
        private ObservableCollection<ProFileItemModel> _collectionIcc = new ObservableCollection<ProFileItemModel>();
        private int _selectedIndex;
        private bool _isFromDeviceLinkNew;
        private bool _isFromJobProps;
        private Visibility _profileVisibility;
        private Visibility _refreshVisibility;
        private Visibility _gamutViewerVisibility;
        private List<string> _nameList = new List<string>();


        public CmykInputProfileModel(CmykInputProfileFactory Factory)
        {
            _factory = Factory;
        }
        public CmykInputProfileModel()
        {
        }

        /// <summary>
        /// The collections are cleared and refilled only on a successful result, so after a failure
        /// the lists keep their previous contents. completed reports whether the fetch succeeded.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            ResourceProxy.GetCmykInputProfileResourceList((result, array) =>
                {
                    if (result == ResourceResult.Success)
                    {
                        CollectionColorimetry.Clear();
                        CollectionIcc.Clear();
                        // An empty result leaves both lists empty but still raises the change
                        // notifications and reports success.
                        if (array.Length != 0)
                        {
                            IEnumerable<ProFileItemModel> objArray = array.item.Select(x => new ProFileItemModel((PropDict)x));

                            foreach (var obj in objArray)
                            {
                                // Converts the stored update time to the local time zone, then
                                // formats it with the user's short date and time preference into
                                // Updated.
                                obj.Updated = InternationalPreference.Current.ConvertShortDateTimeString(TimeZoneInfo.ConvertTime(obj.UpdatedDateTime, TimeZoneInfo.Local));

                                switch (obj.Type.ToString())
                                {
                                    case COLORIMETRY:
                                        CollectionColorimetry.Add(obj);
                                        break;
                                    case ICC:
                                        CollectionIcc.Add(obj);
                                        break;

                                    default:
                                        break;
                                }
                            }
                        } 
                        // Raised explicitly because Clear and Add change the existing collection
                        // instances without going through the property setters.
                        OnPropertyChanged("CollectionColorimetry");
                        OnPropertyChanged("CollectionIcc");

                        completed(true);
                    }
                    else
                    {
                        completed(false);
                        Logger.Error("Failed to get cmyk list {0}", result);
                    }
                });
        }

        /// <summary>
        /// In picking mode a selection is required. Without one, the warning is shown and
        /// completed(false) reports failure.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // Outside picking mode nothing is applied, and the call simply reports success.
            if (IsFromDeviceLinkNew || IsFromJobProps)
            {
                if (SelectedItem == null)
                {
                    AsyncMessage.ShowWarningMessage(null, AsyncMessageButton.OK, "cmykInputProfile_notSelect");
                    completed(false);
                    return;
                }

                if (_factory != null)
                {
                    string profileName;
                    string profileType;
                    // SelectedItem must be a ProFileItemModel here; any other ItemModel makes the
                    // cast throw InvalidCastException.
                    profileName = ((ProFileItemModel)SelectedItem).Name;
                    profileType = ((ProFileItemModel)SelectedItem).Type;
                    // The factory receives a two-item list in a fixed order: index 0 is the
                    // profile name and index 1 its type, e.g. ["ProfileA", "ICC"].
                    List<string> strList = new List<string>();
                    strList.Add(profileName);
                    strList.Add(profileType);
                    _factory.SetFactoryProps(null, strList);
                }
                completed(true);
            }
            else
            {
                completed(true);
            }
        }

        #region Properties



        public ObservableCollection<ProFileItemModel> CollectionColorimetry
        {
            get { return _collectionColorimetry; }
            set
            {
                _collectionColorimetry = value;
                OnPropertyChanged("CollectionColorimetry");
            }
        }
        public ObservableCollection<ProFileItemModel> CollectionIcc
        {
            get { return _collectionIcc; }
            set
            {
                _collectionIcc = value;
                OnPropertyChanged("CollectionIcc");
            }
        }




        public ItemModel SelectedItemColorimetry
        {
            get
            {
                return _selectedItemColorimetry;
            }
            set
            {
                // Notifies only when the new value differs by !=, so assigning the same item again
                // raises nothing.
                if (_selectedItemColorimetry != value)
                {
                    _selectedItemColorimetry = value;
                    OnPropertyChanged("SelectedItemColorimetry");
                }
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

        /// <summary>
        /// Apply reads this value. Unlike the per-list selections, it raises no change
        /// notification.
        /// </summary>
        public ItemModel SelectedItem
        {
            get
            {
                return _selectedItem;
            }
            set
            {
                if (_selectedItem != value)
                {
                    _selectedItem = value;
                }
            }
        }

        public IList SelectedItems
        {
            get { return _selectedItems; }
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

        /// <summary>
        /// Setting either picking flag recomputes the shared visibilities, so the flag set last
        /// decides them. true collapses the profile and gamut viewer controls, false shows them
        /// again, and Refresh is made visible either way.
        /// </summary>
        public bool IsFromDeviceLinkNew
        {
            get
            {
                return _isFromDeviceLinkNew;
            }
            set
            {
                _isFromDeviceLinkNew = value;
                ProfileVisibility = value ? Visibility.Collapsed : Visibility.Visible;
                GamutViewerVisibility = value ? Visibility.Collapsed : Visibility.Visible;
                RefreshVisibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Follows the same rules as IsFromDeviceLinkNew. For example, setting IsFromDeviceLinkNew
        /// = true and then IsFromJobProps = false leaves both controls visible.
        /// </summary>
        public bool IsFromJobProps
        {
            get
            {
                return _isFromJobProps;
            }
            set
            {
                _isFromJobProps = value;
                ProfileVisibility = value ? Visibility.Collapsed : Visibility.Visible;
                GamutViewerVisibility = value ? Visibility.Collapsed : Visibility.Visible;
                RefreshVisibility = Visibility.Visible;
            }
        }

        public Visibility ProfileVisibility
        {
            get
            {
                return _profileVisibility;
            }
            set
            {
                _profileVisibility = value;
                OnPropertyChanged("ProfileVisibility");
            }
        }

        public Visibility RefreshVisibility
        {
            get
            {
                return _refreshVisibility;
            }
            set
            {
                _refreshVisibility = value;
                OnPropertyChanged("RefreshVisibility");
            }
        }

        public Visibility GamutViewerVisibility
        {
            get { return _gamutViewerVisibility; }
            set
            {
                _gamutViewerVisibility = value;
                OnPropertyChanged("GamutViewerVisibility");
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
                _nameList = value;
            }
        }

        #endregion

        #region
        /// <summary>
        /// Deletes the profiles in names and types, which are parallel lists; index 0 is the
        /// profile in progress. The lists are consumed in place, so the caller's lists end up
        /// shortened. force asks the service to delete even an in-use profile. The three unShow
        /// flags record a "same way" answer so that later failures of that kind are handled without
        /// a prompt. IsDelete remembers whether that answer for in-use profiles was Yes.
        /// </summary>
        public void DeleteCmykInputProfileSelectedItems(List<string> names, List<string> types, bool force, bool unShowAskUsing, bool unShowAskLock, bool unShowError, bool IsDelete = false)
        {
            // An empty list ends the chain, and the lists are reloaded.
            if (names.Count > 0)
            {
                PropDict paramDict = new PropDict();
                paramDict.Add<bool>("bForce", force);
                paramDict.Add<string>("Name", names[0]);
                paramDict.Add<string>("Type", types[0]);
                
                // Each deletion starts from the previous callback, so profiles are deleted
                // strictly in order with at most one request outstanding.
                ResourceProxy.DeleteSingleCMYKInputProfile(paramDict,
                    result =>
                    {
                        if (result == ResourceResult.Success)
                        {
                            // A success drops the head and moves on with force reset to false, so
                            // a forced delete applies to one profile only.
                            names.RemoveAt(0);
                            types.RemoveAt(0);
                            DeleteCmykInputProfileSelectedItems(names, types, false, unShowAskUsing, unShowAskLock, unShowError,IsDelete);
                        }
                        else
                        {
                            // Built fresh for each failure, so every message names just the one
                            // failing profile, prefixed with a newline.
                            StringBuilder errorNames = new StringBuilder();
                            errorNames.Append("\n" + paramDict.Get<string>("Name"));
                            // The in-use case is handled here only for an unforced attempt; a
                            // failed forced retry falls through to the generic error branch.
                            if (!force && result == ResourceResult.DeleteLockedResourceUsingResource)
                            {
                                if (unShowAskUsing)
                                {
                                    // A remembered Yes retries the same head with force set; the
                                    // head stays in the lists until that retry succeeds or is
                                    // skipped.
                                    if (IsDelete)
                                    {
                                        DeleteCmykInputProfileSelectedItems(names, types, true, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                                        return;
                                    }
                                    // A remembered No skips this profile.
                                    names.RemoveAt(0);
                                    types.RemoveAt(0);
                                    DeleteCmykInputProfileSelectedItems(names, types, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                                }
                                else
                                {
                                    // While other profiles are still queued, the prompt offers a
                                    // "same way" option. Its answer (e.sameway) becomes the
                                    // unShowAskUsing value for the rest of the chain.
                                    if (names.Count > 1)
                                    {
                                        AsyncMessage.ShowWarningMessageWithOption((sender, e) =>
                                        {
                                            bool showAskUsing = e.sameway;
                                            // Yes retries this profile forced and records IsDelete
                                            // as true; No skips it. Any other answer stops the
                                            // chain and only reloads, leaving the remaining
                                            // profiles undeleted.
                                            if (e.result == AsyncMessageResult.Yes)
                                            {
                                                DeleteCmykInputProfileSelectedItems(names, types, true, showAskUsing, unShowAskLock, unShowError, true);
                                            }
                                            else if (e.result == AsyncMessageResult.No)
                                            {
                                                names.RemoveAt(0);
                                                types.RemoveAt(0);
                                                DeleteCmykInputProfileSelectedItems(names, types, false, showAskUsing, unShowAskLock, unShowError, false);
                                            }
                                            else
                                            {
                                                Load(completed => { });
                                            }
                                        }, "profile_delete_using", new object[] { errorNames.ToString() });
                                    }
                                    else
                                    {
                                        // For the last profile a plain Yes/No prompt is used, and
                                        // any answer but Yes reloads.
                                        AsyncMessage.ShowWarningMessage((sender, e) =>
                                        {
                                            bool showAskUsing = e.sameway;
                                            if (e.result == AsyncMessageResult.Yes)
                                            {
                                                DeleteCmykInputProfileSelectedItems(names, types, true, showAskUsing, unShowAskLock, unShowError, true);
                                            }
                                            else
                                            {
                                                Load(completed => { });
                                            }
                                        }, AsyncMessageButton.YesNo, "profile_delete_using", new object[] { errorNames.ToString() });
                                    }
                                }
                            }
                            else if (!force && result == ResourceResult.DeleteLockedResource)
                            {
                                // A locked profile is never retried with force; with a remembered
                                // choice it is simply skipped.
                                if (unShowAskLock)
                                {
                                    names.RemoveAt(0);
                                    types.RemoveAt(0);
                                    DeleteCmykInputProfileSelectedItems(names, types, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                                }
                                else
                                {
                                    if (names.Count > 1)
                                    {
                                        // OK skips the locked profile and continues with e.sameway
                                        // as the new unShowAskLock; any other answer stops the
                                        // chain and reloads.
                                        AsyncMessage.ShowErrorMessageWithOption((sender, e) =>
                                        {
                                            bool showAskLock = e.sameway;
                                            if (e.result == AsyncMessageResult.OK)
                                            {
                                                names.RemoveAt(0);
                                                types.RemoveAt(0);
                                                DeleteCmykInputProfileSelectedItems(names, types, false, unShowAskUsing, showAskLock, unShowError, IsDelete);
                                            }
                                            else
                                            {
                                                Load(completed => { });
                                            }
                                        }, "profile_delete_locked_more", new object[] { errorNames.ToString() });
                                    }
                                    else
                                    {
                                        // For the last profile the chain ends here. Load is called
                                        // right after the error message is requested.
                                        AsyncMessage.ShowErrorMessage(null, "profile_delete_locked", new object[] { errorNames.ToString() });
                                        Load(completed => { });
                                    }
                                }
                            }
                            else
                            {
                                // Any other failure, including a failed forced retry, is handled
                                // like a locked profile, with unShowError as its remembered
                                // choice.
                                if (unShowError)
                                {
                                    names.RemoveAt(0);
                                    types.RemoveAt(0);
                                    DeleteCmykInputProfileSelectedItems(names, types, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                                }
                                else
                                {
                                    if (names.Count > 1)
                                    {
                                        AsyncMessage.ShowErrorMessageWithOption((sender, e) =>
                                        {
                                            bool showerror = e.sameway;
                                            if (e.result == AsyncMessageResult.OK)
                                            {
                                                names.RemoveAt(0);
                                                types.RemoveAt(0);
                                                DeleteCmykInputProfileSelectedItems(names, types, false, unShowAskUsing, unShowAskLock, showerror, IsDelete);
                                            }
                                            else
                                            {
                                                Load(completed => { });
                                            }
                                        }, "profile_delete_fail_more", new object[] { errorNames.ToString() });
                                    }
                                    else
                                    {
                                        AsyncMessage.ShowErrorMessage(null, "profile_delete_fail", new object[] { errorNames.ToString() });
                                        Load(completed => { });
                                    }
                                }
                            }
                        }
                    });
            }
            else
            {
                Load(completed => { });
            }
        }

        /// <summary>
        /// Rewrites _errorNames from scratch with one name per line, at most five; when more
        /// remain, a formatted count line replaces them. For example, 8 names give 5 names plus a
        /// line built with 3, and 6 names give 5 plus 1, while exactly 5 names add no count line. A
        /// null list leaves the builder empty.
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
                        _errorNames.AppendLine(string.Format(MessageStrings.profile_deleteFiveOver_Comfirm, (_errorList.Count - FIVEFILES)));
                        break;
                    }
                }
            }
        } 

        #endregion
    }
}
