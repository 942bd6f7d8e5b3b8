/*
 * Wraps one feeder tray's property dictionary, received from the print service, as a bindable WPF
 * item for tray lists, tooltips and selection lists. Raw values such as Number, Status, Size,
 * media type, colour, weight and fill level are read from the shared dictionary through the base
 * class's Get/Set. Display properties recompute text, icons, brushes and visibilities from those
 * values on every read. Refresh swaps in a new dictionary and raises a change for all bindings.
 * The stock calibration name is the one value fetched separately: it comes from an asynchronous
 * printer request and is cached in a private field.
 */
using System;
using System.Text;
using System.Windows.Media.Imaging;
using System.Windows.Media;
using System.Windows;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Models;

namespace TalviTec.PPSP.Framework.Printer.Models
{
	public class FeederTrayItemModel : PropsItemModel, IPaperSource
	{
		/// <summary>
		/// True from the moment getStockCalib sends its request until the callback finishes. While
		/// it is set, StockTrayCalibName returns the cached name instead of starting another
		/// request.
		/// </summary>
		bool inProcess;
		/// <summary>
		/// Cache for the calibration name delivered by the stock lookup. It starts as the "no
		/// calibration" text, so a read before any reply still shows something.
		/// </summary>
		string _stockTrayCalibName = DataGridStrings.resource_Stock_Calib_None;

		/// <summary>
		/// The engine is fixed here because EngineType has a private setter. It switches TypeText,
		/// ColorText and WeightText between the basic and the extension formatting; callers that
		/// omit it get the basic engine.
		/// </summary>
		public FeederTrayItemModel(PrintService.PropDict dict, UPRTStructuresEnum.UPD_ENGINE engine = UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_BASIC)
			: base(dict)
		{
			EngineType = engine;
		}

		public void Refresh(PrintService.PropDict dict)
		{
			// Replacing the dictionary is enough to update every raw property, because none of
			// them keep their own copy of the values.
			_dict = dict;
			// A null property name means "all properties changed" under INotifyPropertyChanged, so
			// bindings re-read every derived text, icon and brush after the swap.
			OnPropertyChanged(null);
		}

		#region トレイ基本情報

		public uint Number
		{
			get { return Get<uint>("Number"); }
			set { Set<uint>("Number", value); }
		}

		public UPRTStructuresEnum.UPD_FEEDER_STS Status
		{
			// The status is stored as an int in the dictionary and cast to the feeder status enum
			// on each read.
			get { return (UPRTStructuresEnum.UPD_FEEDER_STS)Get<int>("Status"); }
			set { Set<int>("Status", (int)value); }
		}

		// 用紙補給状態の文字列表現
		public string StatusText
		{
			// NONE maps to an empty string rather than a localized name, so a tray with no status
			// shows blank text.
			get { return (Status != UPRTStructuresEnum.UPD_FEEDER_STS.UPD_FEEDER_STS_NONE) ? Foundation.Localizability.EnumUtility.GetString(Status) : ""; }
		}

		// 用紙補給状態のアイコン
		public BitmapImage StatusIcon
		{
			get
			{
				// NONE and READY get no overlay. INCOMP and LACK get the warning overlay. INOP,
				// NOTRDY, NO_PAPER and MISWIRE get the error overlay. Any other value is logged
				// and also gets no overlay.
				switch (Status)
				{
					case UPRTStructuresEnum.UPD_FEEDER_STS.UPD_FEEDER_STS_NONE:
						return null;

					case UPRTStructuresEnum.UPD_FEEDER_STS.READY:
						return null;

					case UPRTStructuresEnum.UPD_FEEDER_STS.UPD_FEEDER_STS_INCOMP:
					case UPRTStructuresEnum.UPD_FEEDER_STS.UPD_FEEDER_STS_LACK:
						return (BitmapImage)Application.Current.Resources["Icon_Supply_WarningOverlay"];

					case UPRTStructuresEnum.UPD_FEEDER_STS.UPD_FEEDER_STS_INOP:
					case UPRTStructuresEnum.UPD_FEEDER_STS.UPD_FEEDER_STS_NOTRDY:
					case UPRTStructuresEnum.UPD_FEEDER_STS.NO_PAPER:
					case UPRTStructuresEnum.UPD_FEEDER_STS.UPD_FEEDER_STS_MISWIRE:
						return (BitmapImage)Application.Current.Resources["Icon_Supply_ErrorOverlay"];

					default:
						Foundation.Logger.Error("unknown status: {0}", Status);
						return null;
				}
			}
		}

		public bool CanShowPaperSize
		{
			get
			{
				// This check must come before the general list, because INCOMP on an interposer
				// tray hides the size, while INCOMP on any other tray shows it.
				if ((TrayCategory == TRAY_CATEGORY.TRAY_INTERPOSER) && (Status == UPRTStructuresEnum.UPD_FEEDER_STS.UPD_FEEDER_STS_INCOMP))
				{
					return false;
				}
				else if ((Status == UPRTStructuresEnum.UPD_FEEDER_STS.UPD_FEEDER_STS_NONE) || (Status == UPRTStructuresEnum.UPD_FEEDER_STS.READY) || (Status == UPRTStructuresEnum.UPD_FEEDER_STS.UPD_FEEDER_STS_INCOMP) || (Status == UPRTStructuresEnum.UPD_FEEDER_STS.UPD_FEEDER_STS_LACK))
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}

		public string SizeText
		{
			get
			{
				// Every size text below goes through this gate, so an error status blanks the size
				// everywhere it is shown.
				if (CanShowPaperSize == false)
				{
					return string.Empty;
				}
				else if (Size == (CommonInfoEnum.COMM_MEDIA_SIZE.MEDIA_SIZE_USER) || (int)Size == 0xFFFF)
				{
					// Used for the user-defined size enum value and for the raw 0xFFFF value. In
					// both cases the text is built from the converted width and height plus the
					// current unit, because there is no named size to show.
					return string.Format(ApplicationStrings.feederList_paperSize_custom, WidthText, HeightText, InternationalPreference.Current.CurrentUnit);
				}
				else
				{
					return PaperSizeInfo.Current.AllPaperSizesWithCustom.GetOutputPaperSizeNameWithDirection(Size);
				}
			}
		}

		public string SizeFullText
		{
			get
			{
				if (CanShowPaperSize == false)
				{
					return string.Empty;
				}
				else
				{
					// Unlike SizeText, this always appends the dimensions after the size name,
					// even for named sizes.
					return string.Format(ApplicationStrings.feederList_paperSize_full, PaperSizeInfo.Current.AllPaperSizesWithCustom.GetOutputPaperSizeNameWithDirection(Size), WidthText, HeightText, InternationalPreference.Current.CurrentUnit);
				}
			}
		}

		public string SizeFullTextNoCustom
		{
			get
			{
				if (CanShowPaperSize == false)
				{
					return string.Empty;
				}
				else
				{
					// Identical to SizeFullText except that the name comes from
					// PaperSizeListModel.GetOutputPaperSizeNameEx instead of the list that
					// includes custom sizes.
					return string.Format(ApplicationStrings.feederList_paperSize_full, PaperSizeListModel.GetOutputPaperSizeNameEx(Size), WidthText, HeightText, InternationalPreference.Current.CurrentUnit);
				}
			}
		}


		public CommonInfoEnum.COMM_MEDIA_SIZE Size
		{
			get { return (CommonInfoEnum.COMM_MEDIA_SIZE)Get<uint>("Size"); }
			set { Set<uint>("Size", (uint)value); }
		}

		public uint Width
		{
			get { return Get<uint>("Width"); }
			set { Set<uint>("Width", value); }
		}

		public string WidthText
		{
			get
			{
				// レジ値 -> 1/10mmに変換
				return InternationalPreference.Current.ConvertCepToUi((int)Get<uint>("Width"), 2u);
			}
		}

		public uint Height
		{
			get { return Get<uint>("Height"); }
			set { Set<uint>("Height", value); }
		}

		public string HeightText
		{
			get
			{
				// レジ値 -> 1/10mmに変換
				return InternationalPreference.Current.ConvertCepToUi((int)Get<uint>("Height"), 2u);
			}
		}


		public CommonInfoEnum.COMM_MEDIA_TYPE TypeFront
		{
			get { return (CommonInfoEnum.COMM_MEDIA_TYPE)Get<uint>("TypeFront"); }
			set { Set<uint>("TypeFront", (uint)value); }
		}

		public CommonInfoEnum.COMM_MEDIA_TYPE TypeBack
		{
			get { return (CommonInfoEnum.COMM_MEDIA_TYPE)Get<uint>("TypeBack"); }
			set { Set<uint>("TypeBack", (uint)value); }
		}

		public string CustomType
		{
			get { return Get<string>("CustomType"); }
		}

		public string TypeText
		{
			get
			{
				// For an interposer tray on the extension engine, type, colour and weight texts
				// are all blank. This keeps tooltips and display lines free of media details for
				// that tray.
				if ((TrayCategory == TRAY_CATEGORY.TRAY_INTERPOSER) && (EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_EXTENSION))
				{
					return "";
				}

				string result = null;
				if (EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_EXTENSION)
				{
					// On the extension engine, the front type, tab, front coating, preprint and
					// drilling are combined into one converted media type. Back-side type and
					// coating are not consulted on this path.
					var model = new MediaTypeInfoItemModel
					{
						PaperType = TypeFront,
						Tabbed = Tab,
						CoatingMaterial = CoatFront,
						Preprinted = Preprint,
						Drilled = Hole
					};

					CommonInfoEnum.COMM_CONV_MEDIA_TYPE convType;
					MediaTypeInfoConverter.ConvertMediaTypeInfoToEnum(model, out convType, EngineType);

					// A CUSTOM result has no localized name, so the free-text CustomType string
					// from the dictionary is shown instead.
					if (convType == CommonInfoEnum.COMM_CONV_MEDIA_TYPE.CUSTOM)
					{
						result = CustomType;
					}
					else
					{
						result = Foundation.Localizability.EnumUtility.GetString(convType);
					}
				}
				else
				{
					// Equal sides show one name. Different sides use the front/back format, for
					// example "Plain / Coated" if the resource string pairs them that way.
					if (TypeFront == TypeBack)
					{
						result = Foundation.Localizability.EnumUtility.GetString(TypeFront);
					}
					else
					{
						result = string.Format(ApplicationStrings.feederList_type_front_back,
												Foundation.Localizability.EnumUtility.GetString(TypeFront),
												Foundation.Localizability.EnumUtility.GetString(TypeBack));
					}


					// On the basic engine, a tabbed medium gets the tab text wrapped around the
					// type text. This wrapping happens after the front/back merge, so it applies
					// to either form.
					if (Tab != CommonInfoEnum.COMM_MEDIA_TABBED.OFF)
					{
						result = string.Format(ApplicationStrings.feederList_type_with_index, TabText, result);
					}

				}
				return result;
			}
		}

		public CommonInfoEnum.COMM_MEDIA_COLOR ColorFront
		{
			get { return (CommonInfoEnum.COMM_MEDIA_COLOR)Get<uint>("ColorFront"); }
			set { Set<uint>("ColorFront", (uint)value); }
		}

		public CommonInfoEnum.COMM_MEDIA_COLOR ColorBack
		{
			get { return (CommonInfoEnum.COMM_MEDIA_COLOR)Get<uint>("ColorBack"); }
			set { Set<uint>("ColorBack", (uint)value); }
		}

		public string ColorText
		{
			get
			{
				if ((TrayCategory == TRAY_CATEGORY.TRAY_INTERPOSER) && (EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_EXTENSION))
				{
					return "";
				}

				// Same rule as the type text: one name when both sides match, otherwise the
				// front/back format.
				if (ColorFront == ColorBack)
				{
					return Foundation.Localizability.EnumUtility.GetString(ColorFront);
				}
				else
				{
					return string.Format(ApplicationStrings.feederList_color_front_back,
										Foundation.Localizability.EnumUtility.GetString(ColorFront),
										Foundation.Localizability.EnumUtility.GetString(ColorBack));
				}
			}
		}

		public CommonInfoEnum.COMM_MEDIA_TABBED Tab
		{
			get { return (CommonInfoEnum.COMM_MEDIA_TABBED)Get<uint>("Tab"); }
			set { Set<uint>("Tab", (uint)value); }
		}

		public string TabText
		{
			get { return Foundation.Localizability.EnumUtility.GetString(Tab); }
		}


		public CommonInfoEnum.COMM_MEDIA_PREPRINTED Preprint
		{
			get { return (CommonInfoEnum.COMM_MEDIA_PREPRINTED)Get<uint>("Preprint"); }
			set { Set<uint>("Preprint", (uint)value); }
		}

		public string PreprintText
		{
			get { return Foundation.Localizability.EnumUtility.GetString(Preprint); }
		}


		public uint Sequence
		{
			get
			{
				// Unlike the other keys, Sequence is optional; a dictionary without it yields 0.
				return Contains("Sequence") ? Get<uint>("Sequence") : 0;
			}
		}

		public CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL CoatFront
		{
			get { return (CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL)Get<uint>("CoatFront"); }
			set { Set<uint>("CoatFront", (uint)value); }
		}

		public CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL CoatBack
		{
			get { return (CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL)Get<uint>("CoatBack"); }
			set { Set<uint>("CoatBack", (uint)value); }
		}

		public string CoatText
		{
			get
			{
				// Uses the same front/back format resource as ColorText. There is no interposer
				// blanking here, because this text is not part of the combined display strings.
				if (CoatFront == CoatBack)
				{
					return Foundation.Localizability.EnumUtility.GetString(CoatFront);
				}
				else
				{
					return string.Format(ApplicationStrings.feederList_color_front_back,
										Foundation.Localizability.EnumUtility.GetString(CoatFront),
										Foundation.Localizability.EnumUtility.GetString(CoatBack));
				}
			}
		}

		public CommonInfoEnum.COMM_MEDIA_DRILLED Hole
		{
			get { return (CommonInfoEnum.COMM_MEDIA_DRILLED)Get<uint>("Hole"); }
			set { Set<uint>("Hole", (uint)value); }
		}

		public string HoleString
		{
			get { return Foundation.Localizability.EnumUtility.GetString(Hole); }
		}


		public CommonInfoEnum.COMM_MEDIA_WEIGHT Weight
		{
			get { return (CommonInfoEnum.COMM_MEDIA_WEIGHT)Get<uint>("Weight"); }
			set { Set<uint>("Weight", (uint)value); }
		}

		public uint WeightVal
		{
			get { return Get<uint>("WeightVal"); }
			set { Set<uint>("WeightVal", value); }
		}

		public string WeightText
		{
			get
			{
				if ((TrayCategory == TRAY_CATEGORY.TRAY_INTERPOSER) && (EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_EXTENSION))
				{
					return "";
				}

				// MEDIA_WEIGHT_USER_CURRENT means a user-entered numeric weight, so WeightVal is
				// shown instead of a class name.
				if (Weight != CommonInfoEnum.COMM_MEDIA_WEIGHT.MEDIA_WEIGHT_USER_CURRENT)
				{
					string text = null;
					// The extension engine uses the "_Matt" variants of the G0 to G10 weight
					// strings. The basic engine uses the plain variants.
					if (EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_EXTENSION)
					{
						switch (Weight)
						{
							case CommonInfoEnum.COMM_MEDIA_WEIGHT.G0:
								text = EnumStrings.COMM_MEDIA_WEIGHT_G0_Matt;
								break;
							case CommonInfoEnum.COMM_MEDIA_WEIGHT.G1:
								text = EnumStrings.COMM_MEDIA_WEIGHT_G1_Matt;
								break;
							case CommonInfoEnum.COMM_MEDIA_WEIGHT.G2:
								text = EnumStrings.COMM_MEDIA_WEIGHT_G2_Matt;
								break;
							case CommonInfoEnum.COMM_MEDIA_WEIGHT.G3:
								text = EnumStrings.COMM_MEDIA_WEIGHT_G3_Matt;
								break;
							case CommonInfoEnum.COMM_MEDIA_WEIGHT.G4:
								text = EnumStrings.COMM_MEDIA_WEIGHT_G4_Matt;
								break;
							case CommonInfoEnum.COMM_MEDIA_WEIGHT.G5:
								text = EnumStrings.COMM_MEDIA_WEIGHT_G5_Matt;
								break;
							case CommonInfoEnum.COMM_MEDIA_WEIGHT.G6:
								text = EnumStrings.COMM_MEDIA_WEIGHT_G6_Matt;
								break;
							case CommonInfoEnum.COMM_MEDIA_WEIGHT.G7:
								text = EnumStrings.COMM_MEDIA_WEIGHT_G7_Matt;
								break;
							case CommonInfoEnum.COMM_MEDIA_WEIGHT.G8:
								text = EnumStrings.COMM_MEDIA_WEIGHT_G8_Matt;
								break;
							case CommonInfoEnum.COMM_MEDIA_WEIGHT.G9:
								text = EnumStrings.COMM_MEDIA_WEIGHT_G9_Matt;
								break;
							case CommonInfoEnum.COMM_MEDIA_WEIGHT.G10:
								text = EnumStrings.COMM_MEDIA_WEIGHT_G10_Matt;
								break;
							// An unknown weight leaves text null. string.Format renders a null
							// argument as empty, so the result is the weight template with a blank
							// slot.
							default:
								Foundation.Logger.Error("unknown media weight: {0}", Weight);
								break;
						}
					}
					else
					{
						switch (Weight)
						{
							case CommonInfoEnum.COMM_MEDIA_WEIGHT.G0:
								text = EnumStrings.COMM_MEDIA_WEIGHT_G0;
								break;
							case CommonInfoEnum.COMM_MEDIA_WEIGHT.G1:
								text = EnumStrings.COMM_MEDIA_WEIGHT_G1;
								break;
							case CommonInfoEnum.COMM_MEDIA_WEIGHT.G2:
								text = EnumStrings.COMM_MEDIA_WEIGHT_G2;
								break;
							case CommonInfoEnum.COMM_MEDIA_WEIGHT.G3:
								text = EnumStrings.COMM_MEDIA_WEIGHT_G3;
								break;
							case CommonInfoEnum.COMM_MEDIA_WEIGHT.G4:
								text = EnumStrings.COMM_MEDIA_WEIGHT_G4;
								break;
							case CommonInfoEnum.COMM_MEDIA_WEIGHT.G5:
								text = EnumStrings.COMM_MEDIA_WEIGHT_G5;
								break;
							case CommonInfoEnum.COMM_MEDIA_WEIGHT.G6:
								text = EnumStrings.COMM_MEDIA_WEIGHT_G6;
								break;
							case CommonInfoEnum.COMM_MEDIA_WEIGHT.G7:
								text = EnumStrings.COMM_MEDIA_WEIGHT_G7;
								break;
							case CommonInfoEnum.COMM_MEDIA_WEIGHT.G8:
								text = EnumStrings.COMM_MEDIA_WEIGHT_G8;
								break;
							case CommonInfoEnum.COMM_MEDIA_WEIGHT.G9:
								text = EnumStrings.COMM_MEDIA_WEIGHT_G9;
								break;
							case CommonInfoEnum.COMM_MEDIA_WEIGHT.G10:
								text = EnumStrings.COMM_MEDIA_WEIGHT_G10;
								break;
							default:
								Foundation.Logger.Error("unknown media weight: {0}", Weight);
								break;
						}
					}

					// Both engine branches end here, so the same weight template wraps either the
					// class name or, below, the number.
					return string.Format(ApplicationStrings.feederList_weight, text);
				}
				else
				{
					// Example: WeightVal 120 is formatted into the weight template as the number
					// 120; no class lookup is done.
					return string.Format(ApplicationStrings.feederList_weight, WeightVal);
				}
			}
		}

		public UPRTStructuresEnum.UPD_ENGINE EngineType
		{
			get;
			private set;
		}

		#endregion


		#region プロパティ

		/// <summary>
		/// Groups trays for display rules. TrayCategory derives it from SourceType, so it always
		/// follows the tray Number.
		/// </summary>
		enum TRAY_CATEGORY
		{
			TRAY_NOMAL,
			TRAY_MSI,
			TRAY_INTERPOSER
		};

		public uint CurrentLevel
		{
			get { return Get<uint>("CurrentLevel"); }
			set { Set<uint>("CurrentLevel", value); }
		}

		public uint MaxLevel
		{
			get { return Get<uint>("MaxLevel"); }
			set { Set<uint>("MaxLevel", value); }
		}

		public Brush LevelForegroundBrush
		{
			get
			{
				// The cast to double keeps the ratio fractional; integer division would turn 8 of
				// 100 into 0.
				var levelRate = (double)CurrentLevel / MaxLevel;
				// Bounds are inclusive. Example: 5 of 100 gives exactly 0.05 and shows the error
				// brush, 8 of 100 shows the warning brush, and 11 of 100 shows the normal brush.
				if (levelRate <= 0.05)
				{
					return (Brush)Application.Current.Resources["FeederLevelErrorForegroundBrush"];
				}
				else if (levelRate <= 0.10)
				{
					return (Brush)Application.Current.Resources["FeederLevelWarningForegroundBrush"];
				}
				else
				{
					return (Brush)Application.Current.Resources["FeederLevelNormalForegroundBrush"];
				}
			}
		}

		public BitmapImage LevelIcon
		{
			get
			{
				var levelRate = (double)CurrentLevel / MaxLevel;

				// Error statuses override the level display whatever the fill ratio is. Warning
				// statuses such as LACK still fall through to the level icons.
				switch (Status)
				{
					case UPRTStructuresEnum.UPD_FEEDER_STS.UPD_FEEDER_STS_INOP:
					case UPRTStructuresEnum.UPD_FEEDER_STS.UPD_FEEDER_STS_NOTRDY:
					case UPRTStructuresEnum.UPD_FEEDER_STS.NO_PAPER:
					case UPRTStructuresEnum.UPD_FEEDER_STS.UPD_FEEDER_STS_MISWIRE:
						return (BitmapImage)Application.Current.Resources["Icon_Error_32"];
				}

				// Manual-feed and interposer trays always show the manual tray icon, so their fill
				// level never picks the icon.
				if (TrayCategory.Equals(TRAY_CATEGORY.TRAY_MSI) || TrayCategory.Equals(TRAY_CATEGORY.TRAY_INTERPOSER))
				{
					// インターポーザートレイは MSI のアイコンを用いる（WebPageの仕様）
					return (BitmapImage)Application.Current.Resources["Icon_ManualFeederTray_1"];
				}
				else if (levelRate == 0)
				{
					return (BitmapImage)Application.Current.Resources["Icon_FeederTray_0"];
				}
				else if (levelRate <= 0.25)
				{
					return (BitmapImage)Application.Current.Resources["Icon_FeederTray_25"];
				}
				else if (levelRate <= 0.50)
				{
					return (BitmapImage)Application.Current.Resources["Icon_FeederTray_50"];
				}
				else if (levelRate <= 0.75)
				{
					return (BitmapImage)Application.Current.Resources["Icon_FeederTray_75"];
				}
				else
				{
					return (BitmapImage)Application.Current.Resources["Icon_FeederTray_100"];
				}
			}
		}

		private TRAY_CATEGORY TrayCategory
		{
			get
			{
				// Only TRAY_5_MSI counts as manual feed, and only the two TI trays count as
				// interposer. AUTO_SELECT, RSI, HVC, paper-ladder and booklet trays all fall into
				// the normal category.
				if (this.SourceType == CommonInfoEnum.COMM_TRAY.TRAY_5_MSI)
					return TRAY_CATEGORY.TRAY_MSI;
				if ((this.SourceType == CommonInfoEnum.COMM_TRAY.TI_TRAY_UPPER) || (this.SourceType == CommonInfoEnum.COMM_TRAY.TI_TRAY_LOWER))
					return TRAY_CATEGORY.TRAY_INTERPOSER;
				return TRAY_CATEGORY.TRAY_NOMAL;
			}
		}

		public Visibility VisibleTrayIconGrid
		{
			get
			{
				// Always Visible, which makes VisibleTrayNoGrid always Collapsed.
				return Visibility.Visible;
			}
		}
		public Visibility VisibleTrayNoGrid
		{
			get
			{
				if (this.VisibleTrayIconGrid.Equals(Visibility.Collapsed))
					return Visibility.Visible;
				return Visibility.Collapsed;
			}
		}

		public string TrayToolTipText
		{
			get
			{
				var trayName = Foundation.Localizability.EnumUtility.GetString(SourceType);
				var levelRate = (double)CurrentLevel / MaxLevel;
				// Manual-feed trays, interposer trays and trays whose size is hidden use the
				// tooltip template without a fill percentage. The other template takes one extra
				// argument, so each template must match its argument count.
				if (TrayCategory.Equals(TRAY_CATEGORY.TRAY_MSI) || TrayCategory.Equals(TRAY_CATEGORY.TRAY_INTERPOSER) || (CanShowPaperSize == false))
				{
					return string.Format
						(
							ApplicationStrings.feederList_tray_msi_tooltip,
							trayName,
							Foundation.Localizability.EnumUtility.GetString(Status),
							SizeFullText,
							TypeText,
							ColorText,
							WeightText
						);
				}
				else
				{
					return string.Format
						(
							ApplicationStrings.feederList_tray_tooltip,
							trayName,
							Foundation.Localizability.EnumUtility.GetString(Status),
							(int)(levelRate * 100),
							SizeFullText,
							TypeText,
							ColorText,
							WeightText
						);
				}
			}
		}

		public string TrayToolTipTextNoCustom
		{
			get
			{
				var trayName = Foundation.Localizability.EnumUtility.GetString(SourceType);

				var levelRate = (double)CurrentLevel / MaxLevel;
				// Same branching as TrayToolTipText. Only the size text source differs.
				if (TrayCategory.Equals(TRAY_CATEGORY.TRAY_MSI) || TrayCategory.Equals(TRAY_CATEGORY.TRAY_INTERPOSER) || (CanShowPaperSize == false))
				{
					return string.Format
						(
							ApplicationStrings.feederList_tray_msi_tooltip,
							trayName,
							Foundation.Localizability.EnumUtility.GetString(Status),
							SizeFullTextNoCustom,
							TypeText,
							ColorText,
							WeightText
						);
				}
				else
				{
					return string.Format
						(
							ApplicationStrings.feederList_tray_tooltip,
							trayName,
							Foundation.Localizability.EnumUtility.GetString(Status),
							(int)(levelRate * 100),
							SizeFullTextNoCustom,
							TypeText,
							ColorText,
							WeightText
						);
				}
			}
		}


		public string DisplayName
		{
			get
			{
				string result;
				try
				{
					string trayName = Foundation.Localizability.EnumUtility.GetString(SourceType);
					// StockName's getter replaces a missing name with resource_Stock_None, so the
					// Equals test is what selects the no-stock template in practice.
					if (string.IsNullOrEmpty(StockName) || StockName.Equals(DataGridStrings.resource_Stock_None))
					{
						result = string.Format(ApplicationStrings.feederList_selection_item, trayName, SizeText, TypeText, ColorText, WeightText);
					}
					else
					{
						result = string.Format(ApplicationStrings.feederList_selection_item_stock, trayName, StockName, SizeText, TypeText, ColorText, WeightText);
					}
				}
				catch (Exception ex)
				{
					result = ex.Message;
				}
				return result;
			}
		}

		public string ShortDisplayName
		{
			get
			{
				string result;
				try
				{
					// The try/catch mirrors DisplayName, so a failing tray-name lookup shows the
					// exception message instead of throwing.
					string trayName = Foundation.Localizability.EnumUtility.GetString(SourceType);
					result = trayName;
				}
				catch (Exception ex)
				{
					result = ex.Message;
				}
				return result;
			}
		}

		public string Abbr
		{
			get
			{
				switch (TrayCategory)
				{
					case TRAY_CATEGORY.TRAY_NOMAL:
						// Normal trays map to fixed labels. LILTOP is labelled "5" and the
						// front/back and booklet trays are labelled "6" to "9". Normal-category
						// trays not listed here, such as AUTO_SELECT or the paper-ladder trays,
						// are logged and get null.
						switch (SourceType)
						{
							case CommonInfoEnum.COMM_TRAY.TRAY_1:
								return "1";
							case CommonInfoEnum.COMM_TRAY.TRAY_2:
								return "2";
							case CommonInfoEnum.COMM_TRAY.TRAY_3:
								return "3";
							case CommonInfoEnum.COMM_TRAY.TRAY_4:
								return "4";
							case CommonInfoEnum.COMM_TRAY.LILTOP_TRAY:
								return "5";
							case CommonInfoEnum.COMM_TRAY.NOMAL_TRAY_FRONT:
								return "6";
							case CommonInfoEnum.COMM_TRAY.NOMAL_TRAY_BACK:
								return "7";
							case CommonInfoEnum.COMM_TRAY.BOOKLET_TRAY_FRONT:
								return "8";
							case CommonInfoEnum.COMM_TRAY.BOOKLET_TRAY_BACK:
								return "9";
							default:
								Foundation.Logger.Error("unknown tray category: {0}", SourceType);
								return null;
						}
					case TRAY_CATEGORY.TRAY_MSI:
						// The "D" format gives the enum's underlying integer as a decimal string,
						// not its name.
						return SourceType.ToString("D");
					case TRAY_CATEGORY.TRAY_INTERPOSER:
						switch (SourceType)
						{
							case CommonInfoEnum.COMM_TRAY.TI_TRAY_UPPER:
								// Example: tray Number 9 maps to TI_TRAY_UPPER, which falls into
								// the interposer category and is labelled "T1".
								return "T1";
							case CommonInfoEnum.COMM_TRAY.TI_TRAY_LOWER:
								return "T2";
							default:
								Foundation.Logger.Error("unknown tray category: {0}", SourceType);
								return null;
						}
					default:
						Foundation.Logger.Error("unknown tray category: {0}", TrayCategory);
						return null;
				}
			}
		}

		public CommonInfoEnum.COMM_TRAY SourceType
		{
			get
			{
				uint _Number = Number;
				// The numbering is not sequential: 6 is RSI_TRAY, while 9 and 13 are the
				// interposer trays and 22, 23, 25 and 26 are other trays.
				switch (_Number)
				{
					case 0:
						return CommonInfoEnum.COMM_TRAY.AUTO_SELECT;
					case 1:
						return CommonInfoEnum.COMM_TRAY.TRAY_1;
					case 2:
						return CommonInfoEnum.COMM_TRAY.TRAY_2;
					case 3:
						return CommonInfoEnum.COMM_TRAY.TRAY_3;
					case 4:
						return CommonInfoEnum.COMM_TRAY.TRAY_4;
					case 5:
						return CommonInfoEnum.COMM_TRAY.TRAY_5_MSI;
					case 23:
						return CommonInfoEnum.COMM_TRAY.RSI_FEEDER;
					case 22:
						return CommonInfoEnum.COMM_TRAY.HVC_TRAY;
					case 6:
						return CommonInfoEnum.COMM_TRAY.RSI_TRAY;
					case 7:
						return CommonInfoEnum.COMM_TRAY.NOMAL_TRAY_FRONT;
					case 8:
						return CommonInfoEnum.COMM_TRAY.NOMAL_TRAY_BACK;
					case 11:
						return CommonInfoEnum.COMM_TRAY.BOOKLET_TRAY_FRONT;
					case 12:
						return CommonInfoEnum.COMM_TRAY.BOOKLET_TRAY_BACK;
					case 9:
						return CommonInfoEnum.COMM_TRAY.TI_TRAY_UPPER;
					case 13:
						return CommonInfoEnum.COMM_TRAY.TI_TRAY_LOWER;
					case 10:
						return CommonInfoEnum.COMM_TRAY.LILTOP_TRAY;
					case 25:
						return CommonInfoEnum.COMM_TRAY.PAPERLADDER_TRAY_UPPER;
					case 26:
						return CommonInfoEnum.COMM_TRAY.PAPERLADDER_TRAY_LOWER;
					// Numbers not listed, such as 14 or 24, are logged and treated as TRAY_1. The
					// tray then gets TRAY_1's label and normal-category behaviour.
					default:
						Foundation.Logger.Error("unknown tray type: {0}", Number);
						return CommonInfoEnum.COMM_TRAY.TRAY_1;
				}
			}
		}
		public string StockName
		{
			get
			{
				string stockName = Get<string>("StockName");
				// A null or empty stored name is reported as the "no stock" text, so readers
				// compare against that resource instead of checking for empty.
				if (stockName != null && !string.IsNullOrEmpty(stockName))
				{
					return stockName;
				}
				else
				{
					return DataGridStrings.resource_Stock_None;
				}
			}
			// The setter stores the value as given; the substitution above happens only on read.
			set { Set<string>("StockName", value); }
		}

		public string CalibName
		{
			get
			{
				string calibName = Get<string>("CalibName");
				// Same fallback pattern as StockName, but the substitute is the "no calibration"
				// text.
				if (calibName != null && !string.IsNullOrEmpty(calibName))
				{
					return calibName;
				}
				else
				{
					return DataGridStrings.resource_Stock_Calib_None;
				}
			}
			set { Set<string>("CalibName", value); }
		}

		/// <summary>
		/// キャリブネーム
		/// </summary>
		public string StockTrayCalibName
		{
			get
			{
				var calibName = string.Empty;

				// With a stock assigned, the name comes from the asynchronous lookup. Without one,
				// the tray's own CalibName is used directly.
				if (StockName != null && StockName.Length > 0 && !StockName.Equals(DataGridStrings.resource_Stock_None))
				{
					if (inProcess)
					{
						// While a lookup is pending or has just finished, the cached name is
						// returned. An empty cache falls back to the "no calibration" text.
						if (string.IsNullOrEmpty(_stockTrayCalibName))
						{
							calibName = DataGridStrings.resource_Stock_Calib_None;
						}
						else
						{
							calibName = _stockTrayCalibName;
						}
					}
					else
					{
						// The first read with a stock returns an empty string and starts the
						// lookup. The real name arrives later through the setter's change
						// notification.
						calibName = string.Empty;
						getStockCalib(StockName);
					}
				}
				else if (string.IsNullOrEmpty(CalibName))
				{
					calibName = DataGridStrings.resource_Stock_Calib_None;
				}
				else
				{
					calibName = CalibName;
				}

				return calibName;
			}
			set
			{
				// The setter only fills the cache and raises the change; it does not write to the
				// dictionary.
				_stockTrayCalibName = value;
				OnPropertyChanged("StockTrayCalibName");
			}
		}

		public void getStockCalib(string stockName)
		{
			// The flag is set before the request goes out, so reads made while the reply is
			// pending use the cache instead of sending duplicate requests.
			inProcess = true;

			var dict = new PrintService.PropDict();

			// The request always targets the first entry in DeviceInfo.Items.
			dict.Add<uint>("IotId", DeviceInfo.Items[0].Id);
			dict.Add<string>("StockName", stockName);

			// The callback runs when the printer service replies; the getter that called this
			// method has already returned.
			ServiceLocator.Printer.GetStockCalibInfo(dict, (result, retDict) =>
			{
				// A failed request and an empty reply both show the "no calibration" text, so the
				// cache is never left empty after a reply.
				if (result == PrintService.ResourceResult.OK)
				{
					var val = retDict.Get<string>("CalibName");
					if (!string.IsNullOrEmpty(val))
					{
						StockTrayCalibName = val;
					}
					else
					{
						StockTrayCalibName = DataGridStrings.resource_Stock_Calib_None;
					}
				}
				else
				{
					StockTrayCalibName = DataGridStrings.resource_Stock_Calib_None;
				}
				// The flag is cleared only after the name is stored. Any re-read during the change
				// notification still sees inProcess set and returns the cached name.
				inProcess = false;
			});
		}
		#endregion

		public override string ToString()
		{
			// Controls that show the item without a template display the same text as the
			// selection list.
			return DisplayName;
		}

		#region Visual Event

		public string DisplayLine1
		{
			get
			{
				if (string.IsNullOrEmpty(StockName) || StockName.Equals(DataGridStrings.resource_Stock_None))
				{
					return SizeText;
				}
				else
				{
					return StockName;
				}
			}
		}

		public string DisplayLine2
		{
			get
			{
				if (string.IsNullOrEmpty(StockName) || StockName.Equals(DataGridStrings.resource_Stock_None))
				{
					// Blank parts, such as those of an interposer tray on the extension engine,
					// still leave their separating spaces.
					return TypeText + " " + ColorText + " " + WeightText;
				}
				else
				{
					return SizeText + " " + TypeText + " " + ColorText + " " + WeightText;
				}
			}
		}

		public Brush Background
		{
			get
			{
				// INOP and NOTRDY use the service brush. INCOMP, LACK, MISWIRE and NO_PAPER use
				// the user brush. NONE, READY and any other status get no background (null).
				switch (Status)
				{
					case UPRTStructuresEnum.UPD_FEEDER_STS.UPD_FEEDER_STS_INOP:
					case UPRTStructuresEnum.UPD_FEEDER_STS.UPD_FEEDER_STS_NOTRDY:
						return Application.Current.Resources["ConsumerableBackgroundServiceBrush"] as Brush;
					case UPRTStructuresEnum.UPD_FEEDER_STS.UPD_FEEDER_STS_NONE:
					case UPRTStructuresEnum.UPD_FEEDER_STS.READY:
						break;
					case UPRTStructuresEnum.UPD_FEEDER_STS.UPD_FEEDER_STS_INCOMP:
					case UPRTStructuresEnum.UPD_FEEDER_STS.UPD_FEEDER_STS_LACK:
					case UPRTStructuresEnum.UPD_FEEDER_STS.UPD_FEEDER_STS_MISWIRE:
					case UPRTStructuresEnum.UPD_FEEDER_STS.NO_PAPER:
						return Application.Current.Resources["ConsumerableBackgroundUserBrush"] as Brush;
				}
				return null;
			}
		}

		public Visibility NormalStatusTextVisibility
		{
			get
			{
				// This is the exact complement of WarningStatusTextVisibility: each status shows
				// one of the two texts. NONE, READY and unlisted statuses show the normal text.
				switch (Status)
				{
					case UPRTStructuresEnum.UPD_FEEDER_STS.UPD_FEEDER_STS_INCOMP:
						return Visibility.Collapsed;
					case UPRTStructuresEnum.UPD_FEEDER_STS.UPD_FEEDER_STS_INOP:
						return Visibility.Collapsed;
					case UPRTStructuresEnum.UPD_FEEDER_STS.UPD_FEEDER_STS_LACK:
						return Visibility.Collapsed;
					case UPRTStructuresEnum.UPD_FEEDER_STS.UPD_FEEDER_STS_MISWIRE:
						return Visibility.Collapsed;
					case UPRTStructuresEnum.UPD_FEEDER_STS.UPD_FEEDER_STS_NONE:
						break;
					case UPRTStructuresEnum.UPD_FEEDER_STS.NO_PAPER:
						return Visibility.Collapsed;
					case UPRTStructuresEnum.UPD_FEEDER_STS.UPD_FEEDER_STS_NOTRDY:
						return Visibility.Collapsed;
					case UPRTStructuresEnum.UPD_FEEDER_STS.READY:
						break;
				}
				return Visibility.Visible;
			}
		}

		public Visibility WarningStatusTextVisibility
		{
			get
			{
				// The six problem statuses make the warning text visible. NONE, READY and unlisted
				// statuses keep it collapsed.
				switch (Status)
				{
					case UPRTStructuresEnum.UPD_FEEDER_STS.UPD_FEEDER_STS_INCOMP:
						return Visibility.Visible;
					case UPRTStructuresEnum.UPD_FEEDER_STS.UPD_FEEDER_STS_INOP:
						return Visibility.Visible;
					case UPRTStructuresEnum.UPD_FEEDER_STS.UPD_FEEDER_STS_LACK:
						return Visibility.Visible;
					case UPRTStructuresEnum.UPD_FEEDER_STS.UPD_FEEDER_STS_MISWIRE:
						return Visibility.Visible;
					case UPRTStructuresEnum.UPD_FEEDER_STS.UPD_FEEDER_STS_NONE:
						break;
					case UPRTStructuresEnum.UPD_FEEDER_STS.NO_PAPER:
						return Visibility.Visible;
					case UPRTStructuresEnum.UPD_FEEDER_STS.UPD_FEEDER_STS_NOTRDY:
						return Visibility.Visible;
					case UPRTStructuresEnum.UPD_FEEDER_STS.READY:
						break;
				}
				return Visibility.Collapsed;
			}
		}
		#endregion
	}
}
