using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Controls.Helper.DependencyInjection;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using System.Runtime.Remoting.Contexts;
using TalviTec.PPSP.Framework.Models;

namespace TalviTec.PPSP.Framework.Printer
{
	/// <summary>
	/// One entry per attached print engine. The constructor is private, so instances come only from
	/// Initialize.
	/// </summary>
	public class DeviceInfo
	{
		/// <summary>
		/// Initialize replaces this collection rather than clearing it, so bindings to the old
		/// collection keep the old devices. It is null until Initialize runs.
		/// </summary>
		public static ObservableCollection<DeviceInfo> Items { get; private set; }

		/// <summary>
		/// Builds Items in the order of devices. With autoGenerateList false, the tray, source, ink
		/// and calibration list models are created on first use instead of here.
		/// </summary>
		public static void Initialize( PropArray devices, bool autoGenerateList = true )
		{
			uint size = (uint)devices.Length;

			Items = new ObservableCollection<DeviceInfo>();

			for ( int deviceIndex = 0; deviceIndex < size; deviceIndex++ )
			{
				var dev = (PropDict)devices.item[ deviceIndex ];

				var device = new DeviceInfo();
				// The device is added before its properties are set and before any list model is
				// built, because list models look the device up in Items. Several of them index
				// Items[Id - 1], which holds only while Ids run 1, 2, 3 in array order.
				Items.Add( device );

				device.Id = dev.Get<uint>( "Id" );
				device.EngineType = (UPRTStructuresEnum.UPD_ENGINE)dev.Get<uint>( "EngineType" );
				device.FeedType = (UPRTStructuresEnum.UPD_FEED)dev.Get<uint>( "FeedType" );
				device.Sides = dev.Get<uint>( "Sides" );
				device.Colors = dev.Get<uint>( "Colors" );

				// When these keys are absent, IsBustle stays false and VariantType stays 0.
				// VariantType 0 selects the base product name in GetDeviceDisplayName.
				if ( dev.Contains( "IsBustle" ) ) //IoT1.5以前は存在しない
				{
					device.IsBustle = dev.Get<bool>( "IsBustle" );
				}

				if ( dev.Contains( "VariantType" ) ) //IoT1.5以前は存在しない
				{
					device.VariantType = dev.Get<uint>( "VariantType" );
				}

				Logger.Debug( "engine={0}, feed={1} sides={2} colors={3} bustle={4} variant={5}",
					device.EngineType, device.FeedType, device.Sides, device.Colors, device.IsBustle, device.VariantType );

				device.MaxMonoSpped = dev.Get<uint>( "MaxMonoSpped" );
				device.MaxColorSpped = dev.Get<uint>( "MaxColorSpped" );
				device.MaxCFSpped = dev.Get<uint>( "MaxCFSpped" );
				device.MinMediaWeight = dev.Get<uint>( "MinMediaWeight" );
				device.MaxMediaWeight = dev.Get<uint>( "MaxMediaWeight" );
				device.IsMediaWeightRangeSupported = dev.Get<bool>( "IsMediaWeightRangeSupported" );
				device.MinMediaX = dev.Get<uint>( "MinMediaX" );
				device.MaxMediaX = dev.Get<uint>( "MaxMediaX" );
				device.MinMediaY = dev.Get<uint>( "MinMediaY" );
				device.MaxMediaY = dev.Get<uint>( "MaxMediaY" );
				device.UpperBanArea = dev.Get<uint>( "UpperBanArea" );
				device.LowerBanArea = dev.Get<uint>( "LowerBanArea" );
				device.LeftBanArea = dev.Get<uint>( "LeftBanArea" );
				device.RightBanArea = dev.Get<uint>( "RightBanArea" );
				device.DiaNumDevice = dev.Get<uint>( "DiaNumDevice" );
				device.DiaNumAssign = dev.Get<uint>( "DiaNumAssign" );

				// When these keys are absent, IsDuplex stays false and both unit ids stay 0.
				if ( dev.Contains( "IsDuplex" ) ) //EPC Series以外は存在しない
				{
					device.IsDuplex = dev.Get<bool>( "IsDuplex" );
				}

				if ( dev.Contains( "UpperUnitId" ) ) //EPC Series以外は存在しない
				{
					device.UpperUnitId = dev.Get<uint>( "UpperUnitId" );
				}

				if ( dev.Contains( "LowerUnitId" ) ) //EPC Series以外は存在しない
				{
					device.LowerUnitId = dev.Get<uint>( "LowerUnitId" );
				}

				// Reading each getter creates that list model now. The values are kept only for
				// the log line.
				if ( autoGenerateList )
				{
					var feedTray = device.FeederTrays;
					var outputTray = device.OutputTrays;
					var paperSrc = device.PaperSources;
					var autoTray = device.AutoTrays;
					var insertTray = device.InsertTrays;
					var specialPageTray = device.SpecialPageTray;
					var exceptionPageTray = device.ExceptionPageTray;
					var firstPageTray = device.FirstPageTray; //explicit load
					var coverPageTray = device.CoverPageTray;
					var paperDest = device.PaperDestinations;
					var calibOutputTrays = device.CalibOutputTrays; //explicit load
					var inkList = device.InkUsages;
					var preflightTray = device.PreflightTray; //explicit load

					Logger.Debug( "feedTray={0}, outputTray={1}, paperSrc={2}, autoTray={3}, insertTray={4}, specialPageTray={5}, paperDest={6}, inkList={7}, coverPageTray={8}, exceptionPageTray={9}, preflightTray={10}",
						feedTray.Count, outputTray.Count, paperSrc.Count, autoTray.Count, insertTray.Count, specialPageTray.Count, paperDest.Count, inkList.Count,
						coverPageTray.Count, exceptionPageTray.Count, preflightTray.Count );
				}

				// Runs after the device is in Items. Any failure is logged inside and does not
				// stop the loop.
				device.CreateItemsSettings();

				// Called once per device, each time after that device has been added.
				ProductDependValues.Current.Initialize();
			}
		}

		/// <summary>
		/// Registers this engine's settings file candidates under StringEngineType. Any exception
		/// is logged and swallowed so the remaining devices still load. That includes a null
		/// manager when the application does not implement IItemsSettingsManager.
		/// </summary>
		private void CreateItemsSettings()
		{
			try
			{
				var list = this.GetItemsSettingsFiles();

				var manager = Application.Current as IItemsSettingsManager;
				manager.ItemsSettingsDict.AddFiles( this.StringEngineType, list );
			}
			catch ( Exception ex )
			{
				Logger.Error( ex.ToString() );
			}
		}

		/// <summary>
		/// Returns 18 base names × (1 plain + 9 suffixed) = 180 resource names, with each base
		/// name's plain entry first. Example:
		/// "TalviTec.PPSP.ClientAsset.Configs.GridItemsSettings.xml", then
		/// "...GridItemsSettings_color.xml" for a device with Colors 2.
		/// </summary>
		private Collection<string> GetItemsSettingsFiles()
		{
			var files = new Collection<string>();

			var extension = ".xml";
			var splitSymbol = "_";
			string assetPath = "TalviTec.PPSP.ClientAsset.Configs.";
			var fileNames = new string[] {   "AccordionItemsSettings"
											 , "ComboBoxItemsSettings"
											 , "GridItemsSettings"
											 , "MenuItemsSettings"
											 , "TabItemsSettings"
											 , "TreeItemsSettings"
											 , "ListBoxItemsSettings"
											 , "JobProperty.AccordionItemsSettings"
											 , "JobProperty.ComboBoxItemsSettings"
											 , "JobProperty.GridItemsSettings"
											 , "JobProperty.MenuItemsSettings"
											 , "JobProperty.TabItemsSettings"
											 , "JobProperty.TreeItemsSettings"
											 , "JobProperty.ListBoxItemsSettings"
											 , "JobProperty.JobPropertySettings"
											 , "JobProperty.JobPropertyUnitConstituents"
											 , "JobProperty.SummaryConstituents"
											 , "JobProperty.SummaryConstituentsTemplate" };

			// The suffix order is fixed. The last suffix joins engine and pointing device, e.g.
			// "TabItemsSettings_HOUX_" plus the pointing device name for either DI engine.
			var combines = new string[] {   this.IsColor ? "color" : "mono"
										  , this.IsCutSheet ? "cut" : "cf"
										  , StringEngineType
										  
										  , SystemConfiguration.Current.MarketRegion.ToString()
										  , SystemConfiguration.Current.Branding.ToString()
										  , SystemConfiguration.Current.Theme.ToString()
										  , SystemConfiguration.Current.PointingDevice.ToString()
										  
										  , StringEngineType + "_" + SystemConfiguration.Current.PointingDevice.ToString() };

			foreach ( var fileName in fileNames )
			{
				files.Add( assetPath + fileName + extension );
				foreach ( var combine in combines )
				{
					files.Add( assetPath + fileName + splitSymbol + combine + extension );
				}
			}

			return files;
		}

		/// <summary>
		/// Returns the first device with that Id, or null when none matches. Throws if Initialize
		/// has not run, since Items is then null.
		/// </summary>
		public static DeviceInfo FindDeviceById( uint iotId )
		{
			var result = from x in Items where x.Id == iotId select x;
			return result.FirstOrDefault();
		}

		private DeviceInfo() { }

		/// <summary>後処理機・前処理機のミミック画像キー（postDevのビット値と同じ）</summary>
		public enum DynamicDevice
		{
			DFinisher = 0x1, Oct = 0x2, Post = 0x4, HighCapacityStacker = 0x10, HighCapacityStacker2 = 0x20,
			Trimmer = 0x40, NewDFinisher = 0x80, OptionalPaperPath = 0x100, PFIM = 0x200, CDM = 0x400,
			Interposer2 = 0x1000, TCBM = 0x2000, FinisherBranch = 0x4000,
		}

		/// <summary>フィニッシャーの分岐（outputOptのビット値と同じ）</summary>
		public enum Branch
		{
			Folder = 0x2, Booklet = 0x4,
		}

		/// <summary>preDevのビット</summary>
		public enum PreDeviceEnum
		{
			Hcf = 0x1, HcfSecond = 0x2,
		}

		/// <summary>postDevのビット</summary>
		public enum PostDeviceEnum
		{
			DFinisher = 0x1, Oct = 0x2, Post = 0x4, HighCapacityStacker = 0x10, HighCapacityStacker2 = 0x20,
			NewDFinisher = 0x80, OptionalPaperPath = 0x100, PFIM = 0x200, CDM = 0x400, TCBM = 0x2000, FinisherBranch = 0x4000,
		}

		/// <summary>outputOptのビット</summary>
		public enum OutputOptionEnum
		{
			Interposer = 0x1, Folder = 0x2, Booklet = 0x4, Trimmer = 0x40,
		}

		public uint Id { get; private set; }

		public UPRTStructuresEnum.UPD_ENGINE EngineType { get; private set; }

		/// <summary>
		/// Both DI engines share the "HOUX" key, so they pick up the same settings files. Every
		/// other engine uses its enum name.
		/// </summary>
		public string StringEngineType
		{
			get
			{
				switch ( this.EngineType )
				{
					case UPRTStructuresEnum.UPD_ENGINE.HOUH: return "HOUX";//DI時はHOUCと同様で良い
					case UPRTStructuresEnum.UPD_ENGINE.HOUC: return "HOUX";//DI時はHOUCと同様で良い
					default: return this.EngineType.ToString();
				}
			}
		}
		
		public UPRTStructuresEnum.UPD_FEED FeedType { get; private set; }
		public uint Sides { get; private set; }
		public uint Colors { get; private set; }

		/// <summary>
		/// Colors 0 or 1 counts as mono.
		/// </summary>
		public bool IsColor
		{
			get { return this.Colors > 1; }
		}

		/// <summary>
		/// A feed type other than CUT or CF makes both IsCutSheet and IsContinuousSheet false.
		/// </summary>
		public bool IsCutSheet
		{
			get { return this.FeedType == UPRTStructuresEnum.UPD_FEED.CUT; }
		}

		public bool IsContinuousSheet
		{
			get { return this.FeedType == UPRTStructuresEnum.UPD_FEED.CONT; }
		}

		public bool IsDuplex { get; private set; }

		public bool IsBustle { get; private set; }

		public uint VariantType { get; private set; }

		public uint UpperUnitId { get; private set; }

		public uint LowerUnitId { get; private set; }

		public uint MaxMonoSpped { get; private set; }
		public uint MaxColorSpped { get; private set; }
		public uint MaxCFSpped { get; private set; }

		public uint MaxMediaWeight { get; private set; }
		public uint MinMediaWeight { get; private set; }
		public bool IsMediaWeightRangeSupported { get; private set; }

		public uint MaxMediaX { get; private set; }
		public uint MinMediaX { get; private set; }
		public uint MaxMediaY { get; private set; }
		public uint MinMediaY { get; private set; }

		public uint UpperBanArea { get; private set; }
		public uint LowerBanArea { get; private set; }
		public uint LeftBanArea { get; private set; }
		public uint RightBanArea { get; private set; }

		public uint DiaNumDevice { get; private set; }
		public uint DiaNumAssign { get; private set; }

		public string DeviceName
		{
			get
			{
				return GetDeviceDisplayName( this.EngineType, this.MaxColorSpped, this.VariantType );
			}
		}

		/// <summary>
		/// Builds the product name from engine, speed and variant. CHMK_VI picks by exact max color
		/// speed: 100 and 80 get their own names, and any other speed gets the base name. For EPCH
		/// and EPCM, any nonzero variant gives the variant name. Unlisted engines return the
		/// unlocalised "Unknown".
		/// </summary>
		public static string GetDeviceDisplayName( UPRTStructuresEnum.UPD_ENGINE engineType, uint maxColorSpeed, uint variantType = 0 )
		{
			switch ( engineType )
			{
				case UPRTStructuresEnum.UPD_ENGINE.SABA:
					return ProductNameStrings.productName_SABA;
				
				case UPRTStructuresEnum.UPD_ENGINE.CHMX:
					if ( maxColorSpeed == 100)
					{
						return ProductNameStrings.productName_CHMX_1000;
					}
					else if ( maxColorSpeed == 80 )
					{
						return ProductNameStrings.productName_CHMX_800;
					}
					else
					{
						return ProductNameStrings.productName_CHMX;
					}
				case UPRTStructuresEnum.UPD_ENGINE.EPCH:
					if ( variantType == 0 )
					{
						return ProductNameStrings.productName_EPCH;
					}
					else
					{
						return ProductNameStrings.productName_EPCH_3100;
					}

				case UPRTStructuresEnum.UPD_ENGINE.EPCM:
					if ( variantType == 0 )
					{
						return ProductNameStrings.productName_EPCM;
					}
					else
					{
						return ProductNameStrings.productName_EPCM_180;
					}

				case UPRTStructuresEnum.UPD_ENGINE.SKSM:
					return ProductNameStrings.productName_SKSM;
				
				case UPRTStructuresEnum.UPD_ENGINE.RISR:
					return ProductNameStrings.productName_RISR;

				case UPRTStructuresEnum.UPD_ENGINE.DISN:
					return ProductNameStrings.productName_DISN;
 
				case UPRTStructuresEnum.UPD_ENGINE.SED:
					return ProductNameStrings.productName_SED;

				case UPRTStructuresEnum.UPD_ENGINE.HOUH:
					return ProductNameStrings.productName_HOUH;//bizhubで使用するエンジン名（HOUX）は変わらないので「HOUH」とする

				case UPRTStructuresEnum.UPD_ENGINE.HOUC:
					return ProductNameStrings.productName_HOUC;//bizhubで使用するエンジン名（HOUX）は変わらないので「HOUC」とする

				default:
					return "Unknown";
			}
		}

		public string DisplayName
		{
			get
			{
				// The format arguments are the product name, then the device Id.
				return string.Format( ApplicationStrings.iotMimic_printerName, this.DeviceName, this.Id );
			}
		}

		public override string ToString()
		{
			return this.DisplayName;
		}

		private PrinterStatusModel _printerStatusModel;

		/// <summary>
		/// Created on first read and kept for this DeviceInfo. Initialize builds new DeviceInfo
		/// objects, so models are never shared across calls. The list getters below follow the same
		/// pattern.
		/// </summary>
		public PrinterStatusModel Status
		{
			get
			{
				if ( _printerStatusModel == null )
				{
					_printerStatusModel = new PrinterStatusModel( this.Id );
				}

				return _printerStatusModel;
			}
		}


		private FeederTrayListModel _feederListModel;
		public FeederTrayListModel FeederTrays
		{
			get
			{
				if ( this._feederListModel == null )
				{
					this._feederListModel = new FeederTrayListModel( this.Id );
				}
				return this._feederListModel;
			}
		}


		private PaperSourceListModel _paperSourceListModel;

		public PaperSourceListModel PaperSources
		{
			get
			{
				if ( this._paperSourceListModel == null )
				{
					this._paperSourceListModel = new PaperSourceListModel( Id );
				}
				return this._paperSourceListModel;
			}
		}

		private AutoTrayListModel _autoTrayListModel;

		public AutoTrayListModel AutoTrays
		{
			get
			{
				if ( this._autoTrayListModel == null )
				{
					this._autoTrayListModel = new AutoTrayListModel( this.Id );
				}
				return this._autoTrayListModel;
			}
		}

		private InsertTrayListModel _insertTrayListModel;

		public InsertTrayListModel InsertTrays
		{
			get
			{
				if ( this._insertTrayListModel == null )
				{
					this._insertTrayListModel = new InsertTrayListModel( this.Id );
				}
				return this._insertTrayListModel;
			}
		}

		private FirstPageTrayListModel _firstPageTrayListModel;

		public FirstPageTrayListModel FirstPageTray
		{
			get
			{
				if ( this._firstPageTrayListModel == null )
				{
					this._firstPageTrayListModel = new FirstPageTrayListModel( this.Id );
				}
				return this._firstPageTrayListModel;
			}
		}

		private SpesialPageTrayListModel _spesialPageTrayListModel;

		public SpesialPageTrayListModel SpecialPageTray
		{
			get
			{
				if ( this._spesialPageTrayListModel == null )
				{
					this._spesialPageTrayListModel = new SpesialPageTrayListModel( Id );
				}
				return this._spesialPageTrayListModel;
			}
		}

		private ExceptionPageTrayListModel _exceptionPageTrayListModel;

		public ExceptionPageTrayListModel ExceptionPageTray
		{
			get
			{
				if ( this._exceptionPageTrayListModel == null )
				{
					this._exceptionPageTrayListModel = new ExceptionPageTrayListModel( this.Id );
				}
				return this._exceptionPageTrayListModel;
			}
		}

		private CoverPageTrayListModel _coverPageTrayListModel;

		public CoverPageTrayListModel CoverPageTray
		{
			get
			{
				if ( this._coverPageTrayListModel == null )
				{
					this._coverPageTrayListModel = new CoverPageTrayListModel( Id );
				}
				return this._coverPageTrayListModel;
			}
		}

		private PreflightTrayListModel _preflightTrayListModel;

		public PreflightTrayListModel PreflightTray
		{
			get
			{
				if ( this._preflightTrayListModel == null )
				{
					this._preflightTrayListModel = new PreflightTrayListModel( this.Id );
				}
				return this._preflightTrayListModel;
			}
		}
		private OutputTrayListModel _outputTrayListModel;

		public OutputTrayListModel OutputTrays
		{
			get
			{
				if ( _outputTrayListModel == null )
				{
					_outputTrayListModel = new OutputTrayListModel( Id );
				}
				return _outputTrayListModel;
			}
		}

		private PaperDestinationListModel _paperDestListModel;

		public PaperDestinationListModel PaperDestinations
		{
			get
			{
				if ( this._paperDestListModel == null )
				{
					this._paperDestListModel = new PaperDestinationListModel( this.Id );
				}
				return this._paperDestListModel;
			}
		}

		/// <summary>
		/// Creates the model with the extra true argument that the getter does not pass. Does
		/// nothing when PaperDestinations was already read, so it must run before the first read to
		/// take effect.
		/// </summary>
		public void CreatePaperDestinationsNoLoad()
		{
			if ( this._paperDestListModel == null )
			{
				this._paperDestListModel = new PaperDestinationListModel( this.Id, true );
			}
		}


		private CalibOutputListModel _calibOutputListModel;

		public CalibOutputListModel CalibOutputTrays
		{
			get
			{
				if ( this._calibOutputListModel == null )
				{
					this._calibOutputListModel = new CalibOutputListModel( this.Id );
				}
				return this._calibOutputListModel;
			}
		}


		private InkUsageListModel _inkUsageListModel;

		public InkUsageListModel InkUsages
		{
			get
			{
				if ( this._inkUsageListModel == null )
				{
					this._inkUsageListModel = new InkUsageListModel( Id );
				}
				return this._inkUsageListModel;
			}
		}

		private WasteBottleAndDrumInfoListModel _WasteBottleAndDrumInfoListModel;

		public WasteBottleAndDrumInfoListModel WasteBottleAndDrumInfos
		{
			get
			{
				if ( this._WasteBottleAndDrumInfoListModel == null )
				{
					this._WasteBottleAndDrumInfoListModel = new WasteBottleAndDrumInfoListModel( Id );
				}
				return this._WasteBottleAndDrumInfoListModel;
			}
		}

		private DustboxInfoListModel _DustboxInfoListModel;

		public DustboxInfoListModel DustboxInfos
		{
			get
			{
				if ( this._DustboxInfoListModel == null )
				{
					this._DustboxInfoListModel = new DustboxInfoListModel( Id );
				}
				return this._DustboxInfoListModel;
			}
		}

		private OtherConsumerableListModel _OtherConsumerableListModel;

		public OtherConsumerableListModel OtherConsumerables
		{
			get
			{
				if ( this._OtherConsumerableListModel == null )
				{
					this._OtherConsumerableListModel = new OtherConsumerableListModel( Id );
				}
				return this._OtherConsumerableListModel;
			}
		}

		private DiskUsageListModel _DiskUsageListModel;

		public DiskUsageListModel DiskUsages
		{
			get
			{
				if ( this._DiskUsageListModel == null )
				{
					// Takes no device id, unlike the other list models.
					this._DiskUsageListModel = new DiskUsageListModel();
				}
				return this._DiskUsageListModel;
			}
		}
		
	}
}
