/*
 * Stands in for the job service by building canned PropDict and PropArray results in memory and
 * handing them straight to each caller's callback on the calling thread, so no request leaves the
 * process. Most values are made up from loop indexes or the incoming job id, so the same input
 * always yields the same shape of data. State is shared through fields of the class: InkList is
 * built once and reused, while ThumbnailEditDict and RecSetDict are replaced on every call that
 * fills them. The thumbnail create and cancel calls run their callback first and only then raise a
 * completion event through ThumbnailEventGenerator, when one is registered. The thumbnail edit
 * data is assembled by AddThumbnailDetails, which chains into AddMemberDetail, AddPageDetails and
 * MmToCep.
 */
using System;
using System.ServiceModel;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Mocks
{
    public partial class JobServiceMock : ServiceBase, IJobService
    {
        /// <summary>
        /// Ignores every argument and reports success with detail code 0 in the same two keys the
        /// import and export calls use.
        /// </summary>
        public void JobResourceListMultiCopy(int type, string strSrcSet, PropDict SrcDict, string strDistSet, PropDict DistDict, bool bForce, Action<PropDict> result)
        {
            PropDict dict = new PropDict();
            dict.Add("bResult", true);
            dict.Add("nDetail", 0);
            result.Invoke(dict);
        }

        public void JobResourceListExport(int type, string recSet, string select, string recPath, bool isLocal, int clientID, bool bForce, Action<PropDict> result)
        {
            PropDict dict = new PropDict();
            dict.Add("bResult", true);
            dict.Add("nDetail", 0);
            // Echoes the target path by joining recPath and select with a slash, e.g. "out" and
            // "set1" give "out/set1".
            dict.Add("strRecPath", (recPath + "/" + select));
            result.Invoke(dict);
        }

        public void JobResourceListImport(int type, string recSet, string select, string comment, string recPath, string prtoptName, bool bForce, bool isLocal, int cliendID, Action<PropDict> result)
        {
            PropDict dict = new PropDict();
            dict.Add("bResult", true);
            dict.Add("nDetail", 0);
            result.Invoke(dict);
        }

        /// <summary>
        /// Builds the ten-entry ink list on the first call only and hands later callers the same
        /// InkList instance, so anything a caller adds to or removes from it is seen by every later
        /// caller.
        /// </summary>
        public void GetJobResourceInkList(Action<PropArray> callback)
        {
            if (InkList == null)
            {
                InkList = new PropArray();
                string suffix = "";
                const string marker = "*";
                PropDict[] inkStyleArray = new PropDict[10];
                for (int i = 0; i < 10; i++)
                {
                    inkStyleArray[i] = new PropDict();
                    // Every third index gets the "*" marker, so entries 0, 3, 6 and 9 read "DIC
                    // 1*", "DIC 4*", "DIC 7*" and "DIC 10*", and the rest have no marker.
                    if ((i % 3) == 0)
                    {
                        suffix = string.Format("DIC {0}{1}", (i + 1), marker);
                    }
                    else
                    {
                        suffix = string.Format("DIC {0}", (i + 1));
                    }
                    inkStyleArray[i].Add("InkListName", suffix);
                    // InkStyle_ND cycles through four fixed values by i % 4, so index 4 repeats
                    // index 0's value and index 9 repeats index 1's.
                    switch (i % 4)
                    {
                        case 0:
                            inkStyleArray[i].Add("InkStyle_ND", 151);
                            break;
                        case 1:
                            inkStyleArray[i].Add("InkStyle_ND", 156);
                            break;
                        case 2:
                            inkStyleArray[i].Add("InkStyle_ND", 126);
                            break;
                        case 3:
                            inkStyleArray[i].Add("InkStyle_ND", 276);
                            break;
                    }
                    inkStyleArray[i].Add("InkStyle_Type", 0);
                    InkList.Add(inkStyleArray[i]);
                    // Resetting here is redundant with the assignments in both branches above, but
                    // keeps each pass from carrying over the previous name.
                    suffix = "";
                }
            }
            callback.Invoke(InkList);
        }

        /// <summary>
        /// Returns ten made-up jobs whatever the type is, with numeric fields derived from the loop
        /// index so each entry differs.
        /// </summary>
        public void GetJobResourceJobList(int type, Action<PropArray> callback)
        {
            PropArray folders = new PropArray();
            long unixtime = 0;
            for (int i = 0; i < 10; i++)
            {
                PropDict properties = new PropDict();
                properties.Add("FolderName", string.Format("Folder{0}", (i + 1)));
                properties.Add("JobName", string.Format("JobName{0}", (i + 1)));
                // JobId runs 1 to 10 and matches the number in FolderName, JobName and JobUserName
                // for the same entry.
                properties.Add("JobId", (uint)(i + 1));
                properties.Add("IconList", i + 1);
                properties.Add("JobUserName", string.Format("Owner{0}", (i + 1)));
                DateTime dt = System.DateTime.Now;
                unixtime = GetUnixTime(dt);
                // Both the DateTime and its ToString() text are stored, so a caller can sort on
                // the value and show the text; the text follows the current culture.
                properties.Add("JobInputDateValue", dt);
                properties.Add("JobInputDate", dt.ToString());
                properties.Add("JobSize", (ulong)((i + 1) * 100));
                // Integer division puts JobStatus at 0 for the first nine jobs and 1 only for the
                // tenth (i = 9).
                properties.Add("JobStatus", (uint)(i / 9));
                dt = System.DateTime.Now;
                unixtime = GetUnixTime(dt);
                properties.Add("JobOutputDateValue", dt);
                properties.Add("JobOutputDate", dt.ToString());
                // The type fields alternate 0, 1, 0, 1 with the index, so even entries and odd
                // entries differ.
                properties.Add("JobDataType", (uint)(i % 2));
                properties.Add("JobRipType", (uint)(i % 2));
                properties.Add("JobPageNum", (uint)((i + 1) * 100));
                properties.Add("JobPageCopy", (ushort)(i + 1));
                properties.Add("JobInputProtocol", (ushort)(i % 2));
                properties.Add("JobPaperSize", (uint)(i + 1));
                properties.Add("JobColorType", (uint)(i % 2));
                folders.Add(properties);
            }
            callback.Invoke(folders);
        }

        /// <summary>
        /// Returns used-by entries only for types 6, 7 and 9; any other type falls through to an
        /// empty array.
        /// </summary>
        public void GetJobUseList(int type, PropDict item, Action<PropArray> callback)
        {
            PropArray folders = new PropArray();
            switch (type)
            {
                case 6:
                case 7:
                case 9:
                    {
                        int jobRecListId = item.Get<int>("JobRecListId");
                        // Only an odd JobRecListId reports use, e.g. 3 yields two entries and 4
                        // yields none, which lets callers try both the in-use and the unused
                        // paths.
                        if (jobRecListId % 2 != 0)
                        {
                            for (int i = 0; i < 2; i++)
                            {
                                PropDict properties = new PropDict();
                                properties.Add("FolderName", string.Format("Folder{0}", (i + 1)));
                                properties.Add("JobName", string.Format("JobUsed{0}", (i + 1)));
                                properties.Add("JobId", (uint)(i + 1));
                                properties.Add("IconList", i + 1);
                                properties.Add("JobUserName", string.Format("Owner{0}", (i + 1)));
                                DateTime dt = System.DateTime.Now;
                                long unixtime = GetUnixTime(dt);
                                properties.Add("JobInputDateValue", dt);
                                properties.Add("JobInputDate", dt.ToString());
                                properties.Add("JobSize", (ulong)((i + 1) * 100));
                                properties.Add("JobStatus", i / 9);
                                dt = System.DateTime.Now;
                                unixtime = GetUnixTime(dt);
                                properties.Add("JobOutputDateValue", dt);
                                properties.Add("JobOutputDate", dt.ToString());
                                properties.Add("JobDataType", (uint)(i % 2));
                                properties.Add("JobRipType", (uint)(i % 2));
                                properties.Add("JobPageNum", (uint)((i + 1) * 100));
                                properties.Add("JobPageCopy", (ushort)(i + 1));
                                properties.Add("JobInputProtocol", (ushort)(i % 2));
                                properties.Add("JobPaperSize", (uint)(i + 1));
                                properties.Add("JobColorType", (uint)(i % 2));
                                folders.Add(properties);
                            }
                        }
                        break;
                    }
            }
            callback.Invoke(folders);
        }

        public void GetJobResourceThumbImageCount(int type, string recSet, string recName, Action<bool, uint> callback)
        {
            bool result = true;
            uint thumbCount = 1;
            callback.Invoke(result, thumbCount);
        }

        public void CancelCreateJobResource(int type, PropDict paramDict, Action<ResourceResult> callback)
        {
            callback.Invoke(ResourceResult.OK);
        }

        public long GetUnixTime(DateTime targetTime)
        {
            return (long)(targetTime - UNIX_EPOCH).TotalSeconds;
        }

        /// <summary>
        /// Shapes the thumbnail edit data from the job id alone: a job id not divisible by 4 is
        /// treated as a build job with four members, and any other id as a single-member job.
        /// </summary>
        public void GetThumbnailEditPropData(uint jobId, uint cepId, Action<ServiceResult, PropDict> callback)
        {
            // preparation
            string foobarName = "090326-185526-Sdpt-172C";
            string foobarSetName = "foobar00000.pdf";
            bool isFoobar = (jobId % 4 != 0);
            // TIFF is chosen only when jobId is a multiple of 8, e.g. 8 or 16; 4 and 12 are
            // single-member PDF jobs, and odd ids are PDF build jobs.
            CommonInfoEnum.COMM_INPUT_FILE format = (jobId % 8 == 0) ? CommonInfoEnum.COMM_INPUT_FILE.COMM_INPUT_FILE_TIFF : CommonInfoEnum.COMM_INPUT_FILE.COMM_INPUT_FILE_PDF;

            // result
            ThumbnailEditDict = new PropDict();
            ThumbnailEditDict.Add("JobId", jobId);
            ThumbnailEditDict.Add("JobName", isFoobar ? foobarName : foobarSetName);
            ThumbnailEditDict.Add("PageOrderType", (uint)2);
            ThumbnailEditDict.Add("IsBuildJob", isFoobar);
            ThumbnailEditDict.Add("Format", format);

            PropArray memberArray = null;
            PropArray pageArray = null;
            // Twelve pages are split over the members by integer division, so four members get
            // three pages each and one member gets all twelve.
            int createCount = isFoobar ? 4 : 1;
            AddThumbnailDetails(jobId, foobarName, foobarSetName, isFoobar, out memberArray, out pageArray, createCount);
            // With createCount at 4 or 1 the split is exact, so PageCount comes out as 12 in both
            // cases.
            ThumbnailEditDict.Add("PageCount", Convert.ToUInt32(pageArray.Length));
            ThumbnailEditDict.Add("MemberArray", memberArray);
            ThumbnailEditDict.Add("PageArray", pageArray);
            // OrgPageArray is filled from PageArray entry by entry, so it starts with the same
            // pages in the same order.
            PropArray orgPageArray = new PropArray();
            for (int i = 0; i < pageArray.Length; i++)
            {
                orgPageArray.Add(pageArray.Get<PropDict>(i));
            }
            ThumbnailEditDict.Add("OrgPageArray", orgPageArray);
            ThumbnailEditDict.Add("LogicalPageRangeMode", (uint)0);
            ThumbnailEditDict.Add("LogicalPageRange", "");
            ThumbnailEditDict.Add("HaveSheetBreakPage", false);
            ThumbnailEditDict.Add("HaveThumbnailEditInfo", false);
            ThumbnailEditDict.Add("HaveRippedData", false);
            ThumbnailEditDict.Add("DuplexModeOverwrite", false);
            ThumbnailEditDict.Add("ColorModeOverwrite", false);
            ThumbnailEditDict.Add("ColorMode", "1");
            ThumbnailEditDict.Add("WaterMarkName", "");
            ThumbnailEditDict.Add("WaterMark", false);
            ThumbnailEditDict.Add("WaterMarkOrder", "0");
            ThumbnailEditDict.Add("ImpositionWaterMarkName", "");
            ThumbnailEditDict.Add("ImpositionWaterMark", false);
            ThumbnailEditDict.Add("ImpositionWaterMarkOrder", "0");
            ThumbnailEditDict.Add("FormName", "");
            ThumbnailEditDict.Add("VariablePrintMode", false);
            ThumbnailEditDict.Add("FormOrder", "0");
            ThumbnailEditDict.Add("ImpositionFormName", "");
            ThumbnailEditDict.Add("ImpositionVariablePrintMode", false);
            ThumbnailEditDict.Add("ImpositionFormOrder", "0");
            callback.Invoke(ServiceResult.OK, ThumbnailEditDict);
        }

        /// <summary>
        /// Treats the incoming JobId as a page count: one page entry per number from 0 to JobId -
        /// 1, and none when JobId is 0.
        /// </summary>
        public void GetLargePreviewInfo(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            PropDict dict = new PropDict();
            PropArray pageArray = new PropArray();

            uint jobId = props.Get<uint>("JobId");
            bool isRasterPreview = props.Get<bool>("IsRasterPreview");
            if (isRasterPreview)
            {
                // Raster previews get half as many pages, rounded down, e.g. JobId 7 gives 3
                // pages.
                jobId /= 2;
            }

            for (uint pageNum = 0; pageNum < jobId; pageNum++)
            {
                // The inner loop runs exactly once, so every page carries MemberId 0.
                for (uint memberId = 0; memberId < 1; memberId++)
                {
                    PropDict p = new PropDict();
                    p.Add("MemberId", (System.UInt32)memberId);
                    // Raster pages swap width and height, making them landscape where the other
                    // pages are portrait with the same two sizes.
                    if (isRasterPreview)
                    {
                        p.Add("Height", (System.UInt32)117000);
                        p.Add("Width", (System.UInt32)165000);
                    }
                    else
                    {
                        p.Add("Width", (System.UInt32)117000);
                        p.Add("Height", (System.UInt32)165000);
                    }

                    p.Add("PageNumber", (System.UInt32)pageNum);
                    p.Add("BlankPageType", (System.UInt32)0);
                    pageArray.Add(p);
                }
            }
            dict.Add("MemberArray", pageArray);
            callback.Invoke(dict, ServiceResult.OK);
        }

        /// <summary>
        /// Fills both out arrays from scratch. For a build job, the parent job itself is listed
        /// first as member 0, and then createCount members numbered from 1 follow.
        /// </summary>
        private static void AddThumbnailDetails(uint jobId, string jobName, string memberName, bool isBuildJob, out PropArray memberArray, out PropArray pageArray, int createCount)
        {
            memberArray = new PropArray();
            pageArray = new PropArray();

            if (isBuildJob)
            {
                AddMemberDetail(jobId, jobName, 0, isBuildJob, memberArray);
            }
            for (uint i = 1; i <= createCount; i++)
            {
                // Member jobs get ids 1001, 1002 and so on, which keeps them apart from the parent
                // jobId.
                uint orgJobId = 1000 + i;
                uint memberId = i;
                // memberName needs at least one '.', since the second split part is read. Only the
                // text before the first dot and between the first and second dots is kept, e.g.
                // "foobar00000.pdf" becomes "foobar00000-2.pdf" for member 2.
                string[] fileNameSplit = memberName.Split(new char[] { '.' });
                string jobName1 = string.Format(@"{0}-{1}.{2}", fileNameSplit[0], memberId, fileNameSplit[1]);
                // Members with an even number are flagged as build jobs, so member 2 and member 4
                // are, and 1 and 3 are not.
                AddMemberDetail(orgJobId, jobName1, memberId, (i % 2) == 0, memberArray);
                int pageMax = 12 / createCount;
                // Passing the current array length as the base continues page numbers across
                // members: with three pages each, member 1 gets 1 to 3 and member 2 gets 4 to 6.
                AddPageDetails(memberId, pageArray, pageArray.Length, pageMax);
            }
        }

        /// <summary>
        /// Appends one member entry. IsParentJob is always false here, even for the member 0 entry
        /// that describes the parent job.
        /// </summary>
        private static void AddMemberDetail(uint orgJobId, string jobName, uint memberId, bool isBuildJob, PropArray memberArray)
        {
            PropDict item = new PropDict();
            item.Add("OrgJobId", orgJobId);
            item.Add("MemberId", memberId);
            item.Add("JobName", jobName);
            item.Add("IsBuildJob", isBuildJob);
            item.Add("IsParentJob", false);
            item.Add("ColorMode", "1");
            memberArray.Add(item);
        }

        /// <summary>
        /// Adds maxPage pages for one member. OrgPageNumber restarts at 1 for each member, while
        /// PageNumber is offset by pageNumber so it stays unique across the whole array.
        /// </summary>
        private static void AddPageDetails(uint memberId, PropArray pageArray, int pageNumber, int maxPage)
        {
            for (uint i = 1; i <= maxPage; i++)
            {
                PropDict item = new PropDict();
                item.Add("MemberId", memberId);
                // Every page is given the same 210 by 297 mm custom size, converted with MmToCep.
                item.Add("CustomPaperWidth", MmToCep(210));
                item.Add("CustomPaperLength", MmToCep(297));
                item.Add("PaperSize", (uint)3);
                item.Add("BlankPageType", (uint)0);
                item.Add("SheetBreakType", (uint)0);
                item.Add("OrgPageNumber", i);
                item.Add("PageNumber", (uint)(pageNumber + i));
                item.Add("IsVisible", true);
                pageArray.Add(item);
            }
        }

        /// <summary>
        /// Converts millimetres to units of 14400 per inch and rounds half up. For example, 210
        /// gives 119055.1, stored as 119055, and 297 gives 168377.95, stored as 168378.
        /// </summary>
        private static uint MmToCep(uint num)
        {
            const double inchesToMmRatio = 25.4;
            const double mmToCepInchesRatio = 14400.0;
            double cep = num * mmToCepInchesRatio / inchesToMmRatio;
            return (uint)Math.Floor(cep + 0.5);
        }

        /// <summary>
        /// Accepts and discards the edited data, so a later GetThumbnailEditPropData call still
        /// rebuilds the canned values.
        /// </summary>
        public void SaveThumbnailEditPropData(int clientID, uint jobId, uint cepId, PropDict thumbnailDict, Action<ServiceResult> callback)
        {
            callback.Invoke(ServiceResult.OK);
        }

        public void CreateThumbnailImage(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            // A null request is answered with an empty result and raises no completion event.
            if (props == null)
            {
                callback.Invoke(ServiceResult.OK, new PropDict());
                return;
            }
            uint jobId = props.Get<uint>("JobId");
            uint cepId = props.Get<uint>("CepId");
            uint memberId = props.Get<uint>("MemberId");
            uint startPage = props.Get<uint>("StartPage");
            uint endPage = props.Get<uint>("EndPage");
            PropDict result = new PropDict();
            result.Add("JobId", jobId);
            result.Add("CepId", cepId);
            result.Add("MemberId", memberId);
            result.Add("StartPage", startPage);
            result.Add("EndPage", endPage);
            // The result echoes the request ids back. The callback runs before the completion
            // event is raised, so a caller sees its reply before any handler of that event runs.
            callback.Invoke(ServiceResult.OK, result);

            // The completion event is raised only when a generator instance is registered;
            // otherwise the request just ends after the callback.
            ThumbnailEventGenerator gen = ThumbnailEventGenerator.Generator;
            if (gen != null)
            {
                gen.RaiseCreateThumbnailCompletedEvent(jobId, memberId, startPage, endPage);
            }
        }

        /// <summary>
        /// Mirrors CreateThumbnailImage: a null request gets an empty result, and a non-null one
        /// gets its JobId and CepId echoed before the cancel event is raised.
        /// </summary>
        public void CancelCreateThumbnailImage(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            if (props == null)
            {
                callback.Invoke(ServiceResult.OK, new PropDict());
                return;
            }
            uint jobId = props.Get<uint>("JobId");
            uint cepId = props.Get<uint>("CepId");
            PropDict result = new PropDict();
            result.Add("JobId", jobId);
            result.Add("CepId", cepId);
            callback.Invoke(ServiceResult.OK, result);

            ThumbnailEventGenerator gen = ThumbnailEventGenerator.Generator;
            if (gen != null)
            {
                gen.RaiseCancelCreateThumbnailCompletedEvent(jobId);
            }
        }

        /// <summary>
        /// Returns fixed limits whatever props holds. Callers can size thumbnail requests by these
        /// values: at most 500 images, and pages asked for in units of 10 in parallel (up to 100)
        /// or 100 serially.
        /// </summary>
        public void GetCreateThumbnailImageSettings(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            PropDict result = new PropDict();
            result.Add("MaxCreateThumbnailImage", (uint)500);
            result.Add("MaxParallelRequestPage", (uint)100);
            result.Add("ParallelRequestPageUnit", (uint)10);
            result.Add("SerialRequestPageUnit", (uint)100);
            callback.Invoke(ServiceResult.OK, result);
        }

        public void GetCreatedThumbnailImagePage(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            PropDict result = new PropDict();
            PropArray memberArray = new PropArray();
            // With null props the result carries only an empty LastThumbnailExistentPageArray and
            // has no JobId key.
            if (props != null)
            {
                uint jobId = props.Get<uint>("JobId");
                result.Add("JobId", jobId);
                // Each requested member is reported with page 1 as its last existing thumbnail.
                // Without a MemberIdArray, a single member 1 is reported instead.
                if (props.Contains("MemberIdArray"))
                {
                    PropArray memberIdArray = props.Get<PropArray>("MemberIdArray");
                    for (int i = 0; i < memberIdArray.Length; i++)
                    {
                        PropDict member = new PropDict();
                        member.Add("MemberId", (uint)memberIdArray.item[i]);
                        member.Add("LastThumbnailExistentPage", (uint)1);
                        memberArray.Add(member);
                    }
                }
                else
                {
                    PropDict member = new PropDict();
                    member.Add("MemberId", (uint)1);
                    member.Add("LastThumbnailExistentPage", (uint)1);
                    memberArray.Add(member);
                }
            }
            result.Add("LastThumbnailExistentPageArray", memberArray);
            callback.Invoke(ServiceResult.OK, result);
        }

        /// <summary>
        /// Reports that every requested page already has a thumbnail, whatever is asked for.
        /// </summary>
        public void GetExistThumbnailImagePage(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            PropDict result = new PropDict();
            result.Add("IsExist", true);
            callback.Invoke(ServiceResult.OK, result);
        }

        public void GetFormThumbnailInfo(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            PropDict result = new PropDict();
            callback.Invoke(ServiceResult.OK, result);
        }

        public void MakeFormThumbnail(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            PropDict result = new PropDict();
            callback.Invoke(ServiceResult.OK, result);
        }

        public void CancelMakeFormThumbnail(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            PropDict result = new PropDict();
            callback.Invoke(ServiceResult.OK, result);
        }

        public void GetResourcePrintOption(PropArray reqArray, Action<ServiceResult, PropArray> callback)
        {
            callback.Invoke(ServiceResult.OK, new PropArray());
        }

        /// <summary>
        /// Reports every form and watermark resource as present and every flag as true, so a
        /// password check never fails here.
        /// </summary>
        public void CheckRscPassword(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            PropDict result = new PropDict();
            result.Add("FormRscExist", true);
            result.Add("WaterMarkRscExist", true);
            result.Add("ImpositionFormRscExist", true);
            result.Add("ImpositionWaterMarkRscExist", true);
            result.Add("Form", true);
            result.Add("WaterMark", true);
            result.Add("ImpositionForm", true);
            result.Add("ImpositionWaterMark", true);
            callback.Invoke(ServiceResult.OK, result);
        }

        /// <summary>
        /// Replaces the shared RecSetDict each call. The values are strings rather than numbers, so
        /// readers of RecSetDict must parse them.
        /// </summary>
        public void GetBlankSheetInsertAndEditData(Action<ServiceResult, PropDict> callback)
        {
            RecSetDict = new PropDict();
            RecSetDict.Add("PaperSize", "5");
            RecSetDict.Add("CustomPaperWidth", "0.0");
            RecSetDict.Add("CustomPaperLength", "0.0");
            callback.Invoke(ServiceResult.OK, RecSetDict);
        }

        /// <summary>
        /// Returns whatever _templateJobId holds at the time of the call.
        /// </summary>
        public void GetImpositionTemplateJobId(Action<ServiceResult, PropDict> callback)
        {
            PropDict dict = new PropDict();
            dict.Add("ImpositionTemplateJobId", _templateJobId);
            callback.Invoke(ServiceResult.OK, dict);
        }
    }
}
