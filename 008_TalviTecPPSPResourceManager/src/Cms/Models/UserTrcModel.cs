/*
 * Lists user tone-curve profiles from the device, passes the chosen one to the owning factory, and
 * deletes a batch of profiles through a chain of asynchronous service calls. Deletion handles the
 * list one head item at a time. Each service callback either removes the head and recurses,
 * retries the same head with force set, or stops and reloads the list. Dialog answers ticked to
 * apply the same way are carried forward as the unShow flags, so later items with the same kind of
 * failure are handled without asking. The caller's name list is consumed in place as the chain
 * advances.
 */
using System;
using System.Collections.Generic;
using System.Text;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.ResourceManager.Cms.Models;
namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public class UserTrcModel : ColorResourceManagerModel
    {

        #region 変数定义
        /// <summary>
        /// Keys of the parameter dictionary sent to the delete service; the NAME key is also read
        /// back in the callback to label the failure messages.
        /// </summary>
        const string NAME = "Name";
        const string BFORCE = "bForce";
        /// <summary>
        /// Upper bound on how many failed names ShowErrorNames lists before it adds a summary line
        /// instead.
        /// </summary>
        const int FIVEFILES = 5;
        private List<string> errorList = new List<string>();
        private List<string> _nameList = new List<string>();
        private static Action<bool> auc;
        #endregion 変数定义

        #region プロパティ
        /// <summary>
        /// Receives the selected profile name in Apply; it stays null when the parameterless
        /// constructor is used, which the null check in Apply allows for.
        /// </summary>
        public UserTrcFactory UserTrcFactory { get; set; }
        public List<string> NameList
        {
            get
            {
                return this._nameList;
            }
            set
            {
                this._nameList = value;
            }
        }
        #endregion プロパティ

        /// <summary>
        /// Binds the model to the list service for user tone-curve profiles, so the inherited
        /// loading fetches that list, and keeps the factory that Apply reports to.
        /// </summary>
        public UserTrcModel(UserTrcFactory userTrcFactory)
            : base()
        {
            this.UserTrcFactory = userTrcFactory;
            this.serviceMethod = new GetListServiceMethod(ResourceProxy.GetUserTrcResourceList);
        }

        public UserTrcModel()
        {
            this.serviceMethod = new GetListServiceMethod(ResourceProxy.GetUserTrcResourceList);
        }

        public UserTrcModel(UserTrcFactory userTrcFactory, bool isLocalDataMode)
            : this(userTrcFactory)
        {
            this.IsLocalDataMode = isLocalDataMode;
        }

        /// <summary>
        /// 開いた画面。ファクトリなしで作られたとき (カラー管理画面) は COLORMANAGER。
        /// </summary>
        public WHERE_FROM_ENUM StartFrom
        {
            get { return UserTrcFactory != null ? UserTrcFactory.PageFrom : WHERE_FROM_ENUM.COLORMANAGER; }
        }

        #region Load
        /// <summary>
        /// Wraps one property dictionary from the list service in a UserTrcListItemModel; Apply
        /// depends on this type when it casts SelectedItem.
        /// </summary>
        public override ColorResourceListItemModel GetItemModel(PropDict dict)
        {
            return new UserTrcListItemModel(dict);
        }
        #endregion Load

        #region Apply
        /// <summary>
        /// Userプロファイルの選択
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(Action<bool> completed)
        {
            // With a selection, the profile name goes to the factory and completed gets true.
            // Without one, the device-link page reports false only after the user closes the
            // warning, while other pages show the warning and report false at once.
            AsyncMessageViewBase.NotifyEventHandler callerback = null;
            if (SelectedItem != null)
            {
                if (UserTrcFactory != null)
                {
                    UserTrcFactory.SetFactoryProps(null, ((UserTrcListItemModel)SelectedItem).Name);
                }
                completed.Invoke(true);
            }
            else
            {
                if (this.StartFrom == WHERE_FROM_ENUM.DEVICELINKPROFILE)
                {
                    if (callerback == null)
                    {
                        callerback = (sender, e) => {
                            completed(false);
                            return;
                        };
                    }
                    AsyncMessage.ShowWarningMessage(callerback, (int)ASyncMessageButtons.OK, "deviceLinkAjst_file_not_select");

                }
                else
                {
                    AsyncMessage.ShowWarningMessage(null, (int)ASyncMessageButtons.OK,
                        "userTrcMgr_SelectNon");
                    completed.Invoke(false);
                }
            }
        }
        #endregion Apply

        /// <summary>
        /// Reloads the list and then raises a change notification for Collection, so views bound to
        /// it refresh once the new data has arrived.
        /// </summary>
        public void ReLoad()
        {
            this.Load((completed) =>
            {
                this.OnPropertyChanged("Collection");
                return;
            });
        }
        #region プロファイルを削除

        /// <summary>
        /// プロファイルを削除
        /// </summary>
        /// <param name="names"></param>
        /// <param name="force"></param>
        /// <param name="unShowAskUsing"></param>
        /// <param name="unShowAskLock"></param>
        /// <param name="unShowError"></param>
        /// <param name="IsDelete"></param>
        public override void DeleteColorResourceSelectedItems(List<string> names, bool force, bool unShowAskUsing, bool unShowAskLock, bool unShowError, bool IsDelete = false)
        {
            // Each call handles only names[0], and force applies to that single attempt: it is
            // passed as false whenever the chain moves on to the next name. An empty list ends the
            // chain, and the final else reloads the list so the view shows what remains after the
            // deletions and skips.
            if (names.Count > 0)
            {
                PropDict paramDict = new PropDict();
                // The request always targets the first device in DeviceInfo.Items.
                paramDict.Add<Int32>("IotId", (Int32)DeviceInfo.Items[0].Id);
                paramDict.Add<bool>(BFORCE, force);
                paramDict.Add<string>(NAME, names[0]);

                ResourceProxy.DeleteUserTrcProfile(paramDict, result =>
                {

                    // On success the deleted name is dropped and the chain continues. Example:
                    // with A, B, C, deleting A leaves B, C, and the next call sends B without
                    // force.
                    if (result == ResourceResult.OK)
                    {
                        names.RemoveAt(0);
                        this.DeleteColorResourceSelectedItems(names, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                        return;
                    }
                    // The leading newline puts the failing profile name on its own line inside the
                    // message text.
                    StringBuilder profileNames = new StringBuilder();
                    profileNames.Append("\n");
                    profileNames.Append(paramDict.Get<string>(NAME));

                    // The in-use and locked prompts apply only to an unforced attempt. A forced
                    // retry that still fails falls through to the general error branch.
                    if (!force && (result == ResourceResult.RscUsing))
                    {
                        #region File is being used in the printer.

                        // Once the user has ticked same-way on the in-use prompt, IsDelete holds
                        // their answer: true retries this name with force, false skips it.
                        // Example: B is in use and the user picks OK with same-way; when C is then
                        // in use, it is retried forced without a dialog.
                        if (unShowAskUsing)
                        {
                            if (IsDelete)
                            {
                                this.DeleteColorResourceSelectedItems(names, true, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                            }
                            else
                            {
                                names.RemoveAt(0);
                                this.DeleteColorResourceSelectedItems(names, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                            }

                            return;
                        }
                        // While more names are queued, the dialog also offers a skip option. Yes
                        // retries with force and records IsDelete true, No skips and
                        // records false, and any other answer reloads and stops the chain.
                        if (names.Count > 1)
                        {
                            AsyncMessageViewBase.NotifyEventHandler callerbackOptionMore = (sender, e) =>
                            {
                                bool sameway = e.sameway;
                                if (e.result == AsyncMessageResult.Yes)
                                {
                                    this.DeleteColorResourceSelectedItems(names, true, sameway, unShowAskLock, unShowError, true);
                                }
                                else if (e.result == AsyncMessageResult.No)
                                {
                                    names.RemoveAt(0);

                                    this.DeleteColorResourceSelectedItems(names, false, sameway, unShowAskLock, unShowError, false);
                                }
                                else
                                {
                                    //画面遷移したくないのでそのままLoad
                                    this.Load((completed) =>
                                    {
                                        return;

                                    });
                                }
                                return;
                            };
                            AsyncMessage.ShowWarningMessageWithOption(callerbackOptionMore,
                                "file_delete_using", profileNames.ToString());

                        }
                        else
                        {
                            // For the last name only OK or Cancel is offered, because skipping
                            // would end the chain just as cancelling does.
                            AsyncMessageViewBase.NotifyEventHandler callerbackOne = (sender, e) =>
                            {
                                bool sameway = e.sameway;
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    this.DeleteColorResourceSelectedItems(names, true, sameway, unShowAskLock, unShowError, true);
                                }
                                else
                                {
                                    //画面遷移したくないのでそのままLoad
                                    this.Load((completed) =>
                                    {
                                        return;
                                    });
                                }
                                return;
                            };
                            AsyncMessage.ShowWarningMessage(callerbackOne,
                                 (int)ASyncMessageButtons.OKCancel, "file_delete_using", profileNames.ToString());
                        }

                        #endregion File is being used in the printer.

                    }
                    else if (!force && (result == ResourceResult.RscLocked))
                    {
                        #region File is locked.

                        // A locked file is never force-deleted here; the only choices are to skip
                        // it or to stop.
                        if (unShowAskLock)
                        {
                            names.RemoveAt(0);
                            this.DeleteColorResourceSelectedItems(names, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                            return;
                        }
                        if (names.Count > 1)
                        {
                            AsyncMessageViewBase.NotifyEventHandler callerbackOptionMore = (sender, e) =>
                            {
                                bool sameway = e.sameway;
                                // OK skips the locked name and continues; sameway becomes
                                // unShowAskLock, so later locked names are skipped without a
                                // prompt.
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    names.RemoveAt(0);
                                    this.DeleteColorResourceSelectedItems(names, false, unShowAskUsing, sameway, unShowError, IsDelete);
                                }
                                else
                                {
                                    //画面遷移したくないのでそのままLoad
                                    this.Load((completed) =>
                                    {
                                        return;
                                    });
                                }
                                return;
                            };
                            AsyncMessage.ShowErrorMessageWithOption(callerbackOptionMore, "file_delete_locked_more", profileNames.ToString());
                        }
                        else
                        {
                            // For the last remaining name the error is shown and the list is
                            // reloaded, which ends the chain.
                            AsyncMessage.ShowErrorMessage(null, "file_delete_locked", profileNames.ToString());
                            //画面遷移したくないのでそのままLoad
                            this.Load((completed) =>
                            {
                                return;
                            });
                        }
                        #endregion File is locked.

                    }
                    else
                    {
                        // Covers every other failure, including forced retries that still fail.
                        // With unShowError set the name is skipped silently; otherwise the user
                        // chooses to skip and continue or to stop, and sameway sets unShowError
                        // for the rest.
                        if (unShowError)
                        {
                            names.RemoveAt(0);
                            this.DeleteColorResourceSelectedItems(names, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                        }
                        else
                        {
                            if (names.Count > 1)
                            {
                                AsyncMessageViewBase.NotifyEventHandler callerbacks = (sender, e) =>
                                {
                                    bool sameway = e.sameway;
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        names.RemoveAt(0);
                                        this.DeleteColorResourceSelectedItems(names, false, unShowAskUsing, unShowAskLock, sameway, IsDelete);
                                    }
                                    else
                                    {

                                        //画面遷移したくないのでそのままLoad
                                        this.Load((completed) =>
                                        {
                                            return;
                                        });
                                    }
                                    return;
                                };
                                AsyncMessage.ShowErrorMessageWithOption(callerbacks, "file_delete_error_more", profileNames.ToString());
                            }
                            else
                            {
                                AsyncMessage.ShowErrorMessage(null, "profile_delete_error", profileNames.ToString());
                                //画面遷移したくないのでそのままLoad
                                this.Load((completed) =>
                                {
                                    return;
                                });
                            }
                        }
                    }
                });
            }
            else
            {
                this.Load((completed) =>
                {
                    return;
                });
            }
        }
        #endregion プロファイルを削除



        #region ErrorNamesを表示

        /// <summary>
        /// Refills the builder with the failed names, at most five of them, followed by one
        /// formatted line giving how many were left out. Example: seven names give five name lines
        /// plus a line formatted with 2; exactly five names give no summary line, because the loop
        /// ends before reaching index 5.
        /// </summary>
        public void ShowErrorNames(StringBuilder _errorNames
            ,List<string> _errorList
            )
        {
            // Clears whatever the builder held so earlier text never carries into the new list; a
            // null list leaves the builder empty.
            _errorNames.Length = 0;
            if (_errorList != null)
            {
                for (int i = 0; i < _errorList.Count; i++)
                {
                    //エラーファイルが5以内を表示する
                    if (i < FIVEFILES)
                    {
                        //エラーファイルを表示する
                        _errorNames.AppendLine(_errorList[i]);
                    }
                    else
                    {
                        _errorNames.AppendLine(string.Format(TalviTec.PPSP.Foundation.Resources.Messages.MessageStrings.profile_deleteFiveOver_Comfirm
                            , (_errorList.Count - 5))
                            );

                        break;
                    }
                }
            }
        }
        #endregion ErrorNamesを表示
    }
}
