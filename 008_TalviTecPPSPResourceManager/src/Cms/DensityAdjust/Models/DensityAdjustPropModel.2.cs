/*
 * Backs the dialog that creates or edits a density-adjustment profile, which holds one tone curve
 * per ink colour plus per-colour exceptional flags. Load first puts default values into the base
 * property dictionary, with an identity curve from (0,0) to (100,100) for every colour. In edit
 * mode it then fetches the saved profile by name and replaces the curves and flags with the
 * server's values. The Collection property lazily turns the curve array in that dictionary into
 * item models with sortable control-point lists for the view to bind to. Apply checks the name,
 * packs the four CMYK curves as In/Out pairs with the flags and sends them. The result handler
 * shows messages, and for a name clash or an in-use profile it asks the user and resends with the
 * force flag set.
 */
using System;
using System.Linq;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using System.Windows.Media;
using System.Collections.ObjectModel;
using TalviTec.PPSP.ResourceManager.Cms.ColorBalance.Models;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Cms.DensityAdjust.Models
{
    /// <summary>
    /// Dialog model whose editable values live in the base class's property dictionary, read and
    /// written through base.Get/Set by string key; InitDensityAdjustmentInformation sets up that
    /// dictionary through SetOriginalDict at the start of Load.
    /// </summary>
    public class DensityAdjustPropModel : PropsDialogModel
    {
        /// <summary>
        /// Chooses the dialog mode: NEW starts from default identity curves and sends an empty
        /// origin name, while EDIT loads an existing profile and sends the name it was selected
        /// under as the origin.
        /// </summary>
        public enum ShowPageKind
        {
            NEW = 0x01,

            EDIT = 0x02
        }

        #region Define
        /// <summary>
        /// Keys for the dictionaries exchanged with the print server; they differ from the keys the
        /// properties use in the base dictionary, for example the profile name is "Name" on the
        /// server side but "ProfileName" locally.
        /// </summary>
        private const string NAME = "Name";

        private const string BFORCE = "bForce";

        private const string UPDATED = "Updated";

        private const string COMMENT = "Comment";

        private const string EDITCOLOR = "EditColor";

        private const string POINTCOLLECTION = "PointCollection";

        private const string INVALUE = "InValue";

        private const string OUTVALUE = "OutValue";

        private const string COLORPOINT = "ColorPoint";

        private const string ORIGINNAME = "OriginName";

        private const string CPOINTDATA = "CPointData";

        private const string MPOINTDATA = "MPointData";

        private const string YPOINTDATA = "YPointData";

        private const string KPOINTDATA = "KPointData";

        private const string OPOINTDATA = "OPointData";

        private const string VPOINTDATA = "VPointData";

        private const string GPOINTDATA = "GPointData";

        private const string PAGEKIND = "ShowPageKind";

        private const string SELECTEDITEM = "SelectedItem";

        private const string FACTORY = "Factory";

        private const string DENSITYADJUSTMODEL = "DensityAdjustModel";

        private const string XFIRST = "X0";

        private const string YFIRST = "Y0";

        private const string XEND = "X1";

        private const string YEND = "Y1";

        private const string XKEY = "X";

        private const string YKEY = "Y";

        private const string CEXCEPTIONAL = "CExceptional";

        private const string MEXCEPTIONAL = "MExceptional";

        private const string YEXCEPTIONAL = "YExceptional";

        private const string KEXCEPTIONAL = "KExceptional";
        
        private const string TWOCOLOREXCEPTIONAL = "TwoColorExceptional";

        private const string EDIT_TYPE = "EditType";

        /// <summary>
        /// File name disable string
        /// </summary>
        private const string DISABLETEXT = "\\/:*?\"<>|";

        #endregion

        #region fields
        /// <summary>
        /// Default profile name for a new profile; in EDIT mode the constructor overwrites it with
        /// the passed name, and InitDensityAdjustmentInformation copies it into the base dictionary
        /// under ProfileName.
        /// </summary>
        private string name = InternationalPreference.Current.getCurrentDatedString();

        /// <summary>
        /// Name the profile had when loaded for editing; Load sets it, and the locked and in-use
        /// messages show it so they name the profile the server holds even after the user has typed
        /// a new Name.
        /// </summary>
        private string oldName = string.Empty;

        /// <summary>
        /// Default comment copied into the base dictionary; it is always empty here, so a new
        /// profile starts without a comment.
        /// </summary>
        private string _comment = string.Empty;

        /// <summary>
        /// Cache behind Collection; once built, the same instance is kept, and Load clears and
        /// refills it instead of replacing it, so views bound to it see the change.
        /// </summary>
        private ObservableCollection<DensityAdjustPropItemModel> _colorCollection;

        /// <summary>
        /// Profile picked in the resource list; only set in EDIT mode, so it stays null for NEW and
        /// is only dereferenced on EDIT paths.
        /// </summary>
        private ColorResourceListItemModel _selectedItem;
        #endregion

        #region Property    


        /// <summary>
        /// Leaves PageKind at zero, which is neither NEW nor EDIT, so Load takes the new-profile
        /// path, Apply sends an empty origin name and reads Collection in edit order.
        /// </summary>
        public DensityAdjustPropModel()  { }

        /// <summary>
        ///  Initializes a new instance of the <see cref="DensityAdjustPropModel"/> class
        ///  Ver2.0 new create
        /// </summary>
        /// <param name="_showPageKind"></param>
        /// <param name="_name"></param>
        /// <param name="_selectedItem"></param>
        /// <param name="_factory"></param>
        public DensityAdjustPropModel(ShowPageKind _showPageKind,
                                  string _name,
                                  ColorResourceListItemModel _selectedItem,
                                  DensityAdjustPropFactory _factory)
        {
            this.PageKind = _showPageKind;

            // SelectedItem and name are kept only for EDIT; in NEW mode both arguments are ignored
            // and the dated default name stays.
            if (PageKind == ShowPageKind.EDIT)
            {
                this.SelectedItem = _selectedItem;
                this.name = _name;
            }

            // The factory receives the saved name after a successful save.
            this.Factory = _factory;
        }
        /// <summary>
        /// Gets or sets Name
        /// </summary>
        public string Name
        {
            get
            {
                // Stored under "ProfileName", the key InitDensityAdjustmentInformation sets, not
                // under the NAME constant used for server dictionaries.
                return base.Get<string>("ProfileName");
            }
            set
            {
                base.Set<string>("ProfileName", value);
            }
        }

        /// <summary>
        /// Gets or sets Comment
        /// </summary>
        public string Comment
        {
            get
            {
                return base.Get<String>(COMMENT);
            }
            set
            {
                base.Set<String>(COMMENT, value);
            }
        }

        // Ver4.0 (Color-Balance) add ---------->
        /// <summary>
        /// Gets or sets IsShowAllColorCurves
        /// </summary>
        public bool IsShowAllColorCurves
        {
            get
            {
                return base.Get<bool>("IsShowAllColorCurves");
            }
            set
            {
                base.Set<bool>("IsShowAllColorCurves", value);
            }
        }

        /// <summary>
        /// Gets or sets DensityAdjustPropertyInformation
        /// </summary>
        public PropArray DensityAdjustPropertyInformation
        {
            get
            {
                // Array of one dictionary per colour, each with EditColor, PointCollection and
                // ColorPoint entries; Collection builds its item models from it, so Load must have
                // set it before Collection is first read.
                return base.Get<PropArray>("DensityAdjustPropertyInformation");
            }
            set
            {
                base.Set<PropArray>("DensityAdjustPropertyInformation", value);
            }
        }

        /// <summary>
        /// Gets or sets SelectedColorValue
        /// </summary>
        public string SelectedColorValue
        {
            get
            {
                // The selected colour as a string; the default set on load is "1".
                return base.Get<string>("SelectedColorValue");
            }
            set
            {
                base.Set<string>("SelectedColorValue", value);
            }
        }

        /// <summary>
        /// Gets or sets IsExceptionalBlackChecked
        /// </summary>
        public bool IsExceptionalBlackChecked
        {
            get
            {
                return base.Get<bool>("BlackExceptionalCheck");
            }
            set
            {
                base.Set<bool>("BlackExceptionalCheck", value);
            }
        }

        /// <summary>
        /// Gets or sets IsExceptionalMagentaChecked
        /// </summary>
        public bool IsExceptionalMagentaChecked
        {
            get
            {
                return base.Get<bool>("MagentaExceptionalCheck");
            }
            set
            {
                base.Set<bool>("MagentaExceptionalCheck", value);
            }
        }

        /// <summary>
        /// Gets or sets IsExceptionalCyanChecked
        /// </summary>
        public bool IsExceptionalCyanChecked
        {
            get
            {
                return base.Get<bool>("CyanExceptionalCheck");
            }
            set
            {
                base.Set<bool>("CyanExceptionalCheck", value);
            }
        }

        /// <summary>
        /// Gets or sets IsExceptionalYellowChecked
        /// </summary>
        public bool IsExceptionalYellowChecked
        {
            get
            {
                return base.Get<bool>("YellowExceptionalCheck");
            }
            set
            {
                base.Set<bool>("YellowExceptionalCheck", value);
            }
        }
        /// <summary>
        /// Gets or sets IsExceptionalRGBChecked
        /// </summary>
        public bool IsExceptionalRGBChecked
        {
            get
            {
                // Stands for all three of R, G and B: Load sets it only when RExceptional,
                // GExceptional and BExceptional are all true, and Apply sends it as the single
                // TwoColorExceptional flag.
                return base.Get<bool>("IsExceptionalRGBChecked");
            }
            set
            {
                base.Set<bool>("IsExceptionalRGBChecked", value);
            }
        }

        /// <summary>
        /// Gets or sets Collection
        /// </summary>
        public ObservableCollection<DensityAdjustPropItemModel> Collection
        {
            get
            {
                // Returns the cached collection, so later changes to
                // DensityAdjustPropertyInformation are not picked up by this getter; Load
                // refreshes the cache itself.
                if (_colorCollection != null)
                {
                    return _colorCollection;
                }

                _colorCollection = new ObservableCollection<DensityAdjustPropItemModel>();
               
                // The cast to object[] needs the array that Load puts into the base dictionary, so
                // this getter depends on Load having run.
                PropArray DensityAdjustArray = this.DensityAdjustPropertyInformation;
                var result = from x in (object[])DensityAdjustArray.item
                             select new DensityAdjustPropItemModel((PropDict)x);
                this._colorCollection.Clear();

                foreach (var rec in result)
                {
                    // Each item's ColorPoint array of In/Out dictionaries becomes its own editable
                    // control-point list.
                    rec.ControlPointCollection = CoverToObservableCollection(rec.ColorPoint);
                    this._colorCollection.Add(rec);
                }

                return _colorCollection;
            }
            set
            {
                this._colorCollection = value;
            }
        }

        /// <summary>
        /// Set by the constructor; Load, UpdateDensityAdjustProp and the result handler all branch
        /// on it.
        /// </summary>
        public ShowPageKind PageKind { get; set; }

        public ColorResourceListItemModel SelectedItem 
        {
            get
            {
                return this._selectedItem;
            }
            set 
            {
                this._selectedItem = value;
            }
        }

        public DensityAdjustPropFactory Factory { get; set; }

        // Ver4.0 (Color-Balance) add ----------<

        public uint EditType
        {
            // Set to 1 on load; it is kept in the base dictionary only and is not among the values
            // UpdateDensityAdjustProp sends.
            get { return base.Get<uint>(EDIT_TYPE); }
            set { base.Set<uint>(EDIT_TYPE, value); }
        }
        #endregion

        #region Private method
        /// <summary>
        /// Cover PropArray To ObservableCollection
        /// </summary>
        /// <param name="array"></param>
        /// <returns></returns>
        private ObservableCollectionWithSort<ControlPointItem> CoverToObservableCollection(PropArray array)
        {
            // Builds a new list on every call, so each colour gets its own control-point
            // collection; an empty array gives an empty list.
            ObservableCollectionWithSort<ControlPointItem> itemList = new ObservableCollectionWithSort<ControlPointItem>();
            var query = from x in (object[])array.item
                        select new ControlPointItem((PropDict)x);
            itemList.Clear();
            foreach (var rec in query)
            {
                rec.InValue=rec.InValue;
                rec.OutValue = rec.OutValue;

                itemList.Add(rec);
            }
            return itemList;
        }

        /// <summary>
        /// Load
        /// </summary>
        /// <param name="completed"></param>
        public override void Load(Action<bool> completed)
        {
            // Runs first in both modes: it installs the default dictionary that every property
            // getter reads, and the EDIT callback then overwrites parts of it.
            InitDensityAdjustmentInformation();

            if (PageKind == ShowPageKind.EDIT)
            {
                var _param = new PrintService.PropDict();
                _param.Add(NAME, SelectedItem.Name);
                // Remembered for the locked and in-use messages shown on save.
                oldName = SelectedItem.Name;

                // Completes asynchronously; every branch of the callback calls completed exactly
                // once.
                ResourceProxy.GetDensityAdjustProfile(_param, (PrintService.ResourceResult result, PrintService.PropDict dict) =>
                {
                    if (PrintService.ResourceResult.SUCCESS == result)
                    {
                        // A successful call that returns no data still ends the load with false,
                        // without logging.
                        if (dict.item != null)
                        {
                            PropDict cf = new PropDict();
                            PropDict m = new PropDict();
                            PropDict yf = new PropDict();
                            PropDict k = new PropDict();
                            PropDict o = new PropDict();
                            PropDict v = new PropDict();
                            PropDict g = new PropDict();

                            // Local array with the same name as the property; it is filled
                            // completely and only then assigned to the property.
                            PropArray DensityAdjustPropertyInformation = new PropArray();

                            // The server returns the C, M, Y and K curves as dictionaries of
                            // X0/Y0, X1/Y1, ... pairs.
                            cf = dict.Get<PropDict>(DensityAdjustPropModel.CPOINTDATA);
                            m = dict.Get<PropDict>(DensityAdjustPropModel.MPOINTDATA);
                            yf = dict.Get<PropDict>(DensityAdjustPropModel.YPOINTDATA);
                            k = dict.Get<PropDict>(DensityAdjustPropModel.KPOINTDATA);
                            // Orange and violet get the identity line from (0,0) to (100,100) in
                            // the same X/Y form, since they are not read from the server
                            // dictionary.
                            o.Add(DensityAdjustPropModel.XFIRST, 0.0);
                            o.Add(DensityAdjustPropModel.YFIRST, 0.0);
                            o.Add(DensityAdjustPropModel.XEND, 100.0);
                            o.Add(DensityAdjustPropModel.YEND, 100.0);
                            v.Add(DensityAdjustPropModel.XFIRST, 0.0);
                            v.Add(DensityAdjustPropModel.YFIRST, 0.0);
                            v.Add(DensityAdjustPropModel.XEND, 100.0);
                            v.Add(DensityAdjustPropModel.YEND, 100.0);
                            g.Add(DensityAdjustPropModel.XFIRST, 0.0);
                            g.Add(DensityAdjustPropModel.YFIRST, 0.0);
                            g.Add(DensityAdjustPropModel.XEND, 100.0);
                            g.Add(DensityAdjustPropModel.YEND, 100.0);

                            // Append order fixes the Collection indexes: 0 cyan, 1 magenta, 2
                            // yellow, 3 black, 4 orange, 5 violet; UpdateDensityAdjustProp reads
                            // indexes 0 to 3 in this order when editing. The third argument only
                            // becomes the EditColor text.
                            GetPointData(cf, DensityAdjustPropertyInformation, 1);
                            GetPointData(m, DensityAdjustPropertyInformation, 2);
                            GetPointData(yf, DensityAdjustPropertyInformation, 3);
                            GetPointData(k, DensityAdjustPropertyInformation, 0);
                            GetPointData(o, DensityAdjustPropertyInformation, 4);
                            GetPointData(v, DensityAdjustPropertyInformation, 5);

                            // Replacing the array in the base dictionary does not reset the
                            // Collection cache, hence the explicit clear-and-refill below.
                            this.DensityAdjustPropertyInformation = DensityAdjustPropertyInformation;

                            var result1 = from x in (object[])DensityAdjustPropertyInformation.item
                                          select new DensityAdjustPropItemModel((PropDict)x);

                            // If Collection was not built yet, the getter first builds it from the
                            // array just set; Clear then empties it before the same items are
                            // added again.
                            Collection.Clear();
                            foreach (var rec in result1)
                            {
                                rec.ControlPointCollection = CoverToObservableCollection(rec.ColorPoint);
                                Collection.Add(rec);
                            }

                            // Overwrite the default name and comment with the stored ones, then
                            // copy the per-colour exceptional flags.
                            Name = dict.Get<string>(DensityAdjustPropModel.NAME);
                            Comment = dict.Get<string>(DensityAdjustPropModel.COMMENT);
                            IsExceptionalCyanChecked = dict.Get<Boolean>(DensityAdjustPropModel.CEXCEPTIONAL);
                            IsExceptionalMagentaChecked = dict.Get<Boolean>(DensityAdjustPropModel.MEXCEPTIONAL);
                            IsExceptionalYellowChecked = dict.Get<Boolean>(DensityAdjustPropModel.YEXCEPTIONAL);
                            IsExceptionalBlackChecked = dict.Get<Boolean>(DensityAdjustPropModel.KEXCEPTIONAL);
                            bool isE = dict.Get<bool>("RExceptional");
                            bool isF = dict.Get<bool>("GExceptional");
                            bool isH = dict.Get<bool>("BExceptional");
                            // RGB counts as exceptional only when all three flags are true; for
                            // example R true, G true, B false gives false.
                            if(isE && isF!=false && isH!=false)
                            {
                                IsExceptionalRGBChecked=true;
                            }
                            else
                            {
                                IsExceptionalRGBChecked=false;
                            }
                            // Curves, name, comment and flags are all set before true is reported,
                            // so the caller sees a fully loaded model.
                            completed(true);
                        }
                        else
                        {
                            completed(false);
                        }
                    }
                    else
                    {
                        // Any non-success result is logged and ends the load with false.
                        Logger.Error("UserTrcProfile edit failed.");

                        completed(false);
                    }
                });
            }
            else
            {
               // New profile: there is nothing to fetch, and the defaults just installed are the
               // starting state.
               completed(true);
            }
        }

        /// <summary>
        /// Init Property Information
        /// </summary>
        private void InitDensityAdjustmentInformation() 
        {
            //ProfileName; Name of ProfileName
            //Comment; The comment attached to the TRC Profile
            //IsShowAllColorCurves; Is all color curve displayed in TRC curve Preview area
            //SelectedColorValue; The color value of the selected color in TRC curve Preview area
            //BlackExceptionalCheck; Is Black button checked as an exceptional color       
            //BlackExceptionalValue; The value of Black as an exceptional color
            //CyanExceptionalCheck; Is Cyan button checked as an exceptional color
            //CyanExceptionalValue; The value of Cyan as an exceptional color
            //MagentaExceptionalCheck;Is Magenta button checked as an exceptional color
            //MagentaExceptionalValue; The value of Magenta as an exceptional color
            //YellowExceptionalCheck; Is Yellow button checked as an exceptional color
            //YellowExceptionalValue; The value of Yellow as an exceptional color
            //OrangeExceptionalCheck; Is Orange button checked as an exceptional color
            //OrangeExceptionalValue; The value of Orange as an exceptional color
            //GreenExceptionalCheck; Is Green button checked as an exceptional color
            //GreenExceptionalValue; The value of Green as an exceptional color
            //VioletExceptionalCheck; Is Violet button checked as an exceptional color
            //VioletExceptionalValue; The value of Violet as an exceptional color
            //    "DensityAdjustPropertyInformation": Property information list of TRC curve
            //        * "EditColor": Editing color name
            //        * "PointCollection": Control point collection information list of editing colors
            //                             * "InValue": Input value X
            //                             * "OutValue": Outptu value Y
            //    "IsExceptionalRGBChecked": Is RGB checked as an exceptional color

            PrintService.PropDict propertyInfomation = new PropDict();

            // These keys must match the ones the properties pass to base.Get/Set, or a property
            // would read a value that was never put into the dictionary.
            propertyInfomation.Add("ProfileName", name);
            propertyInfomation.Add(DensityAdjustPropModel.COMMENT, _comment);

            propertyInfomation.Add("IsShowAllColorCurves", false);
            // Added as object, so the stored value is the string "1", matching
            // SelectedColorValue's string type.
            propertyInfomation.Add<object>("SelectedColorValue", 1.ToString());
            propertyInfomation.Add("BlackExceptionalCheck", false);
            propertyInfomation.Add("BlackExceptionalValue", 0.0);
            propertyInfomation.Add("CyanExceptionalCheck", false);
            propertyInfomation.Add("CyanExceptionalValue", 0.0);
            propertyInfomation.Add("MagentaExceptionalCheck", false);
            propertyInfomation.Add("MagentaExceptionalValue", 0.0);
            propertyInfomation.Add("YellowExceptionalCheck", false);
            propertyInfomation.Add("YellowExceptionalValue", 0.0);
            propertyInfomation.Add("OrangeExceptionalCheck", false);
            propertyInfomation.Add("OrangeExceptionalValue", 0.0);
            propertyInfomation.Add("GreenExceptionalCheck", false);
            propertyInfomation.Add("GreenExceptionalValue", 0.0);
            propertyInfomation.Add("VioletExceptionalCheck", false);
            propertyInfomation.Add("VioletExceptionalValue", 0.0);
            // The u suffix makes the value a uint, matching the Get<uint> in EditType.
            propertyInfomation.Add(EDIT_TYPE, 1u);
            // TRC curve property information list
            PrintService.PropArray densityAdjustPropertyInformation = new PropArray();

            // One default curve per enum member, in the order Enum.GetValues returns them
            // (ascending by underlying value); for a new profile that order decides the Collection
            // indexes that UpdateDensityAdjustProp reads.
            foreach (CommonInfoEnum.COMM_COLOR_TYPE DensityAdjustColorEnum in Enum.GetValues(typeof(CommonInfoEnum.COMM_COLOR_TYPE)))
            {
                // Property information
                int value = (int)DensityAdjustColorEnum;
                String enumName = Enum.GetName(typeof(CommonInfoEnum.COMM_COLOR_TYPE), value).ToString();
                // Skips the INVALID_COLOR member by comparing names.
                if (enumName != CommonInfoEnum.COMM_COLOR_TYPE.INVALID_COLOR.ToString())
                {
                    PrintService.PropDict densityAdjustPropertyDict = new PropDict();
                    //  Editing color name
                    densityAdjustPropertyDict.Add("EditColor", value.ToString());
                    //  Control point collection information list of editing colors
                    densityAdjustPropertyDict.Add<object>(DensityAdjustPropModel.POINTCOLLECTION, null);

                    // Two points give an identity curve: input 0 maps to output 0 and input 100
                    // maps to output 100.
                    PrintService.PropArray colorPointCollection = new PropArray();

                    // First control point
                    PrintService.PropDict colorPointDict1 = new PropDict();
                    colorPointDict1.Add(DensityAdjustPropModel.INVALUE, 0.0);
                    colorPointDict1.Add(DensityAdjustPropModel.OUTVALUE, 0.0);
                    colorPointCollection.Add(colorPointDict1);

                    // Second control point
                    PrintService.PropDict colorPointDict2 = new PropDict();
                    colorPointDict2.Add(DensityAdjustPropModel.INVALUE, 100.0);
                    colorPointDict2.Add(DensityAdjustPropModel.OUTVALUE, 100.0);
                    colorPointCollection.Add(colorPointDict2);

                    // The points are stored under ColorPoint, while PointCollection stays null.
                    densityAdjustPropertyDict.Add(DensityAdjustPropModel.COLORPOINT, colorPointCollection);

                    densityAdjustPropertyInformation.Add(densityAdjustPropertyDict);
                }
            }

            // TRC curve property information list
            propertyInfomation.Add("DensityAdjustPropertyInformation", densityAdjustPropertyInformation);

            propertyInfomation.Add("IsExceptionalRGBChecked", false);

            // Hands the finished dictionary to the base class; the property getters above read the
            // keys set here.
            base.SetOriginalDict(propertyInfomation);
        }

        /// <summary>
        /// GetPointData
        /// </summary>
        /// <param name="pointData"></param>
        /// <param name="colorAry"></param>
        /// <param name="colorIndex"></param>
        private void GetPointData(PrintService.PropDict pointData, PrintService.PropArray colorAry, int colorIndex)
        {
            //Temp property dictionary
            PrintService.PropDict tmpDict = new PropDict();

            //  Editing color name
            tmpDict.Add(DensityAdjustPropModel.EDITCOLOR, colorIndex.ToString());
            //  Control point collection information list of editing colors
            tmpDict.Add<object>(DensityAdjustPropModel.POINTCOLLECTION, null);

            //Temp property Array
            PrintService.PropArray collectionAry = new PropArray();
            //Temp property Dictionary
            PrintService.PropDict items = new PropDict();

            // Each point uses two entries, so the count is half the dictionary size rounded down:
            // the four-entry identity dictionary gives 2 points, (X0,Y0) = (0,0) and (X1,Y1) =
            // (100,100). Keys are read by index, so they must run without gaps from 0.
            int pointCount = pointData.Length / 2;
            for (int i = 0;i<pointCount; i++)
            {
                // A new dictionary per point, so each array element is a separate object.
                items = new PropDict();
                double XValue = pointData.Get<double>("X" + i.ToString());
                double YValue = pointData.Get<double>("Y" + i.ToString());
                items.Add(DensityAdjustPropModel.INVALUE, XValue);
                items.Add(DensityAdjustPropModel.OUTVALUE, YValue);
                collectionAry.Add(items);
            }

            tmpDict.Add(DensityAdjustPropModel.COLORPOINT, collectionAry);
            // Appends, so the caller's call order sets each colour's position in the array.
            colorAry.Add(tmpDict);
        }

        /// <summary>
        /// Apply
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(Action<bool> completed)
        {
            // Only an exactly empty name is rejected; the warning offers only OK, and the apply
            // reports false without contacting the server.
            if (String.Empty.Equals(this.Name))
            {
                AsyncMessage.ShowWarningMessage(null, (int)AsyncMessageButton.OK_ONLY, "Profile_edit_none_error");
                completed(false);
                return;
            }

            // The wrapper only forwards the save result to the caller's completed.
            Action<bool> _completed = null;

            if (null == _completed)
            {
                _completed = delegate(bool updateRet)
                {
                    completed(updateRet);
                };
            }            

            UpdateDensityAdjustProp(_completed);
        }

        
        /// <summary>
        /// Update a Density(Memory Color) Profile
        /// </summary>
        /// <param name="callback">callback method</param>
        private void UpdateDensityAdjustProp(Action<bool> callback)
        {
            PrintService.PropDict props = new PrintService.PropDict();
            props.Add(DensityAdjustPropModel.NAME, this.Name);
            props.Add(DensityAdjustPropModel.COMMENT, this.Comment);
            // The origin name is the name the profile was selected under in EDIT, and empty in
            // NEW.
            if (PageKind == ShowPageKind.EDIT)
            {
                props.Add(DensityAdjustPropModel.ORIGINNAME, SelectedItem.Name);
            }
            else
            {
                props.Add(DensityAdjustPropModel.ORIGINNAME, String.Empty);
            }
            // The first attempt is never forced; bForce and isExist only become true after the
            // user confirms an overwrite in the result handler.
            props.Add(DensityAdjustPropModel.BFORCE, false);
            // Timestamp in the current culture's default date and time format.
            props.Add(DensityAdjustPropModel.UPDATED, DateTime.Now.ToString());
            props.Add("isExist", false);
            PrintService.PropDict cf = new PrintService.PropDict();
            PrintService.PropDict m = new PrintService.PropDict();
            PrintService.PropDict y = new PrintService.PropDict();
            PrintService.PropDict k = new PrintService.PropDict();

            // Each colour's Collection index depends on the mode: for a new profile it follows the
            // enum order from InitDensityAdjustmentInformation, read here as K, C, M, Y; for an
            // edited profile it follows Load's append order C, M, Y, K. Changing either order
            // means changing these indexes too.
            if (PageKind == ShowPageKind.NEW)
            {
                CreatePointData(k, Collection[0]);
                CreatePointData(cf, Collection[1]);
                CreatePointData(m, Collection[2]);
                CreatePointData(y, Collection[3]);
            }
            else
            {
                CreatePointData(cf, Collection[0]);
                CreatePointData(m, Collection[1]);
                CreatePointData(y, Collection[2]);
                CreatePointData(k, Collection[3]);
            }

            // Each curve is sent as In0/Out0, In1/Out1, ... pairs built by CreatePointData.
            props.Add(DensityAdjustPropModel.CPOINTDATA, cf);
            props.Add(DensityAdjustPropModel.MPOINTDATA, m);
            props.Add(DensityAdjustPropModel.YPOINTDATA, y);
            props.Add(DensityAdjustPropModel.KPOINTDATA, k);

            props.Add(DensityAdjustPropModel.CEXCEPTIONAL, this.IsExceptionalCyanChecked);
            props.Add(DensityAdjustPropModel.MEXCEPTIONAL, this.IsExceptionalMagentaChecked);
            props.Add(DensityAdjustPropModel.YEXCEPTIONAL, this.IsExceptionalYellowChecked);
            props.Add(DensityAdjustPropModel.KEXCEPTIONAL, this.IsExceptionalBlackChecked);
            // The single RGB flag is sent under TwoColorExceptional.
            props.Add(DensityAdjustPropModel.TWOCOLOREXCEPTIONAL,this.IsExceptionalRGBChecked);
            UpdateDensityAdjustPropInfo(props, (updateRet) => 
            {
                callback(updateRet);
            });
        }

        /// <summary>
        /// Update a Density(Memory Color) Profile
        /// </summary>
        /// <param name="props">Property information dictionary</param>
        /// <param name="callback">callback</param>
        public void UpdateDensityAdjustPropInfo(PrintService.PropDict props, Action<bool> callback)
        {                       
            // Called again from the overwrite prompts with the same props dictionary, so flags set
            // for one retry stay set on the next; on every path the callback runs at most once.
            ResourceProxy.UpdateDensityAdjustProfile(props, result =>
            {
                switch (result)
                {
                    // Time out
                    case PrintService.ResourceResult.TIMEOUT:
                        // Timeout: the error message names the profile, and false is reported only
                        // when the user answers OK.
                        Logger.Error("OutputProfile edit failed by Other from {0}", Name);
                        AsyncMessage.ShowErrorMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                                                          {
                                                              if (e.result == AsyncMessageResult.OK)
                                                              {
                                                                  callback(false);
                                                              }
                                                          },
                                                      "jobRes_ResourceList_Modify_NG_Edit_Error",
                                                      Name);
                        break;
                    // OTHER
                    case PrintService.ResourceResult.OTHER:
                        // Edit mode
                        if (PageKind == ShowPageKind.EDIT)
                        {
                            AsyncMessage.ShowErrorMessage(null, "file_edit_error");
                        }
                        // New mode
                        else
                        {
                            AsyncMessage.ShowErrorMessage(null, "file_new_error");
                        }
                        Logger.Error("OutputProfile edit failed by Other from {0}", Name);
                        callback(false);
                        break;
                    // SUCCESS
                    case PrintService.ResourceResult.SUCCESS:
                        // On success the factory gets the saved name before the caller hears true.
                        Factory.SetFactoryProps(null, this.Name);
                        Logger.Debug("DensityAdjustProp edit succeeded from {0}", Name);
                        callback(true);
                        break;
                    // Disk Full
                    case PrintService.ResourceResult.DISKFULL:
                        // Disk full: as with a timeout, false is reported only when the message is
                        // closed with OK.
                        Logger.Error("OutputProfile edit failed by Other from {0}", Name);
                        AsyncMessage.ShowErrorMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                                                          {
                                                              if (e.result == AsyncMessageResult.OK)
                                                              {
                                                                  callback(false);
                                                              }
                                                          },
                                                      "jobRes_ResourceList_DiskFull_Add_Error",
                                                      this.Name);
                        break;
                    // Max Entry
                    case PrintService.ResourceResult.MAXENTRY:
                        Logger.Error("DensityAdjustProp edit failed by Other from {0}", Name);
                        // Max entries: the delegate ignores the button, so false is reported
                        // whenever the message closes.
                        AsyncMessage.ShowErrorMessage(delegate { callback(false); },
                                                      "jobRes_ResourceList_MaxEntry_Add_Error",
                                                      this.Name);
                        break;

                    // Same name exists
                    case PrintService.ResourceResult.SAMENAMEEXISTS:
                        // Same name: YES sets isExist and bForce and sends the same props again;
                        // NO reports false.
                        AsyncMessage.ShowWarningMessage((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.YES)
                            {
                                props.Set<bool>("isExist", true);
                                props.Set<bool>(BFORCE, true);
                                // The retry's result, including any further prompt, flows to the
                                // original callback.
                                UpdateDensityAdjustPropInfo(props, (updateRet) =>
                                {
                                    callback(updateRet);
                                });
                            }
                            else
                            {
                                callback(false);
                            }
                        }, (int)AsyncMessageButton.YES_NO, "densityAdjust_sameName_notify");
                        break;
                    // Resource Locked
                    case PrintService.ResourceResult.LOCKED:
                        // Locked messages use oldName, the name recorded in Load; for a new
                        // profile it stays empty.
                        Logger.Error("DensityAdjustProp edit failed by Other from {0}", oldName);
                        AsyncMessage.ShowErrorMessage(delegate { callback(false); },
                                                      "file_rename_locked",
                                                      oldName);
                        break;
                    // Resource Using
                    case PrintService.ResourceResult.USING:
                        AsyncMessage.ShowWarningMessage((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.YES)
                            {
                                // In use: YES sets only bForce before resending; isExist keeps
                                // whatever value it already had.
                                props.Set<bool>(BFORCE, true);
                                UpdateDensityAdjustPropInfo(props, (updateRet) =>
                                {
                                    callback(updateRet);
                                });
                            }
                            else
                            {
                                callback(false);
                            }
                        }, (int)AsyncMessageButton.YES_NO, "file_rename_using", oldName);
                        break;
                    // Any other result is logged and reports false after the mode-specific error
                    // message closes.
                    default:
                        Logger.Error("OutputProfile edit failed by Other from {0}", Name);
                        // Edit mode
                        if (PageKind == ShowPageKind.EDIT)
                        {
                            AsyncMessage.ShowErrorMessage(delegate { callback(false); }, "file_edit_error");
                        }
                        // New mode
                        else
                        {
                            AsyncMessage.ShowErrorMessage(delegate { callback(false); }, "file_new_error");
                        }
                        break;
                }
            });
        }

        /// <summary>
        /// Create PointData
        /// </summary>
        /// <param name="PointData">PointData</param>
        /// <param name="Collection">DensityAdjustPropItemModel</param>
        private void CreatePointData(PrintService.PropDict PointData, DensityAdjustPropItemModel Collection)
        {
            // Writes one In/Out pair per control point in list order; with the default two points
            // this gives In0 = 0, Out0 = 0, In1 = 100, Out1 = 100. An empty list writes nothing.
            for (int i = 0; i < Collection.ControlPointCollection.Count; i++)
            {
                PointData.Add("In" + i.ToString(), Collection.ControlPointCollection[i].InValue);
                PointData.Add("Out" + i.ToString(), Collection.ControlPointCollection[i].OutValue);
            }
        }

        #endregion
    }
}
