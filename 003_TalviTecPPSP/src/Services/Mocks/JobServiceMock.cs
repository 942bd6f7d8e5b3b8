/*
 * Serves an in-memory set of made-up print jobs through the job-service interface, and each
 * request method here calls its callback at once with ServiceResult.OK. The constructor builds 200
 * job dictionaries whose fields come from modular arithmetic on the job index, plus ten tag
 * entries, and then builds the job-resource sets. Every query reads the shared AllDummyJobs list.
 * AddDummyJob and UpdateDummyJobStatus change that list, so later list, search and history calls
 * see those changes.
 */
namespace TalviTec.PPSP.Services.Mocks
{
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Foundation.Security;
    using TalviTec.PPSP.PrintService;
    using System;
    using System.Linq;

    public partial class JobServiceMock : ServiceBase, IJobService
    {
        /// <summary>
        /// Number of jobs the constructor creates. Their Ids run from 0 to NumOfJobs - 1, and the
        /// history page-count rule uses the last five of them, indexes 195 to 199.
        /// </summary>
        public const int NumOfJobs = 200;
        private const int MIN_SHEET_COUNT = 2;
        private const int MIN_PAGE_COUNT = 4;
        private const int FACE_MARK_COUNT = 4;
        private const uint _templateJobId = 1000100u;
        private const int _MaxNumberOfUserMark = 48;

        private PropArray RecSetAry_Normalizer;
        private PropArray RecSetAry_Imposition;
        private PropArray RecSetAry_PageNumber;
        private PropArray RecSetAry_Trapping;
        private PropArray RecSetAry_Note;
        private PropArray RecSetAry_CustomNote;
        private PropArray RecSetAry_ColorPatch;
        private PropArray RecSetAry_PDFPreflight;
        private PropArray RecSetAry_Watermark;
        private PropArray RecSetAry_Form;
        private PropArray RecSetAry_UserRegistmark;
        private PropArray RecSetAry_ClearPattern;
        private PropArray RecSetAry_Common;
        private PropArray InkList;
        private PropArray RecSetAry_Lcds;
        private PropArray[] RecListAry_Normalizer;
        private PropArray[] RecListAry_Imposition;
        private PropArray[] RecListAry_PageNumber;
        private PropArray[] RecListAry_Trapping;
        private PropArray[] RecListAry_Note;
        private PropArray[] RecListAry_UserRegistmark;
        private PropArray[] RecListAry_CustomNote;
        private PropArray[] RecListAry_ColorPatch;
        private PropArray[] RecListAry_PDFPreflight;
        private PropArray[] RecListAry_Watermark;
        private PropArray[] RecListAry_Form;
        private PropArray[] RecListAry_ClearPattern;
        private PropArray[] RecListAry_Lcds;
        private PropArray Trap_InkList;
        private PropDict RecSetDict;
        private PropDict ThumbnailEditDict;
        private PropDict RecSetBuildJobPrintDict;
        private PropArray buildJobMembers;

        /// <summary>
        /// Backing store for every job query. It holds one PropDict per job, in insertion order,
        /// and the same dictionary objects are handed to callers and changed in place.
        /// </summary>
        private PropArray AllDummyJobs = new PropArray();
        /// <summary>
        /// Ten tag descriptors, TAG_0 to TAG_9, built in the constructor. The job Tag strings only
        /// use TAG_1 to TAG_8.
        /// </summary>
        private PropArray TagList = new PropArray();

        public JobServiceMock()
        {
            for (UInt32 i = 0; i < NumOfJobs; i++)
            {
                // D5 pads the index to five digits, so job 7 becomes "foobar00007.ps". Even jobs
                // get a pdf name and odd jobs a ps name.
                var name = String.Format("foobar{0:D5}.{1}", i, ((i % 2 == 0) ? "pdf" : "ps"));
                // The format does not follow the extension for odd jobs: they get JDF while their
                // names end in ps. Within each block of 50, index 37 becomes TBF and index 38
                // becomes VPC.
                var file = (i % 2 == 0) ? CommonInfoEnum.COMM_INPUT_FILE.PDF : CommonInfoEnum.COMM_INPUT_FILE.JDF;
                if (i % 50 == 37) { file = CommonInfoEnum.COMM_INPUT_FILE.TBF; }
                if (i % 50 == 38) { file = CommonInfoEnum.COMM_INPUT_FILE.VPC; }

                var status = JobStatus.Held;
                // Jobs 10, 30 and 50 are multiples of 5, so the CompletedAndHeld rule below never
                // overrides their Error status. Indexes ending in 4 or 9 become CompletedAndHeld,
                // and the rest stay Held. No job is created as Completed.
                if (i == 10 || i == 30 || i == 50) { status = JobStatus.Error; }
                if (i % 5 >= 4) { status = JobStatus.CompletedAndHeld; }

                CepJobInformationEnum.JOB_INFO_JOB_TYPE type = (i % 23) == 0 ? CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOB_INFO_JOB_TYPE_SAMPLE :
                                       CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOB_INFO_JOB_TYPE_LOCAL;
                // MemberId is 1 only for indexes 0, 46, 92, 138 and 184.
                UInt32 memberId = (UInt32)((i % 46) == 0 ? 1 : 0);

                UInt32 iotId = 1;
                bool securityPrint = ((i % 15) == 0);
                bool authJob = false;
                string authUser = "";
                string authPasswd = "";
                // Every fifteenth job (14, 29, 44, ...) is an authenticated job. For job 14 the
                // user is "user4" and the password is stored only in its encoded form. The other
                // jobs get empty strings.
                if (i % 15 == 14)
                {
                    authJob = true;
                    authUser = "user" + (i % 10);
                    authPasswd = BasicEncryption.Encode("pass" + (i % 10));
                }

                // Folding values above 2 to 0 keeps the run and bep flags in the range 0 to 2. For
                // example, i=7 gives have_run 2 and i=9 gives have_run 0.
                UInt32 have_run = (UInt32)(i % 5);
                if (have_run > 2) { have_run = 0; }
                UInt32 have_bep = (UInt32)(i % 6);
                if (have_bep > 2) { have_bep = 0; }
                UInt32 pageProperty = (UInt32)((i % 10) == 0 ? 1 : 2);
                bool haveSpsf = ((i % 14) == 5);
                bool havePspf = ((i % 18) == 5);
                bool haveRippedTiff = ((i % 12) == 5);
                bool haveRippedPDF = ((i % 9) == 0);
                bool haveThumbnailInfo = ((i % 10) == 8);
                bool locked = ((i % 21) == 8);

                PropDict prop = new PropDict();
                prop.Add<UInt32>("Id", i);
                prop.Add<UInt32>("IotId", iotId);
                prop.Add<UInt64>("Size", (i * 1024));
                prop.Add<string>("Owner", "anonymous");
                prop.Add<Int32>("Status", (Int32)status);
                if (i == 10)
                {
                    prop.Add<UInt32>("ErrorLargeClass", 1);
                    prop.Add<UInt32>("ErrorMiddleClass", 10);
                    prop.Add<UInt32>("ErrorSmallClass", 100);
                    prop.Add<UInt32>("ErrorMsgID", 717);
                    prop.Add<UInt32>("ErrorLevel", 1);
                    prop.Add<DateTime>("ErrorDate", DateTime.Now);
                }
                if (i == 30)
                {
                    prop.Add<UInt32>("ErrorLargeClass", 3);
                    prop.Add<UInt32>("ErrorMiddleClass", 30);
                    prop.Add<UInt32>("ErrorSmallClass", 300);
                    prop.Add<UInt32>("ErrorMsgID", 682);
                    prop.Add<UInt32>("ErrorLevel", 0);
                    prop.Add<DateTime>("ErrorDate", DateTime.Now);
                }
                if (i == 50)
                {
                    prop.Add<UInt32>("ErrorLargeClass", 5);
                    prop.Add<UInt32>("ErrorMiddleClass", 50);
                    prop.Add<UInt32>("ErrorSmallClass", 500);
                    prop.Add<UInt32>("ErrorMsgID", 698);
                    prop.Add<UInt32>("ErrorLevel", 2);
                    prop.Add<DateTime>("ErrorDate", DateTime.Now);
                }
                prop.Add<UInt32>("Format", (UInt32)file);
                prop.Add<DateTime>("ReceivedDate", DateTime.Now.AddHours(i));
                prop.Add<DateTime>("HoldDate", DateTime.Now.AddHours(i).AddSeconds(10));
                // Ripped and rasterized counts are nonzero only when either flag reached 2. For
                // job 7, have_run is 2, so both counts are 7/2 = 3 under integer division.
                if (have_run == 2 || have_bep == 2)
                {
                    prop.Add<UInt32>("RippedPageCount", i / 2);
                    prop.Add<UInt32>("RasterizedPageCount", i / 2);
                }
                else
                {
                    prop.Add<UInt32>("RippedPageCount", 0);
                    prop.Add<UInt32>("RasterizedPageCount", 0);
                }
                prop.Add<UInt32>("PrintedPageCount", 0);
                // The last five jobs report 10 pages instead of their own index.
                if (i < 195)
                {
                    prop.Add<UInt32>("TotalPageCount", i);
                }
                else
                {
                    prop.Add<UInt32>("TotalPageCount", 10);
                }
                prop.Add<UInt32>("PrintedCopyCount", 0);
                prop.Add<UInt16>("TotalCopyCount", 1);
                prop.Add<UInt32>("RipMode", (UInt32)((i % 3) == 0 ? 1 : 0));

                // The rip and print dates fill in step by step with i % 5. Job 8 (remainder 3)
                // gets RipStartDate at +8 s, RipEndDate at +16 s and PrintStartDate at +24 s, but
                // no PrintEndDate. Jobs with remainder 0 get none of the four.
                var startDate = DateTime.Now.AddHours(i);
                if (i % 5 >= 1) prop.Add("RipStartDate", startDate.AddSeconds(i));
                if (i % 5 >= 2) prop.Add("RipEndDate", startDate.AddSeconds(i * 2));
                if (i % 5 >= 3) prop.Add("PrintStartDate", startDate.AddSeconds(i * 3));
                if (i % 5 >= 4) prop.Add("PrintEndDate", startDate.AddSeconds(i * 4));
                // Jobs 12, 32, 52 and so on are marked as scheduled for their own start time.
                if (i % 20 == 12)
                {
                    prop.Add("IsScheduledJob", true);
                    prop.Add("ScheduledDate", startDate);
                }

                prop.Add<bool>("CanPrintRest", haveSpsf);
                prop.Add<DateTime>("HistoryDate", startDate.AddSeconds(i * 4));
                // Tags are joined with commas in a fixed order, and the comma is added only after
                // the first tag. Job 12 gets "TAG_1,TAG_2,TAG_3,TAG_4,TAG_7", and job 0 gets all
                // eight. Odd jobs not divisible by 3 (such as 1 or 5) get no Tag key at all.
                string tag = "";
                if (i % 2 == 0)
                {
                    tag += "TAG_1";
                }
                if (i % 3 == 0)
                {
                    if (tag.Length > 0) tag += ",";
                    tag += "TAG_2";
                }
                if (i % 4 == 0)
                {
                    if (tag.Length > 0) tag += ",";
                    tag += "TAG_3";
                }
                if (i % 6 == 0)
                {
                    if (tag.Length > 0) tag += ",";
                    tag += "TAG_4";
                }
                if (i % 8 == 0)
                {
                    if (tag.Length > 0) tag += ",";
                    tag += "TAG_5";
                }
                if (i % 9 == 0)
                {
                    if (tag.Length > 0) tag += ",";
                    tag += "TAG_6";
                }
                if (i % 12 == 0)
                {
                    if (tag.Length > 0) tag += ",";
                    tag += "TAG_7";
                }
                if (i % 18 == 0)
                {
                    if (tag.Length > 0) tag += ",";
                    tag += "TAG_8";
                }
                if (tag.Length > 0)
                {
                    prop.Add<string>("Tag", tag);
                }

                prop.Add<UInt32>("JobType", (UInt32)type);
                prop.Add<UInt32>("MemberId", memberId);
                prop.Add<bool>("SecurityPrint", securityPrint);
                prop.Add<bool>("AuthJob", authJob);
                prop.Add<string>("AuthUser", authUser);
                prop.Add<string>("AuthPasswd", authPasswd);
                prop.Add<UInt32>("PageProperty", pageProperty);
                prop.Add<UInt32>("HaveRun", have_run);
                prop.Add<UInt32>("HaveBep", have_bep);
                // HaveRasterThumbnail copies the bep value, so the two always match for generated
                // jobs.
                prop.Add<UInt32>("HaveRasterThumbnail", have_bep);
                prop.Add<bool>("HavePSPF", havePspf);
                prop.Add<bool>("HaveRippedTiff", haveRippedTiff);
                prop.Add<bool>("HaveRippedPDF", haveRippedPDF);
                prop.Add<bool>("HaveThumbnailInfo", haveThumbnailInfo);
                prop.Add<bool>("Locked", locked);
                prop.Add<bool>("Receiving", (status == JobStatus.Receiving));
                prop.Add<string>("Name", name);

                prop.Add<uint>("SubId", 0);
                prop.Add<uint>("HistoryStatus", (uint)((i % 9) + 1));

                prop.Add<string>("LogicalPrinter", "LP" + (i % 5));

                prop.Add<string>("Template", "Template" + (i % 5));

                var colorMode = (i % 2 == 0) ? CommonInfoEnum.COMM_COLOR_MODE.DEVICE_COLOR : CommonInfoEnum.COMM_COLOR_MODE.FULL_COLOR;
                prop.Add<uint>("ColorMode", (uint)colorMode);
                // Only multiples of 5 get a real back-side mode. Multiples of 15 get FULL_COLOR
                // and the other multiples of 5 get DEVICE_COLOR. Every other job gets
                // COLOR_MODE_NO_SETTING.
                if (i % 5 == 0)
                {
                    if ((i % 3) == 0)
                    {
                        prop.Add<uint>("BackSideColorMode", (uint)CommonInfoEnum.COMM_COLOR_MODE.FULL_COLOR);
                    }
                    else
                    {
                        prop.Add<uint>("BackSideColorMode", (uint)CommonInfoEnum.COMM_COLOR_MODE.DEVICE_COLOR);
                    }
                }
                else
                {
                    prop.Add<uint>("BackSideColorMode", (uint)CommonInfoEnum.COMM_COLOR_MODE.COLOR_MODE_NO_SETTING);
                }

                if ((i % 7) == 0)
                {
                    prop.Add<String>("StockName", "Scock" + (i / 7));
                }
                prop.Add<UInt32>("PaperType", i % 25);
                prop.Add<String>("CustomPaperName", "テスト用紙_" + i);
                prop.Add<UInt32>("PaperColor", i % 8);
                prop.Add<UInt32>("PaperWeight", i % 10);
                // The weight value steps by 10 from 90 for remainder 0 up to 180 for remainder 9.
                prop.Add<UInt32>("PaperWeightValue", (UInt32)(90 + 10 * (i % 10)));
                prop.Add<UInt32>("PaperSize", i % 20 + 1);
                prop.Add<UInt32>("PaperSize_X", 168378);
                prop.Add<UInt32>("PaperSize_Y", 119055);

                prop.Add<UInt32>("DuplexMode", i % 3);
                // Color and mono counts add up to the index. Job 37 gives 30 color pages and 7
                // mono pages.
                prop.Add<UInt32>("ColorPageCount", i - i % 10);
                prop.Add<UInt32>("MonoPageCount", i % 10);
                prop.Add<UInt32>("Nup", (i % 4) + 1);
                prop.Add<UInt64>("PrintedLength", 0);
                prop.Add<UInt32>("PrintedWasteSheets", 0);
                prop.Add<bool>("CoverPage", ((i % 3) == 1));
                prop.Add<string>("Account", "アカウント" + i);
                prop.Add<string>("Comment", "コメント" + i);
                // Indexes ending in 1 to 8 each leave out one of the eight ink counters, so
                // readers must allow a missing key. Indexes ending in 0 or 9 have all eight.
                if ((i % 10) != 1) prop.Add<UInt64>("InkFrontK", 11111111);
                if ((i % 10) != 2) prop.Add<UInt64>("InkFrontC", 22222222);
                if ((i % 10) != 3) prop.Add<UInt64>("InkFrontM", 33333333);
                if ((i % 10) != 4) prop.Add<UInt64>("InkFrontY", 44444444);
                if ((i % 10) != 5) prop.Add<UInt64>("InkBackK", 55555555);
                if ((i % 10) != 6) prop.Add<UInt64>("InkBackC", 66666666);
                if ((i % 10) != 7) prop.Add<UInt64>("InkBackM", 77777777);
                if ((i % 10) != 8) prop.Add<UInt64>("InkBackY", 88888888);

                prop.Add<uint>("PrintedLogicalPageCount", 10);

                AllDummyJobs.Add<PropDict>(prop);
            }
            // The loop bound is inclusive, so it makes ten tags. The colors wrap with % 256: TAG_0
            // gets red 130, green 200 and blue 310 % 256 = 54.
            for (int i = 0; i <= 9; i++)
            {
                PropDict tagdata = new PropDict();
                string tagname = "TAG_" + i;
                tagdata.Add<string>("TagName", tagname);
                tagdata.Add<string>("Name", tagname);
                tagdata.Add<int>("Red", (100 + ((i + 1) * 30)) % 256);
                tagdata.Add<int>("Green", (100 + ((i + 2) * 50)) % 256);
                tagdata.Add<int>("Blue", (100 + ((i + 3) * 70)) % 256);
                tagdata.Add<int>("IsDesignation", 1);
                tagdata.Add<int>("DesignationColor", 0);
                TagList.Add<PropDict>(tagdata);
            }

            // The job-resource sets and lists are built here, as GetJobResourceSetList builds them,
            // so that GetJobResourceList and the other calls that read them answer even when no
            // set list was asked for first.
            GetJobResourceSetList(0, (sets, result) => { });
        }

        /// <summary>
        /// The job is appended as given, with no check on its Id. If Ids repeat,
        /// UpdateDummyJobStatus and GetJobBasicInfo act on the earliest entry.
        /// </summary>
        public void AddDummyJob(PropDict props)
        {
            AllDummyJobs.Add<PropDict>(props);
        }

        /// <summary>
        /// Returns the store's item member directly, so callers see the same job dictionaries that
        /// the queries return.
        /// </summary>
        public object[] GetDummyJobs()
        {
            return AllDummyJobs.item;
        }

        /// <summary>
        /// Finds the first job whose Id matches and updates only the arguments that are not null.
        /// If no job matches, the call does nothing. Moving to Ripping or Ripped also stamps
        /// RipStartDate or RipEndDate with the current time, overwriting any date made at
        /// construction.
        /// </summary>
        public void UpdateDummyJobStatus(UInt32 jobid, JobStatus? status, UInt32? ripped, UInt32? printed)
        {
            var select = from d in AllDummyJobs.item select new { x = d, p = (PropDict)d }
                         into d
                         where d.p.Get<UInt32>("Id") == jobid
                         select d.p;
            var prop = select.FirstOrDefault();
            if (prop != null)
            {
                if (status != null) prop.Set<Int32>("Status", (Int32)status);
                if (ripped != null) prop.Set<UInt32>("RippedPageCount", (UInt32)ripped);
                if (printed != null) prop.Set<UInt32>("PrintedPageCount", (UInt32)printed);
                if (status != null)
                {
                    if (status == JobStatus.Ripping) prop.Set<DateTime>("RipStartDate", DateTime.Now);
                    if (status == JobStatus.Ripped) prop.Set<DateTime>("RipEndDate", DateTime.Now);
                }
            }
        }

        //
        // IJobService implementation
        //
        public void GetJobList(Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("creating mock job data: count={0}", NumOfJobs);

            // Only Completed jobs are filtered out. None are created that way, so only jobs added
            // or updated by the helper methods can disappear from this list.
            var jobs = new PropArray();
            var select = from d in AllDummyJobs.item select new { x = d, status = (JobStatus)((PropDict)d).Get<int>("Status") }
                         into d
                         where d.status != JobStatus.Completed   // completed-jobs are not listed
                         select d.x;
            foreach (var job in select)
            {
                jobs.Add<object>(job);
            }

            callback(ServiceResult.OK, jobs);
        }
        public void GetJobHistory(int requestID, DateTime startDate, DateTime endDate, uint startRange, uint endRange, Action<ServiceResult, PropArray, PropDict> callback)
        {
            Logger.Debug("creating mock job history: startDate={0}, endDate={1}", startDate, endDate);

            // A MinValue end date stands for "no upper bound", so every job received on or after
            // startDate matches.
            if (endDate == DateTime.MinValue) endDate = DateTime.MaxValue;

            var jobs = new PropArray();
            var select = from d in AllDummyJobs.item select new { x = d, t = ((PropDict)d).Get<DateTime>("ReceivedDate") }
                         into d
                         where startDate <= d.t && d.t <= endDate
                         select d.x;
            // totalNumber counts every job in the date window, but only the 1-based positions from
            // startRange to endRange are returned. For example, with 50 matches and a range of 11
            // to 20, the caller gets ten jobs and TotalNumber 50.
            UInt32 totalNumber = 0;
            foreach (var job in select)
            {
                totalNumber++;      // concurrency issue is ignored
                if (startRange <= totalNumber && totalNumber <= endRange)
                {
                    jobs.Add<object>(job);
                }
            }

            var totalProp = new PropDict();
            totalProp.Add<int>("ClientID", requestID);
            totalProp.Add<int>("Result", 0);
            totalProp.Add<uint>("TotalNumber", totalNumber);
            callback(ServiceResult.OK, jobs, totalProp);
        }
        public void SearchJob(PropDict condition, Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("creating mock job search result: {0}", condition);

            // With no JobName condition the filter stays empty. String.Contains returns true for
            // an empty string, so every job that is not Completed matches. A given name matches by
            // case-sensitive substring.
            string jobNameFilter = "";
            if (condition.Contains("JobName"))
            {
                jobNameFilter = condition.Get<string>("JobName");
            }

            var jobs = new PropArray();
            var select = from d in AllDummyJobs.item select new { x = d, status = (JobStatus)((PropDict)d).Get<Int32>("Status") }
                         into d
                         where d.status != JobStatus.Completed   // completed-jobs are not listed
                         select new { x = d, name = ((PropDict)d.x).Get<string>("Name") }
                         into d
                         where d.name.Contains(jobNameFilter)
                         select d.x.x;
            foreach (var job in select)
            {
                jobs.Add<object>(job);
            }

            callback(ServiceResult.OK, jobs);
        }

        public void GetJobBasicInfo(UInt32 id, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("creating mock job detail: id={0}", id);

            // Dictionaries are matched on their stored Id. If none matches, First throws
            // InvalidOperationException and the callback is never called.
            var varExtractedDummyJobs = from x in AllDummyJobs.item.Cast<PropDict>()
                                        where id == x.Get<UInt32>("Id")
                                        select x;

            var varExtractedDummyJob = varExtractedDummyJobs.First();

            // Builds a new summary dictionary instead of returning the stored one. PageCount comes
            // from TotalPageCount, while Printer and HaveSheetBreakPage are fixed values.
            var job = new PropDict();
            job.Add<UInt32>("Id", id);
            job.Add<string>("Name", varExtractedDummyJob.Get<string>("Name"));
            job.Add<string>("Owner", varExtractedDummyJob.Get<string>("Owner"));
            job.Add<Int32>("Status", varExtractedDummyJob.Get<int>("Status"));
            job.Add<UInt32>("PageCount", varExtractedDummyJob.Get<uint>("TotalPageCount"));
            job.Add<Int32>("Printer", 3);
            job.Add<bool>("HaveSheetBreakPage", false);

            callback(ServiceResult.OK, job);
        }

        public void GetJobThumbImageCount(UInt32 jobId, UInt32 memberId, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("get job thumbnail count: id={0}, member={1}", jobId, memberId);
            // The result is fixed at one page for member 1, whatever job and member are asked for.
            var prop = new PropDict();
            {
                prop.Add<UInt32>("PageNum", 1);
                prop.Add<UInt32>("MemberID", 1);
            }
            callback(ServiceResult.OK, prop);
        }

        public void GetStatusThumbImageCount(Action<ServiceResult, UInt32> callback)
        {
            // Always reports a count of 1.
            callback(ServiceResult.OK, 1);
        }
    }
}
