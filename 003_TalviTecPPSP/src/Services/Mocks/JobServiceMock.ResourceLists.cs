/*
 * Answers job-resource requests with fixed in-memory data instead of a print service: backup and
 * restore of resource sets, resource lists per set, print-mark properties and default settings.
 * Each public method builds a PropDict or PropArray and passes it to the caller's callback before
 * returning, so every reply is synchronous and nothing is stored. GetJobResourceList reads the
 * per-type RecSetAry_ and RecListAry_ arrays held by the class, finds a set by name and returns
 * the list at the same position; the two-argument overload goes through it.
 * GetDefaultJobResourceList writes a common block of defaults, then entries for some types, then
 * the result flags. The private helpers build a nested layout: two sheets, each with a front and a
 * back face, and each face holding four layout pages and four marks.
 */
using System;
using System.Windows;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Mocks
{
    /// <summary>
    /// 印刷サービスモック。
    /// </summary>
    public partial class JobServiceMock : ServiceBase, IJobService
    {
        #region IJobServices メンバ

        /// <summary>
        /// Job資源セットをバックアップする。
        /// </summary>
        /// <param name="recSet">対象カスタムセット。</param>
        /// <param name="backPath">バックアップファイルパス。</param>
        /// <param name="nMode">動作モード。</param>
        /// <param name="result">プロパティーディクショナリ。</param>
        public void JobResourceSetBackup(string recSet, string backPath, int nMode, Action<PropDict> result)
        {
            // No argument is read: every call reports success with detail 0 and the same fixed
            // backup path, whatever set, path or mode was passed.
            var prop = new PropDict();
            prop.Add("bResult", true);
            prop.Add("nDetail", 0);
            prop.Add("sBackupPath", @"c:\temp\RECSET01.zip");

            // The callback runs on the caller's thread before the method returns, so code after
            // the call can already use the reply.
            result(prop);
        }

        /// <summary>
        /// Job資源セットをリストアする。
        /// </summary>
        /// <param name="recSet">対象カスタムセット。</param>
        /// <param name="recSetPath">リストアファイルパス。</param>
        /// <param name="target">挿入対象。</param>
        /// <param name="bForce">強制リストアフラグ。</param>
        /// <param name="result">プロパティーディクショナリ。</param>
        public void JobResourceSetRestore(string recSet, string recSetPath, PropDict target, bool bForce, Action<PropDict> result)
        {
            // As with backup, no argument is read, target and bForce included; the reply holds
            // only bResult true and nDetail 0, so a caller that reads any other key from it finds
            // none.
            var prop = new PropDict();
            prop.Add("bResult", true);
            prop.Add("nDetail", 0);

            result(prop);
        }

        /// <summary>
        /// Job資源リスト取得要求。
        /// </summary>
        /// <param name="type">取得対象のリスト種別。</param>
        /// <param name="select">取得対象のカスタムセット名。</param>
        /// <param name="callback">Job資源リストセットのハンドラ。</param>
        public void GetJobResourceList(int type, string select, Action<PropArray, bool, int> callback)
        {
            // Starts as an empty array. The callback gets this array when type matches no branch,
            // when the chosen set array is empty, or when no set name equals select.
            var list = new PropArray();

            // 正規化リスト
            if (type == (int)CommonInfoEnum.COMM_JOB_TYPE.NORMALIZER)
            {
                // Each branch has the same shape. The RecSetAry_ array of a type holds set
                // entries, and the RecListAry_ array holds their lists at the same positions, so
                // the index of the matching set picks its list. For example, if the entry at
                // position 2 is named select, RecListAry_Normalizer[2] is returned. Both arrays of
                // a pair must stay in the same order and must have at least as many lists as sets.
                int len = RecSetAry_Normalizer.Length;
                for (int i = 0; i < len; i++)
                {
                    // The explicit cast expects each set entry to be a PropDict; an entry of
                    // another runtime type throws InvalidCastException.
                    var obj = (PropDict)RecSetAry_Normalizer.item[i];
                    // The name is the val of the entry's first item. string.Equals(object) is
                    // ordinal and case-sensitive, and it is false when val is not a string. A null
                    // select throws NullReferenceException at the first entry, but an empty set
                    // array returns before any comparison.
                    if (select.Equals(obj.item[0].val))
                    {
                        // The stored list object goes to the callback as it is, with no copy made
                        // here.
                        list = RecListAry_Normalizer[i];
                        // The first matching entry wins, so later entries with the same name are
                        // never reached.
                        break;
                    }
                }
            }
            // 面付けリスト
            else if (type == (int)CommonInfoEnum.COMM_JOB_TYPE.IMPOSITION)
            {
                // Imposition uses the same lookup against its own pair of arrays; a name found in
                // another type's arrays does not count here.
                int len = RecSetAry_Imposition.Length;
                for (int i = 0; i < len; i++)
                {
                    var obj = (PropDict)RecSetAry_Imposition.item[i];
                    if (select.Equals(obj.item[0].val))
                    {
                        list = RecListAry_Imposition[i];
                        break;
                    }
                }
            }
            //ページ番号テンプレート
            else if (type == (int)CommonInfoEnum.COMM_JOB_TYPE.PAGE_NUMBER)
            {
                int len = RecSetAry_PageNumber.Length;
                for (int i = 0; i < len; i++)
                {
                    var obj = (PropDict)RecSetAry_PageNumber.item[i];
                    if (select.Equals(obj.item[0].val))
                    {
                        list = RecListAry_PageNumber[i];
                        break;
                    }
                }
            }
            //PDFプリフライト
            else if (type == (int)CommonInfoEnum.COMM_JOB_TYPE.PDF_PREFLIGHT)
            {
                int len = RecSetAry_PDFPreflight.Length;
                for (int i = 0; i < len; i++)
                {
                    var obj = (PropDict)RecSetAry_PDFPreflight.item[i];
                    if (select.Equals(obj.item[0].val))
                    {
                        list = RecListAry_PDFPreflight[i];
                        break;
                    }
                }
            }
            //トラッピングテンプレート
            else if (type == (int)CommonInfoEnum.COMM_JOB_TYPE.TRAPPING)
            {
                int len = RecSetAry_Trapping.Length;
                for (int i = 0; i < len; i++)
                {
                    var obj = (PropDict)RecSetAry_Trapping.item[i];
                    if (select.Equals(obj.item[0].val))
                    {
                        list = RecListAry_Trapping[i];
                        break;
                    }
                }
            }
            //カスタム文字印刷テンプレート
            else if (type == (int)CommonInfoEnum.COMM_JOB_TYPE.CUSTOM_NOTE)
            {
                int len = RecSetAry_CustomNote.Length;
                for (int i = 0; i < len; i++)
                {
                    var obj = (PropDict)RecSetAry_CustomNote.item[i];
                    if (select.Equals(obj.item[0].val))
                    {
                        list = RecListAry_CustomNote[i];
                        break;
                    }
                }
            }
            //特別指示ページ印刷テンプレート
            else if (type == (int)CommonInfoEnum.COMM_JOB_TYPE.NOTE)
            {
                int len = RecSetAry_Note.Length;
                for (int i = 0; i < len; i++)
                {
                    var obj = (PropDict)RecSetAry_Note.item[i];
                    if (select.Equals(obj.item[0].val))
                    {
                        list = RecListAry_Note[i];
                        break;
                    }
                }
            }
            //カラーパッチテンプレート
            else if (type == (int)CommonInfoEnum.COMM_JOB_TYPE.COLOR_PATCH)
            {
                int len = RecSetAry_ColorPatch.Length;
                for (int i = 0; i < len; i++)
                {
                    var obj = (PropDict)RecSetAry_ColorPatch.item[i];
                    if (select.Equals(obj.item[0].val))
                    {
                        list = RecListAry_ColorPatch[i];
                        break;
                    }
                }
            }
            //透かしテンプレートリストセット
            else if (type == (int)CommonInfoEnum.COMM_JOB_TYPE.WATERMARK)
            {
                int len = RecSetAry_Watermark.Length;
                for (int i = 0; i < len; i++)
                {
                    var obj = (PropDict)RecSetAry_Watermark.item[i];
                    if (select.Equals(obj.item[0].val))
                    {
                        list = RecListAry_Watermark[i];
                        break;
                    }
                }
            }
            //フォームテンプレートリストセット
            else if (type == (int)CommonInfoEnum.COMM_JOB_TYPE.FORM)
            {
                int len = RecSetAry_Form.Length;
                for (int i = 0; i < len; i++)
                {
                    var obj = (PropDict)RecSetAry_Form.item[i];
                    if (select.Equals(obj.item[0].val))
                    {
                        list = RecListAry_Form[i];
                        break;
                    }
                }
            }
            else if (type == (int)CommonInfoEnum.COMM_JOB_TYPE.CLEAR_PATTERN)
            {
                // Clear patterns use the same lookup with no other handling.
                int len = RecSetAry_ClearPattern.Length;
                for (int i = 0; i < len; i++)
                {
                    var obj = (PropDict)RecSetAry_ClearPattern.item[i];
                    if (select.Equals(obj.item[0].val))
                    {
                        list = RecListAry_ClearPattern[i];
                        break;
                    }
                }
            }
            //ユーザー登録レジマークリストセット
            else if (type == (int)CommonInfoEnum.COMM_JOB_TYPE.USER_REGISTMARK)
            {
                int len = RecSetAry_UserRegistmark.Length;
                for (int i = 0; i < len; i++)
                {
                    var obj = (PropDict)RecSetAry_UserRegistmark.item[i];
                    if (select.Equals(obj.item[0].val))
                    {
                        list = RecListAry_UserRegistmark[i];
                        break;
                    }
                }
            }
            //ピクチャー貼り込みテンプレート一覧
            else if (type == (int)CommonInfoEnum.COMM_JOB_TYPE.PICTURE_INSERT)
            {
                // Picture insertion ignores select: any set name gets the list built by
                // InitJobResourceLcds.
                list = InitJobResourceLcds();
            }

            // The flag is always true and the code always 0, even when the returned list is empty. A set
            // added or copied through the resource-set service has no lists here: it answers an empty list.
            callback(list ?? new PropArray(), true, 0);
        }

        /// <summary>
        /// Job資源リスト取得要求（詳細コードなし）。
        /// </summary>
        /// <param name="type">取得対象のリスト種別。</param>
        /// <param name="select">取得対象のカスタムセット名。</param>
        /// <param name="callback">Job資源リストセットのハンドラ。</param>
        public void GetJobResourceList(int type, string select, Action<PropArray, bool> callback)
        {
            // Hands on to the three-argument form; the detail code is dropped.
            GetJobResourceList(type, select, (list, bRes, nDetail) => callback(list, bRes));
        }

        /// <summary>
        /// 指定リストセット、リスト名から印刷マーク情報セット（縮小画像）を取得する。
        /// </summary>
        /// <param name="recSet">対象カスタムセット名。</param>
        /// <param name="select">Job資源リスト名。</param>
        /// <param name="callback">印刷マーク情報セットのハンドラ。</param>
        public void GetPrintMarkProperty(string recSet, string select, Action<ServiceResult, PropDict> callback)
        {
            // recSet is not read, and select is echoed back as ResourceName. Any pair of names
            // gets float resolutions of 300 by 300, a uint size of 320 by 320, and
            // ServiceResult.OK.
            var prop = new PropDict();
            prop.Add("ResourceName", select);
            prop.Add("Xresolution", 300f);
            prop.Add("Yresolution", 300f);
            prop.Add("Width", (uint)320);
            prop.Add("Height", (uint)320);
            callback(ServiceResult.OK, prop);
        }

        /// <summary>
        /// 初期データ取得を行う。
        /// </summary>
        /// <param name="type">処理種別。</param>
        /// <param name="callback">応答ハンドラ。</param>
        public void GetDefaultJobResourceList(int type, Action<PropDict> callback)
        {
            // The dictionary is built in three layers: common defaults for every type, then the
            // entries for IMPOSITION or NOTE, then bResult and nDetail. Value types differ from
            // key to key (uint, int, float, bool, string or enum; for example BindingMargin is int
            // while SheetSizeWidth is uint), so readers should expect the exact type written here.
            var prop = new PropDict();
            // The blank spaces are computed, not written as constants. A text figure is parsed,
            // scaled by 14400 / 25.4 (about 566.93) and rounded by RoundNum. With "0.00" the
            // result is 0. A figure of 10.00 would give 5669.29, which rounds to 5669. A negative
            // figure would make Convert.ToUInt32 throw OverflowException.
            prop.Add("BlankSpaceUpAndDown", Convert.ToUInt32(RoundNum(double.Parse("0.00") * 14400.0 / 25.4, 0)));
            prop.Add("BlankSpaceRightAndLeft", Convert.ToUInt32(RoundNum(double.Parse("0.00") * 14400.0 / 25.4, 0)));
            prop.Add("AutoInsertWhitePaper", true);
            prop.Add("AutoInsertWhitePaperPosition", CommonInfoEnum.COMM_AUTOINSERT_POS.LAST);
            prop.Add("PageFrame", false);
            prop.Add("NupLayout",CommonInfoEnum.COMM_N_UP_LAYOUT.Z);
            prop.Add("FascicleMode", CommonInfoEnum.COMM_FASICLE_MODE.NONE);
            // NumberOfFascicle starts at the same value as MaxNumberOfFascicle, 16.
            prop.Add("NumberOfFascicle", 16);
            prop.Add("MaxNumberOfFascicle", 16);
            prop.Add("LayoutRepeatY", 1);
            prop.Add("LayoutRepeatX", 1);
            prop.Add("LayoutRepeatAutoCalculatation", true);
            prop.Add("FlipBackCover", true);
            prop.Add("FixedForm", "20");
            prop.Add("SheetSizeName", "カスタムサイズ");
            // The finished size is smaller than the sheet in both directions: 86400 − 83906 = 2494
            // in width and 57600 − 55559 = 2041 in height.
            prop.Add("SheetSizeWidth", (UInt32)86400);
            prop.Add("SheetSizeHeight", (UInt32)57600);
            prop.Add("SheetDirection", CommonInfoEnum.COMM_SHEET_DIRECTION.PORTRAIT);
            prop.Add("FinishFixedForm", "20");
            prop.Add("FinishedSizeName", "カスタムサイズ");
            prop.Add("FinishedSizeWidth", (UInt32)83906);
            prop.Add("FinishedSizeHeight", (UInt32)55559);
            prop.Add("FinishSheetDirection", CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.PORTRAIT);
            prop.Add("FinishedRotate", CommonInfoEnum.COMM_FINISH_ROTATE.UP);
            prop.Add("Fitting", false);
            prop.Add("FittingMethod", CommonInfoEnum.COMM_FITTING.FIT_TO_FINISHED_PAGE);
            prop.Add("PageSizeErrStop", true);
            prop.Add("BleedSize", (UInt32)0);
            prop.Add("VirtualPageSize", (UInt32)0);
            prop.Add("RotationAngle", CommonInfoEnum.COMM_ROTATE.ROTATE_0);
            prop.Add("PositioningRegiMark", true);
            prop.Add("FoldRegiMark", true);
            prop.Add("RepeatRegiMark", false);
            prop.Add("BackMark", true);
            prop.Add("BackSignature", true);
            prop.Add("ImpositionJobInformation", true);
            prop.Add("ImpositionColorPatch", true);
            prop.Add("PrintPageNumberOutsideTrim", false);
            prop.Add("CropRegiMark", true);
            prop.Add("CropRegiMarkType", CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE.TYPE_1);
            prop.Add("TomboMarkPrintSide", 0u);
            prop.Add("CropPage", false);
            prop.Add("BackSignatureFontSize", (UInt32)12);
            prop.Add("JobInformationFontSize", (UInt32)12);
            prop.Add("BindingMargin", 5669);
            prop.Add("BackMargin", 3402);
            prop.Add("GapX", 0);
            prop.Add("GapY", 0);
            prop.Add("CreepSetting", false);
            prop.Add("CreepTotalOffset", 0);
            prop.Add("CreepInitialOffsetX", 0);
            prop.Add("CreepInitialOffsetY", 0);
            prop.Add("BleedInsert", true);
            prop.Add("BookBind", "1");
            prop.Add("BindOrientation", "0");
            prop.Add("BindTemplate", "0");
            prop.Add("Duplex", 0);
            prop.Add("EvenRotate", false);
            prop.Add("RepeatFlipHalf", false);
            prop.Add("NumberOfCustomSheet", (UInt32)1);
            prop.Add("NumberOfRelativePage", (UInt32)1);
            prop.Add("InvalidSizeWidth", (UInt32)0);
            prop.Add("InvalidSizeLength", (UInt32)0);
            prop.Add("LayoutOrientation", 0u);
            prop.Add("LayoutAdjustOffsetFrontX", 0u);
            prop.Add("LayoutAdjustOffsetFrontY", 0u);
            prop.Add("LayoutAdjustOffsetBackX", 0u);
            prop.Add("LayoutAdjustOffsetBackY", 0u);
            // CreateUserMarkList is called here and called again in the imposition branch.
            prop.Add("UserMark_list", CreateUserMarkList());
            // JobRecListName is empty and IsCustom is true. JobRecListComment is not in the common
            // block; only the IMPOSITION and NOTE branches add it.
            prop.Add("JobRecListName", "");
            prop.Add("IsCustom", true);
            prop.Add("RepeatAuto", false);
            prop.Add("RepeatAllowRotate", false);
            prop.Add("RepeatLayoutEvenly", true);
            prop.Add("RepeatMarginWidth", (UInt32)0);
            prop.Add("RepeatMarginLength", (UInt32)0);
            // Only IMPOSITION and NOTE add keys; every other type gets the common block plus the
            // result flags. The imposition branch writes the common keys again with the same
            // values. It also adds ImpositionMagnification, the TomboMark position mode and
            // offsets, the barcode and cut-mark entries, and JobRecListComment.
            if (type == (int)CommonInfoEnum.COMM_JOB_TYPE.IMPOSITION)
            {
                prop.Add("BlankSpaceUpAndDown", Convert.ToUInt32(RoundNum(double.Parse("0.00") * 14400.0 / 25.4, 0)));
                prop.Add("BlankSpaceRightAndLeft", Convert.ToUInt32(RoundNum(double.Parse("0.00") * 14400.0 / 25.4, 0)));
                prop.Add("AutoInsertWhitePaper", true);
                prop.Add("AutoInsertWhitePaperPosition", CommonInfoEnum.COMM_AUTOINSERT_POS.LAST);
                prop.Add("PageFrame", false);
                prop.Add("NupLayout", CommonInfoEnum.COMM_N_UP_LAYOUT.Z);
                prop.Add("FascicleMode", CommonInfoEnum.COMM_FASICLE_MODE.NONE);
                prop.Add("NumberOfFascicle", 16);
                prop.Add("MaxNumberOfFascicle", 16);
                prop.Add("LayoutRepeatY", 1);
                prop.Add("LayoutRepeatX", 1);
                prop.Add("LayoutRepeatAutoCalculatation", true);
                prop.Add("FlipBackCover", true);
                prop.Add("FixedForm", "20");
                prop.Add("SheetSizeName", "カスタムサイズ");
                prop.Add("SheetSizeWidth", (UInt32)86400);
                prop.Add("SheetSizeHeight", (UInt32)57600);
                prop.Add("SheetDirection", CommonInfoEnum.COMM_SHEET_DIRECTION.PORTRAIT);
                prop.Add("FinishFixedForm", "20");
                prop.Add("FinishedSizeName", "カスタムサイズ");
                prop.Add("FinishedSizeWidth", (UInt32)83906);
                prop.Add("FinishedSizeHeight", (UInt32)55559);
                prop.Add("FinishSheetDirection", CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.PORTRAIT);
                prop.Add("FinishedRotate", CommonInfoEnum.COMM_FINISH_ROTATE.UP);
                prop.Add("Fitting", false);
                prop.Add("FittingMethod", CommonInfoEnum.COMM_FITTING.FIT_TO_FINISHED_PAGE);
                // ImpositionMagnification is a uint of 100 and appears only for imposition.
                prop.Add("ImpositionMagnification", 100u);
                prop.Add("PageSizeErrStop", true);
                prop.Add("BleedSize", (UInt32)0);
                prop.Add("VirtualPageSize", (UInt32)0);
                prop.Add("RotationAngle", CommonInfoEnum.COMM_ROTATE.ROTATE_0);
                prop.Add("PositioningRegiMark", true);
                prop.Add("FoldRegiMark", true);
                prop.Add("RepeatRegiMark", false);
                prop.Add("BackMark", true);
                prop.Add("BackSignature", true);
                prop.Add("ImpositionJobInformation", true);
                prop.Add("ImpositionColorPatch", true);
                prop.Add("PrintPageNumberOutsideTrim", false);
                prop.Add("CropRegiMark", true);
                prop.Add("CropRegiMarkType", CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE.TYPE_1);
                prop.Add("TomboMarkPrintSide", 0u);
                prop.Add("TomboMarkPositionMode", 0u);
                prop.Add("TomboMarkOffsetX", 5000);
                prop.Add("TomboMarkOffsetY", 5500);
                prop.Add("CropPage", false);
                prop.Add("BackSignatureFontSize", (UInt32)12);
                prop.Add("JobInformationFontSize", (UInt32)12);
                // Barcode and CutMark are both off, yet their content, origin, side, sizes and
                // offsets are still filled in, so every key is present for readers.
                prop.Add("Barcode", false);
                prop.Add("CutMark", false);
                prop.Add("BarcodeCutMarkOrigin", 0u);
                prop.Add("BarcodeCutMarkPrintSide", 0u);
                prop.Add("BarcodeContent", "abc");
                prop.Add("BarcodeTextPrint", true);
                prop.Add("BarcodeOffsetX", 56693);
                prop.Add("BarcodeOffsetY", 5669);
                prop.Add("CutMarkWidth", (UInt32)8504);
                prop.Add("CutMarkHeight", (UInt32)2835);
                prop.Add("CutMarkOffSetX", 5669);
                prop.Add("CutMarkOffSetY", 5669);
                prop.Add("BindingMargin", 5669);
                prop.Add("BackMargin", 3402);
                prop.Add("GapX", 0);
                prop.Add("GapY", 0);
                prop.Add("CreepSetting", false);
                prop.Add("CreepTotalOffset", 0);
                prop.Add("CreepInitialOffsetX", 0);
                prop.Add("CreepInitialOffsetY", 0);
                prop.Add("BleedInsert", true);
                prop.Add("BookBind", "1");
                prop.Add("BindOrientation", "0");
                prop.Add("BindTemplate", "0");
                prop.Add("Duplex", 0);
                prop.Add("EvenRotate", false);
                prop.Add("RepeatFlipHalf", false);
                prop.Add("NumberOfCustomSheet", (UInt32)1);
                prop.Add("NumberOfRelativePage", (UInt32)1);
                prop.Add("InvalidSizeWidth", (UInt32)0);
                prop.Add("InvalidSizeLength", (UInt32)0);
                prop.Add("LayoutOrientation", 0u);
                prop.Add("LayoutAdjustOffsetFrontX", 0u);
                prop.Add("LayoutAdjustOffsetFrontY", 0u);
                prop.Add("LayoutAdjustOffsetBackX", 0u);
                prop.Add("LayoutAdjustOffsetBackY", 0u);
                prop.Add("UserMark_list", CreateUserMarkList());
                prop.Add("JobRecListName", "");
                prop.Add("JobRecListComment", "");
                prop.Add("IsCustom", true);
                prop.Add("RepeatAuto", false);
                prop.Add("RepeatAllowRotate", false);
                prop.Add("RepeatLayoutEvenly", true);
                prop.Add("RepeatMarginWidth", (UInt32)0);
                prop.Add("RepeatMarginLength", (UInt32)0);
            }
            else if (type == (int)CommonInfoEnum.COMM_JOB_TYPE.NOTE)
            {
                // The note branch adds an empty comment, version "1.0" and a run of boolean flags.
                // Of these flags, bColorMode, bPrinterMode, bUserAdjust_Photo, bUserAdjust_Text,
                // bSpotColor_CorrectComposite, bTonerQuantity_Adjust, bCMYK_DevLinkProfile and
                // bRGB_InputProfile are true, and the rest are false.
                prop.Add("JobRecListComment", string.Empty);
                prop.Add("JobRecVersion", "1.0");
                prop.Add("bJobName", false);
                prop.Add("bLogicPrinterName", false);
                prop.Add("bJobTemplateName", false);
                prop.Add("bColorMode", true);
                prop.Add("bPrinterMode", true);
                prop.Add("bRGB_GammaCorrect", false);
                prop.Add("bRGB_WhitePoint", false);
                prop.Add("bRGB_OutputIntent", false);
                prop.Add("bsRGB_CombineSplitImages", false);
                prop.Add("bsRGB_Brightness", false);
                prop.Add("bsRGB_Contrast", false);
                prop.Add("bsRGB_Saturation", false);
                prop.Add("bsRGB_AutoWhiteBalance", false);
                prop.Add("bsRGB_FleshColor", false);
                prop.Add("bSpotColor_CorrectProfile", false);
                prop.Add("bSpotColor_CorrectIntent", false);
                prop.Add("bUserAdjust_Photo", true);
                prop.Add("bUserAdjust_Text", true);
                prop.Add("bSpotColor_CorrectComposite", true);
                prop.Add("b2ColorPrintSim", false);
                prop.Add("bImageEnhance", false);
                prop.Add("bAutoTrapping", false);
                prop.Add("bBrightnessAdjust", false);
                prop.Add("bSharpnessAdjust", false);
                prop.Add("bTonerQuantity_Adjust", true);
                prop.Add("bColorReplace", false);
                prop.Add("bImageQuality", false);
                prop.Add("bAdjustStroke", false);
                prop.Add("bIgnoreTrapping", false);
                prop.Add("bComposite_Overprint", false);
                prop.Add("bDensityAdjust_Photo", false);
                prop.Add("bDensityAdjust_Text", false);
                prop.Add("bSpotColor_Transparency", false);
                prop.Add("bOverPrint_K", false);
                prop.Add("bPrintJPEG_EPS", false);
                prop.Add("bSpotColor_ApplyCMYK", false);
                prop.Add("bCMYK_DevLinkProfile", true);
                prop.Add("bImageScreen", false);
                prop.Add("bImageCalib", false);
                prop.Add("bCharScreen", false);
                prop.Add("bCharCalib", false);
                prop.Add("bWhiteCharEmphasis", false);
                prop.Add("bRGB_InputProfile", true);
                prop.Add("bOutputProfile", false);
            }

            // The result flags go in after the type-specific keys for every type, and the callback
            // then runs synchronously.
            prop.Add("bResult", true);
            prop.Add("nDetail", 0);
            callback(prop);
        }

        #endregion

        #region Private method

        /// <summary>
        /// 小数点以下の桁数を指定して四捨五入する
        /// </summary>
        /// <param name="num">対象数値</param>
        /// <param name="decimalDigits">小数点以下の桁数</param>
        /// <returns>小数点以下の桁数で四捨五入された数値</returns>
        private static double RoundNum(double num, int decimalDigits)
        {
            // Rounds half up by adding 0.5 before Math.Floor, so halves move toward positive
            // infinity: 2.5 gives 3 and −2.5 gives −2. With 0 digits the power of ten is skipped.
            if (decimalDigits == 0)
            {
                return System.Math.Floor(num + 0.5);
            }
            // Other digit counts shift the value by 10^decimalDigits, round it the same way and
            // shift it back. For example, RoundNum(1.25, 1) = Floor(12.5 + 0.5) / 10 = 1.3. A
            // value whose shifted form is not exact in binary can fall just below .5 and round
            // down.
            return System.Math.Floor(num * System.Math.Pow(10, decimalDigits) + 0.5) / System.Math.Pow(10, decimalDigits);
        }

        /// <summary>
        /// Builds one layout description with uint-cast values: Types.BindingMethod.FoldingDouble,
        /// Types.BindingSide.Long, Duplex ON, EvenRotate False, a minimum of 16 pages and 2 sheets,
        /// and the sheets from GetSheetInfoArray. The sheets hold 2 sheets × 2 faces × 4 layout
        /// pages = 16 pages, the same figure as MinPageCount.
        /// </summary>
        private PropDict GetCustomLayoutInfo()
        {
            var result = new PropDict();

            result.Add("LayoutName", "");
            // 折パターン
            result.Add("BindingMethod", (uint)Types.BindingMethod.FoldingDouble);
            // 折基準辺
            result.Add("BindingSide", (uint)Types.BindingSide.Long);
            // 片両面
            result.Add("Duplex", (uint)Types.Duplex.ON);
            // みみ側回転
            result.Add("EvenRotate", (uint)Types.EvenRotate.False);
            // 最小ページ数
            result.Add("MinPageCount", (uint)16);
            // 最小連数
            result.Add("MinSheetCount", (uint)2);
            // シートリスト情報
            result.Add("Sheets", GetSheetInfoArray());

            return result;
        }

        private PropArray GetSheetInfoArray()
        {
            var result = new PropArray();

            // Two sheets, each from its own GetSheetInfo call, so they share no face dictionaries.
            for (int i = 0; i < 2; i++)
            {
                result.Add(GetSheetInfo());
            }
            
            return result;
        }

        private PropDict GetSheetInfo()
        {
            // Each sheet gets two separately built faces; the flag passed to GetFaceInfo tells the
            // back face from the front face.
            var result = new PropDict();

            // 表面情報セット
            result.Add("FrontFace", GetFaceInfo(false));
            // 裏面情報セット
            result.Add("BackFace", GetFaceInfo(true));

            return result;
        }

        private PropDict GetFaceInfo(bool isBackPage)
        {
            // Every face clips the area from 0,0 with a width of 86400 and a height of 57600, the
            // same figures as the default SheetSizeWidth and SheetSizeHeight.
            var result = new PropDict();

            // 切り出し基準X
            result.Add("ClipX", 0);
            // 切り出し基準Y
            result.Add("ClipY", 0);
            // 切り出し高さ
            result.Add("ClipHeight", (int)57600);
            // 切り出し幅
            result.Add("ClipWidth", 86400);
            // レイアウトページリスト
            result.Add("LayoutPages", GetLayoutPageInfoArray(isBackPage));
            // 印刷マークリスト
            result.Add("Marks", GetMarkInfoArray());

            return result;
        }

        private PropArray GetLayoutPageInfoArray(bool isBackPage)
        {
            // A new Random is made on every call, and each page gets FinishFixedForm from Next(1,
            // 10), so a value from 1 to 9. The output is not repeatable, so checks must not expect
            // fixed sizes.
            var rnd = new Random();
            var result = new PropArray();

            // Four pages, with indexes 0 to 3.
            for (uint i = 0; i < 4; i++)
            {
                result.Add(GetLayoutPageInfo(i, isBackPage, (uint)rnd.Next(1, 10)));
            }

            return result;
        }

        private PropDict GetLayoutPageInfo(uint index, bool isBackPage, uint size)
        {
            // All values are fixed except IndexZ, FinishFixedForm and LayoutPageNo. For example,
            // index 2 gives IndexZ 6 and LayoutPageNo 3, so pages 1 to 4 take IndexZ 4 to 7.
            var result = new PropDict();

            // 配置Ｘ
            result.Add("IndexX", 0U);
            // 配置Ｙ
            result.Add("IndexY", 0U);
            // 配置Ｚ
            result.Add("IndexZ", index + 4);
            // 用紙サイズフォーム
            result.Add("FinishFixedForm", size);
            // 用紙サイズ方向
            result.Add("FinishSheetDirection", 0U);
            // 仕上がりページ幅
            result.Add("FinishedSizeWidth", 0U);
            // 仕上がりページ高さ
            result.Add("FinishedSizeHeight", 0U);
            // 将来意味付け用 X
            result.Add("OffsetX", 0);
            // 将来意味付け用 Y
            result.Add("OffsetY", 0);
            // 地基準となる辺
            result.Add("HeadEdge", 0U);
            // 面付け前ページ番号
            result.Add("LayoutPageNo", index + 1);
            // 角度（360未満）
            result.Add("Angle", 0U);

            return result;
        }

        private PropArray GetMarkInfoArray()
        {
            var result = new PropArray();

            // Four marks, with indexes 0 to 3, built the same way for every face.
            for (uint i = 0; i < 4; i++)
            {
                result.Add(GetMarkInfo(i));
            }

            return result;
        }

        private PropDict GetMarkInfo(uint index)
        {
            // Every mark has the same Type, 16385U, and sits at 0,0. No runs from 1 to 4 and
            // IndexZ from 0 to 3, so every mark's IndexZ is below the layout pages' IndexZ of 4 to
            // 7.
            var result = new PropDict();

            // マーク種別
            result.Add("Type", 16385U);
            // マーク番号
            result.Add("No", index + 1);
            // マークの描画順序
            result.Add("IndexZ", index);
            // マーク描画位置 X座標
            result.Add("MarkX", 0);
            // マーク描画位置 Y座標
            result.Add("MarkY", 0);

            return result;
        }

        #endregion
    }
}
