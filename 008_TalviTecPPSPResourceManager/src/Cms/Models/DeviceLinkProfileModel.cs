using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public class DeviceLinkProfileModel : PropsDialogModel
    {
        private const string RGB = "RGB";
        private const string CMYK = "CMYK";
        private const string IOTID = "IotId";
        private const string _FB = "_FB";
        private DeviceLinkProfileFactory _factory;
        public int CmsResultDetail;

        /// <summary>
        /// Values match the data format codes reported for a CMYK device-link profile. Unknown is
        /// 0.
        /// </summary>
        public enum CEP_CMYK_DLP_DATA_FORMAT
        {
            CEP_CMYK_DLP_DATA_FORMAT_UNKNOWN = 0,
            CEP_CMYK_DLP_DATA_FORMAT_ICCPROFILE,
            CEP_CMYK_DLP_DATA_FORMAT_SYSTEMDLP
        }

        /// <summary>
        /// 是否是本地数据来源模式
        /// </summary>
        private bool _isLocalDataMode;
        public bool IsLocalDataMode
        {
            get
            {
                return _isLocalDataMode;
            }
            set
            {
                _isLocalDataMode = value;
                this.OnPropertyChanged("IsLocalDataMode");
            }
        }

        public int IotId
        {
            get;
            set;
        }
        private ObservableCollection<DeviceLinkProfileItemModel> _CmykFiles = new ObservableCollection<DeviceLinkProfileItemModel>();
        public ObservableCollection<DeviceLinkProfileItemModel> CmykFiles
        {
            get
            {
                return _CmykFiles;
            }
            set
            {
                _CmykFiles = value;
            }
        }

        private ItemModel _selectedItemCMYK;
        public ItemModel SelectedItemCMYK
        {
            get
            {
                return _selectedItemCMYK;
            }
            set
            {
                if (_selectedItemCMYK != value)
                {
                    _selectedItemCMYK = value;
                    this.OnPropertyChanged("SelectedItemCMYK");
                }
            }
        }

        private ItemModel _selectedItem;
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
        

        private IList _selectedItems;
        public IList SelectedItems
        {
            get { return _selectedItems; }
            set { _selectedItems = value; }
        }

        private int _selectedIndex;
        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set { if (_selectedIndex != value) { _selectedIndex = value; } }
        }


        private bool _isFromFeedBack;
        public bool IsFromFeedBack
        {
            get { return _isFromFeedBack; }
            set
            {
                _isFromFeedBack = value;
                this.OnPropertyChanged("IsFromFeedBack");
            }
        }

        private bool _isRasterImageView;
        public bool IsRasterImageView
        {
            get { return _isRasterImageView; }
            set
            {
                _isRasterImageView = value;
                this.OnPropertyChanged("IsRasterImageView");
            }
        }

        private bool _isFromJobProps;
        public bool IsFromJobProps
        {
            get { return _isFromJobProps; }
            set
            {
                _isFromJobProps = value;
                this.OnPropertyChanged("IsFromJobProps");
            }
        }


        private bool _isFromPrintChart;
        public bool IsFromPrintChart
        {
            get { return _isFromPrintChart; }
            set
            {
                _isFromPrintChart = value;
                this.OnPropertyChanged("IsFromPrintChart");
            }
        }

        private bool _isBusyState;
        public bool IsBusyState
        {
            get { return _isBusyState; }
            set
            {
                _isBusyState = value;
                this.OnPropertyChanged("IsBusyState");
            }
        }

        /// <summary>
        /// Captured once at construction from the current selection. Later resource-set changes do
        /// not update it.
        /// </summary>
        private string _jobPropResourceSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
        public string JobPropResourceSet
        {
            get
            {
                return _jobPropResourceSet;
            }
            set
            {
                _jobPropResourceSet = value;
            }
        }

        public DeviceLinkProfileModel(bool isFromJobProps, bool isFromPrintChart, bool isFromFeedBack, DeviceLinkProfileFactory factory)
        {
            // Takes the ID of the first device, so DeviceInfo.Items must not be empty when this
            // model is created.
            IotId = (int)DeviceInfo.Items[0].Id; IsFromJobProps = isFromJobProps; IsFromPrintChart = isFromPrintChart; IsFromFeedBack = isFromFeedBack; _factory = factory;
            // Subscribes to the shared resource-set list so that changing sets reloads the profile
            // list. The handler holds this model weakly, so the event does not keep it alive.
            SubscribeResourceSetChanged(this);
        }

        public DeviceLinkProfileModel(bool isFromJobProps, bool isFromPrintChart, bool isFromFeedBack, bool isLocalDataMode, DeviceLinkProfileFactory factory)
        {
            IotId = (int)DeviceInfo.Items[0].Id; IsFromJobProps = isFromJobProps; IsFromPrintChart = isFromPrintChart; IsFromFeedBack = isFromFeedBack; _factory = factory; IsLocalDataMode = isLocalDataMode;
            SubscribeResourceSetChanged(this);
        }

        private static void SubscribeResourceSetChanged(DeviceLinkProfileModel model)
        {
            var weak = new WeakReference(model);
            var list = ResourceSetInfo.Current.RscSetList;
            EventHandler handler = null;
            handler = (sender, e) =>
            {
                var target = weak.Target as DeviceLinkProfileModel;
                if (target == null)
                {
                    list.ResourceSetChanged -= handler;
                    return;
                }
                target.RscSetList_ResourceSetChanged(sender, e);
            };
            list.ResourceSetChanged += handler;
        }

        public void GetCMYKDLPDataFormat(Action<uint, ResourceResult> complete)
        {
            var paramDict = new PropDict();
            paramDict.Add(IOTID, IotId);
            // Requires SelectedItemCMYK to be a DeviceLinkProfileItemModel. A null selection
            // throws before the request is sent.
            paramDict.Add("ProfileName", ((DeviceLinkProfileItemModel)SelectedItemCMYK).Name);
            paramDict.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            ResourceProxy.GetCMYKDLPDataFormat(paramDict, complete);
        }

        public void DeleteSelectedItems(List<string> names, List<string> types, bool force, bool unShowAskUsing, bool unShowAskLock, bool unShowError, bool IsDelete = false)
        {
            // Logs every requested name before any delete runs. The lists are then consumed by
            // DeleteFiles, so the caller's lists end up emptied.
            var namesText = CmsCommonUtils.SetConsoleLogNames(names);
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_DEVICELINK_DEL, namesText);
            DeleteFiles(names, types, force, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
        }

        /// <summary>
        /// Deletes one profile per round trip, then recurses from the callback on the rest of the
        /// lists. Both lists are consumed from index 0 and must stay the same length and in the
        /// same order. On every path the chain ends in Load followed by clearing IsBusyState,
        /// unless a dialog callback continues it.
        /// </summary>
        private void DeleteFiles(List<string> names, List<string> types, bool force, bool unShowAskUsing, bool unShowAskLock, bool unShowError, bool IsDelete)
        {
            if (names.Count > 0)
            {
                var paramDict = new PropDict();
                paramDict.Add(IOTID, IotId); paramDict.Add("bForce", force); paramDict.Add("Name", names[0]);
                paramDict.Add("Type", types[0]);
                paramDict.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
                ResourceProxy.DeleteSingleDeviceLinkProfile(paramDict, result =>
                {
                    if (result == ResourceResult.OK)
                    {
                        names.RemoveAt(0);
                        types.RemoveAt(0);
                        // Force is reset to false after each success, so a confirmation for one
                        // profile never forces the delete of the next one.
                        DeleteFiles(names, types, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                    }
                    else
                    {
                        var sb = new StringBuilder();
                        // The message argument is a newline followed by the failing profile name,
                        // for insertion into the localized dialog text.
                        sb.Append("\n");
                        sb.Append(paramDict.Get<string>("Name"));

                        // The in-use and locked prompts apply only to a non-forced attempt. A
                        // forced attempt that fails falls through to the generic error handling
                        // below.
                        if (force == false && result == ResourceResult.RscUsing)
                        {
                            if (unShowAskUsing)
                            {
                                // When in-use prompts are suppressed, IsDelete carries the user's
                                // earlier answer. True retries the same name with force, and false
                                // skips it.
                                if (IsDelete)
                                {
                                    // Retries names[0] with force without removing it from the
                                    // lists. On success it is removed and the chain continues.
                                    DeleteFiles(names, types, true, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                                }
                                else
                                {
                                    names.RemoveAt(0);
                                    types.RemoveAt(0);
                                    DeleteFiles(names, types, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                                }
                            }
                            else if (names.Count > 1)
                            {
                                AsyncMessage.ShowWarningMessageWithOption((sender, e) =>
                                {
                                    // e.sameway becomes the new unShowAskUsing, so the choice made
                                    // here is reused for the remaining in-use profiles without
                                    // asking again.
                                    var unShow = e.sameway;
                                    if (e.result == AsyncMessageResult.Yes)
                                    {
                                        DeleteFiles(names, types, true, unShow, unShowAskLock, unShowError, true);
                                    }
                                    else if (e.result == AsyncMessageResult.No)
                                    {
                                        names.RemoveAt(0);
                                        types.RemoveAt(0);
                                        DeleteFiles(names, types, false, unShow, unShowAskLock, unShowError, false);
                                    }
                                    else
                                    {
                                        // Any other answer stops the remaining deletions and
                                        // reloads the list, so it shows what was actually removed.
                                        Load(completed =>
                                        {
                                            IsBusyState = false;
                                        });
                                    }
                                }, "profile_delete_using", sb.ToString());
                            }
                            else
                            {
                                AsyncMessage.ShowWarningMessage((sender, e) =>
                                {
                                    var unShow = e.sameway;
                                    if (e.result == AsyncMessageResult.Yes)
                                    {
                                        DeleteFiles(names, types, true, unShow, unShowAskLock, unShowError, true);
                                    }
                                    else
                                    {
                                        Load(completed =>
                                        {
                                            IsBusyState = false;
                                        });
                                    }
                                }, (int)ASyncMessageButtons.YesNo, "profile_delete_using", sb.ToString());
                            }
                        }
                        else if (force == false && result == ResourceResult.RscLocked)
                        {
                            // A locked profile is never force-deleted. It is skipped, either
                            // silently or after the user acknowledges the message.
                            if (unShowAskLock)
                            {
                                names.RemoveAt(0);
                                types.RemoveAt(0);
                                DeleteFiles(names, types, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                            }
                            else if (names.Count > 1)
                            {
                                AsyncMessage.ShowErrorMessageWithOption((sender, e) =>
                                {
                                    var unShow = e.sameway;
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        names.RemoveAt(0);
                                        types.RemoveAt(0);
                                        DeleteFiles(names, types, false, unShowAskUsing, unShow, unShowError, IsDelete);
                                    }
                                    else
                                    {
                                        Load(completed =>
                                        {
                                            IsBusyState = false;
                                        });
                                    }
                                }, "profile_delete_locked_more", sb.ToString());
                            }
                            else
                            {
                                // This is the last name, so there is nothing left to continue. The
                                // list is reloaded right after the message is shown.
                                AsyncMessage.ShowErrorMessage(null, "profile_delete_locked", sb.ToString());
                                Load(completed =>
                                {
                                    IsBusyState = false;
                                });
                            }
                        }
                        else if (unShowError)
                        {
                            names.RemoveAt(0);
                            types.RemoveAt(0);
                            DeleteFiles(names, types, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                        }
                        else if (names.Count > 1)
                        {
                            AsyncMessage.ShowErrorMessageWithOption((sender, e) =>
                            {
                                var unShow = e.sameway;
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    names.RemoveAt(0);
                                    types.RemoveAt(0);
                                    DeleteFiles(names, types, false, unShowAskUsing, unShowAskLock, unShow, IsDelete);
                                }
                                else
                                {
                                    Load(completed =>
                                    {
                                        IsBusyState = false;
                                    });
                                }
                            }, "profile_delete_fail_more", sb.ToString());
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage(null, "profile_delete_fail", sb.ToString());
                            Load(completed =>
                            {
                                IsBusyState = false;
                            });
                        }
                    }
                });
            }
            else
            {
                Load(completed =>
                {
                    IsBusyState = false;
                });
            }
        }

        /// <summary>
        /// Rebuilds CmykFiles in place instead of replacing the collection, so existing bindings
        /// keep the same instance. Only CMYK entries are kept. For a print chart or feedback, only
        /// feedback-suffixed names are kept.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            var paramDict = new PropDict();
            paramDict.Add(IOTID, IotId);
            if (IsFromJobProps)
            {
                // The job-properties dialog lists profiles from the resource set captured when
                // this model was created. Otherwise it uses whatever set is selected now.
                paramDict.Add("RsName", JobPropResourceSet);
            }
            else
            {
                paramDict.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            }

            if (IsLocalDataMode == true)
            {
                CmsCommonUtils.CMSResourceType = ResourceType.DeviceLink;
                // An empty rule text is passed to the local list query.
                string ruleText = string.Empty;
                CmsCommonUtils.GetLocalDataModeList(ruleText, (ret, arr) =>
                {
                    if (ret == ResourceResult.OK)
                    {
                        _CmykFiles = _CmykFiles ?? new ObservableCollection<DeviceLinkProfileItemModel>();
                        _CmykFiles.Clear();
                        // An empty result still leaves the list cleared and raises the change
                        // notification, so the view shows no items.
                        if (arr.Length != 0)
                        {
                            var items = arr.item.Select(x => new DeviceLinkProfileItemModel((PropDict)x, IsLocalDataMode));
                            foreach (var item in items)
                            {
                                switch (item.Type.ToString())
                                {
                                    case CMYK:
                                        {
                                            if (IsFromPrintChart || IsFromFeedBack)
                                            {
                                                AddFeedBackFiles(_CmykFiles, item);
                                            }
                                            else
                                            {
                                                _CmykFiles.Add(item);
                                            }
                                            break;
                                        }
                                }
                            }
                        }
                        OnPropertyChanged("CmykFiles");
                        completed(true);
                    }
                    else
                    {
                        // The local query reports a ResourceResult rather than a CmsResResult, so
                        // a fixed detail code is stored instead of the result value.
                        CmsResultDetail = 9;
                        completed(false);
                    }
                });
            }
            else
            {
                ResourceProxy.GetDeviceLinkProfileResourceList(paramDict, (result, array) =>
                {
                    if (result == CmsResResult.OK)
                    {
                        _CmykFiles = _CmykFiles ?? new ObservableCollection<DeviceLinkProfileItemModel>();
                        _CmykFiles.Clear();

                        if (array.Length != 0)
                        {
                            var items = array.item.Select(x => new DeviceLinkProfileItemModel((PropDict)x, false));
                            foreach (var item in items)
                            {
                                switch (item.Type.ToString())
                                {
                                    case CMYK:
                                        {
                                            if (IsFromPrintChart || IsFromFeedBack)
                                            {
                                                AddFeedBackFiles(_CmykFiles, item);
                                            }
                                            else
                                            {
                                                _CmykFiles.Add(item);
                                            }
                                            break;
                                        }
                                }
                            }
                        }
                        OnPropertyChanged("CmykFiles");
                        completed(true);
                    }
                    else
                    {
                        CmsResultDetail = (int)result;
                        completed(false);
                    }
                });
            }
        }

        private void AddFeedBackFiles(ObservableCollection<DeviceLinkProfileItemModel> feedBackFiles, DeviceLinkProfileItemModel e)
        {
            int lastIndex = e.Name.ToUpper().LastIndexOf(_FB);
            // Requires "_FB" after the first character, so a name that starts with "_FB" or lacks
            // it is never listed. The search is on the upper-cased name, so "_fb" also matches.
            if (lastIndex > 0)
            {
                // Keeps only names whose last "_FB" is followed by exactly two characters, so the
                // suffix is the final 5 characters. Example: "Proof_FB03" has length 10, "_FB" at
                // 5, and 5 + 5 = 10. The item must also report FeedBackStatus.
                if (lastIndex + 5 == e.Name.Length && e.FeedBackStatus)
                {
                    // Takes the two characters after "_FB". The name is added only if they parse
                    // as an int, so "Proof_FBxy" is dropped.
                    string updateText = e.Name.Substring(lastIndex + 3, 2);
                    int num;
                    bool isNum = int.TryParse(updateText, out num);
                    if (isNum)
                    {
                        feedBackFiles.Add(e);
                    }
                }
            }
        }

        /// <summary>
        /// Hands the chosen profile to the factory. A print chart takes the name directly. Every
        /// other caller first queries the profile's feedback status, and the outcome depends on
        /// which dialog opened this model.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            if (SelectedItem == null)
            {
                AsyncMessage.ShowWarningMessage(null, (int)ASyncMessageButtons.OK, "outputProfile_import_notSelect");
                completed(false);
                return;
            }

            string fileName = ((DeviceLinkProfileItemModel)SelectedItem).Name;

            // A print chart skips the feedback lookup entirely and passes just the name.
            if (IsFromPrintChart)
            {
                _factory.SetFactoryProps(null, fileName);
                completed(true);
                return;
            }

            var paramDict = new PropDict();
            paramDict.Add(IOTID, IotId);
            paramDict.Add("Name", fileName);
            if (IsFromJobProps)
            {
                paramDict.Add("RsName", JobPropResourceSet);
            }
            else
            {
                paramDict.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            }
            ResourceProxy.GetFeedBackProfileList(paramDict, (resultDict, result) =>
            {
                switch (result)
                {
                    case ResourceResult.OK:
                        bool status = resultDict.Get<bool>("FeedBackStatus");
                        if (IsFromJobProps)
                        {
                            // A profile already under feedback correction needs confirmation
                            // before job properties use it.
                            if (status)
                            {
                                AsyncMessage.ShowWarningMessage((send, e) =>
                                {
                                    var ret = e.result;
                                    if (ret == AsyncMessageResult.Yes)
                                    {
                                        _factory.SetFactoryProps(null, fileName);
                                        completed(true);
                                    }
                                    else
                                    {
                                        completed(false);
                                    }
                                }, (int)ASyncMessageButtons.YesNo, "devcielink_feedback_warning", fileName);
                            }
                            else
                            {
                                _factory.SetFactoryProps(null, fileName);
                                completed(true);
                            }
                        }
                        else if (IsRasterImageView)
                        {
                            if (status)
                            {
                                AsyncMessage.ShowWarningMessage((send, e) =>
                                {
                                    var ret = e.result;
                                    if (ret == AsyncMessageResult.Yes)
                                    {
                                        // Raster preview passes the whole selected item rather
                                        // than only its name.
                                        _factory.SetFactoryProps(null, SelectedItem);
                                        completed(true);
                                    }
                                    else
                                    {
                                        completed(false);
                                    }
                                }, (int)ASyncMessageButtons.YesNo, "devcielink_feedback_warning", fileName);
                            }
                            else
                            {
                                _factory.SetFactoryProps(null, SelectedItem);
                                completed(true);
                            }
                        }
                        else
                        {
                            // Feedback correction, the remaining case, requires the profile to
                            // have feedback status and passes the looked-up result dictionary to
                            // the factory. Without that status the apply fails.
                            if (status)
                            {
                                _factory.SetFactoryProps(string.Empty, resultDict);
                                completed(true);
                            }
                            else
                            {
                                AsyncMessage.ShowErrorMessage(null, "deviceLinkProf_FeedBack_Fail");
                                Logger.Error("DeviceLinkProfile's GetFeedBackProfileList Error");
                                completed(false);
                            }
                        }
                        break;
                    case ResourceResult.RscNotExist:
                        AsyncMessage.ShowErrorMessage(null, "deviceLinkProf_FeedBack_NotExist");
                        Logger.Error("DeviceLinkProfile's GetFeedBackProfileList Error");
                        completed(false);
                        break;
                    case ResourceResult.Error:
                        AsyncMessage.ShowErrorMessage(null, "deviceLinkProf_FeedBack_Error");
                        Logger.Error("DeviceLinkProfile's GetFeedBackProfileList Error");
                        completed(false);
                        break;
                    default:
                        AsyncMessage.ShowErrorMessage(null, "deviceLinkProf_FeedBack_Error");
                        Logger.Error("DeviceLinkProfile's GetFeedBackProfileList Error");
                        completed(false);
                        break;
                }
            });
        }

        /// <summary>
        /// Reloads with an empty callback, so a failed reload is ignored and only CmsResultDetail
        /// records it.
        /// </summary>
        private void RscSetList_ResourceSetChanged(object sender, EventArgs e)
        {
            Load((completed) =>
            {

            });
        }
    }
}
