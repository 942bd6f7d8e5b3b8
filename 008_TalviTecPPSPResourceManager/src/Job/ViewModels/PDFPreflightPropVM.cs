/*
 * Shows a PDF preflight profile's settings on a properties screen. Almost every value is passed
 * straight through to the model given to the constructor. Each check flag comes in a pair: a bool
 * property returns the model's flag, and an FgColor_ property turns that same flag into a brush
 * through CheckForeGroundColor, black when the flag is on and gray when it is off, so the view can
 * grey out the labels of disabled checks. Nothing is cached, so every getter reads the model at
 * the moment it is called. Only the list name can be written back, and IsReadOnlyJobRecList
 * decides from that name whether it may be edited.
 */
using System;
using System.Linq;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using System.Windows;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using System.Windows.Media;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
	/// <summary>
	/// Junction point of pdf preflight properties screen and back-end
	/// </summary>
	public class PDFPreflightPropVM : PropsDialogViewModel<PDFPreflightPropModel>
	{
		/// <summary>
		/// This is the same model instance that the base constructor receives, kept with its
		/// concrete type so the getters can reach the preflight fields. It is assigned once in the
		/// constructor and never replaced.
		/// </summary>
		private PDFPreflightPropModel _pdfPropModel;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="model">model object</param>
		public PDFPreflightPropVM(PDFPreflightPropModel model)
			: base(model)
		{
            // Every property below dereferences this field, so it must be set before any binding
            // reads the view model.
            _pdfPropModel = model;
		}

        /// <summary>
        /// Name string of PDF preflight job
        /// </summary>
        public string JobRecListNameProp
        {
            // Reads and writes go straight to the model, so a name typed on the screen is stored
            // in the model at once, with no checking here.
            get { return _pdfPropModel.JobRecListNameProp; }
            set { _pdfPropModel.JobRecListNameProp = value; }
        }

        /// <summary>
        /// flag of editing enable
        /// </summary>
        public bool IsReadOnlyJobRecList
        {
            // Read-only is decided only by whether a '#' appears anywhere in the current name. For
            // example, "Std#1" gives true and "Std1" gives false.
            get
            {
                bool bReadOnly = false;
                // The name is read fresh from the model on every call, so the result follows any
                // rename made through JobRecListNameProp. If the model's name is null, Contains
                // throws instead of returning false.
                String strList = _pdfPropModel.JobRecListNameProp;
                if ((strList.Contains(@"#")) == true)
                {
                    bReadOnly = true;
                }
                return bReadOnly;
            }
        }

        /// <summary>
        /// Comment string of PDF Preflight job
        /// </summary>
        public string JobRecListCommentProp { get { return _pdfPropModel.JobRecListCommentProp; } }
        /// <summary>
        /// Creator Name string of PDF Preflight
        /// </summary>
        public string JobRecListCreatorProp { get { return _pdfPropModel.JobRecListCreatorProp; } }
        /// <summary>
        /// Company Name string of PDF Preflight
        /// </summary>
        public string JobRecListCompanyProp { get { return _pdfPropModel.JobRecListCompanyProp; } }

        /// <summary>
        /// flag of editing enable
        /// </summary>
        public bool IsDisable_AllFixes
        {
            // This flag is named for a disabled state, but it is passed through unchanged and is
            // not negated.
            get { return _pdfPropModel.IsDisable_AllFixes; }
        }
        /// <summary>
        /// Foreground Color
        /// </summary>
        public System.Windows.Media.Brush FgColor_IsDisable_AllFixes
        {
            // The flag goes to CheckForeGroundColor as it is, so true (all fixes disabled) gives
            // black and false gives gray, the same mapping every other check uses.
            get
            {
                bool bValue = _pdfPropModel.IsDisable_AllFixes;
                return CheckForeGroundColor(bValue);
            }
        }

        /// <summary>
        /// flag of editing enable
        /// </summary>
        public bool IsLogChanges { get { return _pdfPropModel.IsLogChanges; } }
        /// <summary>
        /// Foreground Color
        /// </summary>
        public System.Windows.Media.Brush FgColor_IsLogChanges
        {
            // The log-changes label is black while the model's IsLogChanges is true and gray once
            // it is false. The brush is rebuilt on each read.
            get
            {
                bool bValue = _pdfPropModel.IsLogChanges;
                return CheckForeGroundColor(bValue);
            }
        }

        /// <summary>
        /// flag of editing enable
        /// </summary>
        public bool IsReport_Font { get { return _pdfPropModel.IsReport_Font; } }
        /// <summary>
        /// Foreground Color
        /// </summary>
        public System.Windows.Media.Brush FgColor_IsReport_Font
        {
            // The font-report label colour depends only on IsReport_Font. The other report flags
            // have no effect on it.
            get
            {
                bool bValue = _pdfPropModel.IsReport_Font;
                return CheckForeGroundColor(bValue);
            }
        }

        /// <summary>
        /// flag of editing enable
        /// </summary>
        public bool IsReport_Photo { get { return _pdfPropModel.IsReport_Photo; } }
        /// <summary>
        /// Foreground Color
        /// </summary>
        public System.Windows.Media.Brush FgColor_IsReport_Photo
        {
            // If the model's IsReport_Photo is false, this getter returns a gray brush, and the
            // paired bool getter returns false.
            get
            {
                bool bValue = _pdfPropModel.IsReport_Photo;
                return CheckForeGroundColor(bValue);
            }
        }

        /// <summary>
        /// flag of editing enable
        /// </summary>
        public bool IsReport_Color { get { return _pdfPropModel.IsReport_Color; } }
        /// <summary>
        /// Foreground Color
        /// </summary>
        public System.Windows.Media.Brush FgColor_IsReport_Color
        {
            // The colour-report label follows IsReport_Color alone. It is separate from the
            // colour-management and colour-check flags further down.
            get
            {
                bool bValue = _pdfPropModel.IsReport_Color;
                return CheckForeGroundColor(bValue);
            }
        }

        /// <summary>
        /// flag of editing enable
        /// </summary>
        public bool IsReport_OPI { get { return _pdfPropModel.IsReport_OPI; } }
        /// <summary>
        /// Foreground Color
        /// </summary>
        public System.Windows.Media.Brush FgColor_IsReport_OPI
        {
            // Report_OPI and Check_OPI are separate model flags with separate brushes, so greying
            // one label leaves the other unchanged.
            get
            {
                bool bValue = _pdfPropModel.IsReport_OPI;
                return CheckForeGroundColor(bValue);
            }
        }

        /// <summary>
        /// flag of editing enable
        /// </summary>
        public bool IsReport_PageBox { get { return _pdfPropModel.IsReport_PageBox; } }
        /// <summary>
        /// Foreground Color
        /// </summary>
        public System.Windows.Media.Brush FgColor_IsReport_PageBox
        {
            // Report_PageBox is independent of Check_PageBoxLayout. Each label gets its own brush
            // from its own flag.
            get
            {
                bool bValue = _pdfPropModel.IsReport_PageBox;
                return CheckForeGroundColor(bValue);
            }
        }

        /// <summary>
        /// flag of editing enable
        /// </summary>
        public bool IsReport_OutputIntent { get { return _pdfPropModel.IsReport_OutputIntent; } }
        /// <summary>
        /// Foreground Color
        /// </summary>
        public System.Windows.Media.Brush FgColor_IsReport_OutputIntent
        {
            // The output-intent report label is black only while IsReport_OutputIntent is true.
            get
            {
                bool bValue = _pdfPropModel.IsReport_OutputIntent;
                return CheckForeGroundColor(bValue);
            }
        }

        /// <summary>
        /// flag of editing enable
        /// </summary>
        public bool IsEnable_ColorManagement { get { return _pdfPropModel.IsEnable_ColorManagement; } }
        /// <summary>
        /// Foreground Color
        /// </summary>
        public System.Windows.Media.Brush FgColor_IsEnable_ColorManagement
        {
            // This flag is phrased as an enable switch, so true gives black. It maps the same way
            // as the check flags.
            get
            {
                bool bValue = _pdfPropModel.IsEnable_ColorManagement;
                return CheckForeGroundColor(bValue);
            }
        }

        /// <summary>
        /// flag of editing enable
        /// </summary>
        public bool IsCheck_DocFormat { get { return _pdfPropModel.IsCheck_DocFormat; } }
        /// <summary>
        /// Foreground Color
        /// </summary>
        public System.Windows.Media.Brush FgColor_IsCheck_DocFormat
        {
            // The first of the Check_ flags. Each of them is a single model read followed by one
            // call to CheckForeGroundColor.
            get
            {
                bool bValue = _pdfPropModel.IsCheck_DocFormat;
                return CheckForeGroundColor(bValue);
            }
        }

        /// <summary>
        /// flag of editing enable
        /// </summary>
        public bool IsCheck_DocCompress { get { return _pdfPropModel.IsCheck_DocCompress; } }
        /// <summary>
        /// Foreground Color
        /// </summary>
        public System.Windows.Media.Brush FgColor_IsCheck_DocCompress
        {
            // The document-compression label's colour comes only from IsCheck_DocCompress. The
            // image-compression flag lower down is separate.
            get
            {
                bool bValue = _pdfPropModel.IsCheck_DocCompress;
                return CheckForeGroundColor(bValue);
            }
        }

        /// <summary>
        /// flag of editing enable
        /// </summary>
        public bool IsCheck_DocInfo { get { return _pdfPropModel.IsCheck_DocInfo; } }
        /// <summary>
        /// Foreground Color
        /// </summary>
        public System.Windows.Media.Brush FgColor_IsCheck_DocInfo
        {
            // A false IsCheck_DocInfo gives a gray brush, and that brush is a new instance on
            // every read.
            get
            {
                bool bValue = _pdfPropModel.IsCheck_DocInfo;
                return CheckForeGroundColor(bValue);
            }
        }

        /// <summary>
        /// flag of editing enable
        /// </summary>
        public bool IsCheck_Security { get { return _pdfPropModel.IsCheck_Security; } }
        /// <summary>
        /// Foreground Color
        /// </summary>
        public System.Windows.Media.Brush FgColor_IsCheck_Security
        {
            // The security-check label is black while IsCheck_Security is true and gray otherwise.
            get
            {
                bool bValue = _pdfPropModel.IsCheck_Security;
                return CheckForeGroundColor(bValue);
            }
        }

        /// <summary>
        /// flag of editing enable
        /// </summary>
        public bool IsCheck_PageBoxLayout { get { return _pdfPropModel.IsCheck_PageBoxLayout; } }
        /// <summary>
        /// Foreground Color
        /// </summary>
        public System.Windows.Media.Brush FgColor_IsCheck_PageBoxLayout
        {
            // The page-box layout check has its own flag, separate from the page-box report flag
            // above.
            get
            {
                bool bValue = _pdfPropModel.IsCheck_PageBoxLayout;
                return CheckForeGroundColor(bValue);
            }
        }

        /// <summary>
        /// flag of editing enable
        /// </summary>
        public bool IsCheck_PageSize { get { return _pdfPropModel.IsCheck_PageSize; } }
        /// <summary>
        /// Foreground Color
        /// </summary>
        public System.Windows.Media.Brush FgColor_IsCheck_PageSize
        {
            // The page-size label follows IsCheck_PageSize only. Page info and page zoom have
            // their own pairs.
            get
            {
                bool bValue = _pdfPropModel.IsCheck_PageSize;
                return CheckForeGroundColor(bValue);
            }
        }

        /// <summary>
        /// flag of editing enable
        /// </summary>
        public bool IsCheck_PageInfo { get { return _pdfPropModel.IsCheck_PageInfo; } }
        /// <summary>
        /// Foreground Color
        /// </summary>
        public System.Windows.Media.Brush FgColor_IsCheck_PageInfo
        {
            // The page-info label colour comes only from IsCheck_PageInfo.
            get
            {
                bool bValue = _pdfPropModel.IsCheck_PageInfo;
                return CheckForeGroundColor(bValue);
            }
        }

        /// <summary>
        /// flag of editing enable
        /// </summary>
        public bool IsCheck_PageZoom { get { return _pdfPropModel.IsCheck_PageZoom; } }
        /// <summary>
        /// Foreground Color
        /// </summary>
        public System.Windows.Media.Brush FgColor_IsCheck_PageZoom
        {
            // If IsCheck_PageZoom is false, this getter returns gray, matching the false value of
            // the paired bool property.
            get
            {
                bool bValue = _pdfPropModel.IsCheck_PageZoom;
                return CheckForeGroundColor(bValue);
            }
        }

        /// <summary>
        /// flag of editing enable
        /// </summary>
        public bool IsCheck_ScreenColor { get { return _pdfPropModel.IsCheck_ScreenColor; } }
        /// <summary>
        /// Foreground Color
        /// </summary>
        public System.Windows.Media.Brush FgColor_IsCheck_ScreenColor
        {
            // The screen-colour label depends only on IsCheck_ScreenColor. The process and spot
            // colour checks are read separately.
            get
            {
                bool bValue = _pdfPropModel.IsCheck_ScreenColor;
                return CheckForeGroundColor(bValue);
            }
        }

        /// <summary>
        /// flag of editing enable
        /// </summary>
        public bool IsCheck_ProcessColor { get { return _pdfPropModel.IsCheck_ProcessColor; } }
        /// <summary>
        /// Foreground Color
        /// </summary>
        public System.Windows.Media.Brush FgColor_IsCheck_ProcessColor
        {
            // The process-colour label is black while IsCheck_ProcessColor is true.
            get
            {
                bool bValue = _pdfPropModel.IsCheck_ProcessColor;
                return CheckForeGroundColor(bValue);
            }
        }

        /// <summary>
        /// flag of editing enable
        /// </summary>
        public bool IsCheck_SpotColor { get { return _pdfPropModel.IsCheck_SpotColor; } }
        /// <summary>
        /// Foreground Color
        /// </summary>
        public System.Windows.Media.Brush FgColor_IsCheck_SpotColor
        {
            // Turning on the spot-colour check makes only this label black. The spot-colour remap
            // label still follows its own flag.
            get
            {
                bool bValue = _pdfPropModel.IsCheck_SpotColor;
                return CheckForeGroundColor(bValue);
            }
        }

        /// <summary>
        /// flag of editing enable
        /// </summary>
        public bool IsCheck_MultiChannel { get { return _pdfPropModel.IsCheck_MultiChannel; } }
        /// <summary>
        /// Foreground Color
        /// </summary>
        public System.Windows.Media.Brush FgColor_IsCheck_MultiChannel
        {
            // The multi-channel label colour comes from IsCheck_MultiChannel alone.
            get
            {
                bool bValue = _pdfPropModel.IsCheck_MultiChannel;
                return CheckForeGroundColor(bValue);
            }
        }

        /// <summary>
        /// flag of editing enable
        /// </summary>
        public bool IsCheck_ICCColor { get { return _pdfPropModel.IsCheck_ICCColor; } }
        /// <summary>
        /// Foreground Color
        /// </summary>
        public System.Windows.Media.Brush FgColor_IsCheck_ICCColor
        {
            // A false IsCheck_ICCColor gives gray, whatever the colour-management flag holds. No
            // flag here depends on another.
            get
            {
                bool bValue = _pdfPropModel.IsCheck_ICCColor;
                return CheckForeGroundColor(bValue);
            }
        }

        /// <summary>
        /// flag of editing enable
        /// </summary>
        public bool IsCheck_ColorRemap { get { return _pdfPropModel.IsCheck_ColorRemap; } }
        /// <summary>
        /// Foreground Color
        /// </summary>
        public System.Windows.Media.Brush FgColor_IsCheck_ColorRemap
        {
            // The colour-remap label is separate from the spot-colour remap label below. Each
            // reads its own flag.
            get
            {
                bool bValue = _pdfPropModel.IsCheck_ColorRemap;
                return CheckForeGroundColor(bValue);
            }
        }

        /// <summary>
        /// flag of editing enable
        /// </summary>
        public bool IsCheck_SpotColorRemap { get { return _pdfPropModel.IsCheck_SpotColorRemap; } }
        /// <summary>
        /// Foreground Color
        /// </summary>
        public System.Windows.Media.Brush FgColor_IsCheck_SpotColorRemap
        {
            // The spot-colour remap label follows IsCheck_SpotColorRemap only. It is not tied to
            // the spot-colour check.
            get
            {
                bool bValue = _pdfPropModel.IsCheck_SpotColorRemap;
                return CheckForeGroundColor(bValue);
            }
        }

        /// <summary>
        /// flag of editing enable
        /// </summary>
        public bool IsCheck_RenderParam { get { return _pdfPropModel.IsCheck_RenderParam; } }
        /// <summary>
        /// Foreground Color
        /// </summary>
        public System.Windows.Media.Brush FgColor_IsCheck_RenderParam
        {
            // The render-parameter label is black only while IsCheck_RenderParam is true.
            get
            {
                bool bValue = _pdfPropModel.IsCheck_RenderParam;
                return CheckForeGroundColor(bValue);
            }
        }

        /// <summary>
        /// flag of editing enable
        /// </summary>
        public bool IsCheck_Transparent { get { return _pdfPropModel.IsCheck_Transparent; } }
        /// <summary>
        /// Foreground Color
        /// </summary>
        public System.Windows.Media.Brush FgColor_IsCheck_Transparent
        {
            // The transparency-check label colour comes only from IsCheck_Transparent.
            get
            {
                bool bValue = _pdfPropModel.IsCheck_Transparent;
                return CheckForeGroundColor(bValue);
            }
        }

        /// <summary>
        /// flag of editing enable
        /// </summary>
        public bool IsCheck_FontType { get { return _pdfPropModel.IsCheck_FontType; } }
        /// <summary>
        /// Foreground Color
        /// </summary>
        public System.Windows.Media.Brush FgColor_IsCheck_FontType
        {
            // The font checks (type, name, style, embedded) each have their own flag and brush.
            // This one reads IsCheck_FontType.
            get
            {
                bool bValue = _pdfPropModel.IsCheck_FontType;
                return CheckForeGroundColor(bValue);
            }
        }

        /// <summary>
        /// flag of editing enable
        /// </summary>
        public bool IsCheck_FontName { get { return _pdfPropModel.IsCheck_FontName; } }
        /// <summary>
        /// Foreground Color
        /// </summary>
        public System.Windows.Media.Brush FgColor_IsCheck_FontName
        {
            // If IsCheck_FontName is false, this label turns gray even when the other font checks
            // are on.
            get
            {
                bool bValue = _pdfPropModel.IsCheck_FontName;
                return CheckForeGroundColor(bValue);
            }
        }

        /// <summary>
        /// flag of editing enable
        /// </summary>
        public bool IsCheck_FontStyle { get { return _pdfPropModel.IsCheck_FontStyle; } }
        /// <summary>
        /// Foreground Color
        /// </summary>
        public System.Windows.Media.Brush FgColor_IsCheck_FontStyle
        {
            // The font-style label follows IsCheck_FontStyle alone.
            get
            {
                bool bValue = _pdfPropModel.IsCheck_FontStyle;
                return CheckForeGroundColor(bValue);
            }
        }

        /// <summary>
        /// flag of editing enable
        /// </summary>
        public bool IsCheck_EmbeddedFonts { get { return _pdfPropModel.IsCheck_EmbeddedFonts; } }
        /// <summary>
        /// Foreground Color
        /// </summary>
        public System.Windows.Media.Brush FgColor_IsCheck_EmbeddedFonts
        {
            // The embedded-fonts label is black while IsCheck_EmbeddedFonts is true. It is not
            // linked to the font report flag.
            get
            {
                bool bValue = _pdfPropModel.IsCheck_EmbeddedFonts;
                return CheckForeGroundColor(bValue);
            }
        }

        /// <summary>
        /// flag of editing enable
        /// </summary>
        public bool IsCheck_Text { get { return _pdfPropModel.IsCheck_Text; } }
        /// <summary>
        /// Foreground Color
        /// </summary>
        public System.Windows.Media.Brush FgColor_IsCheck_Text
        {
            // The text-check label colour comes only from IsCheck_Text.
            get
            {
                bool bValue = _pdfPropModel.IsCheck_Text;
                return CheckForeGroundColor(bValue);
            }
        }

        /// <summary>
        /// flag of editing enable
        /// </summary>
        public bool IsCheck_LineArt { get { return _pdfPropModel.IsCheck_LineArt; } }
        /// <summary>
        /// Foreground Color
        /// </summary>
        public System.Windows.Media.Brush FgColor_IsCheck_LineArt
        {
            // The line-art label is gray whenever IsCheck_LineArt is false.
            get
            {
                bool bValue = _pdfPropModel.IsCheck_LineArt;
                return CheckForeGroundColor(bValue);
            }
        }

        /// <summary>
        /// flag of editing enable
        /// </summary>
        public bool IsCheck_ImagePos { get { return _pdfPropModel.IsCheck_ImagePos; } }
        /// <summary>
        /// Foreground Color
        /// </summary>
        public System.Windows.Media.Brush FgColor_IsCheck_ImagePos
        {
            // The image checks (position, resolution, compression) are three independent pairs.
            // This one reads IsCheck_ImagePos.
            get
            {
                bool bValue = _pdfPropModel.IsCheck_ImagePos;
                return CheckForeGroundColor(bValue);
            }
        }

        /// <summary>
        /// flag of editing enable
        /// </summary>
        public bool IsCheck_ImageReso { get { return _pdfPropModel.IsCheck_ImageReso; } }
        /// <summary>
        /// Foreground Color
        /// </summary>
        public System.Windows.Media.Brush FgColor_IsCheck_ImageReso
        {
            // The image-resolution label follows IsCheck_ImageReso only.
            get
            {
                bool bValue = _pdfPropModel.IsCheck_ImageReso;
                return CheckForeGroundColor(bValue);
            }
        }

        /// <summary>
        /// flag of editing enable
        /// </summary>
        public bool IsCheck_ImageCompress { get { return _pdfPropModel.IsCheck_ImageCompress; } }
        /// <summary>
        /// Foreground Color
        /// </summary>
        public System.Windows.Media.Brush FgColor_IsCheck_ImageCompress
        {
            // The image-compression label depends only on IsCheck_ImageCompress, not on the
            // document-compression flag.
            get
            {
                bool bValue = _pdfPropModel.IsCheck_ImageCompress;
                return CheckForeGroundColor(bValue);
            }
        }

        /// <summary>
        /// flag of editing enable
        /// </summary>
        public bool IsCheck_OPI { get { return _pdfPropModel.IsCheck_OPI; } }
        /// <summary>
        /// Foreground Color
        /// </summary>
        public System.Windows.Media.Brush FgColor_IsCheck_OPI
        {
            // This is the check-side OPI flag. The report-side OPI label further up is coloured
            // from a different model field.
            get
            {
                bool bValue = _pdfPropModel.IsCheck_OPI;
                return CheckForeGroundColor(bValue);
            }
        }

        /// <summary>
        /// flag of editing enable
        /// </summary>
        public bool IsCheck_Layers { get { return _pdfPropModel.IsCheck_Layers; } }
        /// <summary>
        /// Foreground Color
        /// </summary>
        public System.Windows.Media.Brush FgColor_IsCheck_Layers
        {
            // The layers label is black while IsCheck_Layers is true and gray otherwise.
            get
            {
                bool bValue = _pdfPropModel.IsCheck_Layers;
                return CheckForeGroundColor(bValue);
            }
        }

        /// <summary>
        /// flag of editing enable
        /// </summary>
        public bool IsCheck_Note { get { return _pdfPropModel.IsCheck_Note; } }
        /// <summary>
        /// Foreground Color
        /// </summary>
        public System.Windows.Media.Brush FgColor_IsCheck_Note
        {
            // The note-check label colour comes only from IsCheck_Note.
            get
            {
                bool bValue = _pdfPropModel.IsCheck_Note;
                return CheckForeGroundColor(bValue);
            }
        }

        /// <summary>
        /// flag of editing enable
        /// </summary>
        public bool IsCheck_Metadata { get { return _pdfPropModel.IsCheck_Metadata; } }
        /// <summary>
        /// Foreground Color
        /// </summary>
        public System.Windows.Media.Brush FgColor_IsCheck_Metadata
        {
            // A false IsCheck_Metadata makes this getter return gray.
            get
            {
                bool bValue = _pdfPropModel.IsCheck_Metadata;
                return CheckForeGroundColor(bValue);
            }
        }

        /// <summary>
        /// flag of editing enable
        /// </summary>
        public bool IsCheck_PDFX { get { return _pdfPropModel.IsCheck_PDFX; } }
        /// <summary>
        /// Foreground Color
        /// </summary>
        public System.Windows.Media.Brush FgColor_IsCheck_PDFX
        {
            // The PDF/X label follows IsCheck_PDFX alone. Its colour variant below is not derived
            // from it.
            get
            {
                bool bValue = _pdfPropModel.IsCheck_PDFX;
                return CheckForeGroundColor(bValue);
            }
        }

        /// <summary>
        /// flag of editing enable
        /// </summary>
        public bool IsCheck_PDFX_Color { get { return _pdfPropModel.IsCheck_PDFX_Color; } }
        /// <summary>
        /// Foreground Color
        /// </summary>
        public System.Windows.Media.Brush FgColor_IsCheck_PDFX_Color
        {
            // IsCheck_PDFX_Color is read on its own, so this label can be black while the PDF/X
            // label is gray, or the other way round.
            get
            {
                bool bValue = _pdfPropModel.IsCheck_PDFX_Color;
                return CheckForeGroundColor(bValue);
            }
        }

        /// <summary>
        /// flag of editing enable
        /// </summary>
        public bool IsCheck_ActionList { get { return _pdfPropModel.IsCheck_ActionList; } }
        /// <summary>
        /// Foreground Color
        /// </summary>
        public System.Windows.Media.Brush FgColor_IsCheck_ActionList
        {
            // The action-list label is black only while IsCheck_ActionList is true. This is the
            // last of the flag and brush pairs.
            get
            {
                bool bValue = _pdfPropModel.IsCheck_ActionList;
                return CheckForeGroundColor(bValue);
            }
        }

        /// <summary>
        /// Brush Color set, if bValue is false ,return SolidColorBrush of gray to write grey character
        /// </summary>
        /// <param name="bValue">bool value</param>
        /// <returns>Brush</returns>
        private System.Windows.Media.SolidColorBrush CheckForeGroundColor(bool bValue)
        {
            // Every call creates a new brush, so two reads of the same property never return the
            // same object and no brush is shared between labels.
            System.Windows.Media.SolidColorBrush brush;

            // The argument is a plain bool, so only true gives black and every other call gives
            // gray.
            if (bValue == true)
            {
                //Black Color Brush
                brush = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Black);
            }
            else
            {
                //gray Color Brush
                brush = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Gray);
            }

            return brush;
        }
	}
}
