/*
 * Prepares the imposition settings dialog for one job. Either constructor fills fixed preview
 * coordinates for both sheet sides; when no list item is supplied, it also builds a new item with
 * default values. Load then copies that item into a PropDict of named settings, turning integer
 * codes into enums and sizes into uint, and keeps it as the original dictionary next to an empty
 * modified one. After the window is set up, Load runs the enable checks, places page marks on both
 * sides from the stored repeat counts, redraws the preview and reports through its callback.
 * ImpositionItemInit must run before Load, because Load reads _impItem without a null check.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;

using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public partial class ImpositionPropsModel : PropsDialogModel
    {
        #region Constructor
        /// <summary>
        /// Used when only the manager is given: no item exists yet, so ImpositionItemInit creates a
        /// default one and marks the model as new.
        /// </summary>
        public ImpositionPropsModel(PropsDialogModel model)
        {
            // A model that is not an ImpositionManagerModel makes this cast throw
            // InvalidCastException.
            this._impModel = (ImpositionManagerModel)model;
            if (this._TemplateList == null)
            {
                this.CreateTemplateList();
            }

            // A JobRecListCall of 0 shows the job-resource controls; any other value collapses
            // them.
            if (_impModel.JobRecListCall == 0)
            {
                //ジョブレコードリスト編集呼び出しの場合
                this._IsVisibleJobResource = Visibility.Visible;
            }
            else
            {
                //ジョブレコードリスト編集呼び出し以外の場合
                this._IsVisibleJobResource = Visibility.Collapsed;
            }

            // _impItem is still null here, so the default-values branch in ImpositionItemInit
            // always runs for this constructor.
            this.ImpositionItemInit();
        }

        /// <summary>
        /// Used to edit an existing item: a non-null item is kept and _bNewFlag becomes false,
        /// while a null item gets defaults just as in the other constructor.
        /// </summary>
        public ImpositionPropsModel(ImpositionListItemModel item, ImpositionManagerModel model)
        {
            this._impItem = item;
            this._impModel = model;
            // Runs before the template list is built, the reverse of the other constructor;
            // ImpositionItemInit does not touch _TemplateList, so the result is the same.
            this.ImpositionItemInit();
            if (this._TemplateList == null)
            {
                this.CreateTemplateList();
            }
        }
        #endregion

        /// <summary>
        /// create templates list
        /// </summary>
        private void CreateTemplateList()
        {
            // Always starts a new collection, so calling this again replaces the seven entries
            // rather than appending to them.
            this._TemplateList = new ObservableCollection<string>();
            this._TemplateList.Add(ComboStrings.TemplatesOptions_2x1SaddleStitchLeftBind);
            this._TemplateList.Add(ComboStrings.TemplatesOptions_2x2SaddleStitchLeftBind);
            this._TemplateList.Add(ComboStrings.TemplatesOptions_4x2SaddleStitchLeftBind);
            this._TemplateList.Add(ComboStrings.TemplatesOptions_2upLR_SaddleStitchLeftBind);
            this._TemplateList.Add(ComboStrings.TemplatesOptions_2upUD_SaddleStitchLeftBind);
            this._TemplateList.Add(ComboStrings.TemplatesOptions_4upIN_SaddleStitchLeftBind);
            this._TemplateList.Add(ComboStrings.TemplatesOptions_4upZ_SaddleStitchLeftBind);
        }

        /// <summary>
        /// set default properties
        /// </summary>
        private void ImpositionItemInit()
        {
            // Image initial position setting.
            _Preview_Side1_Sheet = _sheet_land[1];
            // Both sides start with the same sheet image at left 54, top 56.5.
            _Preview_Side1_Sheet_Left = 54;
            _Preview_Side1_Sheet_Top = 56.5;
            _Preview_Side2_Sheet = _sheet_land[1];
            _Preview_Side2_Sheet_Left = 54;
            _Preview_Side2_Sheet_Top = 56.5;
            // Every regmark slot gets an empty name; only slot 0 is positioned, at (88.5, 109) on
            // both sides, and the other 34 are reset to (0, 0).
            for (int i = 0; i < 35; i++)
            {
                if (i == 0)
                {
                    _Preview_Side1_Regmark[i] = "";
                    _Preview_Side1_Regmark_Left[i] = 88.5;
                    _Preview_Side1_Regmark_Top[i] = 109;
                    _Preview_Side2_Regmark[i] = "";
                    _Preview_Side2_Regmark_Left[i] = 88.5;
                    _Preview_Side2_Regmark_Top[i] = 109;
                }
                else
                {
                    _Preview_Side1_Regmark[i] = "";
                    _Preview_Side1_Regmark_Left[i] = 0;
                    _Preview_Side1_Regmark_Top[i] = 0;
                    _Preview_Side2_Regmark[i] = "";
                    _Preview_Side2_Regmark_Left[i] = 0;
                    _Preview_Side2_Regmark_Top[i] = 0;
                }
            }
            // Of the 25 page slots, only the first two are filled; the rest get empty names at (0,
            // 0).
            for (int i = 0; i < 25; i++)
            {
                if (i < 2)
                {
                    // Slot 0 shows _page_num04 on side 1 and _page_num02 on side 2, and slot 1
                    // shows _page_num01 and _page_num03, so the two sides carry different numbers
                    // at the same position.
                    if (i % 2 == 0)
                    {
                        _Preview_Side1_Number[i] = _page_num04[0];
                        _Preview_Side2_Number[i] = _page_num02[0];
                    }
                    else
                    {
                        _Preview_Side1_Number[i] = _page_num01[0];
                        _Preview_Side2_Number[i] = _page_num03[0];
                    }
                    _Preview_Side1_Page[i] = _page_orient[0];
                    _Preview_Side2_Page[i] = _page_orient[0];
                    // Pages sit 40 apart horizontally: slot 0 at 89 + 0*40 = 89 and slot 1 at 89 +
                    // 1*40 = 129, both at top 109, the same top as regmark slot 0.
                    _Preview_Side1_Page_Left[i] = 89 + i * 40;
                    _Preview_Side1_Page_Top[i] = 109;
                    _Preview_Side2_Page_Left[i] = 89 + i * 40;
                    _Preview_Side2_Page_Top[i] = 109;
                }
                else
                {
                    _Preview_Side1_Number[i] = "";
                    _Preview_Side2_Number[i] = "";
                    _Preview_Side1_Page[i] = "";
                    _Preview_Side2_Page[i] = "";
                    _Preview_Side1_Page_Left[i] = 0;
                    _Preview_Side1_Page_Top[i] = 0;
                    _Preview_Side2_Page_Left[i] = 0;
                    _Preview_Side2_Page_Top[i] = 0;
                }
            }
            // Only side 2 gets colour patch and job information images; both sit at left 70, with
            // the patch at top 77 and job info 25 lower at 102.
            _Preview_Side2_ColorPatch = _ColorPatch[1];
            _Preview_Side2_ColorPatch_Left = 70;
            _Preview_Side2_ColorPatch_Top = 77;
            _Preview_Side2_JobInfo = _JobInfo[1];
            _Preview_Side2_JobInfo_Left = 70;
            _Preview_Side2_JobInfo_Top = 102;



            // A null item means a new job: a fresh item built on an empty PropDict receives the
            // defaults below, and _bNewFlag records that it was generated here.
            if (_impItem == null)
            {
                this._impItem = new ImpositionListItemModel(new PropDict());
                // Text fields start empty and the two blank-space values start as the string 0.00;
                // Load passes all of these on unconverted.
                this._impItem.JobRecListName = "";
                this._impItem.JobRecListComment = "";
                this._impItem.JobRecListDateTime = "";
                this._impItem.sBlankSpace_UpDown = "0.00";
                this._impItem.sBlankSpace_RightLeft = "0.00";
                // Integer option codes here become enum values in Load through a plain cast, so
                // each code maps to the CommonInfoEnum member with that numeric value.
                this._impItem.bAutoInsertBlankPage = true;
                this._impItem.nAutoInsertBlankPage = 1;
                this._impItem.bPrintBorder = false;
                this._impItem.nBothX1SaddleStitchOptions = 1;
                this._impItem.nBothX1SaddleStitchOptionsSheet = 16;
                this._impItem.nMaximumSheetsperSubset = 16;
                this._impItem.nImpositionRepeatPortrait = 1;
                this._impItem.nImpositionRepeatLandscape = 1;
                this._impItem.bWithinPrintableArea = true;
                this._impItem.nNupPrintDirection = 1;
                this._impItem.nOutputPaperSize = 1;
                // Sheet, trim, margin and gap sizes are kept as raw integers, and Load stores them
                // as uint.
                this._impItem.nOutputPaperSizeWidth = 168378;
                this._impItem.nOutputPaperSizeLength = 238110;
                this._impItem.nPreviewOrientation = 2;
                this._impItem.nTrimSettings = 4;
                this._impItem.nTrimSettingsWidth = 83906;
                this._impItem.nTrimSettingsLength = 119055;
                this._impItem.nTrimOrientation = 1;
                this._impItem.nRotateDocument = 1;
                this._impItem.bScaleToFit = false;
                this._impItem.nScaletoFitOptions = 1;
                this._impItem.bErrorOnOversize = true;
                this._impItem.nPageSettingBleed = 0;
                this._impItem.nPageSettingVirtualPage = 0;
                this._impItem.nRotateImage = 1;
                this._impItem.bCropMark = true;
                this._impItem.nCropMarkType = 1;
                this._impItem.bAllSignatures = false;
                this._impItem.bPositioningCropMark = true;
                this._impItem.bFoldMark = true;
                this._impItem.bRepeatCropMark = false;
                this._impItem.bBackMark = true;
                this._impItem.bBackSignature = true;
                this._impItem.nBackSignatureFontSize = 7;
                this._impItem.bJobInformation = true;
                this._impItem.nJobInformationFontSize = 12;
                this._impItem.bColorStrip = true;
                this._impItem.bPrintPageNumberOutsideTrim = false;
                // Groove and spine later fill the BindingMargin and BackMargin keys in Load.
                this._impItem.nGroove = 5669;
                this._impItem.nSpine = 3402;
                this._impItem.nGapX = 0;
                this._impItem.nGapY = 0;
                // Creep adjustment starts off, with its total and both image shifts at zero; Load
                // keeps these three values as int.
                this._impItem.bCreepAdjustment = false;
                this._impItem.nCreepAdjustmentTotal = 0;
                this._impItem.nImageShiftY = 0;
                this._impItem.nImageShiftX = 0;
                this._impItem.bBleedOutToSpineArea = true;
                this._bNewFlag = true;
            }
            else
            {
                this._bNewFlag = false;
            }
        }

        /// <summary>
        /// Builds the original settings dictionary from _impItem only while _factory is null, then
        /// sets up the window, applies the enable checks, places page marks, draws both preview
        /// sides and calls completed synchronously.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            //init data context
            if (this._factory == null)
            {
                // Several keys differ from the item's field names: for example,
                // nPreviewOrientation is stored under SheetDirection and nGroove under
                // BindingMargin.
                PropDict setParams = new PropDict();
                setParams.Add("JobRecListName", this._impItem.JobRecListName);
                setParams.Add("JobRecListComment", this._impItem.JobRecListComment);
                setParams.Add("sBlankSpace_UpDown", this._impItem.sBlankSpace_UpDown);
                setParams.Add("sBlankSpace_RightLeft", this._impItem.sBlankSpace_RightLeft);
                setParams.Add("AutoInsertWhitePaper", this._impItem.bAutoInsertBlankPage);
                // The integer code is cast straight to the enum with no range check, so code 1
                // becomes the member whose value is 1.
                setParams.Add("AutoInsertWhitePaperPosition", (CommonInfoEnum.COMM_AUTOINSERT_POS)this._impItem.nAutoInsertBlankPage);
                setParams.Add("PageFrame", this._impItem.bPrintBorder);
                setParams.Add("NupLayout", (CommonInfoEnum.COMM_N_UP_LAYOUT)this._impItem.nNupPrintDirection);
                setParams.Add("FascicleMode", (CommonInfoEnum.COMM_FASICLE_MODE)this._impItem.nBothX1SaddleStitchOptions);
                setParams.Add("NumberOfFascicle", this._impItem.nBothX1SaddleStitchOptionsSheet);
                setParams.Add("MaxNumberOfFascicle", this._impItem.nMaximumSheetsperSubset);
                setParams.Add("LayoutRepeatY", this._impItem.nImpositionRepeatPortrait);
                setParams.Add("LayoutRepeatX", this._impItem.nImpositionRepeatLandscape);
                setParams.Add("LayoutRepeatAutoCalculatation", this._impItem.bWithinPrintableArea);
                // FixedForm and FinishFixedForm hold the decimal text of the size code; the
                // default 1, for example, is stored as "1".
                setParams.Add("FixedForm", this._impItem.nOutputPaperSize.ToString());
                // Sizes, bleed, virtual page size, font sizes, margins and gaps go in as uint,
                // unlike the creep values further down.
                setParams.Add("SheetSizeWidth", (uint)this._impItem.nOutputPaperSizeWidth);
                setParams.Add("SheetSizeHeight", (uint)this._impItem.nOutputPaperSizeLength);
                setParams.Add("SheetDirection", (CommonInfoEnum.COMM_SHEET_DIRECTION)this._impItem.nPreviewOrientation);
                setParams.Add("FinishFixedForm", this._impItem.nTrimSettings.ToString());
                setParams.Add("FinishedSizeWidth", (uint)this._impItem.nTrimSettingsWidth);
                setParams.Add("FinishedSizeHeight", (uint)this._impItem.nTrimSettingsLength);
                setParams.Add("FinishSheetDirection", (CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION)this._impItem.nTrimOrientation);
                setParams.Add("FinishedRotate", (CommonInfoEnum.COMM_FINISH_ROTATE)this._impItem.nRotateDocument);
                setParams.Add("Fitting", this._impItem.bScaleToFit);
                setParams.Add("FittingMethod", (CommonInfoEnum.COMM_FITTING)this._impItem.nScaletoFitOptions);
                setParams.Add("PageSizeErrStop", this._impItem.bErrorOnOversize);
                setParams.Add("BleedSize", (uint)this._impItem.nPageSettingBleed);
                setParams.Add("VirtualPageSize", (uint)this._impItem.nPageSettingVirtualPage);
                setParams.Add("RotationAngle", (CommonInfoEnum.COMM_ROTATE)this._impItem.nRotateImage);
                setParams.Add("PositioningRegiMark", this._impItem.bPositioningCropMark);
                setParams.Add("FoldRegiMark", this._impItem.bFoldMark);
                setParams.Add("RepeatRegiMark", this._impItem.bRepeatCropMark);
                setParams.Add("BackMark", this._impItem.bBackMark);
                setParams.Add("BackSignature", this._impItem.bBackSignature);
                setParams.Add("ImpositionJobInformation", this._impItem.bJobInformation);
                setParams.Add("ImpositionColorPatch", this._impItem.bColorStrip);
                setParams.Add("PrintPageNumberOutsideTrim", this._impItem.bPrintPageNumberOutsideTrim);
                setParams.Add("CropRegiMark", this._impItem.bCropMark);
                setParams.Add("CropRegiMarkType", (CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE)this._impItem.nCropMarkType);
                setParams.Add("CropPage", this._impItem.bAllSignatures);
                setParams.Add("BackSignatureFontSize", (uint)this._impItem.nBackSignatureFontSize);
                setParams.Add("JobInformationFontSize", (uint)this._impItem.nJobInformationFontSize);
                setParams.Add("BindingMargin", (uint)this._impItem.nGroove);
                setParams.Add("BackMargin", (uint)this._impItem.nSpine);
                setParams.Add("GapX", (uint)this._impItem.nGapX);
                setParams.Add("GapY", (uint)this._impItem.nGapY);
                setParams.Add("CreepSetting", this._impItem.bCreepAdjustment);
                // The explicit int type keeps the creep total and both image shifts signed in the
                // dictionary.
                setParams.Add<int>("CreepTotalOffset", this._impItem.nCreepAdjustmentTotal);
                setParams.Add<int>("CreepInitialOffsetX", this._impItem.nImageShiftX);
                setParams.Add<int>("CreepInitialOffsetY", this._impItem.nImageShiftY);
                setParams.Add("BleedInsert", this._impItem.bBleedOutToSpineArea);
                // Both dictionaries are replaced together, so a rebuild also clears any entries
                // previously held in _modifiedDict.
                this._originalDict = setParams;
                this._modifiedDict = new PropDict();
            }
            // Runs on every Load, whether or not the dictionaries were just rebuilt.
            this.InitWindow();

            //Exceptional Control for Original
            this.BleedWidthEnableCheck();
            // These checks run in this fixed sequence, after InitWindow and before any page mark
            // or preview is drawn.
            this.GrooveEnableCheck();
            this.SpineEnableCheck();
            this.GapEnableCheck();
            this.CreepEnableCheck();
            this.ImageShiftEnableCheck();
            this.PageMarkEnableCheck();
            // Repeat counts are read from the original dictionary, not from _modifiedDict; with
            // the defaults of a new job, both are 1.
            int tempRepeatX = this._originalDict.Get<int>("LayoutRepeatX");
            int tempRepeatY = this._originalDict.Get<int>("LayoutRepeatY");

            // Set Page Mark
            SetPageMark(1, tempRepeatX, tempRepeatY);
            // Side 2 receives page marks with the same repeat counts as side 1.
            SetPageMark(2, tempRepeatX, tempRepeatY);
            // Set Page Mark End

            //Image Initial Position Setting
            this.InitPreview();
            // InitPreview runs before the two ChangePreview calls, which redraw side 1 and then
            // side 2.
            this.ChangePreview(1);
            this.ChangePreview(2);

            // Always passes true; an exception from any earlier step means completed is never
            // called.
            completed(true);
        }
    }
}
