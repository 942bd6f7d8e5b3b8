/*
 * Answers job-service requests for build-job members, ink estimation, PS preflight, job file save
 * and load, job history and fault recovery with fixed or input-derived values, and hands each
 * result to a caller-supplied callback. AddBuildJobMember, CopyBuildJobMember, UploadJobFile and
 * FaultJobRecovery first call the callback with OK and then dispatch a ServerEvent through
 * ServiceLocator.Event, so the caller sees the acknowledgement before the response event is
 * created. The ink estimation collect and cancel calls also raise events through
 * JobInkEstimationEventGenerator.Generator when one is set. InitJobResourceSet fills the
 * RecSetAry_Common field on its first call and returns that same array on every later call.
 */
using System;

using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.Services.Mocks
{
    public partial class JobServiceMock : ServiceBase, IJobService
    {
        #region IJobService メンバ /COPY

        /// <summary>
        /// Builds a reply in which every error and warning flag is false, NewRipType is 0 and
        /// NewUserId is "user", then calls the callback with OK before returning. The key set
        /// differs from CanCopyBuildJobMember: this one has ErrorNonMemberJobs and no
        /// WarningSheetBreak.
        /// </summary>
        public void CanAddBuildJobMember(uint jobId, PropArray ary, Action<ServiceResult, PropDict> callback)
        {
            PropDict dict = new PropDict();
            {
                // Each flag is held in a local and then stored under the key of the same name, so
                // switching one of these to true changes only that entry of the reply.
                bool ErrorNotSupportFormat = false;
                bool ErrorIncludeSystemJob = false;
                bool ErrorSecurity = false;
                bool ErrorMixedAuthMode = false;
                bool ErrorMaxMember = false;
                bool WarningHasThumnailEditInfo = false;
                bool WarningRipType = false;
                bool WarningAuthMode = false;

                dict.Add("ErrorNotSupportFormat", ErrorNotSupportFormat);
                dict.Add("ErrorNonExistentJobs", false);
                dict.Add("ErrorIncludeSystemJob", ErrorIncludeSystemJob);
                dict.Add("ErrorSecurity", ErrorSecurity);
                dict.Add("ErrorMixedAuthMode", ErrorMixedAuthMode);
                dict.Add("ErrorMaxMember", ErrorMaxMember);
                dict.Add("ErrorNoPageProperty", false);
                dict.Add("ErrorThumbnailCreating", false);
                dict.Add("ErrorNonMemberJobs", false);
		
                dict.Add("WarningHasThumnailEditInfo", WarningHasThumnailEditInfo);
                dict.Add("WarningRipType", WarningRipType);
                dict.Add("WarningAuthMode", WarningAuthMode);

                dict.Add("NewRipType", (uint) 0);
                dict.Add("NewUserId", "user");

                
                // The same three-entry list 1, 2, 3 is used as the value of all seven ...List keys
                // that follow.
                PropArray  ar= new PropArray();
                ar.Add(1);
                ar.Add(2);
                ar.Add(3);
                dict.Add("ErrorNotSupportFormatList", ar);
                dict.Add("ErrorMixedAuthModeList", ar);
                dict.Add("WarningHasThumnailEditInfoList", ar);
                dict.Add("WarningRipTypeList", ar);
                dict.Add("WarningAuthModeList", ar);
                dict.Add("ErrorNoPagePropertyList", ar);
                dict.Add("ErrorThumbnailCreatingList", ar);
            }

            callback(ServiceResult.OK, dict);
        }

        /// <summary>
        /// Same reply shape as CanAddBuildJobMember except that it adds WarningSheetBreak (false)
        /// and has no ErrorNonMemberJobs key; callers that read a key from one reply must not
        /// assume it exists in the other.
        /// </summary>
        public void CanCopyBuildJobMember(uint jobId, PropArray ary, Action<ServiceResult, PropDict> callback)
        {
            PropDict dict = new PropDict();
            {
                bool ErrorNotSupportFormat = false;
                bool ErrorIncludeSystemJob = false;
                bool ErrorSecurity = false;
                bool ErrorMixedAuthMode = false;
                bool ErrorMaxMember = false;
                bool WarningHasThumnailEditInfo = false;
                bool WarningRipType = false;
                bool WarningAuthMode = false;

                dict.Add("ErrorNotSupportFormat", ErrorNotSupportFormat);
                dict.Add("ErrorIncludeSystemJob", ErrorIncludeSystemJob);
                dict.Add("ErrorSecurity", ErrorSecurity);
                dict.Add("ErrorMixedAuthMode", ErrorMixedAuthMode);
                dict.Add("ErrorMaxMember", ErrorMaxMember);
                dict.Add("ErrorNoPageProperty", false);
                dict.Add("ErrorThumbnailCreating", false);
                dict.Add("ErrorNonExistentJobs", false);
		
                // WarningSheetBreak appears only in this copy check, not in the add check above.
                dict.Add("WarningSheetBreak", false);
                dict.Add("WarningHasThumnailEditInfo", WarningHasThumnailEditInfo);
                dict.Add("WarningRipType", WarningRipType);
                dict.Add("WarningAuthMode", WarningAuthMode);

                dict.Add("NewRipType", (uint)0);
                dict.Add("NewUserId", "user");

                PropArray ar = new PropArray();
                ar.Add(1);
                ar.Add(2);
                ar.Add(3);
                dict.Add("ErrorNotSupportFormatList", ar);
                dict.Add("ErrorMixedAuthModeList", ar);
                dict.Add("WarningHasThumnailEditInfoList", ar);
                dict.Add("WarningRipTypeList", ar);
                dict.Add("WarningAuthModeList", ar);
                dict.Add("ErrorNoPagePropertyList", ar);
                dict.Add("ErrorThumbnailCreatingList", ar);
            }
            
            callback(ServiceResult.OK, dict);
        }

        /// <summary>
        /// Replies in two steps: the callback gets OK at once, then an AddBuildJobMemberResponse
        /// event carries five new member ids.
        /// </summary>
        public void AddBuildJobMember(int clientID, uint jobId, PropArray ary, Action<ServiceResult> callback)
        {
            Random rndTmp = new Random();
            // Random.Next(100, 99999) yields 100 to 99998, so the ids run from 101 up to at most
            // 100003; for example basevalue 500 gives ids 501 to 505, always five consecutive
            // values.
            int basevalue = rndTmp.Next(100, 99999);

            //ダミーのメンバIDを作成
            PropArray memberArray = new PropArray();
            memberArray.Add(Convert.ToUInt32(basevalue + 1));
            memberArray.Add(Convert.ToUInt32(basevalue + 2));
            memberArray.Add(Convert.ToUInt32(basevalue + 3));
            memberArray.Add(Convert.ToUInt32(basevalue + 4));
            memberArray.Add(Convert.ToUInt32(basevalue + 5));

            // The callback runs before the event is built and dispatched, so the caller's OK
            // handling comes first.
            callback(ServiceResult.OK);

            PropDict dict = new PropDict();
            // ClientID echoes the caller's clientID and Result is the uint 0, so the event handler
            // can tell which client's request this answers.
            dict.Add("ClientID", clientID);
            dict.Add("Result", (uint)0);
            dict.Add("newMemberId", memberArray);
            ServerEvent ev = new ServerEvent()
            {
                type = "AddBuildJobMemberResponse",
                args = dict
            };
            ServiceLocator.Event.DispatchEvent(ev);
        }

        /// <summary>
        /// Reads MemberId and Position from props, so props must not be null; the reply is always
        /// Error with WarningOtherJob and WarningCover both true.
        /// </summary>
        public void CanMoveBuildJobMember(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            props.Get<uint>("MemberId");
            props.Get<uint>("Position");

            PropDict dict = new PropDict();
            {
                dict.Add("WarningOtherJob", true);
                dict.Add("WarningCover", true);
            }
            callback(ServiceResult.Error, dict);
        }

        /// <summary>
        /// Calls the callback with OK and sends no event.
        /// </summary>
        public void MoveBuildJobMember(int clientID, PropArray ary, System.Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Calls the callback with OK and sends no event.
        /// </summary>
        public void DeleteBuildJobMember(int clientID, PropArray ary, System.Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Expects ary to hold a PropDict at index 0 with OrgJobId and Position; it then reports
        /// five copied items, acknowledges with OK and dispatches CopyBuildJobMemberResponse.
        /// </summary>
        public void CopyBuildJobMember(int clientID, uint jobId, PropArray ary, Action<ServiceResult> callback)
        {
            PropDict dict = ary.Get<PropDict>(0);
            dict.Get<uint>("OrgJobId");
            dict.Get<uint>("Position");

            Random rndTmp = new Random();
            // Same id range as in AddBuildJobMember: basevalue 500 gives NewMemberId values 501 to
            // 505.
            int basevalue = rndTmp.Next(100, 99999);

            PropArray itemArray = new PropArray();
            {
                // Each item is a fresh PropDict with its own NewMemberId and the fixed NewJobName
                // "CopiedItem"; temp is reassigned so the five items stay distinct.
                PropDict temp = new PropDict();
                temp.Set<uint>("NewMemberId", Convert.ToUInt32(basevalue + 1));
                temp.Set<string>("NewJobName", "CopiedItem");
                itemArray.Add(temp);
                temp = new PropDict();
                temp.Set<uint>("NewMemberId", Convert.ToUInt32(basevalue + 2));
                temp.Set<string>("NewJobName", "CopiedItem");
                itemArray.Add(temp);
                temp = new PropDict();
                temp.Set<uint>("NewMemberId", Convert.ToUInt32(basevalue + 3));
                temp.Set<string>("NewJobName", "CopiedItem");
                itemArray.Add(temp);
                temp = new PropDict();
                temp.Set<uint>("NewMemberId", Convert.ToUInt32(basevalue + 4));
                temp.Set<string>("NewJobName", "CopiedItem");
                itemArray.Add(temp);
                temp = new PropDict();
                temp.Set<uint>("NewMemberId", Convert.ToUInt32(basevalue + 5));
                temp.Set<string>("NewJobName", "CopiedItem");
                itemArray.Add(temp);
            }

            // As in AddBuildJobMember, the OK callback precedes the response event.
            callback(ServiceResult.OK);

            PropDict dictTmp = new PropDict();
            dictTmp.Add("ClientID", clientID);
            dictTmp.Add("Result", (uint)0);
            // The item list travels under the key "itemArray", while the add response uses
            // "newMemberId" for its id list.
            dictTmp.Add("itemArray", itemArray);
            ServerEvent ev = new ServerEvent()
            {
                type = "CopyBuildJobMemberResponse",
                args = dictTmp
            };
            ServiceLocator.Event.DispatchEvent(ev);
        }

        /// <summary>
        /// The bool passed to the callback is jobId == 1, so jobId 1 gives true and jobId 2 or 0
        /// gives false; the result is always OK.
        /// </summary>
        public void IsAvailableRippedData(uint jobId, Action<ServiceResult, bool> callback)
        {
            // ジョブID=1の場合RIP済みデータ生成済み
            callback(ServiceResult.OK, jobId == 1);
        }
        #endregion

        /// <summary>
        /// Always reports OK with true for any clientID and jobId.
        /// </summary>
        public void TransformToBuildJob(int clientID, uint jobId, Action<ServiceResult, bool> callback)
        {
            callback(ServiceResult.OK, true);
        }

        #region Ink Estimation
        /// <summary>
        /// Returns fixed job info for ink estimation, with Id set to the given jobId and a name
        /// derived from it.
        /// </summary>
        public void GetInkEstimationJobInfo(uint jobId, Action<ServiceResult, PropDict> callback)
        {
            PropDict props = new PropDict();

            props.Add<uint>("Id", jobId);
            // The D5 format pads to at least five digits: jobId 42 gives "foobar00042.pdf", and
            // jobId 123456 gives "foobar123456.pdf" with no truncation.
            props.Add<string>("Name", string.Format("foobar{0:D5}.pdf", jobId));
            props.Add<string>("Owner", "owner");
            props.Add<uint>("OrgPaperSizeType", 20U);
            // The int literal 20 is a constant, so it converts implicitly to the uint that
            // Add<uint> needs.
            props.Add<uint>("NumOfPages", 20);
            props.Add<uint>("SideId", 2U);
            
            // Twenty-four UInt64 counters follow, one for each combination of Front/Back,
            // Black/Cyan/Magenta/Yellow and Large/Medium/Small, each set to 1.
            props.Add<UInt64>("BepEndInkFrontBlackLarge", 1);
            props.Add<UInt64>("BepEndInkFrontBlackMedium", 1);
            props.Add<UInt64>("BepEndInkFrontBlackSmall", 1);

            props.Add<UInt64>("BepEndInkFrontCyanLarge", 1);
            props.Add<UInt64>("BepEndInkFrontCyanMedium", 1);
            props.Add<UInt64>("BepEndInkFrontCyanSmall", 1);

            props.Add<UInt64>("BepEndInkFrontMagentaLarge", 1);
            props.Add<UInt64>("BepEndInkFrontMagentaMedium", 1);
            props.Add<UInt64>("BepEndInkFrontMagentaSmall", 1);

            props.Add<UInt64>("BepEndInkFrontYellowLarge", 1);
            props.Add<UInt64>("BepEndInkFrontYellowMedium", 1);
            props.Add<UInt64>("BepEndInkFrontYellowSmall", 1);
            
            props.Add<UInt64>("BepEndInkBackBlackLarge", 1);
            props.Add<UInt64>("BepEndInkBackBlackMedium", 1);
            props.Add<UInt64>("BepEndInkBackBlackSmall", 1);

            props.Add<UInt64>("BepEndInkBackCyanLarge", 1);
            props.Add<UInt64>("BepEndInkBackCyanMedium", 1);
            props.Add<UInt64>("BepEndInkBackCyanSmall", 1);

            props.Add<UInt64>("BepEndInkBackMagentaLarge", 1);
            props.Add<UInt64>("BepEndInkBackMagentaMedium", 1);
            props.Add<UInt64>("BepEndInkBackMagentaSmall", 1);

            props.Add<UInt64>("BepEndInkBackYellowLarge", 1);
            props.Add<UInt64>("BepEndInkBackYellowMedium", 1);
            props.Add<UInt64>("BepEndInkBackYellowSmall", 1);

            // The paper size values are stored as UInt32, so readers must ask for that type.
            props.Add<UInt32>("PaperWidth", 100U);
            props.Add<UInt32>("PaperLength", 100U);

            callback(ServiceResult.OK, props);
        }

        /// <summary>
        /// Builds RequestId and ImagePath first so that even the null-props error reply carries
        /// both keys; with valid props it acknowledges with OK and then asks the event generator
        /// for a coverage report.
        /// </summary>
        public void CollectJobInkEstimation(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            PropDict results = new PropDict();

            results.Add<UInt64>("RequestId", 1U);
            // The ternary keeps a null props from being dereferenced here: null gives
            // "/tmp0/UI/1_0/InkEstm/", while JobId 7 gives "/tmp0/UI/1_7/InkEstm/".
            string path = string.Format("/tmp0/UI/{0}_{1}/InkEstm/", 1, props == null ? 0U : props.Get<UInt32>("JobId"));
            results.Add<string>("ImagePath", path);
            
            // On null props the callback gets Error and the method returns before reading pages or
            // raising any event.
            if (props == null)
            {
                callback(ServiceResult.Error, results);
                return;
            }

            // StartPage, EndPage and SideId are read as UInt32 and handed unchanged to the
            // coverage report event.
            uint startPage = props.Get<UInt32>("StartPage");
            uint endPage = props.Get<UInt32>("EndPage");
            uint sides = props.Get<UInt32>("SideId");

            // The OK callback runs before the coverage report event is raised.
            callback(ServiceResult.OK, results);

            JobInkEstimationEventGenerator gen = JobInkEstimationEventGenerator.Generator;

            // With no Generator set, the caller still receives OK but no coverage report event
            // follows.
            if (gen != null)
            {
                gen.RaiseCollectJobInkEstimationCoverageReportEvent(startPage, endPage, sides);
            }
        }

        /// <summary>
        /// Reports OK whether or not props is null; only a non-null props leads to a cancel event,
        /// and only when a Generator is set.
        /// </summary>
        public void CancelCollectJobInkEstimation(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            PropDict results = new PropDict();

            // A null props returns an empty OK result without raising anything.
            if (props == null)
            {
                callback(ServiceResult.OK, results);
                return;
            }

            callback(ServiceResult.OK, results);

            JobInkEstimationEventGenerator gen = JobInkEstimationEventGenerator.Generator;

            if (gen != null)
            {
                gen.RaiseCancelCollectJobInkEstimationEvent();
            }
        }

        /// <summary>
        /// Replies OK with an empty dictionary for any props.
        /// </summary>
        public void RemoveCollectJobInkEstimationImage(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            PropDict results = new PropDict();

            callback(ServiceResult.OK, results);
        }

        /// <summary>
        /// Builds the Uri by plain string concatenation with no separator added: "/save/" and
        /// "cov.csv" give "/save/cov.csv", but "/save" and "cov.csv" give "/savecov.csv"; props
        /// must not be null.
        /// </summary>
        public void SaveJobInkEstimationCoverageFile(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            PropDict results = new PropDict();
            string path = props.Get<string>("SavePath");
            string filename = props.Get<string>("FileName");

            // If either string comes back null, C# concatenation treats it as empty.
            results.Add("Uri", path + filename);

            callback(ServiceResult.OK, results);
        }
        #endregion

        #region PS Preflight
        /// <summary>
        /// Any jobId other than 52 gets OK.
        /// </summary>
        public void CreatePSPreflight(uint jobId, Action<ServiceResult> callback)
        {
            if (jobId == 52)
            {
                // テスト用（Stub配置済みで起動するとき用）
                // ジョブIDが52のとき、ロックエラー
                callback(ServiceResult.JobLockError);
                return;
            }

            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Returns a fixed preflight report: top-level document values plus four arrays, ColorSpace
        /// with one entry, Font with two, SpotColor with two and ExPage with two.
        /// </summary>
        public void GetPSPreflightReport(uint jobId, Action<ServiceResult, PropDict> callback)
        {
            // 戻り値作成
            PropDict dict = new PropDict();

            // The casts fix each stored type: Size is UInt64, Page is UInt32 and the mm and point
            // coordinates are Single, so readers must use matching types.
            dict.Add("Size", (UInt64)1000);
            dict.Add("DocName", "DocumentXXX");
            dict.Add("ApplicationName", "ApplicationYYY");
            dict.Add("User", "userZZZ");
            dict.Add("Page", (UInt32)10);
            dict.Add("mm_X", (Single)100.0);
            dict.Add("mm_Y", (Single)100.0);
            dict.Add("point_X", (Single)100.0);
            dict.Add("point_Y", (Single)100.0);
            dict.Add("PSMessage", "メッセージXXX");

            // 色空間設定情報情報
            PropArray ColorSpace = new PropArray();
            {
                // Image and Graphic are stored as UInt32 alongside the colour space Name.
                PropDict daInfo = new PropDict();
                daInfo.Add("Name", "RGB");
                daInfo.Add("Image", (UInt32)1);
                daInfo.Add("Graphic", (UInt32)3);
                ColorSpace.Add(daInfo);
            }
            dict.Add("ColorSpace", ColorSpace);

            // Font一覧情報
            PropArray Font = new PropArray();
            {
                // Both fonts have Status 2; the font entries and spot colour entries share the
                // Name/Status shape.
                PropDict fontInfo = new PropDict();
                fontInfo.Add("Name", "Arial");
                fontInfo.Add("Status", (UInt32)2);
                Font.Add(fontInfo);

                PropDict fontInfo2 = new PropDict();
                fontInfo2.Add("Name", "MS-GOTHIC");
                fontInfo2.Add("Status", (UInt32)2);
                Font.Add(fontInfo2);
            }
            dict.Add("Font", Font);

            // Spot Color
            PropArray SpotColor = new PropArray();
            {
                // 追加可能
                PropDict fontInfo = new PropDict();
                fontInfo.Add("Name", "Spot_A");
                fontInfo.Add("Status", (UInt32)1);
                SpotColor.Add(fontInfo);
                // 追加不可能
                PropDict fontInfo2 = new PropDict();
                fontInfo2.Add("Name", "Spot_ABC");
                fontInfo2.Add("Status", (UInt32)0);
                SpotColor.Add(fontInfo2);
            }
            dict.Add("SpotColor", SpotColor);

            // Ex Page
            PropArray ExPage = new PropArray();
            {
                // Coat is the only signed field (Int32), which allows the -1 used in the second
                // entry; the other numeric fields are UInt32 and the sizes are Single.
                PropDict epInfo = new PropDict();
                epInfo.Add("Page", (UInt32)1);
                epInfo.Add("MediaType", (UInt32)0);     // Plain
                epInfo.Add("Coat", (Int32)3);          // COATED
                epInfo.Add("MediaWeight", (UInt32)90);  // 90gm2
                epInfo.Add("MediaColor", (UInt32)11);   // Yellow
                epInfo.Add("MediaWidth", (Single)209.91);
                epInfo.Add("MediaHeight", (Single)297.21);
                epInfo.Add("Duplex", (bool)true);
                epInfo.Add("Fold", (UInt32)5);          // Z
                epInfo.Add("PunchLocation", (UInt32)1); // LEFT
                epInfo.Add("PunchHoles", (UInt32)1);    // 2 holes
                epInfo.Add("Staple", (UInt32)11);       // Duo
                ExPage.Add(epInfo);

                // The second entry swaps width and height relative to the first and uses Duplex
                // false.
                PropDict epInfo2 = new PropDict();
                epInfo2.Add("Page", (UInt32)100);
                epInfo2.Add("MediaType", (UInt32)6);    // Photo Gloss
                epInfo2.Add("Coat", (Int32)(-1));        // NON COATED
                epInfo2.Add("MediaWeight", (UInt32)300); // 300 gm2
                epInfo2.Add("MediaColor", (UInt32)2);    // Red
                epInfo2.Add("MediaWidth", (Single)297.21);
                epInfo2.Add("MediaHeight", (Single)209.9);
                epInfo2.Add("Duplex", (bool)false);
                epInfo2.Add("Fold", (UInt32)0);         // NONE
                epInfo2.Add("PunchLocation", (UInt32)11);// HOFF
                epInfo2.Add("PunchHoles", (UInt32)3);   // 2HOFF
                epInfo2.Add("Staple", (UInt32)7);       // Left Hoff
                ExPage.Add(epInfo2);
            }
            dict.Add("ExPage", ExPage);

            callback(ServiceResult.OK, dict);
        }

        /// <summary>
        /// Always reports Error, for every jobId.
        /// </summary>
        public void RegistPSPreflightSpotColor(uint jobId, Action<ServiceResult> callback)
        {
            callback(ServiceResult.Error);
        }

        /// <summary>
        /// Any jobId other than 52 gets OK.
        /// </summary>
        public void PrintPSPreflight(uint jobId, Action<ServiceResult> callback)
        {
            if (jobId == 52)
            {
                // テスト用（Stub配置済みで起動するとき用）
                // ジョブIDが52のとき、ロックエラー
                callback(ServiceResult.JobLockError);
                return;
            }


            callback(ServiceResult.OK);
        }
        #endregion

        #region Job Save
        /// <summary>
        /// Any jobId other than 51 gets OK, whatever the values of fileType and resolution.
        /// </summary>
        public void PreflightSaveFile(uint jobId, uint fileType, uint resolution, Action<ServiceResult> callback)
        {
            if (jobId == 51)
            {
                // テスト用（Stub配置済みで起動するとき用）
                // ジョブIDが51のとき、ロックエラー
                callback(ServiceResult.JobLockError);
                return;
            }
            callback(ServiceResult.OK);
        }
        #endregion
        #region ジョブファイル読込み
        /// <summary>
        /// Writes one debug line per entry of fileList.item together with dirPath, then reports OK;
        /// fileList must not be null, and an empty list logs nothing but still gets OK.
        /// </summary>
        public void LoadJobFile(Int32 requestId,
                                string dirPath,
                                PropArray fileList,
                                JobLoadDestinationType destType,
                                JobLoadSaveType saveType,
                                bool saveRippedData,
                                bool restoreSavedStatus,
                                string tagName,
                                int queueType,
                                string userName,
                                Action<ServiceResult> callback)
        {
            foreach (var file in fileList.item)
            {
                Logger.Debug("load job from file {0} in {1}", file, dirPath);
            }

            callback(ServiceResult.OK);
            return;
        }
        #endregion

        #region ジョブファイル保存
        /// <summary>
        /// Logs each entry of jobIdList.item, then reports OK with an empty failedJobIdList,
        /// meaning no job is reported as failed.
        /// </summary>
        public void SaveJobFile(Int32 requestId,
                                string dirPath,
                                PropArray jobIdList,
                                bool useCompress,
                                bool useCustomFileName,
                                string customFileName,
                                bool overwrite,
                                Action<ServiceResult, PropArray> callback)
        {
            foreach (var jobId in jobIdList.item)
            {
                Logger.Debug("save holdjob {0} into file {1}", jobId, dirPath);
            }

            PropArray failedJobIdList = new PropArray();

            callback(ServiceResult.OK, failedJobIdList);
            return;
        }

        /// ファイルアップロード
        public void UploadJobFile(PropDict dict, Action<ServiceResult> callback)
        {
            // Acknowledges with OK first and then dispatches UploadJobFileResponse, which echoes
            // dict's requestID read as Int32 and carries Result as the uint 0; dict must not be
            // null.
            callback(ServiceResult.OK);

            PropDict props = new PropDict();
            props.Add<uint>("Result", 0U);
            props.Add("requestID", dict.Get<Int32>("requestID"));

            ServerEvent ev = new ServerEvent()
            {
                type = "UploadJobFileResponse",
                args = props,
            };

            ServiceLocator.Event.DispatchEvent(ev);
        }
        #endregion
        #region キャンセル系
        /// <summary>
        /// Reports OK.
        /// </summary>
        public void CancelJobLoad(Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Reports OK.
        /// </summary>
        public void CancelJobSave(Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }
        #endregion
        #region ジョブ解析データ保存
        /// <summary>
        /// Reports OK for any arguments.
        /// </summary>
        public void SaveJobAnalysisData(Int32 requestId, string path, string fileName, uint jobId, Int32 mode, bool saveLog, bool saveRunList, bool isLocal, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Reports OK.
        /// </summary>
        public void CancelSaveJobAnalysisData(Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }
        #endregion
        #region ジョブ履歴CSVファイル保存
        /// <summary>
        /// Reports OK for any arguments, including the date range and the auth values.
        /// </summary>
        public void SaveJobHistory(int requestID, string folderPath, string fileName, int mode, int sort, DateTime startDate, DateTime endDate, int AuthMode, string AuthUser, string AuthPass, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Reports OK for any arguments.
        /// </summary>
        public void PrintJobHistory(int requestID, uint trayNum, int mode, int sort, DateTime startDate, DateTime endDate, int AuthMode, string AuthUser, string AuthPass, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Returns 28 column-visibility flags: 26 are true and only RipElapsedTime and MonoPages
        /// are false.
        /// </summary>
        public void LoadJobHistoryItemSetting(Action<ServiceResult, PropDict> callback)
        {
            PropDict props = new PropDict();

            props.Add("Owner", true);
            props.Add("Status", true);
            props.Add("LogicalPrinter", true);
            props.Add("ReceivedDate", true);
            props.Add("RipStartDate", true);
            props.Add("RipElapsedTime", false);
            props.Add("PrintStartDate", true);
            props.Add("PrintElapsedTime", true);
            props.Add("ColorMode", true);
            props.Add("PaperType", true);
            props.Add("PaperSize", true);
            props.Add("Duplex", true);
            props.Add("Copies", true);
            props.Add("TotalPages", true);
            props.Add("ColorPages", true);
            props.Add("MonoPages", false);
            props.Add("Nup", true);
            props.Add("PrintedLength", true);
            props.Add("PrintedWasteSheets", true);
            props.Add("CoverPage", true);
            props.Add("Account", true);
            props.Add("Comment", true);
            props.Add("ErrorInfo", true);
            props.Add("InkEstimation", true);
            props.Add("Tags", true);
            props.Add("PrintedLogicalPages", true);
            props.Add("Template", true);
            props.Add("MergeMixSizeJob", true);

            callback(ServiceResult.OK, props);
        }

        /// <summary>
        /// Reports OK; LoadJobHistoryItemSetting builds its reply fresh on each call, so settings
        /// passed here do not change what it returns.
        /// </summary>
        public void SaveJobHistoryItemSetting(PropDict dict, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }
        #endregion
        #region ジョブ履歴プロパティ情報取得
        public void GetJobHistoryProps(uint id, Action<ServiceResult, PropDict> callback)
        {
            // Hands id, the value 0U and the same callback straight to GetJobProps, so the history
            // reply is whatever that method delivers.
            GetJobProps(id, 0U, callback);
        }
        #endregion
        #region 障害ジョブ回復
        public void FaultJobRecovery(PropDict dict, Action<ServiceResult> callback)
        {
            // Logs, acknowledges with OK, then dispatches FaultJobRecoveryDone echoing dict's
            // UniqueId read as UInt32; dict must not be null.
            Logger.Debug("fault job recovery called");
            callback(ServiceResult.OK);
            PropDict props = new PropDict();
            props.Add("UniqueId", dict.Get<UInt32>("UniqueId"));
            ServerEvent ev = new ServerEvent() { type = "FaultJobRecoveryDone", args = props };
            ServiceLocator.Event.DispatchEvent(ev);
            return;
        }
        #endregion

        /// <summary>
        /// InitJobResourceSet
        /// </summary>
        /// <returns>PropArray</returns>
        private PropArray InitJobResourceSet()
        {
            // Builds five resource-set dictionaries on the first call: index 0 is SYSTEM_DEFAULT
            // and indexes 1 to 4 are JOB_RECSET1 to JOB_RECSET4. Every call returns the same
            // RecSetAry_Common.
            int i;
            int last = 5;
            int dt = 0;
            PropArray ary = new PropArray();

            // メンバ変数がNULLなら共通の設定を作る
            if (null == RecSetAry_Common)
            {
                RecSetAry_Common = new PropArray();

                // last = 5 bounds the loop to i = 0 to 4; RecSetDict is a field that is replaced
                // on each pass and keeps the last set built.
                for (i = 0; i < last; i++)
                {
                    // ジョブリソースセットを作成する
                    RecSetDict = new PropDict();
                    // Only the name and memo differ between the two branches; the timestamp steps
                    // are the same in both.
                    if (0 == i)
                    {
                        // 共通リソースセット
                        RecSetDict.Add("JobRecSetName", "SYSTEM_DEFAULT");
                        RecSetDict.Add("ResourceSetName", "SYSTEM_DEFAULT");
                        RecSetDict.Add("JobRecSetMemo", "This Resource Set is common system default.");

                        // Epoch time_t base(ﾐﾘ秒は無視)
                        dt = (1318586400 + (i * 1000));
                        // Timestamps are 1000 seconds apart: i = 0 gives 1318586400 and i = 3
                        // gives 1318589400.
                        RecSetDict.Add("JobRecSetDateTimeValue", dt);

                        // epochからのﾐﾘ秒は無視
                        DateTime st2 = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Local);
                        DateTime resDt = new DateTime();
                        // Adds dt seconds to a 1970-01-01 value of Local kind rather than UTC, so
                        // the stored text is that local-kind value.
                        resDt = st2.AddSeconds(dt);
                        // DateTime.ToString() without arguments formats with the current culture,
                        // so this string's layout depends on the machine's settings.
                        RecSetDict.Add("JobRecSetDateTime", resDt.ToString());
                    }
                    else
                    {
                        // 共通リソースセットを作成
                        RecSetDict.Add("JobRecSetName", string.Format("JOB_RECSET{0}", i));
                        // i = 2 gives JobRecSetName and ResourceSetName "JOB_RECSET2", and a memo
                        // ending in "Resource Set2.".
                        RecSetDict.Add("ResourceSetName", string.Format("JOB_RECSET{0}", i));
                        RecSetDict.Add("JobRecSetMemo", string.Format("This Resource Set is created for common Resource Set{0}.", i));

                        // Epoch time_t base(ﾐﾘ秒は無視)
                        dt = (1318586400 + (i * 1000));
                        RecSetDict.Add("JobRecSetDateTimeValue", dt);

                        // epochからのﾐﾘ秒は無視
                        DateTime st2 = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Local);
                        DateTime resDt = new DateTime();
                        resDt = st2.AddSeconds(dt);
                        RecSetDict.Add("JobRecSetDateTime", resDt.ToString());
                    }

                    // リソースセットをアレイに格納するメンバを作成
                    RecSetAry_Common.Add(RecSetDict);
                }

                // 共通設定を返す。
                ary = RecSetAry_Common;
            }
            else
            {
                // すでに共通設定が存在した場合は、それを返す。
                ary = RecSetAry_Common;
            }

            // Both branches set ary to RecSetAry_Common, so the value returned is always the
            // shared field.
            return ary;
        }
    }
}
