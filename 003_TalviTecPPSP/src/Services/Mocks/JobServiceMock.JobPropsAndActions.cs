/*
 * Stands in for the job service: each method answers through its callback before returning, with
 * fixed or generated data and no real print server behind it. Most job operations fail on purpose
 * for chosen ids: any id where id % 11 == 10 gets Error, and a few single ids (51, 47 or 54,
 * depending on the method) get JobLockError, so the UI can show error paths. GetJobProps and
 * SetJobProps share the _setJobPropsSuccess flag and flip it on every call, so their results
 * depend on the order of calls across both methods. Lock, unlock and build-job creation also
 * dispatch ServerEvent messages through ServiceLocator.Event after the callback has run, which
 * mimics the server reporting a change on its own.
 */
using System;
using System.Linq;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Mocks
{
    public partial class JobServiceMock : ServiceBase, IJobService
    {
        /// <summary>
        /// Builds a full job property set: the common props from MockCommonUtil, merged with their
        /// overwrite set, then job-specific keys derived from id. For id = 3 this gives DataSize
        /// 3072, Name "foobar00003.pdf" (the D5 format pads to five digits) and NumOfPages 30.
        /// </summary>
        public void GetJobProps(uint id, uint memId, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("creating mock job props");
            var mockUtil = new MockCommonUtil();
            var jobProps = mockUtil.CommonGetProps();
            var overWriteProps = mockUtil.CommonGetPropsOverwrite();
            // The overwrite set is merged before the job-specific keys below are added.
            jobProps.Merge(overWriteProps);
            // The id is widened with 1024L so the product is computed as long rather than uint.
            jobProps.Add<long>("DataSize", id * 1024L);
            jobProps.Add<string>("Name", string.Format("foobar{0:D5}.pdf", id));
            jobProps.Add<string>("Sender", "sender");
            jobProps.Add<string>("Owner", "owner");
            jobProps.Add<int>("OrgPaperSizeType", 20);
            jobProps.Add<int>("OrgPaperSizeWidth", 10000);
            jobProps.Add<int>("OrgPaperSizeLength", 10000);
            jobProps.Add<int>("RippedDataPaperSizeType", 20);
            jobProps.Add<int>("RippedDataPaperSizeWidth", 20000);
            jobProps.Add<int>("RippedDataPaperSizeLength", 20000);
            jobProps.Add<int>("NumOfPages", (int)id * 10);
            jobProps.Set<string>("UserName", "user");
            jobProps.Set<string>("Account", "account");
            jobProps.Add<string>("FileName", "file name");
            jobProps.Add<string>("LogicalPrinterName", "received printer");
            jobProps.Add<string>("AppliedTemplateName", "applied template");
            jobProps.Add<int>("Status", (int)JobStatus.Processing);
            jobProps.Add<int>("DataType", (int)JobFileType.PDF);
            jobProps.Add<DateTime>("ReaderStartTime", DateTime.Now);
            jobProps.Add<bool>("IsScheduled", true);
            jobProps.Add<DateTime>("AutoJobStartScheduledTime", new DateTime(2050, 12, 31));
            jobProps.Add<DateTime>("OutputEndTime", new DateTime(2011, 11, 28));
            jobProps.Add<string>("PsAppName", "application name");
            jobProps.Add<int>("ProtocolType", (int)ProtocolType.Web);
            jobProps.Add<bool>("IsSeparetionJob", false);
            // The printed-result counts depend on the flag that SetJobProps also flips: when it is
            // true the job reports nothing printed, otherwise 10 copies and 30 physical pages.
            // CanPrintRest is false in both branches.
            if (_setJobPropsSuccess)
            {
                jobProps.Add<bool>("CanPrintRest", false);
                jobProps.Add<int>("PrintedCopiesResult", 0);
                jobProps.Add<int>("PrintedPhysicalPagesResult", 0);
            }
            else
            {
                jobProps.Add<bool>("CanPrintRest", false);
                jobProps.Add<int>("PrintedCopiesResult", 10);
                jobProps.Add<int>("PrintedPhysicalPagesResult", 30);
            }
            // Flipping here means back-to-back calls alternate between the two result sets. A
            // SetJobProps call in between also flips the flag and shifts the pattern.
            _setJobPropsSuccess = !_setJobPropsSuccess;
            callback(ServiceResult.OK, jobProps);
        }

        #region 精算/課金/限度管理
        /// <summary>
        /// Ignores errorCode apart from logging it and returns the same fixed error text as
        /// GetJobErrorInfo.
        /// </summary>
        public void GetJobErrorInfoEx(uint id, uint errorCode, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetJobErrorInfoEx id={0} errorCode={1}", id, errorCode);
            var props = new PropDict();
            props.Add<string>("ErrorInformation", "this is error job.");
            callback(ServiceResult.OK, props);
        }
        #endregion

        /// <summary>
        /// Does not store props. It only flips the shared flag and reports OK when the flag is now
        /// true, so calls alternate between OK and the attribute-not-established error. Starting
        /// from false: the first call gives OK, the next gives the error, and a GetJobProps call
        /// between them flips the flag again.
        /// </summary>
        public void SetJobProps(int clientID, uint id, uint memId, PropDict props, int setOption, Action<JobPropServiceResult> callback)
        {
            Logger.Debug("setting mock job props: {0}", (object)props);
            _setJobPropsSuccess = !_setJobPropsSuccess;
            callback(_setJobPropsSuccess ? JobPropServiceResult.OK : JobPropServiceResult.Error_SettingOfJobAttributeValueIsNotEstablished);
        }

        /// <summary>
        /// Accepts the array without keeping it, so GetSpecialPagesProps still returns an empty
        /// array afterwards.
        /// </summary>
        public void SetSpecialPagesProps(uint id, uint memId, PropArray array, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Always hands back a new empty PropArray, whatever was set before.
        /// </summary>
        public void GetSpecialPagesProps(uint id, uint memId, Action<ServiceResult, PropArray> callback)
        {
            PropArray array = new PropArray();
            callback(ServiceResult.OK, array);
        }

        public void GetJdfJobInfo(uint id, uint memId, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetJdfJobInfo id={0}", id);
            var props = new PropDict();
            props.Add<string>("JdfJobInformation", "JDF job.");
            callback(ServiceResult.OK, props);
        }

        public void GetJobErrorInfo(uint id, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetJobErrorInfo id={0}", id);
            var props = new PropDict();
            props.Add<string>("ErrorInformation", "this is error job.");
            callback(ServiceResult.OK, props);
        }

        public void GetContextHelpAvailable(Action<ServiceResult, bool> callback)
        {
            Logger.Debug("calling GetContextHelpAvailable");
            callback(ServiceResult.OK, true);
        }
        public void GetImpositionDefaultJobProps(Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetImpositionDefaultJobProps");
            var props = new PropDict();
            callback(ServiceResult.OK, props);
        }
        
        /// <summary>
        /// engineType is not used. The returned MySettings value is a single comma-separated
        /// string, not an array.
        /// </summary>
        public void GetDefaultMySettings(string engineType, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetDefaultMySettings");
            var props = new PropDict();
            props.Add<string>("MySettings", "Copies,BothSidedPrint");

            callback(ServiceResult.OK, props);
        }

        public void GetHaveThumbnailInfo(uint id, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetHaveThumbnailInfo");
            var props = new PropDict();
            props.Add<bool>("HaveThumbnailInfo", true);
            callback(ServiceResult.OK, props);
        }

        public void SetJobPrintOptionProps(int clientID, uint id, PropDict props, int setOption, Action<JobPropServiceResult> callback)
        {
            Logger.Debug("calling SetJobPrintOptionProps");
            callback(JobPropServiceResult.OK);
        }

        public void SetNumOfPages(int clientID, uint id, PropDict props, Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetNumOfPages");
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// id = 21 gives Error (21 % 11 == 10). id = 51 passes the modulo test (51 % 11 == 7) and
        /// gets JobLockError. Any other id gets OK.
        /// </summary>
        public void DeleteJob(uint id, bool isForce, Action<ServiceResult> callback)
        {
            Logger.Debug("delete job: id={0}", id);
            // The modulo test runs first, so an id that matches both conditions would report
            // Error.
            if (id % 11 == 10)
            {
                callback(ServiceResult.Error);
                return;
            }
            if (id == 51)
            {
                callback(ServiceResult.JobLockError);
                return;
            }
            callback(ServiceResult.OK);
        }
        
        /// <summary>
        /// Only the modulo test applies here; id 51 copies without a lock error.
        /// </summary>
        public void CopyJob(uint id, string jobName, Action<ServiceResult> callback)
        {
            Logger.Debug("copy job: id={0}", id);
            if (id % 11 == 10)
            {
                callback(ServiceResult.Error);
                return;
            }
            callback(ServiceResult.OK);
        }
        #region 2年度_アシスト機能追加分(ジョブ操作系)
        public void WaitCopyJob(string jobName, int timeout, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Returns a new id that is the source id plus a random offset from 100 to 999. The sum is
        /// computed as long before Convert.ToUInt32, so for id = 5 the result lies between 105 and
        /// 1004.
        /// </summary>
        public void CopyJob(uint id, string jobName, Action<uint, ServiceResult> callback)
        {
            Logger.Debug("copy job: id={0}", id);
            // A new Random is created on each call, so repeated calls give unrelated offsets.
            Random rand = new Random();
            callback(Convert.ToUInt32(id + rand.Next(100, 1000)), ServiceResult.OK);
        }
        #endregion
        public void CancelJob(uint id, Action<ServiceResult> callback)
        {
            Logger.Debug("cancel job: id={0}", id);
            if (id % 11 == 10)
            {
                callback(ServiceResult.Error);
                return;
            }
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// clientID is only part of the signature. Failures follow the same id rules as DeleteJob.
        /// </summary>
        public void ReleaseJob(int clientID, uint id, Action<ServiceResult> callback)
        {
            Logger.Debug("release job: id={0}", id);
            if (id % 11 == 10)
            {
                callback(ServiceResult.Error);
                return;
            }
            if (id == 51)
            {
                callback(ServiceResult.JobLockError);
                return;
            }
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// restartPage is not checked. The lock-error id here is 47, not 51: 47 % 11 == 3, so it
        /// reaches the second test.
        /// </summary>
        public void RestartJob(uint id, uint restartPage, Action<ServiceResult> callback)
        {
            Logger.Debug("restart job: id={0}", id);
            if (id % 11 == 10)
            {
                callback(ServiceResult.Error);
                return;
            }
            if (id == 47)
            {
                callback(ServiceResult.JobLockError);
                return;
            }
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Always succeeds. props is neither read nor logged.
        /// </summary>
        public void PrintJob(uint id, PropDict props, Action<ServiceResult> callback)
        {
            Logger.Debug("print job: id={0}", id);
            callback(ServiceResult.OK);
        }

        public void PromoteJob(uint id, Action<ServiceResult> callback)
        {
            Logger.Debug("promote job: id={0}", id);
            if (id % 11 == 10)
            {
                callback(ServiceResult.Error);
                return;
            }
            if (id == 51)
            {
                callback(ServiceResult.JobLockError);
                return;
            }
            callback(ServiceResult.OK);
        }

        public void RaiseJobPriority(uint id, Action<ServiceResult> callback)
        {
            Logger.Debug("raise job priority: id={0}", id);
            if (id % 11 == 10)
            {
                callback(ServiceResult.Error);
                return;
            }
            callback(ServiceResult.OK);
        }

        public void LowerJobPriority(uint id, Action<ServiceResult> callback)
        {
            Logger.Debug("lower job priority: id={0}", id);
            if (id % 11 == 10)
            {
                callback(ServiceResult.Error);
                return;
            }
            callback(ServiceResult.OK);
        }
        #region 2年度_アシスト機能追加分(ジョブ操作系)
        /// <summary>
        /// Works like the second CopyJob overload: the callback receives the source id plus a
        /// random offset from 100 to 999, together with OK.
        /// </summary>
        public void ProofPrint(int clientID, uint id, Action<uint, ServiceResult> callback)
        {
            Logger.Debug("proof print: id={0}", id);
            Random rand = new Random();
            callback(Convert.ToUInt32(id + rand.Next(100,1000)), ServiceResult.OK);
        }

        public void RushPrint(int clientID, uint id, Action<ServiceResult> callback)
        {
            Logger.Debug("rush print: id={0}", id);
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// tray only appears in the log and does not affect the result.
        /// </summary>
        public void ForcePrint(int clientID, uint id, uint tray, Action<ServiceResult> callback)
        {
            Logger.Debug("force print: id={0} tray={1}", id, tray);
            callback(ServiceResult.OK);
        }
        #endregion

        #region 2年度_アシスト機能追加分(RIP関係)
        public void CreateRipFile(int clientID, uint id, Action<ServiceResult> callback)
        {
            Logger.Debug("create rip: id={0}", id);
            if (id % 11 == 10)
            {
                callback(ServiceResult.Error);
                return;
            }
            if (id == 51)
            {
                callback(ServiceResult.JobLockError);
                return;
            }
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// The id used for the failure rules is read from the ClientID entry of infoDict and stays
        /// 0 when the key is missing. 0 % 11 == 0, so a dictionary without that key reports OK.
        /// </summary>
        public void CreateRivRipFile(PropDict infoDict, Action<ServiceResult> callback)
        {
            uint id = 0;
            if (infoDict.Contains("ClientID"))
            {
                id = infoDict.Get<uint>("ClientID");
            }
            Logger.Debug("create rip: id={0}", id);
            if (id % 11 == 10)
            {
                callback(ServiceResult.Error);
                return;
            }
            if (id == 51)
            {
                callback(ServiceResult.JobLockError);
                return;
            }
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Uses 47 as its lock-error id, like RestartJob, while CreateRipFile uses 51.
        /// </summary>
        public void DeleteRipFile(int clientID, uint id, Action<ServiceResult> callback)
        {
            Logger.Debug("delete rip: id={0}", id);
            if (id % 11 == 10)
            {
                callback(ServiceResult.Error);
                return;
            }
            if (id == 47)
            {
                callback(ServiceResult.JobLockError);
                return;
            }
            callback(ServiceResult.OK);
        }
        #endregion

        #region 2年度_アシスト機能追加分(BuildJob関係)
        public void ResetPageOrder(int clientID, uint id, bool isBuildJob, PropArray memberList, Action<ServiceResult> callback)
        {
            Logger.Debug("ResetPageOrder : id={0}", id);
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// pageRange, the job names and commentDict only go to the log or are ignored. Only the
        /// modulo rule can make this fail.
        /// </summary>
        public void CalibCheckPrint(int clientID, uint id, string pageRange, string calibOffJobName, string calibOnJobName, PropDict commentDict, Action<ServiceResult> callback)
        {
            Logger.Debug("CalibCheckPrint : id={0} range={1}", id, pageRange);
            if (id % 11 == 10)
            {
                callback(ServiceResult.Error);
                return;
            }
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Accepts any password of three or more characters and rejects shorter ones, whatever the
        /// id. "abc" gives OK and "ab" gives Error.
        /// </summary>
        public void ConfirmPassword(uint id, string password, Action<ServiceResult> callback)
        {
            Logger.Debug("ConfirmPassword: id={0}", id);
            if (password.Length >= 3)
            {
                callback(ServiceResult.OK);
            }
            else
            {
                callback(ServiceResult.Error);
            }
        }

        /// <summary>
        /// Applies the same three-character length rule as ConfirmPassword.
        /// </summary>
        public void ConfirmHistoryPassword(uint id, string password, Action<ServiceResult> callback)
        {
            Logger.Debug("ConfirmHistoryPassword: id={0}", id);
            if (password.Length >= 3)
            {
                callback(ServiceResult.OK);
            }
            else
            {
                callback(ServiceResult.Error);
            }
        }
        #endregion

        #region 2年度_アシスト機能追加分(PrintAccountManager関係)
        /// <summary>
        /// The OK callback runs before the JobStatus event is dispatched, so a caller sees success
        /// first and the lock notification afterwards. The event names the job by Id with MemberId
        /// 0 and Locked true.
        /// </summary>
        public void LockJob(int clientID, uint id, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
            PropDict dict = new PropDict();
            dict.Add<uint>("Id", id);
            dict.Add<uint>("MemberId", 0);
            dict.Add<bool>("Locked", true);
            ServerEvent evt = new ServerEvent
            {
                type = "JobStatus",
                args = dict
            };
            ServiceLocator.Event.DispatchEvent(evt);
        }

        /// <summary>
        /// Mirrors LockJob in the same order, but the event carries Locked false.
        /// </summary>
        public void UnlockJob(int clientID, uint id, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
            PropDict dict = new PropDict();
            dict.Add<uint>("Id", id);
            dict.Add<uint>("MemberId", 0);
            dict.Add<bool>("Locked", false);
            ServerEvent evt = new ServerEvent
            {
                type = "JobStatus",
                args = dict
            };
            ServiceLocator.Event.DispatchEvent(evt);
        }

        /// <summary>
        /// The callback reports 0 together with OK before any event is sent. Then one JobStatus
        /// event with Locked true is dispatched for each entry of ary.item, and each entry is read
        /// as a uint.
        /// </summary>
        public void LockMultiJobs(int clientID, PropArray ary, Action<uint, ServiceResult> callback)
        {
            callback(0, ServiceResult.OK);
            foreach (uint id in ary.item)
            {
                PropDict dict = new PropDict();
                dict.Add<uint>("Id", id);
                dict.Add<uint>("MemberId", 0);
                dict.Add<bool>("Locked", true);
                ServerEvent evt = new ServerEvent
                {
                    type = "JobStatus",
                    args = dict
                };
                ServiceLocator.Event.DispatchEvent(evt);
            }
        }

        /// <summary>
        /// Same pattern as LockMultiJobs: the callback runs first, then one unlock event goes out
        /// per id in ary.item.
        /// </summary>
        public void UnlockMultiJobs(int clientID, PropArray ary, Action<uint, ServiceResult> callback)
        {
            callback(0, ServiceResult.OK);
            foreach (uint id in ary.item)
            {
                PropDict dict = new PropDict();
                dict.Add<uint>("Id", id);
                dict.Add<uint>("MemberId", 0);
                dict.Add<bool>("Locked", false);
                ServerEvent evt = new ServerEvent
                {
                    type = "JobStatus",
                    args = dict
                };
                ServiceLocator.Event.DispatchEvent(evt);
            }
        }
        #endregion

        #region 2年度_アシスト機能追加分（ジョブ見積もり起動系）
        /// <summary>
        /// jobIdAry is not examined. The callback receives an empty dictionary with OK.
        /// </summary>
        public void JobEstimationExec(PropArray jobIdAry, int ClientID, Action<PropDict, ServiceResult> callback)
        {
            PropDict dict = new PropDict();
            callback(dict, ServiceResult.OK);
        }
        #endregion

        #region 2年度_アシスト機能追加分(プロセス停止／再開関係)
        public void StopProcessing(bool isCancel, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }
        public void ResumeProcessing(Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }
        #endregion

        #region 2年度_アシスト機能追加分(ジョブNO再採番)
        public void ResetJobID(Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }      
        #endregion

        #region 完了JOBの保留リストへの移動 Cr-02
        /// <summary>
        /// Only id 54 fails, with JobLockError. No modulo rule applies here, so id 21 succeeds.
        /// </summary>
        public void MoveCompletedJobToHeldList(uint id, Action<ServiceResult> callback)
        {
            if (id == 54)
            {
                callback(ServiceResult.JobLockError);
                return;
            }
            callback(ServiceResult.OK);
        }
        #endregion

        #region 2年度_アシスト機能追加分(ビルドジョブ関係)
        /// <summary>
        /// Takes the next id from the shared NewJobId counter, describes the new build job with a
        /// property dictionary, passes that to AddDummyJob, reports OK, and then dispatches a
        /// CreateBuildJobResponse event that carries the new id and clientID. jobAry is not read.
        /// </summary>
        public void CreateBuildJob(int clientID, string jobName, string userName, PropArray jobAry, Action<ServiceResult> callback)
        {
            Logger.Debug("Create BuildJob ", jobName, userName);

            // The counter is incremented before it is read, so if NewJobId was 100 the new job
            // gets 101 and the counter stays at 101 for the next call.
            uint jobId = NewJobId += 1;

            PropDict dict = new PropDict();
            dict.Add<uint>("Id", jobId);
            dict.Add<uint>("IotId", 1);
            dict.Add<ulong>("Size", 1024);
            dict.Add<string>("Name", jobName);
            dict.Add<string>("Owner", userName);
            dict.Add<int>("Status", 0x000F);
            dict.Add<uint>("Format", 0);
            dict.Add<DateTime>("ReceivedDate", DateTime.Now);
            dict.Add<uint>("RippedPageCount", 0);
            dict.Add<uint>("PrintedPageCount", 0);
            dict.Add<uint>("TotalPageCount", 1);
            dict.Add<uint>("PrintedCopyCount", 0);
            dict.Add<ushort>("TotalCopyCount", 1);
            dict.Add<uint>("RipMode", 1);
            // One timestamp is taken so the four RIP and print dates stay one second apart, in
            // order: rip start, rip end, print start, print end.
            DateTime now = DateTime.Now;
            dict.Add<DateTime>("RipStartDate", now.AddSeconds(1));
            dict.Add<DateTime>("RipEndDate", now.AddSeconds(2));
            dict.Add<DateTime>("PrintStartDate", now.AddSeconds(3));
            dict.Add<DateTime>("PrintEndDate", now.AddSeconds(4));
            dict.Add<string>("Tag", "グループ1");
            dict.Add<uint>("JobType", 1);
            dict.Add<uint>("MemberId", 0);
            dict.Add<bool>("SecurityPrint", false);
            dict.Add<bool>("AuthJob", false);
            dict.Add<string>("AuthUser", "");
            dict.Add<string>("AuthPasswd", "");
            dict.Add<uint>("HaveRun", 0);
            dict.Add<uint>("HaveBep", 0);
            dict.Add<bool>("HavePSPF", true);
            dict.Add<bool>("HaveRippedTiff", true);
            dict.Add<bool>("HaveRippedPDF", true);
            dict.Add<bool>("HaveThumbnailInfo", true);

            //「ジョブの詳細」のデータを取るために、実際にジョブも登録する
            AddDummyJob(dict);

            callback(ServiceResult.OK);

            // Result 0 is sent with the new id. The event is dispatched only after the callback
            // has already returned OK.
            PropDict responseArgs = new PropDict();
            responseArgs.Add<int>("ClientID", clientID);
            responseArgs.Add<uint>("Result", 0);
            responseArgs.Add<uint>("NewJobId", jobId);

            ServerEvent evt = new ServerEvent
            {
                type = "CreateBuildJobResponse",
                args = responseArgs
            };
            ServiceLocator.Event.DispatchEvent(evt);
        }

        //2012-06-22 追加要件
        public void CanCreateBuildJob(string jobName, string userName, PropArray jobAry, Action<ServiceResult, PropDict> callback)
        {
            // Every error and warning flag is false, so the check always allows the build job. The
            // detail lists are still filled so the display of those lists can be exercised.
            PropDict checkResult = new PropDict();

            //エラー情報
            checkResult.Add<Boolean>("ErrorNotSupportFormat", false);
            checkResult.Add<Boolean>("ErrorNonExistentJobs", false);
            checkResult.Add<Boolean>("ErrorIncludeSystemJob", false);
            checkResult.Add<Boolean>("ErrorSecurity", false);
            checkResult.Add<Boolean>("ErrorMixedAuthMode", false);
            checkResult.Add<Boolean>("ErrorMaxMember", false);
            checkResult.Add<Boolean>("ErrorNoPageProperty", false);
            checkResult.Add<Boolean>("ErrorThumbnailCreating", false);
            checkResult.Add<Boolean>("ErrorNonMemberJobs", false);

            //警告情報
            checkResult.Add<Boolean>("WarningHasThumbnailEditInfo", false);
            checkResult.Add<Boolean>("WarningRipType", false);
            checkResult.Add<Boolean>("WarningAuthMode", false);

            //新しいRIP設定
            checkResult.Add<uint>("NewRipType", 0);                   //RIP_TYPE_RIP_BY_JOB(0)／RIP_TYPE_RIP_BY_GROUP(1)

            //新しく設定するID
            checkResult.Add<string>("NewUserId", "user");

            // One array holding 1, 2 and 3 is attached under each of the seven list keys below.
            PropArray ary = new PropArray();
            ary.Add<int>(1);
            ary.Add<int>(2);
            ary.Add<int>(3);

            checkResult.Add<PropArray>("ErrorNotSupportFormatList", ary);       //ERROR_NOT_SUPPORT_FORMAT
            checkResult.Add<PropArray>("ErrorMixedAuthModeList", ary);          //ERROR_MIXED_AUTH_MODE
            checkResult.Add<PropArray>("WarningHasThumnailEditInfoList", ary); //WARNING_HAS_THUMNAIL_EDIT_INFO
            checkResult.Add<PropArray>("WarningRipTypeList", ary);               //WARNING_RIP_TYPE
            checkResult.Add<PropArray>("WarningAuthModeList", ary);              //WARNING_AUTH_MODE
            checkResult.Add<PropArray>("ErrorNoPagePropertyList", ary);         //ERROR_NO_PAGE_PROPERTY
            checkResult.Add<PropArray>("ErrorThumbnailCreatingList", ary);       //ERROR_THUMBNAIL_CREATING

            callback(ServiceResult.OK, checkResult);

        }

        /// <summary>
        /// Rebuilds the buildJobMembers field on every call, replacing the previous list, with ten
        /// members whose Id runs 1 to 10 and LinkedId 0 to 9. Names alternate between pdf and ps:
        /// index 0 gives "foobar00000.pdf", index 1 gives "foobar00001.ps". jobId is ignored.
        /// </summary>
        public void GetBuildJob(uint jobId, Action<ServiceResult, PropArray> callback)
        {
            buildJobMembers = new PropArray();
            for (uint index = 0; index < 10; ++index)
            {
                PropDict propDict = new PropDict();
                string fileName = string.Format("foobar{0:D5}.{1}", index, index % 2 == 0 ? "pdf" : "ps");
                propDict.Add<uint>("Id", index + 1);
                propDict.Add<uint>("LinkedId", index);
                propDict.Add<string>("LinkedName", fileName);
                propDict.Add<string>("Owner", "Owner");
                // Index 6 turns on RippedPage, Insert, HasOtherJobPage, Error and SheetBreak
                // together. Each of the other flags is also set for one more index, and only
                // indexes 8 and 9 are Completed.
                propDict.Add<bool>("RippedPage", index == 0 || index == 6);
                propDict.Add<bool>("Insert", index == 1 || index == 6);
                propDict.Add<bool>("Cover", false);
                propDict.Add<bool>("HasOtherJobPage", index == 3 || index == 6);
                propDict.Add<bool>("Error", index == 4 || index == 6);
                propDict.Add<bool>("SheetBreak", index == 5 || index == 6);
                propDict.Add<bool>("Completed", index == 8 || index == 9);
                buildJobMembers.Add<PropDict>(propDict);
            }
            callback(ServiceResult.OK, buildJobMembers);
        }

        /// <summary>
        /// The count is fixed at one job with JobId 1, whatever ary contains.
        /// </summary>
        public void GetJobCount(PropArray ary, Action<ServiceResult, PropDict> callback)
        {
            PropDict dict = new PropDict();
            dict.Add<int>("JobNum", 1);
            dict.Add<uint>("JobId", 1);
            callback(ServiceResult.OK, dict);
        }
        #endregion

        /// <summary>
        /// Accepts the properties and reports OK without storing or checking them.
        /// </summary>
        public void SetJobBasicInfo(int clientID, PropDict props, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }
    }
}
