/*
 * Backs the multi-page dialog that creates a device link profile. Load asks the resource proxy for
 * initial data and fills the properties and the printer config file list through
 * GetDeviceLinkProfileProperty. It then fetches the toner limit and config file name through
 * GetOutputProfilePCF. Most settings live in the base class's Get/Set store, and the per-page name
 * lists in GetCurrentPageItems let the dialog drop one page's entries from _modifiedDict. Toggling
 * IsStandardChecked rewrites OutputFileKind, whose setter rewrites OutputFileKindString, whose
 * setter either resets the toner values or calls GetOutputInfo, which chains to
 * GetOutputProfilePCF. Apply checks the required names, opens a confirmation dialog and hands its
 * outcome to the factory.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{

    /// <summary>
    /// The model class of DeviceLinkProfPropsView.
    /// </summary>
    public class DeviceLinkProfPropsModel : PropsDialogModel
    {
        #region enum

        /// <summary>
        /// Key under which the device id travels in the request PropDicts built here.
        /// </summary>
        private const string IOTID = "IotId";
        /// <summary>
        /// Key for the requesting page number; Load always sends 3 under it.
        /// </summary>
        private const string FROMPAGE = "FromPage";
        private const string DISABLETEXT = "\\/:*?\"<>|";

        #region new page index

        /// <summary>
        /// new page index
        /// </summary>
        public enum NEW_PAGE_INDEX : int
        {
            /// <summary>
            /// new page file
            /// </summary>
            NEW_PAGE_FILE,
            /// <summary>
            /// new page k color
            /// </summary>
            NEW_PAGE_KCOLOR,
            /// <summary>
            /// new page toner
            /// </summary>
            NEW_PAGE_TONER,
            /// <summary>
            /// new page tar adjust
            /// </summary>
            NEW_PAGE_TARGET_ADJUST,
            /// <summary>
            /// new page paper color
            /// </summary>
            NEW_PAGE_PAPER_COLOR,
            /// <summary>
            /// new page others
            /// </summary>
            NEW_PAGE_OTHERS
        }

        #endregion new page index

        #region management of revision

        /// <summary>
        /// printXYZVal
        /// </summary>
        private enum PRINT_XYZ_VAL : int
        {
            /// <summary>
            /// autoCalc
            /// </summary>
            AUTOCALC,
            /// <summary>
            /// useVal
            /// </summary>
            USEVAL
        }
        /// <summary>
        /// gamutCompress
        /// </summary>
        private enum GAMUT_COMPRESS : int
        {
            /// <summary>
            /// PERCEPTUAL
            /// </summary>
            PERCEPTUAL,
            /// <summary>
            /// COLORIMETRIC
            /// </summary>
            COLORIMETRIC,
            /// <summary>
            /// SATURATION
            /// </summary>
            SATURATION
        }

        #endregion

        /// <summary>
        /// file kind
        /// </summary>
        private enum MAKE_KIND : int
        {
            /// <summary>
            /// NO is 0 and YES is 1; IsStandardChecked adds 1 to YES to get kind 2, the standard
            /// profile case in the OutputFileKind switch.
            /// </summary>
            NO,
            YES
        }

        #endregion

        #region field
        /// <summary>
        /// Cursor shown over the pages; starts as the arrow and changes through PageCursor or
        /// SetPageStatus.
        /// </summary>
        private Cursor _pageCursor = Cursors.Arrow;
        private string _inputFileKindString = string.Empty;
        /// <summary>
        /// Upper toner limit. It stays 200 until GetOutputProfilePCF reads a TonerLimit from the
        /// server, and it is copied into SplitControlValue when the standard profile is chosen.
        /// </summary>
        private uint _printerConfigFileTonerLimitMax = 200;
        private string _outputFileKindString = string.Empty;
        /// <summary>
        /// Printer config file names for selection, appended by GetDeviceLinkProfileProperty.
        /// </summary>
        private Collection<string> _printerConfigFiles = new Collection<string>();

        /// <summary>
        /// Factory that created this model; Apply passes it the confirmation dialog's string and
        /// result.
        /// </summary>
        private DeviceLinkProfPropsFactory _factory;

        /// <summary>
        /// Index of the page shown, compared with NEW_PAGE_INDEX values to pick which property
        /// names belong to the page.
        /// </summary>
        private int _newPageIndex;
        private bool _pageEnable;
        private bool _isStandardChecked;

        private bool _isFromProfile;

        /// <summary>
        /// Toner limits read from PCFTonerLimit, appended in the order the server sends them.
        /// </summary>
        public Collection<uint> PrinterConfigFileTonerLimits = new Collection<uint>();
        public string KColorCtrlSelected = string.Empty;
        public bool Needfxa = true;
        /// <summary>
        /// Position of PrinterConfigFileName in PrinterConfigFiles; keeps its earlier value when no
        /// name matches.
        /// </summary>
        public int selectedPCFComboBoxIndex;
        public bool ForceFlag;

        /// <summary>
        /// Output file kind sent by the server, kept so that clearing IsStandardChecked restores it
        /// instead of the standard kind 2.
        /// </summary>
        public uint BeforeOutputFileKind;
        #endregion

        #region constructor
        /// <summary>
        /// The constructor.
        /// </summary>
        public DeviceLinkProfPropsModel(DeviceLinkProfPropsFactory factory, bool isFromProfile)
        {
            this._factory = factory;
            // IsFromProfile later decides whether GetDeviceLinkProfileProperty fills in default
            // radio values.
            this.IsFromProfile = isFromProfile;
            // Pages start enabled with the normal cursor until SetPageStatus changes them.
            this.PageEnable = true;
            this.PageCursor = Cursors.Arrow;
        }
        #endregion

        #region public property

        /// <summary>
        /// New page index.
        /// </summary>
        public int NewPageIndex
        {
            get { return this._newPageIndex; }
            set
            {
                // No change notification is raised; the value only steers which names
                // GetCurrentPageItems returns.
                this._newPageIndex = value;
            }
        }

        /// <summary>
        /// Page change or not,false means can not change page
        /// </summary>
        public bool PageEnable
        {
            get { return this._pageEnable; }
            set
            {
                this._pageEnable = value;
                this.OnPropertyChanged("PageEnable");
            }
        }

        public Cursor PageCursor
        {
            get { return _pageCursor; }
            set
            {
                _pageCursor = value;
                OnPropertyChanged("PageCursor");
            }
        }

        /// <summary>
        /// Profile name.
        /// </summary>
        public string ProfileName
        {
            get { return Get<string>("ProfileName"); }
            set { Set<string>("ProfileName", value); }
        }

        /// <summary>
        /// Comment.
        /// </summary>
        public string Comment
        {
            get { return Get<string>("Comment"); }
            set { Set<string>("Comment", value); }

        }

        /// <summary>
        /// Input File Path.
        /// </summary>
        public string InputFileName
        {
            get { return Get<string>("InputFileName"); }
            set { Set<string>("InputFileName", value); }
        }

        /// <summary>
        /// Output File Path.
        /// </summary>
        public string OutputFileName
        {
            get { return Get<string>("OutputFileName"); }
            set { Set<string>("OutputFileName", value); }
        }

        /// <summary>
        /// Input file type is CCM or MES.
        /// </summary>
        public uint InputFileKind
        {
            get { return Get<uint>("InputFileKind"); }
            set
            {
                Set<uint>("InputFileKind", value);
                // Maps the kind to its label. 0 gives ICC and 1 gives MES, each only once an input
                // file name is set; 2 gives the standard profile title and anything else an empty
                // label. For example, kind 1 with no file chosen yields an empty label. Unlike
                // OutputFileKind, nothing else is triggered.
                switch (value)
                {
                    case 0:
                        InputFileKindString = string.IsNullOrEmpty(InputFileName) ? string.Empty : ApplicationStrings.deviceLinkProfile_Filetype_ICC;
                       break;
                    case 1:
                        InputFileKindString = string.IsNullOrEmpty(InputFileName) ? string.Empty : ApplicationStrings.deviceLinkProfile_Filetype_Mes;
                        break;
                    case 2:
                        InputFileKindString = ApplicationStrings.deviceLink_ConfirmNewProps_StandardProfile_Title;
                        break;
                    default:
                        InputFileKindString = string.Empty;
                        break;
                }
            }
        }

        /// <summary>
        /// InputFileKindString.
        /// </summary>
        public string InputFileKindString
        {
            get { return this._inputFileKindString; }
            set
            {
                this._inputFileKindString = value;
                OnPropertyChanged("InputFileKindString");
            }
        }

        /// <summary>
        /// Maximum toner limit of the printer config file.
        /// </summary>
        public uint PrinterConfigFileTonerLimitMax
        {
            get { return this._printerConfigFileTonerLimitMax; }
            set
            {
                this._printerConfigFileTonerLimitMax = value;
                OnPropertyChanged("PrinterConfigFileTonerLimitMax");
            }
        }

        /// <summary>
        /// Destination printer type is CCM or MES
        /// </summary>
        public uint OutputFileKind
        {
            get { return Get<uint>("OutputFileKind"); }
            set
            {
                Set<uint>("OutputFileKind", value);
                // Re-reads the stored value after Set, then picks the label as InputFileKind does.
                // Assigning OutputFileKindString always runs its side effects, even when the label
                // is unchanged, so every set here either resets the toner values or queries the
                // server.
                switch (OutputFileKind)
                {
                    case 0:
                        OutputFileKindString = string.IsNullOrEmpty(OutputFileName) ? string.Empty : ApplicationStrings.deviceLinkProfile_Filetype_ICC;
                        break;
                    case 1:
                        OutputFileKindString = string.IsNullOrEmpty(OutputFileName) ? string.Empty : ApplicationStrings.deviceLinkProfile_Filetype_Mes;
                        break;
                    case 2:
                        OutputFileKindString = ApplicationStrings.deviceLink_ConfirmNewProps_StandardProfile_Title;
                        break;
                    default:
                        OutputFileKindString = string.Empty;
                        break;

                }
            }
        }

        /// <summary>
        /// OutputFileKindString.
        /// </summary>
        public string OutputFileKindString
        {
            get { return this._outputFileKindString; }
            set
            {
                this._outputFileKindString = value;
                OnPropertyChanged("OutputFileKindString");
                // With the standard profile the toner settings go back to defaults: radio "0", the
                // split value set to the current maximum (200 before the server reports one) and
                // the regulate selection "200". Otherwise GetOutputInfo fetches the toner settings
                // of the chosen output file from the server.
                if (IsStandardChecked)
                {
                    TonerCtrlRadio = 0.ToString();
                    SplitControlValue = PrinterConfigFileTonerLimitMax;
                    TonerRegulateSelected = "200";
                }
                else
                {
                    GetOutputInfo();
                }
            }
        }

        /// <summary>
        /// printerConfigFiles.
        /// </summary>
        public Collection<string> PrinterConfigFiles
        {
            get { return this._printerConfigFiles; }
            set
            {
                // Replacing the collection raises no notification; GetDeviceLinkProfileProperty
                // raises PrinterConfigFiles itself after filling it.
                this._printerConfigFiles = value;
            }
        }

        /// <summary>
        /// PCF name.
        /// </summary>
        public string PrinterConfigFileName
        {
            get { return Get<string>("PrinterConfigFileName"); }
            set { Set<string>("PrinterConfigFileName", value); }
        }

        /// <summary>
        /// Standard or ICC or MES
        /// </summary>
        public bool IsStandardChecked
        {
            get { return _isStandardChecked; }
            set
            {
                // The field must be set before OutputFileKind. The chain from OutputFileKind to
                // OutputFileKindString reads IsStandardChecked to choose between resetting the
                // toner values and calling GetOutputInfo.
                _isStandardChecked = value;
                OnPropertyChanged("IsStandardChecked");
                // Checked gives kind 2, the standard profile; unchecked restores
                // BeforeOutputFileKind as loaded from the server.
                OutputFileKind = value ? ((int)MAKE_KIND.YES) + 1 : BeforeOutputFileKind;
            }
        }

        /// <summary>
        /// Radio selection of BlackPoint.
        /// </summary>
        public string BlackPointRadio
        {
            get { return Get<string>("BlackPointRadio"); }
            set { Set<string>("BlackPointRadio", value); }
        }

        /// <summary>
        /// Measurement pattern is used for the ICC input file.
        /// </summary>
        public bool InputMesPatternChecked
        {
            get { return Get<bool>("InputMesPatternChecked"); }
            set { Set<bool>("InputMesPatternChecked", value); }
        }

        /// <summary>
        /// Measurement pattern name for the input file.
        /// </summary>
        public string InputFilePatternName
        {
            get { return Get<string>("InputFilePatternName"); }
            set { Set<string>("InputFilePatternName", value); }
        }

        /// <summary>
        /// Measurement pattern is used for the ICC output file.
        /// </summary>
        public bool OutputMesPatternChecked
        {
            get { return Get<bool>("OutputMesPatternChecked"); }
            set { Set<bool>("OutputMesPatternChecked", value); }
        }

        /// <summary>
        /// Measurement pattern name for the output file.
        /// </summary>
        public string OutputFilePatternName
        {
            get { return Get<string>("OutputFilePatternName"); }
            set { Set<string>("OutputFilePatternName", value); }
        }

        /// <summary>
        /// Radio selection of Keep.
        /// </summary>
        public string KKeepRadio
        {
            get { return Get<string>("KKeepRadio"); }
            set { Set<string>("KKeepRadio", value); }
        }

        /// <summary>
        /// Radio selection of One.
        /// </summary>
        public string KOneColorRadio
        {
            get { return Get<string>("KOneColorRadio"); }
            set { Set<string>("KOneColorRadio", value); }
        }

        /// <summary>
        /// Radio selection of 100.
        /// </summary>
        public string K100Radio
        {
            get { return Get<string>("K100Radio"); }
            set { Set<string>("K100Radio", value); }
        }

        /// <summary>
        /// Radio selection of the UsedToner.
        /// </summary>
        public string TonerCtrlRadio
        {
            // Holds the radio index as text. "1" means the split value applies and "2" means the
            // regulate selection applies, as GetDeviceLinkProfileProperty and GetOutputInfo read
            // it; the standard reset sets "0".
            get { return Get<string>("TonerCtrlRadio"); }
            set { Set<string>("TonerCtrlRadio", value); }
        }

        /// <summary>
        /// Regulated value of the UsedToner.
        /// </summary>
        public uint SplitControlValue
        {
            get { return Get<uint>("SplitControlValue"); }
            set { Set<uint>("SplitControlValue", value); }
        }

        /// <summary>
        /// Selected value of TonerRegulateSelected.
        /// </summary>
        public string TonerRegulateSelected
        {
            get { return Get<string>("TonerRegulateSelected"); }
            set { Set<string>("TonerRegulateSelected", value); }
        }

        /// <summary>
        /// Checked or not report for TargetAdjust.
        /// </summary>
        public bool TargetAdjustChecked
        {
            get { return Get<bool>("TargetAdjustChecked"); }
            set { Set<bool>("TargetAdjustChecked", value); }
        }

        /// <summary>
        /// Slider value of Brightness.
        /// </summary>
        public short BrightnessSlider
        {
            get { return Get<short>("BrightnessSlider"); }
            set { Set<short>("BrightnessSlider", value); }
        }

        /// <summary>
        /// Slider value of Chroma.
        /// </summary>
        public short ChromaSlider
        {
            get { return Get<short>("ChromaSlider"); }
            set { Set<short>("ChromaSlider", value); }
        }

        /// <summary>
        /// Slider value of HueGR.
        /// </summary>
        public short HueGRSlider
        {
            get { return Get<short>("HueGRSlider"); }
            set { Set<short>("HueGRSlider", value); }
        }

        /// <summary>
        /// Slider value of HueBY.
        /// </summary>
        public short HueBYSlider
        {
            get { return Get<short>("HueBYSlider"); }
            set { Set<short>("HueBYSlider", value); }
        }

        /// <summary>
        /// Checked or not report for Highlight.
        /// </summary>
        public bool HighlightChecked
        {
            get { return Get<bool>("HighlightChecked"); }
            set { Set<bool>("HighlightChecked", value); }
        }

        /// <summary>
        /// Checked or not report for Mid.
        /// </summary>
        public bool MidChecked
        {
            get { return Get<bool>("MidChecked"); }
            set { Set<bool>("MidChecked", value); }
        }

        /// <summary>
        /// Checked or not report for Shadow.
        /// </summary>
        public bool ShadowChecked
        {
            get { return Get<bool>("ShadowChecked"); }
            set { Set<bool>("ShadowChecked", value); }
        }

        /// <summary>
        /// Checked or not report for HueY.
        /// </summary>
        public bool HueYChecked
        {
            get { return Get<bool>("HueYChecked"); }
            set { Set<bool>("HueYChecked", value); }
        }

        /// <summary>
        /// Checked or not report for HueG.
        /// </summary>
        public bool HueGChecked
        {
            get { return Get<bool>("HueGChecked"); }
            set { Set<bool>("HueGChecked", value); }
        }

        /// <summary>
        /// Checked or not report for HueR.
        /// </summary>
        public bool HueRChecked
        {
            get { return Get<bool>("HueRChecked"); }
            set { Set<bool>("HueRChecked", value); }
        }

        /// <summary>
        /// Checked or not report for HueC.
        /// </summary>
        public bool HueCChecked
        {
            get { return Get<bool>("HueCChecked"); }
            set { Set<bool>("HueCChecked", value); }
        }

        /// <summary>
        /// Checked or not report for HueM.
        /// </summary>
        public bool HueMChecked
        {
            get { return Get<bool>("HueMChecked"); }
            set { Set<bool>("HueMChecked", value); }
        }

        /// <summary>
        /// Checked or not report for HueB.
        /// </summary>
        public bool HueBChecked
        {
            get { return Get<bool>("HueBChecked"); }
            set { Set<bool>("HueBChecked", value); }
        }

        /// <summary>
        /// Checked or not report for WhitePoint.
        /// </summary>
        public bool WhitePointChecked
        {
            get { return Get<bool>("WhitePointChecked"); }
            set { Set<bool>("WhitePointChecked", value); }
        }

        /// <summary>
        /// Checked or not report for GrayArea.
        /// </summary>
        public bool GrayAreaChecked
        {
            get { return Get<bool>("GrayAreaChecked"); }
            set { Set<bool>("GrayAreaChecked", value); }
        }

        /// <summary>
        /// Checked or not report for BlackPoint.
        /// </summary>
        public bool BlackPointChecked
        {
            get { return Get<bool>("BlackPointChecked"); }
            set { Set<bool>("BlackPointChecked", value); }
        }

        /// <summary>
        /// Checked or not report for OnColor.
        /// </summary>
        public bool OnColorChecked
        {
            get { return Get<bool>("OnColorChecked"); }
            set { Set<bool>("OnColorChecked", value); }
        }

        /// <summary>
        /// Checked or not report for ShadowOnly.
        /// </summary>
        public bool ShadowOnlyChecked
        {
            get { return Get<bool>("ShadowOnlyChecked"); }
            set { Set<bool>("ShadowOnlyChecked", value); }
        }

        /// <summary>
        /// Radio selection of the PaperColorCorrect.
        /// </summary>
        public string PaperColorCorrectRadio
        {
            get { return Get<string>("PaperColorCorrectRadio"); }
            set { Set<string>("PaperColorCorrectRadio", value); }
        }

        /// <summary>
        /// Radio selection of the PrintXYZVal.
        /// </summary>
        public string PrintXYZValRadio
        {
            // Radio index as text following PRINT_XYZ_VAL: "0" for automatic calculation and "1"
            // for the entered values. New profiles start at "0".
            get { return Get<string>("PrintXYZValRadio"); }
            set { Set<string>("PrintXYZValRadio", value); }
        }

        /// <summary>
        /// The measurement value of paper's X,Y,Z
        /// </summary>
        public double PrintXVal
        {
            get { return Get<double>("PrintXVal"); }
            set { Set<double>("PrintXVal", value); }
        }

        /// <summary>
        /// Y component of the same paper measurement as PrintXVal.
        /// </summary>
        public double PrintYVal
        {
            get { return Get<double>("PrintYVal"); }
            set { Set<double>("PrintYVal", value); }
        }

        /// <summary>
        /// Z component of the same paper measurement as PrintXVal.
        /// </summary>
        public double PrintZVal
        {
            get { return Get<double>("PrintZVal"); }
            set { Set<double>("PrintZVal", value); }
        }

        /// <summary>
        /// Radio selection of the PrinterXYZVal.
        /// </summary>
        public string PrinterXYZValRadio
        {
            get { return Get<string>("PrinterXYZValRadio"); }
            set { Set<string>("PrinterXYZValRadio", value); }
        }

        /// <summary>
        /// The measurement value of printer's X,Y,Z
        /// </summary>
        public double PrinterXVal
        {
            get { return Get<double>("PrinterXVal"); }
            set { Set<double>("PrinterXVal", value); }
        }

        /// <summary>
        /// Y component of the same printer measurement as PrinterXVal.
        /// </summary>
        public double PrinterYVal
        {
            get { return Get<double>("PrinterYVal"); }
            set { Set<double>("PrinterYVal", value); }
        }

        /// <summary>
        /// Z component of the same printer measurement as PrinterXVal.
        /// </summary>
        public double PrinterZVal
        {
            get { return Get<double>("PrinterZVal"); }
            set { Set<double>("PrinterZVal", value); }
        }

        /// <summary>
        /// Radio selection of the PrecisionPrior.
        /// </summary>
        public string PrecisionRadio
        {
            get { return Get<string>("PrecisionRadio"); }
            set { Set<string>("PrecisionRadio", value); }
        }

        /// <summary>
        /// Radido selection of the GamutCompress.
        /// </summary>
        public string GamutCompRadio
        {
            // Radio index as text following GAMUT_COMPRESS; new profiles start at "1",
            // colorimetric.
            get { return Get<string>("GamutCompRadio"); }
            set { Set<string>("GamutCompRadio", value); }
        }

        /// <summary>
        /// Radido selection of the PureColorC.
        /// </summary>
        public string PureColorCRadio
        {
            get { return Get<string>("PureColorCRadio"); }
            set { Set<string>("PureColorCRadio", value); }
        }

        /// <summary>
        /// Radido selection of the PureColorM.
        /// </summary>
        public string PureColorMRadio
        {
            get { return Get<string>("PureColorMRadio"); }
            set { Set<string>("PureColorMRadio", value); }
        }

        /// <summary>
        /// Radio selection of the PureColorY.
        /// </summary>
        public string PureColorYRadio
        {
            get { return Get<string>("PureColorYRadio"); }
            set { Set<string>("PureColorYRadio", value); }
        }

        /// <summary>
        /// IOTID
        /// </summary>
        public int IotId
        {
            // Device id sent by Load and GetOutputInfo; Load sets it to 1. The config file
            // requests use the id of the first DeviceInfo item instead.
            get;
            set;
        }

        /// <summary>
        /// IsFromProfile
        /// </summary>
        public bool IsFromProfile
        {
            get { return _isFromProfile; }
            set
            {
                _isFromProfile = value;
                this.OnPropertyChanged("IsFromProfile");
            }
        }
        #endregion

        #region helper function

        /// <summary>
        /// Clear PropDict in Modified
        /// </summary>
        private void ClearModifyDict()
        {
            // Replaces the base class's modified-property store with an empty one, so a fresh Load
            // starts without pending edits.
            this._modifiedDict = new PropDict();
        }

        /// <summary>
        /// Get the item names of the current page
        /// </summary>
        private Collection<string> GetCurrentPageItems()
        {
            // The strings are property names, so renaming a property means updating its entry
            // here, or its edits will no longer be cleared. An index outside NEW_PAGE_INDEX yields
            // an empty list.
            Collection<string> currentDictItemName = new Collection<string>();
            switch (this._newPageIndex)
            {
                case ((int)NEW_PAGE_INDEX.NEW_PAGE_FILE):
                    currentDictItemName.Add("PrinterConfigFileName");
                    break;
                case ((int)NEW_PAGE_INDEX.NEW_PAGE_KCOLOR):
                    currentDictItemName.Add("PaperColorCorrectRadio");
                    currentDictItemName.Add("KKeepRadio");
                    currentDictItemName.Add("KOneColorRadio");
                    currentDictItemName.Add("K100Radio");
                    break;
                case ((int)NEW_PAGE_INDEX.NEW_PAGE_TONER):
                    currentDictItemName.Add("TonerCtrlRadio");
                    currentDictItemName.Add("SplitControlValue");
                    currentDictItemName.Add("TonerRegulateSelected");
                    break;
                case ((int)NEW_PAGE_INDEX.NEW_PAGE_TARGET_ADJUST):
                    currentDictItemName.Add("TargetAdjustChecked");
                    currentDictItemName.Add("BrightnessSlider");
                    currentDictItemName.Add("ChromaSlider");
                    currentDictItemName.Add("HueGRSlider");
                    currentDictItemName.Add("HueBYSlider");
                    currentDictItemName.Add("HighlightChecked");
                    currentDictItemName.Add("MidChecked");
                    currentDictItemName.Add("ShadowChecked");
                    currentDictItemName.Add("HueYChecked");
                    currentDictItemName.Add("HueGChecked");
                    currentDictItemName.Add("HueRChecked");
                    currentDictItemName.Add("HueCChecked");
                    currentDictItemName.Add("HueMChecked");
                    currentDictItemName.Add("HueBChecked");
                    currentDictItemName.Add("WhitePointChecked");
                    currentDictItemName.Add("GrayAreaChecked");
                    currentDictItemName.Add("BlackPointChecked");
                    currentDictItemName.Add("OnColorChecked");
                    currentDictItemName.Add("ShadowOnlyChecked");
                    break;
                case ((int)NEW_PAGE_INDEX.NEW_PAGE_PAPER_COLOR):
                    currentDictItemName.Add("PrintXYZValRadio");
                    currentDictItemName.Add("PrintXVal");
                    currentDictItemName.Add("PrintYVal");
                    currentDictItemName.Add("PrintZVal");

                    currentDictItemName.Add("PrinterXYZValRadio");
                    currentDictItemName.Add("PrinterXVal");
                    currentDictItemName.Add("PrinterYVal");
                    currentDictItemName.Add("PrinterZVal");
                    break;
                case ((int)NEW_PAGE_INDEX.NEW_PAGE_OTHERS):
                    currentDictItemName.Add("PrecisionRadio");
                    currentDictItemName.Add("GamutCompRadio");
                    currentDictItemName.Add("PureColorCRadio");
                    currentDictItemName.Add("PureColorMRadio");
                    currentDictItemName.Add("PureColorYRadio");
                    break;
            }
            return currentDictItemName;
        }

        /// <summary>
        /// Clear PropDict in current page modified
        /// </summary>
        private void ClearCurrentPageModifyDict()
        {
            Collection<string> currentDictItemName = GetCurrentPageItems();
            foreach (string name in currentDictItemName)
            {
                // Only names that are present are removed, so names without edits are skipped.
                if (_modifiedDict.Contains(name))
                {
                    _modifiedDict.Remove(name);
                }
            }
        }

        /// <summary>
        /// Clear PropDict in current page reset modified
        /// </summary>
        private void ClearResetCurrentPageModifyDict()
        {
            Collection<string> currentDictItemName = GetCurrentPageItems();
            // On the file page a reset also drops the input and output file names and kinds, which
            // the plain page clear keeps; page 0 then clears five names instead of one.
            if (this._newPageIndex == ((int)NEW_PAGE_INDEX.NEW_PAGE_FILE))
            {
                currentDictItemName.Add("InputFileName");
                currentDictItemName.Add("OutputFileName");
                currentDictItemName.Add("InputFileKind");
                currentDictItemName.Add("OutputFileKind");
            }
            foreach (string name in currentDictItemName)
            {
                if (_modifiedDict.Contains(name))
                {
                    _modifiedDict.Remove(name);
                }
            }
        }

        public void SetPageStatus(bool isPageEnable, Cursor pageCursor)
        {
            // Sets both bound page properties at once so each raises its change notification.
            this.PageEnable = isPageEnable;
            this.PageCursor = pageCursor;
        }

        #endregion

        #region IP Communication
        /// <summary>
        /// Load data
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // Clear PropItems
            this.ClearModifyDict();

            // The request carries device id 1 and page 3 under the IOTID and FROMPAGE keys.
            PropDict driverProps = new PropDict();
            this.IotId = 1;
            driverProps.Add<int>(IOTID, this.IotId);
            driverProps.Add<int>(FROMPAGE, 3);
            
            // Communication
            ResourceProxy.GetDeviceLinkProfileInitData(driverProps, new Action<CmsResResult, PropDict>(delegate(CmsResResult result, PropDict dict)
            {
                // If Succeeded
                if (result == CmsResResult.OK)
                {
                    // Get DeviceLinkProfileProperty
                    this.GetDeviceLinkProfileProperty(dict);
                    // After the properties are filled, the toner limit and config file name are
                    // fetched for the first device with an empty name and file id 2, the id
                    // GetOutputInfo uses for the standard profile. completed receives the result
                    // of this second request, not the first.
                    PropDict pcfProps = new PropDict();
                    pcfProps.Set<uint>(IOTID, DeviceInfo.Items[0].Id);
                    pcfProps.Set<string>("Name", "");
                    pcfProps.Set<uint>("PCFFileId", 2);
                    this.GetOutputProfilePCF(pcfProps, new Action<bool>(pcfresult =>
                    {
                        completed.Invoke(pcfresult);
                    }));
                    return;
                }
                else
                {
                    //Notify Error
                    Logger.Error("DeviceLinkProfProps's GetDeviceLinkProfileInitData Error");
                    // A failed first request ends the load here, and the config file request is
                    // never made.
                    completed.Invoke(false);
                    return;
                }
            }));
        }

        /// <summary>
        /// Get DeviceLinkProfileProperty
        /// </summary>
        /// <param name="dict">Contains DeviceLinkProfileProperty Value</param>
        public void GetDeviceLinkProfileProperty(PropDict dict)
        {
            // KColorCtrlSelected
            if (dict.Contains("KColorCtrlSelected"))
            {
                // Copied to the public field only when the key is present; otherwise the earlier
                // value stays.
                KColorCtrlSelected = dict.Get<string>("KColorCtrlSelected");
            }
            // Set originalDict
            this.SetOriginalDict(dict);
            if (dict.Contains("OutputFileKind"))
            {
                // Read before IsStandardChecked is set, so unchecking later can restore the
                // server's output kind.
                BeforeOutputFileKind = dict.Get<uint>("OutputFileKind");
            }
            // Starts on the standard profile. This sets OutputFileKind to 2 and resets
            // TonerCtrlRadio to "0", SplitControlValue to PrinterConfigFileTonerLimitMax and
            // TonerRegulateSelected to "200".
            IsStandardChecked = true;
            // PCFNames
            IEnumerable<object> objs = from x in (dict.Get<PropArray>("PCFNames")).item select x;
            // Names are appended, so each call adds to whatever the list already holds.
            foreach (string str in objs)
            {
                PrinterConfigFiles.Add(str);
            }

            OnPropertyChanged("PrinterConfigFiles");
            if (PrinterConfigFiles.Count > 0)
            {
                for (int i = 0; i < PrinterConfigFiles.Count; i++)
                {
                    // String CompareTo is a culture-sensitive comparison; the loop stops at the
                    // first equal name.
                    if (PrinterConfigFileName.CompareTo(PrinterConfigFiles[i]) == 0)
                    {
                        selectedPCFComboBoxIndex = i;
                        break;
                    }
                }
            }

            if (dict.Contains("PCFTonerLimit"))
            {
                objs = from x in (dict.Get<PropArray>("PCFTonerLimit")).item select x;
                // Each limit is appended as a UInt32 in the order received.
                foreach (UInt32 str in objs)
                {
                    PrinterConfigFileTonerLimits.Add(str);
                }
            }
            if (!IsFromProfile)
            {
                // New profiles get defaults: keep radio "1", colorimetric gamut compression "1",
                // and automatic calculation "0" for both paper and printer XYZ.
                KKeepRadio = 1.ToString();
                GamutCompRadio = ((int)GAMUT_COMPRESS.COLORIMETRIC).ToString();
                PrintXYZValRadio = ((int)PRINT_XYZ_VAL.AUTOCALC).ToString();
                PrinterXYZValRadio = ((int)PRINT_XYZ_VAL.AUTOCALC).ToString();
            }
            // ProfileName is set to the current dated string whatever the dictionary held,
            // followed by an explicit notification.
            ProfileName = InternationalPreference.Current.getCurrentDatedString();
            OnPropertyChanged("ProfileName");
            // TonerState
            if (TonerCtrlRadio == 1.ToString())
            {
                // Takes the server's split value only for radio "1" and its regulate selection
                // only for radio "2". TonerCtrlRadio here is whatever the standard reset above
                // left.
                if (dict.Contains("SplitControlValue"))
                {
                    SplitControlValue = dict.Get<uint>("SplitControlValue");
                }
            }
            else if (TonerCtrlRadio == 2.ToString())
            {
                if (dict.Contains("TonerRegulateSelected"))
                {
                    TonerRegulateSelected = dict.Get<string>("TonerRegulateSelected");
                }
            }
        }

        /// <summary>
        /// Asks the server for the config file data that props describes. On success it stores
        /// TonerLimit as the maximum and PcfName as the selected file, then reports true; on
        /// failure it logs and reports false. completed runs inside the proxy callback.
        /// </summary>
        public void GetOutputProfilePCF(PropDict props, Action<bool> completed)
        {
            // Communication
            ResourceProxy.GetOutputProfilePCFPath(props, new Action<ResourceResult, PropDict>((result, dict) =>
            {
                // Store into PM
                if (result == ResourceResult.OK)
                {
                    if(dict.Contains("TonerLimit"))
                        {
                            PrinterConfigFileTonerLimitMax = dict.Get<uint>("TonerLimit");
                        // When radio "1" is not selected, the split value follows the new maximum;
                        // for example, a TonerLimit of 240 makes SplitControlValue 240. With radio
                        // "1" the existing split value is kept.
                        if (!TonerCtrlRadio.Equals(1.ToString()))
                        {
                            SplitControlValue = PrinterConfigFileTonerLimitMax;
                        }
                    }
                    if(dict.Contains("PcfName"))
                    {
                        PrinterConfigFileName=dict.Get<string>("PcfName");
                    }
                    completed.Invoke(true);
                    return;
                }
                else
                {
                    Logger.Error("DeviceLinkProfPropsModel GetOutputProfilePCFPath Error");
                    completed.Invoke(false);
                    return;
                }
            }));
        }

        /// <summary>
        /// Apply DeviceLink Prop, send to server
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            #region Check if necessary edit box is null
            // Checks run in order: profile name, input file, then output file. Each stops at the
            // first empty one with a warning and completed(false).
            if (string.IsNullOrEmpty(ProfileName))
            {
                AsyncMessage.ShowWarningMessage(null, AsyncMessageButton.OK_BTN, "devicelinkNew_fileName_none");
                completed.Invoke(false);
                return;
            }
            if (string.IsNullOrEmpty(InputFileName))
            {
                AsyncMessage.ShowWarningMessage(null, AsyncMessageButton.OK_BTN, "devicelinkNew_InPutFile_none");
                completed.Invoke(false);
                return;
            }
            // The output file is required only when the standard profile is not chosen, since kind
            // 2 needs no file.
            if (!IsStandardChecked)
            {
                if (string.IsNullOrEmpty(OutputFileName))
                {
                    AsyncMessage.ShowWarningMessage(null, AsyncMessageButton.OK_BTN, "devicelinkNew_OutPutFile_none");
                    completed.Invoke(false);
                    return;
                }
            }
            #endregion

            // The confirmation dialog receives this model; its callback yields a string and a
            // nullable result.
            var serviceProps = new DenviceLinkConfirmNewPropsFactory(this, false, false);
            serviceProps.ShowDialog((str, result) =>
            {
                // A null result means the dialog ended without an outcome, so only
                // completed(false) runs and the factory is left untouched.
                if (result != null)
                {
                    if (!(bool)result)
                    {
                        Logger.Error("DeviceLinkProfProps's DenviceLinkConfirmNewProps Error");
                    }
                    // completed(true) is reported even when the result is false, which is only
                    // logged; the factory then gets the string and the result.
                    completed.Invoke(true);
                    // Go back to main page and refresh it
                    this._factory.SetFactoryProps(str, ((bool)result));
                }
                else
                {
                    completed.Invoke(false);
                }
            });
        }

        /// <summary>
        /// Fetches toner settings for the chosen output file and kind, then chains to
        /// GetOutputProfilePCF for the matching config file. It runs on every OutputFileKindString
        /// change while the standard profile is off. Nothing reports back to a caller, and a
        /// failure is only logged.
        /// </summary>
        public void GetOutputInfo()
        {
            PropDict driverProps = new PropDict();

            driverProps.Set<int>(IOTID, IotId);
            driverProps.Set<string>("OutputFileName", OutputFileName);
            driverProps.Set<uint>("Type", OutputFileKind);
            ResourceProxy.GetPrinterMesTonerInfo(driverProps, new Action<ResourceResult, PropDict>((result, dict) =>
            {
                if (result == ResourceResult.OK)
                {
                    if (dict.Contains("TonerCtrlRadio"))
                    {
                        TonerCtrlRadio = dict.Get<string>("TonerCtrlRadio");
                    }

                    // As in GetDeviceLinkProfileProperty, only the value that matches the new
                    // radio is read.
                    if (TonerCtrlRadio == 1.ToString())
                    {
                        if (dict.Contains("SplitControlValue"))
                        {
                            SplitControlValue = dict.Get<uint>("SplitControlValue");
                        }
                    }
                    else if (TonerCtrlRadio == 2.ToString())
                    {
                        if (dict.Contains("TonerRegulateSelected"))
                        {
                            TonerRegulateSelected = dict.Get<string>("TonerRegulateSelected");
                        }
                    }
                    PropDict pcfProps = new PropDict();
                    pcfProps.Set<uint>(IOTID, DeviceInfo.Items[0].Id);
                    pcfProps.Set<string>("Name", OutputFileName);
                    // The file id follows the label: ICC gives 0, MES gives 1, and anything else
                    // gives 2, including the empty label of a kind with no file.
                    if (OutputFileKindString.Equals(ApplicationStrings.deviceLinkProfile_Filetype_ICC))
                    {
                        pcfProps.Set<uint>("PCFFileId", 0);
                    }
                    else if (OutputFileKindString.Equals(ApplicationStrings.deviceLinkProfile_Filetype_Mes))
                    {
                        pcfProps.Set<uint>("PCFFileId", 1);
                    }
                    else
                    {
                        pcfProps.Set<uint>("PCFFileId", 2);
                    }
                    // The result is ignored; the properties that GetOutputProfilePCF sets are the
                    // only effect.
                    this.GetOutputProfilePCF(pcfProps, new Action<bool>(pcfresult =>
                    {
                    }));
                    return;
                }
                else
                {
                    Logger.Error("DeviceLinkProfPropsVM GetPrinterMesTonerInfo Error");
                    return;
                }

            }));
        }
        #endregion
    }
}
