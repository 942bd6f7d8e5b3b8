/*
 * Backs a calibration properties dialog: Load asks ResourceProxy for one calibration LUT's details
 * and turns the reply into display strings, per-channel graph points and visibility flags, and
 * Apply sends a rename or comment change through the same proxy. The constructor supplies the
 * selected item, printer name, IotId and factory; Load reads SelectedItem, and later steps call
 * into factory. Load records the loaded name and comment in nameBefore and commentBefore, and
 * Apply compares the edited FileName and Comment against them to decide whether anything must be
 * sent. Both operations are asynchronous and report through their completed callback, not a return
 * value. Rename conflicts are settled by asking the user and, on confirmation, resending the same
 * request with ForceFlag set.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Windows;
using System.Windows.Media;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using static TalviTec.PPSP.Services.CEPCalibSeqStructures;
using static TalviTec.PPSP.Services.CommonInfoEnum;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// Dialog model filled once by Load from the resource service. Only the setters that call
    /// OnPropertyChanged announce changes, and Load writes most values straight into backing
    /// fields.
    /// </summary>
    public class CalibrationPropertiesModel : PropsDialogModel
    {
        private const string DEN_MAX = "densityMax";
        /// <summary>
        /// Text that CheckDataToZero counts as a zero reading. It is compared by exact string
        /// equality with the two-decimal strings Load produces through ConvertNumFormat.
        /// </summary>
        private const string ZERO = "0.00";
        /// <summary>
        /// Number of graph points per colour channel. Load splits one 1024-entry sequence into four
        /// channels of this size, and MaxNumPoints starts with this value.
        /// </summary>
        private const int POINTMAXCOUNT = 256;

        /// <summary>
        /// Name and comment as Load recorded them. Apply and RenameLutFile compare the edited
        /// values against these to tell what changed, and nameBefore is sent as the original file
        /// name.
        /// </summary>
        private string nameBefore = string.Empty;
        private string commentBefore = string.Empty;
        /// <summary>
        /// Printer name from the constructor, used here only as the first argument of the Condition
        /// text.
        /// </summary>
        private string Printer = string.Empty;
        /// <summary>
        /// Printer id sent with every resource request and used by GetStockName to choose the
        /// device's feeder trays. It stays 1 when the parameterless constructor is used.
        /// </summary>
        private uint IotId = 1;

        /// <summary>
        /// Set only by the four-argument constructor. CheckDataToZero changes its Height, and every
        /// successful rename path calls SetFactoryProps on it, so those paths need it to be
        /// non-null.
        /// </summary>
        private CalibrationPropertiesFactory factory;

        /// <summary>
        /// Edited file name that Apply sends as the new name. Load assigns _fileName directly, so
        /// the initial value raises no notification.
        /// </summary>
        private string _fileName = string.Empty;
        public string FileName
        {
            get
            {
                return _fileName;
            }

            set
            {
                _fileName = value;
                this.OnPropertyChanged("FileName");
            }
        }

        /// <summary>
        /// Edited comment, sent as NewComment by RenameLutFile. Load fills _comment from
        /// SelectedItem without a notification.
        /// </summary>
        private string _comment = string.Empty;
        public string Comment
        {
            get
            {
                return _comment;
            }

            set
            {
                _comment = value;
                this.OnPropertyChanged("Comment");
            }
        }

        /// <summary>
        /// Built in Load from the reply's device, screen, algorithm, tray, stock name, file names
        /// and dates. There is no setter, so the view cannot change it.
        /// </summary>
        private string _condition = string.Empty;

        /// <summary>
        /// Property "Condition"
        /// this value would be shown in models
        /// </summary>
        public string Condition
        {
            get { return _condition; }
        }

        /// <summary>
        /// _showSecondaryColor has no initialiser, so it starts as default(Visibility), which is
        /// Visible. If the reply has no resultData2D, CheckDataToZero never runs with true and the
        /// section stays visible. This setter raises no notification, so CheckDataToZero raises one
        /// itself.
        /// </summary>
        private Visibility _showSecondaryColor;
        public Visibility ShowSecondaryColor
        {
            get { return _showSecondaryColor; }
            set { _showSecondaryColor = value; }
        }

        /// <summary>
        /// The four maxima are formatted to two decimals from densityMax0 to densityMax3 in C, M,
        /// Y, K order. They stay empty when the reply carries no densityMaxData.
        /// </summary>
        private string _cMaximum = string.Empty;

        /// <summary>
        /// Property "CMaximum"
        /// this value would be shown in cMaximum
        /// </summary>
        public string CMaximum
        {
            get { return _cMaximum; }
            set { _cMaximum = value; }
        }

        private string _mMaximum = string.Empty;

        /// <summary>
        /// Property "MMaximum"
        /// this value would be shown in mMaximum
        /// </summary>
        public string MMaximum
        {
            get { return _mMaximum; }
            set { _mMaximum = value; }
        }

        private string _yMaximum = string.Empty;

        /// <summary>
        /// Property "YMaximum"
        /// this value would be shown in yMaximum
        /// </summary>
        public string YMaximum
        {
            get { return _yMaximum; }
            set { _yMaximum = value; }
        }

        private string _kMaximum = string.Empty;

        /// <summary>
        /// Property "KMaximum"
        /// this value would be shown in kMaximum
        /// </summary>
        public string KMaximum
        {
            get { return _kMaximum; }
            set { _kMaximum = value; }
        }

        /// <summary>
        /// The eighteen secondary values come from resultData2D0 to resultData2D17, three per group
        /// in h, m, s order. Load reads the groups as C, M, Y, MY, CY, CM, so MY takes keys 9 to 11
        /// even though its properties are declared after CY and CM.
        /// </summary>
        private string _secondaryCh = string.Empty;

        /// <summary>
        /// Property "SecondaryCh"
        /// this value would be shown in secondaryCh
        /// </summary>
        public string SecondaryCh
        {
            get { return _secondaryCh; }
        }

        private string _secondaryCm = string.Empty;

        /// <summary>
        /// Property "SecondaryCm"
        /// this value would be shown in secondaryCm
        /// </summary>
        public string SecondaryCm
        {
            get { return _secondaryCm; }
        }

        private string _secondaryCs = string.Empty;

        /// <summary>
        /// Property "SecondaryCs"
        /// this value would be shown in secondaryCs
        /// </summary>
        public string SecondaryCs
        {
            get { return _secondaryCs; }
        }

        private string _secondaryMh = string.Empty;

        /// <summary>
        /// Property "SecondaryMh"
        /// this value would be shown in secondaryMh
        /// </summary>
        public string SecondaryMh
        {
            get { return _secondaryMh; }
        }

        private string _secondaryMm = string.Empty;

        /// <summary>
        /// Property "SecondaryMm"
        /// this value would be shown in secondaryMm
        /// </summary>
        public string SecondaryMm
        {
            get { return _secondaryMm; }
        }

        private string _secondaryMs = string.Empty;

        /// <summary>
        /// Property "SecondaryMs"
        /// this value would be shown in secondaryMs
        /// </summary>
        public string SecondaryMs
        {
            get { return _secondaryMs; }
        }

        private string _secondaryYh = string.Empty;

        /// <summary>
        /// Property "SecondaryYh"
        /// this value would be shown in secondaryYh
        /// </summary>
        public string SecondaryYh
        {
            get { return _secondaryYh; }
        }

        private string _secondaryYm = string.Empty;

        /// <summary>
        /// Property "SecondaryYm"
        /// this value would be shown in secondaryYm
        /// </summary>
        public string SecondaryYm
        {
            get { return _secondaryYm; }
        }

        private string _secondaryYs = string.Empty;

        /// <summary>
        /// Property "SecondaryYs"
        /// this value would be shown in secondaryYs
        /// </summary>
        public string SecondaryYs
        {
            get { return _secondaryYs; }
        }

        private string _secondaryCYh = string.Empty;

        /// <summary>
        /// Property "SecondaryCYh"
        /// this value would be shown in secondaryCYh
        /// </summary>
        public string SecondaryCYh
        {
            get { return _secondaryCYh; }
        }

        private string _secondaryCYm = string.Empty;

        /// <summary>
        /// Property "SecondaryCYm"
        /// this value would be shown in secondaryCYm
        /// </summary>
        public string SecondaryCYm
        {
            get { return _secondaryCYm; }
        }

        private string _secondaryCYs = string.Empty;

        /// <summary>
        /// Property "SecondaryCYs"
        /// this value would be shown in secondaryCYs
        /// </summary>
        public string SecondaryCYs
        {
            get { return _secondaryCYs; }
        }

        private string _secondaryCMh = string.Empty;

        /// <summary>
        /// Property "SecondaryCMh"
        /// this value would be shown in secondaryCMh
        /// </summary>
        public string SecondaryCMh
        {
            get { return _secondaryCMh; }
        }

        private string _secondaryCMm = string.Empty;

        /// <summary>
        /// Property "SecondaryCMm"
        /// this value would be shown in secondaryCMm
        /// </summary>
        public string SecondaryCMm
        {
            get { return _secondaryCMm; }
        }

        private string _secondaryCMs = string.Empty;

        /// <summary>
        /// Property "SecondaryCMs"
        /// this value would be shown in secondaryCMs
        /// </summary>
        public string SecondaryCMs
        {
            get { return _secondaryCMs; }
        }

        private string _secondaryMYh = string.Empty;

        /// <summary>
        /// Property "SecondaryMYh"
        /// this value would be shown in secondaryMYh
        /// </summary>
        public string SecondaryMYh
        {
            get { return _secondaryMYh; }
        }

        private string _secondaryMYm = string.Empty;

        /// <summary>
        /// Property "SecondaryMYm"
        /// this value would be shown in secondaryMYm
        /// </summary>
        public string SecondaryMYm
        {
            get { return _secondaryMYm; }
        }

        private string _secondaryMYs = string.Empty;

        /// <summary>
        /// Property "SecondaryMYs"
        /// this value would be shown in secondaryMYs
        /// </summary>
        public string SecondaryMYs
        {
            get { return _secondaryMYs; }
        }

        /// <summary>
        /// Made Visible only when the reply contains ShowDensityValue and it is true. A missing key
        /// leaves it Collapsed.
        /// </summary>
        private Visibility _isShowDensityValue = Visibility.Collapsed;

        /// <summary>
        /// Property "IsShowDensityValue"
        /// this value would be changed when Secondary Color
        /// </summary>
        public Visibility IsShowDensityValue
        {
            get { return _isShowDensityValue; }
        }

        /// <summary>
        /// Highlights, Middletone and Shadow come from resultData3D0 to resultData3D2. They stay
        /// empty when the reply has no resultData3D.
        /// </summary>
        private string _highlights = string.Empty;

        /// <summary>
        /// Property "Highlights"
        /// this value would be shown in highlights
        /// </summary>
        public string Highlights
        {
            get { return _highlights; }
        }

        private string _middletone = string.Empty;

        /// <summary>
        /// Property "Middletone"
        /// this value would be shown in middletone
        /// </summary>
        public string Middletone
        {
            get { return _middletone; }
        }

        private string _shadow = string.Empty;

        /// <summary>
        /// Property "Shadow"
        /// this value would be shown in shadows
        /// </summary>
        public string Shadow
        {
            get { return _shadow; }
        }

        /// <summary>
        /// Read from resultData2D18 to resultData2D20 in the same batch as the secondary values, so
        /// they also count toward whether CheckDataToZero collapses the secondary section.
        /// </summary>
        private string _highlightsblackcolor = string.Empty;

        /// <summary>
        /// Property "HighlightsBlackColor"
        /// this value would be shown in highlights of black color
        /// </summary>
        public string HighlightsBlackColor
        {
            get { return _highlightsblackcolor; }
        }

        private string _middletoneblackcolor = string.Empty;

        /// <summary>
        /// Property "MiddletoneBlackColor"
        /// this value would be shown in middletone of black color
        /// </summary>
        public string MiddletoneBlackColor
        {
            get { return _middletoneblackcolor; }
        }

        private string _shadowblackcolor = string.Empty;

        /// <summary>
        /// Property "ShadowBlackColor"
        /// this value would be shown in shadow of black color
        /// </summary>
        public string ShadowBlackColor
        {
            get { return _shadowblackcolor; }
        }

        /// <summary>
        /// Must be set before Load runs, because Load reads its FileName, Comment, Update and
        /// Create.
        /// </summary>
        private CalibFileItemModel _selectedItem;

        /// <summary>
        /// Property "SelectedItem" would be got
        /// from the instance created by calibDetailView
        /// </summary>
        public CalibFileItemModel SelectedItem
        {
            get { return this._selectedItem; }
            set { this._selectedItem = value; }
        }

        /// <summary>
        /// This class never writes it after initialisation, so it reads POINTMAXCOUNT.
        /// </summary>
        private int _maxNumPoints = POINTMAXCOUNT;

        /// <summary>
        /// /Property "_maxNumPpoints" would be got
        /// this value would be shown in calibration properties
        /// </summary>
        public int MaxNumPoints
        {
            get { return _maxNumPoints; }
        }

        /// <summary>
        /// Fixed at 128 along with CanvasHeight; nothing in this class changes either value.
        /// </summary>
        private int _canvasWidth = 128;

        /// <summary>
        /// Property "canvasWidth" would be got
        /// this value would be shown in calibration properties
        /// </summary>
        public int CanvasWidth
        {
            get { return _canvasWidth; }
        }

        private int _canvasHeight = 128;

        /// <summary>
        /// Property "canvasHeight" would be got
        /// this value would be shown in calibration properties
        /// </summary>
        public int CanvasHeight
        {
            get { return _canvasHeight; }
        }

        /// <summary>
        /// Fixed ARGB background values. Color is a value type, so Load copies each value into all
        /// four density colour structures.
        /// </summary>
        private System.Windows.Media.Color _cBackground = Color.FromArgb(0xe6, 0xce, 0xfe, 0xfe);

        /// <summary>
        /// Property "cBackground" would be got
        /// this value would be shown in calibration properties
        /// </summary>
        public Color CBackground
        {
            get { return _cBackground; }
        }

        /// <summary>
        /// After Load, each channel list holds two collections: index 0 is the target curve and
        /// index 1 the current curve. Each collection has POINTMAXCOUNT points with X from 0 to
        /// 255. Load appends without clearing, so this layout holds only for the first Load on an
        /// instance.
        /// </summary>
        private List<PointCollection> _cPointsList = new List<PointCollection>();

        /// <summary>
        /// Property "_cPointsList" would be got
        /// this value would be shown in calibration properties
        /// </summary>
        public List<PointCollection> CPointsList
        {
            get { return _cPointsList; }
        }

        private System.Windows.Media.Color _mBackground = Color.FromArgb(0xe6, 0xfe, 0xce, 0xfe);

        /// <summary>
        /// Property "mBackground" would be got
        /// this value would be shown in calibration properties
        /// </summary>
        public Color MBackground
        {
            get { return _mBackground; }
        }

        private List<PointCollection> _mPointsList = new List<PointCollection>();

        /// <summary>
        /// Property "_mPointsList" would be got
        /// this value would be shown in calibration properties
        /// </summary>
        public List<PointCollection> MPointsList
        {
            get { return _mPointsList; }
        }

        private System.Windows.Media.Color _yBackground = Color.FromArgb(0xe6, 0xfe, 0xfe, 0xce);

        /// <summary>
        /// Property "yBackground" would be got
        /// this value would be shown in calibration properties
        /// </summary>
        public Color YBackground
        {
            get { return _yBackground; }
        }

        private List<PointCollection> _yPointsList = new List<PointCollection>();

        /// <summary>
        /// Property "_yPointsList" would be got
        /// this value would be shown in calibration properties
        /// </summary>
        public List<PointCollection> YPointsList
        {
            get { return _yPointsList; }
        }

        private System.Windows.Media.Color _kBackground = Color.FromArgb(0xe6, 0xd6, 0xd6, 0xd6);

        /// <summary>
        /// Property "kBackground" would be got
        /// this value would be shown in calibration properties
        /// </summary>
        public Color KBackground
        {
            get { return _kBackground; }
        }

        private List<PointCollection> _kPointsList = new List<PointCollection>();

        /// <summary>
        /// Property "_kPointsList" would be got
        /// this value would be shown in calibration properties
        /// </summary>
        public List<PointCollection> KPointsList
        {
            get { return _kPointsList; }
        }

        /// <summary>
        /// Load appends two colours here. All four density colour structures receive this same list
        /// object.
        /// </summary>
        private List<System.Windows.Media.Color> _strokeList = new List<Color>();

        /// <summary>
        /// Property "_strokeList" would be got
        /// this value would be shown in calibration properties
        /// </summary>
        public List<Color> StrokeList
        {
            get { return _strokeList; }
        }

        /// <summary>
        /// Load gives the four density colour values identical backgrounds, point lists, stroke
        /// list and graph dictionaries. They differ only in viewType: 1 for C, 2 for M, 3 for Y and
        /// 0 for K.
        /// </summary>
        private CMYK_DENSITYCLOR_T _cDensityColor = new CMYK_DENSITYCLOR_T();

        /// <summary>
        /// Property "_cDensityColor" would be got
        /// this value would be shown in calibration properties
        /// </summary>
        public CMYK_DENSITYCLOR_T CDensityColor
        {
            get { return _cDensityColor; }
            set 
            {
                _cDensityColor = value; 
                this.OnPropertyChanged("CDensityColor");
            }
        }

        private CMYK_DENSITYCLOR_T _mDensityColor = new CMYK_DENSITYCLOR_T();

        /// <summary>
        /// Property "_mDensityColor" would be got
        /// this value would be shown in calibration properties
        /// </summary>
        public CMYK_DENSITYCLOR_T MDensityColor
        {
            get { return _mDensityColor; }
            set 
            {
                _mDensityColor = value; 
                this.OnPropertyChanged("MDensityColor");
            }
        }

        private CMYK_DENSITYCLOR_T _yDensityColor = new CMYK_DENSITYCLOR_T();

        /// <summary>
        /// Property "_yDensityColor" would be got
        /// this value would be shown in calibration properties
        /// </summary>
        public CMYK_DENSITYCLOR_T YDensityColor
        {
            get { return _yDensityColor; }
            set 
            {
                _yDensityColor = value; 
                this.OnPropertyChanged("YDensityColor");
            }
        }

        private CMYK_DENSITYCLOR_T _kDensityColor = new CMYK_DENSITYCLOR_T();

        /// <summary>
        /// Property "_kDensityColor" would be got
        /// this value would be shown in calibration properties
        /// </summary>
        public CMYK_DENSITYCLOR_T KDensityColor
        {
            get { return _kDensityColor; }
            set 
            {
                _kDensityColor = value; 
                this.OnPropertyChanged("KDensityColor");
            }
        }

        /// <summary>
        /// Both this and IsEntireChrominanceVisible start Collapsed, and one SetChrominance call
        /// makes exactly one of them Visible, depending on the reply's Is4DLUT value.
        /// </summary>
        private Visibility _isAverageChrominanceVisible = Visibility.Collapsed;

        /// <summary>
        /// Property "IsAverageChrominanceVisible" would be got
        /// this value would be shown in calibration properties
        /// </summary>
        public Visibility IsAverageChrominanceVisible
        {
            get { return _isAverageChrominanceVisible; }
        }

         private Visibility _isEntireChrominanceVisible = Visibility.Collapsed;

        /// <summary>
        /// Property "IsEntireChrominanceVisible" would be got
        /// this value would be shown in calibration properties
        /// </summary>
         public Visibility IsEntireChrominanceVisible
        {
            get { return _isEntireChrominanceVisible; }
        }

        /// <summary>
        /// Formatted from DE3D in SetChrominance whatever Is4DLUT says, even when the view shows
        /// the average values instead.
        /// </summary>
        private string _entireChrominance = string.Empty;
        public string EntireChrominance
        {
            get { return _entireChrominance; }
            set { _entireChrominance = value; }
        }

        /// <summary>
        /// The four average values come from DEsingle0 to DEsingle3 of DEsingleDict in C, M, Y, K
        /// order. They stay empty when that dictionary is absent.
        /// </summary>
        private string _cAverageChrominance = string.Empty;

        /// <summary>
        /// Property "CAverageChrominance" would be got
        /// </summary>
        public string CAverageChrominance
        {
            get { return _cAverageChrominance; }
            set { _cAverageChrominance = value; }
        }

        private string _mAverageChrominance = string.Empty;

        /// <summary>
        /// Property "MAverageChrominance" would be got
        /// </summary>
        public string MAverageChrominance
        {
            get { return _mAverageChrominance; }
            set { _mAverageChrominance = value; }
        }

        private string _yAverageChrominance = string.Empty;

        /// <summary>
        /// Property "YAverageChrominance" would be got
        /// </summary>
        public string YAverageChrominance
        {
            get { return _yAverageChrominance; }
            set { _yAverageChrominance = value; }
        }

        private string _kAverageChrominance = string.Empty;

        /// <summary>
        /// Property "KAverageChrominance" would be got
        /// </summary>
        public string KAverageChrominance
        {
            get { return _kAverageChrominance; }
            set { _kAverageChrominance = value; }
        }

        /// <summary>
        /// Property "CurrentStatMode" would be got
        /// this value would be shown in calibration properties
        /// </summary>
        public string CurrentStatMode
        {
            get
            {
                // Read from AppSettings on every access, with no caching. Load sends the same
                // setting as StatMode, so this text matches the requested data unless the setting
                // changes between the two.
                return EnumUtility.GetString<CEP_CALIB_DENSITY>((CEP_CALIB_DENSITY)AppSettings.Current.CurrentStatMode);
            }
        }

        /// <summary>
        /// Prperty "HeaderInformation" would be got 
        /// </summary>
        private string _headerInformation = MessageStrings.calibViewPropertyView_defaultExplain_iconText;
        public string HeaderInformation
        {
            get
            {
                return _headerInformation;
            }
            set
            {
                _headerInformation = value;
                this.OnPropertyChanged("HeaderInformation");
            }
        }

        /// <summary>
        /// Prperty "IsInformationExpanded" would be got 
        /// </summary>
        private bool _isInformationExpanded = true;
        public bool IsInformationExpanded
        {
            get
            {
                return _isInformationExpanded;
            }
            set
            {
                _isInformationExpanded = value;
                this.OnPropertyChanged("IsInformationExpanded");
            }
        }

        /// <summary>
        /// Starts at 1 and holds the reply's Is4DLUT value once SetChrominance has run.
        /// </summary>
        private uint _calibalgoType = 1;

        public uint CalibalgoType
        {
            get
            {
                return _calibalgoType;
            }
            set
            {
                _calibalgoType = value;
                this.OnPropertyChanged("CalibalgoType");
            }
        }


        /// <summary>
        /// Leaves SelectedItem, factory and Printer at their defaults. Load dereferences
        /// SelectedItem at once, so SelectedItem must be set before Load is called.
        /// </summary>
        public CalibrationPropertiesModel()
        {
            
        }

        /// <summary>
        /// Instances of the CalibrationProerptiesModel class
        /// get the selectedItem and printer at creation.
        /// </summary>
        /// <param name="selectedItem">a "CalibFileItemModel" instance</param>
        /// <param name="printer">the name of printer</param>
        public CalibrationPropertiesModel(CalibFileItemModel selectedItem, string printer, uint iotId,CalibrationPropertiesFactory _factory)
        {
            // Only stores the arguments; no service call happens until Load.
            this.SelectedItem = selectedItem;
            this.Printer = printer;
            this.IotId = iotId;
            this.factory = _factory;
        }

        /// <summary>
        /// Requests details for SelectedItem.FileName with the current IotId and stat mode, then
        /// fills every display property inside the reply callback. Any OK reply ends in
        /// completed(true), even one with no dictionary. In that case only FileName and Comment are
        /// set, and nameBefore and commentBefore stay empty. A failed reply logs an error, shows a
        /// message and calls completed(false).
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // Name and comment are taken before the request, so the dialog has them even when the
            // reply brings no data.
            this._fileName = this.SelectedItem.FileName;

            int mesDeviceId = 0;
            uint screenId = 0;
            string screen = string.Empty;
            string g_screenName = string.Empty;
            uint paperTrayId = 0;
            string paperTray = string.Empty;

            PropDict resultData2D = new PropDict();
            PropDict resultData3D = new PropDict();
            PropDict reqData = new PropDict();
            PropDict currentDict = new PropDict();
            PropDict targetDict = new PropDict();
            PropDict densityMaxDict = new PropDict();

            this._comment = this.SelectedItem.Comment;
            // The stat mode sent here is the same AppSettings value that CurrentStatMode turns
            // into text.
            reqData.Add<string>("lutName", this.SelectedItem.FileName);
            reqData.Add<uint>("IotId", this.IotId);
            reqData.Set<uint>("StatMode", (uint)AppSettings.Current.CurrentStatMode);
            ResourceProxy.GetUICalibLutInfo(
                reqData,
                (result, dict) =>
                {
                    if (result.Equals(ResourceResult.OK))
                    {
                        if (dict != null)
                        {
                            // Any of these five sub-dictionaries may come back null, and each
                            // later step tests its dictionary before reading it. A null
                            // currentDict or targetDict leaves every Y of that curve at 0.
                            resultData2D = dict.Get<PropDict>("resultData2D");
                            resultData3D = dict.Get<PropDict>("resultData3D");
                            currentDict = dict.Get<PropDict>("currentGraphData");
                            targetDict = dict.Get<PropDict>("targetGraphData");
                            densityMaxDict = dict.Get<PropDict>("densityMaxData");
                            if (dict.Contains("ShowDensityValue"))
                            {
                                this._isShowDensityValue = dict.Get<bool>("ShowDensityValue") ? Visibility.Visible : Visibility.Collapsed;
                            }
                            else
                            {
                                this._isShowDensityValue = Visibility.Collapsed;
                            }

                            // These numeric ids are cast to their enums only to get display text
                            // for the Condition string.
                            mesDeviceId = dict.Get<int>("mesDeviceId");
                            string strMeasDev = EnumUtility.GetString((CEP_MEASURETOOL)mesDeviceId);
                            screenId = dict.Get<uint>("screenId");
                            screen = EnumUtility.GetString((COMM_SCREEN_TYPE)screenId);

                            uint calibAlgoId = dict.Get<uint>("CalibAlgoId");
                            string strCalibAlgo = EnumUtility.GetString((CEP_CALIB_CALIBALGO)calibAlgoId);

                            paperTrayId = dict.Get<uint>("paperTrayId");
                            paperTray = EnumUtility.GetString((COMM_TRAY)paperTrayId);

                            string targetFileName = dict.Get<string>("TargetFileName");
                            string scanAdjustFileName = dict.Get<string>("ScanAdjustFileName");

                            // The feedback flag becomes the localised yes or no text.
                            string isFeedbackString = dict.Get<bool>("IsFeedback") ? ApplicationStrings.calibration_properties_condition_yes : ApplicationStrings.calibration_properties_condition_no;
                            // Two measuring devices use a format with an extra scan-adjust file
                            // argument after the target file name. An empty scan-adjust name is
                            // replaced by a default string first. Both formats take the printer,
                            // device, screen, algorithm, tray, stock name, update date and target
                            // first, and end with the create date and feedback text.
                            if (mesDeviceId == (int)CEP_MEASURETOOL.FWA_INBK || mesDeviceId == (int)CEP_MEASURETOOL.FWA_EPCH)
                            {
                                if (scanAdjustFileName == string.Empty)
                                {
                                    scanAdjustFileName = ApplicationStrings.calibration_scanAdjustFile;
                                }
                                this._condition = string.Format(ApplicationStrings.calibration_properties_conditionFWA,
                                                                this.Printer, strMeasDev, screen, strCalibAlgo, paperTray,
                                                                GetStockName(paperTrayId), this.SelectedItem.Update, targetFileName,scanAdjustFileName,
                                                                this.SelectedItem.Create, isFeedbackString);
                            }
                            else
                            {
                                this._condition = string.Format(ApplicationStrings.calibration_properties_condition,
                                                                this.Printer, strMeasDev, screen, strCalibAlgo, paperTray,
                                                                GetStockName(paperTrayId), this.SelectedItem.Update, targetFileName,
                                                                this.SelectedItem.Create, isFeedbackString);
                            }

                            // Set graph stroke color
                            this._strokeList.Add(Color.FromArgb(0xff, 0xff, 0x46, 0x00));
                            this._strokeList.Add(Color.FromArgb(0xff, 0x2f, 0x59, 0xff));

                            // Set graph point color
                            PointCollection target_C = new PointCollection();
                            PointCollection target_m = new PointCollection();
                            PointCollection target_Y = new PointCollection();
                            PointCollection target_K = new PointCollection();

                            PointCollection current_C = new PointCollection();
                            PointCollection current_m = new PointCollection();
                            PointCollection current_Y = new PointCollection();
                            PointCollection current_K = new PointCollection();

                            // Point is a value type, so each Add below stores a copy. That is why
                            // these two variables can be reused on every iteration without the
                            // collections sharing values.
                            Point targetPoints = new Point(0, 0);
                            Point currentPoints = new Point(0, 0);

                            StringBuilder rptKey = new StringBuilder();
                            rptKey.Append(DEN_MAX);
                            // Walks one flat sequence of 1024 samples: four channels of
                            // POINTMAXCOUNT points in C, M, Y, K order. For i = 300, X = 300 % 256
                            // = 44, and Y is read from currentGraphData300 and targetGraphData300.
                            // Because 256 <= 300 < 512, the two points go to the M collections.
                            for (double i = 0; i < 1024; i++)
                            {
                                rptKey.Append((int)i / POINTMAXCOUNT);
                                currentPoints.X = ((int)i % POINTMAXCOUNT);
                                if (currentDict != null)
                                    currentPoints.Y = currentDict.Get<double>("currentGraphData" + ((int)i).ToString());
                                // Target and current points use the same X, so the two curves line
                                // up point by point.
                                targetPoints.X = ((int)i % POINTMAXCOUNT);
                                if (targetDict != null)
                                    targetPoints.Y = targetDict.Get<double>("targetGraphData" + ((int)i).ToString());

                                // Each bound is a multiple of POINTMAXCOUNT, so every collection
                                // gets exactly 256 points; indices from 768 to 1023 go to K.
                                if (i < POINTMAXCOUNT)
                                {
                                    current_C.Add(currentPoints);
                                    target_C.Add(targetPoints);
                                }
                                else if (i < (POINTMAXCOUNT * 2))
                                {
                                    current_m.Add(currentPoints);
                                    target_m.Add(targetPoints);
                                }
                                else if (i < (POINTMAXCOUNT * 3))
                                {
                                    current_Y.Add(currentPoints);
                                    target_Y.Add(targetPoints);
                                }
                                else
                                {
                                    current_K.Add(currentPoints);
                                    target_K.Add(targetPoints);
                                }
                                rptKey.Remove(10, 1);
                            }

                            // In each channel the target collection is added before the current
                            // one, giving index 0 target and index 1 current.
                            this._cPointsList.Add(target_C);
                            this._cPointsList.Add(current_C);
                            this._mPointsList.Add(target_m);
                            this._mPointsList.Add(current_m);
                            this._yPointsList.Add(target_Y);
                            this._yPointsList.Add(current_Y);
                            this._kPointsList.Add(target_K);
                            this._kPointsList.Add(current_K);

                            // Each structure gets a reference to the same List objects, so a later
                            // change to CPointsList or any other list is seen through all four.
                            this._cDensityColor.viewType = 1;
                            this._cDensityColor.cBackground = this.CBackground;
                            this._cDensityColor.cPointsList = this.CPointsList;
                            this._cDensityColor.mBackground = this.MBackground;
                            this._cDensityColor.mPointsList = this.MPointsList;
                            this._cDensityColor.yBackground = this.YBackground;
                            this._cDensityColor.yPointsList = this.YPointsList;
                            this._cDensityColor.kBackground = this.KBackground;
                            this._cDensityColor.kPointsList = this.KPointsList;
                            this._cDensityColor.strokeList = this.StrokeList;
                            this._cDensityColor.currentGraphData = currentDict;
                            this._cDensityColor.targetGraphData = targetDict;

                            this._mDensityColor.viewType = 2;
                            this._mDensityColor.cBackground = this.CBackground;
                            this._mDensityColor.cPointsList = this.CPointsList;
                            this._mDensityColor.mBackground = this.MBackground;
                            this._mDensityColor.mPointsList = this.MPointsList;
                            this._mDensityColor.yBackground = this.YBackground;
                            this._mDensityColor.yPointsList = this.YPointsList;
                            this._mDensityColor.kBackground = this.KBackground;
                            this._mDensityColor.kPointsList = this.KPointsList;
                            this._mDensityColor.strokeList = this.StrokeList;
                            this._mDensityColor.currentGraphData = currentDict;
                            this._mDensityColor.targetGraphData = targetDict;

                            this._yDensityColor.viewType = 3;
                            this._yDensityColor.cBackground = this.CBackground;
                            this._yDensityColor.cPointsList = this.CPointsList;
                            this._yDensityColor.mBackground = this.MBackground;
                            this._yDensityColor.mPointsList = this.MPointsList;
                            this._yDensityColor.yBackground = this.YBackground;
                            this._yDensityColor.yPointsList = this.YPointsList;
                            this._yDensityColor.kBackground = this.KBackground;
                            this._yDensityColor.kPointsList = this.KPointsList;
                            this._yDensityColor.strokeList = this.StrokeList;
                            this._yDensityColor.currentGraphData = currentDict;
                            this._yDensityColor.targetGraphData = targetDict;

                            // Unlike the other three channels, K gets viewType 0.
                            this._kDensityColor.viewType = 0;
                            this._kDensityColor.cBackground = this.CBackground;
                            this._kDensityColor.cPointsList = this.CPointsList;
                            this._kDensityColor.mBackground = this.MBackground;
                            this._kDensityColor.mPointsList = this.MPointsList;
                            this._kDensityColor.yBackground = this.YBackground;
                            this._kDensityColor.yPointsList = this.YPointsList;
                            this._kDensityColor.kBackground = this.KBackground;
                            this._kDensityColor.kPointsList = this.KPointsList;
                            this._kDensityColor.strokeList = this.StrokeList;
                            this._kDensityColor.currentGraphData = currentDict;
                            this._kDensityColor.targetGraphData = targetDict;

                            // densityMax0 to densityMax3 are read as float and widened to double
                            // before formatting to two decimals.
                            if (densityMaxDict != null)
                            {
                                //Set Calib Color Maximum Density [00000000]
                                this._cMaximum = InternationalPreference.Current.ConvertNumFormat((double)densityMaxDict.Get<float>("densityMax0"), 2);
                                this._mMaximum = InternationalPreference.Current.ConvertNumFormat((double)densityMaxDict.Get<float>("densityMax1"), 2);
                                this._yMaximum = InternationalPreference.Current.ConvertNumFormat((double)densityMaxDict.Get<float>("densityMax2"), 2);
                                this._kMaximum = InternationalPreference.Current.ConvertNumFormat((double)densityMaxDict.Get<float>("densityMax3"), 2);
                            }
                            // A single list is reused. It first collects the 21 values from
                            // resultData2D; for resultData3D it is cleared and refilled with three
                            // values. CheckDataToZero checks each batch separately.
                            ObservableCollection<string> dataCheckList = new ObservableCollection<string>();
                            if (resultData2D != null)
                            {
                                //Set Calib Secondary Color Density Value [00000001]
                                this._secondaryCh = InternationalPreference.Current.ConvertNumFormat((double)resultData2D.Get<float>("resultData2D0"), 2);
                                dataCheckList.Add(this._secondaryCh);
                                this._secondaryCm = InternationalPreference.Current.ConvertNumFormat((double)resultData2D.Get<float>("resultData2D1"), 2);
                                dataCheckList.Add(this._secondaryCm);
                                this._secondaryCs = InternationalPreference.Current.ConvertNumFormat((double)resultData2D.Get<float>("resultData2D2"), 2);
                                dataCheckList.Add(this._secondaryCs);
                                this._secondaryMh = InternationalPreference.Current.ConvertNumFormat((double)resultData2D.Get<float>("resultData2D3"), 2);
                                dataCheckList.Add(this._secondaryMh);
                                this._secondaryMm = InternationalPreference.Current.ConvertNumFormat((double)resultData2D.Get<float>("resultData2D4"), 2);
                                dataCheckList.Add(this._secondaryMm);
                                this._secondaryMs = InternationalPreference.Current.ConvertNumFormat((double)resultData2D.Get<float>("resultData2D5"), 2);
                                dataCheckList.Add(this._secondaryMs);
                                this._secondaryYh = InternationalPreference.Current.ConvertNumFormat((double)resultData2D.Get<float>("resultData2D6"), 2);
                                dataCheckList.Add(this._secondaryYh);
                                this._secondaryYm = InternationalPreference.Current.ConvertNumFormat((double)resultData2D.Get<float>("resultData2D7"), 2);
                                dataCheckList.Add(this._secondaryYm);
                                this._secondaryYs = InternationalPreference.Current.ConvertNumFormat((double)resultData2D.Get<float>("resultData2D8"), 2);
                                dataCheckList.Add(this._secondaryYs);
                                this._secondaryMYh = InternationalPreference.Current.ConvertNumFormat((double)resultData2D.Get<float>("resultData2D9"), 2);
                                dataCheckList.Add(this._secondaryMYh);
                                this._secondaryMYm = InternationalPreference.Current.ConvertNumFormat((double)resultData2D.Get<float>("resultData2D10"), 2);
                                dataCheckList.Add(this._secondaryMYm);
                                this._secondaryMYs = InternationalPreference.Current.ConvertNumFormat((double)resultData2D.Get<float>("resultData2D11"), 2);
                                dataCheckList.Add(this._secondaryMYs);
                                this._secondaryCYh = InternationalPreference.Current.ConvertNumFormat((double)resultData2D.Get<float>("resultData2D12"), 2);
                                dataCheckList.Add(this._secondaryCYh);
                                this._secondaryCYm = InternationalPreference.Current.ConvertNumFormat((double)resultData2D.Get<float>("resultData2D13"), 2);
                                dataCheckList.Add(this._secondaryCYm);
                                this._secondaryCYs = InternationalPreference.Current.ConvertNumFormat((double)resultData2D.Get<float>("resultData2D14"), 2);
                                dataCheckList.Add(this._secondaryCYs);
                                this._secondaryCMh = InternationalPreference.Current.ConvertNumFormat((double)resultData2D.Get<float>("resultData2D15"), 2);
                                dataCheckList.Add(this._secondaryCMh);
                                this._secondaryCMm = InternationalPreference.Current.ConvertNumFormat((double)resultData2D.Get<float>("resultData2D16"), 2);
                                dataCheckList.Add(this._secondaryCMm);
                                this._secondaryCMs = InternationalPreference.Current.ConvertNumFormat((double)resultData2D.Get<float>("resultData2D17"), 2);
                                dataCheckList.Add(this._secondaryCMs);

                                //Set Calib Black Color Density Value [00000002]
                                this._highlightsblackcolor = InternationalPreference.Current.ConvertNumFormat((double)resultData2D.Get<float>("resultData2D18"), 2);
                                dataCheckList.Add(this._highlightsblackcolor);
                                this._middletoneblackcolor = InternationalPreference.Current.ConvertNumFormat((double)resultData2D.Get<float>("resultData2D19"), 2);
                                dataCheckList.Add(this._middletoneblackcolor);
                                this._shadowblackcolor = InternationalPreference.Current.ConvertNumFormat((double)resultData2D.Get<float>("resultData2D20"), 2);
                                dataCheckList.Add(this._shadowblackcolor);

                                // True lets this batch collapse or show the secondary section.
                                this.CheckDataToZero(dataCheckList, true);
                            }

                            if (resultData3D != null)
                            {
                                dataCheckList.Clear();
                                //Set Calib Neutral Gray Density Value [00000100]
                                this._highlights = InternationalPreference.Current.ConvertNumFormat((double)resultData3D.Get<float>("resultData3D0"), 2);
                                dataCheckList.Add(this._highlights);
                                this._middletone = InternationalPreference.Current.ConvertNumFormat((double)resultData3D.Get<float>("resultData3D1"), 2);
                                dataCheckList.Add(this._middletone);
                                this._shadow = InternationalPreference.Current.ConvertNumFormat((double)resultData3D.Get<float>("resultData3D2"), 2);
                                dataCheckList.Add(this._shadow);

                                // False means CheckDataToZero changes no visibility for this batch
                                // and only raises the ShowSecondaryColor notification.
                                this.CheckDataToZero(dataCheckList, false);
                            }

                            // SetChrominance reads Is4DLUT, DE3D and DEsingleDict from the
                            // top-level reply, not from one of the sub-dictionaries above.
                            this.SetChrominance(dict);

                            // The baseline for Apply is recorded only after all parsing has
                            // succeeded.
                            this.nameBefore = this._fileName;
                            this.commentBefore = this._comment;
                        }
                        // Runs for every OK reply, whether or not dict was present.
                        completed(true);
                    }
                    else
                    {
                        // Every non-OK result gets the same log entry and error message, without
                        // looking at dict.
                        Logger.Error("Get UI Calib Lut Info failed.");
                        AsyncMessage.ShowErrorMessage(null, "calib_properties_error");
                        completed(false);
                    }
                });
        }

        /// <summary>
        /// Counts the entries whose text differs from ZERO. With isSecondaryColor true, a count of
        /// zero collapses the secondary section and sets the factory's Height to 580, and a count
        /// above zero makes the section Visible. With false, neither branch does anything.
        /// ShowSecondaryColor is announced in every case. Example: twenty "0.00" entries and one
        /// "0.12" give a count of 1, so the section is Visible.
        /// </summary>
        private void CheckDataToZero(ObservableCollection<string> dataList, bool isSecondaryColor)
        {
            int zeroCount = 0;
            foreach (string zeroCheck in dataList)
            {
                if (!ZERO.Equals(zeroCheck))
                {
                    zeroCount += 1;
                }
            }
            // A count of zero means every value was exactly "0.00"; an empty list also ends up
            // here.
            if (zeroCount == 0)
            {
                if (isSecondaryColor)
                {
                    this.ShowSecondaryColor = Visibility.Collapsed;
                    factory.Height = 580;
                }
            }
            else
            {
                if (isSecondaryColor)
                {
                    this.ShowSecondaryColor = Visibility.Visible;
                }
            }
            this.OnPropertyChanged("ShowSecondaryColor");
        }

        /// <summary>
        /// Sets CalibalgoType through its property so that change is announced, while the two
        /// visibility fields are written directly. An Is4DLUT of 0 shows the per-channel averages,
        /// and any other value shows the entire value.
        /// </summary>
        private void SetChrominance(PropDict dict)
        {
            this.CalibalgoType = dict.Get<uint>("Is4DLUT");

            if (dict.Get<uint>("Is4DLUT") == 0)
            {
                this._isAverageChrominanceVisible = Visibility.Visible;
            }
            else
            {
                this._isEntireChrominanceVisible = Visibility.Visible;
            }

            this.EntireChrominance = InternationalPreference.Current.ConvertNumFormat(dict.Get<double>("DE3D"), 2);

            // dict2D is replaced at once by the reply's DEsingleDict, which may be null. The four
            // averages are set only when that dictionary is present.
            PropDict dict2D = new PropDict();
            dict2D = dict.Get<PropDict>("DEsingleDict");
            if (dict2D != null)
            {
                this.CAverageChrominance = InternationalPreference.Current.ConvertNumFormat(dict2D.Get<double>("DEsingle0"), 2);
                this.MAverageChrominance = InternationalPreference.Current.ConvertNumFormat(dict2D.Get<double>("DEsingle1"), 2);
                this.YAverageChrominance = InternationalPreference.Current.ConvertNumFormat(dict2D.Get<double>("DEsingle2"), 2);
                this.KAverageChrominance = InternationalPreference.Current.ConvertNumFormat(dict2D.Get<double>("DEsingle3"), 2);
            }
        }

        /// <summary>
        /// Returns success at once when neither the name nor the comment differs from what Load
        /// recorded. An empty name shows an error and fails. Otherwise CmsCommonUtils.IsValid
        /// checks the input, and only a true result leads to RenameLutFile. A false result calls
        /// completed(false) without showing any message here.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // string.Equals compares ordinally and is case-sensitive, so changing only the letter
            // case of the name counts as a change.
            if ((this._fileName.Equals(nameBefore)) && (this._comment.Equals(commentBefore)))
            { 
                completed(true);
                return;
            }

            if (string.IsNullOrEmpty(this._fileName))
            {
                AsyncMessage.ShowErrorMessage(null, "calibTarget_nameNone_error");
                completed(false);
                return;
            }

            string strFileName = this.FileName;
            // IsValid reports through a callback and receives the comment as well as the name.
            CmsCommonUtils.IsValid(strFileName, result_data =>
            {
                if (!result_data)
                {
                    completed(false);
                    return;
                }

                RenameLutFile(completed);

            }, this.Comment);
        }

        /// <summary>
        /// Sends one rename request that carries the original and new names, the comment, two
        /// change flags and ForceFlag false. RscUsing and RscExist ask the user first. After OK,
        /// the same props object is resent with ForceFlag true. After Cancel, the operation fails.
        /// Each other result maps to completed plus, for failures, an error message.
        /// </summary>
        private void RenameLutFile(Action<bool> completed)
        {
            PropDict props = new PropDict();
            props.Add<uint>("IotId", this.IotId);
            props.Add<string>("OrgFileName", this.nameBefore);
            props.Add<string>("NewFileName", this.FileName);
            props.Add<string>("NewComment", this.Comment);
            // ForceFlag turns true only after the user confirms in the RscUsing or RscExist
            // branch, and only for the resend.
            props.Add<bool>("ForceFlag", false);
            props.Add<bool>("IsTarget", false);

            // The two flags record which fields differ from what Load recorded. Apply reaches this
            // point only when at least one of them is true.
            if (_fileName.Equals(this.nameBefore))
            {
                props.Add<bool>("IsNameChanged", false);
            }
            else
            {
                props.Add<bool>("IsNameChanged", true);
            }

            if (_comment.Equals(this.commentBefore))
            {
                props.Set<bool>("IsCommentChanged", false);
            }
            else
            {
                props.Set<bool>("IsCommentChanged", true);
            }

            string strOldName = this.nameBefore;
            // The operation log entry uses the original name and is written before the request is
            // sent, so it is recorded whatever the outcome.
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_CALIB_PROPERTY, new string[1] { strOldName });
            ResourceProxy.RenameCalTarget(props, (result) =>
            {
                switch (result)
                {
                    // On success, completed(true) runs before factory.SetFactoryProps receives the
                    // new name; the retry paths keep the same order.
                    case ResourceResult.OK:
                        {
                            completed(true);
                            factory.SetFactoryProps(null, FileName);
                            break;
                        }
                    case ResourceResult.RscUsing:
                        {
                            // The confirmation names the original file. In the retry, OK,
                            // RscModifyNG and DiskFull each get their own handling, and any other
                            // result falls back to the general change-failed error.
                            AsyncMessage.ShowWarningMessage((sender, ex) =>
                            {
                                if (ex.result == AsyncMessageResult.OK)
                                {
                                    props.Set<bool>("ForceFlag", true);
                                    ResourceProxy.RenameCalTarget(props, (usingRet) =>
                                    {
                                        if (usingRet == ResourceResult.OK)
                                        {
                                            completed(true);
                                            factory.SetFactoryProps(null, FileName);
                                        }
                                        else if (usingRet == ResourceResult.RscModifyNG)
                                        {
                                            AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_Modify_NG_Edit_Error", FileName);
                                            Logger.Error("RscModifyNG to change ui calib lut file.");
                                            completed(false);
                                        }
                                        else if (usingRet == ResourceResult.DiskFull)
                                        {
                                            AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_DiskFull_Add_Error", FileName);
                                            Logger.Error("DiskFull to change ui calib lut file.");
                                            completed(false);
                                        }
                                        else
                                        {
                                            AsyncMessage.ShowErrorMessage(null, "calibration_properties_changeFailed");
                                            Logger.Error("Failed to change ui calib lut file.");
                                            completed(false);
                                        }
                                    });
                                }
                                else
                                {
                                    completed(false);
                                }
                            }, (int)ASyncMessageButtons.OKCancel, "calibration_rename_using_comfirm", new object[] { this.nameBefore });
                            break;
                        }
                    // A locked file gets no retry offer, and the error names the original file.
                    case ResourceResult.RscLocked:
                        {
                            AsyncMessage.ShowErrorMessage(null, "calib_rename_locked_error", this.nameBefore);
                            Logger.Error("Failed to change ui calib lut file.");
                            completed(false);
                            break;
                        }
                    case ResourceResult.RscExist:
                        {
                            // Same retry flow as RscUsing, but the confirmation names the new
                            // FileName, since that name is the one that already exists.
                            AsyncMessage.ShowWarningMessage((sender, ex) =>
                            {
                                if (ex.result == AsyncMessageResult.OK)
                                {
                                    props.Set<bool>("ForceFlag", true);
                                    ResourceProxy.RenameCalTarget(props, (existRet) =>
                                    {
                                        if (existRet == ResourceResult.OK)
                                        {
                                            completed(true);
                                            factory.SetFactoryProps(null, FileName);
                                        }
                                        else if (existRet == ResourceResult.RscModifyNG)
                                        {
                                            AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_Modify_NG_Edit_Error", FileName);
                                            Logger.Error("RscModifyNG to change ui calib lut file.");
                                            completed(false);
                                        }
                                        else if (existRet == ResourceResult.DiskFull)
                                        {
                                            AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_DiskFull_Add_Error", FileName);
                                            Logger.Error("DiskFull to change ui calib lut file.");
                                            completed(false);
                                        }
                                        else
                                        {
                                            AsyncMessage.ShowErrorMessage(null, "calibration_properties_changeFailed");
                                            Logger.Error("Failed to change ui calib lut file.");
                                            completed(false);
                                        }
                                    });
                                }
                                else
                                {
                                    completed(false);
                                }
                            }, (int)ASyncMessageButtons.OKCancel, "clibSaveAssign_save_same_override", new object[] { this.FileName });
                            break;
                        }
                    // Here completed(false) is called from the message-box callback, and only when
                    // the error box is dismissed (OK). Other branches call it directly.
                    case ResourceResult.RscModifyNG:
                        {
                            Logger.Error("Failed to change ui calib lut file.");
                            AsyncMessage.ShowErrorMessage((sender, e) =>
                            {
                                AsyncMessageResult result_tmp = e.result;
                                if (result_tmp == AsyncMessageResult.OK)
                                {
                                    completed(false);
                                }
                            }, "jobRes_ResourceList_Modify_NG_Edit_Error", this.FileName);
                            break;
                        }
                    case ResourceResult.DiskFull:
                        {
                            Logger.Error("Failed to change ui calib lut file.");
                            AsyncMessage.ShowErrorMessage((sender, e) =>
                            {
                                AsyncMessageResult result_tmp = e.result;
                                if (result_tmp == AsyncMessageResult.OK)
                                {
                                    completed(false);
                                }
                            }, "jobRes_ResourceList_DiskFull_Add_Error", this.FileName);
                            break;
                        }
                    // Any result not listed above gets the general failure message and fails at
                    // once.
                    default:
                        {
                            AsyncMessage.ShowErrorMessage(null, "calibration_properties_changeFailed");
                            Logger.Error("Failed to change ui calib lut file.");
                            completed(false);
                            break;
                        }
                }
            });
        }

        /// <summary>
        /// Looks up the stock name for a tray number on the printer with this IotId. It starts with
        /// a new FeederTrayListModel for IotId as a fallback, then takes the FeederTrays of the
        /// DeviceInfo whose Id matches. The loop does not stop at a match, so the last match wins.
        /// It returns the StockName of the tray whose Number equals trayId. An empty stock name and
        /// a missing tray both give the no-stock text.
        /// </summary>
        private string GetStockName(uint trayId)
        {
            TalviTec.PPSP.Framework.Printer.Models.FeederTrayListModel tray = new TalviTec.PPSP.Framework.Printer.Models.FeederTrayListModel(this.IotId);
                                           
            foreach (TalviTec.PPSP.Framework.Printer.DeviceInfo infoItem in TalviTec.PPSP.Framework.Printer.DeviceInfo.Items)
            {
                if (infoItem.Id == this.IotId)
                {
                    tray = infoItem.FeederTrays;
                }
            }

            // The first tray whose Number matches decides the result.
            foreach (TalviTec.PPSP.Framework.Printer.Models.FeederTrayItemModel feederTrayItemModel in tray)
            {
                if (feederTrayItemModel.Number == trayId)
                {
                    if (feederTrayItemModel.StockName.Length == 0)
                    {
                        return ApplicationStrings.calib_assign_no_stock;
                    }
                    else
                    {
                        return feederTrayItemModel.StockName;
                    }
                }
            }
            return ApplicationStrings.calib_assign_no_stock;
        }
    }
}
