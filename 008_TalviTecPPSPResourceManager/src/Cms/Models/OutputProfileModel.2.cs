/*
 * Loads the printer's output profiles asynchronously, splits them into a colorimetry list and an
 * ICC list, and preselects the entry whose name matches the text after the first hyphen in
 * ProfileText. Apply passes the chosen profile to the factory, either as a "Type - Name" string or
 * as a Name/Type list, depending on which caller flag is set. The three caller flags also set
 * which buttons are shown. DeleteOutputProfileSelectedItems deletes one profile per server call
 * and recurses from each callback, consuming the head of the parallel names/types lists. Prompts
 * for in-use, locked or failed profiles can set skip flags for the rest of the run, and every run
 * ends with a reload through Load.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Properties;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.NetworkAccess;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ProxyModel;
using TalviTec.PPSP.ProxyModel.ImageTransmission;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Cms;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// Summary description for OutputProfileModel.
    /// </summary>
    public class OutputProfileModel : PropsDialogModel
    {
        /// <summary>
        /// Load compares these to item.Type.ToString() to choose the target list, and any other
        /// type is dropped.
        /// </summary>
        private const string COLORIMETRY = "Colorimetry";
        private const string ICC = "ICC";
        /// <summary>
        /// ShowErrorNames lists at most this many names and sums up the rest in one line.
        /// </summary>
        private const int FIVEFILES = 5;
        /// <summary>
        /// Apply joins type and name with this separator. Load splits ProfileText on SPLIT_CHAR, so
        /// "ICC - Proof" gives "ICC " and " Proof", and index 1 is trimmed to "Proof" before
        /// comparing.
        /// </summary>
        private const string SPLIT_STRING = " - ";
        private const char SPLIT_CHAR = '-';

        /// <summary>
        /// Set only by the constructor that takes a factory, so it is null after the parameterless
        /// constructor is used.
        /// </summary>
        private OutputProfileFactory _factory;
        private ItemModel _selectedItemColorimetry;
        private ItemModel _selectedItemICC;
        private ItemModel _selectedItem;
        private IList _selectedItems;
        private int _selectedIndex;
        /// <summary>
        /// These three flags pick the branch Apply takes, with IsProfile checked first. Each flag's
        /// setter also rewrites the same button visibilities.
        /// </summary>
        private bool _isProfile = false;//Is from Profile
        private bool _isFromDeviceLinkNew = false;//Is from DeviceLink
        private bool _isFromJobProps = false;//Is from JobProps
        /// <summary>
        /// The other three visibility fields start at the enum default, Visible, until a flag
        /// setter assigns them.
        /// </summary>
        private Visibility _profileVisibility = Visibility.Visible;
        private Visibility _refreshVisibility;
        private Visibility _printChartVisibility;
        private Visibility _gamutViewerVisibility;
        /// <summary>
        /// Load clears and refills this instance in place, then raises the change notification
        /// itself.
        /// </summary>
        private ObservableCollection<ProFileItemModel> _collectionColorimetry = new ObservableCollection<ProFileItemModel>();
        private ObservableCollection<ProFileItemModel> _IccFiles = new ObservableCollection<ProFileItemModel>();
        /// <summary>
        /// Expected in the "Type - Name" shape that Apply builds. Load matches only the name part,
        /// so the type prefix plays no role in preselection.
        /// </summary>
        private string _profileText = string.Empty;
        private List<string> _nameList = new List<string>();

        /// <summary>
        /// Chains to the parameterless constructor first, then stores the factory that receives
        /// Apply's result.
        /// </summary>
        public OutputProfileModel(OutputProfileFactory Factory)
            : this()
        {
            this._factory = Factory;
        }

        public OutputProfileModel():base()
        {
        }
        /// <summary>
        /// Load profile list.
        /// </summary>
        /// <param name="completed"></param>
        public override void Load(Action<bool> completed) 
        {
            //Get output profile resource list
            ResourceProxy.GetOutputProfileResourceList((result,array) => 
            {
                // On any other result, the lists keep their old contents and completed(false) is
                // called.
                if (result == ResourceResult.Success)
                {
                    // The lists are cleared before the length check, so an empty server result
                    // leaves both lists empty but still reports success.
                    ColorimetryFiles.Clear();
                    IccFiles.Clear();
                    //if return array is not empty, binds to this view.
                    if (0 != array.Length)
                    {
                        //To add colorimetry/icc files
                        IEnumerable<ProFileItemModel> profileList = ((object[])array.item).Select(x => new ProFileItemModel((PropDict)x));
                        // These are per-list indexes that start at -1, so the first increment
                        // gives 0. They only move when ProfileText has a hyphen, which is the only
                        // case they are read, so each always points at the item just added. For
                        // example, the third colorimetry item gives ColorValue 2, and
                        // ColorimetryFiles[2] is that item.
                        int ICCValue = -1;
                        int ColorValue = -1;
                        foreach (ProFileItemModel item in profileList)
                        {
                            // Converts the stored update time to local time and formats it with
                            // the current short date-time preference for display.
                            item.Updated = InternationalPreference.Current.ConvertShortDateTimeString(TimeZoneInfo.ConvertTime(item.UpdatedDateTime, TimeZoneInfo.Local));
                            switch (item.Type.ToString())
                            {
                                case COLORIMETRY:
                                    ColorimetryFiles.Add(item);
                                    // "Colorimetry - Std" splits into two parts, so "Std" is
                                    // compared with each name. If a colorimetry and an ICC profile
                                    // share that name, both lists get a selection. A later match
                                    // in the same list overwrites an earlier one.
                                    if (ProfileText.Split(new char[] { SPLIT_CHAR }).Length > 1)
                                    {
                                        ColorValue++;
                                        if (ProfileText.Split(new char[] { SPLIT_CHAR }, 2)[1].Trim() == item.Name)
                                        {
                                            //set select state for Colorimetry.
                                            SelectedItemColorimetry = ColorimetryFiles[ColorValue];
                                        }
                                    }
                                    break;
                                case ICC:
                                    IccFiles.Add(item);
                                    if (ProfileText.Split(new char[] { SPLIT_CHAR }).Length > 1)
                                    {
                                        ICCValue++;
                                        if (ProfileText.Split(new char[] { SPLIT_CHAR }, 2)[1].Trim() == item.Name)
                                        {
                                            //set select state for ICC.
                                            SelectedItemICC = IccFiles[ICCValue];
                                        }
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                        // Raised only when the array had entries, after both lists are filled.
                        OnPropertyChanged("ColorimetryFiles");
                        OnPropertyChanged("IccFiles");
                    }
                    // Reached on success whether or not the array held any profiles.
                    completed(true);
                }
                else
                {
                    //if failed, completed(false);
                    completed(false);
                    // The callback runs before the failure is logged.
                    Logger.Error("Failed to get output list {0}", result);
                }
            });
        }

        /// <summary>
        /// It calls OutputProfileFactory class to decide the jump destination.
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(Action<bool> completed)
        {
            // IsProfile wins even when IsFromDeviceLinkNew or IsFromJobProps is also set.
            if (IsProfile)//If current view is from profile.
            {
                string _splitString = string.Empty;
                if (null != this.SelectedItem)
                {
                    // Builds the same "Type - Name" shape that Load parses from ProfileText, for
                    // example "ICC - Proof". SelectedItem must therefore hold a ProFileItemModel
                    // for the cast to succeed.
                    _splitString = ((ProFileItemModel)this.SelectedItem).Type + SPLIT_STRING + ((ProFileItemModel)this.SelectedItem).Name;
                    // The first argument is passed as null and the joined string is the value.
                    _factory.SetFactoryProps(null, _splitString);
                    //Set return value to true
                    completed(true);
                }
                else
                {
                    //when user don't select a profile, show error message.
                    TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(null, "spotcolorProfile_Select_error");
                    completed(false);
                }
                // Returning here keeps the device-link and job-props branch from running as well.
                return;
            }
            else if (IsFromDeviceLinkNew || IsFromJobProps)
            {
                // With no selection, a warning is shown and the caller gets false before the
                // factory is touched.
                if (null == this.SelectedItem)
                {
                    TalviTec.PPSP.Framework.AsyncMessage.ShowWarningMessage(null, 1, "cmykInputProfile_notSelect");
                    completed(false);
                    return;
                }
                // Without a factory nothing is passed on, yet completed(true) below still reports
                // success.
                if(null != _factory)
                {
                    // The list is built with the name at index 0 and the type at index 1, which is
                    // the order the factory receives.
                    string _inputProfileName = ((ProFileItemModel)this.SelectedItem).Name;
                    string _inputProfileType = ((ProFileItemModel)this.SelectedItem).Type;
                    List<string> newList = new List<string>();
                    newList.Add(_inputProfileName);
                    newList.Add(_inputProfileType);
                    _factory.SetFactoryProps(null, newList);
                }
                completed(true);
            }
        }

        /// <summary>
        /// Gets or sets the item of ColorimetryFiles collection.
        /// </summary>
        public ObservableCollection<ProFileItemModel> ColorimetryFiles
        {
            get { return _collectionColorimetry; }
            set { _collectionColorimetry = value; }
        }

        /// <summary>
        /// Gets or sets the item of IccFiles collection.
        /// </summary>
        public ObservableCollection<ProFileItemModel> IccFiles
        {
            get { return _IccFiles; }
            set { _IccFiles = value; }
        }

        /// <summary>
        /// Gets or sets the selected item of Colorimetry.
        /// </summary>
        public ItemModel SelectedItemColorimetry
        {
            get { return _selectedItemColorimetry; }
            set
            {
                // Notifies only when the reference changes. Load assigns this when a colorimetry
                // name matches ProfileText.
                if (_selectedItemColorimetry != value)
                {
                    _selectedItemColorimetry = value;
                    OnPropertyChanged("SelectedItemColorimetry");
                }
            }
        }

        /// <summary>
        /// Gets or sets the selected item of ICC.
        /// </summary>
        public ItemModel SelectedItemICC
        {
            get { return _selectedItemICC; }
            set
            {
                // Same rule as the colorimetry selection. Load sets it when an ICC name matches.
                if (_selectedItemICC != value)
                {
                    _selectedItemICC = value;
                    OnPropertyChanged("SelectedItemICC");
                }
            }
        }

        /// <summary>
        /// Gets or sets the selected item.
        /// </summary>
        public ItemModel SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                // Apply casts this to ProFileItemModel, so only that subtype may be assigned.
                if (_selectedItem != value)
                {
                    _selectedItem = value;
                    OnPropertyChanged("SelectedItem");
                }
            }
        }

        /// <summary>
        /// Gets or sets the selected items.
        /// </summary>
        public IList SelectedItems
        {
            get { return _selectedItems; }
            set
            {
                // No change notification is raised, so bound views are not told of replacements.
                _selectedItems = value;
            }
        }

        /// <summary>
        /// Gets or sets the item index that is selected.
        /// </summary>
        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set
            {
                // The value is stored without raising PropertyChanged.
                if (_selectedIndex != value)
                {
                    _selectedIndex = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the bool variable _isProfile. 
        /// if from ImportProfile, sets the visibility of the buttons. 
        /// </summary>
        public bool IsProfile
        {
            get
            {
                return _isProfile;
            }
            set
            {
                // True collapses the Profile, GamutViewer and PrintChart buttons, false shows
                // them, and Refresh is always shown. The three flag setters write the same
                // properties, so the last one set wins. For example, setting IsProfile true and
                // then IsFromJobProps false shows the buttons again.
                _isProfile = value;
                ProfileVisibility = value ? Visibility.Collapsed : Visibility.Visible;
                GamutViewerVisibility = value ? Visibility.Collapsed : Visibility.Visible;
                PrintChartVisibility = value ? Visibility.Collapsed : Visibility.Visible;
                RefreshVisibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Gets or sets the value of the bool variable _isFromDeviceLinkNew. 
        /// if from DeviceLinkNew, sets the visibility of the buttons. 
        /// </summary>
        public bool IsFromDeviceLinkNew
        {
            get
            {
                return _isFromDeviceLinkNew;
            }
            set
            {
                // Follows the same visibility rule as IsProfile, so this setter overrides whatever
                // an earlier flag set.
                _isFromDeviceLinkNew = value;
                ProfileVisibility = value ? Visibility.Collapsed : Visibility.Visible;
                GamutViewerVisibility = value ? Visibility.Collapsed : Visibility.Visible;
                PrintChartVisibility = value ? Visibility.Collapsed : Visibility.Visible;
                RefreshVisibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Gets or sets the value of the bool variable _isFromJobProps. 
        /// if from JobProps, sets the visibility of the buttons. 
        /// </summary>
        public bool IsFromJobProps
        {
            get
            {
                return _isFromJobProps;
            }
            set
            {
                // Follows the same visibility rule, so setting this flag last decides which
                // buttons are shown.
                _isFromJobProps = value;
                ProfileVisibility = value ? Visibility.Collapsed : Visibility.Visible;
                GamutViewerVisibility = value ? Visibility.Collapsed : Visibility.Visible;
                PrintChartVisibility = value ? Visibility.Collapsed : Visibility.Visible;
                RefreshVisibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Gets or sets existing profile name.
        /// </summary>
        public string ProfileText
        {
            // Must be non-null before Load runs, because Load calls Split on it.
            get { return _profileText; }
            set { _profileText = value; }
        }

        /// <summary>
        /// Gets or sets the visibility of Profile button.
        /// </summary>
        public Visibility ProfileVisibility
        {
            get { return _profileVisibility; }
            set
            {
                // The visibility setters raise PropertyChanged on every assignment, even when the
                // value does not change.
                _profileVisibility = value;
                OnPropertyChanged("ProfileVisibility");
            }
        }

        /// <summary>
        /// Gets or sets the visibility of Refresh button.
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

        /// <summary>
        /// Gets or sets the visibility of GamutViewer button.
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

        /// <summary>
        /// Current profile name list.
        /// </summary>
        public List<string> NameList
        {
            get { return _nameList; }
            set { _nameList = value; }
        }

        /// <summary>
        /// Delete selected output profile.
        /// </summary>
        /// <param name="names">a name collection to be deleted</param>
        /// <param name="types">types</param>
        /// <param name="force">Forced deletion flag</param>
        /// <param name="unShowAskUsing">No longer inquire flag</param>
        /// <param name="unShowAskLock">No longer inquire flag</param>
        /// <param name="unShowError">No longer inquire flag</param>
        /// <param name="IsDelete">No longer inquire flag</param>
        public void DeleteOutputProfileSelectedItems(List<string> names, List<string> types, bool force, bool unShowAskUsing, bool unShowAskLock, bool unShowError, bool IsDelete = false)
        {
            //Delete cancel when collection is empty.
            if (names.Count > 0)
            {
                //Get a deletion object
                PropDict paramDict = new PropDict();
                //Set printer IOT id
                paramDict.Add<Int32>("IotId", (int)DeviceInfo.Items[0].Id);
                //Set up forced deletion
                paramDict.Add<bool>("bForce", force);
                //Add delete name
                paramDict.Add<string>("Name", names[0]);
                //Add delete type
                paramDict.Add<string>("Type", types[0]);
                //Delete OutputProfile
                ResourceProxy.DeleteSingleOutputProfile(paramDict, (result) =>
                {
                    //Set up an error file name display area
                    StringBuilder _errorNames = new StringBuilder();
                    // The dialog text is a newline followed by the name read back from paramDict,
                    // which is the head of the list when this call was made, for example
                    // "\nProof".
                    _errorNames.Append("\n");
                    _errorNames.Append(paramDict.Get<string>("Name"));
                    // names and types are parallel lists consumed in place, and index 0 is always
                    // the current item. Each call waits for its callback before recursing, so only
                    // one delete request is ever in flight.
                    if (result == ResourceResult.Success)
                    {
                        //Resultant Delete, procedure to delete the next Item.
                        names.RemoveAt(0);
                        // Both lists drop their head together to stay aligned, and force resets to
                        // false so the next item is first tried without forcing.
                        types.RemoveAt(0);
                        DeleteOutputProfileSelectedItems(names, types, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                    }
                    else if (!force && result == ResourceResult.ResourceCatUsing)
                    {
                        //Confirm the deletion if you delete already used.

                        if (unShowAskUsing)
                        {
                            // A set unShowAskUsing means the user earlier ticked the same-way
                            // option. IsDelete carries their answer: true retries the same head
                            // with force, and false skips it. The in-use branch only applies when
                            // force is false, so a forced retry that still reports in use goes to
                            // the final failure branch.
                            if (IsDelete)//Delete when no display
                            {
                                //Delete cancel and procedure to delete to display next file name.
                                DeleteOutputProfileSelectedItems(names, types, true, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                            }
                            else//Do not delete and display no longer
                            {
                                //Delete cancel and procedure to delete to display next file name.
                                names.RemoveAt(0);
                                // Skips the in-use item without deleting it and moves on to the
                                // next name.
                                types.RemoveAt(0);
                                DeleteOutputProfileSelectedItems(names, types, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                            }
                        }
                        else
                        {
                            // With more items left, a dialog with options is used so the answer
                            // can apply to the rest. A single remaining item gets a plain warning.
                            if (names.Count > 1)
                            {
                                AsyncMessage.ShowWarningMessageWithOption((sender, e) =>
                                {
                                    // sameway becomes unShowAskUsing for the rest of the run. For
                                    // example, Yes with sameway ticked force-deletes every later
                                    // in-use item without asking.
                                    bool _atCDNotUsing = e.sameway;
                                    // Yes keeps the head in place and retries it with force=true.
                                    // The item is only removed from the lists once a delete
                                    // succeeds.
                                    if (e.result == AsyncMessageResult.Yes)
                                    {
                                        //Delete to display next file name.
                                        DeleteOutputProfileSelectedItems(names, types, true, _atCDNotUsing, unShowAskLock, unShowError, true);
                                    }
                                    else if (e.result == AsyncMessageResult.No)
                                    {
                                        //Delete not do and procedure to delete to display next file name.
                                        names.RemoveAt(0);
                                        types.RemoveAt(0);
                                        // No skips this item, and IsDelete false makes later
                                        // in-use items be skipped too if sameway was ticked.
                                        DeleteOutputProfileSelectedItems(names, types, false, _atCDNotUsing, unShowAskLock, unShowError, false);
                                    }
                                    else
                                    {
                                        //Delete cancel
                                        Load(completed => { });
                                    }
                                }, "profile_delete_using", _errorNames.ToString());
                            }
                            else
                            {
                                // This path is for the last item, so only Yes or cancel is
                                // offered. Anything other than Yes reloads without deleting.
                                AsyncMessage.ShowWarningMessage((sender, e) =>
                                {
                                    // Read here but carried into a forced retry of the last item,
                                    // so it has no later items to affect.
                                    bool _atCDNotUsing = e.sameway;
                                    if (e.result == AsyncMessageResult.Yes)
                                    {
                                        //Delete to display next file name.
                                        DeleteOutputProfileSelectedItems(names, types, true, _atCDNotUsing, unShowAskLock, unShowError, true);
                                    }
                                    else
                                    {
                                        //Delete cancel
                                        Load(completed => { });
                                    }
                                }, 12, "profile_delete_using", _errorNames.ToString());
                            }
                        }
                    }
                    else if (!force && result == ResourceResult.ResourceCatLocked)
                    {
                        //If another process has locked the profile, it is not deleted and an alert is shown.
                        if (unShowAskLock)
                        {
                            //Delete not do and procedure to delete to display next file name.
                            names.RemoveAt(0);
                            // A locked item is never forced. With unShowAskLock set it is skipped
                            // silently and the run goes on.
                            types.RemoveAt(0);
                            DeleteOutputProfileSelectedItems(names, types, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                        }
                        else
                        {
                            if (names.Count > 1)
                            {
                                // OK skips the locked item and continues, and sameway sets
                                // unShowAskLock for the remaining items. Any other answer stops
                                // the run and reloads, leaving the remaining names unprocessed.
                                AsyncMessage.ShowErrorMessageWithOption((sender, e) =>
                                {
                                    bool _atCDNotLocked = e.sameway;
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        //Delete not do and procedure to delete to display next file name.
                                        names.RemoveAt(0);
                                        types.RemoveAt(0);
                                        DeleteOutputProfileSelectedItems(names, types, false, unShowAskUsing, _atCDNotLocked, unShowError, IsDelete);
                                    }
                                    else
                                    {
                                        //Delete cancel
                                        Load(completed => { });
                                    }
                                }, "profile_delete_locked_more", _errorNames.ToString());
                            }
                            else
                            {
                                // For the last item, the error is shown and the list reloads at
                                // once, without waiting for the dialog.
                                AsyncMessage.ShowErrorMessage(null, "profile_delete_locked", _errorNames.ToString());
                                Load(completed => { });
                            }
                        }
                    }
                    else
                    {
                        //If deletion failed, delete not do and procedure to delete to display next file name.
                        if (unShowError)
                        {
                            //Delete not do and procedure to delete to display next file name.
                            names.RemoveAt(0);
                            // Also handles a forced attempt that still returns in use or locked.
                            // With unShowError set, the failure is skipped silently.
                            types.RemoveAt(0);
                            DeleteOutputProfileSelectedItems(names, types, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                        }
                        else
                        {
                            if (names.Count > 1)
                            {
                                // OK skips the failed item and continues, and sameway sets
                                // unShowError for later failures. Any other answer stops the run
                                // and reloads.
                                AsyncMessage.ShowErrorMessageWithOption((sender, e) =>
                                {
                                    bool _atCDNotDeleted = e.sameway;
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        //Delete not do and procedure to delete to display next file name.
                                        names.RemoveAt(0);
                                        types.RemoveAt(0);
                                        DeleteOutputProfileSelectedItems(names, types, false, unShowAskUsing, unShowAskLock, _atCDNotDeleted, IsDelete);
                                    }
                                    else
                                    {
                                        //Delete cancel
                                        Load(completed => { });
                                    }
                                }, "profile_delete_fail_more", _errorNames.ToString());
                            }
                            else
                            {
                                // For the last item, the error is shown and the list reloads at
                                // once.
                                AsyncMessage.ShowErrorMessage(null, "profile_delete_fail", _errorNames.ToString());
                                Load(completed => { });
                            }
                        }
                    }
                });
            }
            else
            {
                //Set up OutputProfile list again
                Load(completed => { });
            }
        }

        /// <summary>
        /// Show less than five file name. Display only those that exceed the number of file name.
        /// </summary>
        /// <param name="_errorNames">Error message</param>
        /// <param name="_errorList">Error file name</param>
        public void ShowErrorNames(StringBuilder _errorNames, List<string> _errorList)
        {
            //Initialize the error file name display area
            _errorNames.Length = 0;

            //If error list not null
            if (null != _errorList)
            {
                // The builder is cleared first, and a null list leaves it empty.
                for (int i = 0; i < _errorList.Count; i++)
                {
                    // For 8 names, indexes 0 to 4 are listed and index 5 adds one summary line
                    // with 8 - 5 = 3. With exactly five names, no summary line is added.
                    if (i < FIVEFILES)
                    {
                        _errorNames.AppendLine(_errorList[i]);
                    }
                    else
                    {
                        //If it exceeds FIVEFILES, display the number of excess files
                        _errorNames.AppendLine(string.Format(MessageStrings.profile_deleteFiveOver_Comfirm, _errorList.Count - FIVEFILES));
                        // Stops after the summary so it appears only once.
                        break;
                    }
                }
            }
        }
     }
}
