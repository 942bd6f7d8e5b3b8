/*
 * Supplies canned responses for the job service so the client can run without a server: imposition
 * layout settings, special pages, print commands, build-job print data, raster viewer data, job
 * tags and job-list settings. Each method builds a PropDict or PropArray and passes it straight to
 * the callback, mostly with ServiceResult.OK, before returning. Some methods share instance state:
 * calledCount is advanced by both imposition layout methods, TagList is read and changed by the
 * tag methods, and RecSetDict and RecSetBuildJobPrintDict are replaced on each call. The tag
 * methods also dispatch a ServerEvent after the callback has run.
 */
using System;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.Services.Mocks
{
    public partial class JobServiceMock : ServiceBase, IJobService
    {
        #region IJobService Members

        /// <summary>
        /// Returns the same fixed set of layout properties for any jobId. Most later imposition
        /// calls read this dictionary back from the client under "LayoutPropsData". Keep BookBind,
        /// BindOrientation and BindTemplate as numeric strings, because GetImpositionLayout reads
        /// them with Get&lt;string&gt; and int.Parse.
        /// </summary>
        public void GetLayoutPropsData(uint jobId, Action<ServiceResult, PropDict> callback)
        {
            PropDict data = new PropDict();

            data.Add("PaginationPreString", string.Empty);
            data.Add("PaginationPostString", string.Empty);
            data.Add("PaginationFontName", "FontName1");//font name(may not need this)
            data.Add("PaginationRangeMode", "2");//1:each section,2:overall,3:physical page(may not need this)
            data.Add("PaginationRange", "1,3,5-12");//physical page number need removed(may not need this)
            data.Add("PaginationMode", "0");//0:one by one,1:each section(may not need this)
            data.Add("PaginationTemplate", "Default");//format id(may not need this)
            data.Add("PaginationRscSet", "Default");//format id(may not need this)
            // Enum-typed entries are stored as enum values, not numbers, so a reader has to ask
            // for the enum type when it reads them.
            data.Add("AutoInsertWhitePaperPosition", CommonInfoEnum.COMM_AUTOINSERT_POS.LAST);
            data.Add("NupLayout", CommonInfoEnum.COMM_N_UP_LAYOUT.Z);
            data.Add("FascicleMode", CommonInfoEnum.COMM_FASICLE_MODE.NONE);
            data.Add("FixedForm", "3");//sheet size
            data.Add("SheetDirection", CommonInfoEnum.COMM_SHEET_DIRECTION.PORTRAIT);
            data.Add("FinishFixedForm", "3");//finished size(mignt just needed too.)
            data.Add("FinishSheetDirection", CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.PORTRAIT);
            data.Add("FinishedRotate", CommonInfoEnum.COMM_FINISH_ROTATE.UP);
            data.Add("FittingMethod", CommonInfoEnum.COMM_FITTING.FIT_TO_FINISHED_PAGE);
            data.Add("ImpositionMagnification", (uint)100);
            data.Add("RotationAngle", CommonInfoEnum.COMM_ROTATE.ROTATE_90);
            data.Add("CropRegiMarkType", CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE.TYPE_1);
            data.Add("BackSignatureFontSize", (uint)12);
            data.Add("JobInformationFontSize", (uint)12);
            data.Add("Barcode", false);
            data.Add("CutMark", false);
            data.Add("BarcodeCutMarkOrigin", (uint)0);
            data.Add("BarcodeCutMarkPrintSide", (uint)0);
            data.Add("BarcodeContent", "abc");
            data.Add("BarcodeTextPrint", true);
            // Offsets, sizes and margins from here on are plain integers whose unit is not stated
            // here. Some are stored as uint and some as int, so a reader must use the same type
            // when it calls Get.
            data.Add("BarcodeOffsetX", 56693);
            data.Add("BarcodeOffsetY", 5669);
            data.Add("CutMarkWidth", (uint)8504);
            data.Add("CutMarkHeight", (uint)2835);
            data.Add("CutMarkOffSetX", 5669);
            data.Add("CutMarkOffSetY", 5669);
            data.Add("PaginationTotalPagePrint", true);
            data.Add("AutoInsertWhitePaper", true);
            data.Add("PageFrame", false);
            data.Add("LayoutRepeatAutoCalculatation", true);
            data.Add("Fitting", true);
            data.Add("PageSizeErrStop", true);
            data.Add("CropRegiMark", true);
            data.Add("TomboMarkPrintSide", (uint)0);
            data.Add("TomboMarkPositionMode", (uint)0);
            data.Add("CropPage", false);
            data.Add("PositioningRegiMark", true);
            data.Add("FoldRegiMark", true);
            data.Add("RepeatRegiMark", false);
            data.Add("TomboMarkOffsetX", 5000);
            data.Add("TomboMarkOffsetY", 5500);
            data.Add("BackMark", true);
            data.Add("BackSignature", true);
            data.Add("ImpositionJobInformation", true);
            data.Add("ImpositionColorPatch", true);
            data.Add("CreepSetting", false);
            data.Add("BleedInsert", true);
            data.Add("PaginationStartPage", 1);
            data.Add("PaginationEndPage", 0);
            data.Add("PaginationStartNumber", 1);
            data.Add("PaginationDistanceX", 2834);
            data.Add("PaginationDistanceY", 2834);
            data.Add("NumberOfFascicle", 16);
            data.Add("LayoutRepeatY", 1);
            data.Add("LayoutRepeatX", 1);
            data.Add("PaginationFontSize", (uint)10);
            data.Add("PaginationFontColor", (uint)0);
            data.Add("PaginationBackGround", (uint)0);
            data.Add("PaginationBackGroundColor", (uint)1);
            data.Add("PaginationFrontPosition", (uint)1);
            data.Add("PaginationBackPosition", (uint)1);
            data.Add("SheetSizeWidth", (uint)168378);
            data.Add("SheetSizeHeight", (uint)238110);
            data.Add("FinishedSizeWidth", (uint)83906);
            data.Add("FinishedSizeHeight", (uint)119055);
            data.Add("BleedSize", (uint)1701);
            data.Add("VirtualPageSize", (uint)1701);
            data.Add("BindingMargin", 5668);
            data.Add("BackMargin", 3402);
            data.Add("GapY", 0);
            data.Add("GapX", 0);
            data.Add("CreepTotalOffset", 0);
            data.Add("CreepInitialOffsetY", 0);
            data.Add("CreepInitialOffsetX", 0);
            data.Add("BlankSpaceUpAndDown", (uint)0);
            data.Add("BlankSpaceRightAndLeft", (uint)0);
            data.Add("PrintPageNumberOutsideTrim", false);
            data.Add("MaxNumberOfFascicle", 16);
            data.Add("Status", 12);
            data.Add("Format", (uint)1);
            data.Add("PaperSizeInformation", "A4 LEF->A4 SEF");
            data.Add("Owner", "ower");
            data.Add("JobRscSetName", "SYSTEM_DEFAULT");
            data.Add("ImpositionTemplate", "#A3-A4 2x1Repeat");
            data.Add("ImpositionPaginationMode", true);
            data.Add("BookBind", "1");
            data.Add("BindOrientation", "0");
            data.Add("BindTemplate", "0");
            data.Add("Duplex", 0);
            data.Add("EvenRotate", false);
            data.Add("RepeatFlipHalf", false);
            data.Add("NumberOfCustomSheet", (uint)1);
            data.Add("NumberOfRelativePage", (uint)1);
            data.Add("InvalidSizeWidth", (uint)0);
            data.Add("InvalidSizeLength", (uint)0);
            data.Add("LayoutOrientation", (uint)0);
            data.Add("LayoutAdjustOffsetFrontX", (uint)0);
            data.Add("LayoutAdjustOffsetFrontY", (uint)0);
            data.Add("LayoutAdjustOffsetBackX", (uint)0);
            data.Add("LayoutAdjustOffsetBackY", (uint)0);
            // Each entry in the list is a disabled user mark at position 0,0. The list has one
            // entry for each number from 1 to _MaxNumberOfUserMark.
            data.Add("UserMark_list", CreateUserMarkList());
            data.Add("ImpositionMode", "2");
            data.Add("RepeatAuto", false);
            data.Add("RepeatAllowRotate", false);
            data.Add("RepeatLayoutEvenly", true);
            data.Add("RepeatMarginWidth", (uint)0);
            data.Add("RepeatMarginLength", (uint)0);
            data.Add("ExceptionPage", false);
            data.Add("TemplateNotExist", false);
            data.Add("SheetSizeName", "");
            data.Add("FinishedSizeName", "");
            data.Add("FlipBackCover", false);
            callback(ServiceResult.OK, data);
        }

        /// <summary>
        /// Builds a mock imposition layout from the "LayoutPropsData" the caller sends, usually the
        /// dictionary from GetLayoutPropsData. The second callback argument is always false.
        /// </summary>
        public void GetImpositionLayout(PropDict props, Action<ServiceResult, bool, PropDict> callback)
        {
            // Used as the print side value both for the factory and for the PrintSide entry in the
            // non-BookBind branch.
            const int PRINT_SIDE = 1;

            // The default page count of 2 is used only when the caller sends no
            // "ThumbnailEditInfo".
            int count = 2;
            if (props.Contains("ThumbnailEditInfo"))
            {
                // Stores the thumbnail edit info in the shared pageOrderTxt field, so it stays
                // there after this call. Its "PageCount" replaces the default count.
                pageOrderTxt = props.Get<PropDict>("ThumbnailEditInfo");
                count = pageOrderTxt.Get<int>("PageCount");
            }

            PropDict layoutPropsData = props.Get<PropDict>("LayoutPropsData");
            // All three of these values must be numeric strings. A missing key or a value such as
            // "" makes this call throw before the callback runs.
            int iBookOrBind = int.Parse(layoutPropsData.Get<string>("BookBind"));
            int iBindOrientation = int.Parse(layoutPropsData.Get<string>("BindOrientation"));
            int iBookind = int.Parse(layoutPropsData.Get<string>("BindTemplate"));
            // calledCount is passed in here so that repeated calls get different mock responses.
            MockImpositionLayoutFactory factory = new MockImpositionLayoutFactory(iBookOrBind, iBindOrientation, calledCount, PRINT_SIDE);//counter is simulating the response with different values each time while calling the service
            PropDict imposition_data = new PropDict();
            // When BookBind is 1, which is what GetLayoutPropsData supplies, the whole reply comes
            // from the factory's prepared data for the current calledCount. Any other value builds
            // the reply from the layout props and the page count.
            if (iBookOrBind == 1)
            {
                imposition_data = factory.GetNewMockData(calledCount);
            }
            else
            {
                imposition_data.Add("PrintSide", PRINT_SIDE);
                int PageCount;
                // The factory fills PageCount through the out parameter while it builds the
                // physical page array. The booklet preview count below uses that value.
                imposition_data.Add("PhysicalPageArray", factory.GetImpositionLayout(layoutPropsData, count, out PageCount));
                imposition_data.Add("BookletPreviewPageCount", (uint)PageCount);
                imposition_data.Add("BookletPreviewLogicalPagesOnOneSheet", (uint)8);
                imposition_data.Add("BookletPreviewRepeatInfoArray", new PropArray());
                imposition_data.Add("ErrorCode", 0);
            }
            // Cycles calledCount through 1, 2, 3. A value of 3 goes to 1, and 1 goes to 2. Any
            // value outside the cycle, such as 0, just goes up by one. GetImpositionSheetLayout
            // advances the same counter, so calls to either method change what the next call of
            // the other one returns.
            calledCount = calledCount == 3 ? 1 : calledCount + 1;
            callback(ServiceResult.OK, false, imposition_data);
        }

        /// <summary>
        /// Ignores the request and always reports 65535 for both width and height.
        /// </summary>
        public void GetFinishedSize(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            PropDict data = new PropDict();
            data.Set<uint>("FinishedSizeWidth", 65535);
            data.Set<uint>("FinishedSizeHeight", 65535);

            callback(ServiceResult.OK, data);
        }

        /// <summary>
        /// Takes the factory's prepared data for the current calledCount, then advances the counter
        /// after the data is fetched. Example: with calledCount at 3, this call returns the data
        /// for 3 and leaves the counter at 1.
        /// </summary>
        public void GetImpositionSheetLayout(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            MockImpositionLayoutFactory factory = new MockImpositionLayoutFactory();
            PropDict data = new PropDict();
            data = factory.GetNewMockData(calledCount);
            // "Items" is filled from the factory data's "PhysicalPageArray". The factory data must
            // therefore contain that key, or Get fails.
            data.Add("Items", data.Get<PropArray>("PhysicalPageArray"));
            data.Add("TicketList", new PropArray());
            data.Add("TotalPageCount", (uint)6);
            calledCount = calledCount == 3 ? 1 : calledCount + 1;
            // BookBind is stored here as an int, while GetLayoutPropsData stores it as the string
            // "1". Code that reads this reply must use Get<int>.
            data.Add("BookBind", 1);
            data.Add("PageFrame", false);
            data.Add("CropRegiMarkType", 1);
            callback(ServiceResult.OK, data);
        }

        /// <summary>
        /// Returns the caller's own dictionary unchanged.
        /// </summary>
        public void ExitImposer(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, props);
        }

        /// <summary>
        /// Sets "IsProcessing" to false on the caller's dictionary and returns that same
        /// dictionary, so the caller's object is changed. Callers that poll will see the layout as
        /// ready on the first try.
        /// </summary>
        public void IsReadyGetLayout(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            props.Set<bool>("IsProcessing", false);
            callback(ServiceResult.OK, props);
        }

        /// <summary>
        /// Ignores the request and returns one fixed special-page setting, with "AlreadyExist"
        /// false.
        /// </summary>
        public void GetImpositionSpecialPages(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            PropDict data = new PropDict();

            data.Add("NumberOfSheet", 1);
            data.Add("Tray", 0);
            data.Add("StockName", "stockName");
            data.Add("InsertSheetPositionMode", (uint)0);
            data.Add("AlreadyExist", false);

            callback(ServiceResult.OK, data);
        }

        /// <summary>
        /// Echoes the request back; the local dictionary is not what the callback receives.
        /// </summary>
        public void SetImpositionSpecialPages(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            PropDict data = new PropDict();

            callback(ServiceResult.OK, props);
        }

        /// <summary>
        /// Always reports an empty special-page list, whatever was sent to
        /// SetImpositionSpecialPageList.
        /// </summary>
        public void GetImpositionSpecialPageList(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            PropDict data = new PropDict();
            data.Add("SpecialPageList", new PropArray());

            callback(ServiceResult.OK, data);
        }

        public void SetImpositionSpecialPageList(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            PropDict data = new PropDict();

            callback(ServiceResult.OK, props);
        }

        /// <summary>
        /// Always replies that no exception page is set, matching "ExceptionPage" false in
        /// GetLayoutPropsData.
        /// </summary>
        public void SaveImpositionSpecialPages(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            PropDict data = new PropDict();
            data.Add("ExceptionPage", false);

            callback(ServiceResult.OK, data);
        }

        /// <summary>
        /// Echoes the request, as SetImpositionSpecialPages does.
        /// </summary>
        public void DeleteImpositionSpecialPages(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            PropDict data = new PropDict();

            callback(ServiceResult.OK, props);
        }

        /// <summary>
        /// Echoes the request, as SetImpositionSpecialPages does.
        /// </summary>
        public void ClearImpositionSpecialPageSetting(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            PropDict data = new PropDict();

            callback(ServiceResult.OK, props);
        }

        #endregion
        #region User Marks section
        #region private methods (User Marks section)
        /// <summary>
        /// Counts from 1 to _MaxNumberOfUserMark inclusive. If that value is 0 or less, the list is
        /// empty.
        /// </summary>
        private PropArray CreateUserMarkList()
        {
            PropArray marklist = new PropArray();
            for (int markNum = 1; markNum <= _MaxNumberOfUserMark; ++markNum)
            {
                marklist.Add(CreateUserMarkDict(markNum));
            }

            return marklist;
        }

        /// <summary>
        /// Every entry is the same, whatever markNo is: a disabled mark with no file at position
        /// 0,0.
        /// </summary>
        private PropDict CreateUserMarkDict(int markNo)
        {
            PropDict dict = new PropDict();
            dict.Add("UserMark", false);
            dict.Add("UserMarkFile", "");
            dict.Add("UserMarkPositionX", 0);
            dict.Add("UserMarkPositionY", 0);

            return dict;
        }
        #endregion
        #endregion
        #region IJobService Members

        #region IJobService Members


        /// <summary>
        /// Returns the same output job id, 9999, for every request. clientID and props are not
        /// read.
        /// </summary>
        public void ReadyPrint(int clientID, PropDict props, Action<ServiceResult, PropDict> callback)
        {
            PropDict data = new PropDict();
            data.Add("OutJobId", (uint)9999);

            callback(ServiceResult.OK, data);
        }

        /// <summary>
        /// Print, CancelPrintJob and DeletePrintJob report success at once and have no other
        /// effect.
        /// </summary>
        public void Print(uint jobId, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void CancelPrintJob(uint jobId, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void DeletePrintJob(uint jobId, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        #endregion

        #endregion
        #region IJobService Members

        /// <summary>
        /// Replaces the RecSetBuildJobPrintDict field with a new dictionary on each call and passes
        /// that same instance to the callback. A later call assigns a new object and does not
        /// change the one an earlier caller received.
        /// </summary>
        public void GetBuildJobPrintData(uint id, Action<ServiceResult, PropDict> callback)
        {            
            RecSetBuildJobPrintDict = new PropDict();

            RecSetBuildJobPrintDict.Add("Id", id);
            RecSetBuildJobPrintDict.Add("PrintPageRange", (uint)1);
            RecSetBuildJobPrintDict.Add("PagesSet", "");
            RecSetBuildJobPrintDict.Add("MinCopiesValue", 1);
            // The copies range is 1 to 9999, and the current value of 1 lies inside it.
            RecSetBuildJobPrintDict.Add("MaxCopiesValue", 9999);
            RecSetBuildJobPrintDict.Add("CopiesValue", 1);
            RecSetBuildJobPrintDict.Add("SelectedLayout", 3);

            callback(ServiceResult.OK, RecSetBuildJobPrintDict);
        }

        #endregion
        #region IJobService Members


        /// <summary>
        /// Reports success without sending anything, so none of the transfer or mail arguments
        /// matter.
        /// </summary>
        public void TransferJob(PropArray Jobs, string Folder, transferJobProtocol Protocol, string Dest, bool SendMail, PropArray To, string Subject, string MailContents, bool Compress, bool Delete, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Reports success without scheduling or sending mail.
        /// </summary>
        public void SendMailJob(PropArray Jobs, PropArray To, string Subject, string MailContents, bool Compress, bool Timer, int Hour, int minute, bool Nofity, bool Delete, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        #endregion

        #region IJobService Members

        /// <summary>
        /// Builds raster viewer data for one page of a mock three-page job and stores it in the
        /// RecSetDict field, which each call replaces.
        /// </summary>
        public void GetRasterImageViewerData(string strJobId, int intPageNo, Action<ServiceResult, PropDict> callback)
        {
            RecSetDict = new PropDict();

            PropDict propsDict = null;
            PropArray propsArray = new PropArray();

            RecSetDict.Add("JobId", strJobId);
            RecSetDict.Add("PageCount", 3);
            RecSetDict.Add("PageNo", intPageNo);

            // Only page numbers 1, 2 and 3 get preview width, height and URL entries. Any other
            // page number, such as 0 or 4, gives a reply without those keys, so readers must check
            // for them first.
            switch (intPageNo)
            {
                case 1:
                    RecSetDict.Add("PagePreViewImageWidth", 300.0);
                    RecSetDict.Add("PagePreViewImageHeight", 228.0);
                    RecSetDict.Add("PagePreViewImageUrl", "/TalviTec.PPSP.ClientAsset;component/Images/UIClient/9_1.png");
                    break;
                // Page 2 swaps the width and height of page 1 (228 by 300) and uses a different
                // image.
                case 2:
                    RecSetDict.Add("PagePreViewImageWidth", 228.0);
                    RecSetDict.Add("PagePreViewImageHeight", 300.0);
                    RecSetDict.Add("PagePreViewImageUrl", "/TalviTec.PPSP.ClientAsset;component/Images/UIClient/9_1a.png");
                    break;
                case 3:
                    RecSetDict.Add("PagePreViewImageWidth", 640.0);
                    RecSetDict.Add("PagePreViewImageHeight", 490.0);
                    RecSetDict.Add("PagePreViewImageUrl", "/TalviTec.PPSP.ClientAsset;component/Images/UIClient/Splash-Chamonix.png");
                    break;
            }

            // The adjustment and tag values below are the same for every page.
            RecSetDict.Add("IsUserAdjustmentPhotoChecked", true);
            RecSetDict.Add("UserAdjustmentPhotoCurveName", "Color Replace Profile20");
            RecSetDict.Add("UserAdjustmentPhotoCurveComment", "This is comment20");
            RecSetDict.Add("HadTagData", true);
            RecSetDict.Add("IsUserAdjustmentPhotoAndTextChecked", true);
            RecSetDict.Add("IsUserAdjustmentTextChecked", true);
            RecSetDict.Add("UserAdjustmentTextCurveName", "Color Replace Profile20");
            RecSetDict.Add("UserAdjustmentTextCurveComment", "This is comment20");
            RecSetDict.Add("BrightnessAdjustment", 0);
            RecSetDict.Add("IsColorSettingChecked", false);
            RecSetDict.Add("PixelInformation", string.Empty);

            //Color setting dictionary
            //Cyan
            propsDict = new PropDict();
            // Each of the five colour entries has the same keys, with both concentrations at 0 and
            // empty view text. Only the display name changes, and IsColorChecked is false for CT.
            propsDict.Add("IsColorChecked", true);
            propsDict.Add("ColorName", ApplicationStrings.RasterImageViewer_Color_Cyan);
            propsDict.Add("AllowedColorChoosed", true);
            propsDict.Add("ColorConcentrationBeforeApply", (double)0);
            propsDict.Add("ColorConcentrationBeforeApplyViewText", string.Empty);
            propsDict.Add("ColorConcentrationAfterApply", (double)0);
            propsDict.Add("ColorConcentrationAfterApplyViewText", string.Empty);
            propsArray.Add(propsDict);

            //Magenta
            propsDict = new PropDict();
            propsDict.Add("IsColorChecked", true);
            propsDict.Add("ColorName", ApplicationStrings.RasterImageViewer_Color_Magenta);
            propsDict.Add("AllowedColorChoosed", true);
            propsDict.Add("ColorConcentrationBeforeApply", (double)0);
            propsDict.Add("ColorConcentrationBeforeApplyViewText", string.Empty);
            propsDict.Add("ColorConcentrationAfterApply", (double)0);
            propsDict.Add("ColorConcentrationAfterApplyViewText", string.Empty);
            propsArray.Add(propsDict);

            //Yellow
            propsDict = new PropDict();
            propsDict.Add("IsColorChecked", true);
            propsDict.Add("ColorName", ApplicationStrings.RasterImageViewer_Color_Yellow);
            propsDict.Add("AllowedColorChoosed", true);
            propsDict.Add("ColorConcentrationBeforeApply", (double)0);
            propsDict.Add("ColorConcentrationBeforeApplyViewText", string.Empty);
            propsDict.Add("ColorConcentrationAfterApply", (double)0);
            propsDict.Add("ColorConcentrationAfterApplyViewText", string.Empty);
            propsArray.Add(propsDict);

            //Black
            propsDict = new PropDict();
            propsDict.Add("IsColorChecked", true);
            propsDict.Add("ColorName", ApplicationStrings.RasterImageViewer_Color_Black);
            propsDict.Add("AllowedColorChoosed", true);
            propsDict.Add("ColorConcentrationBeforeApply", (double)0);
            propsDict.Add("ColorConcentrationBeforeApplyViewText", string.Empty);
            propsDict.Add("ColorConcentrationAfterApply", (double)0);
            propsDict.Add("ColorConcentrationAfterApplyViewText", string.Empty);
            propsArray.Add(propsDict);

            //CT
            propsDict = new PropDict();
            // CT is the only colour that starts unchecked. The first four entries are checked.
            propsDict.Add("IsColorChecked", false);
            propsDict.Add("ColorName", ApplicationStrings.RasterImageViewer_Color_CT);
            propsDict.Add("AllowedColorChoosed", true);
            propsDict.Add("ColorConcentrationBeforeApply", (double)0);
            propsDict.Add("ColorConcentrationBeforeApplyViewText", string.Empty);
            propsDict.Add("ColorConcentrationAfterApply", (double)0);
            propsDict.Add("ColorConcentrationAfterApplyViewText", string.Empty);
            propsArray.Add(propsDict);

            // The array holds five entries in a fixed order: Cyan, Magenta, Yellow, Black, CT.
            RecSetDict.Add("ColorConcentrationItemData", propsArray);

            callback(ServiceResult.OK, RecSetDict);
        }

        #endregion

        #region IJobService Members

        /// <summary>
        /// Returns the shared TagList itself, not a snapshot. MaxJobTags is reported as 100, but
        /// AddTag turns new tags away once the list holds 50.
        /// </summary>
        public void GetTagList(Action<ServiceResult, PropDict> callback)
        {
            PropDict data = new PropDict();

            data.Add("TagsInfo", this.TagList);
            data.Add("MaxJobTags", 100);

            callback(ServiceResult.OK, data);
        }

        /// <summary>
        /// Adds one tag holding only a "Name" key, unlike the colour-bearing entries built by
        /// UpdateJobTag.
        /// </summary>
        public void AddTag(string tag, Action<ServiceResult> callback)
        {
            // The limit check comes before the duplicate check. With 50 tags already stored, even
            // a duplicate name gets ExceedTagCount rather than TagAlreadyExist.
            if (this.TagList.Length >= 50)
            {
                callback(ServiceResult.ExceedTagCount);
                return;
            }

            for (int i = 0; i < this.TagList.Length; i++)
            {
                // Names are compared with ==, so the match is exact and case-sensitive.
                if (this.TagList.Get<PropDict>(i).Get<string>("Name") == tag)
                {
                    callback(ServiceResult.TagAlreadyExist);
                    return;
                }
            }

            PropDict newTag = new PropDict();
            newTag.Add("Name", tag);
            this.TagList.Add(newTag);

            // The callback runs before the TagInfoAdd event is dispatched, so the caller's handler
            // runs before any event listener.
            callback(ServiceResult.OK);

            PropDict strTagName = new PropDict();
            strTagName.Add("Name", tag);

            ServerEvent evt = new ServerEvent { type = "TagInfoAdd", args = strTagName };
            ServiceLocator.Event.DispatchEvent(evt);
        }

        /// <summary>
        /// Removes only the first tag whose name matches, then stops. If no tag matches, the list
        /// is unchanged but the result is still OK and the TagInfoDelete event is still sent.
        /// </summary>
        public void DeleteTag(string tag, Action<ServiceResult> callback)
        {
            for (int i = 0; i < this.TagList.Length; i++)
            {
                if (this.TagList.Get<PropDict>(i).Get<string>("Name") == tag)
                {
                    this.TagList.Remove(i);
                    break;
                }
            }

            callback(ServiceResult.OK);

            PropDict strTagName = new PropDict();
            strTagName.Add("Name", tag);

            ServerEvent evt = new ServerEvent { type = "TagInfoDelete", args = strTagName };
            ServiceLocator.Event.DispatchEvent(evt);
        }

        /// <summary>
        /// Replaces the whole tag list with the tags in the request's "Tags" array. Each entry is
        /// rebuilt with the same name under both "TagName" and "Name".
        /// </summary>
        public void UpdateJobTag(PropDict props, Action<ServiceResult> callback)
        {
            PropArray tags = props.Get<PropArray>("Tags");
            // The list is emptied before any input is parsed. If a later entry fails to parse, the
            // tags added before it stay and the rest are lost.
            this.TagList.Resize(0);
            for (int i = 0; i < tags.Length; i++)
            {
                PropDict tag = tags.Get<PropDict>(i);
                
                // "Colors" must hold at least five comma-separated integers. Example:
                // "255,0,0,1,3" gives Red 255, Green 0, Blue 0, IsDesignation 1 and
                // DesignationColor 3. Fewer items throw IndexOutOfRangeException, and items that
                // are not numbers throw FormatException.
                string[] colorItems = tag.Get<string>("Colors").Split(new char[] { ',' });

                PropDict item = new PropDict();
                item.Add("TagName", tag.Get<string>("Name"));
                item.Add("Name", tag.Get<string>("Name"));
                item.Add("Red", int.Parse(colorItems[0]));
                item.Add("Green", int.Parse(colorItems[1]));
                item.Add("Blue", int.Parse(colorItems[2]));
                item.Add("IsDesignation", int.Parse(colorItems[3]));
                item.Add("DesignationColor", int.Parse(colorItems[4]));

                this.TagList.Add(item);
            }
            
            callback(ServiceResult.OK);

            // The event carries no arguments. Listeners have to fetch the new list themselves, for
            // example through GetTagList.
            ServerEvent evt = new ServerEvent { type = "TagInfoChanged", args = null };
            ServiceLocator.Event.DispatchEvent(evt);
        }

        /// <summary>
        /// Does not change TagList. It only reports success and then raises a JobStatus event that
        /// carries the job id, the tag and a member id of 0. clientID is not read.
        /// </summary>
        public void UpdateTag(int clientID, uint jobId, string tag, Action<ServiceResult> callback)
        {
            PropDict data = new PropDict();

            data.Add("Id", jobId);
            data.Add("Tag", tag);
            data.Add("MemberId", (uint)0);

            callback(ServiceResult.OK);

            ServerEvent evt = new ServerEvent { type = "JobStatus", args = data };
            ServiceLocator.Event.DispatchEvent(evt);
        }

        #endregion

        #region IJobService Members

        /// <summary>
        /// Always reports the job confirm setting as off.
        /// </summary>
        public void GetJobConfirmSetting(Action<ServiceResult, bool> callback)
        {
            // result
            callback(ServiceResult.OK, false);
        }

        #endregion
        /// <summary>
        /// Returns fixed drag-and-drop limits: commands on multiple jobs are allowed, and at most
        /// 10 jobs can be selected for a drag.
        /// </summary>
        public void GetJobListDragDropSetting(Action<ServiceResult, PropDict> callback)
        {
            PropDict data = new PropDict();

            data.Add("CommandExecMaxJobs", true);
            data.Add("DragAndDropSelectedMax", (uint)10);

            callback(ServiceResult.OK, data);
        }
    }
}
