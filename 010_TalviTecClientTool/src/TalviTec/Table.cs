/*
 * Fills a caller-supplied string-to-integer dictionary with a fixed set of job setting names and
 * their numeric codes, so that code holding a setting name can look up the code to use for
 * charging and job processing. The single static method rebuilds the table from scratch on every
 * call: it empties the dictionary and then adds every pair. The caller must therefore create the
 * dictionary first, and may reuse it across calls. The codes are hard-coded literals rather than
 * positions, which leaves gaps in the numbering and lets the order of the Add calls differ from
 * the order of the codes. The class keeps no table of its own; its only shared state is a static
 * logger obtained once, when the type is first used.
 */
namespace TalviTec
{
	using System.Collections.Generic;

	////////////////////////////////////////////////////////////////////////////////
	// Table
	public class Table
	{
		/// <summary>
		/// Static, so one logger instance serves every call. It is fetched by GetInstance during
		/// type initialisation, and an exception thrown there would surface as a
		/// TypeInitializationException when Table is first used.
		/// </summary>
		private static TalviTec.ClientTool.CLogger m_Logger = TalviTec.ClientTool.CLogger.GetInstance();

		/// <summary>
		/// 課金キーワードを格納したテーブルを作成する
		/// </summary>
		/// <param name="keywordCngTbl">課金キーワードを格納するテーブル</param>
		public static void CreateCngKwTbl(ref Dictionary<string, int> keywordCngTbl)
		{
			// Clear must come first because Dictionary.Add throws ArgumentException for a key that
			// is already present. Without it, a second call on the same dictionary would fail at
			// the first Add. Any entries the caller had put in beforehand are also discarded here,
			// so the result never mixes old and new pairs.
			keywordCngTbl.Clear();
			// Lookups use whatever comparer the caller gave the dictionary. With the default
			// comparer the match is exact and case-sensitive, so "keywordsize" or a name with
			// surrounding spaces is not found. In that case TryGetValue returns false and the
			// indexer throws KeyNotFoundException.
			keywordCngTbl.Add("KeywordSize", 0);
			// Lookup example: after the call, keywordCngTbl["NumOfCopies"] yields 1 and
			// keywordCngTbl["Tray"] yields 4. The stored value is only the setting's code, not the
			// setting's own value such as a number of copies.
			keywordCngTbl.Add("NumOfCopies", 1);
			keywordCngTbl.Add("Orientation", 2);
			keywordCngTbl.Add("Nup", 3);
			keywordCngTbl.Add("Tray", 4);
			// The numbering skips 5 here: Tray is 4, DocumentOrientation is 6, and no name maps to
			// 5. Code that walks the codes sequentially must expect missing numbers.
			keywordCngTbl.Add("DocumentOrientation", 6);
			keywordCngTbl.Add("UsePdlValue", 7);
			keywordCngTbl.Add("LogicalPageRangeMode", 8);
			keywordCngTbl.Add("PhysicalPageRangeMode", 9);
			keywordCngTbl.Add("RecordDiv", 10);
			keywordCngTbl.Add("RecordSpec", 11);
			keywordCngTbl.Add("ChgPrintPaperSizeType", 12);
			keywordCngTbl.Add("FittenToPaper", 13);
			keywordCngTbl.Add("PagePrintOnCenter", 14);
			keywordCngTbl.Add("PaperType", 15);
			keywordCngTbl.Add("MediaTypeWeight", 16);
			keywordCngTbl.Add("PaperColor", 17);
			keywordCngTbl.Add("MediaTypePreprinted", 18);
			keywordCngTbl.Add("MediaTypeDrilled", 19);
			keywordCngTbl.Add("MediaTypeTabbed", 20);
			keywordCngTbl.Add("MediaTypeGlossFine", 21);
			keywordCngTbl.Add("MediaTypeCoatingMaterial", 22);
			keywordCngTbl.Add("MediaTypeGrain", 23);
			// The Bypass block from 24 to 33 mirrors the media entries from 15 to 23 at a fixed
			// distance of 10. For example, PaperType 15 pairs with PaperTypeBypass 25, and
			// MediaTypeGrain 23 pairs with MediaTypeGrainBypass 33. AutoTraySettingToBypass takes
			// the remaining code, 24.
			keywordCngTbl.Add("AutoTraySettingToBypass", 24);
			keywordCngTbl.Add("PaperTypeBypass", 25);
			keywordCngTbl.Add("MediaTypeWeightBypass", 26);
			keywordCngTbl.Add("PaperColorBypass", 27);
			keywordCngTbl.Add("MediaTypePreprintedBypass", 28);
			keywordCngTbl.Add("MediaTypeDrilledBypass", 29);
			keywordCngTbl.Add("MediaTypeTabbedBypass", 30);
			keywordCngTbl.Add("MediaTypeGlossFineBypass", 31);
			keywordCngTbl.Add("MediaTypeCoatingMaterialBypass", 32);
			keywordCngTbl.Add("MediaTypeGrainBypass", 33);
			keywordCngTbl.Add("MsiDuplexMode", 34);
			keywordCngTbl.Add("Separators", 35);
			keywordCngTbl.Add("SeparatorsTray", 36);
			keywordCngTbl.Add("SeparatorsPosition", 37);
			keywordCngTbl.Add("BlankPapersFront", 38);
			keywordCngTbl.Add("BlankPapersFrontTray", 39);
			keywordCngTbl.Add("BlankPapersBack", 40);
			keywordCngTbl.Add("BlankPapersBackTray", 41);
			keywordCngTbl.Add("AddFrontCover", 42);
			keywordCngTbl.Add("FrontCoverTray", 43);
			keywordCngTbl.Add("PrintFrontCoverSide", 44);
			keywordCngTbl.Add("AddBackCover", 45);
			keywordCngTbl.Add("BackCoverTray", 46);
			keywordCngTbl.Add("PrintBackCoverSide", 47);
			keywordCngTbl.Add("ExceptionPage", 48);
			keywordCngTbl.Add("Rotation", 49);
			keywordCngTbl.Add("MirroredImage", 50);
			keywordCngTbl.Add("ReceiveConscious", 51);
			keywordCngTbl.Add("SaveRipData", 52);
			keywordCngTbl.Add("DestinationType", 53);
			keywordCngTbl.Add("RasterType", 54);
			keywordCngTbl.Add("RscRegistType", 55);
			keywordCngTbl.Add("ForceOverwriteRsc", 56);
			keywordCngTbl.Add("SpoolOption", 57);
			keywordCngTbl.Add("AutoJobStart", 58);
			// The day entries run from Sunday at 59 to Saturday at 65, so AutoJobStartSunday plus
			// n gives the code of the nth following day; for example, Wednesday is 59 + 3 = 62.
			// The hour and minute of the automatic start are separate keys, at 327 and 328.
			keywordCngTbl.Add("AutoJobStartSunday", 59);
			keywordCngTbl.Add("AutoJobStartMonday", 60);
			keywordCngTbl.Add("AutoJobStartTuesday", 61);
			keywordCngTbl.Add("AutoJobStartWednesday", 62);
			keywordCngTbl.Add("AutoJobStartThursday", 63);
			keywordCngTbl.Add("AutoJobStartFriday", 64);
			keywordCngTbl.Add("AutoJobStartSaturday", 65);
			keywordCngTbl.Add("PageSizeControl", 66);
			keywordCngTbl.Add("JobRscSetType", 67);
			keywordCngTbl.Add("JobMark", 68);
			keywordCngTbl.Add("RecoverySeparator", 69);
			keywordCngTbl.Add("JobMarkOnRecoverySeparator", 70);
			keywordCngTbl.Add("CopyMark", 71);
			keywordCngTbl.Add("CopyMarkSwitch", 72);
			keywordCngTbl.Add("OffsetMark", 73);
			keywordCngTbl.Add("OffsetMarkByFilterControl", 74);
			keywordCngTbl.Add("ColorPatch", 75);
			keywordCngTbl.Add("OptionMemo", 76);
			keywordCngTbl.Add("CustomMemo", 77);
			keywordCngTbl.Add("MemoComment", 78);
			keywordCngTbl.Add("MemoColor", 79);
			keywordCngTbl.Add("MemoPosition", 80);
			keywordCngTbl.Add("VariablePrintMode", 81);
			keywordCngTbl.Add("EraseWhiteBackground", 82);
			keywordCngTbl.Add("FormOrder", 83);
			keywordCngTbl.Add("FormAngle", 84);
			keywordCngTbl.Add("FormFitting", 85);
			// Pagination entries 86 to 92 reappear under the Imposition prefix at 261 to 267, each
			// 175 higher. For example, PaginationFontColor 88 pairs with
			// ImpositionPaginationFontColor 263, and PaginationBackPosition 92 pairs with
			// ImpositionPaginationBackPosition 267.
			keywordCngTbl.Add("PaginationMode", 86);
			keywordCngTbl.Add("PaginationTotalPagePrint", 87);
			keywordCngTbl.Add("PaginationFontColor", 88);
			keywordCngTbl.Add("PaginationBackground", 89);
			keywordCngTbl.Add("PaginationBackgroundColor", 90);
			keywordCngTbl.Add("PaginationFrontPosition", 91);
			keywordCngTbl.Add("PaginationBackPosition", 92);
			keywordCngTbl.Add("WaterMark", 93);
			keywordCngTbl.Add("WaterMarkPosition", 94);
			keywordCngTbl.Add("WaterMarkOrder", 95);
			keywordCngTbl.Add("PrintPosition", 96);
			keywordCngTbl.Add("PrintPositionBasis", 97);
			keywordCngTbl.Add("AllowDeleteJob", 98);
			keywordCngTbl.Add("PrintAfterRip", 99);
			keywordCngTbl.Add("CancelSmallImage", 100);
			keywordCngTbl.Add("PrintMailInfo", 101);
			keywordCngTbl.Add("SplitOutput", 102);
			// DuplexMode (103) and MsiDuplexMode (34) are separate keys with separate codes, so a
			// lookup of one name never returns the other's code.
			keywordCngTbl.Add("DuplexMode", 103);
			keywordCngTbl.Add("OutputMode", 104);
			keywordCngTbl.Add("OutputTray", 105);
			keywordCngTbl.Add("DfaSetting", 106);
			keywordCngTbl.Add("OffsetMode", 107);
			keywordCngTbl.Add("Collate", 108);
			keywordCngTbl.Add("PageOrder", 109);
			keywordCngTbl.Add("StapleMode", 110);
			keywordCngTbl.Add("Punch", 111);
			keywordCngTbl.Add("PunchHoles", 112);
			keywordCngTbl.Add("Fold", 113);
			keywordCngTbl.Add("TrimmerOnOff", 114);
			keywordCngTbl.Add("Trimmer", 115);
			keywordCngTbl.Add("SquareFold", 116);
			keywordCngTbl.Add("SquareFoldStrength", 117);
			keywordCngTbl.Add("PerfectBind", 118);
			keywordCngTbl.Add("AutoSelectIot", 119);
			keywordCngTbl.Add("SpecifyPreflight", 120);
			keywordCngTbl.Add("PsPreflight", 121);
			keywordCngTbl.Add("SaveFileDpi", 122);
			keywordCngTbl.Add("RgbImageWarning", 123);
			keywordCngTbl.Add("SpotColorWarning", 124);
			keywordCngTbl.Add("InkWarning", 125);
			keywordCngTbl.Add("HairLineWarning", 126);
			keywordCngTbl.Add("OverPrintWarning", 127);
			keywordCngTbl.Add("QrWarning", 128);
			keywordCngTbl.Add("SecurityPrint", 129);
			keywordCngTbl.Add("MailNotifyJobEnd", 130);
			keywordCngTbl.Add("CoverPagePrint", 131);
			keywordCngTbl.Add("AuthJob", 132);
			keywordCngTbl.Add("ImpositionMode", 133);
			keywordCngTbl.Add("ImpositionCustomMode", 134);
			keywordCngTbl.Add("ColorRscSetType", 135);
			keywordCngTbl.Add("RipMode", 136);
			keywordCngTbl.Add("ColorMode", 137);
			keywordCngTbl.Add("BackSideColorMode", 138);
			keywordCngTbl.Add("ImageUserAdjust", 139);
			keywordCngTbl.Add("ImageTonerCurve", 140);
			keywordCngTbl.Add("ColorImageSettingToText", 141);
			keywordCngTbl.Add("TextUserAdjust", 142);
			keywordCngTbl.Add("TextTonerCurve", 143);
			keywordCngTbl.Add("Brightness", 144);
			keywordCngTbl.Add("AdjustPerPage", 145);
			keywordCngTbl.Add("TotalToner", 146);
			keywordCngTbl.Add("ReplaceColorSettings", 147);
			keywordCngTbl.Add("UnableObject", 148);
			keywordCngTbl.Add("RgbColorCorrection", 149);
			keywordCngTbl.Add("RgbColorCorrectionProfileType", 150);
			// Image colour-correction entries 151 to 165 and text entries 166 to 180 run in the
			// same order, so each Text key is 15 above its Image counterpart. For example,
			// RgbImageGamma 153 pairs with RgbTextGamma 168, and ImageTexture 165 pairs with
			// TextTexture 180.
			keywordCngTbl.Add("RgbImageCcMode", 151);
			keywordCngTbl.Add("RgbImageProfileType", 152);
			keywordCngTbl.Add("RgbImageGamma", 153);
			keywordCngTbl.Add("RgbImageWhitePoint", 154);
			keywordCngTbl.Add("ImagePhotoAutoCorrection", 155);
			keywordCngTbl.Add("ImagePhotoType", 156);
			keywordCngTbl.Add("ImagePhotoTextureType", 157);
			keywordCngTbl.Add("ImageComposeDividedImage", 158);
			keywordCngTbl.Add("ImageAutoWhiteBalance", 159);
			keywordCngTbl.Add("ImagePersonSkinCorrection", 160);
			keywordCngTbl.Add("ImageSkyColorCorrection", 161);
			keywordCngTbl.Add("ImageSRgbAutoBrightness", 162);
			keywordCngTbl.Add("ImageVividness", 163);
			keywordCngTbl.Add("ImageContrast", 164);
			keywordCngTbl.Add("ImageTexture", 165);
			keywordCngTbl.Add("RgbTextCcMode", 166);
			keywordCngTbl.Add("RgbTextProfileType", 167);
			keywordCngTbl.Add("RgbTextGamma", 168);
			keywordCngTbl.Add("RgbTextWhitePoint", 169);
			keywordCngTbl.Add("TextPhotoAutoCorrection", 170);
			keywordCngTbl.Add("TextPhotoType", 171);
			keywordCngTbl.Add("TextPhotoTextureType", 172);
			keywordCngTbl.Add("TextComposeDividedImage", 173);
			keywordCngTbl.Add("TextAutoWhiteBalance", 174);
			keywordCngTbl.Add("TextPersonSkinCorrection", 175);
			keywordCngTbl.Add("TextSkyColorCorrection", 176);
			keywordCngTbl.Add("TextSRgbAutoBrightness", 177);
			keywordCngTbl.Add("TextVividness", 178);
			keywordCngTbl.Add("TextContrast", 179);
			keywordCngTbl.Add("TextTexture", 180);
			keywordCngTbl.Add("RenderingProfileType", 181);
			keywordCngTbl.Add("RgbRenderingIntent", 182);
			keywordCngTbl.Add("CmykRenderingIntent", 183);
			keywordCngTbl.Add("RgbMakeUpPriority", 184);
			keywordCngTbl.Add("ConvertCmyk", 185);
			keywordCngTbl.Add("CmykColorCorrection", 186);
			keywordCngTbl.Add("CmykColorCorrectionProfileType", 187);
			keywordCngTbl.Add("CmykQuickProfileGeneration", 188);
			keywordCngTbl.Add("PdfXIntent", 189);
			keywordCngTbl.Add("CmykMakeUpPriority", 190);
			keywordCngTbl.Add("CmykImageProfileType", 191);
			keywordCngTbl.Add("CmykTextProfileType", 192);
			keywordCngTbl.Add("SpotColorCorrection", 193);
			keywordCngTbl.Add("CmykAdjustmentSpotColor", 194);
			keywordCngTbl.Add("SpotColorCorrectionProfile", 195);
			keywordCngTbl.Add("SpotColorCorrectionProfileType", 196);
			keywordCngTbl.Add("SpotColorCorrectionIntent", 197);
			// The plate switches 199 to 203 (C, M, Y, K, Spot) have matching SpotName entries at
			// 392 to 396, each 193 higher. For example, TwoColorPressSimulationKPlate 202 pairs
			// with TwoColorPressSimulationKSpotName 395.
			keywordCngTbl.Add("TwoColorPressSimulation", 198);
			keywordCngTbl.Add("TwoColorPressSimulationCPlate", 199);
			keywordCngTbl.Add("TwoColorPressSimulationMPlate", 200);
			keywordCngTbl.Add("TwoColorPressSimulationYPlate", 201);
			keywordCngTbl.Add("TwoColorPressSimulationKPlate", 202);
			keywordCngTbl.Add("TwoColorPressSimulationSpotPlate", 203);
			keywordCngTbl.Add("PrinterMode", 204);
			keywordCngTbl.Add("PsOverPrint", 205);
			keywordCngTbl.Add("WhiteObjectKnockout", 206);
			keywordCngTbl.Add("KOverPrint", 207);
			// The image and text screen entries sit three apart (ImageScreen 208 and TextScreen
			// 211, ImageCalibrationType 209 and TextCalibrationType 212), with
			// IQImageSettingToText 210 between them. Their calibration detail values come later,
			// as ImageCalibration 406 and TextCalibration 407.
			keywordCngTbl.Add("ImageScreen", 208);
			keywordCngTbl.Add("ImageCalibrationType", 209);
			keywordCngTbl.Add("IQImageSettingToText", 210);
			keywordCngTbl.Add("TextScreen", 211);
			keywordCngTbl.Add("TextCalibrationType", 212);
			keywordCngTbl.Add("Sharpness", 213);
			keywordCngTbl.Add("GlossControl", 214);
			keywordCngTbl.Add("UseClearToner", 215);
			keywordCngTbl.Add("ClearProcessMode", 216);
			keywordCngTbl.Add("ClearProcessType", 217);
			keywordCngTbl.Add("ClearProcessPatternLocation", 218);
			keywordCngTbl.Add("ClearProcessPatternTiling", 219);
			keywordCngTbl.Add("ClearProcessPatternInvert", 220);
			keywordCngTbl.Add("ClearProcessPlateReplaceC", 221);
			keywordCngTbl.Add("ClearProcessPlateReplaceM", 222);
			keywordCngTbl.Add("ClearProcessPlateReplaceY", 223);
			keywordCngTbl.Add("ClearProcessPlateReplaceK", 224);
			keywordCngTbl.Add("ClearProcessPlateReplaceSpot", 225);
			keywordCngTbl.Add("ClearProcessNonWhiteOption", 226);
			keywordCngTbl.Add("ClearProcessEmbossMode", 227);
			keywordCngTbl.Add("SeparetionsProcess", 228);
			keywordCngTbl.Add("SpotColorPermeability", 229);
			keywordCngTbl.Add("TrappingProcessMode", 230);
			keywordCngTbl.Add("IgnoreTrap", 231);
			keywordCngTbl.Add("ImageEnhance", 232);
			keywordCngTbl.Add("EdgeEnhancement", 233);
			keywordCngTbl.Add("OutlineEmphasis", 234);
			keywordCngTbl.Add("OutlineEmphasisLevel", 235);
			keywordCngTbl.Add("HighSpeedEps", 236);
			keywordCngTbl.Add("ImageQuality", 237);
			keywordCngTbl.Add("StrokeAdjust", 238);
			keywordCngTbl.Add("RgbBlackConvertedToK", 239);
			keywordCngTbl.Add("GraySubstitution", 240);
			keywordCngTbl.Add("DotGainLevel", 241);
			keywordCngTbl.Add("LayoutRepeatAutoCalculatation", 242);
			keywordCngTbl.Add("FinishSheetDirection", 243);
			keywordCngTbl.Add("FinishedRotate", 244);
			keywordCngTbl.Add("Fitting", 245);
			keywordCngTbl.Add("FittingMethod", 246);
			keywordCngTbl.Add("RotationAngle", 247);
			keywordCngTbl.Add("SheetDirection", 248);
			keywordCngTbl.Add("BleedInsert", 249);
			keywordCngTbl.Add("CreepSetting", 250);
			keywordCngTbl.Add("AutoInsertWhitePaperPosition", 251);
			keywordCngTbl.Add("PageFrame", 252);
			keywordCngTbl.Add("PageSizeErrStop", 253);
			keywordCngTbl.Add("OutsideTrim", 254);
			keywordCngTbl.Add("FascicleMode", 255);
			keywordCngTbl.Add("NupLayout", 256);
			keywordCngTbl.Add("RepeatAuto", 257);
			keywordCngTbl.Add("RepeatFlipHalf", 258);
			keywordCngTbl.Add("RepeatAllowRotate", 259);
			keywordCngTbl.Add("RepeatLayoutEvenly", 260);
			keywordCngTbl.Add("ImpositionPaginationMode", 261);
			keywordCngTbl.Add("ImpositionPaginationTotalPagePrint", 262);
			keywordCngTbl.Add("ImpositionPaginationFontColor", 263);
			keywordCngTbl.Add("ImpositionPaginationBackground", 264);
			keywordCngTbl.Add("ImpositionPaginationBackgroundColor", 265);
			keywordCngTbl.Add("ImpositionPaginationFrontPosition", 266);
			keywordCngTbl.Add("ImpositionPaginationBackPosition", 267);
			keywordCngTbl.Add("Imposition1stTray", 268);
			keywordCngTbl.Add("ImpositionOtherTray", 269);
			keywordCngTbl.Add("ImpositionOutputRange", 270);
			keywordCngTbl.Add("ImpositionAutoDuplex", 271);
			// Here the Add order does not follow the codes: 273 is added before 272. Lookup
			// results are unaffected, because each key carries its literal code. Code that
			// enumerates the dictionary, however, should not assume the codes come out in rising
			// order.
			keywordCngTbl.Add("ImpositionVariablePrintMode", 273);
			keywordCngTbl.Add("ImpositionEraseWhiteBackground", 272);
			keywordCngTbl.Add("ImpositionFormOrder", 274);
			keywordCngTbl.Add("ImpositionFormAngle", 275);
			keywordCngTbl.Add("ImpositionFormFitting", 276);
			keywordCngTbl.Add("ImpositionWaterMark", 277);
			keywordCngTbl.Add("ImpositionWaterMarkPosition", 278);
			keywordCngTbl.Add("ImpositionWaterMarkOrder", 279);
			keywordCngTbl.Add("ImpositionExceptionPage", 280);
			// Stock entries come in Type/Tray pairs, with the tray code one above the type:
			// StockType 281 and StockTray 282, then SeparatorsStockType 284 through
			// ImpositionOtherStockTray 297. Code 283 is unassigned, so every pair after StockTray
			// starts on an even code.
			keywordCngTbl.Add("StockType", 281);
			keywordCngTbl.Add("StockTray", 282);
			keywordCngTbl.Add("SeparatorsStockType", 284);
			keywordCngTbl.Add("SeparatorsStockTray", 285);
			keywordCngTbl.Add("BlankPapersFrontStockType", 286);
			keywordCngTbl.Add("BlankPapersFrontStockTray", 287);
			keywordCngTbl.Add("BlankPapersBackStockType", 288);
			keywordCngTbl.Add("BlankPapersBackStockTray", 289);
			keywordCngTbl.Add("FrontCoverStockType", 290);
			keywordCngTbl.Add("FrontCoverStockTray", 291);
			keywordCngTbl.Add("BackCoverStockType", 292);
			keywordCngTbl.Add("BackCoverStockTray", 293);
			keywordCngTbl.Add("Imposition1stStockType", 294);
			keywordCngTbl.Add("Imposition1stStockTray", 295);
			keywordCngTbl.Add("ImpositionOtherStockType", 296);
			keywordCngTbl.Add("ImpositionOtherStockTray", 297);
			keywordCngTbl.Add("FinishFixedForm", 298);
			keywordCngTbl.Add("FixedForm", 299);
			// After FixedForm at 299 the numbering jumps to 308; codes 300 to 307 have no name in
			// this table.
			keywordCngTbl.Add("CustomPaperDirection", 308);
			keywordCngTbl.Add("Resolution", 309);
			keywordCngTbl.Add("SharpnessArea", 310);
			keywordCngTbl.Add("NupBorder", 311);
			// From 308 upward, most entries are named after an earlier switch entry and carry its
			// detail. For example, LogicalPageRangeMode 8 is matched by LogicalPageRange 312,
			// RecordDiv 10 by RecordDivNumOfPages 314, and RecordSpec 11 by RecordSpecNumber 315.
			keywordCngTbl.Add("LogicalPageRange", 312);
			keywordCngTbl.Add("PhysicalPageRange", 313);
			keywordCngTbl.Add("RecordDivNumOfPages", 314);
			keywordCngTbl.Add("RecordSpecNumber", 315);
			keywordCngTbl.Add("ChgPrintPaperSizeName", 316);
			keywordCngTbl.Add("PaperTypeCustomName", 317);
			keywordCngTbl.Add("PaperColorCustomName", 318);
			keywordCngTbl.Add("PaperTypeCustomNumber", 319);
			keywordCngTbl.Add("MediaTypeWeightValue", 320);
			keywordCngTbl.Add("MediaTypeSequence", 321);
			// The Bypass detail entries 322 to 324 sit three above their non-Bypass counterparts
			// 319 to 321. For example, MediaTypeWeightValue 320 pairs with
			// MediaTypeWeightValueBypass 323, and MediaTypeSequence 321 pairs with
			// MediaTypeSequenceBypass 324.
			keywordCngTbl.Add("PaperTypeCustomNumberBypass", 322);
			keywordCngTbl.Add("MediaTypeWeightValueBypass", 323);
			keywordCngTbl.Add("MediaTypeSequenceBypass", 324);
			keywordCngTbl.Add("SeparatorsSets", 325);
			keywordCngTbl.Add("RscRegistName", 326);
			keywordCngTbl.Add("AutoJobStartSpecifiedHour", 327);
			keywordCngTbl.Add("AutoJobStartSpecifiedMinute", 328);
			keywordCngTbl.Add("JobRscSetName", 329);
			keywordCngTbl.Add("JobMarkNumOfSheets", 330);
			keywordCngTbl.Add("ColorPatchFile", 331);
			keywordCngTbl.Add("OptionMemoFile", 332);
			keywordCngTbl.Add("CustomMemoFile", 333);
			keywordCngTbl.Add("MemoCommentContent", 334);
			keywordCngTbl.Add("MemoFontName", 335);
			keywordCngTbl.Add("MemoFontSize", 336);
			keywordCngTbl.Add("FormName", 337);
			keywordCngTbl.Add("FormPositionWidth", 338);
			keywordCngTbl.Add("FormPositionLength", 339);
			// The pagination detail entries 340 to 349 reappear with the Imposition prefix at 438
			// to 447, each 98 higher. For example, PaginationFontSize 347 pairs with
			// ImpositionPaginationFontSize 445.
			keywordCngTbl.Add("PaginationTemplate", 340);
			keywordCngTbl.Add("PaginationStartPage", 341);
			keywordCngTbl.Add("PaginationEndPage", 342);
			keywordCngTbl.Add("PaginationStartNumber", 343);
			keywordCngTbl.Add("PaginationPreString", 344);
			keywordCngTbl.Add("PaginationPostString", 345);
			keywordCngTbl.Add("PaginationFontName", 346);
			keywordCngTbl.Add("PaginationFontSize", 347);
			keywordCngTbl.Add("PaginationDistanceX", 348);
			keywordCngTbl.Add("PaginationDistanceY", 349);
			keywordCngTbl.Add("WaterMarkName", 350);
			keywordCngTbl.Add("PrintPositionFrontWidth", 351);
			keywordCngTbl.Add("PrintPositionFrontLength", 352);
			keywordCngTbl.Add("PrintPositionBackWidth", 353);
			keywordCngTbl.Add("PrintPositionBackLength", 354);
			keywordCngTbl.Add("PrintPositionFrontWidthMag", 355);
			keywordCngTbl.Add("PrintPositionFrontLengthMag", 356);
			keywordCngTbl.Add("PrintPositionBackWidthMag", 357);
			keywordCngTbl.Add("PrintPositionBackLengthMag", 358);
			keywordCngTbl.Add("SplitPaperType", 359);
			keywordCngTbl.Add("OffsetUnit", 360);
			keywordCngTbl.Add("NumberOfFoldSheets", 361);
			keywordCngTbl.Add("TrimmerFinishedSize", 362);
			keywordCngTbl.Add("TrimmerCutSize", 363);
			keywordCngTbl.Add("PerfectBindSettingsFile", 364);
			keywordCngTbl.Add("InkWarningAmount", 365);
			keywordCngTbl.Add("HairLineWarningPoint", 366);
			keywordCngTbl.Add("QrThreshold", 367);
			// Names such as SecurityPrintPassword (368), AuthJobPassword (374) and MailAddress
			// (370) are mapped to codes like any other key. The table holds only these integers,
			// never the password, address or account text itself.
			keywordCngTbl.Add("SecurityPrintPassword", 368);
			keywordCngTbl.Add("RscPassword", 369);
			keywordCngTbl.Add("MailAddress", 370);
			keywordCngTbl.Add("CoverPageComment", 371);
			keywordCngTbl.Add("UserComment", 372);
			keywordCngTbl.Add("AuthJobUserId", 373);
			keywordCngTbl.Add("AuthJobPassword", 374);
			keywordCngTbl.Add("AuthJobAccount", 375);
			keywordCngTbl.Add("Tags", 376);
			keywordCngTbl.Add("ImpositionTemplate", 377);
			keywordCngTbl.Add("ColorRscSetName", 378);
			keywordCngTbl.Add("ImageUserAdjustName", 379);
			keywordCngTbl.Add("ImageTonerCurveName", 380);
			keywordCngTbl.Add("TextUserAdjustName", 381);
			keywordCngTbl.Add("TextTonerCurveName", 382);
			keywordCngTbl.Add("ReplaceColorSettingsName", 383);
			keywordCngTbl.Add("RgbDeviceLinkProfile", 384);
			keywordCngTbl.Add("RgbImageCcModeCustomName", 385);
			keywordCngTbl.Add("RgbTextCcModeCustomName", 386);
			keywordCngTbl.Add("RenderingProfileName", 387);
			keywordCngTbl.Add("CmykDeviceLinkProfile", 388);
			keywordCngTbl.Add("CmykImageProfileName", 389);
			keywordCngTbl.Add("CmykTextProfileName", 390);
			keywordCngTbl.Add("SpotColorCorrectionProfileName", 391);
			keywordCngTbl.Add("TwoColorPressSimulationCSpotName", 392);
			keywordCngTbl.Add("TwoColorPressSimulationMSpotName", 393);
			keywordCngTbl.Add("TwoColorPressSimulationYSpotName", 394);
			keywordCngTbl.Add("TwoColorPressSimulationKSpotName", 395);
			keywordCngTbl.Add("TwoColorPressSimulationSpotSpotName", 396);
			keywordCngTbl.Add("ScreeningFamily", 397);
			keywordCngTbl.Add("ScreeningType", 398);
			keywordCngTbl.Add("KOverPrintThreshold", 399);
			keywordCngTbl.Add("RipImageResolutionX", 400);
			keywordCngTbl.Add("RipImageResolutionY", 401);
			keywordCngTbl.Add("RipImageBitDepth", 402);
			keywordCngTbl.Add("DeviceImageResolutionX", 403);
			keywordCngTbl.Add("DeviceImageResolutionY", 404);
			keywordCngTbl.Add("DeviceImageBitDepth", 405);
			keywordCngTbl.Add("ImageCalibration", 406);
			keywordCngTbl.Add("TextCalibration", 407);
			keywordCngTbl.Add("ClearProcessPatternName", 408);
			keywordCngTbl.Add("ClearProcessSpecifyColor", 409);
			keywordCngTbl.Add("ClearProcessPlateReplaceSpecifySpot", 410);
			keywordCngTbl.Add("TrappingProcessFile", 411);
			keywordCngTbl.Add("LayoutBaseFile", 412);
			keywordCngTbl.Add("LayoutRepeatX", 413);
			keywordCngTbl.Add("LayoutRepeatY", 414);
			keywordCngTbl.Add("FinishedSizeName", 415);
			keywordCngTbl.Add("FinishedSizeHeight", 416);
			keywordCngTbl.Add("FinishedSizeWidth", 417);
			keywordCngTbl.Add("VirtualPageSize", 418);
			keywordCngTbl.Add("SheetSizeName", 419);
			keywordCngTbl.Add("SheetSizeHeight", 420);
			keywordCngTbl.Add("SheetSizeWidth", 421);
			keywordCngTbl.Add("BackMargin", 422);
			keywordCngTbl.Add("BindingMargin", 423);
			keywordCngTbl.Add("BleedSize", 424);
			keywordCngTbl.Add("CreepInitialOffsetX", 425);
			keywordCngTbl.Add("CreepInitialOffsetY", 426);
			keywordCngTbl.Add("CreepTotalOffset", 427);
			keywordCngTbl.Add("GapX", 428);
			keywordCngTbl.Add("GapY", 429);
			keywordCngTbl.Add("InvalidSizeLength", 430);
			keywordCngTbl.Add("InvalidSizeWidth", 431);
			keywordCngTbl.Add("MaxNumberOfFascicle", 432);
			keywordCngTbl.Add("NumberOfFascicle", 433);
			keywordCngTbl.Add("RepeatOriginWidth", 434);
			keywordCngTbl.Add("RepeatOriginLength", 435);
			keywordCngTbl.Add("RepeatMarginWidth", 436);
			keywordCngTbl.Add("RepeatMarginLength", 437);
			keywordCngTbl.Add("ImpositionPaginationTemplate", 438);
			keywordCngTbl.Add("ImpositionPaginationStartPage", 439);
			keywordCngTbl.Add("ImpositionPaginationEndPage", 440);
			keywordCngTbl.Add("ImpositionPaginationStartNumber", 441);
			keywordCngTbl.Add("ImpositionPaginationPreString", 442);
			keywordCngTbl.Add("ImpositionPaginationPostString", 443);
			keywordCngTbl.Add("ImpositionPaginationFontName", 444);
			keywordCngTbl.Add("ImpositionPaginationFontSize", 445);
			keywordCngTbl.Add("ImpositionPaginationDistanceX", 446);
			keywordCngTbl.Add("ImpositionPaginationDistanceY", 447);
			keywordCngTbl.Add("BackSignatureFontName", 448);
			keywordCngTbl.Add("BackSignatureFontSize", 449);
			keywordCngTbl.Add("ImpositionColorPatchPositionX", 450);
			keywordCngTbl.Add("ImpositionColorPatchPositionY", 451);
			keywordCngTbl.Add("ImpositionJobInformationPositionX", 452);
			keywordCngTbl.Add("ImpositionJobInformationPositionY", 453);
			keywordCngTbl.Add("JobInformationFontName", 454);
			keywordCngTbl.Add("JobInformationFontSize", 455);
			keywordCngTbl.Add("LayoutAdjustOffsetFrontX", 456);
			keywordCngTbl.Add("LayoutAdjustOffsetFrontY", 457);
			keywordCngTbl.Add("LayoutAdjustOffsetBackX", 458);
			keywordCngTbl.Add("LayoutAdjustOffsetBackY", 459);
			keywordCngTbl.Add("ImpositionFormName", 460);
			keywordCngTbl.Add("ImpositionFormPositionWidth", 461);
			keywordCngTbl.Add("ImpositionFormPositionLength", 462);
			keywordCngTbl.Add("ImpositionWaterMarkName", 463);
			// The stock name entries 464 to 471 follow the same order as the stock Type entries
			// 281, 284, 286 and so on up to 296. This gives one name code per Type/Tray pair; for
			// example, FrontCoverStockType 290 pairs with FrontCoverStockName 468.
			keywordCngTbl.Add("StockName", 464);
			keywordCngTbl.Add("SeparatorsStockName", 465);
			keywordCngTbl.Add("BlankPapersFrontStockName", 466);
			keywordCngTbl.Add("BlankPapersBackStockName", 467);
			keywordCngTbl.Add("FrontCoverStockName", 468);
			keywordCngTbl.Add("BackCoverStockName", 469);
			keywordCngTbl.Add("Imposition1stStockName", 470);
			keywordCngTbl.Add("ImpositionOtherStockName", 471);
			// Codes 472 and 473 are skipped before UserName, so the last four entries use 474 to
			// 477.
			keywordCngTbl.Add("UserName", 474);
			keywordCngTbl.Add("Account", 475);
			keywordCngTbl.Add("ChgPrintPaperSizeWidth", 476);
			// ChgPrintPaperSizeType 12 and ChgPrintPaperSizeName 316 are completed here by width
			// 476 and length 477. Because 477 is the highest code, an array indexed by code would
			// need 478 slots, even though the table holds only 466 entries.
			keywordCngTbl.Add("ChgPrintPaperSizeLength", 477);
		}
	}
}
