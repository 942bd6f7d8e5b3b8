/*
 * ドライバの印刷設定をレジストリに保持します。値はすべて HKEY_CURRENT_USER の下の
 * m_RegistryKeyName のキーに、TalviTec.Table の課金キーワード名を値の名前として置きます。
 * 数値は DWORD、文字列は REG_SZ です。キーまたは値が無いときの取得は null を返します。
 */
using System.Collections.Generic;
using Microsoft.Win32;
using TalviTec.PPSP.Services;

namespace TalviTec.ClientTool.Common
{
    /// <summary>
    /// 印刷設定データ管理
    /// </summary>
    public static class DataManager
    {
        /// <summary>
        /// 印刷設定を保持するレジストリキー名（HKEY_CURRENT_USER からの相対パス）
        /// </summary>
        public static string m_RegistryKeyName;

        /// <summary>
        /// キーワード番号から値の名前を引くテーブル
        /// </summary>
        private static Dictionary<int, string> m_ValueNameTbl;

        /// <summary>
        /// 初期化。課金キーワードテーブルから値の名前のテーブルを作成する
        /// </summary>
        public static void Initialize()
        {
            // Table.CreateCngKwTbl fills this map by ref, keyed by keyword name with the keyword
            // number as value. Initialize must run before GetCurrent or SetCurrent, because until
            // then m_ValueNameTbl is null and both throw NullReferenceException.
            Dictionary<string, int> keywordCngTbl = new Dictionary<string, int>();
            Table.CreateCngKwTbl(ref keywordCngTbl);
            // A new dictionary on each call, so calling Initialize again rebuilds the lookup from
            // the current keyword table instead of merging into the old one.
            m_ValueNameTbl = new Dictionary<int, string>();
            foreach (KeyValuePair<string, int> kw in keywordCngTbl)
            {
                // The map is inverted here, with the number as key and the name as value. The
                // indexer overwrites rather than throwing on a duplicate key. If names "A" and "B"
                // both carry number 5, then 5 ends up mapped to whichever of them was enumerated
                // last.
                m_ValueNameTbl[kw.Value] = kw.Key;
            }
        }

        /// <summary>
        /// サーバアドレスの取得（レジストリに無いときは既定のアドレス）
        /// </summary>
        public static string GetServerAddress()
        {
            // GetValue gives null when the key or the value is missing, and ?? then substitutes
            // ServiceBase.DEFAULT_SERVER_ADDRESS. The cast runs first, so a ServerAddress stored
            // as a DWORD or another non-string kind throws InvalidCastException instead of falling
            // back.
            return (string)GetValue("ServerAddress") ?? ServiceBase.DEFAULT_SERVER_ADDRESS;
        }

        /// <summary>
        /// キーワード番号で指定した設定値の取得
        /// </summary>
        public static object GetCurrent(int keyword)
        {
            // Initialize's table turns the keyword number into a value name, and an unknown number
            // throws KeyNotFoundException. Reading goes through GetUInt, so a DWORD comes back as
            // a boxed uint, the same type SetCurrent took. A missing value gives null.
            return GetUInt(m_ValueNameTbl[keyword]);
        }

        /// <summary>
        /// キーワード番号で指定した設定値の設定
        /// </summary>
        public static void SetCurrent(int keyword, uint val)
        {
            // Goes through the uint overload, so the value is stored as a DWORD under the
            // keyword's name. For example, 3000000000 is stored as int -1294967296, and GetCurrent
            // turns it back into 3000000000.
            SetValue(m_ValueNameTbl[keyword], val);
        }

        /// <summary>
        /// Each setter below only fixes the registry value name. The C# type of val picks the
        /// SetValue overload and with it the registry kind: uint and int become DWORD, and string
        /// becomes REG_SZ. Each call opens and closes the key on its own, so a run of setters costs
        /// one registry open per setter.
        /// </summary>
        public static void SetFinishFixedForm(uint val) { SetValue("FinishFixedForm", val); }
        public static void SetFixedForm(uint val) { SetValue("FixedForm", val); }
        /// <summary>
        /// The page range is kept as the text given. Nothing here parses or checks its syntax, so
        /// GetLogicalPageRange returns exactly what was passed.
        /// </summary>
        public static void SetLogicalPageRange(string val) { SetValue("LogicalPageRange", val); }
        public static void SetPhysicalPageRange(string val) { SetValue("PhysicalPageRange", val); }
        public static void SetRecordDivNumOfPages(uint val) { SetValue("RecordDivNumOfPages", val); }
        public static void SetRecordSpecNumber(string val) { SetValue("RecordSpecNumber", val); }
        public static void SetChgPrintPaperSizeName(string val) { SetValue("ChgPrintPaperSizeName", val); }
        public static void SetPaperTypeCustomName(string val) { SetValue("PaperTypeCustomName", val); }
        public static void SetPaperColorCustomName(string val) { SetValue("PaperColorCustomName", val); }
        /// <summary>
        /// Paper type number and its Bypass variant are separate values under the same key. Writing
        /// one never touches the other, and each getter reads its own value back as uint.
        /// </summary>
        public static void SetPaperTypeCustomNumber(uint val) { SetValue("PaperTypeCustomNumber", val); }
        public static void SetMediaTypeWeightValue(uint val) { SetValue("MediaTypeWeightValue", val); }
        public static void SetMediaTypeSequence(uint val) { SetValue("MediaTypeSequence", val); }
        public static void SetPaperTypeCustomNumberBypass(uint val) { SetValue("PaperTypeCustomNumberBypass", val); }
        public static void SetMediaTypeWeightValueBypass(uint val) { SetValue("MediaTypeWeightValueBypass", val); }
        public static void SetMediaTypeSequenceBypass(uint val) { SetValue("MediaTypeSequenceBypass", val); }
        public static void SetSeparatorsSets(uint val) { SetValue("SeparatorsSets", val); }
        public static void SetRscRegistName(string val) { SetValue("RscRegistName", val); }
        public static void SetAutoJobStartSpecifiedHour(uint val) { SetValue("AutoJobStartSpecifiedHour", val); }
        public static void SetAutoJobStartSpecifiedMinute(uint val) { SetValue("AutoJobStartSpecifiedMinute", val); }
        public static void SetJobRscSetName(string val) { SetValue("JobRscSetName", val); }
        public static void SetJobMarkNumOfSheets(uint val) { SetValue("JobMarkNumOfSheets", val); }
        public static void SetColorPatchFile(string val) { SetValue("ColorPatchFile", val); }
        public static void SetOptionMemoFile(string val) { SetValue("OptionMemoFile", val); }
        public static void SetCustomMemoFile(string val) { SetValue("CustomMemoFile", val); }
        public static void SetMemoCommentContent(string val) { SetValue("MemoCommentContent", val); }
        public static void SetMemoFontName(string val) { SetValue("MemoFontName", val); }
        public static void SetMemoFontSize(uint val) { SetValue("MemoFontSize", val); }
        public static void SetFormName(string val) { SetValue("FormName", val); }
        /// <summary>
        /// Position values are int, so negative numbers stay negative. SetFormPositionWidth(-150)
        /// stores DWORD -150. GetFormPositionWidth reads through GetValue rather than GetUInt, so
        /// it returns boxed int -150.
        /// </summary>
        public static void SetFormPositionWidth(int val) { SetValue("FormPositionWidth", val); }
        public static void SetFormPositionLength(int val) { SetValue("FormPositionLength", val); }
        public static void SetPaginationTemplate(string val) { SetValue("PaginationTemplate", val); }
        /// <summary>
        /// Start page, end page and start number are int. Nothing here checks that the start comes
        /// before the end, so the registry holds whatever pair the caller sets.
        /// </summary>
        public static void SetPaginationStartPage(int val) { SetValue("PaginationStartPage", val); }
        public static void SetPaginationEndPage(int val) { SetValue("PaginationEndPage", val); }
        public static void SetPaginationStartNumber(int val) { SetValue("PaginationStartNumber", val); }
        public static void SetPaginationPreString(string val) { SetValue("PaginationPreString", val); }
        public static void SetPaginationPostString(string val) { SetValue("PaginationPostString", val); }
        public static void SetPaginationFontName(string val) { SetValue("PaginationFontName", val); }
        /// <summary>
        /// Font sizes are uint, and their getters go through GetUInt, so callers unbox them as
        /// uint. The pagination pages and distances around them are int and unbox as int. Unboxing
        /// to the wrong one of the two types throws InvalidCastException.
        /// </summary>
        public static void SetPaginationFontSize(uint val) { SetValue("PaginationFontSize", val); }
        public static void SetPaginationDistanceX(int val) { SetValue("PaginationDistanceX", val); }
        public static void SetPaginationDistanceY(int val) { SetValue("PaginationDistanceY", val); }
        public static void SetWaterMarkName(string val) { SetValue("WaterMarkName", val); }
        public static void SetPrintPositionFrontWidth(int val) { SetValue("PrintPositionFrontWidth", val); }
        public static void SetPrintPositionFrontLength(int val) { SetValue("PrintPositionFrontLength", val); }
        public static void SetPrintPositionBackWidth(int val) { SetValue("PrintPositionBackWidth", val); }
        public static void SetPrintPositionBackLength(int val) { SetValue("PrintPositionBackLength", val); }
        public static void SetPrintPositionFrontWidthMag(int val) { SetValue("PrintPositionFrontWidthMag", val); }
        public static void SetPrintPositionFrontLengthMag(int val) { SetValue("PrintPositionFrontLengthMag", val); }
        public static void SetPrintPositionBackWidthMag(int val) { SetValue("PrintPositionBackWidthMag", val); }
        public static void SetPrintPositionBackLengthMag(int val) { SetValue("PrintPositionBackLengthMag", val); }
        public static void SetSplitPaperType(uint val) { SetValue("SplitPaperType", val); }
        public static void SetOffsetUnit(uint val) { SetValue("OffsetUnit", val); }
        public static void SetNumberOfFoldSheets(uint val) { SetValue("NumberOfFoldSheets", val); }
        public static void SetTrimmerFinishedSize(uint val) { SetValue("TrimmerFinishedSize", val); }
        public static void SetTrimmerCutSize(uint val) { SetValue("TrimmerCutSize", val); }
        public static void SetPerfectBindSettingsFile(string val) { SetValue("PerfectBindSettingsFile", val); }
        public static void SetInkWarningAmount(uint val) { SetValue("InkWarningAmount", val); }
        public static void SetHairLineWarningPoint(uint val) { SetValue("HairLineWarningPoint", val); }
        public static void SetQrThreshold(uint val) { SetValue("QrThreshold", val); }
        public static void SetSecurityPrintPassword(string val) { SetValue("SecurityPrintPassword", val); }
        public static void SetRscPassword(string val) { SetValue("RscPassword", val); }
        public static void SetMailAddress(string val) { SetValue("MailAddress", val); }
        public static void SetCoverPageComment(string val) { SetValue("CoverPageComment", val); }
        public static void SetUserComment(string val) { SetValue("UserComment", val); }
        public static void SetAuthJobUserId(string val) { SetValue("AuthJobUserId", val); }
        public static void SetAuthJobPassword(string val) { SetValue("AuthJobPassword", val); }
        public static void SetAuthJobAccount(string val) { SetValue("AuthJobAccount", val); }
        public static void SetTags(string val) { SetValue("Tags", val); }
        public static void SetImpositionTemplate(string val) { SetValue("ImpositionTemplate", val); }
        public static void SetColorRscSetName(string val) { SetValue("ColorRscSetName", val); }
        public static void SetImageUserAdjustName(string val) { SetValue("ImageUserAdjustName", val); }
        public static void SetImageTonerCurveName(string val) { SetValue("ImageTonerCurveName", val); }
        public static void SetTextUserAdjustName(string val) { SetValue("TextUserAdjustName", val); }
        public static void SetTextTonerCurveName(string val) { SetValue("TextTonerCurveName", val); }
        public static void SetReplaceColorSettingsName(string val) { SetValue("ReplaceColorSettingsName", val); }
        public static void SetRgbDeviceLinkProfile(string val) { SetValue("RgbDeviceLinkProfile", val); }
        public static void SetRgbImageCcModeCustomName(string val) { SetValue("RgbImageCcModeCustomName", val); }
        public static void SetRgbTextCcModeCustomName(string val) { SetValue("RgbTextCcModeCustomName", val); }
        public static void SetRenderingProfileName(string val) { SetValue("RenderingProfileName", val); }
        public static void SetCmykDeviceLinkProfile(string val) { SetValue("CmykDeviceLinkProfile", val); }
        public static void SetCmykImageProfileName(string val) { SetValue("CmykImageProfileName", val); }
        public static void SetCmykTextProfileName(string val) { SetValue("CmykTextProfileName", val); }
        public static void SetSpotColorCorrectionProfileName(string val) { SetValue("SpotColorCorrectionProfileName", val); }
        public static void SetTwoColorPressSimulationCSpotName(string val) { SetValue("TwoColorPressSimulationCSpotName", val); }
        public static void SetTwoColorPressSimulationMSpotName(string val) { SetValue("TwoColorPressSimulationMSpotName", val); }
        public static void SetTwoColorPressSimulationYSpotName(string val) { SetValue("TwoColorPressSimulationYSpotName", val); }
        public static void SetTwoColorPressSimulationKSpotName(string val) { SetValue("TwoColorPressSimulationKSpotName", val); }
        public static void SetTwoColorPressSimulationSpotSpotName(string val) { SetValue("TwoColorPressSimulationSpotSpotName", val); }
        public static void SetScreeningFamily(uint val) { SetValue("ScreeningFamily", val); }
        public static void SetScreeningType(uint val) { SetValue("ScreeningType", val); }
        public static void SetKOverPrintThreshold(uint val) { SetValue("KOverPrintThreshold", val); }
        public static void SetRipImageResolutionX(uint val) { SetValue("RipImageResolutionX", val); }
        public static void SetRipImageResolutionY(uint val) { SetValue("RipImageResolutionY", val); }
        public static void SetRipImageBitDepth(uint val) { SetValue("RipImageBitDepth", val); }
        public static void SetDeviceImageResolutionX(uint val) { SetValue("DeviceImageResolutionX", val); }
        public static void SetDeviceImageResolutionY(uint val) { SetValue("DeviceImageResolutionY", val); }
        public static void SetDeviceImageBitDepth(uint val) { SetValue("DeviceImageBitDepth", val); }
        public static void SetImageCalibration(string val) { SetValue("ImageCalibration", val); }
        public static void SetTextCalibration(string val) { SetValue("TextCalibration", val); }
        public static void SetClearProcessPatternName(string val) { SetValue("ClearProcessPatternName", val); }
        public static void SetClearProcessSpecifyColor(string val) { SetValue("ClearProcessSpecifyColor", val); }
        public static void SetClearProcessPlateReplaceSpecifySpot(string val) { SetValue("ClearProcessPlateReplaceSpecifySpot", val); }
        public static void SetTrappingProcessFile(string val) { SetValue("TrappingProcessFile", val); }
        public static void SetLayoutBaseFile(string val) { SetValue("LayoutBaseFile", val); }
        public static void SetLayoutRepeatX(uint val) { SetValue("LayoutRepeatX", val); }
        public static void SetLayoutRepeatY(uint val) { SetValue("LayoutRepeatY", val); }
        public static void SetFinishedSizeName(string val) { SetValue("FinishedSizeName", val); }
        /// <summary>
        /// The finished size keeps a REG_SZ name next to uint height and width as three independent
        /// values. Writing the name leaves the stored height and width as they were.
        /// </summary>
        public static void SetFinishedSizeHeight(uint val) { SetValue("FinishedSizeHeight", val); }
        public static void SetFinishedSizeWidth(uint val) { SetValue("FinishedSizeWidth", val); }
        public static void SetVirtualPageSize(uint val) { SetValue("VirtualPageSize", val); }
        public static void SetSheetSizeName(string val) { SetValue("SheetSizeName", val); }
        public static void SetSheetSizeHeight(uint val) { SetValue("SheetSizeHeight", val); }
        public static void SetSheetSizeWidth(uint val) { SetValue("SheetSizeWidth", val); }
        public static void SetBackMargin(uint val) { SetValue("BackMargin", val); }
        public static void SetBindingMargin(uint val) { SetValue("BindingMargin", val); }
        public static void SetBleedSize(uint val) { SetValue("BleedSize", val); }
        /// <summary>
        /// Creep offsets are signed, so they go through the int overload. GetCreepInitialOffsetX
        /// and its siblings read them back with GetValue as boxed int, not uint.
        /// </summary>
        public static void SetCreepInitialOffsetX(int val) { SetValue("CreepInitialOffsetX", val); }
        public static void SetCreepInitialOffsetY(int val) { SetValue("CreepInitialOffsetY", val); }
        public static void SetCreepTotalOffset(int val) { SetValue("CreepTotalOffset", val); }
        public static void SetGapX(uint val) { SetValue("GapX", val); }
        public static void SetGapY(uint val) { SetValue("GapY", val); }
        public static void SetInvalidSizeLength(uint val) { SetValue("InvalidSizeLength", val); }
        public static void SetInvalidSizeWidth(uint val) { SetValue("InvalidSizeWidth", val); }
        public static void SetMaxNumberOfFascicle(uint val) { SetValue("MaxNumberOfFascicle", val); }
        public static void SetNumberOfFascicle(uint val) { SetValue("NumberOfFascicle", val); }
        /// <summary>
        /// Repeat origins are int, while the repeat margins just after them are uint. The two pairs
        /// therefore come back as different boxed types, and each must be unboxed as the type its
        /// setter takes.
        /// </summary>
        public static void SetRepeatOriginWidth(int val) { SetValue("RepeatOriginWidth", val); }
        public static void SetRepeatOriginLength(int val) { SetValue("RepeatOriginLength", val); }
        public static void SetRepeatMarginWidth(uint val) { SetValue("RepeatMarginWidth", val); }
        public static void SetRepeatMarginLength(uint val) { SetValue("RepeatMarginLength", val); }
        public static void SetImpositionPaginationTemplate(string val) { SetValue("ImpositionPaginationTemplate", val); }
        /// <summary>
        /// Imposition pagination pages are int like the plain pagination pages, but they have their
        /// own value names, so the two sets never share data.
        /// </summary>
        public static void SetImpositionPaginationStartPage(int val) { SetValue("ImpositionPaginationStartPage", val); }
        public static void SetImpositionPaginationEndPage(int val) { SetValue("ImpositionPaginationEndPage", val); }
        public static void SetImpositionPaginationStartNumber(int val) { SetValue("ImpositionPaginationStartNumber", val); }
        public static void SetImpositionPaginationPreString(string val) { SetValue("ImpositionPaginationPreString", val); }
        public static void SetImpositionPaginationPostString(string val) { SetValue("ImpositionPaginationPostString", val); }
        public static void SetImpositionPaginationFontName(string val) { SetValue("ImpositionPaginationFontName", val); }
        public static void SetImpositionPaginationFontSize(uint val) { SetValue("ImpositionPaginationFontSize", val); }
        public static void SetImpositionPaginationDistanceX(int val) { SetValue("ImpositionPaginationDistanceX", val); }
        public static void SetImpositionPaginationDistanceY(int val) { SetValue("ImpositionPaginationDistanceY", val); }
        public static void SetBackSignatureFontName(string val) { SetValue("BackSignatureFontName", val); }
        public static void SetBackSignatureFontSize(uint val) { SetValue("BackSignatureFontSize", val); }
        public static void SetImpositionColorPatchPositionX(int val) { SetValue("ImpositionColorPatchPositionX", val); }
        public static void SetImpositionColorPatchPositionY(int val) { SetValue("ImpositionColorPatchPositionY", val); }
        public static void SetImpositionJobInformationPositionX(int val) { SetValue("ImpositionJobInformationPositionX", val); }
        public static void SetImpositionJobInformationPositionY(int val) { SetValue("ImpositionJobInformationPositionY", val); }
        public static void SetJobInformationFontName(string val) { SetValue("JobInformationFontName", val); }
        public static void SetJobInformationFontSize(uint val) { SetValue("JobInformationFontSize", val); }
        public static void SetLayoutAdjustOffsetFrontX(int val) { SetValue("LayoutAdjustOffsetFrontX", val); }
        public static void SetLayoutAdjustOffsetFrontY(int val) { SetValue("LayoutAdjustOffsetFrontY", val); }
        public static void SetLayoutAdjustOffsetBackX(int val) { SetValue("LayoutAdjustOffsetBackX", val); }
        public static void SetLayoutAdjustOffsetBackY(int val) { SetValue("LayoutAdjustOffsetBackY", val); }
        public static void SetImpositionFormName(string val) { SetValue("ImpositionFormName", val); }
        public static void SetImpositionFormPositionWidth(int val) { SetValue("ImpositionFormPositionWidth", val); }
        public static void SetImpositionFormPositionLength(int val) { SetValue("ImpositionFormPositionLength", val); }
        public static void SetImpositionWaterMarkName(string val) { SetValue("ImpositionWaterMarkName", val); }
        public static void SetStockName(string val) { SetValue("StockName", val); }
        public static void SetSeparatorsStockName(string val) { SetValue("SeparatorsStockName", val); }
        public static void SetBlankPapersFrontStockName(string val) { SetValue("BlankPapersFrontStockName", val); }
        public static void SetBlankPapersBackStockName(string val) { SetValue("BlankPapersBackStockName", val); }
        public static void SetFrontCoverStockName(string val) { SetValue("FrontCoverStockName", val); }
        public static void SetBackCoverStockName(string val) { SetValue("BackCoverStockName", val); }
        public static void SetImposition1stStockName(string val) { SetValue("Imposition1stStockName", val); }
        public static void SetImpositionOtherStockName(string val) { SetValue("ImpositionOtherStockName", val); }
        /// <summary>
        /// The value names are the bare "UserName" and "Account", not the method names.
        /// GetJobInfoUserName and GetJobInfoAccount read those same strings, so renaming only one
        /// side would make the getter return null.
        /// </summary>
        public static void SetJobInfoUserName(string val) { SetValue("UserName", val); }
        public static void SetJobInfoAccount(string val) { SetValue("Account", val); }
        public static void SetChgPrintPaperSizeWidth(uint val) { SetValue("ChgPrintPaperSizeWidth", val); }
        /// <summary>
        /// Width and length of the changed paper size are uint DWORDs, while ChgPrintPaperSizeName
        /// above is REG_SZ. All three are separate values under the same key.
        /// </summary>
        public static void SetChgPrintPaperSizeLength(uint val) { SetValue("ChgPrintPaperSizeLength", val); }

        /// <summary>
        /// Getters return object: the boxed registry value, or null when the key or the named value
        /// does not exist. Strings come back as string, int settings as int, and uint settings as
        /// uint after GetUInt converts them.
        /// </summary>
        public static object GetAuthJobAccount() { return GetValue("AuthJobAccount"); }
        public static object GetAuthJobPassword() { return GetValue("AuthJobPassword"); }
        public static object GetAuthJobUserId() { return GetValue("AuthJobUserId"); }
        /// <summary>
        /// Hour and minute are read through GetUInt, so a stored DWORD comes back as uint. A value
        /// stored under the same name as REG_SZ would pass through GetUInt unchanged as a string.
        /// </summary>
        public static object GetAutoJobStartSpecifiedHour() { return GetUInt("AutoJobStartSpecifiedHour"); }
        public static object GetAutoJobStartSpecifiedMinute() { return GetUInt("AutoJobStartSpecifiedMinute"); }
        public static object GetBackCoverStockName() { return GetValue("BackCoverStockName"); }
        public static object GetBackMargin() { return GetUInt("BackMargin"); }
        public static object GetBackSignatureFontSize() { return GetUInt("BackSignatureFontSize"); }
        public static object GetBindingMargin() { return GetUInt("BindingMargin"); }
        public static object GetBlankPapersBackStockName() { return GetValue("BlankPapersBackStockName"); }
        public static object GetBlankPapersFrontStockName() { return GetValue("BlankPapersFrontStockName"); }
        public static object GetBleedSize() { return GetUInt("BleedSize"); }
        public static object GetChgPrintPaperSizeLength() { return GetUInt("ChgPrintPaperSizeLength"); }
        public static object GetChgPrintPaperSizeWidth() { return GetUInt("ChgPrintPaperSizeWidth"); }
        public static object GetCmykDeviceLinkProfile() { return GetValue("CmykDeviceLinkProfile"); }
        public static object GetCmykImageProfileName() { return GetValue("CmykImageProfileName"); }
        public static object GetColorPatchFile() { return GetValue("ColorPatchFile"); }
        public static object GetCoverPageComment() { return GetValue("CoverPageComment"); }
        /// <summary>
        /// Read with GetValue rather than GetUInt because SetCreepInitialOffsetX stores an int. A
        /// stored -20 therefore comes back as boxed int -20, not as 4294967276.
        /// </summary>
        public static object GetCreepInitialOffsetX() { return GetValue("CreepInitialOffsetX"); }
        public static object GetCreepInitialOffsetY() { return GetValue("CreepInitialOffsetY"); }
        public static object GetCreepTotalOffset() { return GetValue("CreepTotalOffset"); }
        public static object GetCustomMemoFile() { return GetValue("CustomMemoFile"); }
        /// <summary>
        /// Height and width of the finished size go through GetUInt and return uint. The size name
        /// next to them is a string read through GetValue.
        /// </summary>
        public static object GetFinishedSizeHeight() { return GetUInt("FinishedSizeHeight"); }
        public static object GetFinishedSizeName() { return GetValue("FinishedSizeName"); }
        public static object GetFinishedSizeWidth() { return GetUInt("FinishedSizeWidth"); }
        public static object GetFormName() { return GetValue("FormName"); }
        /// <summary>
        /// FormPositionLength is int on both sides. The getter returns a boxed int, or null if
        /// SetFormPositionLength has never run for this user.
        /// </summary>
        public static object GetFormPositionLength() { return GetValue("FormPositionLength"); }
        public static object GetFormPositionWidth() { return GetValue("FormPositionWidth"); }
        public static object GetFrontCoverStockName() { return GetValue("FrontCoverStockName"); }
        public static object GetGapX() { return GetUInt("GapX"); }
        public static object GetGapY() { return GetUInt("GapY"); }
        public static object GetHairLineWarningPoint() { return GetUInt("HairLineWarningPoint"); }
        public static object GetImageCalibration() { return GetValue("ImageCalibration"); }
        public static object GetImageTonerCurveName() { return GetValue("ImageTonerCurveName"); }
        public static object GetImageUserAdjustName() { return GetValue("ImageUserAdjustName"); }
        public static object GetImposition1stStockName() { return GetValue("Imposition1stStockName"); }
        public static object GetImpositionFormName() { return GetValue("ImpositionFormName"); }
        public static object GetImpositionFormPositionLength() { return GetValue("ImpositionFormPositionLength"); }
        public static object GetImpositionFormPositionWidth() { return GetValue("ImpositionFormPositionWidth"); }
        public static object GetImpositionOtherStockName() { return GetValue("ImpositionOtherStockName"); }
        public static object GetImpositionPaginationDistanceX() { return GetValue("ImpositionPaginationDistanceX"); }
        public static object GetImpositionPaginationDistanceY() { return GetValue("ImpositionPaginationDistanceY"); }
        public static object GetImpositionPaginationEndPage() { return GetValue("ImpositionPaginationEndPage"); }
        public static object GetImpositionPaginationFontName() { return GetValue("ImpositionPaginationFontName"); }
        /// <summary>
        /// The imposition pagination group mixes kinds. Template, strings and font name are REG_SZ.
        /// Pages, start number and distances are int DWORDs read by GetValue. Only the font size is
        /// a uint, read by GetUInt.
        /// </summary>
        public static object GetImpositionPaginationFontSize() { return GetUInt("ImpositionPaginationFontSize"); }
        public static object GetImpositionPaginationPostString() { return GetValue("ImpositionPaginationPostString"); }
        public static object GetImpositionPaginationPreString() { return GetValue("ImpositionPaginationPreString"); }
        public static object GetImpositionPaginationStartNumber() { return GetValue("ImpositionPaginationStartNumber"); }
        public static object GetImpositionPaginationStartPage() { return GetValue("ImpositionPaginationStartPage"); }
        public static object GetImpositionPaginationTemplate() { return GetValue("ImpositionPaginationTemplate"); }
        public static object GetImpositionTemplate() { return GetValue("ImpositionTemplate"); }
        public static object GetImpositionWaterMarkName() { return GetValue("ImpositionWaterMarkName"); }
        public static object GetInkWarningAmount() { return GetUInt("InkWarningAmount"); }
        public static object GetInvalidSizeLength() { return GetUInt("InvalidSizeLength"); }
        public static object GetInvalidSizeWidth() { return GetUInt("InvalidSizeWidth"); }
        /// <summary>
        /// Reads the bare "Account" value that SetJobInfoAccount writes. GetAuthJobAccount reads
        /// the separate "AuthJobAccount" value, so the two never overwrite each other.
        /// </summary>
        public static object GetJobInfoAccount() { return GetValue("Account"); }
        public static object GetJobInfoUserName() { return GetValue("UserName"); }
        public static object GetJobInformationFontSize() { return GetUInt("JobInformationFontSize"); }
        public static object GetKOverPrintThreshold() { return GetUInt("KOverPrintThreshold"); }
        public static object GetLayoutAdjustOffsetBackX() { return GetValue("LayoutAdjustOffsetBackX"); }
        public static object GetLayoutAdjustOffsetBackY() { return GetValue("LayoutAdjustOffsetBackY"); }
        public static object GetLayoutAdjustOffsetFrontX() { return GetValue("LayoutAdjustOffsetFrontX"); }
        public static object GetLayoutAdjustOffsetFrontY() { return GetValue("LayoutAdjustOffsetFrontY"); }
        public static object GetLayoutBaseFile() { return GetValue("LayoutBaseFile"); }
        public static object GetLayoutRepeatX() { return GetUInt("LayoutRepeatX"); }
        public static object GetLayoutRepeatY() { return GetUInt("LayoutRepeatY"); }
        /// <summary>
        /// Returns the page range text exactly as SetLogicalPageRange stored it, or null when none
        /// is stored.
        /// </summary>
        public static object GetLogicalPageRange() { return GetValue("LogicalPageRange"); }
        public static object GetMailAddress() { return GetValue("MailAddress"); }
        public static object GetMaxNumberOfFascicle() { return GetUInt("MaxNumberOfFascicle"); }
        public static object GetMediaTypeSequence() { return GetUInt("MediaTypeSequence"); }
        public static object GetMediaTypeSequenceBypass() { return GetUInt("MediaTypeSequenceBypass"); }
        public static object GetMediaTypeWeightValue() { return GetUInt("MediaTypeWeightValue"); }
        public static object GetMemoCommentContent() { return GetValue("MemoCommentContent"); }
        public static object GetMemoFontName() { return GetValue("MemoFontName"); }
        public static object GetMemoFontSize() { return GetUInt("MemoFontSize"); }
        public static object GetNumberOfFascicle() { return GetUInt("NumberOfFascicle"); }
        public static object GetNumberOfFoldSheets() { return GetUInt("NumberOfFoldSheets"); }
        public static object GetOffsetUnit() { return GetUInt("OffsetUnit"); }
        public static object GetOptionMemoFile() { return GetValue("OptionMemoFile"); }
        /// <summary>
        /// Pagination distances are signed and read with GetValue as int, so a distance of -5
        /// written by SetPaginationDistanceX comes back as -5.
        /// </summary>
        public static object GetPaginationDistanceX() { return GetValue("PaginationDistanceX"); }
        public static object GetPaginationDistanceY() { return GetValue("PaginationDistanceY"); }
        public static object GetPaginationEndPage() { return GetValue("PaginationEndPage"); }
        public static object GetPaginationFontName() { return GetValue("PaginationFontName"); }
        public static object GetPaginationFontSize() { return GetUInt("PaginationFontSize"); }
        public static object GetPaginationPostString() { return GetValue("PaginationPostString"); }
        public static object GetPaginationPreString() { return GetValue("PaginationPreString"); }
        public static object GetPaginationStartNumber() { return GetValue("PaginationStartNumber"); }
        public static object GetPaginationStartPage() { return GetValue("PaginationStartPage"); }
        public static object GetPaginationTemplate() { return GetValue("PaginationTemplate"); }
        public static object GetPaperColorCustomName() { return GetValue("PaperColorCustomName"); }
        public static object GetPaperTypeCustomName() { return GetValue("PaperTypeCustomName"); }
        public static object GetPaperTypeCustomNumber() { return GetUInt("PaperTypeCustomNumber"); }
        public static object GetPaperTypeCustomNumberBypass() { return GetUInt("PaperTypeCustomNumberBypass"); }
        public static object GetPhysicalPageRange() { return GetValue("PhysicalPageRange"); }
        /// <summary>
        /// Print positions and their Mag variants all take int on the set side and are read with
        /// GetValue, so each getter returns a boxed int or null.
        /// </summary>
        public static object GetPrintPositionBackLength() { return GetValue("PrintPositionBackLength"); }
        public static object GetPrintPositionBackLengthMag() { return GetValue("PrintPositionBackLengthMag"); }
        public static object GetPrintPositionBackWidth() { return GetValue("PrintPositionBackWidth"); }
        public static object GetPrintPositionBackWidthMag() { return GetValue("PrintPositionBackWidthMag"); }
        public static object GetPrintPositionFrontLength() { return GetValue("PrintPositionFrontLength"); }
        public static object GetPrintPositionFrontLengthMag() { return GetValue("PrintPositionFrontLengthMag"); }
        public static object GetPrintPositionFrontWidth() { return GetValue("PrintPositionFrontWidth"); }
        public static object GetPrintPositionFrontWidthMag() { return GetValue("PrintPositionFrontWidthMag"); }
        /// <summary>
        /// QrThreshold goes through GetUInt. A stored DWORD read as int 100 is returned as uint
        /// 100, and int -1 as uint 4294967295.
        /// </summary>
        public static object GetQrThreshold() { return GetUInt("QrThreshold"); }
        public static object GetRecordDivNumOfPages() { return GetUInt("RecordDivNumOfPages"); }
        public static object GetRecordSpecNumber() { return GetValue("RecordSpecNumber"); }
        public static object GetRenderingProfileName() { return GetValue("RenderingProfileName"); }
        public static object GetRepeatMarginLength() { return GetUInt("RepeatMarginLength"); }
        public static object GetRepeatMarginWidth() { return GetUInt("RepeatMarginWidth"); }
        /// <summary>
        /// Origins are read with GetValue because their setters take int, while the margin getters
        /// just above use GetUInt.
        /// </summary>
        public static object GetRepeatOriginLength() { return GetValue("RepeatOriginLength"); }
        public static object GetRepeatOriginWidth() { return GetValue("RepeatOriginWidth"); }
        public static object GetReplaceColorSettingsName() { return GetValue("ReplaceColorSettingsName"); }
        public static object GetRgbDeviceLinkProfile() { return GetValue("RgbDeviceLinkProfile"); }
        public static object GetRgbImageCcModeCustomName() { return GetValue("RgbImageCcModeCustomName"); }
        public static object GetRscPassword() { return GetValue("RscPassword"); }
        public static object GetRscRegistName() { return GetValue("RscRegistName"); }
        public static object GetSecurityPrintPassword() { return GetValue("SecurityPrintPassword"); }
        public static object GetSeparatorsSets() { return GetUInt("SeparatorsSets"); }
        public static object GetSeparatorsStockName() { return GetValue("SeparatorsStockName"); }
        public static object GetSheetSizeHeight() { return GetUInt("SheetSizeHeight"); }
        public static object GetSheetSizeName() { return GetValue("SheetSizeName"); }
        public static object GetSheetSizeWidth() { return GetUInt("SheetSizeWidth"); }
        public static object GetSpotColorCorrectionProfileName() { return GetValue("SpotColorCorrectionProfileName"); }
        public static object GetStockName() { return GetValue("StockName"); }
        public static object GetTags() { return GetValue("Tags"); }
        public static object GetTextCalibration() { return GetValue("TextCalibration"); }
        public static object GetTextTonerCurveName() { return GetValue("TextTonerCurveName"); }
        public static object GetTextUserAdjustName() { return GetValue("TextUserAdjustName"); }
        public static object GetTrappingProcessFile() { return GetValue("TrappingProcessFile"); }
        /// <summary>
        /// Trimmer sizes are uint. GetUInt reinterprets the DWORD bits, so any value written by
        /// SetTrimmerCutSize comes back exactly, including values above int.MaxValue.
        /// </summary>
        public static object GetTrimmerCutSize() { return GetUInt("TrimmerCutSize"); }
        public static object GetTrimmerFinishedSize() { return GetUInt("TrimmerFinishedSize"); }
        public static object GetTwoColorPressSimulationCSpotName() { return GetValue("TwoColorPressSimulationCSpotName"); }
        public static object GetTwoColorPressSimulationKSpotName() { return GetValue("TwoColorPressSimulationKSpotName"); }
        public static object GetTwoColorPressSimulationMSpotName() { return GetValue("TwoColorPressSimulationMSpotName"); }
        public static object GetTwoColorPressSimulationSpotSpotName() { return GetValue("TwoColorPressSimulationSpotSpotName"); }
        public static object GetTwoColorPressSimulationYSpotName() { return GetValue("TwoColorPressSimulationYSpotName"); }
        public static object GetUserComment() { return GetValue("UserComment"); }
        public static object GetVirtualPageSize() { return GetUInt("VirtualPageSize"); }
        /// <summary>
        /// The getters are in alphabetical order, apart from the JobInfo pair placed by method
        /// name, while the setters are grouped by topic. A new setting needs a line in each list
        /// with the same value name string in both.
        /// </summary>
        public static object GetWaterMarkName() { return GetValue("WaterMarkName"); }

        /// <summary>
        /// Opens the subkey read-only on every call. OpenSubKey gives null when the key does not
        /// exist, which becomes null here, and RegistryKey.GetValue gives null when the named value
        /// is absent. The using block releases the handle once the value has been read.
        /// m_RegistryKeyName must be set before the first call.
        /// </summary>
        private static object GetValue(string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(m_RegistryKeyName))
            {
                return (key != null) ? key.GetValue(name) : null;
            }
        }

        /// <summary>
        /// DWORD は int で読めるので、uint で設定した値は uint に戻す
        /// </summary>
        private static object GetUInt(string name)
        {
            // A missing key or value yields null here, and null is not int, so it falls through
            // the check below and is returned unchanged.
            object val = GetValue(name);
            // A DWORD is read back as int, so a value written from a uint above int.MaxValue
            // arrives negative, and the unchecked cast restores the same 32 bits. For example,
            // 4000000000 is stored as -294967296 and returned here as 4000000000 again. Values of
            // other kinds, such as a REG_SZ string, pass through unchanged.
            return (val is int) ? (object)unchecked((uint)(int)val) : val;
        }

        /// <summary>
        /// CreateSubKey opens the key for writing, or creates it together with any missing parent
        /// keys, so the first write for a new user succeeds even where GetValue would have returned
        /// null. The explicit kind keeps RegistryKey.SetValue from inferring one. Writing a name
        /// that already exists replaces both its data and its kind.
        /// </summary>
        private static void SetValue(string name, object val, RegistryValueKind kind)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(m_RegistryKeyName))
            {
                key.SetValue(name, val, kind);
            }
        }

        /// <summary>
        /// RegistryValueKind.DWord stores an int, so the uint is reinterpreted without a range
        /// check: 2147483648 becomes -2147483648. unchecked keeps this from throwing
        /// OverflowException even when the build has overflow checking on.
        /// </summary>
        private static void SetValue(string name, uint val)
        {
            SetValue(name, unchecked((int)val), RegistryValueKind.DWord);
        }

        /// <summary>
        /// Signed values need no conversion, because the DWORD holds the same bits, so negative
        /// offsets survive a round trip through GetValue.
        /// </summary>
        private static void SetValue(string name, int val)
        {
            SetValue(name, val, RegistryValueKind.DWord);
        }

        /// <summary>
        /// A null val is passed unchanged to RegistryKey.SetValue, which rejects null with
        /// ArgumentNullException.
        /// </summary>
        private static void SetValue(string name, string val)
        {
            SetValue(name, val, RegistryValueKind.String);
        }
    }
}
