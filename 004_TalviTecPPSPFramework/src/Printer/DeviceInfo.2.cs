/*
 * Holds the process-wide list of printers built from the server's device array, with each
 * printer's fixed capabilities as reported at start-up. Initialize must run before FindDeviceById,
 * or before any list model that looks its device up. For each array entry it creates a DeviceInfo
 * and copies the values. It then forces creation of the tray, destination and ink list models so
 * they start following events. Finally it registers the UI settings files that fit the device
 * under its engine type and initialises ProductDependValues. Everything else on a DeviceInfo is
 * read-only from outside, or is created lazily on first access and cached for the object's
 * lifetime.
 */
using System;
using System.Linq;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.PrintService;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Controls.Helper.DependencyInjection;
using System.Windows;
using System.Windows.Media.Effects;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Services.UPRTStructuresEnum;

namespace TalviTec.PPSP.Framework.Printer
{
    public class DeviceInfo
    {
        #region constructor
        /// <summary>
        /// Instances are created only by Initialize.
        /// </summary>
        private DeviceInfo()
        {
        }
        #endregion

        #region static members
        /// <summary>
        /// Stays null until the first Initialize, and every call replaces it with a new collection,
        /// so code holding the old collection no longer sees the current devices.
        /// </summary>
        public static ObservableCollection<DeviceInfo> Items { get; private set; } 

        /// <summary>
        /// Exceptions from reading the array are not caught here: they end Initialize and leave the
        /// devices added so far in Items, including the current one, partly filled.
        /// </summary>
        public static void Initialize(PropArray devices)
        {
            int count = devices.Length;

            DeviceInfo.Items = new ObservableCollection<DeviceInfo>();
            for(int i=0; i<count; ++i)
            {
                var device = (PropDict)devices.item[i];
                
                DeviceInfo info = new DeviceInfo();
                // Added before its fields are set, so FindDeviceById can already return this
                // device while the list models below are created.
                DeviceInfo.Items.Add(info);

                info.Id = device.Get<uint>("Id");

                // Raw numbers are cast straight to the engine and feed enums. An unlisted engine
                // later yields the device name Unknown, and a feed value other than sheet or roll
                // makes both IsCutSheet and IsContinuousSheet false.
                info.EngineType = (UPD_ENGINE)device.Get<uint>("EngineType");
                info.FeedType = (UPRTStructuresEnum.UPD_FEED)device.Get<uint>("FeedType");
                info.Sides = device.Get<uint>("Sides");
                info.Colors = device.Get<uint>("Colors");

                Logger.Debug("engine={0}, feed={1} sides={2} colors={3}", info.EngineType, info.FeedType, info.Sides, info.Colors);

                info.MaxMonoSpped = device.Get<uint>("MaxMonoSpped");
                info.MaxColorSpped = device.Get<uint>("MaxColorSpped");
                info.MaxCFSpped = device.Get<uint>("MaxCFSpped");

                info.MinMediaWeight = device.Get<uint>("MinMediaWeight");
                info.MaxMediaWeight = device.Get<uint>("MaxMediaWeight");
                info.IsMediaWeightRangeSupported = device.Get<bool>("IsMediaWeightRangeSupported");

                info.MinMediaX = device.Get<uint>("MinMediaX");
                info.MaxMediaX = device.Get<uint>("MaxMediaX");
                info.MinMediaY = device.Get<uint>("MinMediaY");
                info.MaxMediaY = device.Get<uint>("MaxMediaY");

                info.UpperBanArea = device.Get<uint>("UpperBanArea");
                info.LowerBanArea = device.Get<uint>("LowerBanArea");
                info.LeftBanArea = device.Get<uint>("LeftBanArea");
                info.RightBanArea = device.Get<uint>("RightBanArea");

                info.DiaNumDevice = device.Get<uint>("DiaNumDevice");
                info.DiaNumAssign = device.Get<uint>("DiaNumAssign");

                // Reading these properties creates each list model now, so each one subscribes to
                // its shared info lists and server events at start-up. Status, waste bottle, dust
                // box, other consumables and disk usage models are left to be created on first
                // read.
                FeederTrayListModel feedTray = info.FeederTrays;
                OutputTrayListModel outputTray = info.OutputTrays;
                PaperSourceListModel paperSrc = info.PaperSources;
                AutoTrayListModel autoTray = info.AutoTrays;
                InsertTrayListModel insertTray = info.InsertTrays;
                SpesialPageTrayListModel specialPageTray = info.SpecialPageTray;
                FirstPageTrayListModel firstPageTray = info.FirstPageTray;
                CoverPageTrayListModel coverPageTray = info.CoverPageTray;
                PaperDestinationListModel paperDest = info.PaperDestinations;
                InkUsageListModel inkList = info.InkUsages;
                Logger.Debug("feedTray={0}, outputTray={1}, paperSrc={2}, autoTray={3}, insertTray={4}, specialPageTray={5}, paperDest={6}, inkList={7}, coverPageTray={8}",
                    feedTray.Count, outputTray.Count, paperSrc.Count, autoTray.Count, insertTray.Count, specialPageTray.Count, paperDest.Count, inkList.Count, coverPageTray.Count);

                // Runs once per device. With two devices, the items settings manager receives two
                // file sets, one per engine type key, and ProductDependValues.Current.Initialize
                // runs twice; with an empty array neither runs.
                info.CreateItemsSettings();
                ProductDependValues.Current.Initialize();
            }
        }

        /// <summary>
        /// Registers the generated file names under the engine type's name. Any failure, including
        /// Application.Current not implementing IItemsSettingsManager (which leaves ism null), is
        /// logged and swallowed, so Initialize goes on to the next device.
        /// </summary>
        private void CreateItemsSettings()
        {
            try
            {
                Collection<string> itemsSettingsFiles = GetItemsSettingsFiles();
                IItemsSettingsManager ism = System.Windows.Application.Current as IItemsSettingsManager;
                ism.ItemsSettingsDict.AddFiles(EngineType.ToString(), itemsSettingsFiles);
            }
            catch (Exception ex)
            {
                Foundation.Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Builds resource names for 18 base settings files, each followed by its 8 variants in a
        /// fixed order, giving 162 names. For a mono cut-sheet device the GridItemsSettings group
        /// is GridItemsSettings.xml, then GridItemsSettings_mono.xml, then
        /// GridItemsSettings_cut.xml, then the engine, market region, branding, theme, pointing
        /// device and engine_pointing-device variants, all behind the prefix. This method does not
        /// check that any of these files exist.
        /// </summary>
        private Collection<string> GetItemsSettingsFiles()
        {
            Collection<string> itemsSettingsFiles = new Collection<string>();
            string postfix = ".xml";
            string uc = "_";
            string prefix = "TalviTec.PPSP.ClientAsset.Configs.";
            string[] files = new string[]{ "AccordionItemsSettings", 
                                                                "ComboBoxItemsSettings", 
                                                                "GridItemsSettings", 
                                                                "MenuItemsSettings", 
                                                                "TabItemsSettings", 
                                                                "TreeItemsSettings",
                                                                "ListBoxItemsSettings",
                                                                "JobProperty.AccordionItemsSettings",
                                                                "JobProperty.ComboBoxItemsSettings",
                                                                "JobProperty.GridItemsSettings",
                                                                "JobProperty.MenuItemsSettings",
                                                                "JobProperty.TabItemsSettings",
                                                                "JobProperty.TreeItemsSettings",
                                                                "JobProperty.ListBoxItemsSettings",
                                                                "JobProperty.JobPropertySettings",
                                                                "JobProperty.JobPropertyUnitConstituents",
                                                                "JobProperty.SummaryConstituents",
                                                                "JobProperty.SummaryConstituentsTemplate"};
            // Any feed type other than sheet gives the cf suffix, not only roll feed. The last
            // entry joins the engine and pointing device names with an underscore, giving names
            // such as GridItemsSettings_<engine>_<pointing device>.xml.
            string[] localFiles = new string[] { IsColor?"color":"mono", 
                                                                    IsCutSheet?"cut":"cf", 
                                                                    EngineType.ToString(),  
                                                                    SystemConfiguration.Current.MarketRegion.ToString(), 
                                                                    SystemConfiguration.Current.Branding.ToString(), 
                                                                    SystemConfiguration.Current.Theme.ToString(), 
                                                                    SystemConfiguration.Current.PointingDevice.ToString(),
                                                                    EngineType.ToString() + "_" + SystemConfiguration.Current.PointingDevice.ToString()
                                                                    };
            
            foreach (var file in files)
            {
                itemsSettingsFiles.Add(prefix + file + postfix);
                foreach (var local in localFiles)
                {
                    itemsSettingsFiles.Add(prefix + file + uc + local + postfix);
                }
            }

            return itemsSettingsFiles;
        }

        /// <summary>
        /// Returns the first device with a matching Id, or null if there is none. Items must
        /// already be set by Initialize, because LINQ Where throws on a null source.
        /// </summary>
        public static DeviceInfo FindDeviceById(uint iotId)
        {
            var inItems = DeviceInfo.Items.Where(x => x.Id == iotId);
            var info = inItems.FirstOrDefault();
            return info;
        }
        #endregion

        #region iotId
        public uint Id
        {
            get;
            private set;
        }
        #endregion

        #region EngineType
        public UPD_ENGINE EngineType
        {
            get;
            private set;
        }
        #endregion

        #region FeedType
        public UPRTStructuresEnum.UPD_FEED FeedType
        {
            get;
            private set;
        }
        #endregion

        #region Sides
        public uint Sides
        {
            get;
            private set;
        }
        #endregion

        #region Colors
        public uint Colors
        {
            get;
            private set;
        }

        /// <summary>
        /// Any Colors value above 1 counts as colour: 4 gives true, while 1 and 0 give false.
        /// </summary>
        public bool IsColor
        {
            get { return this.Colors > 1; }
        }
        #endregion

        #region FeedType
        /// <summary>
        /// Both feed checks are false for any feed type other than sheet and roll.
        /// </summary>
        public bool IsCutSheet
        {
            get { return (this.FeedType == UPRTStructuresEnum.UPD_FEED.UPD_COMM_FEED_SHEET); }            
        }
        public bool IsContinuousSheet
        {
            get { return (this.FeedType == UPRTStructuresEnum.UPD_FEED.UPD_COMM_FEED_ROLL); }
        }
        #endregion

        #region MaxMonoSpped
        public uint MaxMonoSpped
        {
            get;
            private set;
        }
        #endregion

        #region MaxColorSpped
        public uint MaxColorSpped
        {
            get;
            private set;
        }
        #endregion

        #region MaxCFSpped
        public uint MaxCFSpped
        {
            get;
            private set;
        }
        #endregion

        #region MaxMediaWeight
        public uint MaxMediaWeight
        {
            get;
            private set;
        }
        #endregion

        #region MinMediaWeight
        public uint MinMediaWeight
        {
            get;
            private set;
        }
        #endregion

        #region IsMediaWeightRangeSupported
        public bool IsMediaWeightRangeSupported
        {
            get;
            private set;
        }
        #endregion

        #region MaxMediaX
        public uint MaxMediaX
        {
            get;
            private set;
        }
        #endregion

        #region MinMediaX
        public uint MinMediaX
        {
            get;
            private set;
        }
        #endregion

        #region MaxMediaY
        public uint MaxMediaY
        {
            get;
            private set;
        }
        #endregion

        #region MinMediaY
        public uint MinMediaY
        {
            get;
            private set;
        }
        #endregion

        #region UpperBanArea
        public uint UpperBanArea
        {
            get;
            private set;
        }
        #endregion

        #region LowerBanArea
        public uint LowerBanArea
        {
            get;
            private set;
        }
        #endregion

        #region LeftBanArea
        public uint LeftBanArea
        {
            get;
            private set;
        }
        #endregion

        #region RightBanArea
        public uint RightBanArea
        {
            get;
            private set;
        }
        #endregion

        #region DiaNumDevice
        public uint DiaNumDevice
        {
            get;
            private set;
        }
        #endregion

        #region DiaNumAssign
        public uint DiaNumAssign
        {
            get;
            private set;
        }
        #endregion

        #region DeviceName
        public string DeviceName
        {
            get
            {
                // Recomputed on every read from the engine type and max colour speed.
                return GetDeviceDisplayName(this.EngineType, this.MaxColorSpped);
            }
        }
        #endregion

        #region GetDeviceDisplayName
        /// <summary>
        /// Maps the engine type to a product name resource string. Only the SPINA engine also looks
        /// at the speed: exactly 100 and exactly 80 each select their own name, and any other speed
        /// selects the general one. Unlisted engines get the literal, non-resource text Unknown.
        /// </summary>
        public static string GetDeviceDisplayName(UPD_ENGINE engineType, uint maxColorSpeed)
        {
            switch (engineType)
            {
                case UPD_ENGINE.UPD_COMM_ENGINE_NIKE:
                    return ProductNameStrings.productName_SABA;
                case UPD_ENGINE.UPD_COMM_ENGINE_SPINA:
                    if (maxColorSpeed == 100)
                    {
                        return ProductNameStrings.productName_CHMX_1000;
                    }
                    else if (maxColorSpeed == 80)
                    {
                        return ProductNameStrings.productName_CHMX_800;
                    }
                    else
                    {
                        return ProductNameStrings.productName_CHMX;
                    }
                case UPD_ENGINE.UPD_COMM_ENGINE_EPCH:
                    return ProductNameStrings.productName_EPCH;
                case UPD_ENGINE.UPD_COMM_ENGINE_EPCM:
                    return ProductNameStrings.productName_EPCM;
                case UPD_ENGINE.UPD_COMM_ENGINE_SAKSNK:
                    return ProductNameStrings.productName_SKSM;
                case UPD_ENGINE.UPD_COMM_ENGINE_RHEA:
                    return ProductNameStrings.productName_RISR;
                case UPD_ENGINE.UPD_COMM_ENGINE_DISCUS:
                    return ProductNameStrings.productName_DISN;
                case UPD_ENGINE.UPD_COMM_ENGINE_SHERAZADE:
                    return ProductNameStrings.productName_SED;
                default:
                    return "Unknown";
            }
        }
        #endregion

        #region DisplayName
        public string DisplayName
        {
            get
            {
                // DeviceName fills format argument 0 and Id fills argument 1.
                return String.Format(ApplicationStrings.iotMimic_printerName, this.DeviceName, this.Id);
            }
        }
        #endregion

        #region override ToString
        public override string ToString()
        {
            // WPF controls showing a DeviceInfo without a template display this text.
            return this.DisplayName;
        }
        #endregion

        #region Status
        /// <summary>
        /// This and the models below are created on first read and then cached, each bound to this
        /// device's Id for the rest of the object's life.
        /// </summary>
        private PrinterStatusModel _printerStatusModel = null;
        public PrinterStatusModel Status
        {
            get
            {
                if(_printerStatusModel == null)
                {
                    _printerStatusModel = new PrinterStatusModel(this.Id);
                }
                return _printerStatusModel;
            }
        }
        #endregion

        #region FeederTrays
        private FeederTrayListModel _feederListModel = null;
        public FeederTrayListModel FeederTrays
        {
            get
            {
                if (_feederListModel == null)
                {
                    _feederListModel = new FeederTrayListModel(this.Id);
                }
                return _feederListModel;
            }
        }
        #endregion

        #region PaperSources
        private PaperSourceListModel _paperSourceListModel = null;
        public PaperSourceListModel PaperSources
        {
            get
            {
                if (_paperSourceListModel == null)
                {
                    _paperSourceListModel = new PaperSourceListModel(this.Id);
                }
                return _paperSourceListModel;
            }
        }
        #endregion

        #region AutoTrays
        private AutoTrayListModel _autoTrayListModel = null;
        public AutoTrayListModel AutoTrays
        {
            get
            {
                if (_autoTrayListModel == null)
                {
                    _autoTrayListModel = new AutoTrayListModel(this.Id);
                }
                return _autoTrayListModel;
            }
        }
        #endregion

        #region InsertTrays
        private InsertTrayListModel _insertTrayListModel = null;
        public InsertTrayListModel InsertTrays
        {
            get
            {
                if (_insertTrayListModel == null)
                {
                    _insertTrayListModel = new InsertTrayListModel(this.Id);
                }
                return _insertTrayListModel;
            }
        }
        #endregion

        #region FirstPageTray
        private FirstPageTrayListModel _firstPageTrayListModel = null;
        public FirstPageTrayListModel FirstPageTray
        {
            get
            {
                if (_firstPageTrayListModel == null)
                {
                    _firstPageTrayListModel = new FirstPageTrayListModel(this.Id);
                }
                return _firstPageTrayListModel;
            }
        }
        #endregion

        #region SpecialPageTray
        private SpesialPageTrayListModel _spesialPageTrayListModel = null;
        public SpesialPageTrayListModel SpecialPageTray
        {
            get
            {
                if (_spesialPageTrayListModel == null)
                {
                    _spesialPageTrayListModel = new SpesialPageTrayListModel(this.Id);
                }
                return _spesialPageTrayListModel;
            }
        }
        #endregion

        #region CoverPageTray
        private CoverPageTrayListModel _coverPageTrayListModel = null;
        public CoverPageTrayListModel CoverPageTray
        {
            get
            {
                if (_coverPageTrayListModel == null)
                {
                    _coverPageTrayListModel = new CoverPageTrayListModel(this.Id);
                }
                return _coverPageTrayListModel;
            }
        }
        #endregion

        #region OutputTrays
        private OutputTrayListModel _outputTrayListModel = null;
        public OutputTrayListModel OutputTrays
        {
            get
            {
                if (_outputTrayListModel == null)
                {
                    _outputTrayListModel = new OutputTrayListModel(this.Id);
                }
                return _outputTrayListModel;
            }
        }
        #endregion

        #region PaperDestinations
        private PaperDestinationListModel _paperDestListModel = null;
        public PaperDestinationListModel PaperDestinations
        {
            get
            {
                if (_paperDestListModel == null)
                {
                    _paperDestListModel = new PaperDestinationListModel(this.Id);
                }
                return _paperDestListModel;
            }
        }
        #endregion

        #region InkUsages
        private InkUsageListModel _inkUsageListModel = null;
        public InkUsageListModel InkUsages
        {
            get
            {
                if (_inkUsageListModel == null)
                {
                    _inkUsageListModel = new InkUsageListModel(this.Id);
                }
                return _inkUsageListModel;
            }
        }
        #endregion

        #region

        private WasteBottleAndDrumInfoListModel _WasteBottleAndDrumInfoListModel = null;
        public WasteBottleAndDrumInfoListModel WasteBottleAndDrumInfos
        {
            get
            {
                if (_WasteBottleAndDrumInfoListModel == null)
                {
                    _WasteBottleAndDrumInfoListModel = new WasteBottleAndDrumInfoListModel(this.Id);
                }
                return _WasteBottleAndDrumInfoListModel;
            }
        }

        #endregion
        #region
        private DustboxInfoListModel _DustboxInfoListModel = null;
        public DustboxInfoListModel DustboxInfos
        {
            get
            {
                if (_DustboxInfoListModel == null)
                {
                    _DustboxInfoListModel = new DustboxInfoListModel(this.Id);
                }
                return _DustboxInfoListModel;
            }
        }
        #endregion

        #region
        private OtherConsumerableListModel _OtherConsumerableListModel = null;
        public OtherConsumerableListModel OtherConsumerables
        {
            get
            {
                if (_OtherConsumerableListModel == null)
                {
                    _OtherConsumerableListModel = new OtherConsumerableListModel(this.Id);
                }
                return _OtherConsumerableListModel;
            }
        }
        #endregion

        #region
        private DiskUsageListModel _DiskUsageListModel = null;
        public DiskUsageListModel DiskUsages
        {
            get
            {
                if (_DiskUsageListModel == null)
                {
                    // Unlike the other models, this one is constructed without the device Id.
                    _DiskUsageListModel = new DiskUsageListModel();
                }
                return _DiskUsageListModel;
            }
        }
        #endregion
    }
}
