/*
 * Answers the printer-service interface in-process, and every method that takes a callback calls
 * it before returning. Each instance builds its own four trays, a stock list and a paper-size list
 * from the template's A4 and A3 sizes, and the feeder, stock and paper-size-info getters hand back
 * these same arrays. The stock and tray writers (SetStkResourceList, the StkCf* calls,
 * SetTrayInfoList, ReleaseTrayInfo) change that state by stock name or tray number through the
 * Feeder, StkCfList, IndexOfStock and PutStock helpers, and answer with StkResult's success
 * dictionary. The StkResourceSet* calls answer false, and most of the other calls report OK or
 * hand back empty containers.
 */
using System;
using System.Collections.Generic;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Mocks
{
    /// <summary>
    /// Standalone (mock) mode stand-in for the printer service of the print server: each call reports
    /// OK; the device list and the status describe one idle printer, whose trays, paper sizes and
    /// stocks are held here (the stock lists also hold what they were given), the other data is empty.
    /// </summary>
    public class PrinterServiceMock : IPrinterService
    {
        /// <summary>
        /// The sheet stocks (SetStkResourceList names no resource set; it adds to or replaces them),
        /// and those that SetStkCfResourceList was given, by resource set.
        /// </summary>
        private PropArray _stkList = InitStocks();
        /// <summary>
        /// Keyed by the resource-set name given to the StkCf* calls; an entry appears, empty, the
        /// first time any of them names a set, and nothing here removes it again.
        /// </summary>
        private Dictionary<string, PropArray> _stkCfLists = new Dictionary<string, PropArray>();

        /// <summary>
        /// The trays of the printer and the paper sizes it knows.
        /// </summary>
        private PropArray _feeders = InitFeeders();
        /// <summary>
        /// Unlike the trays and stocks, nothing in the class writes to this list: the
        /// SetPaperSizeList family answers an empty dictionary and leaves it as built.
        /// </summary>
        private PropArray _paperSizes = InitPaperSizes();

        // The sizes of the job template (MockCommonUtil) in 1/14400 inch: its stocks are
        // 168378 x 119055 (A4 long edge first), and A3 (ChgPrintPaperSizeType 1) is 297 x 420 mm.
        private const uint A4_LONG = 168378;
        /// <summary>
        /// 210 mm: 210 / 25.4 x 14400 = 119055.1, stored as 119055; the same rounding turns 297 mm
        /// into the 168378 above.
        /// </summary>
        private const uint A4_SHORT = 119055;
        /// <summary>
        /// 420 mm: 420 / 25.4 x 14400 = 238110.2, so 238110; A3 is therefore A4_LONG by A3_LONG.
        /// </summary>
        private const uint A3_LONG = 238110;

        // The stock names of the template: the job's, the front cover's and the back cover's.
        private static readonly string[] StockNames = { "Selected stock name", "Selected Front Cover Stock Name", "Selected Back Cover Stock Name" };

        /// <summary>
        /// The template's stocks, with its paper colour "1", paper type "0" and weight 90.
        /// </summary>
        private static PropArray InitStocks()
        {
            // Runs from the _stkList field initializer; the static StockNames array it reads is
            // already set, since static initialization finishes before any instance is built.
            PropArray stocks = new PropArray();
            // One stock per template name, in order, so entry 0 is the job stock and entries 1 and
            // 2 the front and back cover stocks.
            foreach (string name in StockNames)
            {
                PropDict stock = new PropDict();
                stock.Add("StockName", name);
                stock.Add("StockComment", "");
                stock.Add("PaperSizeId", (uint)CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_A4_LEF);
                // Width takes the long edge and length the short one, matching SIZE_A4_LEF; the
                // swapped pair is the SEF entry of the paper-size list.
                stock.Add("PaperWidthValue", A4_LONG);
                stock.Add("PaperLengthValue", A4_SHORT);
                stock.Add("PaperType", (uint)CommonInfoEnum.COMM_MEDIA_TYPE.STATIONERY_HIGH);
                stock.Add("PaperColor", (uint)CommonInfoEnum.COMM_MEDIA_COLOR.WHITE);
                // The u suffix stores a uint, the same type as the trays' WeightVal; a plain 90
                // would store an int.
                stock.Add("PaperGsm", 90u);
                stocks.Add(stock);
            }
            return stocks;
        }

        /// <summary>
        /// Trays 1 to 4 (inferred from the template, which feeds from tray 1, the front cover from
        /// tray 2 and the back cover from tray 4): 1, 2 and 4 hold A4 with the template's stocks,
        /// 3 holds A3 with none. The levels (sheets) are inferred.
        /// </summary>
        private static PropArray InitFeeders()
        {
            // Indexed by tray number minus one: tray 1 gets the job stock, tray 2 the front cover,
            // tray 3 none and tray 4 the back cover.
            string[] stockNames = { StockNames[0], StockNames[1], "", StockNames[2] };
            PropArray feeders = new PropArray();
            // Numbers start at 1 because Feeder, SetTrayInfoList and ReleaseTrayInfo find trays by
            // this Number value, not by array position.
            for (uint number = 1; number <= 4; number++)
            {
                bool a3 = number == 3;
                PropDict feeder = new PropDict();
                feeder.Add("Number", number);
                feeder.Add("Status", (int)UPRTStructuresEnum.UPD_FEEDER_STS.READY);
                // The enum is cast to uint, as every size, type, colour and coating field here is;
                // Status alone is stored as an int.
                feeder.Add("Size", (uint)(a3 ? CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_A3 : CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_A4_LEF));
                // A4 long edge first and A3 short edge first are both 297 mm wide.
                feeder.Add("Width", A4_LONG);
                // Tray 3 thus reads 168378 x 238110 (297 x 420 mm) and the others 168378 x 119055
                // (297 x 210 mm).
                feeder.Add("Height", a3 ? A3_LONG : A4_SHORT);
                feeder.Add("TypeFront", (uint)CommonInfoEnum.COMM_MEDIA_TYPE.STATIONERY_HIGH);
                feeder.Add("TypeBack", (uint)CommonInfoEnum.COMM_MEDIA_TYPE.STATIONERY_HIGH);
                feeder.Add("ColorFront", (uint)CommonInfoEnum.COMM_MEDIA_COLOR.WHITE);
                feeder.Add("ColorBack", (uint)CommonInfoEnum.COMM_MEDIA_COLOR.WHITE);
                feeder.Add("Tab", (uint)CommonInfoEnum.COMM_MEDIA_TABBED.OFF);
                feeder.Add("Preprint", (uint)CommonInfoEnum.COMM_MEDIA_PREPRINTED.OFF);
                feeder.Add("CoatFront", (uint)CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL.UNCOATED);
                feeder.Add("CoatBack", (uint)CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL.UNCOATED);
                feeder.Add("Hole", (uint)CommonInfoEnum.COMM_MEDIA_DRILLED.DRILLED_NONE);
                feeder.Add("Weight", (uint)CommonInfoEnum.COMM_MEDIA_WEIGHT.MEDIA_WEIGHT_USER_CURRENT);
                feeder.Add("WeightVal", 90u);
                // Every tray starts at 400 of 500 sheets; no call in the class changes the level.
                feeder.Add("CurrentLevel", 400u);
                feeder.Add("MaxLevel", 500u);
                // Overwritten by SetTrayInfoList and cleared by ReleaseTrayInfo; the empty name of
                // tray 3 is the same value ReleaseTrayInfo leaves.
                feeder.Add("StockName", stockNames[number - 1]);
                feeder.Add("CalibName", "");
                feeders.Add(feeder);
            }
            return feeders;
        }

        /// <summary>
        /// A3 and A4 both ways, predefined (type 0) and shown, and the sheet and the finished size
        /// that the imposition editor resets to (297 x 420, and the page image's bounds, 0 x 0).
        /// Direction is 004's XYZ_RSC_PAPERSIZE_DIRECTION: 1 short edge first, 2 long edge first.
        /// </summary>
        private static PropArray InitPaperSizes()
        {
            // Five entries in a fixed order, which GetPaperSizeInfoList returns as listed.
            PropArray sizes = new PropArray();
            sizes.Add(PaperSize("A3", CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_A3, A4_LONG, A3_LONG, 1u));
            // The two A4 entries share a name and differ in size id, direction and which edge
            // comes first: LEF is 168378 wide, SEF 119055.
            sizes.Add(PaperSize("A4", CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_A4_LEF, A4_LONG, A4_SHORT, 2u));
            sizes.Add(PaperSize("A4", CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_A4_SEF, A4_SHORT, A4_LONG, 1u));
            // Same dimensions and direction as the A3 entry, under its own size id and name.
            sizes.Add(PaperSize("297x420", CommonInfoEnum.COMM_MEDIA_SIZE.CS0297X0420, A4_LONG, A3_LONG, 1u));
            // The only entry whose direction is 0, outside the 1 and 2 the others use.
            sizes.Add(PaperSize("Image bounds", CommonInfoEnum.COMM_MEDIA_SIZE.CS_Screen_image_pg_bounds, 0u, 0u, 0u));
            return sizes;
        }

        /// <summary>
        /// Builds one entry; each comes out visible, of type 0 and with an empty comment, so only
        /// name, id, size and direction vary between entries.
        /// </summary>
        private static PropDict PaperSize(string name, CommonInfoEnum.COMM_MEDIA_SIZE size, uint width, uint height, uint direction)
        {
            PropDict paperSize = new PropDict();
            paperSize.Add("PaperSizeName", name);
            paperSize.Add("PaperSizeComment", "");
            paperSize.Add("PaperSizeValue", (uint)size);
            paperSize.Add("nPaperSizeWidth", width);
            paperSize.Add("nPaperSizeHeight", height);
            paperSize.Add("bPaperSizeVisible", true);
            paperSize.Add("nPaperSizeType", 0u);
            paperSize.Add("Direction", direction);
            return paperSize;
        }

        /// <summary>
        /// The tray of the given number, or null.
        /// </summary>
        private PropDict Feeder(uint number)
        {
            // Linear search over the trays; the first with a matching Number wins, and any number
            // outside 1 to 4, 0 included, gives null, which both callers skip.
            foreach (PropDict feeder in _feeders.item)
            {
                if (feeder.Get<uint>("Number") == number)
                {
                    return feeder;
                }
            }
            return null;
        }

        /// <summary>
        /// Gets or creates the list of a resource set: an unknown name gets a new empty list stored
        /// under it, so later reads and writes of that name share it; a null name throws
        /// ArgumentNullException from the dictionary.
        /// </summary>
        private PropArray StkCfList(string select)
        {
            PropArray list;
            if (!_stkCfLists.TryGetValue(select, out list))
            {
                list = new PropArray();
                _stkCfLists[select] = list;
            }
            return list;
        }

        /// <summary>
        /// The position of the stock named name in list, or -1.
        /// </summary>
        private static int IndexOfStock(PropArray list, string name)
        {
            // Names are compared with string ==, which is ordinal and case-sensitive, so "A4" and
            // "a4" are separate stocks.
            for (int i = 0; i < list.Length; i++)
            {
                if (list.Get<PropDict>(i).Get<string>("StockName") == name)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Puts the stock in place of the one of the same name, or adds it.
        /// </summary>
        private static void PutStock(PropArray list, PropDict stock)
        {
            // Keeps the names in a list unique if they were unique: putting B' into [A, B, C]
            // gives [A, B', C] at the same position, while D gives [A, B, C, D].
            int index = IndexOfStock(list, stock.Get<string>("StockName"));
            if (index < 0)
            {
                list.Add(stock);
            }
            else
            {
                list.Set(index, stock);
            }
        }

        /// <summary>
        /// The success answer shared by the stock and tray writers, built fresh for each call.
        /// </summary>
        private static PropDict StkResult()
        {
            var result = new PropDict();
            result.Add("bResult", true);
            result.Add("nDetail", 0);
            return result;
        }

        /// <summary>
        /// The number of printers (IOTs) of the mock server; their ids run from 1.
        /// </summary>
        public uint IotCount
        {
            // Fixed at one, so the loop in GetDeviceInfo produces a single device with id 1; the
            // iotId arguments of the other calls are never checked against it.
            get { return 1; }
        }

        /// <summary>
        /// One cut-sheet, duplex, four-colour printer for each IOT id (the job-resource pickers list only on a cut-sheet device).
        /// </summary>
        public void GetDeviceInfo(Action<ServiceResult, PropArray> callback)
        {
            // The device dictionaries are rebuilt on each call, unlike the trays, so edits a
            // caller makes to them are not kept.
            PropArray devices = new PropArray();
            for (uint id = 1; id <= IotCount; id++)
            {
                PropDict dev = new PropDict();
                dev.Add("Id", id);
                dev.Add("EngineType", (uint)UPRTStructuresEnum.UPD_ENGINE.EPCH);
                dev.Add("FeedType", (uint)UPRTStructuresEnum.UPD_FEED.CUT);
                // Duplex and four colours; the weight limits of 40 to 250 below take in the 90
                // carried by the template's stocks and trays.
                dev.Add("Sides", 2u);
                dev.Add("Colors", 4u);
                dev.Add("MaxMonoSpped", 150u);
                dev.Add("MaxColorSpped", 150u);
                dev.Add("MaxCFSpped", 150u);
                dev.Add("MinMediaWeight", 40u);
                dev.Add("MaxMediaWeight", 250u);
                dev.Add("IsMediaWeightRangeSupported", true);
                dev.Add("MinMediaX", 2540u);
                dev.Add("MaxMediaX", 52070u);
                dev.Add("MinMediaY", 2540u);
                dev.Add("MaxMediaY", 60960u);
                dev.Add("UpperBanArea", 0u);
                dev.Add("LowerBanArea", 0u);
                dev.Add("LeftBanArea", 0u);
                dev.Add("RightBanArea", 0u);
                dev.Add("DiaNumDevice", 0u);
                dev.Add("DiaNumAssign", 0u);
                devices.Add(dev);
            }
            // The result comes first and the list second here, the reverse of the order most
            // getters in the class use.
            callback(ServiceResult.OK, devices);
        }

        public void GetPrinterStatus(uint iotId, Action<PrinterStatus, PrinterStatus, SystemStatus, bool, bool, bool, bool> callback)
        {
            // Same answer for any iotId, even one above IotCount, and no command here changes it.
            callback(PrinterStatus.Idle, PrinterStatus.Idle, SystemStatus.IotReady, false, false, false, false);
        }

        public void GetFuserStatus(uint iotId, Action<PropDict, ServiceResult> callback)
        {
            callback(new PropDict(), ServiceResult.OK);
        }

        public void GetFeederInfoList(uint iotId, Action<PropArray, ServiceResult> callback)
        {
            callback(_feeders, ServiceResult.OK);
        }

        public void GetStackerInfoList(uint iotId, Action<PropArray, ServiceResult> callback)
        {
            // An empty array with OK; the ink, waste-bottle, dustbox and disk getters below answer
            // the same way.
            callback(new PropArray(), ServiceResult.OK);
        }

        public void GetPrePostDeviceList(uint iotId, Action<PropDict, ServiceResult> callback)
        {
            callback(new PropDict(), ServiceResult.OK);
        }

        public void GetInkUsageInfoList(uint iotId, Action<PropArray, ServiceResult> callback)
        {
            callback(new PropArray(), ServiceResult.OK);
        }

        public void GetWasteBottleAndDrumInfoList(uint iotId, Action<PropArray, ServiceResult> callback)
        {
            callback(new PropArray(), ServiceResult.OK);
        }

        public void GetDustboxInfoList(uint iotId, Action<PropDict, ServiceResult> callback)
        {
            callback(new PropDict(), ServiceResult.OK);
        }

        public void GetDiskUsageInfo(Action<PropArray, ServiceResult> callback)
        {
            callback(new PropArray(), ServiceResult.OK);
        }

        public void PausePrinter(uint iotId, Action<ServiceResult> callback)
        {
            // The printer commands only report OK and change no state, so a paused printer still
            // reads as idle in GetPrinterStatus.
            callback(ServiceResult.OK);
        }

        public void ResumePrinter(uint iotId, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void ResetPrinter(uint iotId, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void CancelPrinter(uint iotId, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void EjectPrinter(uint iotId, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void WakeupPrinter(uint iotId, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void GetAuthentificationMode(uint iotId, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, new PropDict());
        }

        public void StkResourceSetAdd(string name, string memo, Action<bool> result)
        {
            // The stock resource-set commands in this group answer false and change nothing, so
            // adding, copying, deleting, editing, backing up or restoring a set always fails.
            result(false);
        }

        public void GetStkResourceSetList(Action<PropArray> callback)
        {
            // No stock resource sets are listed, and SelectStkResourceSet ignores its name, so the
            // StkCf* lists keyed by set name are the only per-set state in the class.
            callback(new PropArray());
        }

        public void SelectStkResourceSet(string select)
        {
        }

        public void GetSelectStkResourceSet(string select, Action<PropDict> callback)
        {
            callback(new PropDict());
        }

        public void StkResourceSetCopy(string strSrc, string strDist, Action<bool> result)
        {
            result(false);
        }

        public void StkResourceSetDelete(string select, Action<bool> result)
        {
            result(false);
        }

        public void StkResourceSetReEdit(string strSrc, string strDist, string strMemo, Action<bool> result)
        {
            result(false);
        }

        public void GetDriveList(Action<PropArray> callback)
        {
            // An empty list, as GetDirList below gives for any selection.
            callback(new PropArray());
        }

        public void GetDirList(string sel, Action<PropArray> callback)
        {
            callback(new PropArray());
        }

        public void StkResourceSetBackup(string strBackup, string strPath, Action<bool> result)
        {
            result(false);
        }

        public void StkResourceSetRestore(string strPath, Action<bool> result)
        {
            result(false);
        }

        public void GetStkResourceList(uint iotid, string select, Action<PropArray, bool> callback)
        {
            // iotid and select are ignored: every resource set reads the one stock list, always
            // with true.
            callback(_stkList, true);
        }

        public void SetStkResourceList(uint iotid, PropDict list, Action<PropDict> callback)
        {
            // The list argument is a single stock, matched against the others by its StockName.
            PutStock(_stkList, list);
            callback(StkResult());
        }

        public void StkResourceListCopy(string strSrcSet, string strSrcList, string strDistSet, string strDistList, Action<bool> result)
        {
            // Copy and delete of the plain stock list fail without touching _stkList; only the
            // StkCf* calls below copy or delete stocks.
            result(false);
        }

        public void StkResourceListDelete(string select, Action<bool> result)
        {
            result(false);
        }

        public void GetSelectStkResourceList(string select, Action<PropDict> callback)
        {
            callback(new PropDict());
        }

        public void GetCalibrationList(uint iotid, Action<PropArray> callback)
        {
            callback(new PropArray());
        }

        public void GetTrayInfoList(uint iotid, Action<PropArray> callback)
        {
            // An empty tray list, while GetFeederInfoList returns the four trays; the two getters
            // share nothing.
            callback(new PropArray());
        }

        /// <summary>
        /// The stock library puts the named stock in the listed trays, and takes it out again.
        /// </summary>
        public void SetTrayInfoList(uint iotid, PropArray list, PropDict stock, Action<PropDict> result)
        {
            // Each list item must be a boxed uint tray number: the unboxing cast throws
            // InvalidCastException for any other boxed type, an int included.
            foreach (object number in list.item)
            {
                PropDict feeder = Feeder((uint)number);
                // Unknown tray numbers are skipped; a known tray takes only the stock's name, not
                // its size or weight, so it keeps reporting the size it was built with.
                if (feeder != null)
                {
                    feeder.Set("StockName", stock.Get<string>("StockName"));
                }
            }
            // Success is reported even when no tray matched.
            result(StkResult());
        }

        public void ReleaseTrayInfo(uint iotid, uint trayid, Action<PropDict> result)
        {
            // Clears only the stock name, so the tray reads as tray 3 does at the start; an
            // unknown tray id still gets the success answer.
            PropDict feeder = Feeder(trayid);
            if (feeder != null)
            {
                feeder.Set("StockName", "");
            }
            result(StkResult());
        }

        public void GetPaperSizeInfoList(uint iotid, Action<PropArray> callback)
        {
            // The same paper-size array on every call, since the edit calls below leave it
            // unchanged.
            callback(_paperSizes);
        }

        public void SetPaperSizeList(uint iotid, PropDict list, bool bForce, Action<PropDict> result)
        {
            // Paper-size writes answer an empty dictionary, with no bResult key at all, unlike the
            // stock writers' StkResult.
            result(new PropDict());
        }

        public void SetMultiPaperSizeList(uint iotid, PropDict lists, bool bForce, Action<PropDict> result)
        {
            result(new PropDict());
        }

        public void EditPaperSizeList(uint iotid, PropDict list_src, PropDict list_dist, bool bForce, Action<PropDict> result)
        {
            result(new PropDict());
        }

        public void PaperSizeListDelete(uint iotid, string select, bool bForce, Action<PropDict> result)
        {
            result(new PropDict());
        }

        public void PaperSizeListMultiDelete(uint iotid, PropDict selects, bool bForce, Action<PropDict> result)
        {
            result(new PropDict());
        }

        public void PaperSizeListCopy(uint iotid, string strSrcList, string strDistList, bool bForce, Action<PropDict> result)
        {
            result(new PropDict());
        }

        public void PaperSizeListMultiCopy(uint iotid, PropDict SrcDict, PropDict DistDict, bool bForce, Action<PropDict> result)
        {
            result(new PropDict());
        }

        public void PaperSizeListExport(uint iotid, string select, int nMode, Action<PropDict> result)
        {
            result(new PropDict());
        }

        public void PaperSizeListImport(uint iotid, string select, string comment, string recPath, bool bForce, int nMode, Action<PropDict> result)
        {
            result(new PropDict());
        }

        public void PaperSizeMoveFile(string srcFile, string distFile, bool bForce, Action<ResourceResult> callback)
        {
            // Reports OK and touches no file.
            callback(ResourceResult.OK);
        }

        public void GetStockCalibInfo(PropDict stockInfo, Action<ResourceResult, PropDict> callback)
        {
            callback(ResourceResult.OK, new PropDict());
        }

        public void GetIotType(Action<int> callback)
        {
            // default(int) is 0, so every call reports IOT type 0.
            callback(default(int));
        }

        public void GetDefaultPrinterResourceList(uint iotid, int type, Action<PropDict> callback)
        {
            // The mock holds no printer defaults: it answers failure, and the callers take their own
            // fallback values.
            var result = new PropDict();
            result.Add("bResult", false);
            result.Add("nDetail", 0);
            callback(result);
        }

        public void GetPrinterResourceList(uint iotid, int type, string rscSetName, Action<ResourceResult, PropArray> callback)
        {
            // An empty profile list under OK, for any type and set name.
            callback(ResourceResult.OK, new PropArray());
        }

        public void UpdatePrintResourceProfile(PropDict inData, Action<ResourceResult> callback)
        {
            // Profile update, delete, copy, export and import all report OK and store nothing, so
            // a later GetPrinterResourceList is still empty.
            callback(ResourceResult.OK);
        }

        public void DeletePrintResourceProfile(PropDict inData, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        public void CopyPrintResourceProfile(PropDict inData, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        public void ExportPrintResourceProfile(PropDict inData, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        public void importPrintResourceProfile(PropDict inData, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        public void GetPrinterInfo(PropDict inData, Action<ResourceResult, PropDict> callback)
        {
            callback(ResourceResult.OK, new PropDict());
        }

        public void GetStkCfResourceList(uint iotid, string select, Action<PropArray, bool> callback)
        {
            // An unknown set name gets an empty list registered before it is returned, always with
            // true.
            callback(StkCfList(select), true);
        }

        public void SetStkCfResourceList(uint iotid, string select, PropDict list, bool bForce, Action<PropDict> callback)
        {
            // bForce is not consulted: a stock of the same name in that set is always overwritten.
            PutStock(StkCfList(select), list);
            callback(StkResult());
        }

        public void EditStkCfResourceList(uint iotid, string select, PropDict list_src, PropDict list_dist, bool bForce, Action<PropDict> callback)
        {
            // Removes the source first and then puts the target, so a renamed stock moves to the
            // end: editing B to D in [A, B, C] gives [A, C, D], while B to C gives [A, C'], the
            // existing C replaced and B gone. A missing source still adds the target.
            PropArray list = StkCfList(select);
            int index = IndexOfStock(list, list_src.Get<string>("StockName"));
            if (index >= 0)
            {
                list.Remove(index);
            }
            PutStock(list, list_dist);
            callback(StkResult());
        }

        public void StkCfResourceListDelete(uint iotid, string recSet, string select, bool bForce, Action<PropDict> callback)
        {
            // recSet names the set and select the stock; a stock not found still gets the success
            // answer, with nothing removed.
            PropArray list = StkCfList(recSet);
            int index = IndexOfStock(list, select);
            if (index >= 0)
            {
                list.Remove(index);
            }
            callback(StkResult());
        }

        public void StkCfResourceListCopy(uint iotid, string strSrcSet, string strSrcList, string strDistSet, string strDistList, bool bForce, Action<PropDict> callback)
        {
            // Reading the source registers its set if it was unknown, and StkCfList below creates
            // the target set's list the same way.
            PropArray src = StkCfList(strSrcSet);
            int index = IndexOfStock(src, strSrcList);
            if (index >= 0)
            {
                // The copy is a new dictionary merged from the source, and only that new
                // dictionary is renamed; copying within one set to the same name replaces the
                // source entry itself.
                var copy = new PropDict();
                copy.Merge(src.Get<PropDict>(index));
                copy.Set("StockName", strDistList);
                PutStock(StkCfList(strDistSet), copy);
            }
            // A missing source copies nothing and still reports success.
            callback(StkResult());
        }

        public void StkCfResourceListExport(uint iotid, string recSet, string select, string recPath, int nMode, bool bForce, Action<PropDict> callback)
        {
            // Export and import answer an empty dictionary and move no data.
            callback(new PropDict());
        }

        public void StkCfResourceListImport(uint iotid, string recSet, string select, string comment, string recPath, bool bForce, int nMode, Action<PropDict> callback)
        {
            callback(new PropDict());
        }

        public void GetPaperSizeList(Action<PropArray> callback)
        {
            // This paper-size getter, which names no IOT, returns an empty array, unlike
            // GetPaperSizeInfoList.
            callback(new PropArray());
        }

        public void RunAutoPurge(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            // The maintenance calls from here to InitialTargetTempChange each ignore props, report
            // OK with an empty dictionary and keep no state.
            callback(ServiceResult.OK, new PropDict());
        }

        public void EndAutoPurge(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, new PropDict());
        }

        public void InitialAutoPurge(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, new PropDict());
        }

        public void ResetAWipingTime(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, new PropDict());
        }

        public void ResetBWipingTime(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, new PropDict());
        }

        public void RunHeadOperation(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, new PropDict());
        }

        public void EndHeadOperation(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, new PropDict());
        }

        public void InitialHeadOperation(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, new PropDict());
        }

        public void ResetHeadAWipingTime(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, new PropDict());
        }

        public void ResetHeadBWipingTime(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, new PropDict());
        }

        public void InitialMonitor(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, new PropDict());
        }

        public void InitialPumpTimeValve(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, new PropDict());
        }

        public void InitialAirPurgeSetTime(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, new PropDict());
        }

        public void InitialPressSetTimeChange(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, new PropDict());
        }

        public void InitialBaseSetting(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, new PropDict());
        }

        public void InitialSpecificSetting(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, new PropDict());
        }

        public void InitialDryerSetting(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, new PropDict());
        }

        public void InitialPaperFeeding(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, new PropDict());
        }

        public void InitialTargetTempChange(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, new PropDict());
        }

        public void GetTargetTempChangeList(PropDict inData, Action<ServiceResult, PropArray> callback)
        {
            // Empty change lists under OK, whatever inData holds.
            callback(ServiceResult.OK, new PropArray());
        }

        public void GetOutPutChangeList(PropDict inData, Action<ServiceResult, PropArray> callback)
        {
            callback(ServiceResult.OK, new PropArray());
        }

        public void GetPaperSetupList(Action<PropArray> callback)
        {
            // The setup, head, correction, roller, speed, output, motor, heater and load-rate
            // getters to the end of the class each pass a new empty array and no result code.
            callback(new PropArray());
        }

        public void GetPrinterSetupList(Action<PropArray> callback)
        {
            callback(new PropArray());
        }

        public void GetPrinterUpdateHeadList(Action<PropArray> callback)
        {
            callback(new PropArray());
        }

        public void GetPrinterHeadList(Action<PropArray> callback)
        {
            callback(new PropArray());
        }

        public void GetPrinterCorrectionList(Action<PropArray> callback)
        {
            callback(new PropArray());
        }

        public void GetPrinterCorrectionUpdateList(Action<PropArray> callback)
        {
            callback(new PropArray());
        }

        public void GetPrinterHorizonList(Action<PropArray> callback)
        {
            callback(new PropArray());
        }

        public void GetPrinterHorizonUpdateList(Action<PropArray> callback)
        {
            callback(new PropArray());
        }

        public void GetRollerList(Action<PropArray> callback)
        {
            callback(new PropArray());
        }

        public void GetSpeedAdjustList(Action<PropArray> callback)
        {
            callback(new PropArray());
        }

        public void GetSpeedAdjustUpdateList(Action<PropArray> callback)
        {
            callback(new PropArray());
        }

        public void GetPrintHeadList(Action<PropArray> callback)
        {
            callback(new PropArray());
        }

        public void GetHeadCorrectionList(Action<PropArray> callback)
        {
            callback(new PropArray());
        }

        public void GetHeadLocalList(Action<PropArray> callback)
        {
            callback(new PropArray());
        }

        public void GetExternalOutputList(Action<PropArray> callback)
        {
            callback(new PropArray());
        }

        public void GetSpeedCorrectionLeftList(Action<PropArray> callback)
        {
            callback(new PropArray());
        }

        public void GetSpeedCorrectionRightList(Action<PropArray> callback)
        {
            callback(new PropArray());
        }

        public void GetMotorList(Action<PropArray> callback)
        {
            callback(new PropArray());
        }

        public void GetDistributeTankHeaterList(Action<PropArray> callback)
        {
            callback(new PropArray());
        }

        public void GetHeadHeaterList(Action<PropArray> callback)
        {
            callback(new PropArray());
        }

        public void GetLoadRateDisplayList(Action<PropArray> callback)
        {
            // A new array on every call, so one caller filling it does not change what a later
            // call receives.
            callback(new PropArray());
        }
    }
}
