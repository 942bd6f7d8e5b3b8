/*
 * Every option the dialog edits is a typed property whose getter calls the inherited Get<T> and
 * whose setter calls _set, both with the same string literal as the key. The class declares no
 * fields, so all state lives in that shared store, and reading a property simply reads its key
 * back. Related settings sit under separate keys and change independently: a switch and its chosen
 * name, front and back values, or a text weight and a numeric weight. Values pass straight
 * through, with no conversion, range check or cross-field rule at this level. Each key equals its
 * property name except for one CMYK flag noted below.
 */
using TalviTec.PPSP.Framework.Models;

namespace TalviTec.PPSP.JobProperty.Models
{
    /// <summary>
    /// JobPropsModel information
    /// </summary>
    public abstract partial class JobPropsBaseModel : PropsDialogModel, ICustomStockModel
    {
        #region BackCover
        /// <summary>
        /// Each key literal appears twice, once in the getter and once in the setter; if only one
        /// copy is edited, reads and writes land on different keys. Width and length are separate
        /// ints, so changing one never touches the other.
        /// </summary>
        public int BackCoverStockPaperSizeWidth { get { return Get<int>("BackCoverStockPaperSizeWidth"); } set { _set("BackCoverStockPaperSizeWidth", value); } }
        public int BackCoverStockPaperSizeLength { get { return Get<int>("BackCoverStockPaperSizeLength"); } set { _set("BackCoverStockPaperSizeLength", value); } }
        /// <summary>
        /// Colour and type each have a preset string and a separate Custom string. Both keys can
        /// hold values at once, and nothing here decides which one applies, so code that reads the
        /// stock has to look at both.
        /// </summary>
        public string BackCoverStockPaperColor { get { return Get<string>("BackCoverStockPaperColor"); } set { _set("BackCoverStockPaperColor", value); } }
        public string BackCoverStockCustomPaperColor { get { return Get<string>("BackCoverStockCustomPaperColor"); } set { _set("BackCoverStockCustomPaperColor", value); } }
        public string BackCoverStockPaperType { get { return Get<string>("BackCoverStockPaperType"); } set { _set("BackCoverStockPaperType", value); } }
        public string BackCoverStockCustomPaperType { get { return Get<string>("BackCoverStockCustomPaperType"); } set { _set("BackCoverStockCustomPaperType", value); } }
        /// <summary>
        /// BackCoverStockCustomPaperNumber is an int key apart from the custom type and colour
        /// strings; setting it leaves both strings as they were.
        /// </summary>
        public int BackCoverStockCustomPaperNumber { get { return Get<int>("BackCoverStockCustomPaperNumber"); } set { _set("BackCoverStockCustomPaperNumber", value); } }
        /// <summary>
        /// Weight is stored twice, as a string under BackCoverStockWeight and as an int under
        /// BackCoverStockWeightValue. The setters do not keep them in step, so updating one leaves
        /// the other at its old value.
        /// </summary>
        public string BackCoverStockWeight { get { return Get<string>("BackCoverStockWeight"); } set { _set("BackCoverStockWeight", value); } }
        public int BackCoverStockWeightValue { get { return Get<int>("BackCoverStockWeightValue"); } set { _set("BackCoverStockWeightValue", value); } }
        /// <summary>
        /// Preprinted, Drilled and Tabbed are strings rather than bools, so whatever text the
        /// caller passes is stored and read back as it is.
        /// </summary>
        public string BackCoverStockPreprinted { get { return Get<string>("BackCoverStockPreprinted"); } set { _set("BackCoverStockPreprinted", value); } }
        public string BackCoverStockDrilled { get { return Get<string>("BackCoverStockDrilled"); } set { _set("BackCoverStockDrilled", value); } }
        public string BackCoverStockTabbed { get { return Get<string>("BackCoverStockTabbed"); } set { _set("BackCoverStockTabbed", value); } }
        public string BackCoverStockCoatingMaterial { get { return Get<string>("BackCoverStockCoatingMaterial"); } set { _set("BackCoverStockCoatingMaterial", value); } }
        public int BackCoverStockSequence { get { return Get<int>("BackCoverStockSequence"); } set { _set("BackCoverStockSequence", value); } }
        public string BackCoverStockGlossFine { get { return Get<string>("BackCoverStockGlossFine"); } set { _set("BackCoverStockGlossFine", value); } }
        #endregion
        #region Basic
        /// <summary>
        /// The setter hands any int to _set unchanged, so this layer does not reject a copy count
        /// of zero or below.
        /// </summary>
        public int NumOfCopies { get { return Get<int>("NumOfCopies"); } set { _set("NumOfCopies", value); } }
        /// <summary>
        /// DuplexMode, OffsetMode and OutputMode are plain strings; these properties do not limit
        /// which values may be stored.
        /// </summary>
        public string DuplexMode { get { return Get<string>("DuplexMode"); } set { _set("DuplexMode", value); } }
        /// <summary>
        /// PageOrder, Rotation, MirroredImage and Collate are bools, so each of these options has
        /// exactly two states in this model.
        /// </summary>
        public bool PageOrder { get { return Get<bool>("PageOrder"); } set { _set("PageOrder", value); } }
        public bool Rotation { get { return Get<bool>("Rotation"); } set { _set("Rotation", value); } }
        public bool MirroredImage { get { return Get<bool>("MirroredImage"); } set { _set("MirroredImage", value); } }
        public bool Collate { get { return Get<bool>("Collate"); } set { _set("Collate", value); } }
        public string OffsetMode { get { return Get<string>("OffsetMode"); } set { _set("OffsetMode", value); } }
        /// <summary>
        /// OffsetUnit is an int kept apart from OffsetMode. Setting a unit does not change the
        /// mode, and switching the mode leaves the unit as it was.
        /// </summary>
        public int OffsetUnit { get { return Get<int>("OffsetUnit"); } set { _set("OffsetUnit", value); } }
        public string OutputMode { get { return Get<string>("OutputMode"); } set { _set("OutputMode", value); } }
        /// <summary>
        /// OutputTray is an int key beside the string OutputMode; the two are read and written
        /// independently.
        /// </summary>
        public int OutputTray { get { return Get<int>("OutputTray"); } set { _set("OutputTray", value); } }
        #endregion
        #region Finishing
        /// <summary>
        /// Punch, PunchHoles and PunchUI are three separate string keys, so a value written to
        /// PunchUI is not copied into Punch or PunchHoles by this code.
        /// </summary>
        public string StapleMode { get { return Get<string>("StapleMode"); } set { _set("StapleMode", value); } }
        public string Punch { get { return Get<string>("Punch"); } set { _set("Punch", value); } }
        public string PunchHoles { get { return Get<string>("PunchHoles"); } set { _set("PunchHoles", value); } }
        public string PunchUI { get { return Get<string>("PunchUI"); } set { _set("PunchUI", value); } }
        /// <summary>
        /// Fold is a string and NumberOfFoldSheets an int; the sheet count stays stored when Fold
        /// is changed.
        /// </summary>
        public string Fold { get { return Get<string>("Fold"); } set { _set("Fold", value); } }
        public int NumberOfFoldSheets { get { return Get<int>("NumberOfFoldSheets"); } set { _set("NumberOfFoldSheets", value); } }
        public string DfaSetting { get { return Get<string>("DfaSetting"); } set { _set("DfaSetting", value); } }
        /// <summary>
        /// Trimmer (int) and TrimmerOnOff (bool) are separate keys, as are the finished and cut
        /// sizes. Turning the trimmer off through TrimmerOnOff leaves the three int values in the
        /// store.
        /// </summary>
        public int Trimmer { get { return Get<int>("Trimmer"); } set { _set("Trimmer", value); } }
        public bool TrimmerOnOff { get { return Get<bool>("TrimmerOnOff"); } set { _set("TrimmerOnOff", value); } }
        public int TrimmerFinishedSize { get { return Get<int>("TrimmerFinishedSize"); } set { _set("TrimmerFinishedSize", value); } }
        public int TrimmerCutSize { get { return Get<int>("TrimmerCutSize"); } set { _set("TrimmerCutSize", value); } }
        /// <summary>
        /// SquareFold is an on/off flag, and SquareFoldStrength is a string kept under its own key
        /// whatever the flag's state.
        /// </summary>
        public bool SquareFold { get { return Get<bool>("SquareFold"); } set { _set("SquareFold", value); } }
        public string SquareFoldStrength { get { return Get<string>("SquareFoldStrength"); } set { _set("SquareFoldStrength", value); } }
        #endregion
        #region PrintPosition
        /// <summary>
        /// PrintPosition is a bool switch and PrintPositionBasis a string. The eight ints after
        /// them form a front set and a back set, each of Width, Length, WidthMag and LengthMag.
        /// </summary>
        public bool PrintPosition { get { return Get<bool>("PrintPosition"); } set { _set("PrintPosition", value); } }
        public string PrintPositionBasis { get { return Get<string>("PrintPositionBasis"); } set { _set("PrintPositionBasis", value); } }
        /// <summary>
        /// Front and back use distinct keys: setting PrintPositionFrontWidth to 5 leaves
        /// PrintPositionBackWidth at its stored value, so copying the front to the back has to be
        /// done explicitly.
        /// </summary>
        public int PrintPositionFrontWidth { get { return Get<int>("PrintPositionFrontWidth"); } set { _set("PrintPositionFrontWidth", value); } }
        public int PrintPositionFrontLength { get { return Get<int>("PrintPositionFrontLength"); } set { _set("PrintPositionFrontLength", value); } }
        public int PrintPositionFrontWidthMag { get { return Get<int>("PrintPositionFrontWidthMag"); } set { _set("PrintPositionFrontWidthMag", value); } }
        public int PrintPositionFrontLengthMag { get { return Get<int>("PrintPositionFrontLengthMag"); } set { _set("PrintPositionFrontLengthMag", value); } }
        public int PrintPositionBackWidth { get { return Get<int>("PrintPositionBackWidth"); } set { _set("PrintPositionBackWidth", value); } }
        public int PrintPositionBackLength { get { return Get<int>("PrintPositionBackLength"); } set { _set("PrintPositionBackLength", value); } }
        public int PrintPositionBackWidthMag { get { return Get<int>("PrintPositionBackWidthMag"); } set { _set("PrintPositionBackWidthMag", value); } }
        public int PrintPositionBackLengthMag { get { return Get<int>("PrintPositionBackLengthMag"); } set { _set("PrintPositionBackLengthMag", value); } }
        #endregion
        #region ColorMatching
        /// <summary>
        /// ColorMode and BackSideColorMode are independent strings, so the back side does not
        /// follow the front.
        /// </summary>
        public string ColorMode { get { return Get<string>("ColorMode"); } set { _set("ColorMode", value); } }
        public string BackSideColorMode { get { return Get<string>("BackSideColorMode"); } set { _set("BackSideColorMode", value); } }
        /// <summary>
        /// Adjustments come as a bool switch paired with a string name, such as ImageUserAdjust
        /// with ImageUserAdjustName. Both keys keep their values separately, so clearing the switch
        /// does not clear the name.
        /// </summary>
        public bool ImageUserAdjust { get { return Get<bool>("ImageUserAdjust"); } set { _set("ImageUserAdjust", value); } }
        public string ImageUserAdjustName { get { return Get<string>("ImageUserAdjustName"); } set { _set("ImageUserAdjustName", value); } }
        public bool ImageTonerCurve { get { return Get<bool>("ImageTonerCurve"); } set { _set("ImageTonerCurve", value); } }
        public string ImageTonerCurveName { get { return Get<string>("ImageTonerCurveName"); } set { _set("ImageTonerCurveName", value); } }
        /// <summary>
        /// ColorImageSettingToText is its own bool key, distinct from IQImageSettingToText further
        /// down.
        /// </summary>
        public bool ColorImageSettingToText { get { return Get<bool>("ColorImageSettingToText"); } set { _set("ColorImageSettingToText", value); } } 
        /// <summary>
        /// The text-side switches and names follow the same pattern as the image-side pairs above,
        /// under their own Text-prefixed keys.
        /// </summary>
        public bool TextUserAdjust { get { return Get<bool>("TextUserAdjust"); } set { _set("TextUserAdjust", value); } }
        public string TextUserAdjustName { get { return Get<string>("TextUserAdjustName"); } set { _set("TextUserAdjustName", value); } }
        public bool TextTonerCurve { get { return Get<bool>("TextTonerCurve"); } set { _set("TextTonerCurve", value); } }
        public string TextTonerCurveName { get { return Get<string>("TextTonerCurveName"); } set { _set("TextTonerCurveName", value); } }
        public string TotalToner { get { return Get<string>("TotalToner"); } set { _set("TotalToner", value); } }
        public string DensityType { get { return Get<string>("DensityType"); } set { _set("DensityType", value); } }
        /// <summary>
        /// ReplaceColorSettings follows the same pattern, with its name under
        /// ReplaceColorSettingsName.
        /// </summary>
        public bool ReplaceColorSettings { get { return Get<bool>("ReplaceColorSettings"); } set { _set("ReplaceColorSettings", value); } }
        public string ReplaceColorSettingsName { get { return Get<string>("ReplaceColorSettingsName"); } set { _set("ReplaceColorSettingsName", value); } }

        /// <summary>
        /// RgbColorCorrection is the switch for this group. The mode, custom mode name, gamma,
        /// white point and rendering intent are strings that stay stored whatever the switch's
        /// state.
        /// </summary>
        public bool RgbColorCorrection { get { return Get<bool>("RgbColorCorrection"); } set { _set("RgbColorCorrection", value); } }
        public string RgbImageCcMode { get { return Get<string>("RgbImageCcMode"); } set { _set("RgbImageCcMode", value); } }
        /// <summary>
        /// RgbImageCcModeCustomName is a second key beside RgbImageCcMode; this code does not tie
        /// the custom name to any particular mode value.
        /// </summary>
        public string RgbImageCcModeCustomName { get { return Get<string>("RgbImageCcModeCustomName"); } set { _set("RgbImageCcModeCustomName", value); } }
        public string RgbImageGamma { get { return Get<string>("RgbImageGamma"); } set { _set("RgbImageGamma", value); } }
        public string RgbImageWhitePoint { get { return Get<string>("RgbImageWhitePoint"); } set { _set("RgbImageWhitePoint", value); } }
        public bool RgbMakeUpPriority { get { return Get<bool>("RgbMakeUpPriority"); } set { _set("RgbMakeUpPriority", value); } }
        public string RgbRenderingIntent { get { return Get<string>("RgbRenderingIntent"); } set { _set("RgbRenderingIntent", value); } }
        /// <summary>
        /// ImagePhotoType and ImagePhotoTextureType are strings, while auto-correction, white
        /// balance, skin and sky correction are separate bools.
        /// </summary>
        public string ImagePhotoType { get { return Get<string>("ImagePhotoType"); } set { _set("ImagePhotoType", value); } }
        public bool ImagePhotoAutoCorrection { get { return Get<bool>("ImagePhotoAutoCorrection"); } set { _set("ImagePhotoAutoCorrection", value); } }
        public string ImagePhotoTextureType { get { return Get<string>("ImagePhotoTextureType"); } set { _set("ImagePhotoTextureType", value); } }
        public bool ImageComposeDividedImage { get { return Get<bool>("ImageComposeDividedImage"); } set { _set("ImageComposeDividedImage", value); } }
        public bool ImageAutoWhiteBalance { get { return Get<bool>("ImageAutoWhiteBalance"); } set { _set("ImageAutoWhiteBalance", value); } }
        public bool ImagePersonSkinCorrection { get { return Get<bool>("ImagePersonSkinCorrection"); } set { _set("ImagePersonSkinCorrection", value); } }
        public bool ImageSkyColorCorrection { get { return Get<bool>("ImageSkyColorCorrection"); } set { _set("ImageSkyColorCorrection", value); } }
        /// <summary>
        /// The four int levels for brightness, contrast, vividness and texture go to _set as given;
        /// no range is applied here.
        /// </summary>
        public int ImageSRgbAutoBrightness { get { return Get<int>("ImageSRgbAutoBrightness"); } set { _set("ImageSRgbAutoBrightness", value); } }
        public int ImageContrast { get { return Get<int>("ImageContrast"); } set { _set("ImageContrast", value); } }
        public int ImageVividness { get { return Get<int>("ImageVividness"); } set { _set("ImageVividness", value); } }
        public int ImageTexture { get { return Get<int>("ImageTexture"); } set { _set("ImageTexture", value); } }

        /// <summary>
        /// The property is named CMYKColorCorrection but its key is "CmykColorCorrection", the only
        /// key in the class that does not match its property name exactly. Anything that reads the
        /// store by key must use the key's spelling.
        /// </summary>
        public bool CMYKColorCorrection { get { return Get<bool>("CmykColorCorrection"); } set { _set("CmykColorCorrection", value); } }
        /// <summary>
        /// The profile type, the device-link profile and the image profile type and name are four
        /// separate string keys.
        /// </summary>
        public string CmykColorCorrectionProfileType { get { return Get<string>("CmykColorCorrectionProfileType"); } set { _set("CmykColorCorrectionProfileType", value); } }
        public string CmykDeviceLinkProfile { get { return Get<string>("CmykDeviceLinkProfile"); } set { _set("CmykDeviceLinkProfile", value); } }
        /// <summary>
        /// CmykDeviceLinkProfileToBackSide is a bool kept beside a separate
        /// BackSideCmykDeviceLinkProfile string. Setting the flag does not copy
        /// CmykDeviceLinkProfile into the back-side key.
        /// </summary>
        public bool CmykDeviceLinkProfileToBackSide { get { return Get<bool>("CmykDeviceLinkProfileToBackSide"); } set { _set("CmykDeviceLinkProfileToBackSide", value); } }
        public string BackSideCmykDeviceLinkProfile { get { return Get<string>("BackSideCmykDeviceLinkProfile"); } set { _set("BackSideCmykDeviceLinkProfile", value); } }
        public string CmykImageProfileType { get { return Get<string>("CmykImageProfileType"); } set { _set("CmykImageProfileType", value); } }
        public string CmykImageProfileName { get { return Get<string>("CmykImageProfileName"); } set { _set("CmykImageProfileName", value); } }
        public bool CmykQuickProfileGeneration { get { return Get<bool>("CmykQuickProfileGeneration"); } set { _set("CmykQuickProfileGeneration", value); } }
        public bool CmykMakeUpPriority { get { return Get<bool>("CmykMakeUpPriority"); } set { _set("CmykMakeUpPriority", value); } }
        public string CmykRenderingIntent { get { return Get<string>("CmykRenderingIntent"); } set { _set("CmykRenderingIntent", value); } }
        /// <summary>
        /// Rendering profiles have front keys (PrinterStandardUI, RenderingProfileType,
        /// RenderingProfileName) and back keys (PrinterStandardBackSideUI and the BackSide names).
        /// The two sides are linked here only by the stored RenderingProfileToBackSide flag.
        /// </summary>
        public bool PrinterStandardUI { get { return Get<bool>("PrinterStandardUI"); } set { _set("PrinterStandardUI", value); } }
        public string RenderingProfileType { get { return Get<string>("RenderingProfileType"); } set { _set("RenderingProfileType", value); } }
        public string RenderingProfileName { get { return Get<string>("RenderingProfileName"); } set { _set("RenderingProfileName", value); } }
        public bool RenderingProfileToBackSide { get { return Get<bool>("RenderingProfileToBackSide"); } set { _set("RenderingProfileToBackSide", value); } }
        public bool PrinterStandardBackSideUI { get { return Get<bool>("PrinterStandardBackSideUI"); } set { _set("PrinterStandardBackSideUI", value); } }
        public string BackSideRenderingProfileType { get { return Get<string>("BackSideRenderingProfileType"); } set { _set("BackSideRenderingProfileType", value); } }
        public string BackSideRenderingProfileName { get { return Get<string>("BackSideRenderingProfileName"); } set { _set("BackSideRenderingProfileName", value); } }

        /// <summary>
        /// The spot profile, its name and the intent are strings, but
        /// SpotColorCorrectionProfileType is an int, unlike the string
        /// CmykColorCorrectionProfileType. Callers must pass the matching type.
        /// </summary>
        public string SpotColorCorrectionProfile { get { return Get<string>("SpotColorCorrectionProfile"); } set { _set("SpotColorCorrectionProfile", value); } }
        public string SpotColorCorrectionProfileName { get { return Get<string>("SpotColorCorrectionProfileName"); } set { _set("SpotColorCorrectionProfileName", value); } }
        public string SpotColorCorrectionIntent { get { return Get<string>("SpotColorCorrectionIntent"); } set { _set("SpotColorCorrectionIntent", value); } }
        public int SpotColorCorrectionProfileType { get { return Get<int>("SpotColorCorrectionProfileType"); } set { _set("SpotColorCorrectionProfileType", value); } }
        public bool SpotColorCorrection { get { return Get<bool>("SpotColorCorrection"); } set { _set("SpotColorCorrection", value); } }
        public bool CmykAdjustmentSpotColor { get { return Get<bool>("CmykAdjustmentSpotColor"); } set { _set("CmykAdjustmentSpotColor", value); } }

        /// <summary>
        /// Two-colour press simulation stores one bool plate flag and one string spot name for each
        /// of C, M, Y, K and Spot, ten keys in all. A spot name stays stored while its plate flag
        /// is false.
        /// </summary>
        public bool TwoColorPressSimulation { get { return Get<bool>("TwoColorPressSimulation"); } set { _set("TwoColorPressSimulation", value); } }
        public bool TwoColorPressSimulationCPlate { get { return Get<bool>("TwoColorPressSimulationCPlate"); } set { _set("TwoColorPressSimulationCPlate", value); } }
        public string TwoColorPressSimulationCSpotName { get { return Get<string>("TwoColorPressSimulationCSpotName"); } set { _set("TwoColorPressSimulationCSpotName", value); } }
        public bool TwoColorPressSimulationMPlate { get { return Get<bool>("TwoColorPressSimulationMPlate"); } set { _set("TwoColorPressSimulationMPlate", value); } }
        public string TwoColorPressSimulationMSpotName { get { return Get<string>("TwoColorPressSimulationMSpotName"); } set { _set("TwoColorPressSimulationMSpotName", value); } }
        public bool TwoColorPressSimulationYPlate { get { return Get<bool>("TwoColorPressSimulationYPlate"); } set { _set("TwoColorPressSimulationYPlate", value); } }
        public string TwoColorPressSimulationYSpotName { get { return Get<string>("TwoColorPressSimulationYSpotName"); } set { _set("TwoColorPressSimulationYSpotName", value); } }
        public bool TwoColorPressSimulationKPlate { get { return Get<bool>("TwoColorPressSimulationKPlate"); } set { _set("TwoColorPressSimulationKPlate", value); } }
        public string TwoColorPressSimulationKSpotName { get { return Get<string>("TwoColorPressSimulationKSpotName"); } set { _set("TwoColorPressSimulationKSpotName", value); } }
        public bool TwoColorPressSimulationSpotPlate { get { return Get<bool>("TwoColorPressSimulationSpotPlate"); } set { _set("TwoColorPressSimulationSpotPlate", value); } }
        public string TwoColorPressSimulationSpotSpotName { get { return Get<string>("TwoColorPressSimulationSpotSpotName"); } set { _set("TwoColorPressSimulationSpotSpotName", value); } }

        /// <summary>
        /// Brightness, Sharpness and SharpnessArea are ints handed to _set without bounds.
        /// </summary>
        public int Brightness { get { return Get<int>("Brightness"); } set { _set("Brightness", value); } }
        public int Sharpness { get { return Get<int>("Sharpness"); } set { _set("Sharpness", value); } }
        public int SharpnessArea { get { return Get<int>("SharpnessArea"); } set { _set("SharpnessArea", value); } }
        /// <summary>
        /// Screen and calibration come in image and text sets; each calibration type and
        /// calibration value is a separate string.
        /// </summary>
        public string ImageScreen { get { return Get<string>("ImageScreen"); } set { _set("ImageScreen", value); } }
        public string ImageCalibrationType { get { return Get<string>("ImageCalibrationType"); } set { _set("ImageCalibrationType", value); } }
        public string ImageCalibration { get { return Get<string>("ImageCalibration"); } set { _set("ImageCalibration", value); } }
        public bool IQImageSettingToText { get { return Get<bool>("IQImageSettingToText"); } set { _set("IQImageSettingToText", value); } }
        public string TextScreen { get { return Get<string>("TextScreen"); } set { _set("TextScreen", value); } }
        public string TextCalibrationType { get { return Get<string>("TextCalibrationType"); } set { _set("TextCalibrationType", value); } }
        public string TextCalibration { get { return Get<string>("TextCalibration"); } set { _set("TextCalibration", value); } }
        public string PrinterMode { get { return Get<string>("PrinterMode"); } set { _set("PrinterMode", value); } }
        /// <summary>
        /// PsOverPrint, WhiteObjectKnockout and KOverPrint are bools. KOverPrintThreshold is an int
        /// that stays stored even when KOverPrint is false.
        /// </summary>
        public bool PsOverPrint { get { return Get<bool>("PsOverPrint"); } set { _set("PsOverPrint", value); } }
        public bool WhiteObjectKnockout { get { return Get<bool>("WhiteObjectKnockout"); } set { _set("WhiteObjectKnockout", value); } }
        public bool KOverPrint { get { return Get<bool>("KOverPrint"); } set { _set("KOverPrint", value); } }
        public int KOverPrintThreshold { get { return Get<int>("KOverPrintThreshold"); } set { _set("KOverPrintThreshold", value); } }
        public string GlossControl { get { return Get<string>("GlossControl"); } set { _set("GlossControl", value); } }
        /// <summary>
        /// OutlineEmphasis pairs a bool with the int OutlineEmphasisLevel under separate keys.
        /// </summary>
        public bool OutlineEmphasis { get { return Get<bool>("OutlineEmphasis"); } set { _set("OutlineEmphasis", value); } }
        public int OutlineEmphasisLevel { get { return Get<int>("OutlineEmphasisLevel"); } set { _set("OutlineEmphasisLevel", value); } }
        public bool EdgeEnhancement { get { return Get<bool>("EdgeEnhancement"); } set { _set("EdgeEnhancement", value); } }
        public bool ImageEnhance { get { return Get<bool>("ImageEnhance"); } set { _set("ImageEnhance", value); } }
        public bool RgbBlackConvertedToK { get { return Get<bool>("RgbBlackConvertedToK"); } set { _set("RgbBlackConvertedToK", value); } }
        public bool GraySubstitution { get { return Get<bool>("GraySubstitution"); } set { _set("GraySubstitution", value); } }
        /// <summary>
        /// SeparetionsProcess, SpotColorPermeability and the trapping mode and file are strings.
        /// TrappingProcessFile is kept when the mode changes, and IgnoreTrap below is its own bool,
        /// not derived from the mode.
        /// </summary>
        public string SeparetionsProcess { get { return Get<string>("SeparetionsProcess"); } set { _set("SeparetionsProcess", value); } }
        public string SpotColorPermeability { get { return Get<string>("SpotColorPermeability"); } set { _set("SpotColorPermeability", value); } }
        public string TrappingProcessMode { get { return Get<string>("TrappingProcessMode"); } set { _set("TrappingProcessMode", value); } }
        public string TrappingProcessFile { get { return Get<string>("TrappingProcessFile"); } set { _set("TrappingProcessFile", value); } }
        public bool IgnoreTrap { get { return Get<bool>("IgnoreTrap"); } set { _set("IgnoreTrap", value); } }
        public string ImageQuality { get { return Get<string>("ImageQuality"); } set { _set("ImageQuality", value); } }
        public string StrokeAdjust { get { return Get<string>("StrokeAdjust"); } set { _set("StrokeAdjust", value); } }
        public bool HighSpeedEps { get { return Get<bool>("HighSpeedEps"); } set { _set("HighSpeedEps", value); } }

        /// <summary>
        /// VariablePrintMode is the switch for variable printing. FormNameUI and FormName are
        /// separate keys, so this code does not carry a value set on one over to the other.
        /// </summary>
        public bool VariablePrintMode { get { return Get<bool>("VariablePrintMode"); } set { _set("VariablePrintMode", value); } }
        public string FormNameUI { get { return Get<string>("FormNameUI"); } set { _set("FormNameUI", value); } }
        public string FormName { get { return Get<string>("FormName"); } set { _set("FormName", value); } }
        public bool EraseWhiteBackground { get { return Get<bool>("EraseWhiteBackground"); } set { _set("EraseWhiteBackground", value); } }
        public string FormOrder { get { return Get<string>("FormOrder"); } set { _set("FormOrder", value); } }
        /// <summary>
        /// FormOrder and FormAngle are strings, while the form position is two ints, width and
        /// length, each under its own key.
        /// </summary>
        public string FormAngle { get { return Get<string>("FormAngle"); } set { _set("FormAngle", value); } }
        public int FormPositionWidth { get { return Get<int>("FormPositionWidth"); } set { _set("FormPositionWidth", value); } }
        public int FormPositionLength { get { return Get<int>("FormPositionLength"); } set { _set("FormPositionLength", value); } }
        public bool FormFitting { get { return Get<bool>("FormFitting"); } set { _set("FormFitting", value); } }
        #endregion
        #region Layout
        /// <summary>
        /// Nothing here requires PaginationStartPage to be no greater than PaginationEndPage, so a
        /// start of 5 with an end of 3 is stored as given.
        /// </summary>
        public string PaginationMode { get { return Get<string>("PaginationMode"); } set { _set("PaginationMode", value); } }
        public string PaginationTemplate { get { return Get<string>("PaginationTemplate"); } set { _set("PaginationTemplate", value); } }
        public int PaginationStartPage { get { return Get<int>("PaginationStartPage"); } set { _set("PaginationStartPage", value); } }
        public int PaginationEndPage { get { return Get<int>("PaginationEndPage"); } set { _set("PaginationEndPage", value); } }
        /// <summary>
        /// PaginationStartNumber is independent of the page range: start page 3 with start number 1
        /// stores both values unchanged.
        /// </summary>
        public int PaginationStartNumber { get { return Get<int>("PaginationStartNumber"); } set { _set("PaginationStartNumber", value); } }
        public bool PaginationTotalPagePrint { get { return Get<bool>("PaginationTotalPagePrint"); } set { _set("PaginationTotalPagePrint", value); } }
        public string PaginationPreString { get { return Get<string>("PaginationPreString"); } set { _set("PaginationPreString", value); } }
        public string PaginationPostString { get { return Get<string>("PaginationPostString"); } set { _set("PaginationPostString", value); } }
        public string PaginationFontName { get { return Get<string>("PaginationFontName"); } set { _set("PaginationFontName", value); } }
        /// <summary>
        /// Font size, colours, background and positions are uint, so unlike the int properties they
        /// cannot hold negative values. Assigning from an int needs an explicit conversion at the
        /// caller.
        /// </summary>
        public uint PaginationFontSize { get { return Get<uint>("PaginationFontSize"); } set { _set("PaginationFontSize", value); } }
        public uint PaginationFontColor { get { return Get<uint>("PaginationFontColor"); } set { _set("PaginationFontColor", value); } }
        public uint PaginationBackground { get { return Get<uint>("PaginationBackground"); } set { _set("PaginationBackground", value); } }
        public uint PaginationBackgroundColor { get { return Get<uint>("PaginationBackgroundColor"); } set { _set("PaginationBackgroundColor", value); } }
        public uint PaginationFrontPosition { get { return Get<uint>("PaginationFrontPosition"); } set { _set("PaginationFrontPosition", value); } }
        public uint PaginationBackPosition { get { return Get<uint>("PaginationBackPosition"); } set { _set("PaginationBackPosition", value); } }
        /// <summary>
        /// PaginationDistanceX and PaginationDistanceY are ints again, so unlike the uint fields
        /// above they can hold negative values.
        /// </summary>
        public int PaginationDistanceX { get { return Get<int>("PaginationDistanceX"); } set { _set("PaginationDistanceX", value); } }
        public int PaginationDistanceY { get { return Get<int>("PaginationDistanceY"); } set { _set("PaginationDistanceY", value); } }
        /// <summary>
        /// The watermark uses the same switch-plus-name pattern, with order and position as further
        /// string keys stored apart from the switch.
        /// </summary>
        public bool WaterMark { get { return Get<bool>("WaterMark"); } set { _set("WaterMark", value); } }
        public string WaterMarkName { get { return Get<string>("WaterMarkName"); } set { _set("WaterMarkName", value); } }
        public string WaterMarkOrder { get { return Get<string>("WaterMarkOrder"); } set { _set("WaterMarkOrder", value); } }
        public string WaterMarkPosition { get { return Get<string>("WaterMarkPosition"); } set { _set("WaterMarkPosition", value); } }
        #endregion
    }
}
