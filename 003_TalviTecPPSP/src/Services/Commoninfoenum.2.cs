/*
 * Declares only constant code tables. Each nested enum maps names to the unsigned integers
 * exchanged between components, and none holds state or logic, so there is no call order to keep.
 * A member without an explicit value takes the previous value plus one, starting at 0. That makes
 * a member's position its code: inserting or reordering members silently renumbers every later one
 * up to the next explicit value. Explicit assignments leave gaps, jump to ranges such as 100 or
 * 200, and in a few places give two names one value.
 */
namespace TalviTec.PPSP.Services
{
    /// <summary>
    /// Serves only as a container for the tables. Callers reach them as CommonInfoEnum.COMM_TRAY
    /// and so on, and the class declares no fields or methods of its own.
    /// </summary>
    public class CommonInfoEnum
    {
        /// <summary>
        /// The codes fall into two ranges. EPCH is 1 and EPCM 2, then SHIKISHIMA restarts at 101,
        /// so RISHIRI is 102 and DAISEN 105. Zero, the default of an unset field, matches no name
        /// here.
        /// </summary>
        public enum COM_PRODUCTID : uint
        {
			EPCH =1,
			EPCM,
			SHIKISHIMA =101,
			RISHIRI,
			RISHIRI_1C,
			RISHIRI_SED,
			DAISEN
        }

        public enum COMM_AUTOINSERT_POS : uint {
			FIRST ,
			SECOND ,
			LAST_SAVE_ONE,
			LAST ,
        }

        /// <summary>
        /// Uses the same four names with the same codes 0 to 3 as COMM_AUTO_JOB_START, so the two
        /// tables agree number for number.
        /// </summary>
        public enum COMM_AUTO_JOB_DELETE : uint {
			NONE ,
			DAY_AND_TIME ,
			DAY_OF_WEEK ,
			ELAPSED_TIME ,

        }

        public enum COMM_AUTO_JOB_DELETE_FROM : uint {
			SET ,
			PRINT ,
			ERROR ,

        }

        /// <summary>
        /// ALL is 0, PRINTED 1 and ERROR 2. ERROR is also 2 in COMM_AUTO_JOB_DELETE_FROM, but SET
        /// and PRINT there sit at 0 and 1 under different names.
        /// </summary>
        public enum COMM_AUTO_JOB_DELETE_JOB : uint {
			ALL ,
			PRINTED ,
			ERROR ,

        }

        public enum COMM_AUTO_JOB_START : uint {
			NONE ,
			DAY_AND_TIME ,
			DAY_OF_WEEK ,
			ELAPSED_TIME ,
        }

        public enum COMM_BOOKLET_FACE : uint {
			AUTO ,
			SURFACEONLY ,
			BACKONLY ,

        }

        /// <summary>
        /// Eleven steps coded 0 to 10, so the code is the level plus 5: BRIGHTNESS_MINUS_5 is 0,
        /// BRIGHTNESS_0 is 5 and BRIGHTNESS_PLUS_5 is 10.
        /// </summary>
        public enum COMM_BRIGHTNESS : uint {
			BRIGHTNESS_MINUS_5 ,
			BRIGHTNESS_MINUS_4 ,
			BRIGHTNESS_MINUS_3 ,
			BRIGHTNESS_MINUS_2 ,
			BRIGHTNESS_MINUS_1 ,
			BRIGHTNESS_0 ,
			BRIGHTNESS_PLUS_1 ,
			BRIGHTNESS_PLUS_2 ,
			BRIGHTNESS_PLUS_3 ,
			BRIGHTNESS_PLUS_4 ,
			BRIGHTNESS_PLUS_5 ,
        }

        public enum COMM_CALIB_TYPE : uint {
			AUTO ,
			STANDARD ,
			FILE ,
			FEEDBACK ,
        }
        
        public enum COMM_CLEAR_PROCESS_EMBOSS_MODE : uint {
			IMAGE_QUALITY ,
			SPEED ,
        }

        public enum COMM_CLEAR_PROCESS_MODE : uint {
			OVERLAY_REPLACE ,
			CLEAR ,
			CLEAR_MAX ,

        }

        public enum COMM_CLEAR_PROCESS_NONWHITE_OPTION : uint {
			STANDARD ,
			INVERT ,
			EMBOSS ,

        }

        /// <summary>
        /// CENTER comes last here at code 4, while in COMM_LAYOUT_ORIENTATION and
        /// COMM_WATERMARK_POSITION it is 0, so positions cannot be cast across these tables by
        /// number.
        /// </summary>
        public enum COMM_CLEAR_PROCESS_PATTERN_LOCATION : uint {
			TOP_LEFT ,
			TOP_RIGHT ,
			BOTTOM_LEFT ,
			BOTTOM_RIGHT ,
			CENTER ,
        }

        public enum COMM_CLEAR_PROCESS_TYPE : uint {
			PATTERN ,
			PHOTO_ONLY ,
			SPOT_RGB_CMYK ,
			PLATE_REPLACE ,
			NON_WHITE ,
        }

        public enum COMM_CMD_TYPE : uint {
			REPORT_PAGE ,
			START_LOJ ,
			COMPLETE_LOJ ,
			FIXED_BUFFER ,
            
        };
        /// <summary>
        /// No member is assigned, so NOCONV is 0 and NETPERCENT 4 purely by declaration order.
        /// </summary>
        public enum COMM_CMYK_REPRODUCTION : uint {
			//CMYK画像再現
			NOCONV, //変換せずに印刷する
			COLORPROOF, //カラープルーフ
			STANDARD, //標準
			DENSITY, //濃度重視
			NETPERCENT, //網パーセント重視
        };

        public enum COMM_COLOR_CORRECTION_PROFILE_TYPE : uint {
			DEVICE_LINK ,
			PROFILE ,
        }

        /// <summary>
        /// MODE_FULLCOLOR2 ends the implicit run at 3 and MODE_SAME_AS_FRONT is set to 5, so 4 has
        /// no name.
        /// </summary>
        public enum COMM_COLOR_MODE : uint {
			MODE_GRAY = 0,
			MODE_COLOR,
			MODE_6COLOR,
			MODE_FULLCOLOR2,
			MODE_SAME_AS_FRONT= 5
        }

        /// <summary>
        /// The six single-letter channels take codes 0 to 5 in the order listed, with K at 0, and
        /// ALL follows at 6.
        /// </summary>
        public enum COMM_COLOR_TYPE : uint {
			K ,
			C ,
			M ,
			Y ,
			O ,
			V ,
			ALL ,
        }
        /// <summary>
        /// Seven steps with NORMAL in the middle at 3, so MINUS_3 is 0 and PLUS_3 is 6.
        /// COMM_CONTRAST_2, COMM_SRGBAUTO_BRIGHTNESS and COMM_VIVIDNESS use the same 0 to 6 layout.
        /// </summary>
        public enum COMM_CONTRAST
            :uint
        {
                    MINUS_3 ,
                    MINUS_2 ,
                    MINUS_1 ,
                    NORMAL ,
                    PLUS_1 ,
                    PLUS_2 ,
                    PLUS_3 ,

        } 

        public enum COMM_CONTRAST_2 : uint {
			COMM_TEXTURE_MINUS_3 ,
			COMM_TEXTURE_MINUS_2 ,
			COMM_TEXTURE_MINUS_1 ,
			COMM_TEXTURE_NORMAL ,
			COMM_TEXTURE_PLUS_1 ,
			COMM_TEXTURE_PLUS_2 ,
			COMM_TEXTURE_PLUS_3 ,
        }

        /// <summary>
        /// Codes 0 to 9 repeat COMM_MEDIA_TYPE name for name, for example CUSTOM is 9 in both. The
        /// extra kinds continue from INDEX_STATIONERY_HIGH at 10 to MATTE_COATED at 24. COATED here
        /// is 18 while COMM_MEDIA_COATING_MATERIAL.COATED is 1, so converting between those two
        /// needs a lookup by name, not a cast.
        /// </summary>
        public enum COMM_CONV_MEDIA_TYPE : uint {
			STATIONERY_HIGH = 0,//上質紙
			STATIONERY_RECYCLED,//再生紙
			MONOCHROME_TRANSPARENCY_PLAIN,
			LABELS ,
			TACK_FILM ,
			EMBOSS ,
			FILM ,
			POST_CARD ,
			TRANSFER_PAPER ,
			CUSTOM,
			INDEX_STATIONERY_HIGH ,
			INDEX_EMBOSS ,
			FULL_CUT_STATIONERY_HIGH ,
			FULL_CUT_EMBOSS ,
			SEQUENCED_STATIONERY_HIGH ,
			SEQUENCED_EMBOSS ,
			UNCOATED ,
			UNCOATED_BACK ,
			COATED ,
			COATED_BACK ,
			DRILLED ,
			INDEX ,
			INDEXEMBOSS ,
			CAST_COATED ,
			MATTE_COATED ,
        };

        public enum COMM_COPY_MARK : uint {
			OFF ,
			ON ,
        }

        public enum COMM_COPY_MARK_2 : uint {
			MARK_0 ,
			MARK_1 ,
			MARK_2 ,
			MARK_3 ,
        }

        public enum COMM_COPY_MARK_CHANGE : uint {
			CHANGE_1 ,
			CHANGE_2 ,
			CHANGE_3 ,
			CHANGE_1_2 ,
        }

        /// <summary>
        /// OFF takes code 0 here, which pushes JOB to 1 and REPORT to 2. In COMM_COPY_MARK_UNIT the
        /// same names are 0 and 1, so a plain numeric cast between the two shifts the meaning by
        /// one.
        /// </summary>
        public enum COMM_COPY_MARK_SWITCH : uint {
			OFF ,
			JOB ,
			REPORT ,
        }

        public enum COMM_COPY_MARK_UNIT : uint {
			JOB ,
			REPORT ,
        }

        public enum COMM_CROP_REGI_MARK_TYPE : uint {
			TYPE_1 ,
			TYPE_2 ,
			TYPE_3 ,
        }

        public enum COMM_DENSITY : uint {
			DEEP ,
			NORMAL ,
			LIGHT ,
        }

        public enum COMM_DESTINATION_TYPE : uint {
			INPUT ,
			RIP ,
			PRINT ,
			REGIST_RESOURCE ,
        }

        public enum COMM_DFA_SETTING : uint {
			SETTING_OFF ,
			SETTING_1 ,
			SETTING_2 ,
			SETTING_3 ,
			SETTING_4 ,
			SETTING_5 ,
			SETTING_6 ,
        }

        public enum COMM_DOCUMENT_ORIENTATION : uint {
			AUTO ,
			PORTRAIT ,
			LANDSCAPE ,
        }

        public enum COMM_DOT_GAIN_LEVEL : uint {
			MINUS_2 ,
			MINUS_1 ,
			NORMAL ,
			PLUS_1 ,
			PLUS_2 ,
        }

        /// <summary>
        /// The binding modes run 0 to 4, and DUPLEX_JOBSAME sits at 200. That is the same code used
        /// for JOBSAME in COMM_OUTPUTTYPE and COMM_PRINT_POSITION.
        /// </summary>
        public enum COMM_DUPLEX : uint {
			DUPLEX_NO = 0,
			DUPLEX_LONG_EDGE_BINDING = 1,
			DUPLEX_SHORT_EDGE_BINDING = 2,
			DUPLEX_2SIDES = 3,
			DUPLEX_HEAD_TO_TOE = 4,
			DUPLEX_JOBSAME = 200
        }

        public enum COMM_FACE : uint {
			FRONT ,
			BACK ,
        }

        public enum COMM_FACE_2 : uint {
			UP ,
			DOWN ,
        }

        /// <summary>
        /// Numbering starts at 1, so NONE is 1, not 0. A field of this type left at its default
        /// value of 0 holds no named member.
        /// </summary>
        public enum COMM_FASICLE_MODE : uint {
			NONE = 1,
			MANUAL = 2,
			AUTO = 3,
            
        }

        public enum COMM_FFCMS_SHARPNESS : uint {
			OFF ,
			WEEK ,
			NORMAL ,
			STRONG ,
        }

        public enum COMM_FILTER_CONTROL_INDEX_PAGE : uint {
			COUNT ,
			NUM ,
			COMM_FILTER_CONTROL_INDEX_PREVFILE_LAST_PAGE ,
        }

        public enum COMM_FINISH_ROTATE : uint {
			UP ,
			RIGHT,
        }

        public enum COMM_FINISH_SHEET_DIRECTION : uint {
			PORTRAIT ,
			LANDSCAPE ,
        }

        /// <summary>
        /// OFF is 0 and ON 1, while REDUCE_ONLY is set to 4, leaving 2 and 3 unnamed.
        /// </summary>
        public enum COMM_FITTEN_TO_PAPER : uint {
			OFF ,
			ON ,
			REDUCE_ONLY = 4,
        }

        public enum COMM_FITTING : uint {
			FIT_TO_FINISHED_PAGE ,
			FIT_TO_BLEED_PAGE ,
			FIT_TO_VIRTUAL_PAGE ,
			NONE ,
        }

        /// <summary>
        /// AFTER_EACH_PAGE_CHANGED is assigned 3, so code 2 has no name. COMM_PUNCH and COMM_STAPLE
        /// follow the same 0, 1, 3 pattern.
        /// </summary>
        public enum COMM_FOLD : uint {
			DONOT ,
			AFTER_EACH_PAGE ,
			AFTER_EACH_PAGE_CHANGED = 3,
        }

        /// <summary>
        /// Z_TRIFOLD_OUTSIDE is written as 6, which is also where implicit numbering would put it,
        /// so ZFOLD_RIGHT_BIND is 7 and ZFOLD_LEFT_BIND 8. BIFOLD jumps to 11, leaving 9 and 10
        /// unnamed.
        /// </summary>
        public enum COMM_FOLD_2 : uint {
			NONE ,
			BIFOLD_INSIDE ,
			BIFOLD_OUTSIDE ,
			C_TRIFOLD_INSIDE ,
			C_TRIFOLD_OUTSIDE ,
			Z_TRIFOLD_INSIDE ,
			Z_TRIFOLD_OUTSIDE=6,
			ZFOLD_RIGHT_BIND,
			ZFOLD_LEFT_BIND,
			BIFOLD = 11
        }

        public enum COMM_GLOSS_CTRL : uint {
			CTRL_0 ,
			CTRL_1 ,
			CTRL_2 ,
        }

        public enum COMM_HAIRLINE_WARNING : uint {
			NO ,
			COLOR ,
			ELIMINATE ,
			EXTRACT ,
        }

        public enum COMM_ILLUST_CLASS : uint {
			COMM_ILLIST_CLASS_TEXT ,
			IMAGE ,
        }

        public enum COMM_IMAGE_ENHANCEMENT : uint {
			OFF ,
			ON ,
        }

        public enum COMM_IMAGE_NOISE_REDUCTION : uint {
			OFF ,
			ALL ,
			PHOTO_ONLY ,
        }

        public enum COMM_IMPOSITION_OUTPUTRANGE : uint {
			ALLPAPERS ,
			FIRSTPAPERONLY ,
			AFTERSECONDPAPER ,
        }

        public enum COMM_IMP_CUSTOM_MODE : uint {
			ADVANCED ,
			NUP ,
			BOOKLET ,
        }

        /// <summary>
        /// Nineteen kinds run from PS at 0 to ZIP at 18. TBF is 7 here but 2 in COMM_RIP_FILE, so
        /// the two file tables do not share codes beyond PS and PDF.
        /// </summary>
        public enum COMM_INPUT_FILE : uint {
			PS ,
			PDF ,
			EPS ,
			JPEG ,
			TIFF ,
			PPML ,
			VPC ,
			TBF ,
			IPDS ,
			AFPDS ,
			LCDS ,
			PS_REPORT ,
			PDF_REPORT ,
			PDF_REPAIRE ,
			NORM_PDF ,
			CARIB ,
			COVER ,
			ERR_REPORT ,
			ZIP ,
        }

        /// <summary>
        /// USER_JOB is 1 and the next three follow up to SYSTEM_JOB at 4. The test-pattern group
        /// restarts at 17, so ILS_TEST_PATTERN_WO_MP is 20, and 0 has no name.
        /// </summary>
        public enum COMM_JOB_INFO_REQUEST_TYPE : uint {
			COMM_JOB_REQUEST_TYPE_USER_JOB = 1,
			COMM_JOB_REQUEST_TYPE_SPOT_COLOR_CHART,
			COMM_JOB_REQUEST_TYPE_PROFILE_CHART,
			COMM_JOB_REQUEST_TYPE_SYSTEM_JOB,
			COMM_JOB_REQUEST_TYPE_TEST_PATTERN = 17,
			COMM_JOB_REQUEST_TYPE_TEST_PATTERN_WO_MP,
			COMM_JOB_REQUEST_TYPE_ILS_TEST_PATTERN,
			COMM_JOB_REQUEST_TYPE_ILS_TEST_PATTERN_WO_MP,
        }

        public enum COMM_JOB_TYPE : uint {
			NORMAL ,
			CARIB ,
        }

        public enum COMM_K_SUBSTITUTION : uint {
			OFF ,
			K100 ,
			GRAY ,
        }

        public enum COMM_LAYOUT_ORIENTATION : uint {
			CENTER ,
			LEFT_TOP ,
			RIGHT_TOP ,
			LEFT_BOTTOM ,
			RIGHT_BOTTOM ,
        }

        public enum COMM_MEDIA_COATING_MATERIAL : uint {
			UNCOATED ,
			COATED ,
			MATTE_COATED ,
			CAST_COATED ,
        }

        /// <summary>
        /// The named colours run from OTHER at 0 to NOCOLOR at 12, and CUSTOM_1 to CUSTOM_5 take 13
        /// to 17. STOCK_CUSTOM's explicit 18 is the value counting would give anyway. BUFF restarts
        /// at 101, so GOLDENROD is 102.
        /// </summary>
        public enum COMM_MEDIA_COLOR : uint {
			OTHER = 0,
			WHITE ,
			BLUE ,
			YELLOW ,
			GREEN ,
			PINK ,
			IVORY ,
			GRAY ,
			CREAM ,
			BRIGHTYELLOW ,
			RED ,
			ORANGE ,
			NOCOLOR ,
			CUSTOM_1 ,
			CUSTOM_2 ,
			CUSTOM_3 ,
			CUSTOM_4 ,
			CUSTOM_5 ,
			STOCK_CUSTOM = 18,
			BUFF = 101 ,
			GOLDENROD ,
        }

        /// <summary>
        /// The hole counts 2 to 4 take codes 1 to 3, not their own numbers. The two sheet forms
        /// start again at 10, so DRILLED_CUT_SHEET is 11.
        /// </summary>
        public enum COMM_MEDIA_DRILLED : uint {
			DRILLED_NONE = 0,
			DRILLED_2HOLES,
			DRILLED_3HOLES,
			DRILLED_4HOLES,
			DRILLED_CONTINUOUS = 10,
			DRILLED_CUT_SHEET,
        }

        public enum COMM_MEDIA_GLOSS_FINE : uint {
			OFF ,
			ON ,
        }

        public enum COMM_MEDIA_GRAIN : uint {
			LONG_EDGE ,
			SHORT_EDGE ,
        }

        public enum COMM_MEDIA_PREPRINTED : uint {
			OFF ,
			ON ,
        }

        /// <summary>
        /// Most codes here are implicit, so inserting a size anywhere renumbers everything after it
        /// up to the next explicit value. SIZE_NO_CHANGE is 0 and SIZE_A3 1. Counting on gives
        /// SIZE_126x177 18 and SIZE_HAGAKI 19, which meets the explicit SIZE_CUSTOM = 20 with no
        /// gap.
        /// </summary>
        public enum COMM_MEDIA_SIZE : uint {
			SIZE_NO_CHANGE = 0,
                
			SIZE_A3=1,
			SIZE_A4_LEF,
			SIZE_A4_SEF,
			SIZE_A5,
			SIZE_B4,
			SIZE_B5_LEF,
			SIZE_B5_SEF,
			SIZE_B6,
			SIZE_55x85,
			SIZE_80x100_LEF,
			SIZE_80x100_SEF,
			SIZE_85x110_LEF,
			SIZE_85x110_SEF,
			SIZE_85x130,
			SIZE_85x140,
			SIZE_110x170,
			SIZE_120x180,
			SIZE_126x177,
			SIZE_HAGAKI,
			SIZE_CUSTOM = 20,
			SIZE_DOUBLE_POSTCARD_LEF = 21,
			SIZE_DOUBLE_POSTCARD_SEF,
			SIZE_POSTCARD_4UP_LEF,
			SIZE_POSTCARD_4UP_SEF,
			SIZE_A0x2,
			SIZE_A0_LEF,
			SIZE_A0_SEF,
			SIZE_A1_LEF,
			SIZE_A1_SEF,
			/// <summary>
			/// SIZE_A3x2asA3Tonbo_LEF and SIZE_A2_LEF are both 30, so a received 30 equals either
			/// name, and turning 30 back into a name can return either one. SIZE_A2_SEF continues
			/// at 31.
			/// </summary>
			SIZE_A3x2asA3Tonbo_LEF = 30,
			SIZE_A2_LEF = 30,
			SIZE_A2_SEF,
			SIZE_A3_LEF,
			SIZE_B0,
			SIZE_B1_LEF,
			SIZE_B1_SEF,
			SIZE_B2_LEF,
			SIZE_B2_SEF,
			/// <summary>
			/// The same thing happens at 38. The run from SIZE_A2_SEF at 31 reaches SIZE_B2_SEF at
			/// 37, so both SIZE_B4x2asB3_LEF and SIZE_B3_LEF land on 38, and SIZE_B3_SEF is 39.
			/// </summary>
			SIZE_B4x2asA3Tonbo_LEF = 38,
			SIZE_B3_LEF = 38,
			SIZE_B3_SEF,
			SIZE_B4_LEF,
			SIZE_110x170_LEF,
			SIZE_180x240_LEF,
			SIZE_180x240_SEF,
			SIZE_240x360_LEF,
			SIZE_240x360_SEF,
			SIZE_360x480_LEF,
			SIZE_360x480_SEF,
			SIZE_540x720,
			SIZE_A4_BOOKLET,
			SIZE_B5_BOOKLET,
			SIZE_A5_BOOKLET,
			SIZE_85x110_BOOKLET,
			SIZE_A5_LEF,
			SIZE_A3x2asA2_LEF,
			SIZE_B4x2asB3_LEF,
			SIZE_328x453,
			SIZE_130x180,
			SIZE_ENVYOU2_LEF,
			SIZE_ENVYOU3_LEF,
			SIZE_ENVYOU4_LEF,
			SIZE_ENVCHOU3_LEF,
			SIZE_A6,
			SIZE_120x190,
			SIZE_SPECIAL_A3,
			SIZE_126x192,
			SIZE_260x180,
			SIZE_130x190,
			SIZE_ENVCHOU3_SEF,
			SIZE_ENVC4,
			SIZE_ENVC5,
			SIZE_A6_BOOKLET,
			SIZE_B6_BOOKLET,
			SIZE_90x130_BOOKLET,  
			SIZE_85x130_LEF,
			SIZE_85x140_LEF,
			SIZE_8KAI,
			SIZE_16KAI_LEF,
			SIZE_ENVKAKU2_SEF,
            SIZE_16KAI,
			SIZE_72x105_LEF,
			SIZE_40x60,
			SIZE_8KAI_C,
			SIZE_16KAI_C,
			SIZE_16KAI_LEF_C,
			SIZE_A6_LEF,
			SIZE_OTHER_LARGE,
			SIZE_OTHER_SMALL,
			SIZE_ENVKAKU20,
			SIZE_ENVKAKU6,
			/// <summary>
			/// SIZE_HAGAKI_L closes this run at 90, since it comes 52 names after SIZE_B3_LEF at
			/// 38.
			/// </summary>
			SIZE_HAGAKI_L,
			/// <summary>
			/// Restarting at 100 leaves 91 to 99 unnamed. This second run goes up to
			/// SIZE_ENVYOUCHOU3_SEF at 121.
			/// </summary>
			SIZE_SHIROKUBAN = 100,
			SIZE_KIKUBAN,
			SIZE_SINSHO,
			SIZE_NAMECARD,
			SIZE_260x190,
			SIZE_B6_LEF,
			SIZE_KIKUBAN_16_LEF,
			SIZE_KIKUBAN_16_SEF,
			SIZE_KIKUBAN_8_LEF,
			SIZE_KIKUBAN_8_SEF,
			SIZE_KIKUBAN_4_SEF,
			SIZE_SHIROKUBAN_16_LEF,
			SIZE_SHIROKUBAN_16_SEF,
			SIZE_SHIROKUBAN_8_SEF,
			SIZE_ENVKAKU1_SEF,
			SIZE_ENVKAKU3_LEF,
			SIZE_ENVKAKU3_SEF,
			SIZE_ENVYOU2_SEF,
			SIZE_ENVYOU3_SEF,
			SIZE_ENVYOU4_SEF,
			SIZE_ENVYOUCHOU3_LEF,
			SIZE_ENVYOUCHOU3_SEF,
			/// <summary>
			/// COMM_PAPER_ALLOWANCE_SUBMILLI is set to 18, the same code SIZE_126x177 gets by
			/// counting, so 18 compares equal to both. SIZE_TOLERANCE at 1021 lies above every size
			/// range in this table.
			/// </summary>
			COMM_PAPER_ALLOWANCE_SUBMILLI=18,
			SIZE_TOLERANCE=1021
        }

        public enum COMM_MEDIA_TABBED : uint {
			OFF ,
			PRECUT ,
			FULL_CUT ,
			SEQUENCED ,
        }

        public enum COMM_MEDIA_TYPE : uint {
			STATIONERY_HIGH ,
			STATIONERY_RECYCLED ,
			MONOCHROME_TRANSPARENCY_PLAIN ,
			LABELS ,
			TACK_FILM ,
			EMBOSS ,
			FILM ,
			POST_CARD ,
			TRANSFER_PAPER ,
			CUSTOM ,
        }

        /// <summary>
        /// DIRECT_VALUE takes 0, so each Gn is coded n plus 1: G0 is 1 and G10 is 11.
        /// </summary>
        public enum COMM_MEDIA_WEIGHT : uint {
			DIRECT_VALUE ,
			G0 ,
			G1 ,
			G2 ,
			G3 ,
			G4 ,
			G5 ,
			G6 ,
			G7 ,
			G8 ,
			G9 ,
			G10 ,
        }

        public enum COMM_MEMO_POSITION : uint {
			TOP ,
			BOTTOM ,
        }

        /// <summary>
        /// Unlike COMM_DUPLEX, codes 1 to 4 here pair each binding edge with a front or back face,
        /// for example SHORT_EDGE_BINDING_BACK is 4, and there is no job-same code.
        /// </summary>
        public enum COMM_MSI_DUPLEX : uint {
			NO,
			LONG_EDGE_BINDING_FRONT,
			SHORT_EDGE_BINDING_FRONT,
			LONG_EDGE_BINDING_BACK,
			SHORT_EDGE_BINDING_BACK,
        }

        public enum COMM_N_UP_LAYOUT : uint {
			Z ,
			Z_REVERSE ,
			N ,
			N_REVERSE ,
        }

        /// <summary>
        /// BACK is 0 and FRONT 2, and 1 has no name.
        /// </summary>
        public enum COMM_OBJECT_ORDER : uint {
			BACK =0,
			FRONT = 2,
        }

        public enum COMM_OFFSET : uint {
			NO ,
			PER_COPY ,
			PER_JOB ,
        }

        public enum COMM_OPTION_COLOR : uint {
			BLACK ,
			WHITE ,
			RED ,
			GREEN ,
			BLUE ,
			CYAN ,
			MAGENTA ,
			YELLOW ,
        }

        public enum COMM_OUTLINE_EMPHASIS : uint {
			EMPHASIS_0 ,
			EMPHASIS_1 ,
			EMPHASIS_2 ,
			EMPHASIS_3 ,
			EMPHASIS_4 ,
        }

        /// <summary>
        /// Every code is explicit. Code 4 is skipped between FINISHERTRAY at 3 and TOPTRAY at 5,
        /// the trays end at SBM 21, and JOBSAME stands apart at 200.
        /// </summary>
        public enum COMM_OUTPUTTYPE : uint {
			STANDARD = 0,
			MAILBOX = 1,
			AUTO = 2,
			FINISHERTRAY = 3,
			TOPTRAY = 5,
			STACKERTRAY = 6,
			TOPTRAY_2 = 7,
			STACKERTRAY_2 = 8,
			AUTOCHANGE = 9,
			STAPLE_TOPTRAY = 10,
			STAPLE_STACKERTRAY = 11,
			DOCUMENT_FINISHING = 12,
			STACKERTOPTRAY = 13,
			D3FINISHERTRAY = 14,
			D3FINISHERTOPTRAY = 15,
			STACKERTOPTRAY_2 = 16,
			INNERTRAY = 17,
			SIDETRAY = 18,
			CFINISHERTRAY = 19,
			CFINISHERTOPTRAY = 20,
			SBM = 21,
			JOBSAME = 200
        }

        public enum COMM_OVERPRINT_WARNING : uint {
			NO ,
			COLOR ,
			EXTRACT ,
			PREVIEW ,
			IGNORE ,
        }

        public enum COMM_PAGE_ORDER : uint {
			NORMAL ,
			REVERSE ,
        }

        public enum COMM_PAGE_RANGE : uint {
			ALL ,
			ODD ,
			EVEN ,
			APPOINT ,
			COVER ,
			BODY ,
			NONE ,
			CUR_PAGE ,
        }

        /// <summary>
        /// This is the only signed table, so NON and END_ID can be -1. Implicit numbering continues
        /// after NON, giving INPUT 0, RESET 1 and FINISHERTILECNT 18. The three explicit names at
        /// the end reuse codes: SPECIAL_ID equals INPUT at 0, START_ID equals RESET at 1 and END_ID
        /// equals NON at -1, so comparisons cannot tell those pairs apart.
        /// </summary>
        public enum COMM_PAGE_SEQUENCE : int{
			NON = -1,
#region　省略(マッピング無)
			INPUT ,
			RESET ,
			READERLPID ,
			FILTERLPID ,
			SPOOLERLPID ,
			OCLPID ,
			OCRIPLPID ,
			OCBEPLPID ,
			OCRIPUNITID ,
			OCBEPUNITID ,
			DECOMPLPID ,
			DECOMPREFCNT ,
			DECOMPRSCTYPE ,
			DECOMPRSCID ,
			FINISHERLPID ,
			FINISHERPPID ,
			FINISHERCOLORTYPE ,
			FINISHERTILEID ,
			FINISHERTILECNT ,
			SPECIAL_ID = 0,
			START_ID = 1,
			END_ID = -1,
#endregion
        }

        public enum COMM_PAGE_SIZE_CONTROL : uint {
			STOCK ,
			JOB ,
        }

        public enum COMM_PAGINATION : uint {
			TRANSPARENT ,
			COLOR ,
        }

        public enum COMM_PAGINATION_POS : uint {
			BOTTOM_LEFT ,
			BOTTOM_CENTER ,
			BOTTOM_RIGHT ,
			TOP_LEFT ,
			TOP_CENTER ,
			TOP_RIGHT ,
        }

        public enum COMM_PAGINATION_SHEETRANGE : uint {
			ALL ,
			APPOINT ,
        }

        public enum COMM_PHOTO_TYPE : uint {
			NORMAL ,
			PERSON ,
			SCENE ,
			ON_SITE ,
			INDOOR ,
			AUTO_GENERAL ,
			AUTO_OUTDOOR ,
        }

        public enum COMM_PREFLIGHT : uint {
			NO ,
			MAKE ,
			MAKE_AND_PRINT ,
        }

        public enum COMM_PRFILE_TYPE : uint {
			ICC ,
			MEASUREMENT ,
			PRINTER_STANDARD ,
        }

        public enum COMM_PRINTER_MODE : uint {
			CONTONE ,
			SCREEN ,
			SCREEN_HIGHQUALITY ,
			CONTONE_DEFAULT ,
			CONTONE_TEXTLINE ,
			SCREEN_DEFAULT ,
			SCREEN_HIGHRES ,
			CONTONE_ANTIALIAS ,
			CONTONE_DRAFT ,
			CONTONE_GRAPHICS ,
			CONTONE_HIGHQUALITY ,
        }

        public enum COMM_PRINT_COVER_SIDE : uint {
			OFF ,
			INSIDE ,
			OUTSIDE ,
			BOTHSIDE ,
        }

        public enum COMM_PRINT_POSITION : uint {
			NO,
			PAPER_BASE,
			ORIGINAL_BASE,
			JOBSAME = 200
        }

        /// <summary>
        /// Only 3 and 4 are named, and 0, the default value, matches neither.
        /// </summary>
        public enum COMM_PS_OVERPRINT : uint {
			PROCESS_SPOT_COLOR = 3,
			IGNORE = 4,
        }

        public enum COMM_PUNCH : uint {
			DONOT ,
			AFTER_EACH_SET ,
			AFTER_EACH_SET_CHANGED = 3,
        }

        /// <summary>
        /// The portrait positions restart at 9, so each is its plain counterpart plus 8: LEFT is 1
        /// and PORTRAIT_LEFT 9, BOTTOM 4 and PORTRAIT_BOTTOM 12. Codes 5 to 8 have no name.
        /// </summary>
        public enum COMM_PUNCH_2 : uint {
			NONE,
			LEFT,
			RIGHT,
			TOP,
			BOTTOM,
			PORTRAIT_LEFT = 9,
			PORTRAIT_RIGHT,
			PORTRAIT_TOP,
			PORTRAIT_BOTTOM,
        }

        /// <summary>
        /// The code is not the hole count: HOLES_NONE is 0 and HOLES_2 is 1, so HOLES_4 is 3.
        /// </summary>
        public enum COMM_PUNCH_NUM_OF_HOLES : uint {
			HOLES_NONE ,
			HOLES_2 ,
			HOLES_3 ,
			HOLES_4 ,
        }

        public enum COMM_PURGE_TYPE : uint {
			ALL=0,
			TRANS,
			PAGE,
			JOB,
			JOB_PAGE,
        }

        public enum COMM_QUALITY : uint {
			STANDARD ,
			HIGH ,
        }

        public enum COMM_RASTER_TYPE : uint {
			RIP ,
			BEP ,
        }

        public enum COMM_RECORD_DIV : uint {
			OFF ,
			NUM_OF_PAGES ,
			INPUT_FILE ,
        }

        public enum COMM_RENDERING_INTENT : uint {
			PERCEPTUAL ,
			SATURATION ,
			RELATIVE_COLORIMETRIC ,
			ABSOLUTE_COLORIMETRIC ,
        }

        public enum COMM_RESERVE_HOLD : uint {
			EXEC_NOW ,
			EXEC_NEED_STAY ,
        }

        public enum COMM_RGB_CC : uint {
			OFF ,
			sRGB ,
			ON ,
			AdobeRGB ,
			CUSTOM ,
        }

        public enum COMM_RGB_GAMMA : uint {
			GAMMA_10 ,
			GAMMA_14 ,
			GAMMA_18 ,
			GAMMA_22 ,
			GAMMA_26 ,
			GAMMA_DEFAULT ,
        }

        public enum COMM_RGB_REPRODUCTION : uint {
			STANDARD ,
			AUTOGEN ,
			AUTOOUT ,
			RELATIVE ,
        }

        public enum COMM_RGB_WHITE : uint {
			D50 ,
			D65 ,
			D93 ,
        }

        public enum COMM_RIP_FILE : uint {
			PS ,
			PDF ,
			TBF ,
        }

        public enum COMM_RIP_MODE : uint {
			CPSI ,
			APPE ,
        }

        public enum COMM_RIP_SIZE : uint {
			PRINTABLE_AREA ,
			PAPER_SIZE ,
        }

        /// <summary>
        /// Each code equals its angle, so ROTATE_270 is 270 and the numeric value reads directly as
        /// degrees.
        /// </summary>
        public enum COMM_ROTATE : uint {
			ROTATE_0 = 0,
			ROTATE_90 = 90,
			ROTATE_180 = 180,
			ROTATE_270 = 270,
        }

        public enum COMM_RSC_CHANGE_NOTICE : uint {
			//リソースの変更通知
			REGIST = 0,
			UPDATE = 1,
			RENAME = 2,
			REMOVE = 3,
        }

        public enum COMM_RSC_REGIST_TYPE : uint {
			FORM ,
			WATER_MARK ,
			CLEAR_PATTERN ,
        }

        public enum COMM_RSC_SET_TYPE : uint {
			DEFAULT ,
			NAME ,
        }

        /// <summary>
        /// DPI_100 is 0, so the code is the resolution divided by 100, minus 1: DPI_600 is 5 and
        /// DPI_1200 is 11.
        /// </summary>
        public enum COMM_SAVE_FILE_DPI : uint {
			DPI_100 ,
			DPI_200 ,
			DPI_300 ,
			DPI_400 ,
			DPI_500 ,
			DPI_600 ,
			DPI_700 ,
			DPI_800 ,
			DPI_900 ,
			DPI_1000 ,
			DPI_1100 ,
			DPI_1200,
        }

        /// <summary>
        /// The codes are sparse. TYPE_150C to TYPE_175C are 1 to 3, TYPE_200C to TYPE_300C are 5 to
        /// 7, then come 9, 11, 15 and 16. Zero and the skipped numbers are unnamed.
        /// </summary>
        public enum COMM_SCREEN_TYPE : uint {
			TYPE_150C = 1,
			TYPE_150R ,
			TYPE_175C ,
			TYPE_200C = 5,
			TYPE_200R ,
			TYPE_300C ,
			TYPE_600C = 9,
			TYPE_FM_24ED = 11,
			TYPE_200L_200S = 15,
			TYPE_CHAR_PHOTO = 16,
        }

        public enum COMM_SEPARATIONS : uint {
			AUTO ,
			NO ,
			QX4 ,
			QX3 ,
			PM ,
			FH ,
			CANVAS ,
			ILLUSTRATOR ,
			INDESIGN ,
			COMPOSIT ,
			ON ,
        }

        public enum COMM_SETTING_TEMPLATE_MODE : uint {
			OFF ,
			TEMPLATE ,
			JOB ,
			PDL ,
        }

        /// <summary>
        /// SHARPNESS_MINUS_3 is 0, so SHARPNESS_0 is 3. The scale goes further up than down and
        /// ends with SHARPNESS_PLUS_6 at 9.
        /// </summary>
        public enum COMM_SHARPNESS : uint {
			SHARPNESS_MINUS_3 ,
			SHARPNESS_MINUS_2 ,
			SHARPNESS_MINUS_1 ,
			SHARPNESS_0 ,
			SHARPNESS_PLUS_1 ,
			SHARPNESS_PLUS_2 ,
			SHARPNESS_PLUS_3 ,
			SHARPNESS_PLUS_4 ,
			SHARPNESS_PLUS_5 ,
			SHARPNESS_PLUS_6 ,
        }

        public enum COMM_SHARPNESS_AREA : uint {
			ALL ,
			IMAGE_ONLY ,
        }

        public enum COMM_SHEET_DIRECTION : uint {
			PORTRAIT = 0,
			LANDSCAPE
        }

        public enum COMM_SPECIFY_PREFLIGHT : uint {
			OFF ,
			PS ,
			SAVE_TIFF ,
			SAVE_PDF ,
        }

        public enum COMM_SPOOL_OPTION : uint {
			DELETE ,
			HOLD ,
        }

        /// <summary>
        /// Same names and codes 0 to 3 as COMM_RENDERING_INTENT.
        /// </summary>
        public enum COMM_SPOTCOLOR_CORRECTION_INTENT : uint {
			PERCEPTUAL ,
			SATURATION ,
			RELATIVE_COLORIMETRIC ,
			ABSOLUTE_COLORIMETRIC ,
        }

        public enum COMM_SPOTCOLOR_PERMEABILITY : uint {
			OPACITY ,
			TRANSLUCENT ,
			TRANSPARENCY ,
        }

        public enum COMM_SPOTCOLOR_WARNING : uint {
			NO ,
			COLOR ,
        }

        public enum COMM_SPOT_COLOR_PRFILE_TYPE : uint {
			STANDARD ,
			USE_OTHER ,
			PROFILE ,
        }

        /// <summary>
        /// Five steps with NORMAL at 2, SOFT2 at 0 and HARD2 at 4.
        /// </summary>
        public enum COMM_SQUARE_FOLD_STRENGTH : uint {
			SOFT2 ,
			SOFT1 ,
			NORMAL ,
			HARD1 ,
			HARD2 ,
        }

        public enum COMM_SRGBAUTO_BRIGHTNESS : uint {
			MINUS_3,
			MINUS_2,
			MINUS_1,
			NORMAL,
			PLUS_1,
			PLUS_2,
			PLUS_3,
        }

        public enum COMM_SSYNC_REPORT : uint {
			TP ,
			SP ,
			CP ,
        }

        public enum COMM_STAPLE : uint {
			DONOT ,
			AFTER_EACH_SET ,
			AFTER_EACH_SET_CHANGED = 3,
        }

        /// <summary>
        /// All codes are implicit, from NONE at 0 to PORTRAIT_RIGHT_EDGE_4 at 35. Portrait codes
        /// are not a fixed offset from the others. TOP_LEFT_CORNER 1 pairs with
        /// PORTRAIT_TOP_LEFT_CORNER 18, but TOP_EDGE_4 14 pairs with PORTRAIT_TOP_EDGE_4 32,
        /// because SADDLE_INSIDE 30 and SADDLE_OUTSIDE 31 sit between.
        /// </summary>
        public enum COMM_STAPLE_2 : uint {
			NONE ,
			TOP_LEFT_CORNER ,
			TOP_RIGHT_CORNER ,
			BOTTOM_LEFT_CORNER ,
			BOTTOM_RIGHT_CORNER ,
			TOP_EDGE ,
			BOTTOM_EDGE ,
			LEFT_EDGE ,
			RIGHT_EDGE ,
			SADDLE ,
			TOP_CENTER ,
			BOTTOM_CENTER ,
			LEFT_CENTER ,
			RIGHT_CENTER ,
			TOP_EDGE_4 ,
			BOTTOM_EDGE_4 ,
			LEFT_EDGE_4 ,
			RIGHT_EDGE_4 ,
			PORTRAIT_TOP_LEFT_CORNER ,
			PORTRAIT_TOP_RIGHT_CORNER ,
			PORTRAIT_BOTTOM_LEFT_CORNER ,
			PORTRAIT_BOTTOM_RIGHT_CORNER ,
			PORTRAIT_TOP_EDGE ,
			PORTRAIT_BOTTOM_EDGE ,
			PORTRAIT_LEFT_EDGE ,
			PORTRAIT_RIGHT_EDGE ,
			PORTRAIT_TOP_CENTER ,
			PORTRAIT_BOTTOM_CENTER ,
			PORTRAIT_LEFT_CENTER ,
			PORTRAIT_RIGHT_CENTER ,
			SADDLE_INSIDE ,
			SADDLE_OUTSIDE ,
			PORTRAIT_TOP_EDGE_4 ,
			PORTRAIT_BOTTOM_EDGE_4 ,
			PORTRAIT_LEFT_EDGE_4 ,
			PORTRAIT_RIGHT_EDGE_4 
        }

        public enum COMM_STOCK_TYPE : uint {
			NAME ,
			TRAY ,
			PROPERTY ,
        }

        public enum COMM_STROKEADJUST : uint {
			APPLICATION ,
			OFF ,
			ON ,
        }

        public enum COMM_TEXTURE_TYPE : uint {
			NORMAL ,
			DETAIL ,
			SIZZLE ,
			BALANCE ,
        }

        /// <summary>
        /// NORMAL is 0 here, while COMM_TOTAL_TONER2 puts NORMAL in the middle at 2, so a number
        /// means different settings in the two tables.
        /// </summary>
        public enum COMM_TOTAL_TONER : uint {
			NORMAL,
			LIGHT_1,
			LIGHT_2,
			LIGHT_3,
			LIGHT_4,
			LIGHT_5
        }

        public enum COMM_TOTAL_TONER2 : uint {
			LIGHTER,
			LIGHT,
			NORMAL,
			DARK,
			DARKER
        }

        public enum COMM_TRAPPING_DESIGN : uint {
			CENTER ,
			CHOKE ,
			NORMAL ,
			SPREAD ,
        }

        /// <summary>
        /// The code and the tray label differ after TRAY_4. TRAY_MSI is 5, TRAY_HCF 6 and TRAY_6 7,
        /// while TRAY_5 is 10 and TRAY_9 12. TRAY_INTERPOSER_2 at 13 ends the tray run, and the
        /// selection modes restart at 20.
        /// </summary>
        public enum COMM_TRAY : uint {
			TRAY_AUTO = 0 ,
			TRAY_1 = 1 ,
			TRAY_2 ,
			TRAY_3 ,
			TRAY_4 ,
			TRAY_MSI ,
			TRAY_HCF ,
			TRAY_6 ,
			TRAY_7 ,
			TRAY_INTERPOSER ,
			TRAY_5 ,
			TRAY_8 ,
			TRAY_9 ,
			TRAY_INTERPOSER_2 ,
			/// <summary>
			/// The job-same code in this table is 20, not the 200 used by COMM_DUPLEX and
			/// COMM_OUTPUTTYPE. Here 200 is TRAY_CUSTOM.
			/// </summary>
			TRAY_JOBSAME_TRAY = 20,
			TRAY_MOST_LARGE_TRAY,
			TRAY_MSI_SHORT_EDGE_BINDING,
			TRAY_MSI_AUTODUPLEX,
			TRAY_SAME_TO_P1_TRAY,
			TRAY_STOCK,
			TRAY_PB_COVER,
			TRAY_CUSTOM = 200
        }

        public enum COMM_TRIMMER : uint {
			NONE ,
			FINISHED_SIZE ,
			CUT_SIZE ,
        }

        public enum COMM_VARIABLEPRINT_MODE : uint {
			NO ,
			USE_FORM ,
        }
        public enum COMM_VIVIDNESS 
            : uint
        {
			MINUS_3 ,
			MINUS_2 ,
			MINUS_1 ,
			NORMAL ,
			PLUS_1 ,
			PLUS_2 ,
			PLUS_3 ,
        }

        /// <summary>
        /// Same codes as COMM_LAYOUT_ORIENTATION under other names. CENTER is 0 in both, and
        /// UPPERLEFT here and LEFT_TOP there are both 1, up to LOWERRIGHT and RIGHT_BOTTOM at 4.
        /// </summary>
        public enum COMM_WATERMARK_POSITION : uint {
			CENTER ,
			UPPERLEFT ,
			UPPERRIGHT ,
			LOWERLEFT ,
			LOWERRIGHT ,
        }

    }
}
