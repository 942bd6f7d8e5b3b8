/*
 * Builds sample resource data for this service class: watermark, user registration mark, form,
 * clear pattern and LCDS entries. The watermark, user registration mark, form and clear pattern
 * builders each take a list of record sets and cache it in their RecSetAry_ field. That list is
 * the stored common set when it is usable, otherwise a new one from InitJobResourceSet. Each of
 * these builders also fills a matching 128-slot RecListAry_ table, where slot ii holds the
 * generated entries for record set ii. They skip all work once their RecSetAry_ field is non-null,
 * while the LCDS builder rebuilds its nine fixed entries on every call. GetJobResourceSetList runs
 * every builder, stores a new common set and hands that set to the callback with a true flag.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Mocks
{
    public partial class JobServiceMock : ServiceBase, IJobService
    {
        #region PrintService.IJobService members
        /// <summary>
        ///  Initialize data:Water Mark
        /// </summary>
        private PropArray InitJobResourceWatermark()
        {
            #region Local Member

            int intTimestampValue = 0;

            #endregion

            // The empty array here is only a starting value; both branches below replace it, with
            // the newly chosen record set or with the cached one.
            PropArray returnValue = new PropArray();
            // Data is built only on the first call. Once RecSetAry_Watermark is set, the else
            // branch returns it and RecListAry_Watermark keeps the lists from that first build.
            if (RecSetAry_Watermark == null)
            {
                // This empty array is overwritten right after. Any non-null common set is taken,
                // even an empty one, and an empty set then yields no list entries.
                RecSetAry_Watermark = new PropArray();

                // Common data
                if (RecSetAry_Common != null)
                {
                    RecSetAry_Watermark = RecSetAry_Common;
                }
                else
                {
                    RecSetAry_Watermark = this.InitJobResourceSet();
                }
                returnValue = RecSetAry_Watermark;

                // The list table always has 128 slots, each starting empty. Slot ii receives the
                // entries for record set ii, so the record set list must not hold more items than
                // there are slots.
                RecListAry_Watermark = new PropArray[128];
                for (int i = 0; i < 128; i++)
                {
                    RecListAry_Watermark[i] = new PropArray();
                }
                // The first record set gets 20 entries and every other set gets 15. For example, a
                // list of three sets gives 20, 15 and 15 entries in slots 0, 1 and 2.
                int iCount = 15;
                int length = RecSetAry_Watermark.Length;
                for (int ii = 0; ii < length; ii++)
                {
                    // Each record set item is cast to PropDict, and the value of its first entry
                    // becomes the prefix of every generated name. For a prefix P, entry i=3 is
                    // named P_TEST3 and its job P_JobName3.
                    PropDict itmDicts = (PropDict)RecSetAry_Watermark.item[ii];

                    if (ii == 0)
                    {
                        iCount = 20;
                    }
                    else
                    {
                        iCount = 15;
                    }

                    for (int i = 0; i < iCount; i++)
                    {
                        // Set Job Rec List Dict
                        PropDict propJobRecListDict = new PropDict();

                        propJobRecListDict.Add("JobRecListName", string.Format("{0}_TEST{1}", itmDicts.item[0].val, i));
                        propJobRecListDict.Add("JobRecListComment", string.Format("This is {0}_TEST{1} resource.", itmDicts.item[0].val, i));

                        // Timestamps step by 1000 per entry from a fixed base, so i=3 gives
                        // 1318586400 + 3000 = 1318589400. The same index in different sets gets
                        // the same value.
                        intTimestampValue = 1318586400 + (i * 1000);

                        propJobRecListDict.Add("JobRecListDateTimeValue", intTimestampValue);

                        // Resource detail
                        PropDict propResourceDetails = new PropDict();
                        // Ids count from 1 and are stored as int, while the other numeric fields
                        // are uint. Paper size reuses the raw index i.
                        propResourceDetails.Add("WatermarkId", i + 1);
                        propResourceDetails.Add("WatermarkJobId", (uint)0);
                        propResourceDetails.Add("WatermarkName", string.Format("{0}_TEST{1}", itmDicts.item[0].val, i));
                        propResourceDetails.Add("WatermarkJobName", string.Format("{0}_JobName{1}", itmDicts.item[0].val, i));
                        propResourceDetails.Add("WatermarkJobDataId", (uint)1);
                        propResourceDetails.Add("WatermarkPaperSize", (uint)i);
                        // Even indexes get color type 0 and odd ones 1. The value is written both
                        // into the list entry, as WatermarkColorTypeValue, and into the detail
                        // dictionary, so the two always agree.
                        if (i % 2 == 0)
                        {
                            propJobRecListDict.Add("WatermarkColorTypeValue", (uint)0);
                            propResourceDetails.Add("WatermarkColorType", (uint)0);
                        }
                        else
                        {
                            propJobRecListDict.Add("WatermarkColorTypeValue", (uint)1);
                            propResourceDetails.Add("WatermarkColorType", (uint)1);
                        }

                        // The detail dictionary is nested under WatermarkInfo inside the list
                        // entry that goes into slot ii.
                        propJobRecListDict.Add("WatermarkInfo", propResourceDetails);

                        RecListAry_Watermark[ii].Add(propJobRecListDict);
                    }
                }
            }
            else
            {
                returnValue = RecSetAry_Watermark; 
            }

            return returnValue;
        }

        /// <summary>
        ///  Initialize data:User Registration Mark
        /// </summary>
        private PropArray InitJobResourceUserRegistmark()
        {
            #region Local Member

            int intTimestampValue = 0;

            #endregion

            // A stored set is returned at once through this early exit, so a later call rebuilds
            // neither the set nor RecListAry_UserRegistmark.
            if (RecSetAry_UserRegistmark != null)
            {
                return RecSetAry_UserRegistmark;
            } 

            RecSetAry_UserRegistmark = new PropArray();

            // Unlike the other cached builders, the common set is used only when it is non-null
            // and holds at least one item. An empty common set falls through to
            // InitJobResourceSet.
            if (RecSetAry_Common != null && RecSetAry_Common.Length > 0)
            {
                RecSetAry_UserRegistmark = RecSetAry_Common;
            }
            else
            {
                RecSetAry_UserRegistmark = InitJobResourceSet();
            }

            RecListAry_UserRegistmark = new PropArray[128];
            for (int i = 0; i < 128; i++)
            {
                RecListAry_UserRegistmark[i] = new PropArray();
            }
            // Every record set gets 99 entries, with no special case for the first set, so each
            // used slot of the 128-slot table ends with 99 entries.
            int iCount = 99;
            int length = RecSetAry_UserRegistmark.Length;
            for (int ii = 0; ii < length; ii++)
            {
                PropDict itmDicts = (PropDict)RecSetAry_UserRegistmark.item[ii];
                for (int i = 0; i < iCount; i++)
                {
                    // Set Job Rec List Dict
                    PropDict propJobRecListDict = new PropDict();

                    propJobRecListDict.Add("JobRecListName", string.Format("{0}_TEST{1}", itmDicts.item[0].val, i));
                    propJobRecListDict.Add("JobRecListComment", string.Format("This is {0}_TEST{1} resource.", itmDicts.item[0].val, i));

                    intTimestampValue = 1318586400 + (i * 1000);

                    propJobRecListDict.Add("JobRecListDateTimeValue", intTimestampValue);

                    // Resource detail
                    PropDict propResourceDetails = new PropDict();
                    // Details reuse the Watermark key names (WatermarkId, WatermarkInfo and so
                    // on), so these entries are read with the same keys as watermark entries. Ids
                    // run from 1 to 99, and the color type alternates 0, 1 by index parity.
                    propResourceDetails.Add("WatermarkId", i + 1);
                    propResourceDetails.Add("WatermarkJobId", (uint)0);
                    propResourceDetails.Add("WatermarkName", string.Format("{0}_TEST{1}", itmDicts.item[0].val, i));
                    propResourceDetails.Add("WatermarkJobName", string.Format("{0}_JobName{1}", itmDicts.item[0].val, i));
                    propResourceDetails.Add("WatermarkJobDataId", (uint)1);
                    propResourceDetails.Add("WatermarkPaperSize", (uint)i);
                    if (i % 2 == 0)
                    {
                        propJobRecListDict.Add("WatermarkColorTypeValue", (uint)0);
                        propResourceDetails.Add("WatermarkColorType", (uint)0);
                    }
                    else
                    {
                        propJobRecListDict.Add("WatermarkColorTypeValue", (uint)1);
                        propResourceDetails.Add("WatermarkColorType", (uint)1);
                    }

                    propJobRecListDict.Add("WatermarkInfo", propResourceDetails);

                    RecListAry_UserRegistmark[ii].Add(propJobRecListDict);
                }
            }

            return RecSetAry_UserRegistmark;
        }

        /// <summary>
        ///  Initialize data:Form
        /// </summary>
        private PropArray InitJobResourceForm()
        {
            #region Local Member

            int intTimestampValue = 0;

            #endregion

            PropArray returnValue = new PropArray();
            // Built once and cached in the same way as the watermark data. Later calls take the
            // else branch and return the stored set without touching RecListAry_Form.
            if (RecSetAry_Form == null)
            {
                RecSetAry_Form = new PropArray();

                // CommonのRecord Setを設定
                if (RecSetAry_Common != null)
                {
                    RecSetAry_Form = RecSetAry_Common;
                }
                else
                {
                    RecSetAry_Form = this.InitJobResourceSet();
                }
                returnValue = RecSetAry_Form;

                RecListAry_Form = new PropArray[128];
                for (int i = 0; i < 128; i++)
                {
                    RecListAry_Form[i] = new PropArray();
                }

                // Entry counts follow the watermark pattern: 20 for the first record set and 15
                // for each later one.
                int iCount = 15;
                int length = RecSetAry_Form.Length;
                for (int ii = 0; ii < length; ii++)
                {
                    PropDict itmDicts = (PropDict)RecSetAry_Form.item[ii];

                    if (ii == 0)
                    {
                        iCount = 20;
                    }
                    else
                    {
                        iCount = 15;
                    }

                    for (int i = 0; i < iCount; i++)
                    {
                        // Set Job Rec List Dict
                        PropDict propJobRecListDict = new PropDict();

                        propJobRecListDict.Add("JobRecListName", string.Format("{0}_TEST{1}", itmDicts.item[0].val, i));
                        propJobRecListDict.Add("JobRecListComment", string.Format("This is {0}_TEST{1} resource.", itmDicts.item[0].val, i));
                        intTimestampValue = 1318586400 + (i * 1000);
                        propJobRecListDict.Add("JobRecListDateTimeValue", intTimestampValue);

                        // Every entry gets the same fixed input date. It is recreated on each
                        // iteration but never varies.
                        DateTime inputDate = new DateTime(2012, 5, 8, 10, 12, 14);

                        // Resource detail
                        PropDict propResourceDetails = new PropDict();
                        // FormId, FormJobId and FormPageNum all equal i + 1 as uint, so entry i=4
                        // has id, job id and page count 5.
                        propResourceDetails.Add("FormId", (uint)(i + 1));
                        propResourceDetails.Add("FormName", string.Format("{0}_TEST{1}", itmDicts.item[0].val, i));
                        propResourceDetails.Add("FormJobName", string.Format("{0}_JobName{1}", itmDicts.item[0].val, i));
                        propResourceDetails.Add("FormJobDataId", (uint)1);
                        propResourceDetails.Add("FormJobId", (uint)(i + 1));
                        propResourceDetails.Add("FormPaperSize", (uint)i);
                        propResourceDetails.Add("FormPageNum", (uint)(i + 1));
                        propResourceDetails.Add("FormOwner", string.Format("FormOwner{0}", (i + 1)));
                        propResourceDetails.Add("FormInputDateTimeValue", inputDate);
                        // File size grows by 100 per entry from 240, so i=2 gives 2 * 100 + 240 =
                        // 440, stored as ulong.
                        propResourceDetails.Add("FormFileSize", (ulong)((i * 100) + 240));
                        propResourceDetails.Add("FormApplication", string.Format("FormApp{0}", (i + 1)));
                        // Status cycles through 0 to 12. In the first set, whose indexes reach 19,
                        // entry 13 wraps back to 0 and entry 19 gets 6.
                        propResourceDetails.Add("FormStatus", (uint)(i % 13));
                        propResourceDetails.Add("FormAccount", string.Format("FormAccount{0}", (i + 1)));
                        // FormRipData is stored as a plain int 1, not as uint like the
                        // neighbouring fields.
                        propResourceDetails.Add("FormRipData", 1);

                        // File type is 0 in both branches, and only the color type follows index
                        // parity. Unlike the watermark entries, the list entry itself gets no
                        // color type value.
                        if (i % 2 == 0)
                        {
                            propResourceDetails.Add("FormFileType", (uint)0);
                            propResourceDetails.Add("FormColorType", (uint)0);
                        }
                        else
                        {
                            propResourceDetails.Add("FormFileType", (uint)0);
                            propResourceDetails.Add("FormColorType", (uint)1);
                        }

                        propJobRecListDict.Add("FormInfo", propResourceDetails);

                        RecListAry_Form[ii].Add(propJobRecListDict);
                    }
                }
            }
            else
            {
                returnValue = RecSetAry_Form;
            }

            return returnValue;
        }

        /// <summary>
        ///  Initialize data:Clear Pattern
        /// </summary>
        private PropArray InitJobResourceClearPattern()
        {
            #region Local Member

            int intTimestampValue = 0;

            #endregion

            PropArray returnValue = new PropArray();
            // Built once and cached in the same way as the watermark data. A non-null common set
            // is used even when it is empty.
            if (RecSetAry_ClearPattern == null)
            {
                RecSetAry_ClearPattern = new PropArray();

                // CommonのRecord Setを設定
                if (RecSetAry_Common != null)
                {
                    RecSetAry_ClearPattern = RecSetAry_Common;
                }
                else
                {
                    RecSetAry_ClearPattern = this.InitJobResourceSet();
                }
                returnValue = RecSetAry_ClearPattern;

                RecListAry_ClearPattern = new PropArray[128];
                for (int i = 0; i < 128; i++)
                {
                    RecListAry_ClearPattern[i] = new PropArray();
                }
                int iCount = 15;
                int length = RecSetAry_ClearPattern.Length;
                for (int ii = 0; ii < length; ii++)
                {
                    PropDict itmDicts = (PropDict)RecSetAry_ClearPattern.item[ii];

                    // The first record set gets only two entries, and these carry fixed names
                    // instead of generated ones. Every other set gets 15.
                    if (ii == 0)
                    {
                        iCount = 2;
                    }
                    else
                    {
                        iCount = 15;
                    }

                    for (int i = 0; i < iCount; i++)
                    {
                        // Set Job Rec List Dict
                        PropDict propJobRecListDict = new PropDict();

                        // In the first set, entry 0 is named Whole Page and entry 1 Sample. Other
                        // sets use the P_TESTi pattern built from their first entry's value.
                        if (ii == 0)
                        {
                            if (i == 0)
                            {
                                propJobRecListDict.Add("JobRecListName", "Whole Page");
                                propJobRecListDict.Add("JobRecListComment", "This resource is Clear Pattern on whole page.");
                            }
                            else
                            {
                                propJobRecListDict.Add("JobRecListName", "Sample");
                                propJobRecListDict.Add("JobRecListComment", "This is Clear Pattern sample resource.");

                            }
                        }
                        else
                        {
                            propJobRecListDict.Add("JobRecListName", string.Format("{0}_TEST{1}", itmDicts.item[0].val, i));
                            propJobRecListDict.Add("JobRecListComment", string.Format("This is {0}_TEST{1} resource.", itmDicts.item[0].val, i));
                        }
                        intTimestampValue = 1318586400 + (i * 1000);

                        propJobRecListDict.Add("JobRecListDateTimeValue", intTimestampValue);

                        // Resource detail
                        PropDict propResourceDetails = new PropDict();
                        propResourceDetails.Add("ClearPatternId", i + 1);
                        propResourceDetails.Add("ClearPatternJobId", (uint)0);
                        // ClearPatternName always uses the generated P_TESTi form, even for the
                        // two fixed-name entries of the first set, so list name and detail name
                        // differ there.
                        propResourceDetails.Add("ClearPatternName", string.Format("{0}_TEST{1}", itmDicts.item[0].val, i));

                        if (ii == 0)
                        {
                            if (i == 0)
                            {
                                propResourceDetails.Add("ClearPatternJobName", "WholePageJob");
                            }
                            else
                            {
                                propResourceDetails.Add("ClearPatternJobName", "SampleJob");
                            }
                            // Paper size is i + 1 in both branches, whereas the watermark and form
                            // builders store the raw index. For example, the Sample entry gets 2.
                            propResourceDetails.Add("ClearPatternPaperSize", (uint)(i + 1));
                        }
                        else
                        {
                            // Job names in later sets use a _TESTJOB suffix, for example
                            // P_TESTJOB4 for i=4.
                            propResourceDetails.Add("ClearPatternJobName", string.Format("{0}_TESTJOB{1}", itmDicts.item[0].val, i));
                            propResourceDetails.Add("ClearPatternPaperSize", (uint)(i + 1));
                        }
                        propResourceDetails.Add("ClearPatternJobDataId", (uint)1);

                        propJobRecListDict.Add("ClearPatternInfo", propResourceDetails);

                        RecListAry_ClearPattern[ii].Add(propJobRecListDict);
                    }
                }
            }
            else
            {
                returnValue = RecSetAry_ClearPattern;
            }

            return returnValue;
        }

        /// <summary>
        ///  Initialize data:Lcds
        /// </summary>
        private PropArray InitJobResourceLcds()
        {
            #region LocalMember

            // The timestamp is computed once from intFileSize, giving 1318586400 + 1000 =
            // 1318587400, and all nine entries share it. intFileSize plays no other part.
            int intFileSize = 1;
            int intTimestampValue = 1318586400 + (intFileSize * 1000);

            #endregion

            // This builder has no cache and no record set input. Each call replaces
            // RecListAry_Lcds and returns a new array of nine entries.
            PropArray returnValue = new PropArray();

            RecListAry_Lcds = new PropArray[128];
            for (int i = 0; i < 128; i++)
            {
                RecListAry_Lcds[i] = new PropArray();
            }
            // intCnt picks the list slot for each resource and rises by one after each, so
            // resources 1 to 9 land in slots 0 to 8, one entry per slot. Slots 9 to 127 stay
            // empty.
            int intCnt = 0;

            // Resource-1
            PropDict lcdResource = new PropDict();

            // Each entry is added both to its own list slot and to the returned array, so the
            // returned array lists all nine in slot order.
            lcdResource.Add("JobRecSetName", "SYSTEM_DEFAULT");
            lcdResource.Add("JobRecListName", "lcds1.fnt");
            lcdResource.Add("FileType", "FNT");
            // FileSize is stored as the string 999 rather than as a number, in all nine entries.
            lcdResource.Add("FileSize", "999");
            lcdResource.Add("JobRecListDateTimeValue", intTimestampValue);
            // Resources 1 to 5 carry template, behavior and copies keys on top of the shared ones.
            // Resources 6 to 9 carry only set name, list name, file type, size and timestamp.
            lcdResource.Add("JobTemplate", "");
            lcdResource.Add("JobBehavior", "Print");
            lcdResource.Add("Copies", (uint)99);
            // Enlargement and IBM6Char keys appear only on this FNT entry. The FRM and IMG entries
            // below each get their own type-specific keys instead.
            lcdResource.Add("EnlargementX", (uint)0);
            lcdResource.Add("EnlargementY", (uint)0);
            lcdResource.Add("IBM6Char", "");
            lcdResource.Add("IBM6CharX", (uint)0);
            lcdResource.Add("IBM6CharY", (uint)0);

            RecListAry_Lcds[intCnt].Add(lcdResource);
            returnValue.Add(lcdResource);

            intCnt++;

            // Resource-2
            lcdResource = new PropDict();

            lcdResource.Add("JobRecSetName", "SYSTEM_DEFAULT");
            lcdResource.Add("JobRecListName", "lcds2.frm");
            lcdResource.Add("FileType", "FRM");
            lcdResource.Add("FileSize", "999");
            lcdResource.Add("JobRecListDateTimeValue", intTimestampValue);
            lcdResource.Add("JobTemplate", "");
            lcdResource.Add("JobBehavior", "Print");
            lcdResource.Add("Copies", (uint)99);
            lcdResource.Add("FormSize", "A3");
            lcdResource.Add("FrmDirection", "Auto");
            // FormNamePrint is a bool, the only bool value among these entries.
            lcdResource.Add("FormNamePrint", false);

            RecListAry_Lcds[intCnt].Add(lcdResource);
            returnValue.Add(lcdResource);
            intCnt++;

            // Resource-3
            lcdResource = new PropDict();

            lcdResource.Add("JobRecSetName", "SYSTEM_DEFAULT");
            lcdResource.Add("JobRecListName", "lcds3.img");
            lcdResource.Add("FileType", "IMG");
            lcdResource.Add("FileSize", "999");
            lcdResource.Add("JobRecListDateTimeValue", intTimestampValue);
            lcdResource.Add("JobTemplate", "");
            lcdResource.Add("JobBehavior", "Print");
            lcdResource.Add("Copies", (uint)99);
            lcdResource.Add("Scaling1", (uint)1);
            lcdResource.Add("Scaling2", (uint)1);
            lcdResource.Add("Unit", "inch");
            // Image offsets are ulong, while the scaling values above are uint.
            lcdResource.Add("ImgOffsetX", (ulong)0);
            lcdResource.Add("ImgOffsetY", (ulong)0);


            RecListAry_Lcds[intCnt].Add(lcdResource);
            returnValue.Add(lcdResource);

            intCnt++;

            // Resource-4
            lcdResource = new PropDict();

            lcdResource.Add("JobRecSetName", "SYSTEM_DEFAULT");
            lcdResource.Add("JobRecListName", "lcds4.lgo");
            lcdResource.Add("FileType", "LGO");
            lcdResource.Add("FileSize", "999");
            lcdResource.Add("JobRecListDateTimeValue", intTimestampValue);
            lcdResource.Add("JobTemplate", "");
            lcdResource.Add("JobBehavior", "Print");
            lcdResource.Add("Copies", (uint)99);

            RecListAry_Lcds[intCnt].Add(lcdResource);
            returnValue.Add(lcdResource);

            intCnt++;

            // Resource-5
            lcdResource = new PropDict();

            lcdResource.Add("JobRecSetName", "SYSTEM_DEFAULT");
            lcdResource.Add("JobRecListName", "lcds5.til");
            lcdResource.Add("FileType", "TIL");
            lcdResource.Add("FileSize", "999");
            lcdResource.Add("JobRecListDateTimeValue", intTimestampValue);
            lcdResource.Add("JobTemplate", "");
            lcdResource.Add("JobBehavior", "Print");
            lcdResource.Add("Copies", (uint)99);

            RecListAry_Lcds[intCnt].Add(lcdResource);
            returnValue.Add(lcdResource);

            intCnt++;

            // Resource-6
            lcdResource = new PropDict();

            // From here on the entries hold only the five shared keys.
            lcdResource.Add("JobRecSetName", "SYSTEM_DEFAULT");
            lcdResource.Add("JobRecListName", "lcds6.jdl");
            lcdResource.Add("FileType", "JDL");
            lcdResource.Add("FileSize", "999");
            lcdResource.Add("JobRecListDateTimeValue", intTimestampValue);

            RecListAry_Lcds[intCnt].Add(lcdResource);
            returnValue.Add(lcdResource);

            intCnt++;

            // Resource-7
            lcdResource = new PropDict();

            lcdResource.Add("JobRecSetName", "SYSTEM_DEFAULT");
            lcdResource.Add("JobRecListName", "lcds7.pde");
            lcdResource.Add("FileType", "PDE");
            lcdResource.Add("FileSize", "999");
            lcdResource.Add("JobRecListDateTimeValue", intTimestampValue);

            RecListAry_Lcds[intCnt].Add(lcdResource);
            returnValue.Add(lcdResource);

            intCnt++;

            // Resource-8
            lcdResource = new PropDict();

            lcdResource.Add("JobRecSetName", "SYSTEM_DEFAULT");
            lcdResource.Add("JobRecListName", "lcds8.cme");
            lcdResource.Add("FileType", "CME");
            lcdResource.Add("FileSize", "999");
            lcdResource.Add("JobRecListDateTimeValue", intTimestampValue);

            RecListAry_Lcds[intCnt].Add(lcdResource);
            returnValue.Add(lcdResource);

            intCnt++;

            // Resource-9
            lcdResource = new PropDict();

            lcdResource.Add("JobRecSetName", "SYSTEM_DEFAULT");
            lcdResource.Add("JobRecListName", "lcds9.tst");
            lcdResource.Add("FileType", "TST");
            lcdResource.Add("FileSize", "999");
            lcdResource.Add("JobRecListDateTimeValue", intTimestampValue);

            RecListAry_Lcds[intCnt].Add(lcdResource);
            returnValue.Add(lcdResource);

            intCnt++;

            return returnValue;
        }

        /// <summary>
        ///  テーブル「ジョブリソース情報」を取得する。
        /// </summary>
        /// <param name="type"> テーブルタイプ情報(0:Normalizer 1:Imposition 2:PageNumber 3:Trapping 4:Note 5:Custom Note 6:Color Patch 7:PDF Preflight 8:Watermark 9:Form 10:User Registmark 11:Clear Pattern 999:Common) </param>
        /// <param name="callback">コールバックメソッドオブジェクト。 </param>
        public void GetJobResourceSetList(int type, Action<PropArray, bool> callback)
        {
            // Results go to the callback rather than to a return value. The callback runs
            // synchronously before this method returns, with true as its flag.
            PropArray returnValue = new PropArray();

            // Every builder runs on each call, in this order. The watermark, form, user
            // registration mark and clear pattern builders build data only on their first call and
            // afterwards just return their cached sets.
            RecSetAry_Normalizer = this.InitJobResourceNormalizer();
            RecSetAry_Imposition = this.InitJobResourceImposition();
            RecSetAry_PageNumber = this.InitJobResourcePageNumber();
            RecSetAry_Trapping = this.InitJobResourceTrapping();
            RecSetAry_Note = this.InitJobResourceNote();
            RecSetAry_CustomNote = this.InitJobResourceCustomNote();
            RecSetAry_ColorPatch = this.InitJobResourceColorPatch();
            RecSetAry_PDFPreflight = this.InitJobResourcePDFPreflight();
            // These builders read RecSetAry_Common before it is reassigned below. They take
            // whatever common set is stored at that moment, or build their own through
            // InitJobResourceSet when none is usable.
            RecSetAry_Watermark = this.InitJobResourceWatermark();
            RecSetAry_Form = this.InitJobResourceForm();
            RecSetAry_UserRegistmark = this.InitJobResourceUserRegistmark();
            RecSetAry_ClearPattern = this.InitJobResourceClearPattern();
            // RecSetAry_Lcds receives the nine-entry resource array, not a record set list.
            RecSetAry_Lcds = this.InitJobResourceLcds();

            // A new common set replaces the stored one on every call. The cached per-type sets and
            // their lists are not rebuilt from it.
            RecSetAry_Common = this.InitJobResourceSet();

            // RecSetAry_UserRegistmark is already non-null from the call above, so this call takes
            // the early return and leaves both the set and its 128-slot lists unchanged.
            RecSetAry_UserRegistmark = this.InitJobResourceUserRegistmark();

            // The callback always receives the common set that was just built.
            returnValue = RecSetAry_Common;

            callback(returnValue, true);
        }
        #endregion
    }
}
