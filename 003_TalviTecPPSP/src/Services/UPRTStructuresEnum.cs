namespace TalviTec.PPSP.Services
{
    /// <summary>
    /// Ｕ－ＰＲＴの列挙型定義
    /// </summary>
    public class UPRTStructuresEnum
    {
        public enum DRVTYPE : uint { DRIVE_REMOVABLE = 2, DRIVE_REMOTE = 4 };
        public enum UPD_VIRTUALPRINT : uint { UPD_VIRTUALPRINT_TEMPLATE };

        #pragma warning disable 1591
        /// <summary>
        /// Enum values are fixed wire codes; keep each explicit number unchanged when adding or
        /// reordering members.
        /// </summary>
        public enum UPD_AUTHENTIC : uint
        {
            OFF   =   (0),
            LOCAL =   (1),
            REMOTE =  (2),
            CA =      (3),
	        CUSTOM =  (4)
        	
        };
        /// <summary>
        /// K through S2 index colour planes 0 to 5; MAX equals the plane count, so arrays sized by
        /// MAX hold one slot per colour.
        /// </summary>
        public enum UPD_COLOR : uint
        {
            K =   (0),
            C =   (1),
            M =   (2),
            Y =   (3),
            S1 =  (4),
            S2 =  (5),
            MAX = (6)
        };
        public enum UPD_CONS_LOAD : uint
        {
            OFF =     (0),
            ON =      (1),
            STS =     (2)	       
        };
        /// <summary>
        /// NOT_POS and UNKNOWN sit at the top of the uint range, apart from the ordered states NONE
        /// through LIFE.
        /// </summary>
        public enum UPD_CONS_STS : uint
        {
            NOT_POS = (0xfffffffe),
            UNKNOWN = (0xffffffff),
            NONE =    (0),
            READY =   (1),
            PRE =     (2),
            NEAR =    (3),
            POST =    (4),
            LIFE =    (5),
            UPD_CONS_LOW,
            UPD_CONS_NEARLOW,
            UPD_CONS_NEAR_FULL,
            UPD_CONS_REMOVED,
            UPD_CONS_REPLACE_REQ,
            UPD_CONS_REPLACE_SOON,
            UPD_CONS_STS_DISPOSAL,
            UPD_CONS_STS_EMPTY,
            UPD_CONS_STS_LIFEOVER,
            UPD_CONS_STS_MAINTENANCE,
            UPD_CONS_STS_NEARLY,
            UPD_CONS_STS_NEARLYEMPTY,
            UPD_CONS_STS_NEARLYLIFE,
        };
        /// <summary>
        /// Only RESERVE and TONER_FC carry explicit values; every later member counts on by one
        /// from TONER_FC, so inserting a member shifts all codes after it.
        /// </summary>
        public enum UPD_CS : uint
        {
            RESERVE =
                0,
            TONER_FC =					/* フロント C T／モ */
                1,
            TONER_FM,					/* フロント M T／モ */
            TONER_FY,					/* フロント Y T／モ */
            TONER_FK,					/* フロント K T／モ */
            TONER_FS1,					/* フロント S1 T／モ */
            TONER_FS2,					/* フロント S2 T／モ */
            TONER_BC,					/* バック C T／モ */
            TONER_BM,					/* バック M T／モ */
            TONER_BY,					/* バック Y T／モ */
            TONER_BK,					/* バック K T／モ */
            TONER_BS1,					/* バック S1 T／モ */
            TONER_BS2,					/* バック S2 T／モ */
            DRUM_FC,					/* フロント C DRUM */
            DRUM_FM,					/* フロント M DRUM */
            DRUM_FY,					/* フロント Y DRUM */
            DRUM_FK,					/* フロント K DRUM */
            DRUM_FS1,					/* フロント S1 DRUM */
            DRUM_FS2,					/* フロント S2 DRUM */
            DRUM_BC,					/* バック C DRUM */
            DRUM_BM,					/* バック M DRUM */
            DRUM_BY,					/* バック Y DRUM */
            DRUM_BK,					/* バック K DRUM */
            DRUM_BS1,					/* バック S1 DRUM */
            DRUM_BS2,					/* バック S2 DRUM */
            WASTE_BTL,					/* 廃トナービン */
            TONER_K2,					/* 黒2色用 T／モ残量 */
            WIPER_GUM1,					/* W?／ゴム1回数 */
            WIPER_GUM2,					/* W?／ゴム2回数 */
            MIST_FLT,					/* ミストF／T */
            PINCH_ROLL,					/* もみ抜ローラ */
            DEARATION,					/* 脱気フィルタ */
            PAP_POWDER,					/* 紙粉取り治具 */
            HEATER,						/* ヒータ */
            OPE_CLEAN,					/* オペクリ */
            MAINTENANCE,				/* 定期交換部品 */
            /// <summary>
            /// NUM is pinned at 35, which equals MAINTENANCE + 1; a member added before NUM must
            /// come with a matching change here.
            /// </summary>
            NUM = 35					/* ＣＳ？の数 */,
            UPD_COATING_LIQUID_C,
            UPD_COATING_LIQUID_K,
            UPD_COATING_LIQUID_KY,
            UPD_COATING_LIQUID_KY_YMC,
            UPD_COATING_LIQUID_M,
            UPD_COATING_LIQUID_MC,
            UPD_COATING_LIQUID_Y,
            UPD_COATING_LIQUID_YC,
            UPD_COATING_LIQUID_YM,
            UPD_COATING_LIQUID_YMC,
            UPD_CS_BLACK,
            UPD_CS_BLACK_2,
            UPD_CS_BRASS,
            UPD_CS_CGOLD,
            UPD_CS_CSILVER,
            UPD_CS_CSTEEL,
            UPD_CS_CYAN,
            UPD_CS_DRUM_OUT_C,
            UPD_CS_DRUM_OUT_K,
            UPD_CS_DRUM_OUT_M,
            UPD_CS_DRUM_OUT_S1,
            UPD_CS_DRUM_OUT_S2,
            UPD_CS_DRUM_OUT_Y,
            UPD_CS_I_BLACK,
            UPD_CS_I_CYAN,
            UPD_CS_I_MAGENTA,
            UPD_CS_I_SPOT_COLOR_1,
            UPD_CS_I_SPOT_COLOR_2,
            UPD_CS_I_YELLOW,
            UPD_CS_LOW_GLOSS,
            UPD_CS_LOW_GLOSS_PARTICLE,
            UPD_CS_MAGENTA,
            UPD_CS_ONESHOT_CLEARINK,
            UPD_CS_OPC_BLACK,
            UPD_CS_OPC_MAZENTA,
            UPD_CS_OPC_ORRANGE,
            UPD_CS_OPC_SYANAN,
            UPD_CS_OPC_YELLOW,
            UPD_CS_PARTICLE,
            UPD_CS_SPOT_COLOR_1,
            UPD_CS_SPOT_COLOR_2,
            UPD_CS_TONER_C,
            UPD_CS_TONER_K,
            UPD_CS_TONER_M,
            UPD_CS_TONER_S1,
            UPD_CS_TONER_S2,
            UPD_CS_TONER_Y,
            UPD_CS_WIPER_CNT,
            UPD_CS_YELLOW,
            UPD_C_DRUM,
            UPD_WASTE_TONER_BOTTLE,
            UPD_WASTE_TONER_BOTTLE_2PC,
        };
        public enum UPD_DROP : uint
        {
            FULL =   (1),
            STRIPE = (2)
        };
        public enum UPD_DSTSTS : uint
        {
            READY =   (0),
            FULL =    (1),
            NOTREADY= (2),
            NOT_POS = (3),
            UPD_DSTSTS_ERROR,
            UPD_DSTSTS_FULLSTACK,
            UPD_DSTSTS_INFO_MAX,
            UPD_DSTSTS_INFO_MIN,
            UPD_DSTSTS_WARNING,
        };
        /// <summary>
        /// Codes are not listed in numeric order: DFA is 16 yet sits before EXIT1 at 12, so do not
        /// rely on declaration order.
        /// </summary>
        public enum UPD_DSTTYPE : uint
        {
            SCT =       (1),
            OCT =       (2),
            FIN_TOP =   (3),
            HCS1_TOP =  (4),
            HCS2_TOP =  (5),
            STACKER =   (6),
            BOOKLET =   (7),
            ENVELOPE =  (8),
            HCS1_ST =   (9),
            HCS2_ST =   (10),
            WIND =      (11),
	        DFA =		(16),
	        EXIT1 = (12),		/* EXIT1 */
            SIDETRAY = (13),		/* SIDETRAY */
	        EXIT2 = (14),		/* EXIT2 */
	        PF_BINDER = (15),		/* PERFECT BINDER_TOP */
	        MAILBOX = (17),		/* POST MAIL BOX */
	        DUP_TRAY = (18)		/* Duplex tray */,
            UPD_DSTTYPE_FAX,
            UPD_DSTTYPE_FAX_POSTSCRIPT_COLOR,
            UPD_DSTTYPE_FAX_POSTSCRIPT_MONO,
            UPD_DSTTYPE_FOLDER,
            UPD_DSTTYPE_FOLDER2,
            UPD_DSTTYPE_HOLE,
            UPD_DSTTYPE_OTHERSTAPLE,
            UPD_DSTTYPE_OUTTRAY,
            UPD_DSTTYPE_STAPLE,
            UPD_DSTTYPE_TRIMMER,
            UPD_TYPE_FINISHER,
            UPD_TYPE_MIDDLETRAY_R,
            UPD_TYPE_PANDSFINISHER,
            UPD_TYPE_ST_SHIFTSORT,
            UPD_TYPE_ST_STITCH,
            UPD_TYPE_UPPER,
        };
        /// <summary>
        /// Engine codes are sparse (1, 2, 98, 99, 101 to 107); casting an unlisted number gives an
        /// unnamed value rather than an error.
        /// </summary>
        public enum UPD_ENGINE : uint
        {
            DUMM =   (0),
            SABA =   (99),
            CHMX =   (98),
            EPCH =   (1),
            EPCM =   (2),
            SKSM =   (101),
            RISR =   (102),
            RIS1 =   (103),
            SED = (104),
            DISN = (105),
            HOUH = (106),
            HOUC = (107),
            UPD_ENGINE_BASIC,
            UPD_ENGINE_BATIO,
            UPD_ENGINE_CLIPPER,
            UPD_ENGINE_DUAL_BLACK,
            UPD_ENGINE_EXTENSION,
            UPD_ENGINE_XCP,
            UPD_ENGINE_XGP,
            UPD_HEADER_LR_849x528_300_GS,
            UPD_HEADER_LR_849x528_300_OS,
            UPD_HEADER_LR_909x528_300_OS,
            UPD_HEADER_LR_909x528_300_SED,
            UPD_USL_AP_C1_COAT,
            UPD_USL_AP_C_COAT,
            DXIII,
            PS_ENGINE,
            UPD3STHISPEED,
            UPD_ENGINE_DIA,
            UPD_ENGINE_UTAX,
            X,
            FM_ENGINE,
            HC_ENGINE,
            UPD_ENGINE_DC540,
            UPD_ENGINE_MONO,
            FWA,
            PLATEN,
            TRIMPRESS_DP,
            UPD_ENGINE_APPE,
            UPD_ENGINE_EA,
            UPD_PX_501,
            UPD_PX_502,
            UPD_PX_503,
            CHARISMA,
            COLOR,
            DIGIT1,
            DIGIT2,
            DIGIT2PLUS,
            ENG_DCSNX,
            INTERNAL,
            OPTION_ENGINE_TYPE,
            Rev3,
            UPD_CITRUS_ENGINE,
            UPD_ENGINE_LEXMARK,
            UPD_ENGINE_PDL,
            UPD_ENGINE_ROLL,
            UPD_ENGINE_UI,
            UPD_OFFAX_455A,
            UPD_OFFAX_600AB,
            UPD_OFFAX_900A,
            VALIANT,
            Electronic_Inkjet,
            B2_Roller,
            Electronic_Inkjet_Schedule,
            PHENIX,
            MATTERHORN,
        };
        public enum UPD_ERR : uint
        {
            NONE =  (0),
            OPC =   (1),
            SVC =   (2),
            SRR =   (3),
            DOWN =  (4)
        };
        public enum UPD_FEED : uint
        {
            CONT =    (1),
            CUT =     (2),
            UPD_FEED_Roll,
            PostScript,
        };
        /// <summary>
        /// This enum is signed so that UNKNOWN and BROKEN can be negative; READY is 0.
        /// </summary>
        public enum UPD_FEEDER_STS : int
        {
            UNKNOWN =      (-2),
            BROKEN =       (-1),
            READY =        (0),
            RISING =       (1),
            NO_PAPER =     (2),
            LIFT_UP_NG =   (3),
            SIZE_SW_NG =   (4),
            NOT_POS =      (5),
            PAPER_MIS =    (6),
            InvalidCapacity,
            InvalidPosition,
            LastMedia,
            Missing,
            UPD_FEEDER_STS_INCOMP,
            UPD_FEEDER_STS_INOP,
            UPD_FEEDER_STS_LACK,
            UPD_FEEDER_STS_MISWIRE,
            UPD_FEEDER_STS_NONE,
            UPD_FEEDER_STS_NOTRDY,
        };
        public enum UPD_HEAD : uint
        {
            SINGLE_1 =  (1),
            SINGLE_2 =  (2),
            DOUBLE =    (3)
        };
        public enum UPD_IOT : uint
        {
            STAY      = (0),
            PRINT     = (1),
            WAIT      = (2),
            FORWARD   = (3),
            SLEEP     = (4),
            PRTSTART  = (5),
            PRTSTOP   = (6),
            EJECT     = (7),
            LOAD      = (8),
            DVEX      = (9),
            POST      = (10),
            MECTEST   = (11),
            NOZZLECHK = (12)
        };
        /// <summary>
        /// Module ids are sparse, and the trailing comma after the last member is allowed in C#.
        /// </summary>
        public enum UPD_IOT_MODULE : uint
        {
            UPD_MODULE_DMP        = ( 0),
            UPD_MODULE_IOT        = ( 1),
            UPD_MODULE_HCF2       = (17),
            UPD_MODULE_HCF3_1     = (19),
            UPD_MODULE_HCF3_5     = (21),
            UPD_MODULE_HCF3_5_2ND = (22),
            UPD_MODULE_D_FINISHER = (33),
            UPD_MODULE_CH_FINISHER= (34),
            UPD_MODULE_IF_MODULE  = (35),
            UPD_MODULE_COILPUNCH  = (36),
            UPD_MODULE_HCS1       = (37),
            UPD_MODULE_HCS2       = (38),
            UPD_MODULE_PFIM       = (40),
            UPD_MODULE_SP_COIL    = (41),
            UPD_MODULE_FWA        = (48),
            UPD_MODULE_D2G_FINISHER= (49),
            UPD_MODULE_CDM        = (50),
            UPD_MODULE_RPM        = (51),
            UPD_MODULE_INTERPOSER = (52),
            UPD_MODULE_TCBM       = (53),
            UPD_MODULE_FOLDER     = (54),
            UPD_MODULE_MINI_HUB   = (55),
            UPD_MODULE_BOOKLET    = (56),
            UPD_MODULE_PUNCHER    = (57),
        };

        /// <summary>
        /// Job error codes start at 20, so 0 is not a named value of this type.
        /// </summary>
        public enum UPD_JOBERR : uint
        {
            OK =         (20),
            RIP_FULL  =  (21),
            BEP_FULL  =  (22),
            IOT_FULL  =  (23),
            IOT_STOP  =  (24),
            RIP       =  (25),
            BEP       =  (26),
            CEP       =  (27),
            PDL       =  (28),
            CANCEL        = (29),
            RECOVERY      = (30),
            TRAY_SEL      = (31)
        };
        /// <summary>
        /// Values are single bits and can be OR-combined to describe several options at once.
        /// </summary>
        public enum UPD_OPT : uint
        {
            INTERPOSER =  (0x00000001),
            FOLDER =      (0x00000002),
            BOOKLET =     (0x00000004),
            MAIL_BOX =    (0x00000008),	/* POST MAIL BOX */
            TOP_OFFSET =  (0x00000010),
            PIN_CUTTER =  (0x00000020),	/* PIN_CUTTER */
            S_TRIMMER =   (0x00000040)	/* SIDE_TRIMMER */
        };
        public enum UPD_POPUP : uint
        {
            NONE =     (0),
            ON =       (1),
            TIMEOUT =  (3),
            DEFAULT =  (128)
        };
        /// <summary>
        /// Bit flags for post-processing units; 0x00008000 is not assigned, so WIND starts the
        /// upper half at 0x00010000.
        /// </summary>
        public enum UPD_POST : uint
        {
            DFIN =                (0x00000001),
            OCT =                 (0x00000002),
            IFMOD =               (0x00000004),
            COIL =                (0x00000008),
            HCS1 =                (0x00000010),
            HCS2 =                (0x00000020),
            CHFIN =               (0x00000040),
            NEWDFIN =             (0x00000080),
            SP_COIL =             (0x00000100),
            PFIM =                (0x00000200),
            CDM =                 (0x00000400),
            RPM =                 (0x00000800),
            INTERPOSER =          (0x00001000),
            TCBM =                (0x00002000),
            D2GFOLDER =           (0x00004000),
            WIND =                (0x00010000),
            FOLDER =              (0x00020000),
            PER_CUT =             (0x00040000),
            CRS_CUT =             (0x00080000),
            WEB_VIS =             (0x00100000)
        };
        /// <summary>
        /// Bit flags; WIND shares bit 0x00010000 with UPD_POST.WIND.
        /// </summary>
        public enum UPD_PRE : uint
        {
            HCF3_5 =  (0x00000001),
            HCS3_5 =  (0x00000002),
            HCF2_0 =  (0x00000004),
	        HCF3_1 =  (0x00000008),
            WIND =    (0x00010000)
        };
        public enum UPD_PRTSTOP : uint
        {
            TRANS =  (1),
            STACK =  (2)
        };
        public enum UPD_PRT_ACT : uint
        {
            START = (1),
            STOP =  (2)
        };
        public enum UPD_RESETABLE : uint
        {
            NONE =  (0),
            IND =   (1),
            AUTO =  (2),
            ALL =   (3)
        }
        public enum UPD_SPRAY : uint
        {
            NONE =    (0),
            LINE =    (1),
            RANDOM =  (2)
        };
        public enum UPD_SPRAY_POS : uint
        {
            TOP =    (1),
            BOTTOM = (2)
        };
        /// <summary>
        /// Signed so failure states can be negative; NONE is 0 and the positive values are login
        /// states.
        /// </summary>
        public enum UPD_SSMI_STS : int
        {
            NONE =        (0),
            LOGIN =       (1),
            LOGOFF =      (2),
            NOT_CONNECT = (-1),
            PRT_POFF =    (-2),
            ERROR =       (-3)
        }
        public enum UPD_STKTYPE : uint
        {
            NON =  (0),
            DFE =  (1),
            IOT =  (2)
        };
        public enum UPD_STS : uint
        {
            BLACK =   (0),
            READY =   (1),
            PAUSE =   (2),
            ERROR =   (3),
            DIAG =    (4)
        };
        public enum UPD_SWERR : uint
        {
            /// <summary>
            /// Starts at 10, so 0 is not a named value of this type.
            /// </summary>
            NONE =   (10),
            STOP =   (11),
            FORCE =  (12),
            IOT =    (13),
            DOWN =   (14)
        };
        public enum UPD_TAB : uint
        {
            NONE =     (0),
            NORMAL =   (1),
            PRECUT =   (2),
            FULLCUT =  (3),
            ORDER =    (4)
        }
        /// <summary>
        /// CF and MANUAL both equal 0, so ToString and switch cases cannot tell them apart.
        /// </summary>
        public enum UPD_TRAY : uint
        {
            CF =      (0),
            MANUAL =  (0),
            LEFT =    (1),
            RIGHT =   (2)
        };
        /// <summary>
        /// Starts at 1; a default-initialised value of 0 matches no member.
        /// </summary>
        public enum UPD_WEIGHT_METHOD_ : uint
        {
            UPD_WEIGHT_METHOD_RANGE = 1,
            UPD_WEIGHT_METHOD_VALUE = 2,
            UPD_WEIGHT_METHOD_NONE = 3
        }
        #pragma warning restore

        public enum CmndOption_Sharpness
        {
            SHARPNESS_OFF,
            SHARPNESS_ON,
        }

        public enum CmndOption_Profile_Selector
        {
            // The calibration select commands open their dialog for 2.
            PROFILE_SELECTOR_CUSTOM = 2,
        }

        public enum CmndOption_ColorEmulationType
        {
            // SpotSelectProfileCommand opens the profile dialog for 2.
            COLOR_EMULATION_TYPE_CUSTOM = 2,
        }

        public enum UPD_PRINTER
        {
            LBP,
        }
    }

}
