/*
 * Provides the shared base for job-resource dialog models. It deletes and copies job resources
 * through the job service one name at a time, writes console log lines, validates resource names
 * against local rules and a server DBCS check, and asks the view to reload by dispatching a
 * refresh event. Delete and multi-copy work on lists of names that they consume from the front:
 * each service callback either removes the head and calls the same method again, or handles an
 * error code by prompting, skipping, retrying with force or stopping with a refresh. Properties
 * raise change notifications for busy state and list buttons, and the selected-count setter
 * recomputes button states from the current row, edit mode and resource type.
 */
using System.Collections;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.Job;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// base data of job resource
    /// </summary>
    public abstract class SettingCommonModel : PropsDialogModel
    {
        #region define

        /// <summary>
        /// job resource set operate mode
        /// </summary>
        public enum JOB_RESOURCESET_OPERATE : int
        {
            /// <summary>
            /// Values are explicit and skip 3, so anything that stores these as an int must use
            /// these numbers rather than member positions.
            /// </summary>
            NEW = 1,        // new
            EDIT = 2,       // edit
            COPY = 4,       // copy
            BACKUP = 5,		//バックアップ
            RESTORE = 6,	//リストア
        }

        /// <summary>
        /// error id
        /// </summary>
        public enum JOB_RESOURCE_COMMON_ERROR_ID : int
        {
            /// <summary>
            /// Fixed numeric ids; anything comparing them as ints depends on these exact values.
            /// </summary>
            JOB_RESOURCE_ALREADY = 7080,
            INPUT_JOB_RESOURCE_NAME = 7081,
        }

        /// <summary>
        /// job resource error defines
        /// </summary>
        public enum JOB_RESOURCE_ERROR : int
        {
            /// <summary>
            /// These negative codes are the int read from the nDetail key of a service result. The
            /// delete and copy handlers cast that int to this enum and switch on it. A number with
            /// no member here, such as -37 to -40, still casts without error and falls into each
            /// switch's default branch.
            /// </summary>
            INTERNAL          = -1,
            NOINIT            = -2,
            RSCTYPE           = -3,
            RSCSET_NAME       = -4,
            RSCSET_NAME2      = -5,
            RSC_NAME          = -6,
            RSC_NAME2         = -7,
            RSC_NAME3         = -8,
            PATH              = -9,
            PATH2             = -10,
            INIFILE           = -11,
            RSCSET_MAXENTRY   = -12,
            RSC_MAXENTRY      = -13,
            RSCSET_EXIST      = -14,
            RSCSET_NOT_EXIST  = -15,
            RSC_EXIST         = -16,
            RSC_NOT_EXIST     = -17,
            RSCSET_MODIFY_NG  = -18,
            RSC_MODIFY_NG     = -19,
            RSCSET_DELETE_NG  = -20,
            RSC_DELETE_NG     = -21,
            RSCSET_ATTR       = -22,
            RSC_ATTR          = -23,
            RSCSET_PATH       = -24,
            RSC_PATH          = -25,
            RSC_ATTR_PATH     = -26,
            RSCSET_ATTR_PATH  = -27,
            RSCSET_USING      = -28,
            RSC_USING         = -29,
            RSCSET_REFER      = -30,
            RSC_REFER         = -31,
            FILE_EXIST        = -32,
            RSC_VERSION       = -33,
            RSC_OPTION        = -34,
            FILE              = -35,
            DISKFULL          = -36,
            RSCSET_LOCKED     = -41,
            RSC_LOCKED        = -42,
            OUT_OF_PAGE_RANGE = -55,
            NO_PAGE           = -56,
            MAXIMUM_PAGES_OVER = -60,
            /// <summary>
            /// Besides coming from the service, -99 is built locally by the callback overload of
            /// CopyJobResource when the same-name check or the name validation fails.
            /// CopyJobResourceCall shows no dialog of its own for it; it only refreshes the list
            /// and reports false.
            /// </summary>
            VARIDATE_ERROR    = -99,
        }

        /// <summary>
        /// job resource type
        /// </summary>
        public enum JOB_RESOURCE_ID : int
        {
            /// <summary>
            /// The int type parameters of the delete, copy and refresh methods carry these values.
            /// They key the two log-type maps, decide when a thumbnail name is cleared after a
            /// delete, and decide when the copy button stays off.
            /// </summary>
            IMPOSITION = 2,
            NORMALIZER = 3,
            TRAPPING = 4,
            USER_REGISTMARK = 5,
            WATERMARK = 6,
            CLEAR_PATTERN = 7,      // clear pattern
            PDF_PREFLIGHT = 8,      // pdf preflight
            FORM = 9,               // form overlay
            PAGINATION = 14,        // page number
            CUSTOM_NOTE = 15,       // notes
            NOTE = 16,		        // notes
            COLOR_PATCH = 17,       // color patch
            LCDS = 18,              // Lcds カラーリストレイアウト
        }
        #endregion

        #region property
        /// <summary>
        /// Compared with WATERMARK, FORM and CLEAR_PATTERN when the JobRscListSelectedCount setter
        /// decides whether copy can be enabled for a single selection.
        /// </summary>
        public int JobRecType;    // resource type
        public int JobRecOperate;    // operate
        /// <summary>
        /// When false, the JobRscListSelectedCount setter turns copy off for a selection of zero or
        /// one rows and leaves edit and save unchanged.
        /// </summary>
        public bool bEditMode = true;   //編集モードを可能かどうか
        public ResourceInfo RecsetListModel;

        public bool bError;             // error flg
        public bool bCancel;             // cancel flg
        public bool bIgnore;             // ignore flg

        /// <summary>
        /// Starts with the multi-delete failure header followed by a newline, so any text appended
        /// later begins on its own line.
        /// </summary>
        public string sMessage = MessageStrings.jobRes_ResourceList_Multi_Delete_Error_Result + "\n";// error message
        /// <summary>
        /// Same layout as sMessage, with the multi-copy failure header.
        /// </summary>
        public string sCopyMessage = MessageStrings.jobRes_ResourceList_Multi_Copy_Error_Result + "\n";// error message

        public int nErrorCount;  // error count

        public int nResultDetail;

        public bool IsJobProp;       //是否通过JobProperties启动的
        public uint JobPropId;       //使用JobProperties启动的场合，指定的ID
        public bool IsLocalDataMode; //是否离线模式

        /// <summary>
        /// Backing field for IsBusyState. DeleteJobResource sets it true at the start of every
        /// recursive step and false on the first failure or when the list runs out.
        /// </summary>
        private bool _isBusyState;              //処理中
        /// <summary>
        /// Starts with the standard wait label, so a busy indicator has text before any caller sets
        /// BusyStateText.
        /// </summary>
        private string _busyStateText = ApplicationStrings.dialogView_busyIndicator_wait_lbl;
        /// <summary>
        /// Starts true, so the busy indicator starts in indeterminate mode until a caller changes
        /// IsIndeterminateBusyState.
        /// </summary>
        private bool _isIndeterminate = true;   //프로그래시바의 상태 
        private int _busyStateProgressValue;    //実行状況
        private Visibility _IsVisibleMode;
        private Visibility _IsCopyVisibleMode;
        
        /// <summary>
        /// Set by the view. DeleteJobResourceList reads its Count, not the length of the name list
        /// it is given, to decide how many names to log.
        /// </summary>
        private IList _JobRscListSelectedItems;
        /// <summary>
        /// Backing field for JobRscListSelectedCount, whose setter also recomputes the edit, copy
        /// and save button states.
        /// </summary>
        private int _JobRscListSelectedCount;
        /// <summary>
        /// These button flags all start false, so every list button is disabled until its own
        /// setter or the JobRscListSelectedCount setter enables it.
        /// </summary>
        private bool _isBtnRscNew = false;
        private bool _isBtnRscEdit = false;
        private bool _isBtnRscDelete = false;
        private bool _isBtnRscLCDSSample = false;
        private bool _isBtnRscCopy = false;
        private bool _isBtnRscSave = false;
        private bool _isBtnRscLoad = false;

        /// <summary>
        /// A string field initializer, so it holds the resource set selected when this instance was
        /// constructed; a later change of selection in ResourceSetInfo does not update it.
        /// </summary>
        public string JobPropResourceSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
        private int _JobRecListCall;
        /// <summary>
        /// Default destination set name that CopyJobRecSetName_Dist returns until a caller sets
        /// another.
        /// </summary>
        private string _JobRecSetName = "SYSTEM_DEFAULT";
        /// <summary>
        /// -1 means no resource set row is chosen.
        /// </summary>
        private int _JobRecSetIndex = -1;
        
        /// <summary>
        /// Extended is the WPF grid mode that allows several rows to be selected with Shift and
        /// Ctrl.
        /// </summary>
        private DataGridSelectionMode _RecListSelectMode = DataGridSelectionMode.Extended;
        /// <summary>
        /// -1 means no row. The JobRscListSelectedCount setter enables edit, save and copy for a
        /// single selection only when this is 0 or more.
        /// </summary>
        private int _JobRecListIndex = -1;
        
        private string _MultiCopyJobRecListName_Src = "";
        private Visibility _IsVisibleMultiCopyJobRecListName_Src = Visibility.Collapsed;
        private Visibility _IsVisibleCopyJobRecListName_Src;
        private Visibility _IsVisibleCopyJobRecListName_Dist;
        /// <summary>
        /// Starts Collapsed, so the thumbnail area is hidden until IsVisibleThumbNail is set.
        /// </summary>
        public Visibility _IsVisibleThumbNail = Visibility.Collapsed;//サムネイル表示
        /// <summary>
        /// DeleteJobResource writes ResName on this object after deleting a form or a watermark, so
        /// it has to be assigned before those types are deleted.
        /// </summary>
        public ResThumbImageViewModel _JobResource_ThumbNail;

        //JobResource Template
        private Dictionary<int, ConsoleLogType> JobResDelLogType = new Dictionary<int, ConsoleLogType>()
        {
            { (int)JOB_RESOURCE_ID.FORM, ConsoleLogType.OTR_DELETE_FORM_RES },
            { (int)JOB_RESOURCE_ID.NOTE, ConsoleLogType.OTR_DELETE_NOTE_RES },
            { (int)JOB_RESOURCE_ID.CUSTOM_NOTE, ConsoleLogType.OTR_DELETE_CUSTOM_NOTE_RES },
            { (int)JOB_RESOURCE_ID.PAGINATION, ConsoleLogType.OTR_DELETE_PAGENATION_RES },
            { (int)JOB_RESOURCE_ID.COLOR_PATCH, ConsoleLogType.OTR_DELETE_COLOR_PATCH_RES },
            { (int)JOB_RESOURCE_ID.IMPOSITION, ConsoleLogType.OTR_DELETE_IMPOSITION_RES },
            { (int)JOB_RESOURCE_ID.TRAPPING, ConsoleLogType.OTR_DELETE_TRAPPINGh_RES },
            { (int)JOB_RESOURCE_ID.USER_REGISTMARK, ConsoleLogType.OTR_DELETE_USER_REG_MARK_RES },
            { (int)JOB_RESOURCE_ID.WATERMARK, ConsoleLogType.OTR_DELETE_WATER_MARK_RES }
        };
        /// <summary>
        /// Keys are JOB_RESOURCE_ID values cast to int, matching the int type argument that both
        /// CopyJobResource overloads pass to TryGetValue.
        /// </summary>
        private Dictionary<int, ConsoleLogType> JobResCopyLogType = new Dictionary<int, ConsoleLogType>()
        {
            { (int)JOB_RESOURCE_ID.FORM, ConsoleLogType.OTR_COPY_FORM_RES },
            { (int)JOB_RESOURCE_ID.NOTE, ConsoleLogType.OTR_COPY_NOTE_RES },
            { (int)JOB_RESOURCE_ID.CUSTOM_NOTE, ConsoleLogType.OTR_COPY_CUSTOM_NOTE_RES },
            { (int)JOB_RESOURCE_ID.PAGINATION, ConsoleLogType.OTR_COPY_PAGENATION_RES },
            { (int)JOB_RESOURCE_ID.COLOR_PATCH, ConsoleLogType.OTR_COPY_COLOR_PATCH_RES },
            { (int)JOB_RESOURCE_ID.IMPOSITION, ConsoleLogType.OTR_COPY_IMPOSITION_RES },
            { (int)JOB_RESOURCE_ID.TRAPPING, ConsoleLogType.OTR_COPY_TRAPPING_RES },
            { (int)JOB_RESOURCE_ID.USER_REGISTMARK, ConsoleLogType.OTR_COPY_USER_REG_MARK_RES },
            { (int)JOB_RESOURCE_ID.WATERMARK, ConsoleLogType.OTR_COPY_WATER_MARK_RES }
        };

        /// <summary>
        /// Each set raises the notification even when the value is unchanged, so the repeated sets
        /// made by DeleteJobResource at every step notify the view each time.
        /// </summary>
        public bool IsBusyState
        {
            get
            {
                return _isBusyState;
            }
            set
            {
                _isBusyState = value;
                OnPropertyChanged("IsBusyState");
            }
        }

        /// <summary>
        /// Notification uses the property's own name as a string; the string must match the
        /// property name for bindings to update.
        /// </summary>
        public string BusyStateText
        {
            get
            {
                return _busyStateText;
            }
            set
            {
                _busyStateText = value;
                OnPropertyChanged("BusyStateText");
            }
        }

        /// <summary>
        /// Stored and notified as given; nothing in this class reads it.
        /// </summary>
        public bool IsIndeterminateBusyState
        {
            get
            {
                return _isIndeterminate;
            }
            set
            {
                _isIndeterminate = value;
                OnPropertyChanged("IsIndeterminateBusyState");
            }
        }

        /// <summary>
        /// No range check: the value is stored as given and notified, so callers keep it within
        /// whatever range the bound progress control expects.
        /// </summary>
        public int BusyStateProgressValue
        {
            get
            {
                return _busyStateProgressValue;
            }
            set
            {
                _busyStateProgressValue = value;
                OnPropertyChanged("BusyStateProgressValue");
            }
        }

        /// <summary>
        /// Reports success to the callback before returning, without calling the resource service,
        /// so a dialog using this model loads with no work from this class.
        /// </summary>
        public override void Load(Action<Boolean> completed)
        {
            completed(true);
        }

        /// <summary>
        /// Like Load, completes at once with true and saves nothing; changes made by the delete and
        /// copy methods go to the service directly, not through Apply.
        /// </summary>
        public override void Apply(Action<Boolean> completed)
        {
            completed(true);
        }

        //マルチ対応 Resource操作の呼出2
        public  void DeleteJobResourceList(int type, List<string> lists)
        {
            // Logs up to five selected names, then deletes every name in lists from the selected
            // resource set. The count comes from the grid selection while the names come from
            // lists, and the loop indexes lists by the same positions, so both must describe the
            // selection in step. An empty selection does nothing: no log, no delete, no busy
            // state.
            int iRscListSelectedCount = JobRscListSelectedItems.Count;
            // Grows one name and a comma at a time; starts empty so a selection of one gives just
            // that name.
            string strResources = string.Empty;
            if (iRscListSelectedCount > 0)
            {
                // Runs over the whole selection but appends only while i is below five. Example:
                // seven selected names a to g give "a,b,c,d,e," before trimming.
                for (int i = 0; i < iRscListSelectedCount; i++)
                {
                    if (i < 5)
                    {
                        strResources = strResources + lists[i] + ",";
                    }
                }
                // Removes the comma left after the last appended name, so "a,b,c,d,e," becomes
                // "a,b,c,d,e".
                strResources = strResources.TrimEnd(',');
                // Only above five does the message format wrap the joined names; with seven
                // selected it receives "a,b,c,d,e" and 7 - 5 = 2 for the names left out. Five or
                // fewer are logged as the bare list.
                if (iRscListSelectedCount > 5)
                {
                    strResources = String.Format(MessageStrings.Resource_ConsoleLog_Operate_RscNames, strResources, iRscListSelectedCount - 5);
                }
                // JobResDelLogType has entries only for nine resource types, so any other type,
                // such as CLEAR_PATTERN, PDF_PREFLIGHT, NORMALIZER or LCDS, is deleted without
                // a log line.
                ConsoleLogType delLogType;
                if (JobResDelLogType.TryGetValue(type, out delLogType))
                    ConsoleLogGenerator.Current.AddLog(delLogType, strResources);

                //Resource操作の呼出2
                DeleteJobResource(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, lists, false, false, false);
            }
        }

        //マルチ対応 Resource操作の呼出2
        public void DeleteJobResource(int type, string recSet, List<string> selNodes, bool bForce, bool unShowAsk, bool unShowError, bool IsDelete = false)
        {
            //operat Resource
            IsBusyState = true;
            // Deletes selNodes one head at a time. Each service callback removes the head and
            // calls this method again, or handles the error code and may skip, retry or stop. The
            // list is consumed in place, so the caller's list is empty after a full run. bForce is
            // passed to the service and set true after Yes on an in-use prompt; unShowAsk and
            // unShowError carry a "same for the rest" answer for in-use prompts and for other
            // errors; IsDelete makes an unasked in-use case retry with force instead of skipping.
            bool bRet = true;
            // Stays 0 until the service result is read; only used once bRet is false.
            int nRet = 0;
            // An empty list is where the recursion ends, whether every name was deleted or the
            // last ones were skipped.
            if ( selNodes.Count > 0)
            {
                //Resource操作の呼出
                ServiceLocator.Job.JobResourceListDelete(type, recSet, selNodes[0], bForce,
                    (result) =>
                    {
                        // Both values come from the service's result dictionary under bResult and
                        // nDetail.
                        bRet = result.Get<bool>("bResult");
                        nRet = result.Get<int>("nDetail");
                        if(bRet)
                        {
                            // The head is removed only after a confirmed delete, so on failure
                            // selNodes[0] still names the resource that failed and can be shown or
                            // retried.
                            selNodes.RemoveAt(0);
                            // Form and watermark deletes also empty the shown thumbnail's ResName.
                            if(type == (int)JOB_RESOURCE_ID.FORM || type == (int)JOB_RESOURCE_ID.WATERMARK)    // formとwatermarkにてサムネイル削除
                            {
                                JobResource_ThumbNail.ResName = string.Empty;
                            }
                            // With unShowAsk set, the current bForce carries on to the next name,
                            // so after Yes together with e.sameway every later name is deleted
                            // with force. Without it force goes back to false, and the next in-use
                            // name prompts again. IsDelete is not passed and falls back to false.
                            if(unShowAsk)
                                DeleteJobResource(type, (string)recSet, selNodes, bForce, unShowAsk, unShowError);
                            else
                                DeleteJobResource(type, (string)recSet, selNodes, false, unShowAsk, unShowError);
                        }
                        else
                        {
                            // Busy state is cleared before any dialog opens; the next recursive
                            // call, if the user continues, sets it true again.
                            IsBusyState = false;
                            // Any int casts, including codes not named in the enum, which then
                            // reach the default branch.
                            JOB_RESOURCE_ERROR nError = (JOB_RESOURCE_ERROR)nRet;

                            // Message argument is a newline followed by the failing name,
                            // selNodes[0].
                            StringBuilder sb = new StringBuilder();
                            sb.Append("\n");
                            sb.Append(selNodes[0]);
                            //ページ一覧エラー制御
                            switch (nError)
                            {
                                // Resource already gone. When an earlier answer set unShowError,
                                // the name is skipped without a dialog.
                                case JOB_RESOURCE_ERROR.RSC_NOT_EXIST:
                                    if (unShowError)
                                    {
                                        selNodes.RemoveAt(0);
                                        DeleteJobResource(type, (string)recSet, selNodes, false, unShowAsk, unShowError);
                                    }
                                    else
                                    {
                                        // More than one name left, so the dialog can offer to go
                                        // on. Its e.sameway becomes unShowError for the rest,
                                        // which makes later not-found, locked, delete-refused and
                                        // other errors skip silently.
                                        if (selNodes.Count > 1)
                                        {
                                            AsyncMessage.ShowWarningMessageWithOption((sender, e) =>
                                            {
                                                if (e.result == AsyncMessageResult.Ok)//OK
                                                {
                                                    selNodes.RemoveAt(0);
                                                    DeleteJobResource(type, (string)recSet, selNodes, false, unShowAsk, e.sameway);
                                                }
                                                else
                                                {
                                                    // Any answer other than Ok stops the run; names
                                                    // still in selNodes stay undeleted and the list is
                                                    // reloaded.
                                                    JobResourceListRefresh(type);
                                                }
                                                return;
                                            },
                                            "jobRes_ResourceList_Multi_Delete_NoExist_Error", sb.ToString());

                                        }
                                        else
                                        {
                                            // Last name: only an error is shown, and the list is
                                            // reloaded after it closes. selNodes keeps this one
                                            // name.
                                            AsyncMessage.ShowErrorMessage((sender, e) =>
                                            {
                                                JobResourceListRefresh(type);
                                                return;
                                            },
                                            "jobRes_ResourceList_Delete_NoExist_Error", sb.ToString());
                                        }
                                    }
                                    break;
                                // Resource in use. With unShowAsk set, the earlier answer decides
                                // without a dialog: IsDelete true forces, false skips.
                                case JOB_RESOURCE_ERROR.RSC_USING:
                                    if (unShowAsk)
                                    {
                                        if (IsDelete)
                                        {
                                            // Retries the same head with force and passes IsDelete
                                            // on, so a repeated in-use code keeps forcing rather
                                            // than turning into a skip.
                                            DeleteJobResource(type, (string)recSet, selNodes, true, unShowAsk, unShowError, IsDelete);
                                        }
                                        else
                                        {
                                            // Skips the in-use name; force stays off for the next
                                            // one.
                                            selNodes.RemoveAt(0);
                                            DeleteJobResource(type, (string)recSet, selNodes, false, unShowAsk, unShowError, IsDelete);
                                        }
                                    }
                                    else
                                    {
                                        // Several names left: a three-way prompt, Yes to force, No
                                        // to skip, anything else to stop.
                                        if (selNodes.Count > 1)
                                        {
                                            AsyncMessage.ShowWarningMessageWithOption((sender, e) =>
                                            {
                                                if (e.result == AsyncMessageResult.Custom1)//Yes
                                                {
                                                    // Yes: retries the same head with force and IsDelete
                                                    // true, and e.sameway becomes unShowAsk, so later
                                                    // names follow this answer through the success
                                                    // path's force carry-over.
                                                    DeleteJobResource(type, (string)recSet, selNodes, true, e.sameway, unShowError, true);
                                                }
                                                else if (e.result == AsyncMessageResult.Custom2)//No
                                                {
                                                    // No: drops this name and continues. With e.sameway,
                                                    // unShowAsk is true and IsDelete false, so later
                                                    // in-use names are skipped without asking.
                                                    selNodes.RemoveAt(0);
                                                    DeleteJobResource(type, (string)recSet, selNodes, false, e.sameway, unShowError);
                                                }
                                                else//Cancel
                                                {
                                                    // Cancel: stops with the remaining names undeleted
                                                    // and reloads the list.
                                                    JobResourceListRefresh(type);
                                                }
                                                return;
                                            },
                                            "jobRes_ResourceList_Multi_Delete_Using_Error", sb.ToString());
                                        }
                                        else
                                        {
                                            // Last name: Yes retries with force, any other answer
                                            // reloads without deleting. This overload also
                                            // receives a console log type and subtype as ints.
                                            AsyncMessage.ShowWarningMessage((sender, e) =>
                                            {
                                                if (e.result == AsyncMessageResult.Custom1)//Yes
                                                {
                                                    DeleteJobResource(type, (string)recSet, selNodes, true, e.sameway, unShowError, true);
                                                }
                                                else
                                                {
                                                    JobResourceListRefresh(type);
                                                }
                                                return;
                                            },
                                            (Int32)(ConsoleLogType.RESOURCE_EXIST_DELETE), (Int32)(ConsoleLogSubType.RESOURCE_EXIST_DELETE_RSC_USED), "jobRes_ResourceList_Multi_Delete_Using_Error", sb.ToString());
                                        }
                                    }
                                    break;
                                // Locked resource: same skip, continue or stop pattern as the
                                // not-found case, with the locked-resource messages.
                                case JOB_RESOURCE_ERROR.RSC_LOCKED:
                                    if (unShowError)
                                    {
                                        selNodes.RemoveAt(0);
                                        DeleteJobResource(type, (string)recSet, selNodes, false, unShowAsk, unShowError);
                                    }
                                    else
                                    {
                                        if (selNodes.Count > 1)
                                        {
                                            // Continuing needs Ok; e.sameway becomes unShowError
                                            // for the remaining names.
                                            AsyncMessage.ShowErrorMessageWithOption((sender, e) =>
                                            {
                                                if (e.result == AsyncMessageResult.Ok)//OK
                                                {
                                                    selNodes.RemoveAt(0);
                                                    DeleteJobResource(type, (string)recSet, selNodes, false, unShowAsk, e.sameway);
                                                }
                                                else
                                                {
                                                    JobResourceListRefresh(type);
                                                }
                                                return;
                                            },
                                            "jobRes_ResourceList_Multi_Delete_Locked_Error", sb.ToString());
                                        }
                                        else
                                        {
                                            AsyncMessage.ShowErrorMessage((sender, e) =>
                                            {
                                                JobResourceListRefresh(type);
                                                return;
                                            },
                                            "jobRes_ResourceList_Delete_Locked_Error", sb.ToString());
                                        }
                                    }
                                    break;
                                // The service refused the delete: same pattern again, with the
                                // delete-error messages.
                                case JOB_RESOURCE_ERROR.RSC_DELETE_NG:
                                    if (unShowError)
                                    {
                                        selNodes.RemoveAt(0);
                                        DeleteJobResource(type, (string)recSet, selNodes, false, unShowAsk, unShowError);
                                    }
                                    else
                                    {
                                        if (selNodes.Count > 1)
                                        {
                                            AsyncMessage.ShowWarningMessageWithOption((sender, e) =>
                                            {
                                                if (e.result == AsyncMessageResult.Ok)//OK
                                                {
                                                    selNodes.RemoveAt(0);
                                                    DeleteJobResource(type, (string)recSet, selNodes, false, unShowAsk, e.sameway);
                                                }
                                                else
                                                {
                                                    JobResourceListRefresh(type);
                                                }
                                                return;
                                            },
                                            "jobRes_ResourceList_Multi_Delete_ResError", sb.ToString());
                                        }
                                        else
                                        {
                                            AsyncMessage.ShowErrorMessage((sender, e) =>
                                            {
                                                JobResourceListRefresh(type);
                                                return;
                                            },
                                            "jobRes_ResourceList_Delete_ResError", sb.ToString());
                                        }
                                    }
                                    break;
                                // Every other code, including numbers not named in the enum. With
                                // unShowError set the name is skipped silently.
                                default:
                                    if (unShowError)
                                    {
                                        selNodes.RemoveAt(0);
                                        DeleteJobResource(type, (string)recSet, selNodes, false, unShowAsk, unShowError);
                                    }
                                    else
                                    {
                                        if (selNodes.Count > 1)
                                        {
                                            // Three-way prompt as for in-use, but e.sameway goes
                                            // to unShowError, not unShowAsk.
                                            AsyncMessage.ShowWarningMessageWithOption((sender, e) =>
                                            {
                                                if (e.result == AsyncMessageResult.Custom1)//Yes
                                                {
                                                    // Yes retries the same head with force. IsDelete is
                                                    // not passed, so it is false. Force carries on after
                                                    // a success only if unShowAsk was already true.
                                                    DeleteJobResource(type, (string)recSet, selNodes, true, unShowAsk, e.sameway);
                                                }
                                                else if (e.result == AsyncMessageResult.Custom2)//No
                                                {
                                                    // No drops this name and continues without force.
                                                    selNodes.RemoveAt(0);
                                                    DeleteJobResource(type, (string)recSet, selNodes, false, unShowAsk, e.sameway);
                                                }
                                                else//Cancel
                                                {
                                                    JobResourceListRefresh(type);
                                                }
                                                return;
                                            },
                                            "jobRes_ResourceList_Multi_Delete_ResError", sb.ToString());
                                        }
                                        else
                                        {
                                            // Last name: error shown, list reloaded, nothing
                                            // retried.
                                            AsyncMessage.ShowErrorMessage((sender, e) =>
                                            {
                                                JobResourceListRefresh(type);
                                                return;
                                            },
                                            "jobRes_ResourceList_Delete_ResError", sb.ToString());
                                        }
                                    }
                                    break;
                            }
                        }
                    }
                );
            }
            else
            {
                // Normal end of the recursion: busy state off and one reload with no name to
                // select.
                IsBusyState = false;
                JobResourceListRefresh(type);
            }
        }

        /// <summary>
        /// Returns the first free name for a copy of name: the copy format first, then the
        /// numbered format with 1, 2, ... until the candidate equals none of existingNames.
        /// Each candidate is checked against every existing name, so a numbered name that
        /// matches an entry earlier in the list is still caught.
        /// </summary>
        protected static string MakeCopyName(string name, IEnumerable<string> existingNames)
        {
            // Unnumbered copy name first. Example: if it and the numbered form with 1 are both
            // taken but the form with 2 is free, the loop body runs twice and the numbered form
            // with 2 is returned.
            string newName = string.Format(ApplicationStrings.jobRes_copyName, name);
            // existingNames is searched again for every candidate, so a lazy sequence is
            // enumerated once per try; a null existingNames throws from Contains.
            for (int i = 1; existingNames.Contains(newName); i++)
            {
                newName = string.Format(ApplicationStrings.jobRes_copyName2, name, i);
            }
            return newName;
        }

        /// <summary>
        /// copy job resource call
        /// </summary>
        /// <param name="type"></param>
        /// <param name="recSet_src"></param>
        /// <param name="selNodes_src"></param>
        /// <param name="recSet_dist"></param>
        /// <param name="selNodes_dist"></param>
        /// <param name="bForce"></param>
        /// <param name="completed"></param>
        public void CopyJobResourceCall(int type, string recSet_src, List<string> selNodes_src, string recSet_dist, 
            List<string> selNodes_dist, bool bForce, Action<bool> completed)
        {
            //Resource操作の呼出2
            CopyJobResource(type, recSet_src, selNodes_src, recSet_dist, selNodes_dist, false,
                (result)=>{
                            // Copies only the first pair, selNodes_src[0] to selNodes_dist[0],
                            // through the callback overload of CopyJobResource, then turns its
                            // result into a list reload and a true or false for completed. The
                            // first attempt always passes false for force; overwrite is asked for
                            // only through the RSC_EXIST prompt. In the outer error cases
                            // completed(false) follows only an Ok on the error dialog.
                            StringBuilder sb_dist;
                            bool bRet = true;
                            int nRet = 0;
                            // Reads the same two keys whether the dictionary came from the service
                            // or was built locally for a validation failure.
                            bRet = result.Get<bool>("bResult");
                            nRet = result.Get<int>("nDetail");
                            if (bRet)
                            {
                                // On success the reload asks for the new copy, by its destination
                                // name, to be selected.
                                JobResourceListRefresh(type, (string)selNodes_dist[0]);
                                completed(true);
                            }
                            else
                            {
                                // Codes missing from the enum fall to the generic copy error.
                                JOB_RESOURCE_ERROR nError = (JOB_RESOURCE_ERROR)nRet;

                                // sb carries the source name and sb_dist the destination name,
                                // each after a newline; each case shows the one its message is
                                // about.
                                StringBuilder sb = new StringBuilder();
                                sb.Append("\n");
                                sb.Append(selNodes_src[0]);
                                sb_dist = new StringBuilder();
                                sb_dist.Append("\n");
                                sb_dist.Append(selNodes_dist[0]);

                                //ページ一覧コピー制御
                                switch (nError)
                                {
                                    // Validation failure: no dialog here, only a reload selecting
                                    // the source and a false result.
                                    case JOB_RESOURCE_ERROR.VARIDATE_ERROR:
                                        JobResourceListRefresh(type, (string)selNodes_src[0]);
                                        completed(false);
                                        break;
                                    // Locked: the message names the destination.
                                    case JOB_RESOURCE_ERROR.RSC_LOCKED:
                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.Ok)
                                            {
                                                JobResourceListRefresh(type, (string)selNodes_src[0]);
                                                completed(false);
                                            }
                                        }, "jobRes_ResourceList_Locked_Copy_Error", sb_dist.ToString());
                                        break;
                                    // Disk full: the message names the source.
                                    case JOB_RESOURCE_ERROR.DISKFULL:
                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.Ok)
                                            {
                                                JobResourceListRefresh(type, (string)selNodes_src[0]);
                                                completed(false);
                                            }
                                        }, "jobRes_ResourceList_DiskFull_Copy_Error", sb.ToString());
                                        break;
                                    // Destination set missing: the message gets the set name,
                                    // recSet_dist, not a resource name.
                                    case JOB_RESOURCE_ERROR.RSCSET_NOT_EXIST:
                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.Ok)
                                            {
                                                JobResourceListRefresh(type, (string)selNodes_src[0]);
                                                completed(false);
                                            }
                                        }, "jobRes_ResourceList_DistRecSet_NoExist_Copy_Error", recSet_dist);
                                        break;
                                    // The source name is passed wrapped in an object array rather
                                    // than as a single string.
                                    case JOB_RESOURCE_ERROR.RSC_NAME:
                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.Ok)
                                            {
                                                JobResourceListRefresh(type, (string)selNodes_src[0]);
                                                completed(false);
                                            }
                                        }, "jobRes_ResourceList_SrcName_Copy_Error", new object[] { sb.ToString() });
                                        break;
                                    // The message names the destination.
                                    case JOB_RESOURCE_ERROR.RSC_NAME2:
                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.Ok)
                                            {
                                                JobResourceListRefresh(type, (string)selNodes_src[0]);
                                                completed(false);
                                            }
                                        },"jobRes_ResourceList_DistName_Copy_Error", sb_dist.ToString());
                                        break;
                                    // Entry limit reached: the message names the destination.
                                    case JOB_RESOURCE_ERROR.RSC_MAXENTRY:
                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.Ok)
                                            {
                                                JobResourceListRefresh(type, (string)selNodes_src[0]);
                                                completed(false);
                                            }
                                        }, "jobRes_ResourceList_MaxEntry_Copy_Error", sb_dist.ToString());
                                        break;
                                    // Destination already exists. Ok repeats the copy with force
                                    // through the same overload, which validates the destination
                                    // name again and writes another copy log line before the
                                    // service call. Any other answer reloads on the source name
                                    // and reports false.
                                    case JOB_RESOURCE_ERROR.RSC_EXIST:
                                        AsyncMessage.ShowWarningMessage((sender, e) =>
                                        {
                                            // Stored so the nested handlers below can still read
                                            // this prompt's answer.
                                            AsyncMessageResult result_message = e.result;
                                            if (result_message == AsyncMessageResult.Ok)
                                            {
                                                //上書きコピー
                                                CopyJobResource(type, recSet_src, selNodes_src, recSet_dist, selNodes_dist, true,
                                                    (force_result) =>
                                                    {
                                                        // Overwrites the bRet and nRet captured from the
                                                        // first attempt.
                                                        bRet = force_result.Get<bool>("bResult");
                                                        nRet = force_result.Get<int>("nDetail");
                                                        if (bRet)
                                                        {
                                                            // Forced copy succeeded: reload selecting the
                                                            // destination and report true.
                                                            JobResourceListRefresh(type, (string)selNodes_dist[0]);
                                                            completed(true);
                                                            return;
                                                        }
                                                        // Same mapping as the first attempt with fewer
                                                        // cases: RSC_NAME, RSC_NAME2 and a second RSC_EXIST
                                                        // are not listed, so those codes get the generic
                                                        // copy error here.
                                                        switch ((JOB_RESOURCE_ERROR)nRet)
                                                        {
                                                            case JOB_RESOURCE_ERROR.VARIDATE_ERROR:
                                                                JobResourceListRefresh(type, (string)selNodes_src[0]);
                                                                completed(false);
                                                                break;
                                                            case JOB_RESOURCE_ERROR.RSC_LOCKED:
                                                                AsyncMessage.ShowErrorMessage((force_sender, force_e) =>
                                                                {
                                                                    if (result_message == AsyncMessageResult.Ok)
                                                                    {
                                                                        JobResourceListRefresh(type, (string)selNodes_src[0]);
                                                                        completed(false);
                                                                    }
                                                                }, "jobRes_ResourceList_Locked_Copy_Error", sb_dist.ToString());
                                                                break;
                                                            case JOB_RESOURCE_ERROR.DISKFULL:
                                                                AsyncMessage.ShowErrorMessage((force_sender, force_e) =>
                                                                {
                                                                    if (result_message == AsyncMessageResult.Ok)
                                                                    {
                                                                        JobResourceListRefresh(type, (string)selNodes_src[0]);
                                                                        completed(false);
                                                                    }
                                                                }, "jobRes_ResourceList_DiskFull_Copy_Error", sb.ToString());
                                                                break;
                                                            // This case and the in-use and reference cases below
                                                            // read the answer of their own error dialog.
                                                            case JOB_RESOURCE_ERROR.RSCSET_NOT_EXIST:
                                                                AsyncMessage.ShowErrorMessage((force_sender, force_e) =>
                                                                {
                                                                    if (force_e.result == AsyncMessageResult.Ok)
                                                                    {
                                                                        JobResourceListRefresh(type, (string)selNodes_src[0]);
                                                                        completed(false);
                                                                    }
                                                                }, "jobRes_ResourceList_DistRecSet_NoExist_Copy_Error", recSet_dist);
                                                                break;
                                                            case JOB_RESOURCE_ERROR.RSC_MAXENTRY:
                                                                AsyncMessage.ShowErrorMessage((force_sender, force_e) =>
                                                                {
                                                                    if (result_message == AsyncMessageResult.Ok)
                                                                    {
                                                                        JobResourceListRefresh(type, (string)selNodes_src[0]);
                                                                        completed(false);
                                                                    }
                                                                }, "jobRes_ResourceList_MaxEntry_Copy_Error", sb_dist.ToString());
                                                                break;
                                                            case JOB_RESOURCE_ERROR.RSC_NOT_EXIST:
                                                                AsyncMessage.ShowErrorMessage((force_sender, force_e) =>
                                                                {
                                                                    if (result_message == AsyncMessageResult.Ok)
                                                                    {
                                                                        JobResourceListRefresh(type, (string)selNodes_src[0]);
                                                                        completed(false);
                                                                    }
                                                                }, "jobRes_ResourceList_NotExist_Copy_Error", sb.ToString());
                                                                break;
                                                            case JOB_RESOURCE_ERROR.RSC_USING:
                                                                AsyncMessage.ShowErrorMessage((force_sender, force_e) =>
                                                                {
                                                                    if (force_e.result == AsyncMessageResult.Ok)
                                                                    {
                                                                        JobResourceListRefresh(type, (string)selNodes_src[0]);
                                                                        completed(false);
                                                                    }
                                                                }, "jobRes_ResourceList_Using_Copy_Error", sb.ToString());
                                                                break;
                                                            case JOB_RESOURCE_ERROR.RSC_REFER:
                                                                AsyncMessage.ShowErrorMessage((force_sender, force_e) =>
                                                                {
                                                                    if (force_e.result == AsyncMessageResult.Ok)
                                                                    {
                                                                        JobResourceListRefresh(type, (string)selNodes_src[0]);
                                                                        completed(false);
                                                                    }
                                                                }, "jobRes_ResourceList_Refer_Copy_Error", sb.ToString());
                                                                break;
                                                            case JOB_RESOURCE_ERROR.RSC_MODIFY_NG:
                                                                AsyncMessage.ShowErrorMessage((force_sender, force_e) =>
                                                                {
                                                                    if (result_message == AsyncMessageResult.Ok)
                                                                    {
                                                                        JobResourceListRefresh(type, (string)selNodes_src[0]);
                                                                        completed(false);
                                                                    }
                                                                }, "jobRes_ResourceList_Modify_NG_Copy_Error", sb_dist.ToString());
                                                                break;
                                                            default:
                                                                AsyncMessage.ShowErrorMessage((force_sender, force_e) =>
                                                                {
                                                                    if (result_message == AsyncMessageResult.Ok)
                                                                    {
                                                                        JobResourceListRefresh(type, (string)selNodes_src[0]);
                                                                        completed(false);
                                                                    }
                                                                }, "jobRes_ResourceList_Copy_Error", sb_dist.ToString());
                                                                break;
                                                        }
                                                    });
                                            }
                                            else//Cancel
                                            {
                                                JobResourceListRefresh(type, (string)selNodes_src[0]);
                                                completed(false);
                                            }
                                        }, "jobRes_ResourceList_Already_Copy", sb_dist.ToString());
                                        break;
                                    // Source no longer exists: the message names the source.
                                    case JOB_RESOURCE_ERROR.RSC_NOT_EXIST:
                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.Ok)
                                            {
                                                JobResourceListRefresh(type, (string)selNodes_src[0]);
                                                completed(false);
                                            }
                                        }, "jobRes_ResourceList_NotExist_Copy_Error", sb.ToString());
                                        break;
                                    // Source in use: the message names the source.
                                    case JOB_RESOURCE_ERROR.RSC_USING:
                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.Ok)
                                            {
                                                JobResourceListRefresh(type, (string)selNodes_src[0]);
                                                completed(false);
                                            }
                                        }, "jobRes_ResourceList_Using_Copy_Error", sb.ToString());
                                        break;
                                    // Source referenced: the message names the source.
                                    case JOB_RESOURCE_ERROR.RSC_REFER:
                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.Ok)
                                            {
                                                JobResourceListRefresh(type, (string)selNodes_src[0]);
                                                completed(false);
                                            }
                                        }, "jobRes_ResourceList_Refer_Copy_Error", sb.ToString());
                                        break;
                                    // Modify refused: the message names the destination.
                                    case JOB_RESOURCE_ERROR.RSC_MODIFY_NG:
                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.Ok)
                                            {
                                                JobResourceListRefresh(type, (string)selNodes_src[0]);
                                                completed(false);
                                            }
                                        }, "jobRes_ResourceList_Modify_NG_Copy_Error", sb_dist.ToString());
                                        break;
                                    // Any other code: generic copy error naming the destination.
                                    default:
                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.Ok)
                                            {
                                                JobResourceListRefresh(type, (string)selNodes_src[0]);
                                                completed(false);
                                            }
                                        }, "jobRes_ResourceList_Copy_Error", sb_dist.ToString());
                                        break;
                                }
                            }
                            // Reached on every path; results reach the caller only through
                            // completed.
                            return;
                        }
            );
        }

        /// <summary>
        /// copy job resource
        /// </summary>
        public void CopyJobResource(int type, string recSet_src, List<string> selNodes_src, string recSet_dist, List<string> selNodes_dist, bool bForce, 
                        Action<PropDict> result_copy)
        {
            //コピー先利用者名がコピー元利用者名と同じでないか入力チェック
            if (recSet_src.Equals(recSet_dist) && selNodes_src[0].Equals(selNodes_dist[0]))
            {
                // Copying a name onto itself in the same set is refused before validation or the
                // service. VARIDATE_ERROR is reported through result_copy only after the error is
                // closed with Ok.
                AsyncMessage.ShowErrorMessage((sender, e) =>
                {
                    if (e.result == AsyncMessageResult.Ok)
                    {
                        // Built with the same bResult and nDetail keys as a service result, so
                        // callers read both kinds the same way.
                        var error_arg = new PropDict();
                        error_arg.Add("bResult", false);
                        error_arg.Add("nDetail", (int)JOB_RESOURCE_ERROR.VARIDATE_ERROR);
                        result_copy(error_arg);
                    }
                }, "jobRes_ResourceList_Copy_SameName_Error");
            }
            else
            {
                // The destination name is what gets validated. The check runs asynchronously, and
                // only a valid name reaches the service, whose result goes to result_copy
                // unchanged.
                string strDialogTitle = selNodes_dist[0];
                    ValidateJobResource(strDialogTitle, (result_data) =>
                    {
                        if (result_data)
                        {
                            // JobResCopyLogType has the same nine types as the delete map, so
                            // other types are copied without a log line. The log line is
                            // written before the service call, so it appears even if the copy
                            // fails.
                            ConsoleLogType copyLogType;
                            // Log lookup is by the int type; the logged text is the source name.
                            if (JobResCopyLogType.TryGetValue(type, out copyLogType))
                                ConsoleLogGenerator.Current.AddLog(copyLogType, selNodes_src[0]);

                            //copy Resource
                            ServiceLocator.Job.JobResourceListCopy(type, recSet_src, selNodes_src[0], recSet_dist, selNodes_dist[0], bForce,
                                (result) =>
                                {
                                    // Passes the service result straight through without reading
                                    // it.
                                    result_copy(result);
                                    return;
                                }
                            );
                        }
                        else
                        {
                            // Invalid name: bResult holds the false from validation, and nDetail
                            // is set to VARIDATE_ERROR.
                            var nervalid_arg = new PropDict();
                            nervalid_arg.Add("bResult", result_data);
                            nervalid_arg.Add("nDetail", (int)JOB_RESOURCE_ERROR.VARIDATE_ERROR);
                            result_copy(nervalid_arg);
                        }
                        return;
                    }
                );
            }
        }

        /// <summary>
        /// Copies pairs selNodes_src[i] to selNodes_dist[i] one at a time by recursion, removing
        /// both heads after each success. selNodes_dist must hold at least as many names as
        /// selNodes_src. Each destination name is validated first, and an invalid name ends the run
        /// with no reload. Nothing is reported to the caller; the end of a run shows only as a list
        /// reload.
        /// </summary>
        public void CopyJobResource(int type, string recSet_src, List<string> selNodes_src, string recSet_dist, List<string> selNodes_dist, bool bForce)
        {
            //operat Resource
            bool bRet = true;
            int nRet = 0;
            // Empty source list ends the recursion with a reload that selects nothing.
            if (selNodes_src.Count > 0)
            {
                // The destination head is the name being created, so it is the name checked.
                string strDialogTitle = selNodes_dist[0];
                ValidateJobResource(strDialogTitle, (result_data) =>
                {
                    if (result_data)
                    {
                        // Logged once per pair before each service call, forced retries after
                        // RSC_EXIST included.
                        ConsoleLogType copyLogType;
                        if (JobResCopyLogType.TryGetValue(type, out copyLogType))
                            ConsoleLogGenerator.Current.AddLog(copyLogType, selNodes_src[0]);
                        //copy Resource
                        ServiceLocator.Job.JobResourceListCopy(type, (string)recSet_src, (string)selNodes_src[0], (string)recSet_dist, (string)selNodes_dist[0], bForce,
                                    (result) =>
                                    {
                                        StringBuilder sb_dist;
                                        // Read from the service result under the same keys as in
                                        // the other copy paths.
                                        bRet = result.Get<bool>("bResult");
                                        nRet = result.Get<int>("nDetail");
                                        if (bRet)
                                        {
                                            // Both heads are removed together to keep the pairs
                                            // aligned. Force is reset to false, so each later
                                            // existing destination prompts again.
                                            selNodes_src.RemoveAt(0);
                                            selNodes_dist.RemoveAt(0);
                                            CopyJobResource(type, (string)recSet_src, selNodes_src, (string)recSet_dist, selNodes_dist, false);
                                        }
                                        else
                                        {
                                            // Unknown codes reach the default case.
                                            JOB_RESOURCE_ERROR nError = (JOB_RESOURCE_ERROR)nRet;

                                            // Built before any removal, so both texts name the
                                            // pair that failed.
                                            StringBuilder sb = new StringBuilder();
                                            sb.Append("\n");
                                            sb.Append(selNodes_src[0]);
                                            sb_dist = new StringBuilder();
                                            sb_dist.Append("\n");
                                            sb_dist.Append(selNodes_dist[0]);

                                            //ページ一覧コピー制御
                                            switch (nError)
                                            {
                                                // Locked. With more pairs left, Ok skips this pair
                                                // and continues; any other answer stops and reloads
                                                // on the failed source name. On the last pair the
                                                // error only reloads after Ok.
                                                case JOB_RESOURCE_ERROR.RSC_LOCKED:
                                                    if (selNodes_src.Count > 1)
                                                    {
                                                        AsyncMessage.ShowWarningMessage((sender, e) =>
                                                        {
                                                            if (e.result == AsyncMessageResult.Ok)//OK
                                                            {
                                                                selNodes_src.RemoveAt(0);
                                                                selNodes_dist.RemoveAt(0);
                                                                CopyJobResource(type, (string)recSet_src, selNodes_src, (string)recSet_dist, selNodes_dist, false);
                                                            }
                                                            else
                                                            {
                                                                JobResourceListRefresh(type, (string)selNodes_src[0]);
                                                            }
                                                            return;
                                                        }, "jobRes_ResourceList_Locked_Copy_Error", sb_dist.ToString());
                                                    }
                                                    else
                                                    {
                                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                                        {
                                                            if (e.result == AsyncMessageResult.Ok)
                                                            {
                                                                JobResourceListRefresh(type, (string)selNodes_src[0]);
                                                            }
                                                            return;
                                                        }, "jobRes_ResourceList_Locked_Copy_Error", sb_dist.ToString());
                                                    }
                                                    break;
                                                // Disk full stops the run however many pairs remain;
                                                // those pairs stay in both lists.
                                                case JOB_RESOURCE_ERROR.DISKFULL:
                                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                                    {
                                                        if (e.result == AsyncMessageResult.Ok)
                                                        {
                                                            JobResourceListRefresh(type, (string)selNodes_src[0]);
                                                        }
                                                        return;
                                                    }, "jobRes_ResourceList_DiskFull_Copy_Error", sb.ToString());
                                                    break;
                                                // Destination set missing. With more pairs left Ok
                                                // skips to the next pair, which targets the same
                                                // recSet_dist.
                                                case JOB_RESOURCE_ERROR.RSCSET_NOT_EXIST:
                                                    if (selNodes_src.Count > 1)
                                                    {
                                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                                        {
                                                            if (e.result == AsyncMessageResult.Ok)
                                                            {
                                                                selNodes_src.RemoveAt(0);
                                                                selNodes_dist.RemoveAt(0);
                                                                CopyJobResource(type, (string)recSet_src, selNodes_src, (string)recSet_dist, selNodes_dist, false);
                                                            }
                                                            else
                                                            {
                                                                JobResourceListRefresh(type, (string)selNodes_src[0]);
                                                            }
                                                            return;
                                                        }, "jobRes_ResourceList_DistRecSet_NoExist_Copy_Error", (string)recSet_dist);
                                                    }
                                                    else
                                                    {
                                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                                        {
                                                            if (e.result == AsyncMessageResult.Ok)
                                                            {
                                                                JobResourceListRefresh(type, (string)selNodes_src[0]);

                                                            }
                                                            return;
                                                        }, "jobRes_ResourceList_DistRecSet_NoExist_Copy_Error", (string)recSet_dist);
                                                    }
                                                    break;
                                                // Entry limit reached: stops the run whatever
                                                // remains and reloads after Ok.
                                                case JOB_RESOURCE_ERROR.RSC_MAXENTRY:
                                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                                    {
                                                        if (e.result == AsyncMessageResult.Ok)
                                                        {
                                                            JobResourceListRefresh(type, (string)selNodes_src[0]);

                                                        }
                                                        return;
                                                    }, "jobRes_ResourceList_MaxEntry_Copy_Error", sb_dist.ToString());
                                                    break;
                                                case JOB_RESOURCE_ERROR.RSC_EXIST:
                                                    // Ok retries the same pair with bForce true and does
                                                    // not remove the heads. Force applies to that pair
                                                    // only, so later existing destinations prompt again.
                                                    AsyncMessage.ShowWarningMessage((sender, e) =>
                                                    {
                                                        if (e.result == AsyncMessageResult.Ok)//OK
                                                        {
                                                            CopyJobResource(type, (string)recSet_src, selNodes_src, (string)recSet_dist, selNodes_dist, true);
                                                        }
                                                        else//Cancel
                                                        {
                                                            JobResourceListRefresh(type, (string)selNodes_src[0]);
                                                        }
                                                        return;
                                                    }, "jobRes_ResourceList_Already_Copy", sb_dist.ToString());

                                                    break;
                                                // Source missing: same skip-or-stop choice as the
                                                // locked case, with the source name in the message.
                                                case JOB_RESOURCE_ERROR.RSC_NOT_EXIST:
                                                    if (selNodes_src.Count > 1)
                                                    {
                                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                                        {
                                                            if (e.result == AsyncMessageResult.Ok)
                                                            {
                                                                selNodes_src.RemoveAt(0);
                                                                selNodes_dist.RemoveAt(0);
                                                                CopyJobResource(type, (string)recSet_src, selNodes_src, (string)recSet_dist, selNodes_dist, false);
                                                            }
                                                            else
                                                            {
                                                                JobResourceListRefresh(type, (string)selNodes_src[0]);
                                                            }
                                                            return;
                                                        }, "jobRes_ResourceList_NotExist_Copy_Error", sb.ToString());
                                                    }
                                                    else
                                                    {
                                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                                        {
                                                            if (e.result == AsyncMessageResult.Ok)
                                                            {
                                                                JobResourceListRefresh(type, (string)selNodes_src[0]);

                                                            }
                                                            return;

                                                        }, "jobRes_ResourceList_NotExist_Copy_Error", sb.ToString());
                                                    }
                                                    break;
                                                // Modify refused: a warning when pairs remain, where
                                                // Ok continues; an error on the last pair.
                                                case JOB_RESOURCE_ERROR.RSC_MODIFY_NG:
                                                    if (selNodes_src.Count > 1)
                                                    {
                                                        AsyncMessage.ShowWarningMessage((sender, e) =>
                                                        {
                                                            if (e.result == AsyncMessageResult.Ok)//OK
                                                            {
                                                                selNodes_src.RemoveAt(0);
                                                                selNodes_dist.RemoveAt(0);
                                                                CopyJobResource(type, (string)recSet_src, selNodes_src, (string)recSet_dist, selNodes_dist, false);
                                                            }
                                                            else
                                                            {
                                                                JobResourceListRefresh(type, (string)selNodes_src[0]);

                                                            }
                                                            return;
                                                        }, "jobRes_ResourceList_Modify_NG_Copy_Error", sb_dist.ToString());

                                                    }
                                                    else
                                                    {
                                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                                        {
                                                            if (e.result == AsyncMessageResult.Ok)
                                                            {
                                                                JobResourceListRefresh(type, (string)selNodes_src[0]);

                                                            }
                                                            return;

                                                        },
                                                        "jobRes_ResourceList_Modify_NG_Copy_Error", sb_dist.ToString());
                                                    }
                                                    break;
                                                // Any other code stops the run; the reload after Ok
                                                // selects the failed source name.
                                                default:
                                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                                    {
                                                        if (e.result == AsyncMessageResult.Ok)
                                                        {
                                                            JobResourceListRefresh(type, (string)selNodes_src[0]);

                                                        }
                                                        return;

                                                    }, "jobRes_ResourceList_Copy_Error", (string)sb_dist.ToString());
                                                    break;
                                            }
                                        }
                                        return;
                                    }
                                );
                    }
                    return;
                }
                );
            }
            else
            {
                // Empty source list: reload only.
                JobResourceListRefresh(type);
            }
        }
        #endregion

        /// <summary>
        /// validate job resource
        /// </summary>
        public void ValidateJobResource(string name, string comment, int nValidCheck, Action<bool> result)
        {
            // Collects every name and comment error in one validator and reports once, inside the
            // callback of the server DBCS check, so the result callback may not have run when this
            // method returns.
            var validator = new PropertyValidator();

            // nValidCheck 1 skips every check and reports the outcome of a validator with nothing
            // added.
            if (nValidCheck == 1)
            {
                result(validator.ShowResult() == ValidationResult.Ok);
                return;
            }

            
            // Name rules: a length limit of 48, a required value, and none of the nine characters
            // \ / : * ? " < > |.
            validator.ValidateStringLength(name, 48, "jobRscName_length_invalid");
            validator.ValidateMandatory(name, "jobRscName_empty_invalid");
            validator.ValidateProhibitCharacters(name, "\\/:*?\"<>|", "jobRscName_invalid");

            /*禁則文字列定義
            \/:*?”<>|
            */

            int iLen = name.Length;
            // Looks for a half-width space at the first or last position. " ab" fails at index 0
            // and "ab " at index 2; "a b" passes, since inner spaces do not stop the loop. The
            // break keeps it to one error when both ends have spaces. An empty name skips the
            // loop.
            for (int i = 0; i < iLen; i++)
            {
                if (name[i].CompareTo(' ') == 0)
                {
                    if (i == 0 || i == iLen - 1)
                    {
                        validator.AddErrorString("jobRscName_halfspace_invalid");
                        break;
                    }
                }
            }

            // Comment has its own length limit of 80.
            validator.ValidateStringLength(comment, 80, "jobRscComment_length_invalid");

           //DBCSチェック
           Encoding encoding = SystemConfiguration.Current.ServerEncoding;
           System.Globalization.CultureInfo sysci = SystemConfiguration.Current.ServerLocale;
           uint iCodePage = 0;
           // The server encoding's code page goes with the name to the DBCS check.
           iCodePage = (uint)encoding.CodePage;
           ServiceLocator.SystemSetting.CheckDBCSLeadByteEx(iCodePage, name,
               (result2, isDBCS, noSuport) =>
               {
                   // A successful check adds an error only when noSuport is true; a failed check
                   // adds a general registration error instead.
                   if (result2 == ResultCode.Ok)
                   {
                       if (noSuport == true)
                       {                           
                           validator.AddErrorString("jobRes_Resource_Regist_NoSuport_Error");
                       }
                   }
                   else
                   {
                       validator.AddErrorString("jobRes_Resource_Regist_Error");
                   }
                   // Runs after every check above has added its errors, so one ShowResult covers
                   // them all.
                   result(validator.ShowResult() == ValidationResult.Ok);
               }
           );            
        }

        /// <summary>
        /// Same name checks as the four-argument overload, without the comment length check and
        /// without the nValidCheck shortcut. Both CopyJobResource overloads use it for destination
        /// names.
        /// </summary>
        public void ValidateJobResource(string name, Action<bool> result)
        {
            var validator = new PropertyValidator();
            validator.ValidateStringLength(name, 48, "jobRscName_length_invalid");
            validator.ValidateMandatory(name, "jobRscName_empty_invalid");
            validator.ValidateProhibitCharacters(name, "\\/:*?\"<>|", "jobRscName_invalid");

            //		@ 半角スペースを貰った場合はチェックする
            int iLen = name.Length;
            // Same first-or-last space rule as above: one error at most, inner spaces allowed.
            for (int i = 0; i < iLen; i++)
            {
                if (name[i].CompareTo(' ') == 0)
                {
                    if (i == 0 || i == iLen - 1)
                    {
                        validator.AddErrorString("jobRscName_halfspace_invalid");
                        break;
                    }
                }
            } 

           //DBCSチェック
           Encoding encoding = SystemConfiguration.Current.ServerEncoding;
           System.Globalization.CultureInfo sysci = SystemConfiguration.Current.ServerLocale;
           uint iCodePage = 0;
           iCodePage = (uint)encoding.CodePage;
           // The result callback runs from this service callback, after the local checks have
           // added their errors.
           ServiceLocator.SystemSetting.CheckDBCSLeadByteEx(iCodePage, name,
               (result2, isDBCS, noSuport) =>
               {
                   if (result2 == ResultCode.Ok)
                   {
                       if (noSuport == true)
                       {
                           validator.AddErrorString("jobRes_Resource_Regist_NoSuport_Error");
                       }
                   }
                   else
                   {
                       validator.AddErrorString("jobRes_Resource_Regist_Error");
                   }
                   // One verdict for the local and server checks together.
                   result(validator.ShowResult() == ValidationResult.Ok);

               }
           );

        }

        /// <summary>
        /// Reloads nothing itself. It dispatches a JobResourceListRefresh server event whose id is
        /// the resource type and whose args hold SelResName, which is null when no name is given.
        /// </summary>
        public void JobResourceListRefresh(int type, string SelResName = null)
        {
            PropDict args = new PropDict();
            args.Add("SelResName", SelResName);
            ServerEvent serverEvent = new ServerEvent()
            {
                type = "JobResourceListRefresh",
                id = type,
                args = args,
            };
            // Every exit of the delete and copy flows ends here, so the list is reloaded once per
            // run or stop.
            ServiceLocator.Event.DispatchEvent(serverEvent);
        }

        #region property

        /// <summary>
        /// Reads and writes _JobRecSetName, which starts as SYSTEM_DEFAULT. No change notification.
        /// </summary>
        public string CopyJobRecSetName_Dist
        {
            get
            {
                return _JobRecSetName;
            }
            set
            {
                _JobRecSetName = value;
            }
        }

        /// <summary>
        /// Stores only a changed value and raises no notification.
        /// </summary>
        public int JobRecSetIndex
        {
            get
            {
                return _JobRecSetIndex;
            }
            set
            {
                int tmp = value;
                if (tmp != _JobRecSetIndex)
                {
                    _JobRecSetIndex = tmp;
                }
            }
        }

        /// <summary>
        /// Plain store; the setter raises no property-change notification.
        /// </summary>
        public Visibility IsVisibleMode
        {
            get
            {
                return _IsVisibleMode;
            }
            set
            {
                _IsVisibleMode = value;
            }
        }

        public Visibility IsCopyVisibleMode
        {
            get
            {
                return _IsCopyVisibleMode;
            }
            set
            {
                _IsCopyVisibleMode = value;
            }
        }

        /// <summary>
        /// Plain store with no notification, so a bound grid does not see a later change through
        /// this property.
        /// </summary>
        public DataGridSelectionMode RecListSelectMode
        {
            get
            {
                return _RecListSelectMode;
            }
            set
            {
                _RecListSelectMode = value;
            }
        }

        /// <summary>
        /// Must be set before DeleteJobResourceList runs, since that method reads its Count.
        /// </summary>
        public IList JobRscListSelectedItems
        {
            get
            {
                return _JobRscListSelectedItems;
            }
            set
            {
                _JobRscListSelectedItems = value;
            }
        }

        /// <summary>
        /// Recomputes the edit, copy and save buttons from the count, bEditMode, JobRecListIndex
        /// and JobRecType, so set those first. Delete, new, load and the LCDS sample button are not
        /// touched.
        /// </summary>
        public int JobRscListSelectedCount
        {
            get
            {
                return _JobRscListSelectedCount;
            }
            set
            {
                _JobRscListSelectedCount = value;
                // Several rows: copy, edit and save are all turned off, whatever the type or mode.
                if (_JobRscListSelectedCount > 1)
                {
                    _isBtnRscCopy = false;
                    _isBtnRscEdit = false;
                    _isBtnRscSave = false;
                    OnPropertyChanged("IsBtnRscEdit");
                    OnPropertyChanged("IsBtnRscCopy");
                    OnPropertyChanged("IsBtnRscSave");
                }
                else
                {
                    // Zero or one row with editing disabled: only copy is turned off; edit and
                    // save keep their earlier values.
                    if (!bEditMode)
                    {
                        _isBtnRscCopy = false;
                        OnPropertyChanged("IsBtnRscCopy");
                    }//if
                    else
                    {
                        // With no current row (index -1) nothing changes, so buttons keep their
                        // previous states.
                        if (_JobRecListIndex >= 0)
                        {
                            // Copy stays off for watermark, form and clear pattern even for one
                            // row. Example: count 1, edit mode on, index 2, JobRecType 9 (FORM)
                            // gives copy false, edit true, save true.
                            if (JobRecType == (int)JOB_RESOURCE_ID.WATERMARK
                                || JobRecType == (int)JOB_RESOURCE_ID.FORM
                                || JobRecType == (int)JOB_RESOURCE_ID.CLEAR_PATTERN)
                            {
                                _isBtnRscCopy = false;
                            }
                            else
                            {
                                _isBtnRscCopy = true;
                            }//else
                            // A count of 0 with a row index of 0 or more also lands here and
                            // enables edit and save.
                            _isBtnRscEdit = true;
                            _isBtnRscSave = true;
                            OnPropertyChanged("IsBtnRscEdit");
                            OnPropertyChanged("IsBtnRscSave");
                            OnPropertyChanged("IsBtnRscCopy");
                        }//if
                    }//else
                }
            }
        }

        /// <summary>
        /// This and the other button setters below notify on every set, unlike the private writes
        /// in JobRscListSelectedCount, which notify only the buttons they change.
        /// </summary>
        public bool IsBtnRscNew
        {
            get
            {
                return _isBtnRscNew;
            }
            set
            {
                _isBtnRscNew = value;
                OnPropertyChanged("IsBtnRscNew");
            }
        }

        public bool IsBtnRscEdit
        {
            get
            {
                return _isBtnRscEdit;
            }
            set
            {
                _isBtnRscEdit = value;
                OnPropertyChanged("IsBtnRscEdit");
            }
        }

        public bool IsBtnRscDelete
        {
            get
            {
                return _isBtnRscDelete;
            }
            set
            {
                _isBtnRscDelete = value;
                OnPropertyChanged("IsBtnRscDelete");
            }
        }

        public bool IsBtnRscLCDSSample
        {
            get
            {
                return _isBtnRscLCDSSample;
            }
            set
            {
                _isBtnRscLCDSSample = value;
                OnPropertyChanged("IsBtnRscLCDSSample");
            }
        }

        public bool IsBtnRscCopy
        {
            get
            {
                return _isBtnRscCopy;
            }
            set
            {
                _isBtnRscCopy = value;
                OnPropertyChanged("IsBtnRscCopy");
            }
        }

        public bool IsBtnRscSave
        {
            get
            {
                return _isBtnRscSave;
            }
            set
            {
                _isBtnRscSave = value;
                OnPropertyChanged("IsBtnRscSave");
            }
        }

        public bool IsBtnRscLoad
        {
            get
            {
                return _isBtnRscLoad;
            }
            set
            {
                _isBtnRscLoad = value;
                OnPropertyChanged("IsBtnRscLoad");
            }
        }

        /// <summary>
        /// Plain store; nothing in this class reads it.
        /// </summary>
        public int JobRecListCall
        {
            get
            {
                return _JobRecListCall;
            }
            set
            {
                _JobRecListCall = value;
            }
        }

        /// <summary>
        /// Plain store read by the JobRscListSelectedCount setter; set this before the count when
        /// both change.
        /// </summary>
        public int JobRecListIndex
        {
            get
            {
                return _JobRecListIndex;
            }
            set
            {
                _JobRecListIndex = value;
            }
        }

        /// <summary>
        /// Plain store with no change notification.
        /// </summary>
        public string MultiCopyJobRecListName_Src
        {
            get
            {
                return _MultiCopyJobRecListName_Src;
            }
            set
            {
                _MultiCopyJobRecListName_Src = value;
            }
        }

        public Visibility IsVisibleCopyJobRecListName_Src
        {
            get
            {
                return _IsVisibleCopyJobRecListName_Src;
            }
            set
            {
                _IsVisibleCopyJobRecListName_Src = value;
            }
        }

        public Visibility IsVisibleMultiCopyJobRecListName_Src
        {
            get
            {
                return _IsVisibleMultiCopyJobRecListName_Src;
            }
            set
            {
                _IsVisibleMultiCopyJobRecListName_Src = value;
            }
        }

        public Visibility IsVisibleCopyJobRecListName_Dist
        {
            get
            {
                return _IsVisibleCopyJobRecListName_Dist;
            }
            set
            {
                _IsVisibleCopyJobRecListName_Dist = value;
            }
        }

        //サムネイル表示
        public Visibility IsVisibleThumbNail
        {
            get
            {
                return _IsVisibleThumbNail;
            }
            set
            {
                _IsVisibleThumbNail = value;
            }
        }

        /// <summary>
        /// Plain store. DeleteJobResource dereferences this after a form or watermark delete, so it
        /// must not be null by then.
        /// </summary>
        public ResThumbImageViewModel JobResource_ThumbNail
        {
            get
            {
                return _JobResource_ThumbNail;
            }
            set
            {
                _JobResource_ThumbNail = value;
            }
        }
        #endregion

    }

}
