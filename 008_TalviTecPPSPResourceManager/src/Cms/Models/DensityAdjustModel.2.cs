/*
 * Fetches the density adjust profile list for a selection dialog and deletes profiles from it.
 * serviceMethod is bound to the density adjust profile list request, and each returned property
 * dictionary becomes a DensityAdjustListItemModel. Apply hands the chosen profile's name to the
 * dialog factory, if one was given. Deletion works through the caller's name list one entry at a
 * time: each reply from the service either drops the head and recurses, retries the head with
 * force, or stops and reloads. The unShow flags carry a remembered same-way answer, so that answer
 * replaces later dialogs of the same kind.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.JobManagement;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// Apply casts SelectedItem to DensityAdjustListItemModel, so the list items must come from
    /// GetItemModel.
    /// </summary>
    public class DensityAdjustModel : ColorResourceManagerModel
    {
        /// <summary>
        /// 保存删除，添加，修改的Profile的名字
        /// </summary>
        private List<string> errorList = new List<string>();

        /// <summary>
        /// const value as Name .
        /// </summary>
        private const string NAME = "Name";

        /// <summary>
        /// const value as Force .
        /// </summary>
        private const string BFORCE = "bForce";

        /// <summary>
        /// 显示的错误文件名的最大数
        /// </summary>
        private const int FIVEFILES = 5;

        /// <summary>
        /// Properties _name property.
        /// </summary>
        private string _name = string.Empty;

        /// <summary>
        /// Properties name property.
        /// </summary>
        private List<string> _nameList = new List<string>();

        /// <summary>
        /// Factory.
        /// </summary>
        private DensityAdjustFactory densityAdjustmentFactory;

        /// <summary>
        /// Constructor.
        /// </summary>
        public DensityAdjustModel()
        {
            // The factory constructor chains here through this(), so both constructors bind
            // serviceMethod to the same list request.
            this.serviceMethod = new GetListServiceMethod(ResourceProxy.GetDensityAdjustProfileList);
        }
        /// <summary>
        /// With a factory, Apply passes it the picked name; without one, Apply still reports
        /// success but passes nothing on.
        /// </summary>
        public DensityAdjustModel(DensityAdjustFactory densityAdjustmentDialogFactory) :this()
        {
            this.densityAdjustmentFactory = densityAdjustmentDialogFactory;
        }
        public override ColorResourceListItemModel GetItemModel(PropDict dict)
        {
            // Each property dictionary from the list request is wrapped as a
            // DensityAdjustListItemModel.
            return new DensityAdjustListItemModel(dict);
        }
        /// <summary>
        /// Apply function.
        /// </summary>
        /// <param name="completed">参数描述.</param>
        public override void Apply(Action<bool> completed)
        {
            // Both paths call completed exactly once: true after a selection is handed on, or
            // false after a high-priority warning when nothing is selected.
            if (SelectedItem != null)
            {
                if (this.densityAdjustmentFactory != null)
                    this.densityAdjustmentFactory.SetFactoryProps(null, (SelectedItem as DensityAdjustListItemModel).Name);
                completed(true);
            }
            else
            {
                AsyncMessage.ShowWarningMessage(null, PriorityType.High, "cmykInputProfile_notSelect");
                completed(false);
            }
        }

        /// <summary>
        /// DeleteColorResourceSelectedItems function.
        /// </summary>
        /// <param name="names">参数描述.</param>
        /// <param name="force">参数描述.</param>
        /// <param name="unShowAskUsing">参数描述.</param>
        /// <param name="unShowAskLock">参数描述.</param>
        /// <param name="unShowError">参数描述.</param>
        /// <param name="IsDelete">参数描述.</param>
        public override void DeleteColorResourceSelectedItems(List<string> names, bool force, bool unShowAskUsing, bool unShowAskLock, bool unShowError, bool IsDelete = false)
        {
            // Each call handles only names[0], so the caller's list shrinks as names are handled.
            // An empty list, passed in or reached after the last name, ends the chain with a
            // reload.
            if (names.Count > 0)
            {
                PropDict paramDict = new PropDict();

                // Default to add for single device.   
                paramDict.Add<int>("IotId", (int)Framework.Printer.DeviceInfo.Items[0].Id);
                // force applies only to this one request; every call that moves on to the next
                // name passes false, so a forced retry does not carry over to other profiles.
                paramDict.Add<bool>(BFORCE, force);
                paramDict.Add<string>(NAME, names[0]);
                ResourceProxy.DeleteDensityAdjustProfile(paramDict, (result) =>
                {
                    if (result == ResourceResult.Success)
                    {
                        // Success drops the head and continues. For example, [A, B, C] with A
                        // deleted continues with [B, C].
                        names.RemoveAt(0);
                        DeleteColorResourceSelectedItems(names, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                        return;
                    }
                    // The dialog text is a newline followed by the failing name, read back from
                    // paramDict, which holds this call's names[0].
                    StringBuilder _names = new StringBuilder();
                    _names.Append("\n");
                    _names.Append(paramDict.Get<string>(NAME));
                    // The in-use and locked branches apply only to unforced requests; a forced
                    // retry that still fails goes on to the general error branch below.
                    if (!force && result == ResourceResult.Using)
                    {
                        // unShowAskUsing means an earlier answer was remembered; IsDelete records
                        // whether that answer was Yes, meaning force the delete, or No, meaning
                        // skip.
                        if (unShowAskUsing)
                        {
                            // 根据用户操作，当为Delete时则执行删除，当为Rename时则不删除.
                            if (IsDelete)
                            {
                                // The head is retried with force and is not removed, so on the
                                // next reply it is either deleted or handled as a general error.
                                DeleteColorResourceSelectedItems(names, true, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                            }
                            else
                            {
                                names.RemoveAt(0);
                                DeleteColorResourceSelectedItems(names, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                            }
                        }
                        else
                        {
                            if (names.Count > 1)
                            {
                                // With more names still pending, the dialog offers the same-way
                                // option, and its ticked state becomes unShowAskUsing for the rest
                                // of the run.
                                AsyncMessage.ShowWarningMessageWithOption(
                                         (sender, e) =>
                                         {
                                             bool k = e.sameway;
                                             if (e.result == AsyncMessageResult.Yes)
                                             {
                                                 // Yes passes IsDelete true, so a remembered Yes
                                                 // later forces other in-use profiles. For example,
                                                 // with [B, C] where B is in use, Yes with same-way
                                                 // ticked forces B, and then C, also in use, is
                                                 // forced without a dialog.
                                                 DeleteColorResourceSelectedItems(names, true, k, unShowAskLock, unShowError, true);
                                             }
                                             else if (e.result == Framework.AsyncMessageResult.No)
                                             {
                                                 names.RemoveAt(0);
                                                 // No leaves IsDelete at its default false, so a
                                                 // remembered No skips later in-use profiles.
                                                 DeleteColorResourceSelectedItems(names, false, k, unShowAskLock, unShowError);
                                             }
                                             else
                                             {
                                                 // Any other answer abandons the remaining names and
                                                 // only reloads the list.
                                                 Load((_result) => { });
                                             }
                                         },
                                         "file_delete_using", _names.ToString());
                            }
                            else
                            {
                                AsyncMessage.ShowWarningMessage(
                                      (sender, e) =>
                                      {
                                          bool k = e.sameway;
                                          if (e.result == AsyncMessageResult.Yes)
                                          {
                                              DeleteColorResourceSelectedItems(names, true, k, unShowAskLock, unShowError, true);
                                          }
                                          else
                                          {
                                              Load((_result) => { });
                                          }
                                      },
                                      PriorityType.Medium, "file_delete_using", _names.ToString());
                            }
                        }
                    }
                    else if (!force && result == ResourceResult.Locked)
                    {
                        // A remembered answer for locked files skips the head; this branch never
                        // retries a locked profile with force.
                        if (unShowAskLock)
                        {
                            names.RemoveAt(0);
                            DeleteColorResourceSelectedItems(names, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                        }
                        else
                        {
                            if (names.Count > 1)
                            {
                                AsyncMessage.ShowErrorMessageWithOption(
                                      (sender, e) =>
                                      {
                                          bool k = e.sameway;
                                          // OK skips the locked profile and carries the same-way
                                          // choice on as unShowAskLock; any other answer stops and
                                          // reloads.
                                          if (e.result == AsyncMessageResult.OK)
                                          {
                                              names.RemoveAt(0);
                                              DeleteColorResourceSelectedItems(names, false, unShowAskUsing, k, unShowError, IsDelete);
                                          }
                                          else
                                          {
                                              Load((_result) => { });
                                          }
                                      },
                                      "file_delete_locked_more", _names.ToString());
                            }
                            else
                            {
                                // For the last name, Load is called right after the message call
                                // rather than from its empty handler.
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                }, "file_delete_locked", _names.ToString());
                                Load((_result) => { });
                            }
                        }
                    }
                    else if (unShowError)
                    {
                        names.RemoveAt(0);
                        DeleteColorResourceSelectedItems(names, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                    }
                    else
                    {
                        if (names.Count > 1)
                        {
                            AsyncMessage.ShowErrorMessageWithOption(
                                  (sender, e) =>
                                  {
                                      bool k = e.sameway;
                                      if (e.result == AsyncMessageResult.OK)
                                      {
                                          names.RemoveAt(0);
                                          // The same-way choice from this dialog is stored in
                                          // unShowError.
                                          DeleteColorResourceSelectedItems(names, false, unShowAskUsing, unShowAskLock, k, IsDelete);
                                      }
                                      else
                                      {
                                         Load((_result) => { });
                                      }
                                  },
                                  "file_delete_error_more", _names.ToString());
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage((sender, e) =>
                            {
                            }, "profile_delete_error", _names.ToString());
                            Load((_result) => { });
                        }
                    }

                });
            }
            else
            {
                // This branch is reached when the list is empty, including after the last name has
                // been handled.
                Load((_result) => { });
            }
        }

        /// <summary>
        /// ShowErrorNames function.
        /// </summary>
        /// <param name="_errorNames">参数描述.</param>
        /// <param name="_errorList">参数描述.</param>
        public void ShowErrorNames(StringBuilder _errorNames, List<string> _errorList)
        {
            // The builder is cleared first, so afterwards the caller's StringBuilder holds only
            // this list's text, and a null list leaves it empty.
            _errorNames.Length = 0;
            if (_errorList != null)
            {
                for (int i = 0; i < _errorList.Count; i++)
                {
                    // At most FIVEFILES names are listed, followed by one summary line with the
                    // count left. For example, 7 names give lines for the first 5 and a summary
                    // formatted with 2; exactly 5 names give no summary.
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
        /// Properties Name  property.
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Properties name.
        /// </summary>
        public List<string> NameList
        {
            get { return _nameList; }
            set { _nameList = value; }
        }

        /// <summary>
        /// 重新加载并通知Collection变更
        /// </summary>
        public void Refresh()
        {
            // The change to Collection is raised after the load finishes, whatever its result.
            Load((_result) =>
            {
                OnPropertyChanged("Collection");
            });
        }
       
        /// <summary>
        /// 选中并给SelectItem赋值
        /// </summary>
        /// <param name="name">当前选中的颜色分割文件解析文件名</param>
        public void PitchOnSelectedItem(string name)
        {
            // The first item whose Name equals name is selected; if none matches, SelectedItem
            // stays unchanged and no notification is raised. name must not be null, because Equals
            // is called on it.
            foreach(var item in Collection){
                if (name.Equals(item.Name))
                {
                    SelectedItem = item;
                    OnPropertyChanged("SelectedItem");
                    break;
                }
            }
        }
    }
}
