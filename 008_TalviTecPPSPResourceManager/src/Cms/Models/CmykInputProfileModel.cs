using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Collections.ObjectModel;
using System.Text;
using System.Windows;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
  /// <summary>
  /// Lists CMYK input profiles split into Colorimetry and ICC collections, applies a selection back
  /// to the factory, and deletes profiles one at a time with prompts.
  /// </summary>
  public class CmykInputProfileModel : PropsDialogModel
  {
    /// <summary>
    /// IsBusyState.
    /// </summary>
    private bool _isBusyState = false;

    /// <summary>
    /// IsBusyState.
    /// </summary>
    public bool IsBusyState
    {
      get { return _isBusyState; }
      set
      {
        _isBusyState = value;
        this.OnPropertyChanged("IsBusyState");
      }
    }

    private ObservableCollection<ProFileItemModel> _collectionColorimetry = new ObservableCollection<ProFileItemModel>();
    private ObservableCollection<ProFileItemModel> _collectionIcc = new ObservableCollection<ProFileItemModel>();
    private const string COLORIMETRY = "Colorimetry";
    private const string ICC = "ICC";
    private CmykInputProfileFactory _factory;
    /// <summary>
    /// Holds the failure code from the last failed Load: the server result in normal mode, or
    /// CM_GETLIST_ERROR in local data mode.
    /// </summary>
    public int CmsResultDetail = 0;
    private bool _isLocalDataMode;
    /// <summary>
    /// Captured once at construction, so job-properties mode keeps this resource set even if the
    /// global selection changes later, unless JobPropResourceSet is set.
    /// </summary>
    private string _jobPropResourceSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
    private const int FIVEFILES = 5;

    /// <summary>
    /// Construction func.
    /// </summary>
    /// <param name="Factory"></param>
    public CmykInputProfileModel(CmykInputProfileFactory Factory)
    {
      this._factory = Factory;
      // The handler is subscribed to a shared, long-lived event and never removed in this class,
      // so every instance stays referenced and reloads on each resource set change.
      ResourceSetInfo.Current.RscSetList.ResourceSetChanged += new EventHandler(RscSetList_ResourceSetChanged);
    }

    /// <summary>
    /// Construction func.
    /// </summary>
    /// <param name="isLocalDataMode">isLocalDataMode.</param>
    /// <param name="Factory">Factory.</param>
    public CmykInputProfileModel(bool isLocalDataMode, CmykInputProfileFactory Factory)
    {
      this._factory = Factory;
      this.IsLocalDataMode = isLocalDataMode; 
      ResourceSetInfo.Current.RscSetList.ResourceSetChanged += new EventHandler(RscSetList_ResourceSetChanged);
    }

    /// <summary>
    /// Construction func.
    /// </summary>
    public CmykInputProfileModel()
    {
      ResourceSetInfo.Current.RscSetList.ResourceSetChanged += new EventHandler(RscSetList_ResourceSetChanged);
    }

    public override void Load(Action<bool> completed)
    {
      PropDict paramDictResourceSet = new PropDict();

      // Job properties list the profiles of their own resource set, and otherwise the globally
      // selected set is used.
      if (this.IsFromJobProps)
      {
        paramDictResourceSet.Add("RsName", JobPropResourceSet);
      }
      else
      {
        paramDictResourceSet.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
      }

      if (this.IsLocalDataMode)
      {
        // This sets the resource type on shared static state before fetching, which determines
        // which list GetLocalDataModeList returns.
        CmsCommonUtils.CMSResourceType = ResourceType.CMYKInput;
        string oid = string.Empty;

        CmsCommonUtils.GetLocalDataModeList(oid, ((ret, arr) =>
        {
          if (ret == ResourceResult.OK)
          {
            // Both collections are cleared only on success, so a failed reload keeps the previous
            // lists visible.
            this.CollectionColorimetry.Clear();
            this.CollectionIcc.Clear();

            if (arr.Length != 0)
            {
              IEnumerable<ProFileItemModel> myCollection
                  = arr.item.Select(x => new ProFileItemModel((PropDict)x));

              foreach (var item in myCollection)
              {
                // The timestamp is converted to local time before formatting for display.
                item.Updated = InternationalPreference.Current.ConvertShortDateTimeString(
                  TimeZoneInfo.ConvertTime(item.UpdatedDateTime, TimeZoneInfo.Local));
                // Items whose Type is neither "Colorimetry" nor "ICC" are dropped from both lists.
                switch (item.Type.ToString())
                {
                  case COLORIMETRY:
                    this.CollectionColorimetry.Add(item);
                    break;
                  case ICC:
                    this.CollectionIcc.Add(item);
                    break;
                  default:
                    break;
                }
              }
            }

            // Raised explicitly because Clear and Add mutate the collections without going through
            // the property setters.
            this.OnPropertyChanged("CollectionColorimetry");
            this.OnPropertyChanged("CollectionIcc");

            completed(true);
          }
          else
          {
            this.CmsResultDetail = (int)ResourceResult.Error;
            completed(false);
            // completed(false) runs before the error is logged, so any caller reaction happens
            // first.
            Logger.Error("Failed to get cmyk list {0}", ret);
          }
        }));
      }
      else
      {
        ResourceProxy.GetCmykInputProfileResourceList(paramDictResourceSet, ((result, array) =>
        {
          if (result == ResourceResult.OK)
          {
            this.CollectionColorimetry.Clear();
            this.CollectionIcc.Clear();

            if (array.Length != 0)
            {
              IEnumerable<ProFileItemModel> myCollection
                  = array.item.Select(x => new ProFileItemModel((PropDict)x));

              foreach (var item in myCollection)
              {
                item.Updated = InternationalPreference.Current.ConvertShortDateTimeString(
                  TimeZoneInfo.ConvertTime(item.UpdatedDateTime, TimeZoneInfo.Local));
                switch (item.Type.ToString())
                {
                  case COLORIMETRY:
                    this.CollectionColorimetry.Add(item);
                    break;
                  case ICC:
                    this.CollectionIcc.Add(item);
                    break;
                  default:
                    break;
                }
              }
            }

            this.OnPropertyChanged("CollectionColorimetry");
            this.OnPropertyChanged("CollectionIcc");

            completed(true);
          }
          else
          {
            this.CmsResultDetail = (int)result;
            completed(false);
            Logger.Error("Failed to get cmyk list {0}", result);
          }
        }));
      }      
    }

    public override void Apply(Action<bool> completed)
    {
      // A selection is required only when the dialog was opened from device-link creation or job
      // properties; otherwise Apply always succeeds.
      if (this.IsFromDeviceLinkNew || this.IsFromJobProps)
      {
        if (this.SelectedItem == null)
        {
          AsyncMessage.ShowWarningMessage(null, AsyncMessageButton.OK_BTN, "cmykInputProfile_notSelect");
          completed(false);
          return;
        }

        if (this._factory != null)
        {
          var selectedItem = (ProFileItemModel)this.SelectedItem;
          var displayName = selectedItem.DisplayName;
          var name = selectedItem.Name;
          var type = selectedItem.Type;
          // The order is display name, type, name, and the factory receives the list positionally.
          var arrListProfile = new List<string>();
          arrListProfile.Add(displayName);
          arrListProfile.Add(type);
          arrListProfile.Add(name);
          this._factory.SetFactoryProps(null, arrListProfile);
        }

        completed(true);
      }
      else
      {
        completed(true);
      }
    }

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

    public bool IsLocalDataMode
    {
      get { return _isLocalDataMode; }
      set
      {
        this._isLocalDataMode = value;
        this.OnPropertyChanged("IsLocalDataMode");
      }
    }

    /// <summary>
    /// SelectedItemColorimetry.
    /// </summary>
    private ItemModel _selectedItemColorimetry;

    /// <summary>
    /// SelectedItemColorimetry changed.
    /// </summary>
    public ItemModel SelectedItemColorimetry
    {
      get
      {
        return this._selectedItemColorimetry;
      }

      set
      {
        if (this._selectedItemColorimetry != value)
        {
          this._selectedItemColorimetry = value;
          this.OnPropertyChanged("SelectedItemColorimetry");
        }
      }
    }

    /// <summary>
    /// SelectedItemICC.
    /// </summary>
    private ItemModel _selectedItemICC;

    /// <summary>
    /// SelectedItemICC changed.
    /// </summary>
    public ItemModel SelectedItemICC
    {
      get
      {
        return this._selectedItemICC;
      }

      set
      {
        if (this._selectedItemICC != value)
        {
          this._selectedItemICC = value;
          this.OnPropertyChanged("SelectedItemICC");
        }
      }
    }

    /// <summary>
    /// selectedItem.
    /// </summary>
    private ItemModel _selectedItem;

    /// <summary>
    /// Gets or sets the SelectedItem. 
    /// </summary>
    public ItemModel SelectedItem
    {
      // SelectedItem raises no change notification, unlike the colorimetry and ICC selections, so
      // bindings do not refresh when it is set in code.
      get
      {
        return this._selectedItem;
      }

      set
      {
        if (this._selectedItem != value)
        {
          this._selectedItem = value;
        }
      }
    }

    /// <summary>
    /// The selected items.
    /// </summary>
    private IList _selectedItems;

    /// <summary>
    /// Gets or sets the SelectedItem.
    /// </summary>
    public IList SelectedItems
    {
      get
      {
        return this._selectedItems;
      }

      set
      {
        this._selectedItems = value;
      }
    }

    /// <summary>
    /// Selected Row Index.
    /// </summary>
    private int _selectedIndex;

    /// <summary>
    /// Gets or sets the selected Row Index.
    /// </summary>
    public int SelectedIndex
    {
      get { return this._selectedIndex; }
      set
      {
        if (_selectedIndex != value)
        {
          this._selectedIndex = value;
        }
      }
    }

    /// <summary>
    /// IsFromDeviceLinkNew.
    /// </summary>
    private bool _isFromDeviceLinkNew;

    /// <summary>
    /// Gets or sets IsFromDeviceLinkNew.
    /// </summary>
    public bool IsFromDeviceLinkNew
    {
      get
      {
        return this._isFromDeviceLinkNew;
      }
      set
      {
        this._isFromDeviceLinkNew = value;
        // Hides the profile and gamut viewer areas when true, and always shows refresh. The last
        // of IsFromDeviceLinkNew and IsFromJobProps to be set decides these values.
        this.ProfileVisibility = value ? Visibility.Collapsed : Visibility.Visible;
        this.GamutViewerVisibility = value ? Visibility.Collapsed : Visibility.Visible;
        this.RefreshVisibility = Visibility.Visible;
      }
    }

    /// <summary>
    /// IsFromJobProps.
    /// </summary>
    private bool _isFromJobProps;

    /// <summary>
    /// Gets a value indicating whether the dialog is in the IsFromJobProps Mode.
    /// </summary>
    public bool IsFromJobProps
    {
      get
      {
        return this._isFromJobProps;
      }
      set
      {
        this._isFromJobProps = value;
        this.ProfileVisibility = value ? Visibility.Collapsed : Visibility.Visible;
        this.GamutViewerVisibility = value ? Visibility.Collapsed : Visibility.Visible;
        this.RefreshVisibility = Visibility.Visible;
      }
    }

    public string JobPropResourceSet
    {
      get { return this._jobPropResourceSet; }
      set { this._jobPropResourceSet = value; }
    }

    /// <summary>
    /// _profileVisibility.
    /// </summary>
    private Visibility _profileVisibility;

    /// <summary>
    /// Gets the ProfileVisibility.
    /// </summary>
    public Visibility ProfileVisibility
    {
      get { return this._profileVisibility; }
      set
      {
        this._profileVisibility = value;
        this.OnPropertyChanged("ProfileVisibility");
      }
    }

    /// <summary>
    /// _refreshVisibility.
    /// </summary>
    private Visibility _refreshVisibility;

    /// <summary>
    /// Gets the RefreshVisibility.
    /// </summary>
    public Visibility RefreshVisibility
    {
      get { return this._refreshVisibility; }
      set
      {
        this._refreshVisibility = value;
        this.OnPropertyChanged("RefreshVisibility");
      }
    }

    /// <summary>
    /// _gamutViewerVisibility.
    /// </summary>
    private Visibility _gamutViewerVisibility;

    /// <summary>
    /// Gets the GamutViewerVisibility.
    /// </summary>
    public Visibility GamutViewerVisibility
    {
      get { return this._gamutViewerVisibility; }
      set
      {
        this._gamutViewerVisibility = value;
        this.OnPropertyChanged("GamutViewerVisibility");
      }
    }

    /// <summary>
    /// Name List.
    /// </summary>
    private List<string> _nameList = new List<string>();

    /// <summary>
    /// Gets or sets NameList.
    /// </summary>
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

    /// <summary>
    /// Delete CmykInputProfile Selected Items
    /// </summary>
    /// <param name="names">names</param>
    /// <param name="types">types</param>
    /// <param name="force">force</param>
    /// <param name="unShowAskUsing">unShowAskUsing</param>
    /// <param name="unShowAskLock">unShowAskLock</param>
    /// <param name="unShowError">unShowError</param>
    public void DeleteCmykInputProfileSelectedItems(List<string> names, List<string> types, bool force, bool unShowAskUsing, bool unShowAskLock, bool unShowError, bool IsDelete = false)
    {
      if (names.Count > 0)
      {
        var paramDict = new PropDict();
        paramDict.Add("bForce", force);
        paramDict.Add("Name", names[0]);
        paramDict.Add("Type", types[0]);
        paramDict.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
        ResourceProxy.DeleteSingleCMYKInputProfile(
          paramDict,
            delegate(ResourceResult result)
            {
              if (result == ResourceResult.OK)
              {
                names.RemoveAt(0);
                types.RemoveAt(0);
                // force resets to false, so forcing applies only to the item it was granted for.
                DeleteCmykInputProfileSelectedItems(names, types, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
              }
              else
              {
                var erroname = new StringBuilder();
                erroname.Append("\n");
                erroname.Append(paramDict.Get<string>("Name"));
                // In-use and locked are treated as prompts only when not already forcing. A forced
                // attempt that still fails drops into the general error branch.
                if (!force && result == ResourceResult.RscUsing)
                {
                  if (unShowAskUsing)
                  {
                    if (IsDelete)
                    {
                      // A remembered "yes" retries the same item with force, without removing it
                      // first.
                      this.DeleteCmykInputProfileSelectedItems(names, types, true, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                    }
                    else
                    {
                      names.RemoveAt(0);
                      types.RemoveAt(0);
                      this.DeleteCmykInputProfileSelectedItems(names, types, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                    }
                  }
                  else
                  {
                    // With more items left, the prompt offers "apply to remaining" (sameway) and a
                    // No choice. For the last item only OK/Cancel is shown.
                    if (names.Count > 1)
                    {
                      AsyncMessage.ShowWarningMessageWithOption(
                        (sender, e) =>
                        {
                          var isSame = e.sameway;
                          if (e.result == AsyncMessageResult.Yes)
                          {
                            this.DeleteCmykInputProfileSelectedItems(names, types, true, isSame, unShowAskLock, unShowError, true);
                          }
                          else if (e.result == AsyncMessageResult.No)
                          {
                            names.RemoveAt(0);
                            types.RemoveAt(0);
                            this.DeleteCmykInputProfileSelectedItems(names, types, false, isSame, unShowAskLock, unShowError, false);
                          }
                          else
                          {
                            // CANCEL
                            this.Load(completed =>
                            {
                              this.IsBusyState = false; 
                            });
                          }
                        },
                        "profile_delete_using",
                        erroname.ToString());
                    }
                    else
                    {
                      AsyncMessage.ShowWarningMessage(
                        (sender, e) =>
                        {
                          var isSame = e.sameway;
                          if (e.result == AsyncMessageResult.Yes)
                          {
                            this.DeleteCmykInputProfileSelectedItems(names, types, true, isSame, unShowAskLock, unShowError, true);
                          }
                          else
                          {
                            // CANCEL
                            this.Load(completed =>
                            {
                              this.IsBusyState = false;
                            });
                          }
                        },
                        (int)ASyncMessageButtons.OKCancel,
                        "profile_delete_using",
                        erroname.ToString());
                    }
                  }
                }
                else if (!force && result == ResourceResult.PP_RL_RENZOKUDETYOURYOU)
                {
                  if (unShowAskLock)
                  {
                    names.RemoveAt(0);
                    types.RemoveAt(0);
                    this.DeleteCmykInputProfileSelectedItems(names, types, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                  }
                  else
                  {
                    if (names.Count > 1)
                    {
                      AsyncMessage.ShowErrorMessageWithOption(
                        (sender, e) =>
                        {
                          var isSame = e.sameway;
                          if (e.result == AsyncMessageResult.OK)
                          {
                            names.RemoveAt(0);
                            types.RemoveAt(0);
                            this.DeleteCmykInputProfileSelectedItems(names, types, false, unShowAskUsing, isSame, unShowError, IsDelete);
                          }
                          else
                          {
                            // CANCEL
                            this.Load(completed =>
                            {
                              this.IsBusyState = false;
                            });
                          }
                        },
                        "profile_delete_locked_more",
                        erroname.ToString());
                    }
                    else
                    {
                      // Only one item is left, so after the error the run ends with a reload
                      // instead of recursing.
                      AsyncMessage.ShowErrorMessage(
                        null,
                        "profile_delete_locked",
                        erroname.ToString());

                      this.Load(completed =>
                      {
                        this.IsBusyState = false; 
                      });
                    }
                  }
                }
                else if (unShowError)
                {
                  // When errors are suppressed, the failing item is skipped and the next one is
                  // tried.
                  names.RemoveAt(0);
                  types.RemoveAt(0);
                  this.DeleteCmykInputProfileSelectedItems(names, types, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                }
                else
                {
                  if (names.Count > 1)
                  {
                    AsyncMessage.ShowErrorMessageWithOption(
                      (sender, e) =>
                      {
                        var isSame = e.sameway;
                        if (e.result == AsyncMessageResult.OK)
                        {
                          names.RemoveAt(0);
                          types.RemoveAt(0);
                          this.DeleteCmykInputProfileSelectedItems(names, types, false, unShowAskUsing, unShowAskLock, isSame, IsDelete);
                        }
                        else
                        {
                          // CANCEL
                          this.Load(completed =>
                          {
                            this.IsBusyState = false;
                          });
                        }
                      },
                      "profile_delete_fail_more",
                      erroname.ToString());
                  }
                  else
                  {
                    AsyncMessage.ShowErrorMessage(
                      null,
                      "profile_delete_fail",
                      erroname.ToString());

                    this.Load(completed =>
                    {
                      this.IsBusyState = false;
                    });
                  }
                }
              }
            });
      }
      else
      {
        this.Load(completed =>
        {
          this.IsBusyState = false; 
        });
      }
    }

    /// <summary>
    /// Show Error Names
    /// </summary>
    /// <param name="_errorNames">_errorNames</param>
    /// <param name="_errorList">_errorList</param>
    public void ShowErrorNames(StringBuilder _errorNames, List<string> _errorList)
    {
      // The builder is reset, so the output holds only this call's names. At most FIVEFILES names
      // are listed, then one summary line. For example, 8 errors list 5 names and report 3 more.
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
    /// RscSetList_ResourceSetChanged
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">e</param>
    private void RscSetList_ResourceSetChanged(object sender, EventArgs e)
    {
      // Any resource set switch reloads the lists. The completion result is ignored, so a failure
      // only updates CmsResultDetail.
      this.Load(completed =>
      {
      });
    }
  }
}
