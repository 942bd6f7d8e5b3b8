/*
 * Keeps the printer's list of CMYK device-link profiles and acts on it for one of three callers,
 * set once in the constructor: job settings, print charts or calibration feedback. Load fetches
 * the list through ResourceProxy and refills CmykFiles. For print-chart and feedback callers it
 * keeps only profiles whose names end in a numbered _FB suffix and whose feedback status is on.
 * DeleteSelectedItems removes profiles one at a time through a chain of server callbacks and
 * message boxes, then reloads the list. Apply hands the chosen SelectedItem to the owning
 * DeviceLinkProfileFactory, first checking its feedback status on the server unless the caller is
 * a print chart.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Constants;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;
using System.Collections;
using System.Collections.ObjectModel;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public class DeviceLinkProfileModel : PropsDialogModel
    {
        public enum CEP_CMYK_DLP_DATA_FORMAT
        {
            CEP_CMYK_DLP_DATA_FORMAT_UNKNOWN = 0,
            CEP_CMYK_DLP_DATA_FORMAT_ICCPROFILE = 1,
            CEP_CMYK_DLP_DATA_FORMAT_SYSTEMDLP = 2
        }

        private const string RGB = "RGB";
        private const string CMYK = "CMYK";
        private const string IOTID = "IotId";
        /// <summary>
        /// Suffix that marks a feedback profile; AddFeedBackFiles expects it to be followed by
        /// exactly two characters at the end of the name.
        /// </summary>
        private const string _FB = "_FB";

        /// <summary>
        /// Owning factory; Apply passes the chosen profile back to it through SetFactoryProps.
        /// </summary>
        private DeviceLinkProfileFactory _factory;

        // save all files to build a selected files
        private ObservableCollection<DeviceLinkProfileItemModel> _CmykFiles = new ObservableCollection<DeviceLinkProfileItemModel>();

        private ItemModel _selectedItemCMYK;
        private ItemModel _selectedItem;
        private IList _selectedItems;
        private int _selectedIndex;
        private bool _isFromFeedBack;
        private bool _isFromJobProps;
        private bool _isFromPrintChart;

        /// <summary>
        /// Id of the printer that every request here is sent for; each PropDict built in this class
        /// carries it under the IotId key.
        /// </summary>
        public int IotId
        {
            get;
            set;
        }

        public ObservableCollection<DeviceLinkProfileItemModel> CmykFiles
        {
            get { return this._CmykFiles; }
            set { this._CmykFiles = value; }
        }

        /// <summary>
        /// Read by GetCMYKDLPDataFormat, which casts it to DeviceLinkProfileItemModel, so it must
        /// hold one of those before that call.
        /// </summary>
        public ItemModel SelectedItemCMYK
        {
            get { return this._selectedItemCMYK; }
            set
            {
                if (_selectedItemCMYK != value)
                {
                    this._selectedItemCMYK = value;
                    OnPropertyChanged("SelectedItemCMYK");
                }
            }
        }
        /// <summary>
        /// The item that Apply works on. Unlike SelectedItemCMYK, neither this setter nor
        /// SelectedIndex's raises a change notification, so a value set from code is not announced
        /// to the view.
        /// </summary>
        public ItemModel SelectedItem
        {
            get { return this._selectedItem; }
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
            get { return this._selectedItems; }
            set { _selectedItems = value; }
        }
        public int SelectedIndex
        {
            get { return this._selectedIndex; }
            set
            {
                if (_selectedIndex != value)
                {
                    _selectedIndex = value;
                }
            }
        }
        public bool IsFromFeedBack
        {
            get { return this._isFromFeedBack; }
            set
            {
                this._isFromFeedBack = value;
                this.OnPropertyChanged("IsFromFeedBack");
            }
        }

        public bool IsFromJobProps
        {
            get { return this._isFromJobProps; }
            set
            {
                this._isFromJobProps = value;
                this.OnPropertyChanged("IsFromJobProps");
            }
        }

        public bool IsFromPrintChart
        {
            get { return this._isFromPrintChart; }
            set
            {
                this._isFromPrintChart = value;
                this.OnPropertyChanged("IsFromPrintChart");
            }
        }

        /// <summary>
        /// The three flags decide how Load filters and how Apply acts. IotId is taken from the
        /// first entry of DeviceInfo.Items, so that list must already hold a device.
        /// </summary>
        public DeviceLinkProfileModel(bool isFromJobProps, bool isFromPrintChart, bool isFromFeedBack, DeviceLinkProfileFactory factory)
        {
            IotId = (int)DeviceInfo.Items[0].Id;
            IsFromJobProps = isFromJobProps;
            IsFromPrintChart = isFromPrintChart;
            IsFromFeedBack = isFromFeedBack;
            this._factory = factory;
        }

        /// <summary>
        /// get cmyk dlp data format. 
        /// </summary>
        /// <param name="complete"></param>
        public void GetCMYKDLPDataFormat(Action<uint, ResourceResult> complete)
        {
            // Asks the server for the data format of the profile named by SelectedItemCMYK;
            // complete receives the raw result, and nothing here interprets it.
            PropDict noticeDict = new PropDict();
            noticeDict.Add<int>(IOTID, IotId);
            noticeDict.Add<string>("ProfileName", ((DeviceLinkProfileItemModel)this.SelectedItemCMYK).Name);
            ResourceProxy.GetCMYKDLPDataFormat(noticeDict, complete);
        }


        /// <summary>
        /// Deletes the profiles whose names and types sit at the same positions in the two lists,
        /// head first. It calls itself again from each server or dialog callback until the lists
        /// are empty, and it consumes the caller's lists as it goes. force asks the server to
        /// delete even an in-use profile. The three unShow flags come from each dialog's same-way
        /// option and answer later in-use, locked or failed items without asking. IsDelete records
        /// whether the remembered in-use answer was Yes (force) or No (skip).
        /// </summary>
        public void DeleteSelectedItems(List<string> names, List<string> types, bool force, bool unShowAskUsing,
           bool unShowAskLock, bool unShowError, bool IsDelete = false)
        {
            if (names.Count > 0)
            {
                PropDict paramDict = new PropDict();
                paramDict.Add<int>(IOTID, this.IotId);
                paramDict.Add<bool>("bForce", force);
                paramDict.Add<string>("Name", names[0]);
                paramDict.Add<string>("Type", types[0]);

                ResourceProxy.DeleteSingleDeviceLinkProfile(paramDict, delegate(ResourceResult result)
                {
                    if (result == ResourceResult.Succeeded)
                    {
                        // On success the head is dropped and the run goes on with the next item;
                        // force is reset so that each profile is first tried without it.
                        names.RemoveAt(0);
                        types.RemoveAt(0);
                        DeleteSelectedItems(names, types, false, unShowAskUsing, unShowAskLock, unShowError,IsDelete);
                    }
                    else
                    {
                        // Message text for the dialogs: a newline followed by the name of the
                        // failing profile.
                        StringBuilder temp = new StringBuilder();
                        temp.Append("\n");
                        temp.Append(paramDict.Get<string>("Name"));
                        // Only an unforced attempt lands here. If a forced retry still fails,
                        // force is true, so the result falls through to the generic failure branch
                        // at the end.
                        if (!force && result == ResourceResult.ResourceUsing)
                        {
                            if (unShowAskUsing)
                            {
                                // The remembered answer was Yes, so the same head is retried with
                                // force and the lists stay intact.
                                if (IsDelete)
                                {
                                    DeleteSelectedItems(names, types, true, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                                }
                                else
                                {
                                    names.RemoveAt(0);
                                    types.RemoveAt(0);
                                    DeleteSelectedItems(names, types, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                                }
                            }
                            else
                            {
                                // With more than one item left, a dialog with a same-way option is
                                // shown; with one left, a plain Yes/No box is shown.
                                if (names.Count > 1)
                                {
                                    AsyncMessage.ShowWarningMessageWithOption((object sender, AsyncMessageNotifyEventArgs e) =>
                                    {
                                        bool withOption = e.sameway;
                                        if (e.result == AsyncMessageResult.Yes)
                                        {
                                            // Yes retries the head with force and records Yes
                                            // through IsDelete. Example: three in-use profiles,
                                            // answered Yes with same-way ticked; the first is
                                            // forced, and the next two reach the branch above with
                                            // unShowAskUsing and IsDelete both true, so all three
                                            // go after one prompt.
                                            DeleteSelectedItems(names, types, true, withOption, unShowAskLock, unShowError,true);
                                        }
                                        else if (e.result == AsyncMessageResult.No)
                                        {
                                            names.RemoveAt(0);
                                            types.RemoveAt(0);
                                            // No skips the head and records No, so with same-way
                                            // ticked, later in-use items are skipped without a
                                            // prompt.
                                            DeleteSelectedItems(names, types, false, withOption, unShowAskLock, unShowError,false);
                                        }
                                        else
                                        {
                                            // Any answer other than Yes or No abandons the
                                            // remaining items and only refreshes the list.
                                            this.Load(delegate(bool completed) { });
                                        }
                                    }, "profile_delete_using", temp.ToString());
                                }
                                else
                                {
                                    AsyncMessage.ShowWarningMessage((object sender, AsyncMessageNotifyEventArgs e) =>
                                    {
                                        bool withOption = e.sameway;
                                        if (e.result == AsyncMessageResult.Yes)
                                        {
                                            DeleteSelectedItems(names, types, true, withOption, unShowAskLock, unShowError,true);
                                        }
                                        else
                                        {
                                            // No on the last item leaves it in place and refreshes
                                            // the list.
                                            this.Load(delegate(bool completed) { });
                                        }
                                    }, AsyncMessageButton.YesNo, "profile_delete_using", temp.ToString());
                                }
                            }
                        }
                        else if (!force && result == ResourceResult.ResourceLocked)
                        {
                            // Locked profiles are never retried with force; the only outcomes are
                            // skipping the item or ending the run.
                            if (unShowAskLock)
                            {
                                names.RemoveAt(0);
                                types.RemoveAt(0);
                                DeleteSelectedItems(names, types, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                            }
                            else
                            {
                                if (names.Count > 1)
                                {
                                    AsyncMessage.ShowErrorMessageWithOption((object sender, AsyncMessageNotifyEventArgs e) =>
                                    {
                                        bool withOption = e.sameway;
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            names.RemoveAt(0);
                                            types.RemoveAt(0);
                                            DeleteSelectedItems(names, types, false, unShowAskUsing, withOption,unShowError,IsDelete);
                                        }
                                        else
                                        {
                                            this.Load(delegate(bool completed) { });
                                        }
                                    }, "profile_delete_locked_more", temp.ToString());
                                }
                                else
                                {
                                    // A single locked profile ends the run: the message is shown
                                    // and the list is reloaded right away, without waiting for the
                                    // box to close.
                                    AsyncMessage.ShowErrorMessage(null, "profile_delete_locked", temp.ToString());
                                    this.Load(delegate(bool completed) { });
                                }
                            }
                        }
                        else
                        {
                            // Any other result, including a forced attempt that failed, is handled
                            // as a plain failure, with its own same-way flag.
                            if (unShowError)
                            {
                                names.RemoveAt(0);
                                types.RemoveAt(0);
                                DeleteSelectedItems(names, types, false, unShowAskUsing, unShowAskLock, unShowError,IsDelete);
                            }
                            else
                            {
                                if (names.Count > 1)
                                {
                                    AsyncMessage.ShowErrorMessageWithOption((object sender, AsyncMessageNotifyEventArgs e) =>
                                    {
                                        bool withOption = e.sameway;
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            names.RemoveAt(0);
                                            types.RemoveAt(0);
                                            DeleteSelectedItems(names, types, false, unShowAskUsing, unShowAskLock, withOption,IsDelete);
                                        }
                                        else
                                        {
                                            this.Load(delegate(bool completed) { });
                                        }
                                    }, "profile_delete_fail_more", temp.ToString());
                                }
                                else
                                {
                                    AsyncMessage.ShowErrorMessage(null, "profile_delete_fail", temp.ToString());
                                    this.Load(delegate(bool completed) { });
                                }
                            }
                        }
                    }
                });
            }
            else
            {
                // Empty lists end the chain, so every run that works through its lists finishes by
                // refreshing the profile list from the server.
                this.Load(delegate(bool completed) { });
            }
        }

        /// <summary>
        /// Fetches the printer's device-link profiles and rebuilds CmykFiles in place, clearing the
        /// existing collection rather than replacing it, so views bound to it see the change. On
        /// failure the list is left as it was and completed receives false.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            PropDict paramDict = new PropDict();
            paramDict.Add<int>(IOTID, this.IotId);
            ResourceProxy.GetDeviceLinkProfileResourceList(paramDict, delegate(CmsResResult result, PropArray array)
                   {
                       if (result == CmsResResult.Succeeded)
                       {
                           // Recreates the collection if the CmykFiles setter left it null.
                           _CmykFiles = _CmykFiles ?? new ObservableCollection<DeviceLinkProfileItemModel>();
                           _CmykFiles.Clear();
                           if (array.Length != 0)
                           {
                               IEnumerable<DeviceLinkProfileItemModel> iotGroupItems = array.item.Select(x => new DeviceLinkProfileItemModel((PropDict)x));
                               foreach (DeviceLinkProfileItemModel e in iotGroupItems)
                               {
                                   // Only profiles whose Type text is CMYK are kept; every other
                                   // type is dropped.
                                   switch (e.Type.ToString())
                                   {
                                       case CMYK:
                                           if (IsFromPrintChart || IsFromFeedBack)
                                           {
                                               AddFeedBackFiles(_CmykFiles, e);
                                           }
                                           else
                                           {
                                               _CmykFiles.Add(e);
                                           }
                                           break;
                                       default: break;

                                   }
                               }
                           }
                           this.OnPropertyChanged("CmykFiles");
                           completed(true);
                       }
                       else
                       {
                           completed(false);
                       }
                   });
        }

        /// <summary>
        /// Adds e only if its feedback status is on and its name, compared in upper case, ends in
        /// _FB plus two characters that Int32.TryParse accepts. Example: PROFILE_fb07 has length
        /// 12, _FB is found at index 7, 7 + 5 = 12 and 07 parses, so it is added. PROFILE_FB7 fails
        /// the length test and PROFILE_FBX1 fails the parse. lastIndex &gt; 0 also rejects names
        /// that begin with the suffix.
        /// </summary>
        private void AddFeedBackFiles(ObservableCollection<DeviceLinkProfileItemModel> feedBackFiles, DeviceLinkProfileItemModel e)
        {
            int lastIndex = e.Name.ToUpper().LastIndexOf(_FB);
            if (lastIndex > 0 && (lastIndex + 5 == e.Name.Length) && e.FeedBackStatus == true)
            {
                string no = e.Name.Substring(lastIndex + 3, 2);
                int value;
                bool isNum = Int32.TryParse(no, out value);
                if (isNum)
                {
                    feedBackFiles.Add(e);
                }
            }
        }


        /// <summary>
        /// Applies SelectedItem to the owning factory and reports through completed whether it was
        /// applied; print charts get the name alone, with no server query.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            if (this.SelectedItem == null)
            {
                AsyncMessage.ShowWarningMessage(null, AsyncMessageButton.OK, "outputProfile_import_notSelect");
                completed(false);
                return;
            }

            string fileName = ((DeviceLinkProfileItemModel)this.SelectedItem).Name;
            if (this.IsFromPrintChart)
            {
                this._factory.SetFactoryProps(null, fileName);
                completed(true);
                return;
            }
            PropDict paramDict = new PropDict();
            paramDict.Add<int>(IOTID, this.IotId);
            paramDict.Add<string>("Name", fileName);
            // Other callers first ask the server for the profile's feedback data. resultDict
            // carries FeedBackStatus and, for feedback callers, is passed whole to the factory.
            ResourceProxy.GetFeedBackProfileList(paramDict, delegate(PropDict resultDict, ResourceResult result)
            {
                switch (result)
                {
                    case ResourceResult.Succeeded:
                        bool status = resultDict.Get<bool>("FeedBackStatus");
					if (this.IsFromJobProps)
					{
						// From job settings, a feedback profile needs confirmation before it is
						// used; a profile without feedback status is applied directly.
						if (status)
						{
							AsyncMessage.ShowWarningMessage(delegate(object send, AsyncMessageNotifyEventArgs e)
							{
								if (e.result == AsyncMessageResult.Yes)
								{
									this._factory.SetFactoryProps(null, fileName);
									completed(true);
								}
								else
								{
									completed(false);
								}
							}, AsyncMessageButton.YesNo, "devcielink_feedback_warning", fileName);
						}
						else
						{
							this._factory.SetFactoryProps(null, fileName);
							completed(true);
						}
					}
					else
                    {
                        // For a feedback caller the profile must have feedback status on;
                        // otherwise an error is shown and nothing is applied.
                        if (status)
                        {
                            this._factory.SetFactoryProps(string.Empty, resultDict);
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
                case ResourceResult.NotExist:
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
    }
}
