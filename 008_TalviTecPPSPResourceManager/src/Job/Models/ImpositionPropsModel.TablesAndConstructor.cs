/*
 * Keeps the state behind the imposition settings screen: lookup tables of pack-URI image paths for
 * sheet grids, registration, crop and fold marks, back marks, signatures, colour patch, job info
 * and rotated page-number images. Parallel arrays hold the text and positions of each preview slot
 * for both sides of a sheet. Boolean tables, eight rows by seven layout columns, give a per-cell
 * yes or no for each mark or style option. All enable flags start true and the sheet grid starts
 * at 2 by 1. The constructor stores the factory and parent model, builds the template list when it
 * is missing, picks the job resource visibility and runs item initialisation last.
 */
using System.Collections.Generic;
using System.Windows;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;

using System.Windows.Controls;
using TalviTec.PPSP.Framework.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public partial class ImpositionPropsModel : PropsDialogModel
    {
        #region フィールド定義

        //面付けプレビュー情報（片面：１面目（片面印刷物のプレビューはここを参照） ）
        private string[] _Preview_Side1_Number = new string[25];
        /// <summary>
        /// Page slot strings for side 1, sized 25 like the number array above, so one index reaches
        /// the number, page, left and top slots of the same preview cell; unset entries stay null,
        /// not empty, until something writes them.
        /// </summary>
        private string[] _Preview_Side1_Page = new string[25];
        /// <summary>
        /// Left coordinate for each of the 25 side 1 page slots; every entry is 0.0 until assigned,
        /// so an unset slot sits at the left edge of its container.
        /// </summary>
        private double[] _Preview_Side1_Page_Left = new double[25];
        /// <summary>
        /// Top coordinate for each of the 25 side 1 page slots, paired by index with the left
        /// array; an unset entry is 0.0.
        /// </summary>
        private double[] _Preview_Side1_Page_Top = new double[25];
        //面付けプレビュー情報（片面：２面目（ =1面の反転））
        private string[] _Preview_Side2_Number = new string[25];
        /// <summary>
        /// Side 2 page slot strings, sized 25 to match side 1, so the same slot index can be used
        /// on both faces of the sheet.
        /// </summary>
        private string[] _Preview_Side2_Page = new string[25];
        /// <summary>
        /// Left coordinate for the 25 side 2 page slots, 0.0 until assigned; it is held apart from
        /// the side 1 value, so each face of the sheet can set its own.
        /// </summary>
        private double[] _Preview_Side2_Page_Left = new double[25];
        /// <summary>
        /// Top coordinate for the 25 side 2 page slots, paired by index with the side 2 left array.
        /// </summary>
        private double[] _Preview_Side2_Page_Top = new double[25];

        /// <summary>
        /// Registration mark image slots for side 1; there are 35 of them, more than the 25 page
        /// slots, so mark and page indexes are not interchangeable.
        /// </summary>
        private string[] _Preview_Side1_Regmark = new string[35];
        /// <summary>
        /// Left position for each of the 35 side 1 registration mark slots; the index matches the
        /// string array above and an index of 35 or more throws IndexOutOfRangeException.
        /// </summary>
        private double[] _Preview_Side1_Regmark_Left = new double[35];
        /// <summary>
        /// Top position for each of the 35 side 1 registration mark slots, 0.0 until set.
        /// </summary>
        private double[] _Preview_Side1_Regmark_Top = new double[35];

        /// <summary>
        /// Back mark image slots for side 1, ten entries; no side 2 back mark arrays are declared
        /// in this code, unlike the registration mark arrays.
        /// </summary>
        private string[] _Preview_Side1_Backmark = new string[10];
        /// <summary>
        /// Left position for each of the ten side 1 back mark slots, matched by index to the string
        /// array above.
        /// </summary>
        private double[] _Preview_Side1_Backmark_Left = new double[10];
        /// <summary>
        /// Top position for each of the ten side 1 back mark slots.
        /// </summary>
        private double[] _Preview_Side1_Backmark_Top = new double[10];
        /// <summary>
        /// Signature image slots for side 1, also ten entries, so back mark and signature slots can
        /// share one index range of 0 to 9.
        /// </summary>
        private string[] _Preview_Side1_Signature = new string[10];
        /// <summary>
        /// Left position for each of the ten side 1 signature slots.
        /// </summary>
        private double[] _Preview_Side1_Signature_Left = new double[10];
        /// <summary>
        /// Top position for each of the ten side 1 signature slots.
        /// </summary>
        private double[] _Preview_Side1_Signature_Top = new double[10];
        /// <summary>
        /// Registration mark slots for side 2, 35 entries to mirror side 1 one to one, so a loop
        /// over side 1 mark indexes stays in range here.
        /// </summary>
        private string[] _Preview_Side2_Regmark = new string[35];
        /// <summary>
        /// Left position for each of the 35 side 2 registration mark slots.
        /// </summary>
        private double[] _Preview_Side2_Regmark_Left = new double[35];
        /// <summary>
        /// Top position for each of the 35 side 2 registration mark slots.
        /// </summary>
        private double[] _Preview_Side2_Regmark_Top = new double[35];
        #endregion

        #region enableフラグ
        /// <summary>
        /// Whether the crop mark option may be used; like every flag in this region it starts true,
        /// so all options are open until something turns them off.
        /// </summary>
        private bool _IsEnable_CropMark = true;

        /// <summary>
        /// Whether the crop mark type choice may be used; starts true.
        /// </summary>
        private bool _IsEnable_CropMark_Type = true;

        /// <summary>
        /// Whether the crop mark option for all signatures may be used; the name is kept as spelled
        /// in the code.
        /// </summary>
        private bool _IsEnable_CropMark_AllSigunature = true;

        /// <summary>
        /// Whether the positioning crop mark option may be used; the matching table further down
        /// allows it only in its first four rows and first three columns.
        /// </summary>
        private bool _IsEnable_Position_CropMark = true;

        /// <summary>
        /// Whether the fold crop mark option may be used; starts true.
        /// </summary>
        private bool _IsEnable_Fold_CropMark = true;

        /// <summary>
        /// Whether the repeat crop mark option may be used; starts true.
        /// </summary>
        private bool _IsEnable_Repeat_CropMark = true;


        /// <summary>
        /// Whether the back mark option may be used; starts true even though the back mark table
        /// denies some rows in the 1_1 column.
        /// </summary>
        private bool _IsEnable_Back_Mark = true;

        /// <summary>
        /// Whether the back signature option may be used; its table has the same pattern as the
        /// back mark table.
        /// </summary>
        private bool _IsEnable_Back_Signature = true;

        /// <summary>
        /// Whether the first font size setting may be used; starts true.
        /// </summary>
        private bool _IsEnable_FontSizeOne = true;

        /// <summary>
        /// Whether the job info option may be used; starts true.
        /// </summary>
        private bool _IsEnable_JobInfo = true;

        /// <summary>
        /// Whether the second font size setting may be used; starts true.
        /// </summary>
        private bool _IsEnable_FontSizeTwo = true;

        /// <summary>
        /// Whether the colour strip option may be used; starts true.
        /// </summary>
        private bool _IsEnable_ColorStrip = true;

        /// <summary>
        /// Whether page numbers outside the trim may be used; starts true.
        /// </summary>
        private bool _IsEnable_PageNumber_OutsideTrim = true;

        #endregion

        /// <summary>
        /// Number of sheet cells across; with the row count below, the start is a 2 by 1 grid,
        /// matching the "sheet size2x1" entry at index 1 of the sheet image arrays.
        /// </summary>
        private int _SheetNum_X = 2;
        /// <summary>
        /// Number of sheet cells down; starts at 1, so the grid holds two cells until it is
        /// changed.
        /// </summary>
        private int _SheetNum_Y = 1;

        // 新規か
        private bool _bNewFlag = true;

        #region プレビュー画像アドレス
        /// <summary>
        /// Image path of the side 1 sheet preview; starts as an empty string rather than null.
        /// </summary>
        private string _Preview_Side1_Sheet = "";
        /// <summary>
        /// Image path of the side 1 colour patch preview; the colour patch table below holds its
        /// two possible values.
        /// </summary>
        private string _Preview_Side1_ColorPatch = "";
        /// <summary>
        /// Image path of the side 1 job info preview; the job info table below holds its two
        /// possible values.
        /// </summary>
        private string _Preview_Side1_JobInfo = "";
        /// <summary>
        /// Image path of the side 2 sheet preview, kept apart from side 1 so each face can show its
        /// own picture.
        /// </summary>
        private string _Preview_Side2_Sheet = "";
        /// <summary>
        /// Image path of the side 2 colour patch preview.
        /// </summary>
        private string _Preview_Side2_ColorPatch = "";
        /// <summary>
        /// Image path of the side 2 job info preview.
        /// </summary>
        private string _Preview_Side2_JobInfo = "";
        #endregion

        #region 「製本」のプレビュー情報

        /// <summary>
        /// Pack URI of the information picture shown for the binding section; the component part
        /// names the asset assembly that must carry the image as a resource.
        /// </summary>
        private string _ImpositionInfo = @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/FXInformation.png";
        /// <summary>
        /// Caption shown with the information picture, read from the job property string resources
        /// so it follows the resource language.
        /// </summary>
        private string _ImpositionInfoText = JobPropertyStrings.Imposition_Information;

        /// <summary>
        /// Whether the binding information picture and text are shown; starts true.
        /// </summary>
        private bool _bImpositionInfo = true;

        #endregion

        #region 用紙
        /// <summary>
        /// Whether the automatic blank page insert position setting may be used; starts true.
        /// </summary>
        private bool _IsAutoInsertBlankPagePosition = true;

        /// <summary>
        /// Whether the bleed width setting may be used; starts true.
        /// </summary>
        private bool _IsBleedWidth = true;

        /// <summary>
        /// Portrait sheet preview images, one per grid in the order 1x1, 2x1, 3x1, 2x2, 4x2 given
        /// by the comments; index 1 matches the starting 2 by 1 grid.
        /// </summary>
        private string[] _sheet_port = new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/sheet1x1.png",								// sheet size1x1
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/SheetPrev_Sheet_Portrait.png",			// sheet size2x1
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/SheetPrev_Sheet_Portrait2.png",			// sheet size3x1
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/SheetPrev_Sheet_Portrait3.png",			// sheet size2x2
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/SheetPrev_Sheet_Portrait4.png"			// sheet size4x2
        };

        /// <summary>
        /// Landscape sheet preview images in the same five-entry order as the portrait array, so
        /// one grid index serves both orientations.
        /// </summary>
        private string[] _sheet_land = new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/sheet1x1_land.png",						// sheet size1x1
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/SheetPrev_Sheet_Landscape.png",			// sheet size2x1
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/SheetPrev_Sheet_Landscape2.png",			// sheet size3x1
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/SheetPrev_Sheet_Landscape3.png",			// sheet size2x2
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/SheetPrev_Sheet_Landscape4.png"			// sheet size4x2
        };
        //プレビュー用紙配置方向
        private string[] _page_orient = new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_portrait.png",						// page orientation portrait
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_landscape.png"						// page orientation landscape
        };

        #endregion

        #region レジ折りマークイメージ
        /// <summary>
        /// Saddle stitch 2x1 portrait mark images: indexes 0 to 2 are crop types 1 to 3, index 3 is
        /// positioning and index 4 is fold.
        /// </summary>
        private string[] _regi_mark_2x1_port = new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/crop_regi_mark_saddle_stitching_2x1_type_1.png",	// regi mark 2x1 type 1
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/crop_regi_mark_saddle_stitching_2x1_type_2.png",	// regi mark 2x1 type 2
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/crop_regi_mark_saddle_stitching_2x1_type_3.png",	// regi mark 2x1 type 3
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/positioning_regi_mark_2x1.png",						// regi mark 2x1 positioning
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/fold_regi_mark_2x1.png"								// regi mark 2x1 fold
            };
        /// <summary>
        /// Landscape versions of the saddle stitch 2x1 marks in the same five-slot order; its
        /// positioning entry points to a landscape_ image, not a positioning_..._land one.
        /// </summary>
        private string[] _regi_mark_2x1_land = new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/crop_regi_mark_saddle_stitching_2x1_type_1_land.png",// regi mark 2x1 type 1
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/crop_regi_mark_saddle_stitching_2x1_type_2_land.png",// regi mark 2x1 type 2
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/crop_regi_mark_saddle_stitching_2x1_type_3_land.png",// regi mark 2x1 type 3
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/landscape_regi_mark_2x1.png",						// regi mark 2x1 positioning
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/fold_regi_mark_2x1_land.png"							// regi mark 2x1 fold
            };

        /// <summary>
        /// Side stitch 2x1 portrait mark images; indexes 3 and 4 hold the same positioning and fold
        /// paths as the saddle stitch portrait array, so only the crop types differ.
        /// </summary>
        private string[] _side_stitch_2x1_port = new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/crop_regi_mark_side_stitching_2x1_type_1.png",			// regi mark 2x1 type 1
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/crop_regi_mark_side_stitching_2x1_type_2.png",			// regi mark 2x1 type 2
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/crop_regi_mark_side_stitching_2x1_type_3.png",			// regi mark 2x1 type 3
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/positioning_regi_mark_2x1.png",							// regi mark 2x1 positioning
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/fold_regi_mark_2x1.png"									// regi mark 2x1 fold
            };
        /// <summary>
        /// Landscape side stitch 2x1 mark images; positioning and fold entries are shared with the
        /// saddle stitch landscape array.
        /// </summary>
        private string[] _side_stitch_2x1_land = new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/crop_regi_mark_side_stitching_2x1_type_1_land.png",	// regi mark 2x1 type 1
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/crop_regi_mark_side_stitching_2x1_type_2_land.png",	// regi mark 2x1 type 2
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/crop_regi_mark_side_stitching_2x1_type_3_land.png",	// regi mark 2x1 type 3
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/landscape_regi_mark_2x1.png",						// regi mark 2x1 positioning
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/fold_regi_mark_2x1_land.png"							// regi mark 2x1 fold
            };

        /// <summary>
        /// 3x1 portrait mark images with four entries and no positioning slot, so index 3 here is
        /// fold, while index 3 in the 2x1 arrays is positioning.
        /// </summary>
        private string[] _regi_mark_3x1_port = new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/crop_regi_mark_3x1_type_1.png",							// regi mark 3x1 type 1
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/crop_regi_mark_3x1_type_2.png",							// regi mark 3x1 type 2
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/crop_regi_mark_3x1_type_3.png",							// regi mark 3x1 type 3
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/fold_regi_mark_3x1.png"									// regi mark 3x1 fold
            };
        /// <summary>
        /// Landscape 3x1 mark images, four entries in the same order as the portrait 3x1 array.
        /// </summary>
        private string[] _regi_mark_3x1_land = new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/crop_regi_mark_3x1_type_1_land.png",						// regi mark 3x1 type 1
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/crop_regi_mark_3x1_type_2_land.png",						// regi mark 3x1 type 2
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/crop_regi_mark_3x1_type_3_land.png",						// regi mark 3x1 type 3
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/fold_regi_mark_3x1_land.png"								// regi mark 3x1 fold
            };

        /// <summary>
        /// 4x1 portrait mark images, four entries laid out like the 3x1 arrays, with fold at index
        /// 3.
        /// </summary>
        private string[] _regi_mark_4x1_port = new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/crop_regi_mark_4x1_type_1.png",							// regi mark 4x1 type 1
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/crop_regi_mark_4x1_type_2.png",							// regi mark 4x1 type 2
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/crop_regi_mark_4x1_type_3.png",							// regi mark 4x1 type 3
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/fold_regi_mark_4x1.png"									// regi mark 4x1 fold
            };
        /// <summary>
        /// Landscape 4x1 mark images, four entries in the same order as the portrait 4x1 array.
        /// </summary>
        private string[] _regi_mark_4x1_land = new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/crop_regi_mark_4x1_type_1_land.png",						// regi mark 4x1 type 1
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/crop_regi_mark_4x1_type_2_land.png",						// regi mark 4x1 type 2
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/crop_regi_mark_4x1_type_3_land.png",						// regi mark 4x1 type 3
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/fold_regi_mark_4x1_land.png"								// regi mark 4x1 fold
            };

        /// <summary>
        /// Corner crop mark images of type 1, four entries numbered _1 to _4 by file name; indexes
        /// 0 to 3 follow that numbering.
        /// </summary>
        private string[] _regi_mark_corner_type1 = new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/crop_regi_mark_corner_type1_1.png",						// regi mark crop
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/crop_regi_mark_corner_type1_2.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/crop_regi_mark_corner_type1_3.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/crop_regi_mark_corner_type1_4.png"
			};
        /// <summary>
        /// Corner crop mark images of type 2, four entries in the same _1 to _4 order as type 1.
        /// </summary>
        private string[] _regi_mark_corner_type2 = new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/crop_regi_mark_corner_type2_1.png",						// regi mark crop
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/crop_regi_mark_corner_type2_2.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/crop_regi_mark_corner_type2_3.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/crop_regi_mark_corner_type2_4.png"
			};
        /// <summary>
        /// Corner crop mark images of type 3, four entries in the same _1 to _4 order.
        /// </summary>
        private string[] _regi_mark_corner_type3 = new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/crop_regi_mark_corner_type3_1.png",						// regi mark crop
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/crop_regi_mark_corner_type3_2.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/crop_regi_mark_corner_type3_3.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/crop_regi_mark_corner_type3_4.png"
			};
        /// <summary>
        /// Side crop mark images in top, bottom, left, right order by file name, so index 2 is left
        /// and index 3 is right.
        /// </summary>
        private string[] _regi_mark_side = new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/crop_regi_mark_side_top.png",							// regi mark crop
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/crop_regi_mark_side_bottom.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/crop_regi_mark_side_left.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/crop_regi_mark_side_right.png"
			};
        /// <summary>
        /// Repeat mark corner images, four entries numbered _1 to _4, in the same order as the
        /// corner crop arrays.
        /// </summary>
        private string[] _regi_mark_repeat_corner = new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/repeat_regi_mark_corner_1.png",							// regi mark repeat
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/repeat_regi_mark_corner_2.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/repeat_regi_mark_corner_3.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/repeat_regi_mark_corner_4.png"
			};
        /// <summary>
        /// Repeat mark side images in top, bottom, left, right order, the same as the side crop
        /// array.
        /// </summary>
        private string[] _regi_mark_repeat_side = new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/repeat_regi_mark_side_top.png",							// regi mark repeat
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/repeat_regi_mark_side_bottom.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/repeat_regi_mark_side_left.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/repeat_regi_mark_side_right.png"
			};
        /// <summary>
        /// Fold mark images for the two-row grids: portrait 2x2 and 4x2 at indexes 0 and 1,
        /// landscape at 2 and 3, so a landscape index is the portrait index plus 2.
        /// </summary>
        private string[] _regi_mark_fold = new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/fold_regi_mark_2x2.png", 					// regi mark 2x2 fold
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/fold_regi_mark_4x2.png",					// regi mark 4x2 fold
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/fold_regi_mark_2x2_land.png",			// regi mark 2x2 fold
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/fold_regi_mark_4x2_land.png"				// regi mark 4x2 fold
            };
        #endregion

        #region 裏標識イメージ
        /// <summary>
        /// Back mark images for 1x2 at rotations 0, 90, 180 and 270 by file name, so a quarter-turn
        /// count of 0 to 3 picks the entry directly.
        /// </summary>
        private string[] _backmark_1x2 = new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/PRVW_BACK_MARK_1X2_0.png",					// back mark 1x2 orient 0
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/PRVW_BACK_MARK_1X2_90.png",					// back mark 1x2 orient 90
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/PRVW_BACK_MARK_1X2_180.png",					// back mark 1x2 orient 180
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/PRVW_BACK_MARK_1X2_270.png"					// back mark 1x2 orient 270
        };

        /// <summary>
        /// Back mark images for 2x1, ordered by the same four rotations as the 1x2 array.
        /// </summary>
        private string[] _backmark_2x1 = new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/PRVW_BACK_MARK_2X1_0.png",					// back mark 2x1 orient 0
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/PRVW_BACK_MARK_2X1_90.png",					// back mark 2x1 orient 90
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/PRVW_BACK_MARK_2X1_180.png",					// back mark 2x1 orient 180
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/PRVW_BACK_MARK_2X1_270.png"					// back mark 2x1 orient 270
        };

        /// <summary>
        /// Back signature images for 1x2 at rotations 0, 90, 180, 270.
        /// </summary>
        private string[] _backsignature_1x2 = new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/PRVW_BACK_SIGNATURE_1X2_0.png",				// back signature 1x2 orient 0
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/PRVW_BACK_SIGNATURE_1X2_90.png",				// back signature 1x2 orient 90
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/PRVW_BACK_SIGNATURE_1X2_180.png",				// back signature 1x2 orient 180
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/PRVW_BACK_SIGNATURE_1X2_270.png"				// back signature 1x2 orient 270
        };
        /// <summary>
        /// Back signature images for 2x1 in the same rotation order, so one rotation index fits all
        /// four back arrays.
        /// </summary>
        private string[] _backsignature_2x1 = new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/PRVW_BACK_SIGNATURE_2X1_0.png",				// back signature 2x1 orient 0
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/PRVW_BACK_SIGNATURE_2X1_90.png",				// back signature 2x1 orient 90
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/PRVW_BACK_SIGNATURE_2X1_180.png",			// back signature 2x1 orient 180
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/PRVW_BACK_SIGNATURE_2X1_270.png"				// back signature 2x1 orient 270
        };

        #endregion
        #region カラーパッチイメージ
        /// <summary>
        /// Colour patch image choices: index 0 is the off entry and holds no path, index 1 is the
        /// on image, so a 0 or 1 value picks the entry.
        /// </summary>
        private string[] _ColorPatch = new string[]{
            @"",																				// ColorPatch off
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/PageMarkPrev_ColorPatch.png"				// ColorPatch	on
            };
        #endregion
        #region ジョブ印刷名
        /// <summary>
        /// Job info image choices laid out like the colour patch array: index 0 off, index 1 on.
        /// </summary>
        private string[] _JobInfo = new string[]{
            @"",																				// JobInfo off
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/job_info.png"								// JobInfo	on
            };
        #endregion

        #region アウトサイドトリムページ番号
        /// <summary>
        /// 回転角 0/90/180/270 をキーにしてページ番号イメージを引く
        /// </summary>
        private static Dictionary<int, string> ByRotation(string[] images)
        {
            return new Dictionary<int, string> { { 0, images[0] }, { 90, images[1] }, { 180, images[2] }, { 270, images[3] } };
        }
        /// <summary>
        /// Page number 01 image at four rotations, 0, 90, 180, 270 by file name; each of the 50
        /// page number tables below is keyed by that rotation angle, the key the PageView methods
        /// pass.
        /// </summary>
        private Dictionary<int, string> _page_num01 = ByRotation(new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num01.png",							// page number 01
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num01_90.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num01_180.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num01_270.png"
            });
        /// <summary>
        /// Page number 02 images in the same rotation order; the arrays are separate fields, not
        /// one jagged array, so picking by page number needs an explicit mapping.
        /// </summary>
        private Dictionary<int, string> _page_num02 = ByRotation(new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num02.png",							// page number 02
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num02_90.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num02_180.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num02_270.png"
            });
        private Dictionary<int, string> _page_num03 = ByRotation(new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num03.png",							// page number 03
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num03_90.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num03_180.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num03_270.png"
            });
        private Dictionary<int, string> _page_num04 = ByRotation(new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num04.png",							// page number 04
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num04_90.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num04_180.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num04_270.png"
            });
        private Dictionary<int, string> _page_num05 = ByRotation(new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num05.png",							// page number 05
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num05_90.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num05_180.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num05_270.png"
            });
        private Dictionary<int, string> _page_num06 = ByRotation(new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num06.png",							// page number 06
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num06_90.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num06_180.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num06_270.png"
            });
        private Dictionary<int, string> _page_num07 = ByRotation(new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num07.png",							// page number 07
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num07_90.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num07_180.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num07_270.png"
            });
        private Dictionary<int, string> _page_num08 = ByRotation(new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num08.png",							// page number 08
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num08_90.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num08_180.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num08_270.png"
            });
        private Dictionary<int, string> _page_num09 = ByRotation(new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num09.png",							// page number 09
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num09_90.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num09_180.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num09_270.png"
            });
        /// <summary>
        /// Page number 10 images, starting the two-digit run; the file names stay zero-padded for
        /// 01 to 09 above.
        /// </summary>
        private Dictionary<int, string> _page_num10 = ByRotation(new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num10.png",							// page number 10
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num10_90.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num10_180.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num10_270.png"
            });
        private Dictionary<int, string> _page_num11 = ByRotation(new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num11.png",							// page number 11
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num11_90.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num11_180.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num11_270.png"
            });
        private Dictionary<int, string> _page_num12 = ByRotation(new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num12.png",							// page number 12
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num12_90.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num12_180.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num12_270.png"
            });
        private Dictionary<int, string> _page_num13 = ByRotation(new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num13.png",							// page number 13
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num13_90.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num13_180.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num13_270.png"
            });
        private Dictionary<int, string> _page_num14 = ByRotation(new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num14.png",							// page number 14
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num14_90.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num14_180.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num14_270.png"
            });
        private Dictionary<int, string> _page_num15 = ByRotation(new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num15.png",							// page number 15
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num15_90.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num15_180.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num15_270.png"
            });			
        private Dictionary<int, string> _page_num16 = ByRotation(new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num16.png",							// page number 16
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num16_90.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num16_180.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num16_270.png"
            });
        private Dictionary<int, string> _page_num17 = ByRotation(new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num17.png",							// page number 17
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num17_90.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num17_180.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num17_270.png"
            });
        private Dictionary<int, string> _page_num18 = ByRotation(new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num18.png",							// page number 18
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num18_90.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num18_180.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num18_270.png"
            });
        private Dictionary<int, string> _page_num19 = ByRotation(new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num19.png",							// page number 19
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num19_90.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num19_180.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num19_270.png"
            });
        private Dictionary<int, string> _page_num20 = ByRotation(new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num20.png",							// page number 20
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num20_90.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num20_180.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num20_270.png"
            });
        private Dictionary<int, string> _page_num21 = ByRotation(new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num21.png",							// page number 21
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num21_90.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num21_180.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num21_270.png"
            });
        private Dictionary<int, string> _page_num22 = ByRotation(new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num22.png",							// page number 22
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num22_90.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num22_180.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num22_270.png"
            });
        private Dictionary<int, string> _page_num23 = ByRotation(new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num23.png",							// page number 23
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num23_90.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num23_180.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num23_270.png"
            });
        private Dictionary<int, string> _page_num24 = ByRotation(new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num24.png",							// page number 24
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num24_90.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num24_180.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num24_270.png"
            });
        /// <summary>
        /// Page number 25 images; 25 is also the size of each page slot preview array, while the
        /// page number images go on to 50.
        /// </summary>
        private Dictionary<int, string> _page_num25 = ByRotation(new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num25.png",							// page number 25
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num25_90.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num25_180.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num25_270.png"
            });
        private Dictionary<int, string> _page_num26 = ByRotation(new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num26.png",							// page number 26
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num26_90.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num26_180.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num26_270.png"
            });
        private Dictionary<int, string> _page_num27 = ByRotation(new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num27.png",							// page number 27
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num27_90.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num27_180.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num27_270.png"
            });
        private Dictionary<int, string> _page_num28 = ByRotation(new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num28.png",							// page number 28
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num28_90.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num28_180.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num28_270.png"
            });
        private Dictionary<int, string> _page_num29 = ByRotation(new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num29.png",							// page number 29
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num29_90.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num29_180.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num29_270.png"
            });
        private Dictionary<int, string> _page_num30 = ByRotation(new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num30.png",							// page number 30
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num30_90.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num30_180.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num30_270.png"
            });
        private Dictionary<int, string> _page_num31 = ByRotation(new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num31.png",							// page number 31
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num31_90.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num31_180.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num31_270.png"
            });
        private Dictionary<int, string> _page_num32 = ByRotation(new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num32.png",							// page number 32
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num32_90.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num32_180.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num32_270.png"
            });
        private Dictionary<int, string> _page_num33 = ByRotation(new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num33.png",							// page number 33
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num33_90.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num33_180.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num33_270.png"
            });
        private Dictionary<int, string> _page_num34 = ByRotation(new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num34.png",							// page number 34
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num34_90.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num34_180.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num34_270.png"
            });
        private Dictionary<int, string> _page_num35 = ByRotation(new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num35.png",							// page number 35
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num35_90.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num35_180.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num35_270.png"
            });
        private Dictionary<int, string> _page_num36 = ByRotation(new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num36.png",							// page number 36
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num36_90.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num36_180.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num36_270.png"
            });
        private Dictionary<int, string> _page_num37 = ByRotation(new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num37.png",							// page number 37
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num37_90.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num37_180.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num37_270.png"
            });
        private Dictionary<int, string> _page_num38 = ByRotation(new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num38.png",							// page number 38
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num38_90.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num38_180.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num38_270.png"
            });
        private Dictionary<int, string> _page_num39 = ByRotation(new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num39.png",							// page number 39
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num39_90.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num39_180.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num39_270.png"
            });
        private Dictionary<int, string> _page_num40 = ByRotation(new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num40.png",							// page number 40
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num40_90.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num40_180.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num40_270.png"
            });
        private Dictionary<int, string> _page_num41 = ByRotation(new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num41.png",							// page number 41
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num41_90.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num41_180.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num41_270.png"
            });
        private Dictionary<int, string> _page_num42 = ByRotation(new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num42.png",							// page number 42
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num42_90.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num42_180.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num42_270.png"
            });
        private Dictionary<int, string> _page_num43 = ByRotation(new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num43.png",							// page number 43
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num43_90.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num43_180.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num43_270.png"
            });
        private Dictionary<int, string> _page_num44 = ByRotation(new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num44.png",							// page number 44
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num44_90.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num44_180.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num44_270.png"
            });
        private Dictionary<int, string> _page_num45 = ByRotation(new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num45.png",							// page number 45
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num45_90.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num45_180.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num45_270.png"
            });
        private Dictionary<int, string> _page_num46 = ByRotation(new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num46.png",							// page number 46
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num46_90.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num46_180.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num46_270.png"
            });
        private Dictionary<int, string> _page_num47 = ByRotation(new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num47.png",							// page number 47
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num47_90.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num47_180.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num47_270.png"
            });
        private Dictionary<int, string> _page_num48 = ByRotation(new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num48.png",							// page number 48
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num48_90.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num48_180.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num48_270.png"
            });
        private Dictionary<int, string> _page_num49 = ByRotation(new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num49.png",							// page number 49
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num49_90.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num49_180.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num49_270.png"
            });
        /// <summary>
        /// Page number 50 images, the last set; no array exists for 51 or higher.
        /// </summary>
        private Dictionary<int, string> _page_num50 = ByRotation(new string[]{
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num50.png",							// page number 50
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num50_90.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num50_180.png",
            @"/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num50_270.png"
            });
        #endregion

        #region 面付けスタイル情報
        /// <summary>
        /// Rows BLEED, SADDLE, SIDE, FINISH, REPEAT, POSITION, CREEP, P_SHIFT against the seven
        /// layout columns named in the header comment, read as [row, column]; for example [0, 3],
        /// BLEED at 1_0 X8, is false, while [4, 6], REPEAT at FinXc, is true, because the last four
        /// rows are true everywhere.
        /// </summary>
        internal static readonly bool[,] BleedEnableCheckTable = new bool[,]{
    //						1_1,	1_0 X2,  1_0 X4, 1_0 X8,  Side,	  SadXc, FinXc
/*	BLEED		*/		{		true,	true,	 true,	  false,  false,  false,  false   },
/*	SADDLE		*/		{		true,	true,	 true,	  false,  false,  false,  false   },
/*	SIDE		*/		{		true,	true,	 true,	  false,  false,  false,  false   },
/*	FINISH		*/		{		true,	true,	 true,	  false,  false,  false,  false   },
/*	REPEAT		*/		{		true,	true,	 true,	  true,	  true,	  true,   true    },
/*	POSITION	*/		{		true,	true,	 true,	  true,	  true,	  true,   true    },
/*	CREEP		*/		{		true,	true,	 true,	  true,	  true,	  true,   true    },
/*	P_SHIFT		*/		{		true,	true,	 true,	  true,	  true,	  true,   true    }
};
        /// <summary>
        /// Fold crop mark allowance, rows NONE to N_UP against the same seven columns; the MARK,
        /// LINE and N_UP rows are false everywhere, and only MARK&amp;TEXT reaches past the first
        /// three columns, to 1_0 X8 and Side.
        /// </summary>
        internal static readonly bool[,] FoldCropMarkEnableCheckTable = new bool[,]{
    //		  			1_1,	1_0 X2,  1_0 X4, 1_0 X8,  Side,	  SadXc, FinXc
/*	NONE 		*/	   { 	  true,	    true,	  true,	  false,  false,   false,  false  },
/*	INSIDE  	*/	   { 	  true,	    true,	  true,	  false,  false,   false,  false  },
/*	OUTSIDE 	*/	   { 	  true,	    true,	  true,	  false,  false,   false,  false  },
/*	IN_OUTSIDE	*/	   { 	  true,	    true,	  true,	  false,  false,   false,  false  },
/*	MARK		*/	   { 	  false,    false,	  false,  false,  false,   false,  false  },
/*	MARK&TEXT	*/	   { 	  true,	    true,	  true,   true,   true,	   false,  false  },
/*	LINE		*/	   { 	  false,    false,	  false,  false,  false,   false,  false  },
/*	N_UP		*/	   { 	  false,    false,	  false,  false,  false,   false,  false  }
};
        /// <summary>
        /// Crop mark allowance with rows NONE, CIRCLE, TRIM, F_LINE, P_LINE, TEXT, S_TYPE, B_TYPE;
        /// TEXT is true in the first five columns, S_TYPE and B_TYPE in the first four, and no row
        /// allows SadXc or FinXc.
        /// </summary>
        internal static readonly bool[,] CropMarkEnableCheckTable = new bool[,]{
    //						1_1,	1_0 X2,  1_0 X4, 1_0 X8,  Side,	  SadXc, FinXc
/*	NONE 		*/		{ 	true,	 true,	  true,	  false,  false,  false,  false  },
/*	CIRCLE  	*/		{ 	true,	 true,	  true,	  false,  false,  false,  false  },
/*	TRIM	 	*/		{ 	true,	 true,	  true,	  false,  false,  false,  false  },
/*	F_LINE		*/		{ 	true,	 true,	  true,	  false,  false,  false,  false  },
/*	P_LINE		*/		{ 	true,	 true,	  true,	  false,  false,  false,  false  },
/*	TEXT		*/		{ 	true,	 true,	  true,	  true,	  true,	  false,  false  },
/*	S_TYPE		*/		{ 	true,	 true,    true,   true,   false,  false,  false  },
/*	B_TYPE		*/		{ 	true,	 true,	  true,	  true,   false,  false,  false  }
};
        /// <summary>
        /// Repeat crop mark allowance; its cells match the fold crop mark table, so a change to one
        /// does not carry over to the other.
        /// </summary>
        internal static readonly bool[,] RepeatCropMarkEnableCheckTable = new bool[,]{
    //		  			1_1,	1_0 X2,  1_0 X4, 1_0 X8,  Side,	  SadXc, FinXc
/*	NONE 		*/	   { 	  true,	    true,	  true,	  false,  false,  false,   false  },
/*	INSIDE  	*/	   { 	  true,	    true,	  true,	  false,  false,  false,   false  },
/*	OUTSIDE 	*/	   { 	  true,	    true,	  true,   false,  false,  false,   false  },
/*	IN_OUTSIDE	*/	   { 	  true,	    true,	  true,	  false,  false,  false,   false  },
/*	MARK		*/	   { 	  false,  false,	  false,  false,  false,  false,   false  },
/*	MARK&TEXT	*/	   { 	  true,	    true,	  true,   true,   true,   false,   false  },
/*	LINE		*/	   { 	  false,  false,	  false,  false,  false,  false,   false  },
/*	N_UP		*/	   { 	  false,  false,	  false,  false,  false,  false,   false  }
};
        /// <summary>
        /// Positioning crop mark allowance; only the first four rows are true and only in the first
        /// three columns, so for example [5, 0], MARK&amp;TEXT at 1_1, is false here though it is
        /// true in the fold table.
        /// </summary>
        internal static readonly bool[,] PositionCropMarkEnableCheckTable = new bool[,]{
    //		  			1_1,	1_0 X2,  1_0 X4, 1_0 X8,  Side,	  SadXc, FinXc
/*	NONE 		*/	   { 	  true,	    true,	  true,	  false,  false,  false,  false  },
/*	INSIDE  	*/	   { 	  true,	    true,	  true,	  false,  false,  false,  false  },
/*	OUTSIDE 	*/	   { 	  true,	    true,	  true,	  false,  false,  false,  false  },
/*	IN_OUTSIDE	*/	   { 	  true,	    true,	  true,	  false,  false,  false,  false  },
/*	MARK		*/	   { 	  false,    false,	  false,  false,  false,  false,  false  },
/*	MARK&TEXT	*/	   { 	  false,	false,	  false,  false,  false,  false,  false  },
/*	LINE		*/	   { 	  false,    false,	  false,  false,  false,  false,  false  },
/*	N_UP		*/	   { 	  false,    false,	  false,  false,  false,  false,  false  }
};

        /// <summary>
        /// Back mark allowance; NONE and INSIDE are false for 1_1 but true for 1_0 X2 and 1_0 X4,
        /// while OUTSIDE and IN_OUTSIDE are true for all three first columns, so [0, 0] is false
        /// and [2, 0] is true.
        /// </summary>
        internal static readonly bool[,] BackMarkEnableCheckTable = new bool[,]{
    //		  			1_1,	1_0 X2,  1_0 X4, 1_0 X8,  Side,	  SadXc, FinXc
/*	NONE 		*/	   { 	  false,    true,	  true,	  false,  false,   false,  false  },
/*	INSIDE  	*/	   { 	  false,    true,	  true,	  false,  false,   false,  false  },
/*	OUTSIDE 	*/	   { 	  true,	    true,	  true,	  false,  false,   false,  false  },
/*	IN_OUTSIDE	*/	   { 	  true,	    true,	  true,	  false,  false,   false,  false  },
/*	MARK		*/	   { 	  false,    false,	  false,  false,  false,   false,  false  },
/*	MARK&TEXT	*/	   { 	  false,    false,	  false,  false,  false,   false,  false  },
/*	LINE		*/	   { 	  false,    false,	  false,  false,  false,   false,  false  },
/*	N_UP		*/	   { 	  false,    false,	  false,  false,  false,  false,   false  }
};
        /// <summary>
        /// Back signature allowance, cell for cell the same as the back mark table.
        /// </summary>
        internal static readonly bool[,] BackSignatureEnableCheckTable = new bool[,]{
    //		  			1_1,	1_0 X2,  1_0 X4, 1_0 X8,  Side,	  SadXc, FinXc
/*	NONE 		*/	   { 	  false,    true,	  true,	  false,  false,  false,   false  },
/*	INSIDE  	*/	   { 	  false,    true,	  true,	  false,  false,  false,   false  },
/*	OUTSIDE 	*/	   { 	  true,	    true,	  true,	  false,  false,  false,   false  },
/*	IN_OUTSIDE	*/	   { 	  true,	    true,	  true,	  false,  false,  false,   false  },
/*	MARK		*/	   { 	  false,    false,	  false,  false,  false,  false,   false  },
/*	MARK&TEXT	*/	   { 	  false,    false,	  false,  false,  false,  false,   false  },
/*	LINE		*/	   { 	  false,    false,	  false,  false,  false,  false,   false  },
/*	N_UP		*/	   { 	  false,    false,	  false,  false,  false,  false,   false  }
};

        /// <summary>
        /// Colour strip allowance; the first four rows are true in every column, MARK and N_UP in
        /// the first three, LINE in the first four and MARK&amp;TEXT in the first five, so this is
        /// the only mark table that reaches FinXc.
        /// </summary>
        internal static readonly bool[,] ColorStripEnableCheckTable = new bool[,]{
    //		  			1_1,	1_0 X2,  1_0 X4, 1_0 X8,  Side,	  SadXc, FinXc
/*	NONE 		*/	   { 	  true,     true,	  true,	  true,   true,	   true,    true   },
/*	INSIDE  	*/	   { 	  true,	    true,	  true,	  true,   true,	   true,    true   },
/*	OUTSIDE 	*/	   { 	  true,	    true,	  true,	  true,   true,    true,    true   },
/*	IN_OUTSIDE	*/	   { 	  true,	    true,	  true,	  true,   true,    true,	true   },
/*	MARK		*/	   { 	  true,     true,	  true,   false,  false,   false,	false  },
/*	MARK&TEXT	*/	   { 	  true,     true,	  true,	  true,   true,    false,	false  },
/*	LINE		*/	   { 	  true,     true,	  true,   true,   false,   false,	false  },
/*	N_UP		*/	   { 	  true,     true,	  true,   false,  false,   false,	false  }
};

        /// <summary>
        /// Job info allowance, cell for cell the same as the colour strip table.
        /// </summary>
        internal static readonly bool[,] JobInfoEnableCheckTable = new bool[,]{
    //		  			1_1,	1_0 X2,  1_0 X4, 1_0 X8,  Side,	  SadXc, FinXc
/*	NONE 		*/	   { 	  true,     true,	  true,	  true,   true,	   true,    true   },
/*	INSIDE  	*/	   { 	  true,	    true,	  true,	  true,   true,	   true,    true   },
/*	OUTSIDE 	*/	   { 	  true,	    true,	  true,	  true,   true,    true,    true   },
/*	IN_OUTSIDE	*/	   { 	  true,	    true,	  true,	  true,   true,    true,	true   },
/*	MARK		*/	   { 	  true,     true,	  true,   false,  false,   false,	false  },
/*	MARK&TEXT	*/	   { 	  true,	    true,	  true,	  true,   true,   false,	false  },
/*	LINE		*/	   { 	  true,     true,	  true,   true,   false,  false,	false  },
/*	N_UP		*/	   { 	  true,     true,	  true,   false,  false,  false,	false  }
};

        /// <summary>
        /// Allowance for page numbers outside the trim, with the same cells as the fold and repeat
        /// crop mark tables.
        /// </summary>
        internal static readonly bool[,] PageNumberOutsideTrimEnableCheckTable = new bool[,]{
    //		  			1_1,	1_0 X2,  1_0 X4, 1_0 X8,  Side,	  SadXc, FinXc
/*	NONE 		*/	   { 	  true,	    true,	  true,	  false,  false,  false,  false  },
/*	INSIDE  	*/	   { 	  true,	    true,	  true,	  false,  false,  false,  false  },
/*	OUTSIDE 	*/	   { 	  true,	    true,	  true,	  false,  false,  false,  false  },
/*	IN_OUTSIDE	*/	   { 	  true,	    true,	  true,	  false,  false,  false,  false  },
/*	MARK		*/	   { 	  false,    false,	  false,  false,  false,  false,  false  },
/*	MARK&TEXT	*/	   { 	  true,	    true,	  true,	  true,	  true,   false,  false  },
/*	LINE		*/	   { 	  false,    false,	  false,  false,  false,  false,  false  },
/*	N_UP		*/	   { 	  false,    false,	  false,  false,  false,  false,  false  }

};
        /// <summary>
        /// Groove allowance; only the 1_0 X2 and 1_0 X4 columns of the first four rows are true, so
        /// the 1_1 column is false for every row.
        /// </summary>
        internal static readonly bool[,] GrooveEnableCheckTable = new bool[,]{
    //		  			1_1,	1_0 X2,  1_0 X4, 1_0 X8,  SIDE,   SadXc, FinXc
/*	NONE 		*/	   { 	  false,    true,	  true,	  false,  false,   false,  false },
/*	INSIDE  	*/	   { 	  false,    true,	  true,	  false,  false,   false,  false },
/*	OUTSIDE 	*/	   { 	  false,    true,	  true,	  false,  false,   false,  false },
/*	IN_OUTSIDE	*/	   { 	  false,    true,	  true,	  false,  false,   false,  false },
/*	MARK		*/	   { 	  false,    false,	  false,  false,  false,   false,  false },
/*	MARK&TEXT	*/	   { 	  false,    false,	  false,  false,  false,   false,  false },
/*	LINE		*/	   { 	  false,    false,	  false,  false,  false,   false,  false },
/*	N_UP		*/	   { 	  false,    false,	  false,  false,  false,   false,  false }
};

        /// <summary>
        /// Spine allowance; only OUTSIDE and IN_OUTSIDE are true, each in the first three columns,
        /// so [0, 0] is false and [2, 0] is true.
        /// </summary>
        internal static readonly bool[,] SpineEnableCheckTable = new bool[,]{
    //		  			1_1,	1_0 X2,  1_0 X4, 1_0 X8,  SIDE,   SadXc, FinXc
/*	NONE 		*/	   { 	  false,    false,	  false,  false,  false,   false,  false },
/*	INSIDE  	*/	   { 	  false,    false,	  false,  false,  false,   false,  false },
/*	OUTSIDE 	*/	   { 	  true,	    true,	  true,	  false,  false,   false,  false },
/*	IN_OUTSIDE	*/	   { 	  true,	    true,	  true,	  false,  false,   false,  false },
/*	MARK		*/	   { 	  false,    false,	  false,  false,  false,   false,  false },
/*	MARK&TEXT	*/	   { 	  false,    false,	  false,  false,  false,   false,  false },
/*	LINE		*/	   { 	  false,    false,	  false,  false,  false,   false,  false },
/*	N_UP		*/	   { 	  false,    false,	  false,  false,  false,   false,  false }
};

        /// <summary>
        /// Creep allowance; only NONE and INSIDE are true, each in the first three columns, the
        /// reverse of the spine table's rows.
        /// </summary>
        internal static readonly bool[,] CreepEnableCheckTable = new bool[,]{
    //		  			1_1,	1_0 X2,  1_0 X4, 1_0 X8,  SIDE,   SadXc, FinXc
/*	NONE 		*/	   { 	  true,     true,	  true,   false,  false,   false,  false },
/*	INSIDE  	*/	   { 	  true,     true,	  true,   false,  false,   false,  false },
/*	OUTSIDE 	*/	   { 	  false,    false,	  false,  false,  false,   false,  false },
/*	IN_OUTSIDE	*/	   { 	  false,    false,	  false,  false,  false,   false,  false },
/*	MARK		*/	   { 	  false,    false,	  false,  false,  false,   false,  false },
/*	MARK&TEXT	*/	   { 	  false,    false,	  false,  false,  false,   false,  false },
/*	LINE		*/	   { 	  false,    false,	  false,  false,  false,   false,  false },
/*	N_UP		*/	   { 	  false,    false,	  false,  false,  false,   false,  false }
};

        /// <summary>
        /// Image shift allowance; the first five rows and N_UP are true in the first three columns,
        /// LINE in the first four, and MARK&amp;TEXT is false everywhere.
        /// </summary>
        internal static readonly bool[,] ImageShiftEnableCheckTable = new bool[,]{
    //		  			1_1,	1_0 X2,  1_0 X4, 1_0 X8,  SIDE,   SadXc, FinXc
/*	NONE 		*/	   { 	  true,     true,	  true,	  false,  false,   false,  false },
/*	INSIDE  	*/	   { 	  true,	    true,	  true,	  false,  false,   false,  false },
/*	OUTSIDE 	*/	   { 	  true,	    true,	  true,	  false,  false,   false,  false },
/*	IN_OUTSIDE	*/	   { 	  true,	    true,	  true,	  false,  false,   false,  false },
/*	MARK		*/	   { 	  true,	    true,	  true,	  false,  false,   false,  false },
/*	MARK&TEXT	*/	   { 	  false,    false,	  false,  false,  false,   false,  false },
/*	LINE		*/	   { 	  true,	    true,	  true,	   true,  false,   false,  false },
/*	N_UP		*/	   { 	  true,	    true,	  true,	  false,  false,   false,  false }
};
        #endregion

        /// <summary>
        /// The field initialisers above run before the base constructor is called, so every table
        /// and image array already exists when this body starts; the base receives the property
        /// dictionary.
        /// </summary>
        public ImpositionPropsModel( PropDict props, ImpositionPropsFactory factory, ImpositionManagerModel model ) : base( props )
        {
            // Kept for later use by the model; it is stored before anything else in the body.
            _factory = factory;
            // 親モデル
            _impModel = model;

            // 親側の_templateListを再構成する
            if( _TemplateList == null )
            {
                // Runs only when no template list exists yet, so an existing list is kept as it is
                // rather than rebuilt; it is called after the parent model is stored.
                CreateTemplateList();
            }
			
            // The parent model is read here, so a null model throws NullReferenceException; the
            // call kind 0 is the registration call (see SettingCommonModel.JobRecListCall).
            if( _impModel.JobRecListCall == 0 )
            {
                // Job resources are shown only when the dialog was not opened from a job record
                // list.
                _IsVisibleJobResource = Visibility.Visible;
            }
            else{
                // Any other call kind hides the job resources, and Collapsed also frees their
                // layout space, unlike Hidden.
                _IsVisibleJobResource = Visibility.Collapsed;
            }
			// Item initialisation comes last, after the factory, parent model, template list and
			// visibility have all been set.
			ImpositionItemInit ();
        }
    }
}
