/*
 * Backs a dialog that lists RGB input profiles, lets a job pick one, and deletes selected ones.
 * Load fetches the resource list through ResourceProxy, keeps only entries whose Type is ICC in
 * IccFiles and formats their update time for display. Apply, when IsFromJobProps is set, requires
 * a SelectedItemICC and passes its name back through the factory given to the constructor.
 * DeleteRgbInputProfileSelectedItems removes names one at a time by recursing from each
 * asynchronous delete callback, consuming the shared list from its head and asking, per failure
 * kind, whether to force, skip or stop; every path ends by calling Load to refresh IccFiles.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// CmsInput New model
    /// </summary>
    public class RgbInputProfileModel : PropsDialogModel
    {
        #region Constants
        /// <summary>
        /// Type string that admits an item into IccFiles; items of any other type are dropped in
        /// Load.
        /// </summary>
        private const string ICC = "ICC";
        /// <summary>
        /// Most names ShowErrorNames lists before it sums up the rest in one line.
        /// </summary>
        private const int FIVEFILES = 5;
        #endregion

        #region Fields
        /// <summary>
        /// Null when built with the parameterless constructor; Apply then skips the job feedback
        /// step.
        /// </summary>
        private RgbInputProfileFactory _factory;
        private ItemModel _selectedItemICC ;
        private IList _selectedItems;
        private ObservableCollection<ProFileItemModel> _IccFiles = new ObservableCollection<ProFileItemModel>();
        private int _selectedIndex = -1;
        private List<string> _nameList = new List<string>();
        private bool _isFromJobProps;
        /// <summary>
        /// Both visibilities are set only through IsFromJobProps; until then they hold the
        /// Visibility default, Visible.
        /// </summary>
        private Visibility _profileVisibility;
        private Visibility _refreshVisibility;
        #endregion

        #region Constructor
        public RgbInputProfileModel()
        {
        }

        public RgbInputProfileModel(RgbInputProfileFactory Factory)
        {
            this._factory = Factory;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Only an OK result clears and refills IccFiles; on failure the previous list stays and
        /// completed gets false. The work happens in the ResourceProxy callback, so callers must
        /// wait for completed before reading IccFiles.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            var accesser = ServiceLocator.Standalone;
            ResourceProxy.GetRgbInputProfileResourceList(delegate(ResourceResult result, PropArray array)
            {
                if (result == ResourceResult.OK)
                {
                    this.IccFiles.Clear();
                    if (array.Length > 0)
                    {
                        // 候補の選択値を設定
                        var items = from x in (object[])array.item
                                    select new ProFileItemModel((PropDict)x);

                        // The query is deferred, so each ProFileItemModel is built from its
                        // PropDict entry only as this loop reaches it.
                        foreach (var i in items)
                        {
                            //Updated Date&Time format
                            i.Updated = InternationalPreference.Current.ConvertShortDateTimeString(System.TimeZoneInfo.ConvertTime(i.UpdatedDateTime, TimeZoneInfo.Local));
                            // Updated has already been set on every item, kept or not; Type is
                            // matched by its string form, so only an exact ICC match is added.
                            switch (i.Type.ToString())
                            {
                                case ICC:
                                    this.IccFiles.Add(i);
                                    break;
                                default:
                                    break;
                            }
                        }

                    }
                    // Raised even when nothing was added, so bound views redraw after the Clear.
                    OnPropertyChanged("IccFiles");
                    completed(true);
                }
                else
                {
                    completed(false);
                    Logger.Error("Failed to get rgb list {0}", result);
                }
            });
        }

        /// <summary>
        /// Outside job properties Apply always reports success and changes nothing; inside, a
        /// missing selection shows a warning and reports false.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            if (IsFromJobProps)
            {
                if (SelectedItemICC == null)
                {
                    AsyncMessage.ShowWarningMessage(null, 1, "cmykInputProfile_notSelect");
                    completed(false);
                    return;
                }
                else
                {
                    //Feedback to jobpropertiesview
                    if (_factory != null)
                    {
                        // SelectedItemICC is typed as ItemModel, so it is cast back to
                        // ProFileItemModel to read Name, which goes in as the second argument of
                        // SetFactoryProps.
                        ProFileItemModel pf = SelectedItemICC as ProFileItemModel;
                        string _name = pf.Name;
                        _factory.SetFactoryProps(null, _name);
                    }
                }
            }
            completed(true);
        }

        /// <summary>
        /// 選択したリソース名リストを指定した分、順番に削除する
        /// </summary>
        /// <param name="names">選択した件名</param>
        /// <param name="force">現状はtrue</param>
        /// <param name="unShowAskUsing">使用中の時、繰返しの質問を行ってもいいかどうか</param>
        /// <param name="unShowAskLock">強制削除LOCKの時、繰返しの質問を行ってもいいかどうか</param>
        /// <param name="unShowError">使用中でもなく、LOCKでもなく、エラーの時、繰返しの質問を行ってもいいかどうか</param>
        /// <param name="IsDelete">使用中の時、確認ダイアログで「yes」をクリックすれば使用中を強制削除する</param>
        public void DeleteRgbInputProfileSelectedItems(List<string> names, bool force,bool unShowAskUsing,bool unShowAskLock,bool unShowError,bool IsDelete = false)
        {
            // Each call sends a delete for names[0] only; the callback either removes that head
            // and calls again or retries it, so the caller's list shrinks in place as profiles go.
            // force retries the head even when in use, and each unShow flag, once true, makes
            // later failures of that kind pass without a dialog; IsDelete then decides whether an
            // in-use head is forced or skipped. An empty list ends the recursion with a reload.
            if (names.Count > 0)
            {
                PropDict propDict = new PropDict();

                propDict.Add<bool>("bForce", force);
                propDict.Add<string>("Name", names[0]);//name
                // 削除
                ResourceProxy.DeleteSingleRgbInputProfile(propDict,delegate(ResourceResult result)
                {
                    if (result == ResourceResult.OK)
                    {
                        // The next call always goes back to force false, so a forced retry covers
                        // one name only.
                        names.RemoveAt(0);// 先頭の件名を削除
                        DeleteRgbInputProfileSelectedItems(names, false,unShowAskUsing,unShowAskLock,unShowError,IsDelete);
                    }
                    else
                    {
                        // The message always carries just the current name, after a leading
                        // newline.
                        StringBuilder nameList = new StringBuilder();
                        nameList.Append("\n");

                        nameList.Append(propDict.Get<string>("Name"));

                        // InUsed and Locked are handled only when this call was not forced; a
                        // forced retry that still fails falls through to the generic error branch.
                        if (!force && result == ResourceResult.InUsed)
                        {
                            // A remembered answer: IsDelete true retries the same head with force,
                            // false drops it and moves on.
                            if (unShowAskUsing)
                            {
                                if (IsDelete)
                                {
                                    DeleteRgbInputProfileSelectedItems(names, true,unShowAskUsing,unShowAskLock,unShowError,IsDelete);
                                }
                                else
                                {
                                    names.RemoveAt(0);// 先頭の件名を削除
                                    DeleteRgbInputProfileSelectedItems(names, false,unShowAskUsing,unShowAskLock,unShowError,IsDelete);
                                }
                            }
                            else
                            {
                                // names still includes the failed head, so a Count above 1 means
                                // more names follow and the dialog offers the same-way option.
                                if (names.Count > 1)//選択数複数
                                {
                                    //繰返しの質問を行うか選択できるメッセージを出す
                                    AsyncMessageViewBase.NotifyEventHandler nn = null;
                                    nn = delegate(object sender, AsyncMessageNotifyEventArgs e)
                                    {
                                        // e.sameway becomes the new unShowAskUsing. Example: A, B
                                        // and C all in use, the user answers Yes with sameway
                                        // ticked: A is forced, then B and C are forced without
                                        // asking because IsDelete is passed as true.
                                        bool ddtt = e.sameway;

                                        if (e.result == AsyncMessageResult.Yes)
                                        {
                                            DeleteRgbInputProfileSelectedItems(names, true, ddtt,unShowAskLock,unShowError,true);
                                            
                                        }
                                        else if (e.result == AsyncMessageResult.No)
                                        {
                                            names.RemoveAt(0);//先頭の件名を削除

                                            DeleteRgbInputProfileSelectedItems(names, false, ddtt,unShowAskLock,unShowError,false);
                                            
                                        }
                                        else
                                        {
                                            // Any other answer stops the run; the remaining names
                                            // stay in the list and only the view is refreshed.
                                            this.Load(delegate(bool completed) { });
                                        }
                                    };

                                    AsyncMessage.ShowWarningMessageWithOption(nn, "profile_delete_using", nameList.ToString());
                                 
                                }
                                else//選択数が１つ
                                {
                                    //繰返しの質問を行うか選択できるメッセージを出す
                                    AsyncMessageViewBase.NotifyEventHandler nn = null;
                                    // With only this name left, Yes forces it and any other answer
                                    // just reloads.
                                    nn = delegate(object sender, AsyncMessageNotifyEventArgs e)
                                    {
                                        bool ddtt = e.sameway;

                                        if (e.result == AsyncMessageResult.Yes)
                                        {
                                            DeleteRgbInputProfileSelectedItems(names, true,ddtt,unShowAskLock,unShowError,true);
                                        }
                                        else
                                        {
                                            //Cancel
                                            Load(delegate(bool completed) { });
                                        }
                                    };

                                    AsyncMessage.ShowWarningMessage(nn, 12, "profile_delete_using", nameList.ToString());
                                }
                            }
                        }
                        else if (!force && result == ResourceResult.Locked)
                        {
                            // Locked names are never forced here; a remembered answer only skips
                            // them.
                            if (unShowAskLock)
                            {
                                names.RemoveAt(0);// 先頭の件名を削除
                                DeleteRgbInputProfileSelectedItems(names, false,unShowAskUsing,unShowAskLock,unShowError,IsDelete);
                            }
                            else
                            {
                                if (names.Count > 1)//選択数複数
                                {
                                    //繰返しの質問を行うか選択できるメッセージを出す
                                    AsyncMessageViewBase.NotifyEventHandler nn = null;
                                    nn = delegate(object sender, AsyncMessageNotifyEventArgs e)
                                    {
                                        bool ddtt = e.sameway;

                                        // OK skips the locked head and continues, carrying
                                        // e.sameway into unShowAskLock; any other answer stops and
                                        // reloads.
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            names.RemoveAt(0);//先頭の件名を削除

                                            DeleteRgbInputProfileSelectedItems(names, false,unShowAskUsing,ddtt,unShowError,IsDelete);
                                        }
                                        else
                                        {
                                            //Cancel
                                            Load(delegate(bool completed) { });
                                        }
                                    };

                                    AsyncMessage.ShowErrorMessageWithOption(nn, "profile_delete_locked_more", nameList.ToString());
                                    
                                }
                                else//選択数が１つ
                                {
                                    // A lone locked name ends the run with an error message and a
                                    // reload.
                                    AsyncMessage.ShowErrorMessage(null, "profile_delete_locked",nameList.ToString());
                                    Load(delegate(bool completed) { });
                                }
                            }
                        }
                        else
                        {
                            // Covers every other result, including a forced retry that still
                            // fails.
                            if (unShowError)
                            {
                                names.RemoveAt(0);// 先頭の件名を削除
                                DeleteRgbInputProfileSelectedItems(names, false,unShowAskUsing,unShowAskLock,unShowError,IsDelete);
                            }
                            else
                            {
                                 if (names.Count > 1)//選択数複数
                                {
                                    //繰返しの質問を行うか選択できるメッセージを出す
                                    AsyncMessageViewBase.NotifyEventHandler nn = null;
                                    nn = delegate(object sender, AsyncMessageNotifyEventArgs e)
                                    {
                                        bool ddtt = e.sameway;

                                        // OK skips the failed head and continues, carrying
                                        // e.sameway into unShowError.
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            names.RemoveAt(0);//先頭の件名を削除

                                            DeleteRgbInputProfileSelectedItems(names, false,unShowAskUsing,unShowAskLock,ddtt,IsDelete);
                                            
                                        }
                                        else
                                        {
                                            //Cancel
                                            Load(delegate(bool completed) { });
                                        }
                                    };

                                    AsyncMessage.ShowErrorMessageWithOption(nn, "profile_delete_fail_more", nameList.ToString());
                                }
                              else//選択数が１つ
                                {
                                    AsyncMessage.ShowErrorMessage(null, "profile_delete_fail", nameList.ToString());
                                    Load(delegate(bool completed) { });
                                }
                            }
                        }
                    }
                });

            }
            else
            {
                Load(delegate(bool completed) { });
            }

        }

        /// <summary>
        /// エラーの件名リストの作成
        /// </summary>
        /// <param name="_errorNames">エラーリスト</param>
        /// <param name="_errorList">エラーの件名リスト</param>
        public void ShowErrorNames(StringBuilder _errorNames, List<string> _errorList)
        {
            // Setting Length to 0 empties the caller's builder in place before refilling it.
            // Example: seven names give the first five, one per line, then one line formatted from
            // profile_deleteFiveOver_Comfirm with 2; a null list leaves the builder empty.
            _errorNames.Length = 0;

            if (_errorList != null)
            {
                for (int intStep = 0; intStep < _errorList.Count; intStep++)
                {
                    if (intStep < FIVEFILES)
                    {
                        _errorNames.AppendLine(_errorList[intStep]);
                    }
                    else
                    {
                        _errorNames.AppendLine(string.Format(
                            MessageStrings.profile_deleteFiveOver_Comfirm,
                            _errorList.Count - FIVEFILES));
                        // Stops after the summary line, so at most six lines are written.
                        break;
                    }
                }
            }
        }
        #endregion

        #region Properties
        public ObservableCollection<ProFileItemModel> IccFiles
        {
            get{ return _IccFiles; }
            set
            {
                _IccFiles = value;
                OnPropertyChanged("IccFiles");
            }
        }

        /// <summary>
        /// Notifies only when a different item is set; Apply reads it when IsFromJobProps is true.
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

        public IList SelectedItems
        {
            get { return _selectedItems; }
            set { _selectedItems = value; }
        }

        /// <summary>
        /// Stores without raising PropertyChanged, so bound views are not told of changes made from
        /// code.
        /// </summary>
        public int SelectedIndex
        {
            get { return _selectedIndex; }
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
            get { return _nameList; }
            set { _nameList = value; }
        }

        /// <summary>
        /// Setting it flips the two visibilities in opposite directions: true collapses the profile
        /// area and shows refresh, false does the reverse.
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
                this.RefreshVisibility = value ? Visibility.Visible : Visibility.Collapsed;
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
        #endregion
    }
}
