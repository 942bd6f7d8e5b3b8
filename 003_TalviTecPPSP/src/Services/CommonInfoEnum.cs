using System;
using System.Linq;

namespace TalviTec.PPSP.Services
{
    /// <summary>
    /// COMM inlude enum value
    /// </summary>
    public class CommonInfoEnum
    {
        /// <summary>
        /// COM Product ID
        /// </summary>
        public enum COM_PRODUCTID : uint
        {
            /** iPrint IOT */
            EPCH = 0x01,
            /// <summary>
            /// Values are explicit hexadecimal, and 0 is not a member. A default-initialised field
            /// of this type therefore holds no named product.
            /// </summary>
            EPCM = 0x02,
            /// <summary>
            /// SHIKISHIMA starts a second block at 0x65. The next members run consecutively up to
            /// HOU_CHU = 0x6B (107).
            /// </summary>
            SHIKISHIMA = 0x65,                      // 101: SHIKISHIMA
            RISHIRI = 0x66,
            RISHIRI_1C = 0x67,
            RISHIRI_SED = 0x68,
            DAISEN = 0x69,
            HOU_HAI = 0x6A,
            HOU_CHU = 0x6B
        };

        /// <summary>
        /// Autoinsert position
        /// </summary>
        public enum COMM_AUTOINSERT_POS : uint
        {
            /// <summary>
            /// Positions are implicit, from FIRST = 0 to LAST = 3. LAST_SAVE_ONE, at 2, is the one
            /// before last.
            /// </summary>
            FIRST,          /* first */
            SECOND,         /* second */
            LAST_SAVE_ONE,  /* last-1 */
            LAST            /* last */
        };

        /// <summary>
        /// Auto job delete
        /// </summary>
        public enum COMM_AUTO_JOB_DELETE : uint
        {
            NONE,           /* none */
            DAY_AND_TIME,   /* day and time */
            DAY_OF_WEEK,    /* day of week */
            ELAPSED_TIME    /* elapsed time */
        };

        /// <summary>
        /// Auto job delete from
        /// </summary>
        public enum COMM_AUTO_JOB_DELETE_FROM : uint
        {
            SET,            /* Job Template */
            PRINT,          /* after Printed */
            ERROR           /* after Stocked */
        };

        /// <summary>
        /// Auto job delete job
        /// </summary>
        public enum COMM_AUTO_JOB_DELETE_JOB : uint
        {
            ALL,            /* all jobs */
            PRINTED,        /* printed jobs only */
            ERROR           /* jobs stocked by PDL memory over */
        };

        /// <summary>
        /// Auto Job Start
        /// </summary>
        public enum COMM_AUTO_JOB_START : uint
        {
            /// <summary>
            /// The values are the same as COMM_AUTO_JOB_DELETE, with NONE = 0 through ELAPSED_TIME
            /// = 3.
            /// </summary>
            NONE,           /* none */
            DAY_AND_TIME,   /* day and time */
            DAY_OF_WEEK,    /* day of week */
            ELAPSED_TIME    /* elapsed time */
        };

        /// <summary>
        /// Barcode cutmark origin
        /// </summary>
        public enum COMM_BARCODE_CUTMARK_ORIGIN : uint
        {
            TOP_RIGHT,      /* Top Right */
            TOP_LEFT,       /* Top Left */
            BOTTOM_RIGHT,   /* Bottom Right */
            BOTTOM_LEFT     /* Bottom Left */
        };

        /// <summary>
        /// Barcode cutmark print
        /// </summary>
        public enum COMM_BARCODE_CUTMARK_PRINT : uint
        {
            NONE,           /* None */
            BARCODE,        /* BarCode only */
            BARCODE_CUTMARK,/* BarCode & CutMark */
            CUTMARK         /* CutMark only */
        };

        /// <summary>
        /// Barcode cutmark print side
        /// </summary>
        public enum COMM_BARCODE_CUTMARK_PRINT_SIDE : uint
        {
            BOTH,           /* Both */
            FRONT           /* Front Side Only */
        };


        /// <summary>
        /// Binding method
        /// </summary>
        public enum COMM_BINDING_METHOD : uint
        {
            SADDLE_STITCHING,                          /* MODE_SADDLE_STITCHING */
            SIDE_STITCHING,                            /* MODE_SIDE_STITCHING */
            REPEAT,                                    /* MODE_REPEAT */
            SPECIAL_BINDING,                           /* MODE_SPECIAL_BINDING */
            NUP,                                       /* MODE_NUP */
            CUT_STACK,                                 /* MODE_CUT_STACK */
            CUSTOM_LAYOUT,                             /* MODE_CUSTOM_LAYOUT */
            CATALOGUE,                                 /* MODE_CATALOGUE */
            NORMAL_LAYOUT,                             /* MODE_NORMAL_LAYOUT */
            /// <summary>
            /// OFF is pinned to 0xff (255). The binding modes run implicitly from 0 to 8, ending at
            /// NORMAL_LAYOUT.
            /// </summary>
            OFF     = 0xff                             /* MODE_OFF */
        };

        /// <summary>
        /// Booklet face
        /// </summary>
        public enum COMM_BOOKLET_FACE : uint
        {
            AUTO,                                      /*  FACE_AUTO */
            SURFACEONLY,                               /*  FACE_SURFACEONLY */
            BACKONLY                                   /*  FACE_BACKONLY */
        };

        /// <summary>
        /// BRIGHTNESS_MINUS_5
        /// </summary>
        public enum COMM_BRIGHTNESS : uint
        {
            /// <summary>
            /// BRIGHTNESS_0 is 5, so the signed level is the value minus 5. For example,
            /// BRIGHTNESS_PLUS_2 = 7 gives +2, and BRIGHTNESS_MINUS_5 = 0 gives -5.
            /// </summary>
            BRIGHTNESS_MINUS_5,                        /* BRIGHTNESS_MINUS_5 */
            BRIGHTNESS_MINUS_4,                        /* BRIGHTNESS_MINUS_4 */
            BRIGHTNESS_MINUS_3,                        /* BRIGHTNESS_MINUS_3 */
            BRIGHTNESS_MINUS_2,                        /* BRIGHTNESS_MINUS_2 */
            BRIGHTNESS_MINUS_1,                        /* BRIGHTNESS_MINUS_1 */
            BRIGHTNESS_0,                              /* BRIGHTNESS_0 */
            BRIGHTNESS_PLUS_1,                         /* BRIGHTNESS_PLUS_1 */
            BRIGHTNESS_PLUS_2,                         /* BRIGHTNESS_PLUS_2 */
            BRIGHTNESS_PLUS_3,                         /* BRIGHTNESS_PLUS_3 */
            BRIGHTNESS_PLUS_4,                         /* BRIGHTNESS_PLUS_4 */
            BRIGHTNESS_PLUS_5                          /* BRIGHTNESS_PLUS_5 */
        };

        /// <summary>
        /// Calib type
        /// </summary>
        public enum COMM_CALIB_TYPE : uint
        {
            AUTO,                                      /*  CALIB_AUTO */
            STANDARD,                                  /*  CALIB_STANDARD */
            FILE,                                      /*  CALIB_TEMP1 */
            FEEDBACK                                   /*  CALIB_TEMP2 */
        };

        /// <summary>
        /// Clear process emboss mode
        /// </summary>
        public enum COMM_CLEAR_PROCESS_EMBOSS_MODE : uint
        {
            IMAGE_QUALITY, /* Image Quality */
            SPEED          /* Speed */
        };

        /// <summary>
        /// Clear process mode
        /// </summary>
        public enum COMM_CLEAR_PROCESS_MODE : uint
        {
            OVERLAY_REPLACE,                           /*  CLPR_OVERLAY_REPLACE */
            CLEAR,                                     /*  CLPR_CLEAR */
            CLEAR_MAX                                  /*  CLPR_CLEAR_MAX */
        };

        /// <summary>
        /// Clear process nonwhite option
        /// </summary>
        public enum COMM_CLEAR_PROCESS_NONWHITE_OPTION : uint
        {
            STANDARD,      /*  CLPR_STANDARD */
            INVERT,        /*  CLPR_INVERT */
            EMBOSS         /*  CLPR_EMBOSS */
        };

        /// <summary>
        /// Clear process pattern locaiton
        /// </summary>
        public enum COMM_CLEAR_PROCESS_PATTERN_LOCATION : uint
        {
            TOP_LEFT,                                 /*  CLPR_TOP_LEFT */
            TOP_RIGHT,                                /*  CLPR_TOP_RIGHT */
            BOTTOM_LEFT,                              /*  CLPR_BOTTOM_LEFT */
            BOTTOM_RIGHT,                             /*  CLPR_BOTTOM_RIGHT */
            CENTER                                    /*  CLPR_CENTER */
        };

        /// <summary>
        /// Clear process type
        /// </summary>
        public enum COMM_CLEAR_PROCESS_TYPE : uint
        {
            PATTERN,                               /*  CLPR_PATTERN */
            PHOTO_ONLY,                            /*  CLPR_PHOTO_ONLY */
            SPOT_RGB_CMYK,                         /*  CLPR_SPOT_RGB_CMYK */
            PLATE_REPLACE,                         /*  CLPR_PLATE_REPLACE */
            NON_WHITE                              /*  CLPR_NON_WHITE */
        };

        /// <summary>
        /// Cmd type
        /// </summary>
        public enum COMM_CMD_TYPE : uint
        {
            /* For IOT Information */
            REPORT_PAGE,                        /* COMM_CMD_REPORT_PAGE */

            /* RIP Paralel Mode Message */
            START_LOJ,                          /* COMM_CMD_START_LOJ */
            COMPLETE_LOJ,                       /* COMM_CMD_COMPLETE_LOJ */
            FIXED_BUFFER,                       /* COMM_CMD_FIXED_BUFFER */
            LOJ_READY,                          /* COMM_CMD_LOJ_READY */
            LOJ_ALLOWED,                        /* COMM_CMD_LOJ_ALLOWED */
            /// <summary>
            /// FIXED_RIP_PAGE is pinned to 10, so values 5 to 9 have no name. RIP_END_PURGE follows
            /// as 11. The members above it take 0 to 4 in declaration order.
            /// </summary>
            FIXED_RIP_PAGE = 10,                   /* COMM_CMD_FIXED_RIP_PAGE */
            RIP_END_PURGE,                         /* COMM_CMD_RIP_END_PURGE */
        };

        /// <summary>
        /// Cmyk color correction system
        /// </summary>
        public enum COMM_CMYK_COLOR_CORRECTION_SYSTEM : uint
        {
            /// <summary>
            /// BEP is 0 and RIP is 1 here, while COMM_RASTER_TYPE has them reversed and
            /// COMM_RASTER_TYPE_MODE uses 1 and 2. A raw number cannot be carried between these
            /// enums.
            /// </summary>
            BEP = 0,                           /* BEP        */
            RIP = 1                            /* RIP        */
        };

        /// <summary>
        /// Cmyk k100 rest
        /// </summary>
        public enum COMM_CMYK_K100_REST : uint
        {
            MIXED_COLORS,              /*  CMYK_MIXED_COLORS */
            PURE_COLOR,                /*  CMYK_PURE_COLOR */
            DISABLE                    /*  CMYK_DISABLE */
        };

        /// <summary>
        /// CMYK reproduction
        /// </summary>
        public enum COMM_CMYK_REPRODUCTION : uint
        {
            NOCONV,                        /*  CMYK_NOCONV */
            COLORPROOF,                    /*  CMYK_COLORPROOF */
            STANDARD,                      /*  CMYK_STANDARD */
            DENSITY,                       /*  CMYK_DENSITY*/
            NETPERCENT                     /*  CMYK_NETPERCENT*/
        };

        /// <summary>
        /// Collect log status
        /// </summary>
        public enum COMM_COLLECT_LOG_STATUS : uint
        {
            INIT,            /* Initialization */
            CSSV,            /* filejyouhou check */
            COPY_MAPTABLE,   /* Copy maptable to USBMemory */
            BACKUP,          /* Backup Status */
            FINALIZE,        /* Finalize */
            IOT_LOG          /* 10T log Copy Sttus */
        };

        /// <summary>
        /// Color correction profile type
        /// </summary>
        public enum COMM_COLOR_CORRECTION_PROFILE_TYPE : uint
        {
            DEVICE_LINK,         /*  COMM_DEVICE_LINK */
            PROFILE              /*  COMM_PROFILE */
        };

        /// <summary>
        /// Color Mode
        /// </summary>
        public enum COMM_COLOR_MODE : uint
        {
            MODE_GRAY,             /* MONO     */
            MODE_COLOR,            /* 4 COLOR  */
            MODE_6COLOR,           /* 6 COLOR  */
            MODE_FULLCOLOR2,        /* orange and violet */
            /// <summary>
            /// MODE_FULLCOLOR2 is 3 and value 4 has no name. MODE_SAME_AS_FRONT is pinned to 5 and
            /// MODE_SAME_AS_JOB to 20.
            /// </summary>
            MODE_SAME_AS_FRONT = 0x5,  /*MODE_SAME_AS_FRONT*/
            MODE_SAME_AS_JOB = 20  /*JOBSAME */,
            FULL_COLOR,
            DEVICE_COLOR,
            COLOR_MODE_NO_SETTING,
            AUTO,
        };

        /// <summary>
        /// Color type
        /// </summary>
        public enum COMM_COLOR_TYPE : uint
        {   /* COMM_COMMON */
            /// <summary>
            /// The six ink members take 0 to 5, and ALL follows them as 6.
            /// </summary>
            K,                 /* black  */
            C,                 /* cyan   */
            M,                 /* magenta*/
            Y,                 /* yellow */
            O,                 /* orange */
            V,                 /* violet */
            ALL,                /* all color */
            RED,
            GREEN,
            COMM_COLOR_TYPE_INOUT,
            RGB,
            Spot,
            B_INPUT_OUTPUT,
        };

        /// <summary>
        /// CONTRAST_MINUS_3
        /// </summary>
        public enum COMM_CONTRAST : uint
        {
            /// <summary>
            /// NORMAL is 3, so the signed step is the value minus 3. For example, PLUS_2 = 5 gives
            /// +2.
            /// </summary>
            MINUS_3,                 /* CONTRAST_MINUS_3 */
            MINUS_2,                 /* CONTRAST_MINUS_2 */
            MINUS_1,                 /* CONTRAST_MINUS_1 */
            NORMAL,                  /* CONTRAST_NORMAL */
            PLUS_1,                  /* CONTRAST_PLUS_1 */
            PLUS_2,                  /* CONTRAST_PLUS_2 */
            PLUS_3                   /* CONTRAST_PLUS_3 */
        };

        /// <summary>
        /// VISION_CONTRAST_MINUS_3
        /// </summary>
        public enum COMM_CONTRAST_2 : uint
        {
            /// <summary>
            /// The order and values match COMM_CONTRAST, with the neutral step at
            /// COMM_TEXTURE_NORMAL = 3.
            /// </summary>
            COMM_TEXTURE_MINUS_3,            /* VISION_CONTRAST_MINUS_3 */
            COMM_TEXTURE_MINUS_2,            /* VISION_CONTRAST_MINUS_2 */
            COMM_TEXTURE_MINUS_1,            /* VISION_CONTRAST_MINUS_1 */
            COMM_TEXTURE_NORMAL,             /* VISION_CONTRAST_NORMAL */
            COMM_TEXTURE_PLUS_1,             /* VISION_CONTRAST_PLUS_1 */
            COMM_TEXTURE_PLUS_2,             /* VISION_CONTRAST_PLUS_2 */
            COMM_TEXTURE_PLUS_3              /* VISION_CONTRAST_PLUS_3 */
        };
        /// <summary>
        /// Conv media type
        /// </summary>
        public enum COMM_CONV_MEDIA_TYPE : uint
        {
            /// <summary>
            /// The first ten members match COMM_MEDIA_TYPE in name and value. The members after
            /// them cover tabbed, coated and other stock not found in that enum, up to MATTE_COATED
            /// = 24.
            /// </summary>
            STATIONERY_HIGH,                              /* medTableH */
            STATIONERY_RECYCLED,                          /* medTableR */
            MONOCHROME_TRANSPARENCY_PLAIN,                /* medTableP */
            LABELS,                                       /* medTableS */
            TACK_FILM,                                    /* medTableK */
            EMBOSS,                                       /* medTableE */
            FILM,                                         /* medTableF */
            POST_CARD,                                    /* medTableC */
            TRANSFER_PAPER,                               /* medTableT */
            CUSTOM,                                       /* medTableU */
            INDEX_STATIONERY_HIGH,                        /* medTableIH */
            INDEX_EMBOSS,                                 /* medTableIE */
            FULL_CUT_STATIONERY_HIGH,                     /* medTableFH */
            FULL_CUT_EMBOSS,                              /* medTableFE */
            SEQUENCED_STATIONERY_HIGH,                    /* medTableSH */
            SEQUENCED_EMBOSS,                             /* medTableSE */
            UNCOATED,                                     /* musTableN */
            UNCOATED_BACK,                                /* musTableNB */
            COATED,                                       /* musTableC */
            COATED_BACK,                                  /* musTableCB */
            DRILLED,                                      /* musTableD */
            INDEX,                                        /* musTableI */
            INDEXEMBOSS,                                  /* musTableIE */
            CAST_COATED,                                  /* musTableCK */
            MATTE_COATED,
            COMM_MEDIA_CONV_PLAIN,
            CUSTOM1,
            PLAIN,
            COMM_CONV_MEDIA_TYPE_NONE,
        };

        /// <summary>
        /// COPY_MARK
        /// </summary>
        public enum COMM_COPY_MARK : uint
        {
            OFF = 0x00,                                 /* COPY_MARK */
            ON = 0x01                                   /* COPY_MARK */
        };

        /// <summary>
        /// COPY_MARK_SWITCH_2
        /// </summary>
        public enum COMM_COPY_MARK_2 : uint
        {
            MARK_0,                                   /* COPY_MARK_SWITCH_2 */
            MARK_1,                                   /* COPY_MARK_SWITCH_2 */
            MARK_2,                                   /* COPY_MARK_SWITCH_2 */
            MARK_3                                    /* COPY_MARK_SWITCH_2 */
        };

        /// <summary>
        /// COPY_MARK_CHANGE
        /// </summary>
        public enum COMM_COPY_MARK_CHANGE : uint
        {
            CHANGE_1,                                  /* COPY_MARK_CHANGE */
            CHANGE_2,                                  /* COPY_MARK_CHANGE */
            CHANGE_3,                                  /* COPY_MARK_CHANGE */
            CHANGE_1_2                                 /* COPY_MARK_CHANGE */
        };

        /// <summary>
        /// COPY_MARK_NUM
        /// </summary>
        public enum COMM_COPY_MARK_NUM : uint
        {
            /// <summary>
            /// NUM_1 and NUM_2 equal the count they name. AUTO is 0xff, and 0 is not a member.
            /// </summary>
            NUM_1 = 0x01,                             /* COPY_MARK_NUM */
            NUM_2 = 0x02,                             /* COPY_MARK_NUM */
            AUTO = 0xff                               /* COPY_MARK_NUM */
        };

        /// <summary>
        /// COPY_MARK_SWITCH
        /// </summary>
        public enum COMM_COPY_MARK_SWITCH : uint
        {
            /// <summary>
            /// JOB and COPY take 0 and 1 implicitly, before the explicit values below.
            /// </summary>
            JOB,                                      /* COPY_MARK_SWITCH */
            COPY,                                     /* COPY_MARK_SWITCH */
            /// <summary>
            /// OFF is given 0, the value JOB already has implicitly, so a stored 0 reads as both
            /// JOB and OFF. COPY stays 1 and REPORT is 2.
            /// </summary>
            OFF = 0x00,                               /* COPY_MARK_SWITCH */
            REPORT = 0x02                             /* COPY_MARK_SWITCH */
        };

        /// <summary>
        /// COPY_MARK_UNIT
        /// </summary>
        public enum COMM_COPY_MARK_UNIT : uint
        {
            JOB,                                      /* COPY_MARK_UNIT */
            REPORT                                    /* COPY_MARK_UNIT */
        };

        /// <summary>
        /// Crease mode
        /// </summary>
        public enum COMM_CREASE_MODE : uint
        {
            /// <summary>
            /// Crease modes run from 1 to 0x0b, and 0 has no name.
            /// </summary>
            MODE_SADDLE_FOLD = 0x01,                       /* MODE_SADDLE_FOLD */
            MODE_Z_FOLD_RIGHT_BIND = 0x02,                 /* MODE_Z_FOLD_RIGHT_BIND */
            MODE_Z_FOLD_LEFT_BIND = 0x03,                  /* MODE_Z_FOLD_LEFT_BIND */
            MODE_C_TRI_FOLD = 0x04,                        /* MODE_C_TRI_FOLD */
            MODE_Z_TRI_FOLD = 0x05,                        /* MODE_Z_TRI_FOLD */
            MODE_DOUBLE_GATE_FOLD = 0x06,                  /* MODE_DOUBLE_GATE_FOLD */
            MODE_PARALLEL_FOLD = 0x07,                     /* MODE_PARALLEL_FOLD */
            MODE_3_LINE_ACCORDION_FOLD = 0x08,             /* MODE_3_LINE_ACCORDION_FOLD */
            MODE_4_LINE_ACCORDION_FOLD = 0x09,             /* MODE_4_LINE_ACCORDION_FOLD */
            MODE_5_LINE_ACCORDION_FOLD = 0x0a,             /* MODE_5_LINE_ACCORDION_FOLD */
            MODE_CUSTOM = 0x0b,                            /* MODE_CUSTOM */
        };

        /// <summary>
        /// Crease output dir
        /// </summary>
        public enum COMM_CREASE_OUTPUT_DIR : uint
        {
            INSIDE,                                    /* DIR_INSIDE */
            OUTSIDE                                    /* DIR_OUTSIDE */
        };

        /// <summary>
        /// Crease press level
        /// </summary>
        public enum COMM_CREASE_PRESS_LEVEL : uint
        {
            AUTO,                                      /* PRESS_AUTO */
            LOW,                                       /* PRESS_LOW */
            LOW_MID,                                   /* PRESS_LOW_MID */
            MID,                                       /* PRESS_MID */
            HIGH_MID,                                  /* PRESS_HIGH_MID */
            HIGH                                       /* PRESS_HIGH */
        };

        /// <summary>
        /// Crop regi mark type
        /// </summary>
        public enum COMM_CROP_REGI_MARK_TYPE : uint
        {
            TYPE_1,                                    /*  COMM_CROP_REGI_MARK_TYPE_1 */
            TYPE_2,                                    /*  COMM_CROP_REGI_MARK_TYPE_2 */
            TYPE_3,                                     /*  COMM_CROP_REGI_MARK_TYPE_3 */
            COMM_CROP_REGI_MARK_TYPE_NONE,
            CUSTOM_MARK,
            INVALID,
        };

        /// <summary>
        /// DENSITY_DEEP
        /// </summary>
        public enum COMM_DENSITY : uint
        {
            DEEP,                    /* DENSITY_DEEP */
            NORMAL,                  /* DENSITY_NORMAL */
            LIGHT                    /* DENSITY_LIGHT */
        };

        /// <summary>
        /// Destination type
        /// </summary>
        public enum COMM_DESTINATION_TYPE : uint
        {
            INPUT,                                    /* COMM_DESTINATION_TYPE_INPUT */
            RIP,                                      /* COMM_DESTINATION_TYPE_RIP */
            PRINT,                                    /* COMM_DESTINATION_TYPE_PRINT */
            REGIST_RESOURCE,                          /* COMM_DESTINATION_TYPE_REGIST_RESOURCE */
            PROOF_PRINT                               /* COMM_DESTINATION_TYPE_PROOF_PRINT */
        };

        /// <summary>
        /// Dfa setting
        /// </summary>
        public enum COMM_DFA_SETTING : uint
        {
            SETTING_OFF,                               /* SETTING_OFF */
            SETTING_1,                                 /* SETTING_1 */
            SETTING_2,                                 /* SETTING_2 */
            SETTING_3,                                 /* SETTING_3 */
            SETTING_4,                                 /* SETTING_4 */
            SETTING_5,                                 /* SETTING_5 */
            SETTING_6,                                 /* SETTING_6 */
            SETTING_7,                                 /* SETTING_7 */
            SETTING_8,                                 /* SETTING_8 */
            SETTING_9,                                 /* SETTING_9 */
            SETTING_10,                                /* SETTING_10 */
            SETTING_11,                                /* SETTING_11 */
            SETTING_12                                 /* SETTING_12 */
        };

        /// <summary>
        /// Document orientation
        /// </summary>
        public enum COMM_DOCUMENT_ORIENTATION : uint
        {
            AUTO,                                      /*  DOCORIENT_AUTO */
            PORTRAIT,                                  /*  DOCORIENT_PORTRAIT */
            LANDSCAPE                                  /*  DOCORIENT_LANDSCAPE */
        };

        /// <summary>
        /// Dot gain level
        /// </summary>
        public enum COMM_DOT_GAIN_LEVEL : uint
        {
            /// <summary>
            /// NORMAL is 2, so the signed level is the value minus 2.
            /// </summary>
            MINUS_2,                                   /* DOT_GAIN_LEVEL_MINUS_2 */
            MINUS_1,                                   /* DOT_GAIN_LEVEL_MINUS_1 */
            NORMAL,                                    /* DOT_GAIN_LEVEL_NORMAL */
            PLUS_1,                                    /* DOT_GAIN_LEVEL_PLUS_1 */
            PLUS_2                                     /* DOT_GAIN_LEVEL_PLUS_2 */
        };

        /// <summary>
        /// DUPLEX_NO
        /// </summary>
        public enum COMM_DUPLEX : uint
        {
            DUPLEX_NO,                  /* DUPLEX_NO */
            DUPLEX_LONG_EDGE_BINDING,   /* DUPLEX_LONG_EDGE_BINDING */
            DUPLEX_SHORT_EDGE_BINDING,  /* DUPLEX_SHORT_EDGE_BINDING */
            DUPLEX_2SIDES,              /* DUPLEX_2SIDES */
            DUPLEX_HEAD_TO_TOE,         /* DUPLEX_HEAD_TO_TOE */
            /// <summary>
            /// DUPLEX_JOBSAME is pinned to 200, well above the real duplex modes, which run from 0
            /// to 4.
            /// </summary>
            DUPLEX_JOBSAME = 200,         /* DUPLEX_JOBSAME */
        };

        /// <summary>
        /// Ebcdic code
        /// </summary>
        public enum COMM_EBCDIC_CODE : uint
        {
            IBM,                                       /* EBCDIC_IBM */
            XEROX                                      /* EBCDIC_XEROX */
        };

        /// <summary>
        /// Edge density
        /// </summary>
        public enum COMM_EDGE_DENSITY : uint
        {
            /// <summary>
            /// WEAK starts at 1, so NORMAL = 2 and STRONG = 3. A default-initialised value of 0 has
            /// no name here.
            /// </summary>
            WEAK = 1,                                  /* EDGE_DENSITY_WEAK */
            NORMAL,                                    /* EDGE_DENSITY_NORMAL */
            STRONG                                     /* EDGE_DENSITY_STRONG */
        };

        /// <summary>
        /// Edge density 2
        /// </summary>
        public enum COMM_EDGE_DENSITY_2 : uint
        {
            DENSITY_0,                    /* DENSITY_0 */
            DENSITY_1,                    /* DENSITY_1 */
            DENSITY_2,                    /* DENSITY_2 */
            DENSITY_3,                    /* DENSITY_3 */
            DENSITY_4,                    /* DENSITY_4 */
            DENSITY_5                     /* DENSITY_5 */
        };

        /// <summary>
        /// Face
        /// </summary>
        public enum COMM_FACE : uint
        {
            /// <summary>
            /// FRONT = 0 and BACK = 1 line up numerically with UP = 0 and DOWN = 1 in COMM_FACE_2.
            /// </summary>
            FRONT,                                     /* FACE_FRONT */
            BACK                                       /* FACE_BACK */
        };

        /// <summary>
        /// Face 2
        /// </summary>
        public enum COMM_FACE_2 : uint
        {
            UP,                                        /* FACE_UP */
            DOWN                                       /* FACE_DOWN */
        };

        /// <summary>
        /// Fasicle mode
        /// </summary>
        public enum COMM_FASICLE_MODE : uint
        {
            /// <summary>
            /// Values start at 1, so 0, the default for an unset field, is not a defined mode.
            /// </summary>
            NONE = 0x01,                          /*  FASICLE_NONE */
            MANUAL = 0x02,                          /*  FASICLE_MANUAL */
            AUTO = 0x03,                           /*  FASICLE_AUTO */
            // No file gives ON a number: the subset count that it enables is the manual division.
            COMM_FASICLE_MODE_ON = MANUAL,
            SUBSET = 0x05,
            MAX_SHEET_SUBSET,
            NUMBER_OF_FASCICLE,
            MAX_NUMBER_OF_FASCICLE,
        };

        /// <summary>
        /// Sharpness
        /// </summary>
        public enum COMM_FFCMS_SHARPNESS : uint
        {
            OFF,                                       /*  SHARPNESS_OFF */
            WEEK,                                      /*  SHARPNESS_WEEK */
            NORMAL,                                    /*  SHARPNESS_NORMAL */
            STRONG                                     /*  SHARPNESS_STRONG */
        };

        /// <summary>
        /// Filter control index page
        /// </summary>
        public enum COMM_FILTER_CONTROL_INDEX_PAGE : uint
        {
            COUNT,                                    /*  COMM_COUNT */
            NUM,                                      /*  COMM_PAGENO */
            COMM_FILTER_CONTROL_INDEX_PREVFILE_LAST_PAGE       /*  COMM_PREVFILE_LAST_PAGE */
        };

        /// <summary>
        /// FINISH_BOX
        /// </summary>
        public enum COMM_FINISH_BOX : uint
        {
            TYPE_MEDIA_CROP,            /* TYPE_MEDIA_CROP */
            TYPE_TRIM                   /* TYPE_TRIM */
        };

        /// <summary>
        /// FINISH_ROTATE
        /// </summary>
        public enum COMM_FINISH_ROTATE : uint
        {
            UP,                         /* FINISH_UP */
            RIGHT                       /* FINISH_RIGHT */
        };

        /// <summary>
        /// Finish sheet direction
        /// </summary>
        public enum COMM_FINISH_SHEET_DIRECTION : uint
        {
            PORTRAIT,                                  /* FINISH_SHEET_DIR_PORTRAIT */
            LANDSCAPE                                  /* FINISH_SHEET_DIR_LANDSCAPE */
        };

        /// <summary>
        /// Fitten to paper
        /// </summary>
        public enum COMM_FITTEN_TO_PAPER : uint
        {
            OFF,                                     /* FITTEN_TO_PAPER_OFF */
            ON,                                      /* FITTEN_TO_PAPER_ON */
            /// <summary>
            /// REDUCE_ONLY and PRINTABLE_AREA are pinned to 4 and 5. Values 2 and 3 are unused.
            /// </summary>
            REDUCE_ONLY = 0x4,                    /* FITTEN_TO_PAPER_REDUCE_ONLY */
            PRINTABLE_AREA = 0x5                  /* FIT_TO_PRINTABLE */
        };

        /// <summary>
        /// Fitting
        /// </summary>
        public enum COMM_FITTING : uint
        {
            FIT_TO_FINISHED_PAGE,    /* FIT_TO_FINISHED_PAGE */
            FIT_TO_BLEED_PAGE,       /* FIT_TO_BLEED_PAGE */
            FIT_TO_VIRTUAL_PAGE,     /* FIT_TO_VIRTUAL_PAGE */
            /// <summary>
            /// NONE is 3, not 0. The default value of 0 means FIT_TO_FINISHED_PAGE.
            /// </summary>
            NONE,                    /* FITTING_NONE */
            FIT_TO_CUSTOM,            /* FIT_TO_CUSTOM */
            PHYSICAL,
        };

        /// <summary>
        /// FOLD_DONOT
        /// </summary>
        public enum COMM_FOLD : uint
        {
            DONOT,                      /* FOLD_DONOT */
            AFTER_EACH_PAGE,            /* FOLD_AFTER_EACH_PAGE */
            /// <summary>
            /// AFTER_EACH_PAGE_CHANGED is pinned to 3, so value 2 has no name. The staple and punch
            /// enums follow the same pattern.
            /// </summary>
            AFTER_EACH_PAGE_CHANGED = 3, /* FOLD_AFTER_EACH_PAGE_CHANGED */
            COMM_FOLD_BIOUTSEIGAKI,
            COMM_FOLD_CSAPPEND,
            COMM_FOLD_ZFOLD_INWARD,
            COMM_FOLD_ZFOLD_OUTWARD,
            COMM_STAPLE_ZFOLD,
        };

        /// <summary>
        /// Fold 2
        /// </summary>
        public enum COMM_FOLD_2 : uint
        {
            NONE = 0x00,                               /* FOLD_MODE_NONE */
            BIFOLD_INSIDE = 0x01,                      /* FOLD_MODE_BIFOLD_INSIDE */
            BIFOLD_OUTSIDE = 0x02,                     /* FOLD_MODE_BIFOLD_OUTSIDE */
            C_TRIFOLD_INSIDE = 0x03,                   /* FOLD_MODE_C_TRIFOLD_INSIDE */
            C_TRIFOLD_OUTSIDE = 0x04,                  /* FOLD_MODE_C_TRIFOLD_OUTSIDE */
            Z_TRIFOLD_INSIDE = 0x05,                   /* FOLD_MODE_Z_TRIFOLD_INSIDE */
            Z_TRIFOLD_OUTSIDE = 0x06,                  /* FOLD_MODE_Z_TRIFOLD_OUTSIDE */
            ZFOLD_RIGHT_BIND = 0x07,                   /* FOLD_MODE_ZFOLD_RIGHT_BIND */
            ZFOLD_LEFT_BIND = 0x08,                    /* FOLD_MODE_ZFOLD_LEFT_BIND */
            /// <summary>
            /// BIFOLD jumps to 0x0b, so values 9 and 10 have no name. MIX_SIZE_ZFOLD is 12.
            /// </summary>
            BIFOLD = 0x0b,                             /* FOLD_MODE_BIFOLD */
            MIX_SIZE_ZFOLD = 12                        /* Mix Size Z-Fold */
        };

        /// <summary>
        /// Fold direction
        /// </summary>
        public enum COMM_FOLD_DIRECTION : uint
        {
            MOUNTAION,                                 /* FOLD_MOUNTAION */
            VALLEY                                     /* FOLD_VALLEY */
        };

        /// <summary>
        /// Form job mapping
        /// </summary>
        public enum COMM_FORM_JOB_MAPPING : uint
        {
            ALL,                                       /* VIRTUAL_NONE */
            ODD,                                       /* VIRTUAL_ODD */
            EVEN                                       /* VIRTUAL_EVEN */
        };

        /// <summary>
        /// Gloss
        /// </summary>
        public enum COMM_GLOSS : uint
        {
            OFF,                    /* GLOSS_OFF */
            ON                      /* GLOSS_ON */
        };

        /// <summary>
        /// Gloss control
        /// </summary>
        public enum COMM_GLOSS_CTRL : uint
        {
            CTRL_0,                    /* CTRL_0 */
            CTRL_1,                    /* CTRL_1 */
            CTRL_2                     /* CTRL_2 */
        };

        /// <summary>
        /// GRADATION_GRAD_ONLY
        /// </summary>
        public enum COMM_GRADATION_AREA : uint
        {
            GRAD_ONLY,               /* GRADATION_GRAD_ONLY */
            GRAD_AND_PHOTO           /* GRADATION_GRAD_AND_PHOTO */
        };

        /// <summary>
        /// Hairline Insuffcient
        /// </summary>
        public enum COMM_HAIRLINE_WARNING : uint
        {
            NO,                                     /* HAIRLINE_WARNING_NO */
            COLOR,                                  /* HAIRLINE_WARNING_COLOR */
            ELIMINATE,                              /* HAIRLINE_WARNING_ELIMINATE */
            EXTRACT                                 /* HAIRLINE_WARNING_EXTRACT */
        };

        /// <summary>
        /// 文字図形区分
        /// </summary>
        public enum COMM_ILLUST_CLASS : uint
        {
            COMM_ILLIST_CLASS_TEXT,                  /* 文字区分 */
            IMAGE                                    /* 図形区分 */
        };

        /// <summary>
        /// ENHANCEMENT_OFF
        /// </summary>
        public enum COMM_IMAGE_ENHANCEMENT : uint
        {
            OFF,                    /* ENHANCEMENT_OFF */
            ON                      /* ENHANCEMENT_ON */
        };

        /// <summary>
        /// Image noise reduction
        /// </summary>
        public enum COMM_IMAGE_NOISE_REDUCTION : uint
        {
            OFF,                                        /* NOISE_REDOUCTION_OFF */
            ALL,                                        /* NOISE_REDOUCTION_ALL */
            PHOTO_ONLY                                  /* NOISE_REDUCTION_PHOTGRAPHS_ONLY */
        };

        /// <summary>
        /// Image text mode
        /// </summary>
        public enum COMM_IMAGE_TEXT_MODE : uint
        {
            IMAGE,            /* IMAGE */
            TEXT              /* TEXT_ONLY */
        };

        /// <summary>
        /// Imposition outputrange
        /// </summary>
        public enum COMM_IMPOSITION_OUTPUTRANGE : uint
        {
            ALLPAPERS,                                /* output to all papers  */
            FIRSTPAPERONLY,                           /* output to first paper only  */
            AFTERSECONDPAPER                          /* output to paper after second paper   */
        };

        /// <summary>
        /// Imp custou mode
        /// </summary>
        public enum COMM_IMP_CUSTOM_MODE : uint
        {
            ADVANCED,                                   /*  COMM_IMP_MODE_ADVANCED */
            NUP,                                        /*  COMM_IMP_MODE_NUP */
            BOOKLET,                                     /*  COMM_IMP_MDOE_BOOKLET */
            NONE,
        };

        /// <summary>
        /// INPUT_FILE_PS
        /// </summary>
        public enum COMM_INPUT_FILE : uint
        {
            PS,                                    /* INPUT_FILE_PS */
            PDF,                                   /* INPUT_FILE_PDF */
            EPS,                                   /* INPUT_FILE_EPS */
            JPEG,                                  /* INPUT_FILE_JPEG */
            TIFF,                                  /* INPUT_FILE_TIFF */
            PPML,                                  /* INPUT_FILE_PPML */
            VPC,                                   /* INPUT_FILE_VPC */
            TBF,                                   /* INPUT_FILE_TBF */
            IPDS,                                  /* INPUT_FILE_IPDS */
            AFPDS,                                 /* INPUT_FILE_AFPDS */
            LCDS,                                  /* INPUT_FILE_LCDS */
            PS_REPORT,                             /* INPUT_FILE_PS_REPORT */
            PDF_REPORT,                            /* INPUT_FILE_PDF_REPORT */
            PDF_REPAIRE,                           /* INPUT_FILE_PDF_REPAIRE */
            NORM_PDF,                              /* INPUT_FILE_NORMAL_PDF */
            CARIB,                                 /* INPUT_FILE_CARIB */
            COVER,                                 /* INPUT_FILE_COVER */
            ERR_REPORT,                            /* INPUT_FILE_ERR_REPORT */
            ZIP,                                   /* INPUT_FILE_ZIP */
            PDF_VT1,                               /* INPUT_FILE_PDF_VT1 */
            PDF_VT2,                               /* INPUT_FILE_PDF_VT2 */
            PDF_VT_ALL                             /* INPUT_FILE_PDF_VT_ALL */,
            COMM_INPUT_FILE_TIFF,
            COMM_INPUT_FILE_PDF,
            JDF,
        };

        /// <summary>
        /// Job info request type
        /// </summary>
        public enum COMM_JOB_INFO_REQUEST_TYPE : uint
        {
            /// <summary>
            /// Request types form two groups, 0x01 to 0x04 and 0x11 to 0x14. Neither group includes
            /// 0.
            /// </summary>
            COMM_JOB_REQUEST_TYPE_USER_JOB = 0x01,                            /* COMM_JOB_REQUEST_TYPE_TYPE_USER_JOB */
            COMM_JOB_REQUEST_TYPE_SPOT_COLOR_CHART = 0x02,                    /* COMM_JOB_REQUEST_TYPE_TYPE_SPOT_COLOR_CHART */
            COMM_JOB_REQUEST_TYPE_PROFILE_CHART = 0x03,                       /* COMM_JOB_REQUEST_TYPE_TYPE_PROFILE_CHART */
            COMM_JOB_REQUEST_TYPE_SYSTEM_JOB = 0x04,                          /* COMM_JOB_REQUEST_TYPE_SYSTEM_JOB */
            COMM_JOB_REQUEST_TYPE_TEST_PATTERN = 0x11,                        /* COMM_JOB_REQUEST_TYPE_TEST_PATTERN */
            COMM_JOB_REQUEST_TYPE_TEST_PATTERN_WO_MP = 0x12,                  /* COMM_JOB_REQUEST_TYPE_TEST_PATTERN_WO_MP */
            COMM_JOB_REQUEST_TYPE_ILS_TEST_PATTERN = 0x13,                    /* COMM_JOB_REQUEST_TYPE_ILS_TEST_PATTERN */
            COMM_JOB_REQUEST_TYPE_ILS_TEST_PATTERN_WO_MP = 0x14               /* COMM_JOB_REQUEST_TYPE_ILS_TEST_PATTERN_WO_MP */
        };

        /// <summary>
        /// Job type
        /// </summary>
        public enum COMM_JOB_TYPE : uint
        {
            NORMAL,                      /* JOB_TYPE_NORMAL */
            CARIB                        /* JOB_TYPE_CARIB */,
            // The job-resource kinds that the job mock's GetJobResourceList compares against: they
            // take the numbers that JobServiceMock.SetResourceList.cs's cases (CResourceInfo) give each kind, as
            // 008's JOB_RESOURCE_ID does. PICTURE_INSERT answers the LCDS list, so it is taken to
            // be LCDS's 18.
            PAGE_NUMBER = 14,
            PDF_PREFLIGHT = 8,
            TRAPPING = 4,
            CUSTOM_NOTE = 15,
            NOTE = 16,
            COLOR_PATCH = 17,
            WATERMARK = 6,
            FORM = 9,
            CLEAR_PATTERN = 7,
            USER_REGISTMARK = 5,
            PICTURE_INSERT = 18,
            IMPOSITION = 2,
            NORMALIZER = 3,
        };

        /// <summary>
        /// K SUBSTITUTION
        /// </summary>
        public enum COMM_K_SUBSTITUTION : uint
        {
            OFF,                 /*  K_SUBSTITUTION_OFF */
            K100,                /*  K_SUBSTITUTION_K100 */
            GRAY                 /*  K_SUBSTITUTION_GRAY */
        };

        /// <summary>
        /// Mix layout orientation
        /// </summary>
        public enum COMM_LAYOUT_ORIENTATION : uint
        {
            CENTER,                          /* ORIENT_CENTER */
            LEFT_TOP,                        /* ORIENT_LEFT_TOP */
            RIGHT_TOP,                       /* ORIENT_RIGHT_TOP */
            LEFT_BOTTOM,                     /* ORIENT_LEFT_BOTTOM */
            RIGHT_BOTTOM                     /* ORIENT_RIGHT_BOTTOM */
        };

        /// <summary>
        /// LCDS DEFALUT A4
        /// </summary>
        public enum COMM_LCDS_DEFAULT_A4 : uint
        {
            A4,               /* DEFAULT_A4_A4 */
            FXA4              /* DEFAULT_A4_FXA4 */
        };

        /// <summary>
        /// Medium coating material
        /// </summary>
        public enum COMM_MEDIA_COATING_MATERIAL : uint
        {
            UNCOATED,                 /* UNCOATED */
            COATED,                   /* COATED */
            MATTE_COATED,             /* MATTE_COATED */
            CAST_COATED               /* CAST_COATED */
        };

        /// <summary>
        /// Media color
        /// </summary>
        public enum COMM_MEDIA_COLOR : uint
        {
            OTHER,                                      /*  COLOR_OTHER */
            WHITE,                                      /*  COLOR_WHITE */
            BLUE,                                       /*  COLOR_BLUE */
            YELLOW,                                     /*  COLOR_YELLOW */
            GREEN,                                      /*  COLOR_GREEN */
            PINK,                                       /*  COLOR_PINK */
            IVORY,                                      /*  COLOR_IVORY */
            GRAY,                                       /*  COLOR_GRAY */
            CREAM,                                      /*  COLOR_CREAM */
            BRIGHTYELLOW,                               /*  COLOR_BRIGHTYELLOW */
            RED,                                        /*  COLOR_RED */
            ORANGE,                                     /*  COLOR_ORANGE */
            NOCOLOR,                                    /*  COLOR_NOCOLOR */
            CUSTOM_1,                                   /*  COMM_CUSTOM_1 */
            CUSTOM_2,                                   /*  COMM_CUSTOM_2 */
            CUSTOM_3,                                   /*  COMM_CUSTOM_3 */
            CUSTOM_4,                                   /*  COMM_CUSTOM_4 */
            CUSTOM_5,                                   /*  COMM_CUSTOM_5 */
            STOCK_CUSTOM,                               /*  COMM_STOCK_CUSTOM */
            /// <summary>
            /// BUFF jumps to 101 and GOLDENROD follows as 102. STOCK_CUSTOM, the last implicit
            /// member, is 18.
            /// </summary>
            BUFF = 101,                                 /*  COLOR_BUFF */
            GOLDENROD                                 /*  COLOR_GOLDENROD */
        };

        /// <summary>
        /// Meida drilled
        /// </summary>
        public enum COMM_MEDIA_DRILLED : uint
        {
            /// <summary>
            /// DRILLED_2HOLES is 1, so the value is not the hole count.
            /// </summary>
            DRILLED_NONE,                                 /* DRILLED_NONE */
            DRILLED_2HOLES,                               /* DRILLED_2HOLES */
            DRILLED_3HOLES,                               /* DRILLED_3HOLES */
            DRILLED_4HOLES,                               /* DRILLED_4HOLES */
            /// <summary>
            /// DRILLED_CONTINUOUS jumps to 10, so values 4 to 9 are unused. DRILLED_CUT_SHEET is
            /// 11.
            /// </summary>
            DRILLED_CONTINUOUS = 10,                      /*  DRILLED_CONTINUOUS */
            DRILLED_CUT_SHEET                             /*  DRILLED_CUT_SHEET */
        };

        /// <summary>
        /// Media gloss fine
        /// </summary>
        public enum COMM_MEDIA_GLOSS_FINE : uint
        {
            OFF,                                       /* GLOSS_FINE_OFF */
            ON                                         /* GLOSS_FINE_ON */
        };

        /// <summary>
        /// Media grain
        /// </summary>
        public enum COMM_MEDIA_GRAIN : uint
        {
            LONG_EDGE,                                 /* LONG_EDGE */
            SHORT_EDGE                                 /* SHORT_EDGE */
        };

        /// <summary>
        /// Medai preprinted
        /// </summary>
        public enum COMM_MEDIA_PREPRINTED : uint
        {
            OFF,                                       /* PREPRINTED_OFF */
            ON                                         /* PREPRINTED_ON */
        };

        /// <summary>
        /// Media size
        /// </summary>
        public enum COMM_MEDIA_SIZE : uint
        {
            /// <summary>
            /// Values are implicit and follow declaration order from 0, so SIZE_CUSTOM is 20.
            /// Reordering or inserting a member changes the number of every later member. Any
            /// stored or exchanged value then reads as a different size.
            /// </summary>
            SIZE_NO_CHANGE,                                /* SINGLE_NO_CHANGE */
            SIZE_A3,                                       /* A3 */
            SIZE_A4_LEF,                                   /* A4GS */
            SIZE_A4_SEF,                                   /* A4SS */
            SIZE_A5,                                       /* A5SS */
            SIZE_B4,                                       /* B4 */
            SIZE_B5_LEF,                                   /* B5GS */
            SIZE_B5_SEF,                                   /* B5SS */
            SIZE_B6,                                       /* B6SS */
            SIZE_55x85,                                    /* 55x85 */
            SIZE_80x100_LEF,                               /* 80x100GS */
            SIZE_80x100_SEF,                               /* 80x100SS */
            SIZE_85x110_LEF,                               /* 85x110GS */
            SIZE_85x110_SEF,                               /* 85x110SS */
            SIZE_85x130,                                   /* 85x130SS */
            SIZE_85x140,                                   /* 85x140SS */
            SIZE_110x170,                                  /* 110x170 */
            SIZE_120x180,                                  /* 120x180 */
            SIZE_126x177,                                  /* 126x177 */
            SIZE_HAGAKI,                                   /* HAGAKI */
            SIZE_CUSTOM,                                   /* CUSTOM */
            SIZE_DOUBLE_POSTCARD_LEF,                      /* DOUBLE_POSTCARD_GS */
            SIZE_DOUBLE_POSTCARD_SEF,                      /* DOUBLE_POSTCARD_SS */
            SIZE_POSTCARD_4UP_LEF,                         /* POSTCARD_4UP_GS */
            SIZE_POSTCARD_4UP_SEF,                         /* POSTCARD_4UP_SS */
            SIZE_A0x2,                                     /* A0x2 */
            SIZE_A0_LEF,                                   /* A0GS */
            SIZE_A0_SEF,                                   /* A0SS */
            SIZE_A1_LEF,                                   /* A1GS */
            SIZE_A1_SEF,                                   /* A1SS */
            SIZE_A2_LEF,                                   /* A2GS */
            /// <summary>
            /// SIZE_A3x2asA3Tonbo_LEF is an alias of SIZE_A2_LEF, so both names hold 30. Code that
            /// switches on this enum cannot have separate case labels for the two names, because
            /// duplicate case values do not compile. Converting 30 to a string may give either
            /// name.
            /// </summary>
            SIZE_A3x2asA3Tonbo_LEF = SIZE_A2_LEF,          /*  A3x2 (A3 are seamed and connected) */
            /// <summary>
            /// Because the alias above takes no new value, numbering continues from SIZE_A2_LEF +
            /// 1. SIZE_A2_SEF is therefore 31, not 32. Inserting a member anywhere above this point
            /// shifts every implicit value below it.
            /// </summary>
            SIZE_A2_SEF,                                   /* A2SS */
            SIZE_A3_LEF,                                   /* A3GS */
            SIZE_B0,                                       /* B0SS */
            SIZE_B1_LEF,                                   /* B1GS */
            SIZE_B1_SEF,                                   /* B1SS */
            SIZE_B2_LEF,                                   /* B2GS */
            SIZE_B2_SEF,                                   /* B2SS */
            SIZE_B3_LEF,                                   /* B3GS */
            /// <summary>
            /// SIZE_B4x2asA3Tonbo_LEF is an alias of SIZE_B3_LEF, so both names hold 38.
            /// SIZE_B3_SEF continues at 39.
            /// </summary>
            SIZE_B4x2asA3Tonbo_LEF = SIZE_B3_LEF,          /* B4x2 (B3 are seamed and connected) */
            SIZE_B3_SEF,                                   /* B3SS */
            SIZE_B4_LEF,                                   /* B4L */
            SIZE_110x170_LEF,                              /* 110x170GS */
            SIZE_180x240_LEF,                              /* 180x240GS */
            SIZE_180x240_SEF,                              /* 180x240SS */
            SIZE_240x360_LEF,                              /* 240x360L */
            SIZE_240x360_SEF,                              /* 240x360SS */
            SIZE_360x480_LEF,                              /* 360x480GS */
            SIZE_360x480_SEF,                              /* 360x480SS */
            SIZE_540x720,                                  /* 540x720SS */
            SIZE_A4_BOOKLET,                               /* A4BOOKLET */
            SIZE_B5_BOOKLET,                               /* B5BOOKLET */
            SIZE_A5_BOOKLET,                               /* A5BOOKLET */
            SIZE_85x110_BOOKLET,                           /* 85X110BOOKLET */
            SIZE_A5_LEF,                                   /* A5GS */
            SIZE_A3x2asA2_LEF,                             /* A3x2asA2GS */
            SIZE_B4x2asB3_LEF,                             /* B4x2asB3GS */
            SIZE_328x453,                                  /* 328X453 */
            SIZE_130x180,                                  /* 130X180 */
            SIZE_ENVYOU2_LEF,                              /* ENVYOU2GS */
            SIZE_ENVYOU3_LEF,                              /* ENVYOU3GS */
            SIZE_ENVYOU4_LEF,                              /* ENVYOU4GS */
            SIZE_ENVCHOU3_LEF,                             /* ENVCHOU3GS */
            SIZE_A6,                                       /* A6L */
            SIZE_120x190,                                  /* 120x190 */
            SIZE_SPECIAL_A3,                               /* SPECIALA3 */
            SIZE_126x192,                                  /* 126x192 */
            SIZE_260x180,                                  /* 260x180 */
            SIZE_130x190,                                  /* 130x190 */
            SIZE_ENVCHOU3_SEF,                             /* ENVCHOU3SS */
            SIZE_ENVC4,                                    /* ENVC4 */
            SIZE_ENVC5,                                    /* ENVC5 */
            SIZE_A6_BOOKLET,                               /* A6BOOKLET */
            SIZE_B6_BOOKLET,                               /* B6BOOKLET */
            SIZE_90x130_BOOKLET,                           /* 90x130BOOKLET */
            SIZE_85x130_LEF,                               /* 85x130GS */
            SIZE_85x140_LEF,                               /* 85x140GS */
            SIZE_8KAI,                                     /* 8KAIL */
            SIZE_16KAI_LEF,                                /* 16KAIGS */
            SIZE_ENVKAKU2_SEF,                             /* ENVKAKU2SS */
            SIZE_16KAI,                                    /* 16KAI */
            SIZE_72x105_LEF,                               /* 72x105GS */
            SIZE_40x60,                                    /* 40x60 */
            SIZE_8KAI_C,                                   /* 8KAIWL */
            SIZE_16KAI_C,                                  /* 16KAIWL */
            SIZE_16KAI_LEF_C,                              /* 16KAIGSWL */
            SIZE_A6_LEF,                                   /* A6GS */
            SIZE_OTHER_LARGE,                              /* OTHER_LARGE */
            SIZE_OTHER_SMALL,                              /* OTHER_SMALL */
            SIZE_ENVKAKU20,                                /* ENVKAKU20 */
            SIZE_ENVKAKU6,                                 /* ENVKAKU6 */
            SIZE_HAGAKI_L,                                 /* HAGAKIL */
            /// <summary>
            /// SIZE_SHIROKUBAN jumps to 100, so values 91 to 99 have no name; SIZE_HAGAKI_L is 90.
            /// Every member after this point counts up from 100, for example SIZE_KIKUBAN = 101 and
            /// SIZE_CUSTOM_WL_SWAP = 128.
            /// </summary>
            SIZE_SHIROKUBAN = 100,                         /*  SHIROKUBAN */
            SIZE_KIKUBAN,                                  /*  KIKUBAN */
            SIZE_SINSHO,                                   /*  SINSHO */
            SIZE_NAMECARD,                                 /*  NAMECARD */
            SIZE_260x190,                                  /*260x190 */
            SIZE_B6_LEF,                                    /* B6_LEF */
            SIZE_KIKUBAN_16_LEF,                            /* SIZE_KIKUBAN_16_LEF */
            SIZE_KIKUBAN_16_SEF,                            /* SIZE_KIKUBAN_16_SEF */
            SIZE_KIKUBAN_8_LEF,                             /* SIZE_KIKUBAN_8_LEF */
            SIZE_KIKUBAN_8_SEF,                             /* SIZE_KIKUBAN_8_SEF */
            SIZE_KIKUBAN_4_SEF,                             /* SIZE_KIKUBAN_4_SEF */
            SIZE_SHIROKUBAN_16_LEF,                         /* SIZE_SHIROKUBAN_16_LEF */
            SIZE_SHIROKUBAN_16_SEF,                         /* SIZE_SHIROKUBAN_16_SEF */
            SIZE_SHIROKUBAN_8_SEF,                          /* SIZE_SHIROKUBAN_8_SEF */
            SIZE_ENVKAKU1_SEF,                              /* SIZE_ENVKAKU1_SEF */
            SIZE_ENVKAKU3_LEF,                              /* SIZE_ENVKAKU3_LEF */
            SIZE_ENVKAKU3_SEF,                              /* SIZE_ENVKAKU3_SEF */
            SIZE_ENVYOU2_SEF,                               /* SIZE_ENVYOU2_SEF */
            SIZE_ENVYOU3_SEF,                               /* SIZE_ENVYOU3_SEF */
            SIZE_ENVYOU4_SEF,                               /* SIZE_ENVYOU4_SEF */
            SIZE_ENVYOUCHOU3_LEF,                           /* SIZE_ENVYOUCHOU3_LEF */
            SIZE_ENVYOUCHOU3_SEF,                           /* SIZE_ENVYOUCHOU3_SEF */
            SIZE_180x140,                                   /*180x140*/
            SIZE_180x120,                                   /*180x120*/
            SIZE_180x110,                                   /*180x110*/
            SIZE_150x120,                                   /*150x120*/
            SIZE_150x110,                                   /*150x110*/
            SIZE_OUTPUT_SHEET_SIZE,                         /* SET Output Sheet Size */
            SIZE_CUSTOM_WL_SWAP,                            /*CustomWL(SWAP)*/
            /// <summary>
            /// COMM_PAPER_ALLOWANCE_SUBMILLI is set to 18, which is the same value as SIZE_126x177.
            /// A media size field holding 18 cannot tell the two names apart, and converting 18 to
            /// a string may give either name.
            /// </summary>
            COMM_PAPER_ALLOWANCE_SUBMILLI = 18, /* PAPER_ALLOWANCE - Allow Erros upto 1mm */
            /// <summary>
            /// SIZE_TOLERANCE is fixed at 1021. It sits far above every size value, whose implicit
            /// numbering ends at SIZE_CUSTOM_WL_SWAP = 128.
            /// </summary>
            SIZE_TOLERANCE=1021,
            A3,
            A4,
            B4,
            COMM_MEDIA_SIZE_SIZE_NOT_SET,
            Folio,
            MEDIA_SIZE_USER,
            TABLOID,
            b4,
            b4Rotated,
            b4Rotated270Rotation,
            b5Invert270Rotation,
            b5Rotated,
            na10x8,
            na8x10Rotated90Rotation,
            naCSheet,
            naGovernmentLetter,
            naIndexCard5x8,
            naIndexCard8x5RotatedMillimeter,
            naIndexCardSize4x6,
            naLedger,
            naLetter,
            naLetterRotated,
            other,
            ta3,
            ta3Rotated,
            ta3Rotated90Rotation,
            ta5Rotated,
            _DEFAULT,
            SIZE_UNKNOWN,
            AUTO_B_5_ISO,
            XRX_MEDIA_ARB,
            XRX_MEDIA_RAISED_A3_SEF,
            XRX_MEDIA_SIGHT,
            XRX_MEDIA_SRA3,
            CS,
            CS0297X0420,
            CS_Screen_image_pg_bounds,
            DEVICE,
            INVALID,
        };

        /// <summary>
        /// Media tabbed
        /// </summary>
        public enum COMM_MEDIA_TABBED : uint
        {
            OFF,                    /* TABBED_OFF */
            PRECUT,                 /* TABBED_PRECUT */
            FULL_CUT,               /* TABBED_FULL_CUT */
            SEQUENCED,               /* TABBED_SEQUENCED */
            COMM_MEDIA_TABBED_PLAN,
            COMM_MEDIA_TABBED_INSERT_SHEET,
            COMM_MEDIA_TABBED_CUT_INS,
        };

        /// <summary>
        /// Meida type
        /// </summary>
        public enum COMM_MEDIA_TYPE : uint
        {
            /// <summary>
            /// Values 0 to 9 carry the same names as COMM_CONV_MEDIA_TYPE. Above 9 the two enums
            /// differ: 10 is CFF_CARD_BOARD here but INDEX_STATIONERY_HIGH there. Convert by name
            /// rather than by number above 9.
            /// </summary>
            STATIONERY_HIGH,                              /* MTS_STATIONERY_HIGH */
            STATIONERY_RECYCLED,                          /* MTS_STATIONERY_RECYCLED */
            MONOCHROME_TRANSPARENCY_PLAIN,                /* MTS_MONOCHROME_TRANSPARENCY_PLAIN */
            LABELS,                                       /* MTS_LABELS */
            TACK_FILM,                                    /* MTS_TACK_FILM */
            EMBOSS,                                       /* MTS_EMBOSS */
            FILM,                                         /* MTS_FILM */
            POST_CARD,                                    /* MTS_POST_CARD */
            TRANSFER_PAPER,                               /* MTS_TRANSFER_PAPER */
            CUSTOM,                                       /* MTS_CUSTOM */
            CFF_CARD_BOARD,                               /* MTS_CFF_CARD_BOARD */
            CFF_CARD_FORM,                                 /* MTS_CFF_CARD_FORM */
            COMM_MEDIA_TYPE_CARDSTOCK,
            COMM_MEDIA_TYPE_GLOSS_COAT,
            COMM_MEDIA_TYPE_OHP,
            COMM_MEDIA_TYPE_PLAIN4,
            COMM_MEDIA_TYPE_PRECOATED,
            COMM_MEDIA_TYPE_PRECOATED_G_CARD,
            COMM_MEDIA_TYPE_THICK1,
            COMM_MEDIA_TYPE_TRANS,
            CUSTOM1,
        };

        /// <summary>
        /// Meida weight
        /// </summary>
        public enum COMM_MEDIA_WEIGHT : uint
        {
            /// <summary>
            /// DIRECT_VALUE takes 0, which shifts every weight group up by one. Gn has the value n
            /// + 1, so G0 = 1 and G10 = 11.
            /// </summary>
            DIRECT_VALUE,                                /* G0 */
            G0,                                          /* G0 */
            G1,                                          /* G1 */
            G2,                                          /* G2 */
            G3,                                          /* G3 */
            G4,                                          /* G4 */
            G5,                                          /* G5 */
            G6,                                          /* G6 */
            G7,                                          /* G7 */
            G8,                                          /* G8 */
            G9,                                          /* G9 */
            G10                                          /* G10 */,
            CONTROLLED,
            MEDIA_WEIGHT_USER_CURRENT,
            NONE,
            WITHOUT_WEIGHT,
        };

        /// <summary>
        /// Memo position
        /// </summary>
        public enum COMM_MEMO_POSITION : uint
        {
            TOP,                                       /* POSITION_TOP */
            BOTTOM                                     /* POSITION_BOTTOM */
        };

        /// <summary>
        /// Mix size rotation
        /// </summary>
        public enum COMM_MIX_SIZE_ROTATION : uint
        {
            OFF,                                       /*  MIX_SIZE_ROTATION_OFF */
            PORTRAIT,                                  /*  MIX_SIZE_ROTATION_PORTRAIT */
            LANDSCAPE,                                 /*  MIX_SIZE_ROTATION_LANDSCAPE */
            BOTH                                       /*  MIX_SIZE_ROTATION_BOTH */
        };

        /// <summary>
        /// MSI duplex
        /// </summary>
        public enum COMM_MSI_DUPLEX : uint
        {
            /// <summary>
            /// NO, LONG_EDGE_BINDING_FRONT and SHORT_EDGE_BINDING_FRONT share values 0 to 2 with
            /// the first three members of COMM_DUPLEX. Values 3 and 4 mean different things in the
            /// two enums.
            /// </summary>
            NO,                                     /* DUPLEX_NO */
            LONG_EDGE_BINDING_FRONT,                /* DUPLEX_LONG_EDGE_BINDING_FRONT */
            SHORT_EDGE_BINDING_FRONT,               /* DUPLEX_SHORT_EDGE_BINDING_FRONT */
            LONG_EDGE_BINDING_BACK,                 /* DUPLEX_LONG_EDGE_BINDING_BACK */
            SHORT_EDGE_BINDING_BACK                 /* DUPLEX_SHORT_EDGE_BINDING_BACK */
        };

        /// <summary>
        /// N UP LAYOUT
        /// </summary>
        public enum COMM_N_UP_LAYOUT : uint
        {
            Z,                          /* LAYOUT_Z */
            Z_REVERSE,                  /* LAYOUT_Z_REVERSE */
            N,                          /* LAYOUT_N */
            N_REVERSE                   /* LAYOUT_N_REVERSE */
        };

        /// <summary>
        /// Object order
        /// </summary>
        public enum COMM_OBJECT_ORDER : uint
        {
            BACK,                                      /* COMM_OBJECT_ORDER_BACK */
            /// <summary>
            /// FRONT is pinned to 2, so value 1 has no name.
            /// </summary>
            FRONT = 2,                                 /* COMM_OBJECT_ORDER_FRONT */
        };

        /// <summary>
        /// Offset
        /// </summary>
        public enum COMM_OFFSET : uint
        {
            NO,                                       /* OFFSET_NO */
            PER_COPY,                                 /* OFFSET_PER_COPY */
            PER_JOB,                                   /* OFFSET_PER_JOB */
            COMM_OFFSET_SHIPTED_SHIFT,
        };

        /// <summary>
        /// Option color
        /// </summary>
        public enum COMM_OPTION_COLOR : uint
        {
            BLACK,                                     /*  COMM_OPTION_BLACK */
            WHITE,                                     /*  COMM_OPTION_WHITE */
            RED,                                       /*  COMM_OPTION_RED */
            GREEN,                                     /*  COMM_OPTION_GREEN */
            BLUE,                                      /*  COMM_OPTION_BLUE */
            CYAN,                                      /*  COMM_OPTION_CYAN */
            MAGENTA,                                   /*  COMM_OPTION_MAGENTA */
            YELLOW                                     /*  COMM_OPTION_YELLOW */
        };

        /// <summary>
        /// Outline emphasis
        /// </summary>
        public enum COMM_OUTLINE_EMPHASIS : uint
        {
            EMPHASIS_0,                    /* EMPHASIS_0 */
            EMPHASIS_1,                    /* EMPHASIS_1 */
            EMPHASIS_2,                    /* EMPHASIS_2 */
            EMPHASIS_3,                    /* EMPHASIS_3 */
            EMPHASIS_4                     /* EMPHASIS_4 */
        };

        /// <summary>
        /// Output type
        /// </summary>
        public enum COMM_OUTPUTTYPE : uint
        {
            STANDARD,                                   /*  COMM_OUTPUTTYPE_STANDARD */
            MAILBOX,                                    /*  COMM_OUTPUTTYPE_MAILBOX */
            AUTO,                                       /*  COMM_OUTPUTTYPE_AUTO */
            FINISHERTRAY,                               /*  COMM_OUTPUTTYPE_FINISHERTRAY */
            /// <summary>
            /// TOPTRAY is pinned to 5, so value 4 has no name. The implicit members after it count
            /// up from 5 to SBM = 21.
            /// </summary>
            TOPTRAY = 0x5,                              /*COMM_OUTPUTTYPE_TOPTRAY*/
            STACKERTRAY,                                /*COMM_OUTPUTTYPE_STACKERTRAY*/
            TOPTRAY_2,                                  /*COMM_OUTPUTTYPE_TOPTRAY_2*/
            STACKERTRAY_2,                              /*COMM_OUTPUTTYPE_STACKERTRAY_2*/
            AUTOCHANGE,                                 /*COMM_OUTPUTTYPE_AUTOCHANGE*/
            STAPLE_TOPTRAY,                             /*COMM_OUTPUTTYPE_STAPLE_TOPTRAY*/
            STAPLE_STACKERTRAY,                         /*COMM_OUTPUTTYPE_STAPLE_STACKERTRAY*/
            DOCUMENT_FINISHING,                         /*COMM_OUTPUTTYPE_DOCUMENT_FINISHING*/
            STACKERTOPTRAY,                             /*COMM_OUTPUTTYPE_STACKERTOPTRAY*/
            D3FINISHERTRAY,                             /*COMM_OUTPUTTYPE_D3FINISHERTRAY */
            D3FINISHERTOPTRAY,                          /*COMM_OUTPUTTYPE_D3FINISHERTOPTRAY */
            STACKERTOPTRAY_2,                           /*COMM_OUTPUTTYPE_STACKERTOPTRAY_2 */
            INNERTRAY,                           /*COMM_OUTPUTTYPE_INNERTRAY */
            SIDETRAY,                           /*COMM_OUTPUTTYPE_SIDETRAY */
            CFINISHERTRAY,
            CFINISHERTOPTRAY,
            SBM,
            /// <summary>
            /// JOBSAME is pinned to 200. SBM, the last implicit member, is 21.
            /// </summary>
            JOBSAME = 200,                              /*COMM_OUTPUTTYPE_JOBSAME */
            CARTON,
            CT_PRT_FINISHER_MIDDLE,
            CT_PRT_FINISHER_PS,
            CT_PRT_LOWER,
            CT_PRT_SHIFT,
            CT_PRT_STITCH,
            CT_PRT_UPPER,
            HCS,
            OUTPUTTYPE_BAG,
            OUTPUTTYPE_BOOKLET,
            OUTPUTTYPE_CUTTER,
            OUTPUTTYPE_FOLDER,
            OUTPUTTYPE_OUTTRAY,
            OUTPUTTYPE_PRINTER,
            OUTPUTTYPE_PUNCH,
            OUTPUTTYPE_STAPLE,
            OUTPUTTYPE_TRIMMER,
            SADDLE,
            TOPCOVER,
            TYPE5TRAY,
        };

        /// <summary>
        /// Overprint warning
        /// </summary>
        public enum COMM_OVERPRINT_WARNING : uint
        {
            NO,                                     /* OVERPRINT_WARNING_NO */
            COLOR,                                  /* OVERPRINT_WARNING_COLOR */
            EXTRACT,                                /* OVERPRINT_WARNING_EXTRACT */
            PREVIEW,                                /* OVERPRINT_WARNING_PREVIEW */
            IGNORE                                  /* OVERPRINT_WARNING_IGNORE */
        };

        /// <summary>
        /// Page order
        /// </summary>
        public enum COMM_PAGE_ORDER : uint
        {
            NORMAL,                           /* COMM_PAGE_ORDER_NORMAL */
            REVERSE                           /* COMM_PAGE_ORDER_REVERSE */
        };

        /// <summary>
        /// Page range
        /// </summary>
        public enum COMM_PAGE_RANGE : uint
        {
            ALL,                                     /*  PAGE_RANGE_ALL */
            ODD,                                     /*  PAGE_RANGE_ODD */
            EVEN,                                    /*  PAGE_RANGE_EVEN */
            APPOINT,                                 /*  PAGE_RANGE_APPOINT */
            COVER,                                   /*  PAGE_RANGE_COVER */
            BODY,                                    /*  PAGE_RANGE_BODY */
            /// <summary>
            /// NONE is 6, not 0. The default value of 0 means ALL.
            /// </summary>
            NONE,                                    /*  PAGE_RANGE_NONE */
            CUR_PAGE                                 /*  PAGE_RANGE_CUR_PAGE */
        };

        /// <summary>
        /// Page sequence
        /// </summary>
        public enum COMM_PAGE_SEQUENCE : int
        {
            /// <summary>
            /// NON = -1 sits before INPUT = 0, and the rest count up to FINISHERTILECNT = 18. This
            /// is the only enum in the class with a signed base type.
            /// </summary>
            NON = -1,
            INPUT = 0,
            RESET,
            READERLPID,
            FILTERLPID,
            SPOOLERLPID,
            OCLPID,
            OCRIPLPID,
            OCBEPLPID,
            OCRIPUNITID,
            OCBEPUNITID,
            DECOMPLPID,
            DECOMPREFCNT,
            DECOMPRSCTYPE,
            DECOMPRSCID,
            FINISHERLPID,
            FINISHERPPID,
            FINISHERCOLORTYPE,
            FINISHERTILEID,
            FINISHERTILECNT,

            /// <summary>
            /// SPECIAL_ID reuses 0, the value of INPUT, and START_ID becomes 1, the value of RESET.
            /// These names are numeric synonyms, so a switch cannot hold case labels for both
            /// members of a pair.
            /// </summary>
            SPECIAL_ID = 0,    /*  ID for special */
            START_ID,          /*  start ID  */

            /// <summary>
            /// END_ID reuses -1, the value of NON. The enum is based on int rather than uint so
            /// that this negative value can exist.
            /// </summary>
            END_ID = -1        /*  end of ID  */
        };

        /// <summary>
        /// Sheet size control
        /// </summary>
        public enum COMM_PAGE_SIZE_CONTROL : uint
        {
            STOCK = 0,                          /* SIZE_CONTROL_STOCK */
            JOB = 1                             /* SIZE_CONTROL_JOB */
        };

        /// <summary>
        /// PAGINATION
        /// </summary>
        public enum COMM_PAGINATION : uint
        {
            TRANSPARENT,                 /*  PAGINATION_TRANSPARENT */
            COLOR                        /*  PAGINATION_COLOR */
        };

        /// <summary>
        /// Pagination position
        /// </summary>
        public enum COMM_PAGINATION_POS : uint
        {
            BOTTOM_LEFT,                      /* POS_BOTTOM_LEFT */
            BOTTOM_CENTER,                    /* POS_BOTTOM_CENTER */
            BOTTOM_RIGHT,                     /* POS_BOTTOM_RIGHT */
            TOP_LEFT,                         /* POS_TOP_LEFT */
            TOP_CENTER,                       /* POS_TOP_CENTER */
            TOP_RIGHT                         /* POS_TOP_RIGHT */
        };

        /// <summary>
        /// Pagination sheet range
        /// </summary>
        public enum COMM_PAGINATION_SHEETRANGE : uint
        {
            ALL,                     /*  COMM_SHEETRANGE_ALL */
            APPOINT                  /*  COMM_SHEETRANGE_APPOINT */
        };

        /// <summary>
        /// Photo type
        /// </summary>
        public enum COMM_PHOTO_TYPE : uint
        {
            NORMAL,                                   /*  PHOTO_TYPE_NORMAL */
            PERSON,                                   /*  PHOTO_TYPE_PERSON */
            SCENE,                                    /*  PHOTO_TYPE_SCENE */
            ON_SITE,                                  /*  PHOTO_TYPE_ON_SITE */
            INDOOR,                                   /*  PHOTO_TYPE_INDOOR */
            AUTO_GENERAL,                             /*  PHOTO_TYPE_AUTO_GENERAL */
            AUTO_OUTDOOR                              /*  PHOTO_TYPE_AUTO_OUTDOOR */
        };

        /// <summary>
        /// Preflight
        /// </summary>
        public enum COMM_PREFLIGHT : uint
        {
            NO,                                     /* PREFLIGHT_NO */
            MAKE,                                   /* PREFLIGHT_MAKE */
            MAKE_AND_PRINT                          /* PREFLIGHT_MAKE_AND_PRINT */
        };

        /// <summary>
        /// PRFILE_TYPE_ICC
        /// </summary>
        public enum COMM_PRFILE_TYPE : uint
        {
            ICC,                    /* PRFILE_TYPE_ICC */
            MEASUREMENT,            /* PRFILE_TYPE_MEASUREMENT */
            PRINTER_STANDARD,       /* PRFILE_TYPE_PRINTER_STANDARD */
            /// <summary>
            /// EXT_ICC and EXT_MEASUREMENT are pinned to 10 and 11. Values 3 to 9 are unused.
            /// </summary>
            EXT_ICC = 10,           /* PRFILE_TYPE_EXT_ICC*/
            EXT_MEASUREMENT = 11,    /* PRFILE_TYPE_EXT_MARUMENT*/
            COMM_PROFILE_NAME,
            COPRF_TYPE_DSN,
            RGB,
            UPD_PROFILE_DEDECT,
            CMYK_INPUT_PROFILE,
            CMYK_PROFILE,
        };

        /// <summary>
        /// Printer mode
        /// </summary>
        public enum COMM_PRINTER_MODE : uint
        {
            CONTONE,                          /* PRINTER_MODE_CONTONE */
            SCREEN,                           /* PRINTER_MODE_SCREEN */
            SCREEN_HIGHQUALITY,               /* PRINTER_MODE_SCREEN_HIGHQUALITY */
            CONTONE_DEFAULT,                  /* PRINTER_MODE_CONTONE_DEFAULT */
            CONTONE_TEXTLINE,                 /* PRINTER_MODE_CONTONE_TEXTLINE */
            SCREEN_DEFAULT,                   /* PRINTER_MODE_SCREEN_DEFAULT */
            SCREEN_HIGHRES,                   /* PRINTER_MODE_SCREEN_HIGHRES */
            CONTONE_ANTIALIAS,                /* PRINTER_MODE_CONTONE_ANTIALIAS */
            CONTONE_DRAFT,                    /* PRINTER_MODE_CONTONE_DRAFT */
            CONTONE_GRAPHICS,                 /* PRINTER_MODE_CONTONE_GRAPHICS */
            CONTONE_HIGHQUALITY,              /* PRINTER_MODE_CONTONE_HIGHQUALITY */
	        CONTONE_600DPI,                   /* PRINTER_MODE_CONTONE_600DPI */
        };

        /// <summary>
        /// PRINT COVER SIDE
        /// </summary>
        public enum COMM_PRINT_COVER_SIDE : uint
        {
            OFF,                      /*  PRINT_COVER_SIDE_COVER_OFF */
            INSIDE,                   /*  PRINT_COVER_SIDE_INSIDE */
            OUTSIDE,                  /*  PRINT_COVER_SIDE_OUTSIDE */
            BOTHSIDE                  /*  PRINT_COVER_SIDE_BOTHSIDE */
        };

        /// <summary>
        /// Print position
        /// </summary>
        public enum COMM_PRINT_POSITION : uint
        {
            NO,                                     /* PRINT_POSITION_NO */
            PAPER_BASE,                             /* PRINT_POSITION_PAPER_BASE */
            ORIGINAL_BASE,                          /* PRINT_POSITION_ORIGINAL_BASE */
            /// <summary>
            /// JOBSAME is pinned to 200, following the same pattern as the duplex and output type
            /// enums.
            /// </summary>
            JOBSAME = 200                           /* PRINT_POSITION_JOBSAME */
        };

        /// <summary>
        /// Ps overprint
        /// </summary>
        public enum COMM_PS_OVERPRINT : uint
        {
            /// <summary>
            /// PROCESS_SPOT_COLOR is pinned to 3 and IGNORE follows as 4. Values 0 to 2 have no
            /// name.
            /// </summary>
            PROCESS_SPOT_COLOR = 0x03,              /* PS_OVERPRINT_PROCESS_SPOT_COLOR */
            IGNORE                                  /* PS_OVERPRINT_IGNORE */
        };

        /// <summary>
        /// Punch
        /// </summary>
        public enum COMM_PUNCH : uint
        {
            DONOT,                          /* PUNCH_DONOT */
            AFTER_EACH_SET,                 /* PUNCH_AFTER_EACH_SET */
            /// <summary>
            /// AFTER_EACH_SET_CHANGED is 3, and value 2 has no name.
            /// </summary>
            AFTER_EACH_SET_CHANGED = 3      /* PUNCH_AFTER_EACH_SET_CHANGED */
        };

        /// <summary>
        /// Punch 2
        /// </summary>
        public enum COMM_PUNCH_2 : uint
        {
            NONE = 0x00,                          /* PUNCH_MODE_NONE */
            LEFT = 0x01,                          /* PUNCH_MODE_LEFT */
            RIGHT = 0x02,                         /* PUNCH_MODE_RIGHT */
            TOP = 0x03,                           /* PUNCH_MODE_TOP */
            BOTTOM = 0x04,                        /* PUNCH_MODE_BOTTOM */
            /// <summary>
            /// Each portrait position is its base position plus 8. For example, LEFT 0x01 becomes
            /// PORTRAIT_LEFT 0x09, and BOTTOM 0x04 becomes PORTRAIT_BOTTOM 0x0c. Values 5 to 8 are
            /// unused.
            /// </summary>
            PORTRAIT_LEFT = 0x09,                 /* PUNCH_MODE_PORTRAIT_LEFT */
            PORTRAIT_RIGHT = 0x0a,                /* PUNCH_MODE_PORTRAIT_RIGHT */
            PORTRAIT_TOP = 0x0b,                  /* PUNCH_MODE_PORTRAIT_TOP */
            PORTRAIT_BOTTOM = 0x0c,               /* PUNCH_MODE_PORTRAIT_BOTTOM */
            /// <summary>
            /// MIX_SIZE follows the portrait block at 0x0D.
            /// </summary>
            MIX_SIZE = 0x0D
        };

        /// <summary>
        /// PUNCH_NUM_OF_HOLES
        /// </summary>
        public enum COMM_PUNCH_NUM_OF_HOLES : uint
        {
            HOLES_NONE,                          /* HOLES_NONE */
            HOLES_2,                             /* HOLES_2 */
            HOLES_3,                             /* HOLES_3 */
            HOLES_4,                             /* HOLES_4 */
            /// <summary>
            /// HOLES_2 is 1, so the value is not the hole count. HOLES_MULTI is pinned to 255.
            /// </summary>
            HOLES_MULTI = 255                    /* HOLES_MULTI */
        };

        /// <summary>
        /// PURGE TYPE
        /// </summary>
        public enum COMM_PURGE_TYPE : uint
        {
            ALL,                        /* PURGE_TYPE_ALL */
            TRANS,                      /* PURGE_TYPE_TRANS */
            PAGE,                       /* PURGE_TYPE_PAGE */
            JOB,                        /* PURGE_TYPE_JOB */
            JOB_PAGE                    /* PURGE_TYPE_JOB_PAGE */
        };

        /// <summary>
        /// Quality
        /// </summary>
        public enum COMM_QUALITY : uint
        {
            STANDARD,                       /* QUALITY_STANDARD */
            HIGH                            /* QUALITY_HIGH */
        };

        /// <summary>
        /// Raster type
        /// </summary>
        public enum COMM_RASTER_TYPE : uint
        {
            /// <summary>
            /// RIP is 0 and BEP is 1, the reverse of COMM_CMYK_COLOR_CORRECTION_SYSTEM.
            /// </summary>
            RIP,                     /* RASTER_RIP */
            BEP                      /* RASTER_BEP */
        };
        
        /// <summary>
        /// Raster type mode
        /// </summary>
        public enum COMM_RASTER_TYPE_MODE : uint
        {
            /// <summary>
            /// PRINT_OPTION takes 0, so RIP is 1 and BEP is 2, which differ from COMM_RASTER_TYPE.
            /// </summary>
            PRINT_OPTION,        /* Print Option */
            RIP,                 /* RIP  */
            BEP                  /* BEP  */
        };

        /// <summary>
        /// Record div
        /// </summary>
        public enum COMM_RECORD_DIV : uint
        {
            OFF,                                         /* RECORD_DIV_OFF */
            NUM_OF_PAGES,                                /* RECORD_DIV_NUM_OF_PAGES */
            INPUT_FILE,                                   /* RECORD_DIV_INPUT_FILE */
            COMM_RECORD_DIV_CHAPTER,
        };

        /// <summary>
        /// Rendering intent
        /// </summary>
        public enum COMM_RENDERING_INTENT : uint
        {
            PERCEPTUAL,                 /* RENDERING_INTENT_PERCEPTUAL */
            SATURATION,                 /* RENDERING_INTENT_SATURATION */
            RELATIVE_COLORIMETRIC,      /* RENDERING_INTENT_RELATIVE_COLORIMETRIC */
            ABSOLUTE_COLORIMETRIC       /* RENDERING_INTENT_ABSOLUTE_COLORIMETRIC */
        };

        /// <summary>
        /// REPLACE K AREA
        /// </summary>
        public enum COMM_REPLACE_K_AREA : uint
        {
            TEXT_FILL,             /*  K_AREA_TEXT_FILL */
            ALL                    /*  K_AREA_ALL */
        };

        /// <summary>
        /// Reserve hold
        /// </summary>
        public enum COMM_RESERVE_HOLD : uint
        {
            EXEC_NOW,                                   /* RESERVE_EXEC_NOW */
            EXEC_NEED_STAY                              /* RESERVE_EXEC_NEED_STAY */
        };

        /// <summary>
        /// Rgb color correction
        /// </summary>
        public enum COMM_RGB_CC : uint
        {
            /// <summary>
            /// ON is 2, not 1, because sRGB sits between OFF and ON. A true/false mapping to 0/1
            /// would give sRGB instead of ON.
            /// </summary>
            OFF,                          /* RGB_CC_OFF */
            sRGB,                         /* RGB_CC_sRGB */
            ON,                           /* RGB_CC_ON */
            AdobeRGB,                     /* RGB_CC_AdobeRGB */
            CUSTOM                        /* RGB_CC_CUSTOM */
        };

        /// <summary>
        /// Rgb gamma
        /// </summary>
        public enum COMM_RGB_GAMMA : uint
        {
            /// <summary>
            /// The values are list positions 0 to 5, not gamma figures. GAMMA_22 is 3.
            /// </summary>
            GAMMA_10,                        /* RGB_GAMMA_1G */
            GAMMA_14,                        /* RGB_GAMMA_14 */
            GAMMA_18,                        /* RGB_GAMMA_18 */
            GAMMA_22,                        /* RGB_GAMMA_22 */
            GAMMA_26,                        /* RGB_GAMMA_26 */
            GAMMA_DEFAULT                    /* RGB_GAMMA_DEFAULT */
        };

        /// <summary>
        /// Rgb reproduction
        /// </summary>
        public enum COMM_RGB_REPRODUCTION : uint
        {
            STANDARD,               /* RGB_STANDARD */
            AUTOGEN,                /* RGB_AUTOGEN */
            AUTOOUT,                /* RGB_AUTOOUT */
            RELATIVE                /* RGB_RELATIVE */
        };

        /// <summary>
        /// Rgb white
        /// </summary>
        public enum COMM_RGB_WHITE : uint
        {
            D50,                        /* D50 */
            D65,                        /* D65 */
            D93                         /* D93 */
        };

        /// <summary>
        /// RIP_FILE
        /// </summary>
        public enum COMM_RIP_FILE : uint
        {
            PS,                    /* RIP_PS */
            PDF,                   /* RIP_PDF */
            TBF                    /* RIP_TBF */
        };

        /// <summary>
        /// Rip mode
        /// </summary>
        public enum COMM_RIP_MODE : uint
        {
            CPSI,               /* RIP_MODE_CPSI */
            APPE                /* RIP_MODE_APPE */
        };

        /// <summary>
        /// RIP SIZE
        /// </summary>
        public enum COMM_RIP_SIZE : uint
        {
            PRINTABLE_AREA,       /*  RIP_PRINTABLE_AREA */
            PAPER_SIZE            /*  RIP_PAPER_SIZE */
        };

        /// <summary>
        /// ROTATE
        /// </summary>
        public enum COMM_ROTATE : uint
        {
            /// <summary>
            /// The values equal the rotation in degrees, so a number of degrees can be cast
            /// directly. Only multiples of 90 from 0 to 270 are named.
            /// </summary>
            ROTATE_0  =   0,      /* COMM_ROTATE_0 */
            ROTATE_90 =  90,      /* COMM_ROTATE_90 */
            ROTATE_180= 180,      /* COMM_ROTATE_180 */
            ROTATE_270= 270,      /* COMM_ROTATE_270 */
        };

        /// <summary>
        /// Rsc change notice
        /// </summary>
        public enum COMM_RSC_CHANGE_NOTICE : uint
        {
            REGIST,                               /* COMM_RSC_REGIST */
            UPDATE,                               /* COMM_RSC_UPDATE */
            RENAME,                               /* COMM_RSC_RENAME */
            REMOVE,                               /* COMM_RSC_REMOVE */
            /// <summary>
            /// Each RSCSET value is the matching single-resource value plus 10. UPDATE 1 becomes
            /// 0x0b, RENAME 2 becomes 0x0c, and REMOVE 3 becomes 0x0d. There is no RSCSET
            /// counterpart for REGIST.
            /// </summary>
            RSCSET_UPDATE = 0x000b,                    /*  COMM_RSCSET_UPDATE */
            RSCSET_RENAME = 0x000c,                    /*  COMM_RSCSET_RENAME */
            RSCSET_REMOVE = 0x000d                     /*  COMM_RSCSET_REMOVE */
        };

        /// <summary>
        /// Rsc register type
        /// </summary>
        public enum COMM_RSC_REGIST_TYPE : uint
        {
            FORM,                        /*  COMM_FORM */
            WATER_MARK,                  /*  COMM_WATER_MARK */
            CLEAR_PATTERN                /*  COMM_CLEAR_PATTERN */
        };

        /// <summary>
        /// Rsc set ty[e
        /// </summary>
        public enum COMM_RSC_SET_TYPE : uint
        {
            DEFAULT,                             /* RSCSET_NAME_DEFAULT */
            NAME                                 /* RSCSET_NAME_NONDEFAULT */
        };

        /// <summary>
        /// SAVE FILE DPI
        /// </summary>
        public enum COMM_SAVE_FILE_DPI : uint
        {
            /// <summary>
            /// DPI_n holds n / 100 - 1, so the value is not the resolution. For example, DPI_600 is
            /// 5 and DPI_1200 is 11.
            /// </summary>
            DPI_100,                    /* COMM_DPI_100 */
            DPI_200,                    /* COMM_DPI_200 */
            DPI_300,                    /* COMM_DPI_300 */
            DPI_400,                    /* COMM_DPI_400 */
            DPI_500,                    /* COMM_DPI_500 */
            DPI_600,                    /* COMM_DPI_600 */
            DPI_700,                    /* COMM_DPI_700 */
            DPI_800,                    /* COMM_DPI_800 */
            DPI_900,                    /* COMM_DPI_900 */
            DPI_1000,                   /* COMM_DPI_1000 */
            DPI_1100,                   /* COMM_DPI_1100 */
            DPI_1200                    /* COMM_DPI_1200 */
        };

        /// <summary>
        /// Screen type
        /// </summary>
        public enum COMM_SCREEN_TYPE : uint
        {
            /// <summary>
            /// Values are explicit and not consecutive. 0x04, 0x08, 0x0a, 0x0c to 0x0e and 0 are
            /// unused.
            /// </summary>
            TYPE_150C = 0x01,          /* SCREEN_TYPE_150C */
            TYPE_150R = 0x02,          /* SCREEN_TYPE_150R */
            TYPE_175C = 0x03,          /* SCREEN_TYPE_175C */
            TYPE_200C = 0x05,          /* SCREEN_TYPE_200C */
            TYPE_200R = 0x06,          /* SCREEN_TYPE_200R */
            TYPE_300C = 0x07,          /* SCREEN_TYPE_300C */
            TYPE_600C = 0x09,          /* SCREEN_TYPE_600C */
            TYPE_FM_24ED = 0x0b,       /* SCREEN_TYPE_FM_24ED */
            TYPE_200L_200S = 0x0f,     /* SCREEN_TYPE_200L_200S */
            TYPE_CHAR_PHOTO = 0x10,     /* SCREEN_TYPE_CHAR_PHOTO */
        };

        /// <summary>
        /// Separations
        /// </summary>
        public enum COMM_SEPARATIONS : uint
        {
            /// <summary>
            /// AUTO is 0 and ON is 10, with the application-specific modes in between.
            /// </summary>
            AUTO,            /* SEPARATIONS_AUTO */
            NO,              /* SEPARATIONS_NO */
            QX4,             /* SEPARATIONS_QX4 */
            QX3,             /* SEPARATIONS_QX3 */
            PM,              /* SEPARATIONS_PM */
            FH,              /* SEPARATIONS_FH */
            CANVAS,          /* SEPARATIONS_CANVAS */
            ILLUSTRATOR,     /* SEPARATIONS_ILLUSTRATOR */
            INDESIGN,        /* SEPARATIONS_INDESIGN */
            COMPOSIT,        /* SEPARATIONS_COMPOSIT */
            ON               /* SEPARATIONS_ON */
        };

        /// <summary>
        /// Setting base
        /// </summary>
        public enum COMM_SETTING_BASE : uint
        {
            SYSTEM,                                     /* APPLY_SYSTEM_SETTING */
            JOB                                         /* APPLY_JOB_SETTING */
        };

        /// <summary>
        /// Setting template mode
        /// </summary>
        public enum COMM_SETTING_TEMPLATE_MODE : uint
        {
            OFF,                       /*  MODE_OFF */
            TEMPLATE,                  /*  MODE_TEMPLATE */
            JOB,                       /*  MODE_JOB */
            PDL,                        /*  MODE_PDL */
            DEFAULT,
            IMPOSITION_MODE,
            ADVANCED,
            ENABLE_AND_READ_FILE,
            ENABLE_AND_WRITE_FILE,
            LAYOUT_EDIT,
            NotSave,
            STANDARD,
        };

        /// <summary>
        /// SHARPNESS_MINUS_3
        /// </summary>
        public enum COMM_SHARPNESS : uint
        {
            /// <summary>
            /// SHARPNESS_0 is 3, so the signed level is the value minus 3. The range is not
            /// symmetric: it runs from -3 at 0 to +6 at 9.
            /// </summary>
            SHARPNESS_MINUS_3,                       /* SHARPNESS_MINUS_3 */
            SHARPNESS_MINUS_2,                       /* SHARPNESS_MINUS_2 */
            SHARPNESS_MINUS_1,                       /* SHARPNESS_MINUS_1 */
            SHARPNESS_0,                             /* SHARPNESS_0 */
            SHARPNESS_PLUS_1,                        /* SHARPNESS_PLUS_1 */
            SHARPNESS_PLUS_2,                        /* SHARPNESS_PLUS_2 */
            SHARPNESS_PLUS_3,                        /* SHARPNESS_PLUS_3 */
            SHARPNESS_PLUS_4,                        /* SHARPNESS_PLUS_4 */
            SHARPNESS_PLUS_5,                        /* SHARPNESS_PLUS_5 */
            SHARPNESS_PLUS_6                         /* SHARPNESS_PLUS_6 */
        };

        /// <summary>
        /// SHARPNESS_ALL
        /// </summary>
        public enum COMM_SHARPNESS_AREA : uint
        {
            ALL,                            /* SHARPNESS_ALL */
            PHOTO_ONLY                      /* SHARPNESS_PHOTO_ONLY */
        };

        /// <summary>
        /// Sheet direction
        /// </summary>
        public enum COMM_SHEET_DIRECTION : uint
        {
            PORTRAIT,                                  /*  SHEET_DIR_PORTRAIT */
            LANDSCAPE,                                  /*  SHEET_DIR_LANDSCAPE */
            LONG_EDGE,
            SHORT_EDGE,
            UPPERLEFT,
        };

        /// <summary>
        /// SPEBX_OFF
        /// </summary>
        public enum COMM_SPECIFY_PREFLIGHT : uint
        {
            OFF,                         /* SPEC_OFF */
            PS,                          /* SPEC_PS */
            SAVE_TIFF,                   /* SPEC_SAVE_TIFF */
            SAVE_PDF                     /* SPEC_SAVE_PDF */
        };

        /// <summary>
        /// Spool option
        /// </summary>
        public enum COMM_SPOOL_OPTION : uint
        {
            DELETE,                                    /* SPOOL_OPTION_DELETE */
            HOLD                                       /* SPOOL_OPTION_HOLD */
        };

        /// <summary>
        /// Spotcolor correction intent
        /// </summary>
        public enum COMM_SPOTCOLOR_CORRECTION_INTENT : uint
        {
            /// <summary>
            /// Names and values are the same as COMM_RENDERING_INTENT, from PERCEPTUAL = 0 to
            /// ABSOLUTE_COLORIMETRIC = 3.
            /// </summary>
            PERCEPTUAL,                 /* RENDERING_INTENT_PERCEPTUAL */
            SATURATION,                 /* RENDERING_INTENT_SATURATION */
            RELATIVE_COLORIMETRIC,      /* RENDERING_INTENT_RELATIVE_COLORIMETRIC_MAPTABLE */
            ABSOLUTE_COLORIMETRIC       /* RENDERING_INTENT_ABSOLUTE_COLORIMETRIC */
        };

        /// <summary>
        /// SPOT COLOR PERMEABILITY
        /// </summary>
        public enum COMM_SPOTCOLOR_PERMEABILITY : uint
        {
            OPACITY,            /*  SPOT_PERMEABILITY_OPACITY */
            TRANSLUCENT,        /*  SPOT_PERMEABILITY_TRANSLUCENT */
            TRANSPARENCY        /*  SPOT_PERMEABILITY_TRANSPARENCY */
        };

        /// <summary>
        /// Spotcolor warning
        /// </summary>
        public enum COMM_SPOTCOLOR_WARNING : uint
        {
            NO,                                     /* SPOTCOLOR_WARNING_NO */
            COLOR                                   /* SPOTCOLOR_WARNING_COLOR */
        };

        /// <summary>
        /// Spot color profile type
        /// </summary>
        public enum COMM_SPOT_COLOR_PRFILE_TYPE : uint
        {
            STANDARD,                 /*  SPOT_COLOR_PROFILE_TYPE_STANDARD */
            USE_OTHER,                /*  SPOT_COLOR_PROFILE_TYPE_USE_OTHER */
            PROFILE                   /*  SPOT_COLOR_PROFILE_TYPE_PROFILE */
        };

        /// <summary>
        /// Square fold strength
        /// </summary>
        public enum COMM_SQUARE_FOLD_STRENGTH : uint
        {
            /// <summary>
            /// NORMAL is 2. The two soft steps come below it and the two hard steps above it.
            /// </summary>
            SOFT2,                 /*  SQUARE_FOLD_STRENGTH_SOFT2 */
            SOFT1,                 /*  SQUARE_FOLD_STRENGTH_SOFT1 */
            NORMAL,                /*  SQUARE_FOLD_STRENGTH_NORMAL */
            HARD1,                 /*  SQUARE_FOLD_STRENGTH_HARD1 */
            HARD2                  /*  SQUARE_FOLD_STRENGTH_HARD2 */
        };

        /// <summary>
        /// SRGBAUTO_BRIGHTNESS_MINUS_3
        /// </summary>
        public enum COMM_SRGBAUTO_BRIGHTNESS : uint
        {
            /// <summary>
            /// NORMAL is 3, and the steps run from -3 to +3 as the value minus 3.
            /// </summary>
            MINUS_3,                   /* SRGBAUTO_BRIGHTNESS_MINUS_3 */
            MINUS_2,                   /* SRGBAUTO_BRIGHTNESS_MINUS_2 */
            MINUS_1,                   /* SRGBAUTO_BRIGHTNESS_MINUS_1 */
            NORMAL,                    /* SRGBAUTO_BRIGHTNESS_NORMAL */
            PLUS_1,                    /* SRGBAUTO_BRIGHTNESS_PLUS_1 */
            PLUS_2,                    /* SRGBAUTO_BRIGHTNESS_PLUS_2 */
            PLUS_3                     /* SRGBAUTO_BRIGHTNESS_PLUS_3 */
        };

        /// <summary>
        /// Ssyn report
        /// </summary>
        public enum COMM_SSYNC_REPORT : uint
        {
            TP,           /*  REPORT_TP */
            SP,           /*  REPORT_SP */
            CP            /*  REPORT_CP */
        };

        /// <summary>
        /// Staple
        /// </summary>
        public enum COMM_STAPLE : uint
        {
            DONOT,                          /* STAPLE_DONOT */
            AFTER_EACH_SET,                 /* STAPLE_AFTER_EACH_SET */
            /// <summary>
            /// AFTER_EACH_SET_CHANGED is 3, and value 2 has no name.
            /// </summary>
            AFTER_EACH_SET_CHANGED = 3      /* STAPLE_AFTER_EACH_SET_CHANGED */
        };

        /// <summary>
        /// Staple 2
        /// </summary>
        public enum COMM_STAPLE_2 : uint
        {
            NONE = 0x00,                          /* STAPLE_MODE_NONE */
            TOP_LEFT_CORNER = 0x01,               /* STAPLE_MODE_TOP_LEFT_CORNER */
            TOP_RIGHT_CORNER = 0x02,              /* STAPLE_MODE_TOP_RIGHT_CORNER */
            BOTTOM_LEFT_CORNER = 0x03,            /* STAPLE_MODE_BOTTOM_LEFT_CORNER */
            BOTTOM_RIGHT_CORNER = 0x04,           /* STAPLE_MODE_BOTTOM_RIGHT_CORNER */
            TOP_EDGE = 0x05,                      /* STAPLE_MODE_TOP_EDGE */
            BOTTOM_EDGE = 0x06,                   /* STAPLE_MODE_BOTTOM_EDGE */
            LEFT_EDGE = 0x07,                     /* STAPLE_MODE_LEFT_EDGE */
            RIGHT_EDGE = 0x08,                    /* STAPLE_MODE_RIGHT_EDGE */
            SADDLE = 0x09,                        /* STAPLE_MODE_SADDLE */
            TOP_CENTER = 0x0a,                    /* STAPLE_MODE_TOP_CENTER */
            BOTTOM_CENTER = 0x0b,                 /* STAPLE_MODE_BOTTOM_CENTER */
            LEFT_CENTER = 0x0c,                   /* STAPLE_MODE_LEFT_CENTER */
            RIGHT_CENTER = 0x0d,                  /* STAPLE_MODE_RIGHT_CENTER */
            TOP_EDGE_4 = 0x0e,                    /* STAPLE_MODE_TOP_EDGE_4 */
            BOTTOM_EDGE_4 = 0x0f,                 /* STAPLE_MODE_BOTTOM_EDGE_4 */
            LEFT_EDGE_4 = 0x10,                   /* STAPLE_MODE_LEFT_EDGE_4 */
            RIGHT_EDGE_4 = 0x11,                  /* STAPLE_MODE_RIGHT_EDGE_4 */

            /// <summary>
            /// The portrait variants start at 0x12, directly after RIGHT_EDGE_4. The offset from
            /// each base position is not uniform, so map each name one by one rather than by adding
            /// a constant.
            /// </summary>
            PORTRAIT_TOP_LEFT_CORNER = 0x12,      /* STAPLE_MODE_PORTRAIT_TOP_LEFT_CORNER */
            PORTRAIT_TOP_RIGHT_CORNER = 0x13,     /* STAPLE_MODE_PORTRAIT_TOP_RIGHT_CORNER */
            PORTRAIT_BOTTOM_LEFT_CORNER = 0x14,   /* STAPLE_MODE_PORTRAIT_BOTTOM_LEFT_CORNER */
            PORTRAIT_BOTTOM_RIGHT_CORNER = 0x15,  /* STAPLE_MODE_PORTRAIT_BOTTOM_RIGHT_CORNER */
            PORTRAIT_TOP_EDGE = 0x16,             /* STAPLE_MODE_PORTRAIT_TOP_EDGE */
            PORTRAIT_BOTTOM_EDGE = 0x17,          /* STAPLE_MODE_PORTRAIT_BOTTOM_EDGE */
            PORTRAIT_LEFT_EDGE = 0x18,            /* STAPLE_MODE_PORTRAIT_LEFT_EDGE */
            PORTRAIT_RIGHT_EDGE = 0x19,           /* STAPLE_MODE_PORTRAIT_RIGHT_EDGE */
            PORTRAIT_TOP_CENTER = 0x1a,           /* STAPLE_MODE_PORTRAIT_TOP_CENTER */
            PORTRAIT_BOTTOM_CENTER = 0x1b,        /* STAPLE_MODE_PORTRAIT_BOTTOM_CENTER */
            PORTRAIT_LEFT_CENTER = 0x1c,          /* STAPLE_MODE_PORTRAIT_LEFT_CENTER */
            PORTRAIT_RIGHT_CENTER = 0x1d,         /* STAPLE_MODE_PORTRAIT_RIGHT_CENTER */

            /// <summary>
            /// SADDLE_INSIDE and SADDLE_OUTSIDE sit between the portrait single and quad-staple
            /// blocks, at 0x1e and 0x1f.
            /// </summary>
            SADDLE_INSIDE = 0x1e,                 /* STAPLE_MODE_SADDLE_INSIDE */
            SADDLE_OUTSIDE  = 0x1f,               /* STAPLE_MODE_SADDLE_OUTSIDE */
            PORTRAIT_TOP_EDGE_4 = 0x20,           /* STAPLE_MODE_PORTRAIT_TOP_EDGE_4 */
            PORTRAIT_BOTTOM_EDGE_4 = 0x21,        /* STAPLE_MODE_PORTRAIT_BOTTOM_EDGE_4 */
            PORTRAIT_LEFT_EDGE_4 = 0x22,          /* STAPLE_MODE_PORTRAIT_LEFT_EDGE_4 */
            PORTRAIT_RIGHT_EDGE_4 = 0x23,         /* STAPLE_MODE_PORTRAIT_RIGHT_EDGE_4 */
            MIX_SIZE_CORNER = 0x24,               /* STAPLE_MODE_MIX_CORNER */
            MIX_SIZE_EDGE = 0x25                  /* STAPLE_MODE_MIX_EDGE */
        };


        /// <summary>
        /// STOCK type
        /// </summary>
        public enum COMM_STOCK_TYPE : uint
        {
            NAME,               /*  STOCK_TYPE_NAME */
            TRAY,               /*  STOCK_TYPE_TRAY */
            PROPERTY            /*  STOCK_TYPE_PROPERTY */
        };

        /// <summary>
        /// STROKEADJUST
        /// </summary>
        public enum COMM_STROKEADJUST : uint
        {
            APPLICATION,                   /* STROKEADJUST_APPLICATION */
            OFF,                           /* STROKEADJUST_OFF */
            ON                             /* STROKEADJUST_ON */
        };

        /// <summary>
        /// Texture type
        /// </summary>
        public enum COMM_TEXTURE_TYPE : uint
        {
            NORMAL,            /*  EXP_NORMAL */
            DETAIL,            /*  EXP_DETAIL */
            SIZZLE,            /*  EXP_SIZZLE */
            BALANCE            /*  EXP_BALANCE */
        };

        /// <summary>
        /// Tombo mark
        /// </summary>
        public enum COMM_TOMBO_MARK_POSITION_MODE : uint
        {
            /// <summary>
            /// The values are the same as COMM_TOMBO_MARK_POS_MODE: BLEED is 0 and OFFSET is 1.
            /// </summary>
            COMM_TOMBO_MARK_POS_MODE_BLEED,           /*  MARK_POS_MODE_BLEED */
            COMM_TOMBO_MARK_POS_MODE_OFFSET           /*  MARK_POS_MODE_OFFSET */
        };

        /// <summary>
        /// Tombo mark position
        /// </summary>
        public enum COMM_TOMBO_MARK_POS_MODE : uint
        {
            BLEED,           /* MARK_POS_MODE_BLEED */
            OFFSET           /* MARK_POS_MODE_OFFSET */
        };

        /// <summary>
        /// Tombo mark print side
        /// </summary>
        public enum COMM_TOMBO_MARK_PRINT_SIDE : uint
        {
            BOTH,                   /* TOMBO_PRINT_SIDE_BOTH */
            FRONT                   /* TOMBO_PRINT_SIDE_FRONT */
        };

        /// <summary>
        /// Total tonor
        /// </summary>
        public enum COMM_TOTAL_TONER : uint
        {
            /// <summary>
            /// NORMAL is 0, with five lighter steps at 1 to 5 and MORE_1 at 6. The order is
            /// therefore not a continuous light-to-dark scale.
            /// </summary>
            NORMAL,                   /*  NORMAL_TONER */
            LIGHT_1,                  /*  LIGHT_1_TONER */
            LIGHT_2,                  /*  LIGHT_2_TONER */
            LIGHT_3,                  /*  LIGHT_3_TONER */
            LIGHT_4,                  /*  LIGHT_4_TONER */
            LIGHT_5,                  /*  LIGHT_5_TONER */
            MORE_1                   /*  MORE_1_TONER */
        };

        /// <summary>
        /// Total tonor2
        /// </summary>
        public enum COMM_TOTAL_TONER2 : uint
        {
            /// <summary>
            /// NORMAL is 2, with two lighter and two darker steps on either side.
            /// </summary>
            LIGHTER,                   /*  LIGHTER_TONER */
            LIGHT,                     /*  LIGHT_TONER2 */
            NORMAL,                    /*  NORMAL_TONER2*/
            DARK,                      /*  DARK_TONER */
            DARKER                     /*  DARKER_TONER */
        };

        /// <summary>
        /// Trapping design
        /// </summary>
        public enum COMM_TRAPPING_DESIGN : uint
        {
            CENTER,                    /* TRAPPING_DESIGN_CENTER */
            CHOKE,                     /* TRAPPING_DESIGN_CHOKE */
            NORMAL,                    /* TRAPPING_DESIGN_NORMAL */
            SPREAD                     /* TRAPPING_DESIGN_SPREAD */
        };

        /// <summary>
        /// Tray
        /// </summary>
        public enum COMM_TRAY : uint
        {
            /// <summary>
            /// Tray numbers do not match their values. TRAY_MSI is 5, TRAY_HCF is 6, TRAY_6 is 7,
            /// TRAY_5 is 10 and TRAY_INTERPOSER_2 is 13, so cast by name and never by the tray's
            /// number.
            /// </summary>
            TRAY_AUTO,             /*  TRAY_AUTO */
            TRAY_1,                /*  TRAY_1 */
            TRAY_2,                /*  TRAY_2 */
            TRAY_3,                /*  TRAY_3 */
            TRAY_4,                /*  TRAY_4 */
            TRAY_MSI,              /*  TRAY_MSI */
            TRAY_HCF,              /*  TRAY_HCF */
            TRAY_6,                /*  TRAY_6 */
            TRAY_7,                /*  TRAY_7 */
            TRAY_INTERPOSER,       /*  TRAY_INTERPOSER */
            TRAY_5,                /*  TRAY_5 */
            TRAY_8,                /*  TRAY_8 */
            TRAY_9,                /*  TRAY_9 */
            TRAY_INTERPOSER_2,     /*  TRAY_INTERPOSER_2 */
            /// <summary>
            /// TRAY_JOBSAME_TRAY jumps to 20, so values 14 to 19 have no name. The following
            /// members run from 21 to 26, ending at TRAY_PB_COVER.
            /// </summary>
            TRAY_JOBSAME_TRAY = 20,     /*  TRAY_JOBSAME_TRAY  */
            TRAY_MOST_LARGE_TRAY,       /*  TRAY_MOST_LARGE_TRAY  */
            TRAY_MSI_SHORT_EDGE_BINDING,/*  TRAY_JOBSAME_TRAY  */
            TRAY_MSI_AUTODUPLEX,        /*  TRAY_JOBSAME_TRAY  */
            TRAY_SAME_TO_P1_TRAY,       /*  TRAY_SAME_TO_P1_TRAY  */
            TRAY_STOCK,
            TRAY_PB_COVER,
            /// <summary>
            /// TRAY_CUSTOM is pinned to 200.
            /// </summary>
            TRAY_CUSTOM = 200           /*  TRAY_CUSTOM */,
            AUTO_SELECT,
            AUTO_TRAY,
            BANNER,
            BOOKLET_TRAY_BACK,
            BOOKLET_TRAY_FRONT,
            BYPASS_BOOKLET,
            BYPASS_SLIP,
            COMM_TRAY_ANY,
            COMM_TRAY_ANY_ALTERNATE,
            COMM_TRAY_COVER_AUTO,
            COMM_TRAY_HCF_DIRECT_INSERTION_PAPER,
            COMM_TRAY_INSERTER,
            COMM_TRAY_MPTRAY,
            COMM_TRAY_MULTI_SELECT_SOURCE,
            COMM_TRAY_PORT1,
            COMM_TRAY_SPECIAL,
            COMM_TRAY_STACK2,
            COVER,
            FINISHER_TRAY,
            HIGH_VOLUME_FEEDER_05,
            HVC_TRAY,
            LARGE_CAPACITY_FEEDER_05,
            LIF,
            LILTOP_TRAY,
            MANUAL_TRAY,
            NOMAL_TRAY_BACK,
            NOMAL_TRAY_FRONT,
            OPT_1,
            PAPERLADDER_TRAY_LOWER,
            PAPERLADDER_TRAY_UPPER,
            RSI_FEEDER,
            RSI_TRAY,
            SECTION,
            TI_TRAY_LOWER,
            TI_TRAY_UPPER,
            TRAY,
            TRAY_5_MSI,
            COMM_SPECIAL_TRAY,
            COMM_TRAY_FEEDER,
            ONTRAY,
            HORIZONTAL_TRAY,
            HORIZONTAL_REAR_TRAY,
            EjectSheet,
            FuserSheet,
            Hcf_2nd,
            TRAY_11,
            TRAY_12,
            // The numbers below are inferred: each command that tests one of these trays opens the
            // stock library for TRAY_STOCK's number (25) and the custom stock dialog for TRAY_CUSTOM's (200).
            BY_NONE = TRAY_STOCK,               // InsertsCommand: enabled for BY_NONE, opens the stock library for 25
            CUSTOM_PARAMETER = TRAY_STOCK,      // PaperTrayCommand: opens the stock library
            OTHER_TRAY_1 = TRAY_CUSTOM,         // PaperTrayCommand: opens the custom stock dialog
            STOCKLIB_BYPASS = TRAY_STOCK,       // AddBackCoverCommand: enabled for it, opens the stock library for 25
            TRAY_BYPASS = TRAY_STOCK,           // ExceptionsViewModel enables the stock button, ExceptionsCommand takes 25
            COMMTRAY_FD_STOCK_TRAY = TRAY_STOCK,// AddFrontCoverViewModel enables the stock button, AddFrontCoverCommand takes 25
            COMM_TRAY_OUTPUTTRAY_LARGE_A4_CROSS_SINGLEFOLDON_OPTGRP = TRAY_STOCK, // AddBackCoverViewModel enables the stock button, AddBackCoverCommand opens the stock library for 25
        };

        /// <summary>
        /// Trimmer
        /// </summary>
        public enum COMM_TRIMMER : uint
        {
            NONE,                           /* TRIMMER_NONE */
            FINISHED_SIZE,                  /* TRIMMER_FINISHED_SIZE */
            CUT_SIZE                        /* TRIMMER_CUT_SIZE */
        };

        /// <summary>
        /// VARIABLEPRINT mode
        /// </summary>
        public enum COMM_VARIABLEPRINT_MODE : uint
        {
            NO,                         /*  VP_PROCESS_NO */
            USE_FORM                    /*  VP_PROCESS_USE_FORM */
        };

        /// <summary>
        /// Vividness
        /// </summary>
        public enum COMM_VIVIDNESS : uint
        {
            /// <summary>
            /// NORMAL is 3, and the steps run from -3 to +3 as the value minus 3.
            /// </summary>
            MINUS_3,             /*  VIVIDNESS_MINUS_3 */
            MINUS_2,             /*  VIVIDNESS_MINUS_2 */
            MINUS_1,             /*  VIVIDNESS_MINUS_1 */
            NORMAL,              /*  VIVIDNESS_NORMAL */
            PLUS_1,              /*  VIVIDNESS_PLUS_1 */
            PLUS_2,              /*  VIVIDNESS_PLUS_2 */
            PLUS_3               /*  VIVIDNESS_PLUS_3 */
        };

        /// <summary>
        /// Warning type
        /// </summary>
        public enum COMM_WARNING_TYPE : uint
        {
            /// <summary>
            /// From RGB onwards each member is a distinct bit, so values can be combined with
            /// bitwise OR. For example, RGB | INK = 0x05. The enum has no [Flags] attribute, so
            /// ToString of a combined value prints the number rather than the names.
            /// </summary>
            NONE,                               /* WARNING_TYPE_NONE */
            RGB = 0x01,                         /* WARNING_TYPE_RGB */
            SPOT_COLOR = 0x02,                  /* WARNING_TYPE_SPOT_COLOR */
            INK = 0x04,                         /* WARNING_TYPE_INK */
            HAIRLINE = 0x08,                    /* WARNING_TYPE_HAIRLINE */
            OVERPRINT = 0x10,                   /* WARNING_TYPE_OVERPRINT */
            QR_CODE = 0x20                      /* WARNING_TYPE_QR_CODE */
        };

        /// <summary>
        /// Watermark position
        /// </summary>
        public enum COMM_WATERMARK_POSITION : uint
        {
            CENTER,                                    /* COMM_WATERMARK_POSITION_CENTER */
            UPPERLEFT,                                 /* COMM_WATERMARK_POSITION_UPPERLEFT */
            UPPERRIGHT,                                /* COMM_WATERMARK_POSITION_UPPERRIGHT */
            LOWERLEFT,                                 /* COMM_WATERMARK_POSITION_LOWERLEFT */
            LOWERRIGHT                                 /* COMM_WATERMARK_POSITION_LOWERRIGHT */
        };

        public enum COMM_RES
        {
            COMM_ACCEPTED,
        }

        /// <summary>
        /// The job-resource kinds that the job mock's JobResourceListCopy compares against, with the
        /// numbers that JobServiceMock.SetResourceList.cs's cases (CResourceInfo) give each kind, as 008's
        /// JOB_RESOURCE_ID does.
        /// </summary>
        public enum PPSP_SETTING_TYPE
        {
            TRAP_NORMALIZER = 3,
            IMPOSITION = 2,
            PAGE_NUMBER = 14,
            TRAPPING = 4,
            CUSTOM_NOTE = 15,
            NOTE = 16,
            COLOR_PATCH = 17,
            WATERMARK = 6,
            FORM = 9,
            CLEAR_PATTERN = 7,
        }

        public enum PPSP_DETAIL_INFO
        {
            NONE,
        }

        public enum JOB_PROP_OBJECT_TYPE
        {
            JOB_PROP_OBJECT_TYPE_USER_TEMPLATE,
        }

        public enum COMM_AUTO_TRAP_SELECTION
        {
            // TrappingSettingCommand opens the trapping dialog for mode 1, trapping on.
            COMM_AUTO_TRAP_ON_SELECTION = 1,
        }

        public enum COMM_PAGE_SELECTION
        {
            COMM_PAGE_SELECTION_ALL_PAGES,
            COMM_PAGE_SELECTION_CURRENT,
            // The page-number mode is the specified-pages value of COMM_PAGE_RANGE, which the range check and the strings use.
            COMM_PAGE_SELECTION_NUMBER = 3,
        }

        public enum COMM_PAGINATION_MODE
        {
            // Inferred: IsImpositionPaginationEnabled, the layout twin of the check that reads this, compares with 1.
            CMON_PAGINATION_CUSTOM_SETTING = 1,
        }

        public enum COMM_PGREGION_MODE
        {
            // The user-specified mode is the specified-pages value of COMM_PAGE_RANGE, which the range check and the strings use.
            COMM_PGREGION_USER_SPECIFIED_PAGE = 3,
        }

        public enum COMM_PRINT_PROTOCOL
        {
            COMM_PRINT_JDF_IPP,
        }

        public enum COMM_BOOK_BIND
        {
            COMM_BOOK_BIND_LEFT,
        }
    }
}
