/*
 * Keeps the state of a dialog for adjusting a device link color profile, and sends every server
 * request made while that dialog is open. Load fetches the profile through ResourceProxy, keeps
 * the reply as the original data, and parses a 256-entry input and output tone curve for each of
 * C, M, Y and K. Each later request (grid or CMYK adjustment, user curve read or composite, pure
 * color keep, reload, undo, redo, end) builds a PropDict that starts with the keys from
 * SetCommonSendDict. Adjustment values are held as 0–255 values or as percents, depending on
 * CmykMode, and become bytes before sending. Apply, Cancel and SaveForCopyDeviceLink all save
 * through RequestSetDeviceLinkProfile.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
	using Foundation;
	using Framework;
	using Framework.Models;
	using Framework.ResourceSet;
	using Portability.Helper;
	using PrintService;
	using Services;
	using System;
	using System.Collections.Generic;
	using System.Windows;

	/// <summary>
	/// デバイスリンクプロファイル調整モデルクラス。
	/// </summary>
	public class DeviceLinkProfileAdjustModel : PropsDialogModel
	{	
		// デバイスリンクプロファイル調整ＶＭ参照用
		public bool CloseFlag;
		/// <summary>
		/// Provides the dialog view whose button 1 IsDefaultflg toggles, the parent view models
		/// that UpdateParentProperty refreshes, and the profile model that SaveForCopyDeviceLink
		/// reloads.
		/// </summary>
		private DeviceLinkProfileAdjustFactory _factory;
		/// <summary>
		/// Full scale of one channel, used by both unit conversions: percent = value / 255 * 100,
		/// so 255 maps to 100 and 51 maps to 20.
		/// </summary>
		private readonly double _coeff = 255d;
		/// <summary>
		/// Number of entries read per channel whenever a tone curve is parsed from a reply; entries
		/// past this count are ignored.
		/// </summary>
		private const int LUT_LENGTH = 256;
		/// <summary>
		/// Read once in the constructor and sent as ClientUniqueID at the start of every request
		/// that this class builds.
		/// </summary>
		private int _clientUniqueID;
		private int _lutLineChartScaleInterval = 32;
		private int _lutLineChartXAxisMin;
		private int _lutLineChartXAxisMax = 255;
		/// <summary>
		/// 選択されたリソース。
		/// </summary>
		private ItemModel _selectedItem;
		private bool _isModeless;
		private bool _isOKApply;
		private bool _isCancleApply;
		/// <summary>
		/// CanvasWidth also returns this field, so the drawing canvas is square, 256 on each side.
		/// </summary>
		private double _canvasHeight = 256d;
		private string _deviceLinkEditFilePath = string.Empty;
		private string _resourceName = string.Empty;
		private string _comment = string.Empty;
		private string _user_adjustment_curve_filename = string.Empty;
		/// <summary>
		/// This class reads this viewer model but never assigns it. When it is non-null, Apply and
		/// Cancel set their flags and factory properties. Undo, redo and end requests also add
		/// IsRivProp. Reload, undo, redo and applied end refresh its edit image, and IsModeless is
		/// copied to it.
		/// </summary>
		public RasterImageViewerModel _rivModel;
		private bool _isInit;
		private bool _isDefaultflg;

		#region プロパティ

		/// <summary>
		/// デバイスリンクプロファイル調整ファクトリ
		/// </summary>
		public DeviceLinkProfileAdjustFactory Factory
		{
			get
			{
				return this._factory;
			}

			set
			{
				this._factory = value;
			}
		}

		/// <summary>
		/// 表示範囲決定用のScale単位
		/// </summary>
		public int LutLineChartScaleInterval
		{
			get
			{
				return this._lutLineChartScaleInterval;
			} 
		}

		/// <summary>
		/// ScaleX開始値
		/// </summary>
		public int LutLineChartXAxisMin
		{
			get
			{
				return this._lutLineChartXAxisMin;
			}
		}

		/// <summary>
		/// ScaleX終了値
		/// </summary>
		public int LutLineChartXAxisMax
		{
			get
			{
				return this._lutLineChartXAxisMax;
			} 
		}

		/// <summary>
		/// ScaleY開始値
		/// </summary>
		public int LutLineChartYAxisMin
		{
			// The Y axis reads the same fields as the X axis, so both axes span 0 to 255.
			get
			{
				return this._lutLineChartXAxisMin;
			}
		}

		/// <summary>
		/// ScaleY終了値
		/// </summary>
		public int LutLineChartYAxisMax
		{
			get
			{
				return this._lutLineChartXAxisMax;
			} 
		}

		/// <summary>
		/// 描画キャンバスの高さ
		/// </summary>
		public double CanvasHeight
		{
			get
			{
				return this._canvasHeight;
			} 
		}

		/// <summary>
		/// 描画キャンバスの幅
		/// </summary>
		public double CanvasWidth
		{
			get
			{
				return this._canvasHeight;
			} 
		}

		/// <summary>
		/// 選択されたリソース。
		/// </summary>
		public ItemModel SelectedItem
		{
			// Every request builder casts this to DeviceLinkProfileItemModel; a selection of
			// another type leaves Name, Type and the save metadata out of requests.
			get { return this._selectedItem; }
			set { this._selectedItem = value; }
		}

		/// <summary>
		/// モードレスのダイアログ表示かどうか
		/// </summary>
		public bool IsModeless
		{
			get
			{
				return this._isModeless;
			}
			set
			{
				this._isModeless = value;
				// The viewer may not exist yet, so the flag is copied only when it does; the
				// change notice is raised either way.
				if (this._rivModel != null)
				{
					this._rivModel.IsModeless = value;
				}

				OnPropertyChanged("IsModeless");
			}
		}

		/// <summary>
		/// OKで適用済みかどうか
		/// </summary>
		public bool IsOKApply
		{
			get
			{
				return this._isOKApply;
			}
			set
			{
				// Set by the Apply callback whenever a viewer model is attached, whatever the save
				// result; nothing in this class sets it back to false.
				this._isOKApply = value;
				OnPropertyChanged("IsOKApply");
			}
		}

		/// <summary>
		/// キャンセルで適用済みかどうか
		/// </summary>
		public bool IsCancleApply
		{
			get
			{
				return this._isCancleApply;
			}
			set
			{
				this._isCancleApply = value;
				OnPropertyChanged("IsCancleApply");
			}
		}

		/// <summary>
		/// DeviceLink編集ファイルパス
		/// </summary>
		public string DeviceLinkEditFilePath
		{
			get
			{
				return this._deviceLinkEditFilePath;
			} 
			set
			{
				// Written by RequestEndModifierDeviceLinkProfile from its reply. Undo, redo and
				// end pass it to the viewer to locate the edit file.
				this._deviceLinkEditFilePath = value;
				OnPropertyChanged("DeviceLinkEditFilePath");
			}
		}

		/// <summary>
		/// ResourceName.
		/// </summary>
		public string ResourceName
		{
			get
			{
				return this._resourceName;
			}
			set
			{
				if (this._resourceName != value)
				{
					this._resourceName = value;
					OnPropertyChanged("ResourceName");
				}
			}
		}

		/// <summary>
		/// コメント.
		/// </summary>
		public string Comment
		{
			get
			{
				return this._comment;
			}
			set
			{
				if (this._comment != value)
				{
					this._comment = value;
					OnPropertyChanged("Comment");
				}
			}
		}

		/// <summary>
		/// 初期化済み情報
		/// </summary>
		public bool IsInit
		{
			get
			{
				return this._isInit;
			}

			set
			{
				if (this._isInit != value)
				{
					this._isInit = value;
					// SaveForCopyDeviceLink sets this to false after a copy is saved and reloaded;
					// this class never sets it to true.
					OnPropertyChanged("IsInit");
				}
			}
		}

		/// <summary>
		/// IsUndo
		/// </summary>
		public bool IsUndo
		{
			get
			{
				// Kept in the base class property store rather than in a field. Load, reload,
				// undo, redo and end overwrite it from the server reply.
				return Get<bool>("IsUndo");
			}

			set
			{
				// The value is compared before it is stored, so a reply that repeats the same flag
				// raises no change notice.
				if (IsUndo != value)
				{
					Set("IsUndo", value);
					OnPropertyChanged("IsUndo");
				}
			}
		}

		/// <summary>
		/// IsRedo
		/// </summary>
		public bool IsRedo
		{
			get
			{
				return Get<bool>("IsRedo");
			}

			set
			{
				if (IsRedo != value)
				{
					Set("IsRedo", value);
					OnPropertyChanged("IsRedo");
				}
			}
		}

		/// <summary>
		/// Set from DeviceLinkDefaultFlag in the Load reply and cleared by UpdateParentProperty. No
		/// property change notice is raised; only the dialog button is updated.
		/// </summary>
		public bool IsDefaultflg
		{
			get
			{
				return this._isDefaultflg;
			}
			set
			{
				if (this._isDefaultflg != value)
				{
					this._isDefaultflg = value;

					// デバイスリンクプロファイル調整ダイアログが生成されていない場合があるので、ここでnullをチェックする
					if (this._factory != null && this._factory.DialogView != null)
					{
						// Button 1 is enabled exactly when the flag is false: storing true
						// disables it, and storing false enables it again.
						this._factory.DialogView.EnableButton(1, !value);
					}
				} 
			}
		}

		#region Asyn取得
		
		/// <summary>
		/// 入力プロファイルファイル名
		/// </summary>
		public string InputFileName
		{
			get
			{
				// Read by key from the base class property store, like the other values in this
				// region.
				return Get<string>("InputFileName");
			}

			set
			{
			}
		}

		/// <summary>
		/// 入力プロファイルファイル種別
		/// </summary>
		public uint InputFileKind
		{
			get
			{
				return Get<uint>("InputFileKind");
			}

			set
			{
			}
		}

		/// <summary>
		/// 出力側プロファイルファイル名
		/// </summary>
		public string OutputFileName
		{
			get
			{
				return Get<string>("OutputFileName");
			}

			set
			{
			}
		}

		/// <summary>
		/// 出力側プロファイルファイル種別
		/// </summary>
		public uint OutputFileKind
		{
			get
			{
				return Get<uint>("OutputFileKind");
			}

			set
			{
			}
		}

		#endregion

		#region 基本情報タブ

		/// <summary>
		/// 紙色補正
		/// </summary>
		public string PaperColorCorrectRadio
		{
			get
			{
				return Get<string>("PaperColorCorrectRadio");
			}

			set
			{
			}
		}

		/// <summary>
		/// 精度
		/// </summary>
		public string PrecisionRadio
		{
			get
			{
				return Get<string>("PrecisionRadio");
			}
		
			set
			{
			}
		}

		/// <summary>
		/// ガミュット補正
		/// </summary>
		public string GamutCompRadio
		{
			get
			{
				return Get<string>("GamutCompRadio");
			}
		
			set
			{
			}
		}
		
		/// <summary>
		/// 標準黒
		/// </summary>
		public string BlackPointRadio
		{
			get
			{
				return Get<string>("BlackPointRadio");
			}
		
			set
			{
			}
		}
		
		/// <summary>
		/// Kの領域固定
		/// </summary>
		public string KKeepRadio
		{
			get
			{
				return Get<string>("KKeepRadio");
			}
		
			set
			{
			}
		}
		
		/// <summary>
		/// Kの100％
		/// </summary>
		public string KOneColorRadio
		{
			get
			{
				return Get<string>("KOneColorRadio");
			}
		
			set
			{
				// The value is stored only when it changes. GetKeepPureColor writes these four
				// radio values from server replies, and RequestSetKeepPureColor sends them back.
				if (KOneColorRadio != value)
				{
					Set("KOneColorRadio", value);
				}
			}
		}

		/// <summary>
		/// 特色に含まれるKの100％
		/// </summary>
		public string K100Radio
		{
			get
			{
				return Get<string>("K100Radio");
			}

			set
			{
			}
		}

		/// <summary>
		/// 純色を含める（C）
		/// </summary>
		public string PureColorCRadio
		{
			get
			{
				return Get<string>("PureColorCRadio");
			}
		
			set
			{
				if (PureColorCRadio != value)
				{
					Set("PureColorCRadio", value);
				}
			}
		}

		/// <summary>
		/// 純色を含める（M）
		/// </summary>
		public string PureColorMRadio
		{
			get
			{
				return Get<string>("PureColorMRadio");
			}
		
			set
			{
				if (PureColorMRadio != value)
				{
					Set("PureColorMRadio", value);
				}
			}
		}

		/// <summary>
		/// 純色を含める（Y）
		/// </summary>
		public string PureColorYRadio
		{
			get
			{
				return Get<string>("PureColorYRadio");
			}
		
			set
			{
				if (PureColorYRadio != value)
				{
					Set("PureColorYRadio", value);
				}
			}
		}


		#endregion

		/// <summary>
		/// 入力トーンカーブLUT.
		/// </summary>
		Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, ObservableCollectionWithSort<byte>> _inLut;

		/// <summary>
		/// 入力トーンカーブLUTの取得.
		/// </summary>
		public Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, ObservableCollectionWithSort<byte>> InLut
		{
			get
			{
				return this._inLut;
			}
		
			set
			{
				if (this._inLut != value)
				{
					// This is a reference comparison. GetInLut always passes a new dictionary, so
					// every reload raises the notice even when the values are the same.
					this._inLut = value;
					OnPropertyChanged("InLut");
				}
			}
		}

		/// <summary>
		/// 出口トーンカーブLUT.
		/// </summary>
		Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, ObservableCollectionWithSort<byte>> _outLut;
		
		/// <summary>
		/// 出口トーンカーブLUTの取得.
		/// </summary>
		public Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, ObservableCollectionWithSort<byte>> OutLut
		{
			get
			{
				return this._outLut;
			}
		
			set
			{
				if (this._outLut != value)
				{
					this._outLut = value;
					OnPropertyChanged("OutLut");
				}
			}
		}

		/// <summary>
		/// 選択されているトーンカーブLUT.
		/// </summary>
		Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, ObservableCollectionWithSort<byte>> _selectedLut;
		
		/// <summary>
		/// 選択されているトーンカーブLUTの取得.
		/// </summary>
		public Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, ObservableCollectionWithSort<byte>> SelectedLut
		{
			get
			{
				return this._selectedLut;
			}
		
			set
			{
				if (this._selectedLut != value)
				{
					this._selectedLut = value;
					OnPropertyChanged("SelectedLut");
				}
			}
		}

		#region 調整タブ

		/// <summary>
		/// CMYK調整値表示形式(0=%/1=0-255)
		/// </summary>
		private int _cmykMode;

		/// <summary>
		/// CMYK調整値表示形式
		/// </summary>
		public int CmykMode
		{
			get
			{
				return this._cmykMode;
			} 

			set
			{
				if (this._cmykMode != value)
				{
					this._cmykMode = value;
					// The conversion runs only on a real change, so values are not scaled twice.
					// Mode 0 turns each stored 0–255 value into a percent (255 → 100, 128 → about
					// 50.2). Any other mode turns percents back into rounded bytes (50 → 128).
					// Grid IDs and EffectRange are not converted.
					if (this.CmykMode == 0)
					{
						this.InputC = this.ConvertPercentage(this.InputC);
						this.InputM = this.ConvertPercentage(this.InputM);
						this.InputY = this.ConvertPercentage(this.InputY);
						this.InputK = this.ConvertPercentage(this.InputK);
						this.OutputC = this.ConvertPercentage(this.OutputC);
						this.OutputM = this.ConvertPercentage(this.OutputM);
						this.OutputY = this.ConvertPercentage(this.OutputY);
						this.OutputK = this.ConvertPercentage(this.OutputK);
						this.AdjustC = this.ConvertPercentage(this.AdjustC);
						this.AdjustM = this.ConvertPercentage(this.AdjustM);
						this.AdjustY = this.ConvertPercentage(this.AdjustY);
						this.AdjustK = this.ConvertPercentage(this.AdjustK);
					}
					else
					{
						// Every non-zero mode takes this branch. The byte result widens back to
						// double, so fractions are lost: 33.3 becomes 85, because 84.915 + 0.5 is
						// truncated.
						this.InputC = this.ConvertInverseParcentage(this.InputC);
						this.InputM = this.ConvertInverseParcentage(this.InputM);
						this.InputY = this.ConvertInverseParcentage(this.InputY);
						this.InputK = this.ConvertInverseParcentage(this.InputK);
						this.OutputC = this.ConvertInverseParcentage(this.OutputC);
						this.OutputM = this.ConvertInverseParcentage(this.OutputM);
						this.OutputY = this.ConvertInverseParcentage(this.OutputY);
						this.OutputK = this.ConvertInverseParcentage(this.OutputK);
						this.AdjustC = this.ConvertInverseParcentage(this.AdjustC);
						this.AdjustM = this.ConvertInverseParcentage(this.AdjustM);
						this.AdjustY = this.ConvertInverseParcentage(this.AdjustY);
						this.AdjustK = this.ConvertInverseParcentage(this.AdjustK);
					}

					// The notice is raised after all twelve values are converted, so a listener
					// that reads CmykMode finds the values already in the new unit.
					OnPropertyChanged("CmykMode");
				}
			}
		}

		/// <summary>
		/// 効果範囲
		/// </summary>
		private int _effectRange;

		/// <summary>
		/// 効果範囲
		/// </summary>
		public int EffectRange
		{
			get
			{
				return this._effectRange;
			} 

			set
			{ 
				if (this._effectRange != value)
				{
					this._effectRange = value;
					// Sent unchanged as Range by RequestAdjustDeviceLinkProfileByCMYK.
					OnPropertyChanged("EffectRange");
				}
			}
		}

		/// <summary>
		/// 補正格子ID(Cyan)
		/// </summary>
		private byte _gridId_c;

		/// <summary>
		/// 補正格子ID(Cyan)
		/// </summary>
		public byte GridIdC
		{
			get
			{
				return this._gridId_c;
			} 

			set
			{
				if (this._gridId_c != value)
				{
					this._gridId_c = value;
					// Grid IDs are plain bytes. They are sent to the server as they are, in both
					// CmykMode units.
					OnPropertyChanged("GridIdC");
				}
			}
		}

		/// <summary>
		/// 補正格子ID(Magenta)
		/// </summary>
		private byte _gridId_m;

		/// <summary>
		/// 補正格子ID(Magenta)
		/// </summary>
		public byte GridIdM
		{
			get
			{
				return this._gridId_m;
			} 

			set
			{ 
				if (this._gridId_m != value)
				{
					this._gridId_m = value;
					OnPropertyChanged("GridIdM");
				}
			}
		}

		/// <summary>
		/// 補正格子ID(Yellow)
		/// </summary>
		private byte _gridId_y;

		/// <summary>
		/// 補正格子ID(Yellow)
		/// </summary>
		public byte GridIdY
		{
			get
			{
				return this._gridId_y;
			} 

			set
			{
				if (this._gridId_y != value)
				{
					this._gridId_y = value;
					OnPropertyChanged("GridIdY");
				}
			}
		}

		/// <summary>
		/// 補正格子ID(Key)
		/// </summary>
		private byte _gridId_k;

		/// <summary>
		/// 補正格子ID(Key)
		/// </summary>
		public byte GridIdK
		{
			get
			{
				return this._gridId_k;
			} 

			set
			{
				if (this._gridId_k != value)
				{
					this._gridId_k = value;
					OnPropertyChanged("GridIdK");
				}
			}
		}

		/// <summary>
		/// 入力色(Cyan)
		/// </summary>
		private double _input_c;

		/// <summary>
		/// 入力色(Cyan)
		/// </summary>
		public double InputC
		{
			get
			{
				return this._input_c;
			} 

			set
			{
				if (this._input_c != value)
				{
					this._input_c = value;
					// Holds either a 0–255 value or a percent, depending on CmykMode; the CmykMode
					// setter switches the unit in place.
					OnPropertyChanged("InputC");
				}
			}
		}

		/// <summary>
		/// 入力色(Magenta)
		/// </summary>
		private double _input_m;

		/// <summary>
		/// 入力色(Magenta)
		/// </summary>
		public double InputM
		{
			get
			{
				return this._input_m;
			}

			set
			{ 
				if (this._input_m != value)
				{
					this._input_m = value;
					OnPropertyChanged("InputM");
				}
			}
		}

		/// <summary>
		/// 入力色(Yellow)
		/// </summary>
		private double _input_y;

		/// <summary>
		/// 入力色(Yellow)
		/// </summary>
		public double InputY
		{
			get
			{
				return this._input_y;
			} 

			set
			{
				if (this._input_y != value)
				{
					this._input_y = value;
					OnPropertyChanged("InputY");
				}
			}
		}

		/// <summary>
		/// 入力色(Key)
		/// </summary>
		private double _input_k;

		/// <summary>
		/// 入力色(Key)
		/// </summary>
		public double InputK
		{
			get
			{
				return this._input_k;
			} 

			set
			{ 
				if (this._input_k != value)
				{
					this._input_k = value;
					OnPropertyChanged("InputK");
				}
			}
		}

		/// <summary>
		/// 出力色(Cyan)
		/// </summary>
		private double _output_c;

		/// <summary>
		/// 出力色(Cyan)
		/// </summary>
		public double OutputC
		{
			get
			{
				return this._output_c;
			} 

			set
			{
				if (this._output_c != value)
				{
					this._output_c = value;
					OnPropertyChanged("OutputC");
				}
			}
		}

		/// <summary>
		/// 出力色(Magenta)
		/// </summary>
		private double _output_m;

		/// <summary>
		/// 出力色(Magenta)
		/// </summary>
		public double OutputM
		{
			get
			{
				return this._output_m;
			} 

			set
			{
				if (this._output_m != value)
				{
					this._output_m = value;
					OnPropertyChanged("OutputM");
				}
			}
		}

		/// <summary>
		/// 出力色(Yellow)
		/// </summary>
		private double _output_y;

		/// <summary>
		/// 出力色(Yellow)
		/// </summary>
		public double OutputY
		{
			get
			{
				return this._output_y;
			}

			set
			{
				if (this._output_y != value)
				{
					this._output_y = value;
					OnPropertyChanged("OutputY");
				}
			}
		}

		/// <summary>
		/// 出力色(Key)
		/// </summary>
		private double _output_k;

		/// <summary>
		/// 出力色(Key)
		/// </summary>
		public double OutputK
		{
			get
			{
				return this._output_k;
			} 

			set
			{ 
				if (this._output_k != value)
				{
					this._output_k = value;
					OnPropertyChanged("OutputK");
				}
			}
		}

		/// <summary>
		/// 調整量(Cyan)
		/// </summary>
		private double _adjust_c;

		/// <summary>
		/// 調整量(Cyan)
		/// </summary>
		public double AdjustC
		{
			get
			{
				return this._adjust_c;
			} 

			set
			{ 
				if (this._adjust_c != value)
				{
					this._adjust_c = value;
					OnPropertyChanged("AdjustC");
				}
			}
		}

		/// <summary>
		/// 調整量(Magenta)
		/// </summary>
		private double _adjust_m;

		/// <summary>
		/// 調整量(Magenta)
		/// </summary>
		public double AdjustM
		{
			get
			{
				return this._adjust_m;
			} 

			set
			{ 
				if (this._adjust_m != value)
				{
					this._adjust_m = value;
					OnPropertyChanged("AdjustM");
				}
			}
		}

		/// <summary>
		/// 調整量(Yellow)
		/// </summary>
		private double _adjust_y;

		/// <summary>
		/// 調整量(Yellow)
		/// </summary>
		public double AdjustY
		{
			get
			{
				return this._adjust_y;
			} 

			set
			{ 
				if (this._adjust_y != value)
				{
					this._adjust_y = value;
					OnPropertyChanged("AdjustY");
				}
			}
		}

		/// <summary>
		/// 調整量(Key)
		/// </summary>
		private double _adjust_k;

		/// <summary>
		/// 調整量(Key)
		/// </summary>
		public double AdjustK
		{
			get
			{
				return this._adjust_k;
			} 

			set
			{ 
				if (this._adjust_k != value)
				{
					this._adjust_k = value;
					OnPropertyChanged("AdjustK");
				}
			}
		}

		#endregion
		
		#region ユーザー調整カーブタブ

		/// <summary>
		/// ユーザー調整カーブファイル名
		/// </summary>
		public string UserAdjustmentCurveFileName
		{
			get
			{
				return this._user_adjustment_curve_filename;
			} 

			set
			{
				if (this._user_adjustment_curve_filename != value)
				{
					// Cleared by ResetUserAdjustmentCurveParameter, and sent as
					// UserAdjustmentCurveFile by RequestReadUserAdjustmentCurve.
					this._user_adjustment_curve_filename = value;
					OnPropertyChanged("UserAdjustmentCurveFileName");
				}
			}
		}

		/// <summary>
		/// ユーザー調整カーブLUT.
		/// </summary>
		Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, ObservableCollectionWithSort<byte>> _user_adjustment_curve_lut;

		/// <summary>
		/// ユーザー調整カーブトーンカーブLUTの取得.
		/// </summary>
		public Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, ObservableCollectionWithSort<byte>> UserAdjustmentCurveLut
		{
			get
			{
				return this._user_adjustment_curve_lut;
			}

			set
			{
				if (this._user_adjustment_curve_lut != value)
				{
					this._user_adjustment_curve_lut = value;
					OnPropertyChanged("UserAdjustmentCurveLut");

					// Also raises notices for the four per-channel polyline visibility and point
					// names, so anything bound to those names reads them again when the user curve
					// changes.
					OnPropertyChanged("CyanPolylineVisibility");
					OnPropertyChanged("MagentaPolylineVisibility");
					OnPropertyChanged("YellowPolylineVisibility");
					OnPropertyChanged("KeyPlatePolylineVisibility");

					OnPropertyChanged("CyanPolylinePoints");
					OnPropertyChanged("MagentaPolylinePoints");
					OnPropertyChanged("YellowPolylinePoints");
					OnPropertyChanged("KeyPlatePolylinePoints");
				}
			}
		}

		#endregion

		/// <summary>
		/// 決定済み情報
		/// </summary>
		private bool _isDecided;

		/// <summary>
		/// 決定済み情報
		/// </summary>
		public bool IsDecided
		{
			get
			{
				return this._isDecided;
			} 

			set
			{ 
				if (this._isDecided != value)
				{
					// Cleared together with IsApplied by ResetAdjustmentParameter; this class has
					// no other writes to it.
					this._isDecided = value;
					OnPropertyChanged("IsDecided");
				}
			}
		}

		/// <summary>
		/// 適用済み情報
		/// </summary>
		private bool _isApplied;

		/// <summary>
		/// 適用済み情報
		/// </summary>
		public bool IsApplied
		{
			get
			{
				return this._isApplied;
			} 

			set
			{ 
				if (this._isApplied != value)
				{
					this._isApplied = value;
					OnPropertyChanged("IsApplied");
				}
			}
		}

		/// <summary>
		/// 補正格子の最大値
		/// </summary>
		public byte GridMax
		{
			// Read from the base property store; with no setter, it changes only when that store
			// does.
			get
			{
				return Get<byte>("GridMax");
			}
		}

		#endregion

		/// <summary>
		/// 割合に変換する
		/// </summary>
		/// <param name="src">元の値</param>
		/// <returns>パーセンテージ</returns>
		private double ConvertPercentage(double src)
		{
			// Example: 51 / 255 * 100 = 20. There is no rounding or clamping, so most inputs give
			// a fraction, such as 128 → 50.196.
			return (src / this._coeff) * 100;
		}

		/// <summary>
		/// 割合の元の値に逆変換する
		/// </summary>
		/// <param name="src">元の値</param>
		/// <returns>元の値</returns>
		private byte ConvertInverseParcentage(double src)
		{
			// Adding 0.5 before the integer cast rounds to the nearest value: 20 → 51.0 + 0.5 →
			// 51, 50 → 127.5 + 0.5 → 128, 100 → 255.5 → 255.
			return (byte)(int)((src * this._coeff / 100) + 0.5);
		}

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the DeviceLinkProfileAdjustModel class.
		/// </summary>
		/// <param name="factory">Dialog factory.</param>
		public DeviceLinkProfileAdjustModel(DeviceLinkProfileAdjustFactory factory)
		{
			this._factory = factory;
			this._clientUniqueID = SystemConfiguration.Current.ClientUniqueID;
		}

		#endregion

		#region Methods
		
		/// <summary>
		/// Load dialog data.
		/// </summary>
		/// <param name="completed">The action performed when the loading is completed or canceled.</param>
		public override void Load(Action<bool> completed) 
		{
			// The request carries ClientUniqueID, plus Name and Type for a
			// DeviceLinkProfileItemModel selection, and the selected resource set as RsName.
			PropDict sendDict = new PropDict();
			this.SetCommonSendDict(sendDict);
			sendDict.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

			// リソース名のセット.
			DeviceLinkProfileItemModel deviceLinkProfileItemModel = this.SelectedItem as DeviceLinkProfileItemModel;
			if (deviceLinkProfileItemModel != null)
			{
				// ResourceName is set before the request is sent, so it holds the selected name
				// even if the load fails.
				this.ResourceName = deviceLinkProfileItemModel.Name;
			}

			ResourceProxy.GetDeviceLinkProfile(
				sendDict,
				(result, dict) =>
					{
						// Any result other than OK leaves every field untouched and reports false.
						if (result == CmsResDlpAdjustResult.OK)
						{
							// The whole reply is kept as the original data before the curves and
							// flags are parsed from it.
							this.SetOriginalDict(dict);

							// トーンカーブLUTの取得.
							this.GetInLut(dict.Get<PropDict>("InLut"));
							this.GetOutLut(dict.Get<PropDict>("OutLut"));
							// SelectedLut refers to the same dictionary as InLut, not a copy, so a
							// change made through one is seen through the other.
							this.SelectedLut = this.InLut;

							this.IsUndo = dict.Get<bool>("IsUndo");
							this.IsRedo = dict.Get<bool>("IsRedo");

							// Goes through the IsDefaultflg setter, which enables or disables
							// dialog button 1.
							this.IsDefaultflg = dict.Get<bool>("DeviceLinkDefaultFlag");

							completed(true);
						}
						else
						{
							// 失敗
							completed(false);
						}
					});
		}

		/// <summary>
		/// Apply only the set model data.
		/// </summary>
		/// <param name="completed">The action performed when the applying is completed or canceled.</param>
		public override void Apply(Action<bool> completed)
		{
			// デバイスリンクプロファイル用の保存引数の作成
			PropDict sendDict = this.SetSaveParam();

			// ログ出力
			ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_DEVICELINK_EDIT, sendDict.Get<string>("Name"));

			// デバイスリンクプロファイルの保存処理を呼び出す
			this.RequestSetDeviceLinkProfile(
				sendDict,
				(res) =>
				{
					// Runs for every save outcome. When a viewer model is attached, IsOKApply and
					// the factory's OK property are set even if res is false; then completed
					// receives res.
					if (this._rivModel != null)
					{
						this.IsOKApply = true;
						_factory.SetFactoryProps("OK", null);
					}

					completed(res);
				});
		}

		/// <summary>
		/// Cancel only the set model data.
		/// </summary>
		/// <param name="completed">The action performed when the canceling is completed or canceled.</param>
		public void Cancel(Action<bool> completed)
		{
			// Sends the same identifying keys as Load, but IsOverWrite is false.
			// RequestSetDeviceLinkProfile therefore treats any non-OK reply as the end of
			// adjustment and reports true after a message.
			PropDict sendDict = new PropDict();
			sendDict.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

			this.SetCommonSendDict(sendDict);

			sendDict.Add("IsOverWrite", false);

			this.RequestSetDeviceLinkProfile(
				sendDict,
				(res) =>
				{
					// As in Apply, the cancel flag and the factory property are set whenever a
					// viewer model is attached, regardless of res.
					if (this._rivModel != null)
					{
						this.IsCancleApply = true;
						_factory.SetFactoryProps("Cancel", null);
					}

					completed(res);
				});
		}

		/// <summary>
		/// デバイスリンクプロファイル調整の調整値のみを初期化する
		/// </summary>
		public void ResetAdjustmentParameter()
		{
			// 調整値
			this.GridIdK =
			this.GridIdC =
			this.GridIdM =
			this.GridIdY = 0;
			
			// Zero means the same in both CmykMode units, so these fields need no conversion.
			this.InputC =
			this.InputM =
			this.InputY =
			this.InputK = 0;
			
			this.OutputC =
			this.OutputM =
			this.OutputY =
			this.OutputK = 0;
			
			this.AdjustC =
			this.AdjustM =
			this.AdjustY =
			this.AdjustK = 0;

			// Clears the decided and applied flags; the tone curves and the user curve file name
			// are left as they are.
			this.IsDecided =
			this.IsApplied = false;
		}

		/// <summary>
		/// ユーザー調整カーブのパラメータのみを初期化する
		/// </summary>
		public void ResetUserAdjustmentCurveParameter()
		{
			// Only the file name is reset; UserAdjustmentCurveLut keeps the last curve that was
			// read.
			this.UserAdjustmentCurveFileName = string.Empty;
		}

		/// <summary>
		/// デバイスリンクプロファイル調整／互換チェックの送信パラメータのセット
		/// </summary>
		/// <param name="sendDict">送信パラメータ</param>
		private void SetCommonSendDict(PropDict sendDict)
		{
			// Every request in this class starts with these keys. A DeviceLinkProfileItemModel
			// selection adds its current Name and Type; any other selection sends only the client
			// ID.
			sendDict.Add("ClientUniqueID", this._clientUniqueID);
		
			DeviceLinkProfileItemModel deviceLinkProfileItemModel = this.SelectedItem as DeviceLinkProfileItemModel;
			if (deviceLinkProfileItemModel != null)
			{
				sendDict.Add("Name", deviceLinkProfileItemModel.Name);
				sendDict.Add("Type", deviceLinkProfileItemModel.Type);
			}
		}

		/// <summary>
		/// デバイスリンクプロファイルの保存
		/// </summary>
		/// <param name="sendDict">保存用の引数</param>
		/// <param name="completed">完了イベント</param>
		private void RequestSetDeviceLinkProfile(PropDict sendDict, Action<bool> completed)
		{
			ResourceProxy.SetDeviceLinkProfile(
				sendDict,
				(result, dict) =>
				{
					// Name is read first for the error messages. With IsOverWrite set, each known
					// failure code maps to its own message key.
					string name = sendDict.Get<string>("Name");
					if (result == CmsResDlpAdjustResult.OK)
					{
						completed(true);
						return;
					}

					// IsOverWrite is true for Apply and SaveForCopyDeviceLink, through
					// SetSaveParam, and false for Cancel.
					if (sendDict.Get<bool>("IsOverWrite"))
					{
						if (result == CmsResDlpAdjustResult.RecsetNotExist)
						{
							// Only this case waits for the message to close before calling
							// completed(false); its message also shows the resource set name from
							// the reply.
							AsyncMessage.ShowErrorMessage(
								(sender, e) => { completed(false); }, 
								"jobRes_ResourceList_Recset_NotExist_Edit_Error",
								dict.Get<string>("ResourceSetName"),
								name);
						}
						else if (result == CmsResDlpAdjustResult.RscModifyNG)
						{
							// The remaining cases pass no callback and call completed(false) at
							// once, without waiting for the message.
							AsyncMessage.ShowErrorMessage(
								null,
								"jobRes_ResourceList_Modify_NG_Edit_Error",
								name);
							completed(false);
						}
						else if (result == CmsResDlpAdjustResult.Locked) 
						{
							AsyncMessage.ShowErrorMessage(
								null,
								"jobRes_ResourceList_Locked_Edit_Error",
								name);
							completed(false);
						}
						else if (result == CmsResDlpAdjustResult.RscMaxEntry)
						{
							AsyncMessage.ShowErrorMessage(
								null,
								"stockRes_ResourceList_MaxEntry_Add_Error",
								name);
							completed(false);
						}
						else if (result == CmsResDlpAdjustResult.DiskFull)
						{
							AsyncMessage.ShowErrorMessage(
								null,
								"stockRes_ResourceList_DiskFull_Add_Error",
								name);
							completed(false);
						}
						else
						{
							AsyncMessage.ShowErrorMessage(
								null,
								"jobRes_ResourceList_Edit_Error",
								name);
							completed(false);
						}
					}
					else
					{
						// それ以外はデバイスリンクプロファイル調整／互換チェック終了／キャンセル
						AsyncMessage.ShowErrorMessage(
						(sender, e) =>
						{
							// Calls without overwrite report true once the message closes, so
							// Cancel returns true to its caller for every server result.
							completed(true);
						},
						"deviceLinkAjst_illegal_error");
					}
				});
		}

		/// <summary>
		/// デバイスリンクプロファイルのInput/Output CMYK再計算
		/// </summary>	
		/// <param name="completed">完了イベント</param>
		public void RequestCalcInputOutputCMYK(Action<CmsResDlpAdjustResult> completed)
		{
			PropDict sendDict = new PropDict();

			this.SetCommonSendDict(sendDict);
			
			// Grid IDs are sent as bytes; the reply gives the input and output CMYK values for
			// that grid selection.
			sendDict.Add("GridIdCyan", this.GridIdC);
			sendDict.Add("GridIdMagenta", this.GridIdM);
			sendDict.Add("GridIdYellow", this.GridIdY);
			sendDict.Add("GridIdKeyPlate", this.GridIdK);

			ResourceProxy.CalcInputOutputCMYK(
				sendDict,
				(result, dict) =>
				{
					if (result == CmsResDlpAdjustResult.OK)
					{
						// Reply values are bytes from 0 to 255 in both modes; the unit conversion
						// happens below.
						byte inputC = dict.Get<byte>("InputCyan");
						byte inputM = dict.Get<byte>("InputMagenta");
						byte inputY = dict.Get<byte>("InputYellow");
						byte inputK = dict.Get<byte>("InputKeyPlate");

						byte outputC = dict.Get<byte>("OutputCyan");
						byte outputM = dict.Get<byte>("OutputMagenta");
						byte outputY = dict.Get<byte>("OutputYellow");
						byte outputK = dict.Get<byte>("OutputKeyPlate");

						if (this.CmykMode == 0)
						{
							// %表示
							this.InputC = this.ConvertPercentage(inputC);
							this.InputM = this.ConvertPercentage(inputM);
							this.InputY = this.ConvertPercentage(inputY);
							this.InputK = this.ConvertPercentage(inputK);

							// Adjust starts equal to Output, so the adjustment fields begin at the
							// current output value; in percent mode an output of 51 becomes 20 for
							// both.
							this.AdjustC = this.OutputC = this.ConvertPercentage(outputC);
							this.AdjustM = this.OutputM = this.ConvertPercentage(outputM);
							this.AdjustY = this.OutputY = this.ConvertPercentage(outputY);
							this.AdjustK = this.OutputK = this.ConvertPercentage(outputK);
						}
						else
						{
							//0～255表示
							this.InputC = inputC;
							this.InputM = inputM;
							this.InputY = inputY;
							this.InputK = inputK;

							this.AdjustC = this.OutputC = outputC;
							this.AdjustM = this.OutputM = outputM;
							this.AdjustY = this.OutputY = outputY;
							this.AdjustK = this.OutputK = outputK;
						}
					}

					// Called for every result; on failure the input, output and adjust fields keep
					// their previous contents.
					completed(result);
				});
		}

		/// <summary>
		/// デバイスリンクプロファイルのOutput CMYK再計算
		/// </summary>	
		/// <param name="completed">完了イベント</param>
		public void RequestCalcOutputCMYK(Action<CmsResDlpAdjustResult> completed)
		{
			PropDict sendDict = new PropDict();

			this.SetCommonSendDict(sendDict);

			// In 0–255 mode the double is truncated, so 127.9 is sent as 127. In percent mode the
			// rounded conversions below replace these casts.
			byte inputC = (byte)(this.InputC);
			byte inputM = (byte)(this.InputM);
			byte inputY = (byte)(this.InputY);
			byte inputK = (byte)(this.InputK);

			if (this.CmykMode == 0)
			{
				// %表示
				inputC = this.ConvertInverseParcentage(this.InputC);
				inputM = this.ConvertInverseParcentage(this.InputM);
				inputY = this.ConvertInverseParcentage(this.InputY);
				inputK = this.ConvertInverseParcentage(this.InputK);
			}
			sendDict.Add("InputCyan", inputC);
			sendDict.Add("InputMagenta", inputM);
			sendDict.Add("InputYellow", inputY);
			sendDict.Add("InputKeyPlate", inputK);

			ResourceProxy.CalcOutputCMYK(
				sendDict,
				(result, dict) =>
				{
					if (result == CmsResDlpAdjustResult.OK)
					{
						byte outputC = dict.Get<byte>("OutputCyan");
						byte outputM = dict.Get<byte>("OutputMagenta");
						byte outputY = dict.Get<byte>("OutputYellow");
						byte outputK = dict.Get<byte>("OutputKeyPlate");

						// Only the output and adjust fields are refreshed; the input values stay
						// as the user entered them.
						if (this.CmykMode == 0)
						{
							// %表示
							this.AdjustC = this.OutputC = this.ConvertPercentage(outputC);
							this.AdjustM = this.OutputM = this.ConvertPercentage(outputM);
							this.AdjustY = this.OutputY = this.ConvertPercentage(outputY);
							this.AdjustK = this.OutputK = this.ConvertPercentage(outputK);
						}
						else
						{
							//0～255表示
							this.AdjustC = this.OutputC = outputC;
							this.AdjustM = this.OutputM = outputM;
							this.AdjustY = this.OutputY = outputY;
							this.AdjustK = this.OutputK = outputK;
						}
					}

					completed(result);
				});
		}

		/// <summary>
		/// デバイスリンクプロファイル調整（格子）実行
		/// </summary>	
		/// <param name="completed">完了イベント</param>
		public void RequestAdjustDeviceLinkProfileByGrid(Action<CmsResDlpAdjustResult> completed)
		{
			PropDict sendDict = new PropDict();

			this.SetCommonSendDict(sendDict);

			sendDict.Add("GridIdCyan", this.GridIdC);
			sendDict.Add("GridIdMagenta", this.GridIdM);
			sendDict.Add("GridIdYellow", this.GridIdY);
			sendDict.Add("GridIdKeyPlate", this.GridIdK);

			// Adjust values follow the same unit rule as inputs: truncated bytes in 0–255 mode,
			// rounded conversions in percent mode (40 → 102).
			byte adjustC = (byte)(this.AdjustC);
			byte adjustM = (byte)(this.AdjustM);
			byte adjustY = (byte)(this.AdjustY);
			byte adjustK = (byte)(this.AdjustK);

			if (this.CmykMode == 0)
			{
				// %表示
				adjustC = this.ConvertInverseParcentage(this.AdjustC);
				adjustM = this.ConvertInverseParcentage(this.AdjustM);
				adjustY = this.ConvertInverseParcentage(this.AdjustY);
				adjustK = this.ConvertInverseParcentage(this.AdjustK);
			}

			sendDict.Add("AdjustCyan", adjustC);
			sendDict.Add("AdjustMagenta", adjustM);
			sendDict.Add("AdjustYellow", adjustY);
			sendDict.Add("AdjustKeyPlate", adjustK);

			ResourceProxy.AdjustDeviceLinkProfileByGrid(
				sendDict,
				(result, dict) =>
				{
					// The reply dictionary is not read, so no model value or LUT changes here;
					// only the result code reaches the caller.
					completed(result);
				});
		}

		/// <summary>
		/// デバイスリンクプロファイル調整（CMYK）実行
		/// </summary>	
		/// <param name="completed">完了イベント</param>
		public void RequestAdjustDeviceLinkProfileByCMYK(Action<CmsResDlpAdjustResult> completed)
		{
			PropDict sendDict = new PropDict();

			this.SetCommonSendDict(sendDict);

			byte inputC = (byte)(this.InputC);
			byte inputM = (byte)(this.InputM);
			byte inputY = (byte)(this.InputY);
			byte inputK = (byte)(this.InputK);

			if (this.CmykMode == 0)
			{
				// %表示
				inputC = this.ConvertInverseParcentage(this.InputC);
				inputM = this.ConvertInverseParcentage(this.InputM);
				inputY = this.ConvertInverseParcentage(this.InputY);
				inputK = this.ConvertInverseParcentage(this.InputK);
			}
			sendDict.Add("InputCyan", inputC);
			sendDict.Add("InputMagenta", inputM);
			sendDict.Add("InputYellow", inputY);
			sendDict.Add("InputKeyPlate", inputK);

			byte adjustC = (byte)(this.AdjustC);
			byte adjustM = (byte)(this.AdjustM);
			byte adjustY = (byte)(this.AdjustY);
			byte adjustK = (byte)(this.AdjustK);

			if (this.CmykMode == 0)
			{
				// %表示
				adjustC = this.ConvertInverseParcentage(this.AdjustC);
				adjustM = this.ConvertInverseParcentage(this.AdjustM);
				adjustY = this.ConvertInverseParcentage(this.AdjustY);
				adjustK = this.ConvertInverseParcentage(this.AdjustK);
			}
			sendDict.Add("AdjustCyan", adjustC);
			sendDict.Add("AdjustMagenta", adjustM);
			sendDict.Add("AdjustYellow", adjustY);
			sendDict.Add("AdjustKeyPlate", adjustK);

			// EffectRange is sent as an int, in the same form in both CmykMode units.
			sendDict.Add("Range", this.EffectRange);
			

			ResourceProxy.AdjustDeviceLinkProfileByCMYK(

				sendDict,
				(result, dict) =>
				{
					completed(result);
				});
		}

		/// <summary>
		/// ユーザー調整カーブ読み込み
		/// </summary>	
		/// <param name="completed">完了イベント</param>
		public void RequestReadUserAdjustmentCurve(Action<CmsResDlpAdjustResult> completed)
		{
			PropDict sendDict = new PropDict();
			this.SetCommonSendDict(sendDict);
			// The resource set name and the chosen curve file name are sent alongside the common
			// keys.
			sendDict.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

			sendDict.Add("UserAdjustmentCurveFile", this.UserAdjustmentCurveFileName);

			ResourceProxy.GetSelectUserAdjustmentCurve(
				sendDict,
				(result, dict) =>
				{
					if (result == CmsResDlpAdjustResult.OK)
					{
						// 結果取得
						PropDict uacLut = dict.Get<PropDict>("UacLut");

						ObservableCollectionWithSort<byte> cyanLut = new ObservableCollectionWithSort<byte>();
						ObservableCollectionWithSort<byte> magentaLut = new ObservableCollectionWithSort<byte>();
						ObservableCollectionWithSort<byte> yellowLut = new ObservableCollectionWithSort<byte>();
						ObservableCollectionWithSort<byte> keyPlateLut = new ObservableCollectionWithSort<byte>();

						// Each channel array is read by index up to LUT_LENGTH. Each item is
						// turned into text, parsed as an int and cast to a byte.
						for (int lutIndex = 0; lutIndex < LUT_LENGTH; lutIndex++)
						{
							cyanLut.Add((byte)int.Parse(uacLut.Get<PropArray>("Cyan").item[lutIndex].ToString()));
							magentaLut.Add((byte)int.Parse(uacLut.Get<PropArray>("Magenta").item[lutIndex].ToString()));
							yellowLut.Add((byte)int.Parse(uacLut.Get<PropArray>("Yellow").item[lutIndex].ToString()));
							keyPlateLut.Add((byte)int.Parse(uacLut.Get<PropArray>("KeyPlate").item[lutIndex].ToString()));
						}

						Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, ObservableCollectionWithSort<byte>> lut = new Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, ObservableCollectionWithSort<byte>>();

						lut[CommonInfoEnum.COMM_COLOR_TYPE.C] = cyanLut;
						lut[CommonInfoEnum.COMM_COLOR_TYPE.M] = magentaLut;
						lut[CommonInfoEnum.COMM_COLOR_TYPE.Y] = yellowLut;
						lut[CommonInfoEnum.COMM_COLOR_TYPE.K] = keyPlateLut;

						// A new dictionary is always assigned, so the setter's reference check
						// passes and the polyline notices are raised.
						this.UserAdjustmentCurveLut = lut;
					}

					completed(result);
				});
		}

		/// <summary>
		/// ユーザー調整カーブ合成実行
		/// </summary>	
		/// <param name="completed">完了イベント</param>
		public void RequestCompositeUserAdjustmentCurve(Action<CmsResDlpAdjustResult> completed)
		{
			PropDict sendDict = new PropDict();
			this.SetCommonSendDict(sendDict);

			ResourceProxy.CompositeUserAdjustmentCurve(
				sendDict,
				(result, dict) =>
				{
					if (result == CmsResDlpAdjustResult.OK)
					{
						// 結果取得
						PropDict uacLut = dict.Get<PropDict>("OutLut");

						ObservableCollectionWithSort<byte> cyanLut = new ObservableCollectionWithSort<byte>();
						ObservableCollectionWithSort<byte> magentaLut = new ObservableCollectionWithSort<byte>();
						ObservableCollectionWithSort<byte> yellowLut = new ObservableCollectionWithSort<byte>();
						ObservableCollectionWithSort<byte> keyPlateLut = new ObservableCollectionWithSort<byte>();

						for (int lutIndex = 0; lutIndex < LUT_LENGTH; lutIndex++)
						{
							cyanLut.Add((byte)int.Parse(uacLut.Get<PropArray>("Cyan").item[lutIndex].ToString()));
							magentaLut.Add((byte)int.Parse(uacLut.Get<PropArray>("Magenta").item[lutIndex].ToString()));
							yellowLut.Add((byte)int.Parse(uacLut.Get<PropArray>("Yellow").item[lutIndex].ToString()));
							keyPlateLut.Add((byte)int.Parse(uacLut.Get<PropArray>("KeyPlate").item[lutIndex].ToString()));
						}

						Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, ObservableCollectionWithSort<byte>> lut = new Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, ObservableCollectionWithSort<byte>>();

						lut[CommonInfoEnum.COMM_COLOR_TYPE.C] = cyanLut;
						lut[CommonInfoEnum.COMM_COLOR_TYPE.M] = magentaLut;
						lut[CommonInfoEnum.COMM_COLOR_TYPE.Y] = yellowLut;
						lut[CommonInfoEnum.COMM_COLOR_TYPE.K] = keyPlateLut;

						this.OutLut = lut;
					}

					completed(result);
				});
		}

		/// <summary>
		/// デバイスリンクプロファイル調整 純色保存のみ
		/// </summary>	
		/// <param name="completed">完了イベント</param>
		public void RequestSetKeepPureColor(Action<CmsResDlpAdjustResult> completed)
		{
			PropDict sendDict = new PropDict();

			this.SetCommonSendDict(sendDict);

			// Sends the current values of the four pure color radios; the reply body is not read.
			sendDict.Add("KOneColorRadio", this.KOneColorRadio);
			sendDict.Add("PureColorCRadio", this.PureColorCRadio);
			sendDict.Add("PureColorMRadio", this.PureColorMRadio);
			sendDict.Add("PureColorYRadio", this.PureColorYRadio);

			ResourceProxy.SetKeepPureColor(
				sendDict,
				(result, dict) =>
				{
					completed(result);
				});
		}

		/// <summary>
		/// デバイスリンクプロファイル再読み込み
		/// </summary>	
		/// <param name="completed">完了イベント</param>
		public void RequestReloadDeviceLinkProfile(Action<CmsResDlpAdjustResult> completed)
		{
			PropDict sendDict = new PropDict();

			this.SetCommonSendDict(sendDict);
			sendDict.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

			ResourceProxy.ReloadDeviceLinkProfile(
				sendDict,
				(result, dict) =>
				{
					if (result == CmsResDlpAdjustResult.OK)
					{
						// オリジナルデータの更新
						this.SetOriginalDict(dict);

						// The pure color radios and both tone curves are refreshed from the same
						// reply.
						this.GetKeepPureColor(dict);
						this.GetInLut(dict.Get<PropDict>("InLut"));
						this.GetOutLut(dict.Get<PropDict>("OutLut"));
						this.IsUndo = dict.Get<bool>("IsUndo");
						this.IsRedo = dict.Get<bool>("IsRedo");

						if (this._rivModel != null)
						{
							// 補正線の編集画像を再描画する
							// 処理の一部サーバー側で出来ないため、ここでRasterImageViewerVMを呼ぶ
							// ここでプロファイル情報を取得
							MouseHelper.OverrideCursor = System.Windows.Input.Cursors.Wait;

							// Asks the viewer by ResourceName with the kind DLP. Undo, redo and
							// end instead pass DLPEdit together with DeviceLinkEditFilePath.
							this._rivModel.GetProfileInfo(
								this.ResourceName,
								"DLP",
								(getProfileInfoResult) =>
								{
									if (getProfileInfoResult)
									{
										// デバイスリンクプロファイルの編集データを取得する
										this._rivModel.GetDeviceLinkEditImageData(
											(getImageDataResult) =>
											{
												if (getImageDataResult)
												{
													result = CmsResDlpAdjustResult.OK;
												}
												else
												{
													result = CmsResDlpAdjustResult.Error;
													Logger.Error("Get DeviceLink Edit Image Data Is Failed.");
												}

												// The wait cursor is cleared in every final branch
												// of the nested callbacks, on success or on failure.
												MouseHelper.OverrideCursor = null;
											});
									}
									else
									{
										Logger.Error("Get ProfileInfo Is Failed.");
										result = CmsResDlpAdjustResult.Error;
										MouseHelper.OverrideCursor = null;
									}
								});
						}
					}

					// completed is called both when the server call fails and after the viewer
					// request has been started.
					completed(result);
				});
		}

		/// <summary>
		/// デバイスリンクプロファイルのやり直し(取消し)
		/// </summary>	
		/// <param name="completed">完了イベント</param>
		public void RequestUndoDeviceLinkProfileModified(Action<CmsResDlpAdjustResult> completed)
		{
			PropDict sendDict = new PropDict();
			this.SetCommonSendDict(sendDict);

			if (this._rivModel != null)
			{
				// IsRivProp is added only when a viewer model is attached, so the server can see
				// that the request comes with a viewer.
				sendDict.Add("IsRivProp", true);
			}

			ResourceProxy.UndoDeviceLinkProfileModified(
				sendDict,
				(result, dict) =>
				{
					if (result == CmsResDlpAdjustResult.OK)
					{
						this.GetKeepPureColor(dict);
						this.GetInLut(dict.Get<PropDict>("InLut"));
						this.GetOutLut(dict.Get<PropDict>("OutLut"));
						this.IsUndo = dict.Get<bool>("IsUndo");
						this.IsRedo = dict.Get<bool>("IsRedo");
					}

					// This refresh sits outside the OK check, so it also runs after an undo that
					// fails.
					if (this._rivModel != null)
					{
						// 補正線の編集画像を再描画する
						// 処理の一部サーバー側で出来ないため、ここでRasterImageViewerVMを呼ぶ
						// ここでプロファイル情報を取得
						MouseHelper.OverrideCursor = System.Windows.Input.Cursors.Wait;

						// Uses the stored DeviceLinkEditFilePath, which
						// RequestEndModifierDeviceLinkProfile updates after an applied edit.
						this._rivModel.GetProfileDeviceLinkEditFileInfo(
							this.ResourceName,
							"DLPEdit",
							this.DeviceLinkEditFilePath,
							(getProfileInfoResult) =>
							{
								if (getProfileInfoResult)
								{
									// デバイスリンクプロファイルの編集データを取得する
									this._rivModel.GetDeviceLinkEditImageData(
										(getImageDataResult) =>
										{
											if (getImageDataResult)
											{
												result = CmsResDlpAdjustResult.OK;
											}
											else
											{
												result = CmsResDlpAdjustResult.Error;
												Logger.Error("Get DeviceLink Edit Image Data Is Failed.");
											}

											MouseHelper.OverrideCursor = null;
										});
								}
								else
								{
									result = CmsResDlpAdjustResult.Error;
									Logger.Error("Get ProfileInfo Is Failed.");
									MouseHelper.OverrideCursor = null;
								}
							});
					}

					completed(result);
				});
		}

		/// <summary>
		/// デバイスリンクプロファイルのやり直し(やり直し)
		/// </summary>	
		/// <param name="completed">完了イベント</param>
		public void RequestRedoDeviceLinkProfileModified(Action<CmsResDlpAdjustResult> completed)
		{
			PropDict sendDict = new PropDict();
			this.SetCommonSendDict(sendDict);

			if (this._rivModel != null)
			{
				sendDict.Add("IsRivProp", true);
			}

			ResourceProxy.RedoDeviceLinkProfileModified(
				sendDict,
				(result, dict) =>
				{
					if (result == CmsResDlpAdjustResult.OK)
					{
						this.GetKeepPureColor(dict);
						this.GetInLut(dict.Get<PropDict>("InLut"));
						this.GetOutLut(dict.Get<PropDict>("OutLut"));
						this.IsUndo = dict.Get<bool>("IsUndo");
						this.IsRedo = dict.Get<bool>("IsRedo");
					}

					// As with undo, the viewer refresh runs whatever the redo result is.
					if (this._rivModel != null)
					{
						// 補正線の編集画像を再描画する
						// 処理の一部サーバー側で出来ないため、ここでRasterImageViewerVMを呼ぶ
						// ここでプロファイル情報を取得
						MouseHelper.OverrideCursor = System.Windows.Input.Cursors.Wait;

						this._rivModel.GetProfileDeviceLinkEditFileInfo(
							this.ResourceName,
							"DLPEdit",
							this.DeviceLinkEditFilePath,
							(getProfileInfoResult) =>
							{
								if (getProfileInfoResult)
								{
									// デバイスリンクプロファイルの編集データを取得する
									this._rivModel.GetDeviceLinkEditImageData(
										(getImageDataResult) =>
										{
											if (getImageDataResult)
											{
												result = CmsResDlpAdjustResult.OK;
											}
											else
											{
												result = CmsResDlpAdjustResult.Error;
												Logger.Error("Get DeviceLink Edit Image Data Is Failed.");
											}

											MouseHelper.OverrideCursor = null;
										});

								}
								else
								{
									result = CmsResDlpAdjustResult.Error;
									Logger.Error("Get ProfileInfo Is Failed.");
									MouseHelper.OverrideCursor = null;
								}
							});
					}

					completed(result);
				});
		}

		/// <summary>
		/// デバイスリンクプロファイル調整／互換チェック終了
		/// </summary>	
		/// <param name="isApply">適用か</param>
		/// <param name="completed">完了イベント</param>
		public void RequestEndModifierDeviceLinkProfile(bool isApply, Action<CmsResDlpAdjustResult> completed)
		{
			PropDict sendDict = new PropDict();
			this.SetCommonSendDict(sendDict);
			// isApply decides how the reply is used: true refreshes the viewer from the edit file,
			// and false reloads the pure colors and tone curves from the reply.
			sendDict.Add("IsApply", isApply);

			if (this._rivModel != null)
			{
				sendDict.Add("IsRivProp", true);
			}

			ResourceProxy.EndModifierDeviceLinkProfile(
				sendDict,
				(result, dict) =>
				{
					if (result == CmsResDlpAdjustResult.OK)
					{
						if (isApply)
						{
							
							if (this._rivModel != null)
							{
								// The path is replaced only when the reply contains the key;
								// otherwise the previous path is passed to the viewer.
								if (dict.Contains("DeviceLinkEditFilePath"))
								{
									this.DeviceLinkEditFilePath = dict.Get<string>("DeviceLinkEditFilePath");
								}

								MouseHelper.OverrideCursor = System.Windows.Input.Cursors.Wait;

								this._rivModel.GetProfileDeviceLinkEditFileInfo(
									this.ResourceName,
									"DLPEdit",
									this.DeviceLinkEditFilePath,
									(getProfileInfoResult) =>
									{
										if (getProfileInfoResult)
										{
											// デバイスリンクプロファイルの編集データを取得する
											this._rivModel.GetDeviceLinkEditImageData(
												(getImageDataResult) =>
												{
													if (getImageDataResult)
													{
														result = CmsResDlpAdjustResult.OK;
													}
													else
													{
														result = CmsResDlpAdjustResult.Error;
														Logger.Error("Get DeviceLink Edit Image Data Is Failed.");
													}

													MouseHelper.OverrideCursor = null;
												});
										}
										else
										{
											result = CmsResDlpAdjustResult.Error;
											Logger.Error("Get ProfileInfo Is Failed.");
											MouseHelper.OverrideCursor = null;
										}
									});
							}
						}
						else
						{
							this.GetKeepPureColor(dict);
							this.GetInLut(dict.Get<PropDict>("InLut"));
							this.GetOutLut(dict.Get<PropDict>("OutLut"));
						}

						// The undo and redo flags are refreshed in both branches of an OK reply.
						this.IsUndo = dict.Get<bool>("IsUndo");
						this.IsRedo = dict.Get<bool>("IsRedo");
					}

					completed(result);
				});
		}

		/// <summary>
		/// 純色保存の更新
		/// </summary>
		/// <param name="dict">純色保存</param>
		private void GetKeepPureColor(PropDict dict)
		{
			// Each assignment goes through a setter that stores the value only when it changes.
			this.KOneColorRadio = dict.Get<string>("KOneColorRadio");
			this.PureColorCRadio = dict.Get<string>("PureColorCRadio");
			this.PureColorMRadio = dict.Get<string>("PureColorMRadio");
			this.PureColorYRadio = dict.Get<string>("PureColorYRadio");
		}

		/// <summary>
		/// 入力トーンカーブLUTの取得.
		/// </summary>
		private void GetInLut(PropDict inlutDict)
		{
			// Builds new collections on each call instead of updating the existing ones, so
			// bindings see a new InLut dictionary. SelectedLut is set only in Load and keeps
			// whichever dictionary InLut held at that time.
			ObservableCollectionWithSort<byte> cyanLut = new ObservableCollectionWithSort<byte>();
			ObservableCollectionWithSort<byte> magentaLut = new ObservableCollectionWithSort<byte>();
			ObservableCollectionWithSort<byte> yellowLut = new ObservableCollectionWithSort<byte>();
			ObservableCollectionWithSort<byte> keyPlateLut = new ObservableCollectionWithSort<byte>();

			for (int lutIndex = 0; lutIndex < LUT_LENGTH; lutIndex++)
			{
				cyanLut.Add((byte)int.Parse(inlutDict.Get<PropArray>("Cyan").item[lutIndex].ToString()));
				magentaLut.Add((byte)int.Parse(inlutDict.Get<PropArray>("Magenta").item[lutIndex].ToString()));
				yellowLut.Add((byte)int.Parse(inlutDict.Get<PropArray>("Yellow").item[lutIndex].ToString()));
				keyPlateLut.Add((byte)int.Parse(inlutDict.Get<PropArray>("KeyPlate").item[lutIndex].ToString()));
			}

			Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, ObservableCollectionWithSort<byte>> lut = new Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, ObservableCollectionWithSort<byte>>();

			lut[CommonInfoEnum.COMM_COLOR_TYPE.C] = cyanLut;
			lut[CommonInfoEnum.COMM_COLOR_TYPE.M] = magentaLut;
			lut[CommonInfoEnum.COMM_COLOR_TYPE.Y] = yellowLut;
			lut[CommonInfoEnum.COMM_COLOR_TYPE.K] = keyPlateLut;

			this.InLut = lut;
		}

		/// <summary>
		/// 出口トーンカーブLUTの取得.
		/// </summary>
		private void GetOutLut(PropDict outlutDict)
		{
			// Same parsing as GetInLut, applied to the output curve;
			// RequestCompositeUserAdjustmentCurve fills OutLut the same way.
			ObservableCollectionWithSort<byte> cyanLut = new ObservableCollectionWithSort<byte>();
			ObservableCollectionWithSort<byte> magentaLut = new ObservableCollectionWithSort<byte>();
			ObservableCollectionWithSort<byte> yellowLut = new ObservableCollectionWithSort<byte>();
			ObservableCollectionWithSort<byte> keyPlateLut = new ObservableCollectionWithSort<byte>();

			for (int lutIndex = 0; lutIndex < LUT_LENGTH; lutIndex++)
			{
				cyanLut.Add((byte)int.Parse(outlutDict.Get<PropArray>("Cyan").item[lutIndex].ToString()));
				magentaLut.Add((byte)int.Parse(outlutDict.Get<PropArray>("Magenta").item[lutIndex].ToString()));
				yellowLut.Add((byte)int.Parse(outlutDict.Get<PropArray>("Yellow").item[lutIndex].ToString()));
				keyPlateLut.Add((byte)int.Parse(outlutDict.Get<PropArray>("KeyPlate").item[lutIndex].ToString()));
			}

			Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, ObservableCollectionWithSort<byte>> lut = new Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, ObservableCollectionWithSort<byte>>();

			lut[CommonInfoEnum.COMM_COLOR_TYPE.C] = cyanLut;
			lut[CommonInfoEnum.COMM_COLOR_TYPE.M] = magentaLut;
			lut[CommonInfoEnum.COMM_COLOR_TYPE.Y] = yellowLut;
			lut[CommonInfoEnum.COMM_COLOR_TYPE.K] = keyPlateLut;

			this.OutLut = lut;
		}

		/// <summary>
		/// デバイスリンクプロファイル用の送信パラメータ
		/// </summary>
		/// <param name="sendDict">送信パラメータ</param>
		private void SetCommonSetAtSaveSendDict(PropDict sendDict)
		{
			// Same keys as SetCommonSendDict, except that Name is the item's SaveAsName instead of
			// its current Name.
			sendDict.Add("ClientUniqueID", this._clientUniqueID);

			DeviceLinkProfileItemModel deviceLinkProfileItemModel = this.SelectedItem as DeviceLinkProfileItemModel;
			if (deviceLinkProfileItemModel != null)
			{
				sendDict.Add("Name", deviceLinkProfileItemModel.SaveAsName);
				sendDict.Add("Type", deviceLinkProfileItemModel.Type);
			}
		}

		/// <summary>
		/// 互換チェック適用ボタンの設定
		/// </summary>
		public void SetAtSaveApply()
		{
			DeviceLinkProfileItemModel deviceLinkProfileItemModel = this.SelectedItem as DeviceLinkProfileItemModel;
			if (deviceLinkProfileItemModel != null)
			{
				// After this, requests built by SetCommonSendDict send the save-as name, because
				// it reads Name from this same item.
				deviceLinkProfileItemModel.Name = deviceLinkProfileItemModel.SaveAsName;
				this.ResourceName = deviceLinkProfileItemModel.Name;
				this.Comment = deviceLinkProfileItemModel.Comment;
			}
		}

		/// <summary>
		/// CMYKデバイスリンクプロファイル調整モデルのプロパティ更新
		/// </summary>
		private void UpdateParentProperty()
		{
			DeviceLinkProfileItemModel deviceLinkProfileItemModel = this.SelectedItem as DeviceLinkProfileItemModel;

			if (deviceLinkProfileItemModel != null)
			{
				// With a raster viewer parent, that viewer's CMYK device link profile is set to
				// the saved name; otherwise the parent list model reloads, and its completion
				// result is ignored.
				if (this._factory.parent_RasterImageViewerVM != null)
				{
					MouseHelper.OverrideCursor = System.Windows.Input.Cursors.Wait;
					this._factory.parent_RasterImageViewerVM.Model.CmykDeviceLinkProfile = deviceLinkProfileItemModel.SaveAsName;

					// Clearing the flag through the setter enables dialog button 1 if it was
					// disabled.
					this.IsDefaultflg = false;

					MouseHelper.OverrideCursor = null;
				}
				else
				{
					this._factory.parent_DeviceLinkProfileVM.Model.Load((completed) => { });
					this.IsDefaultflg = false;
				}
			}
		}

		/// <summary>
		/// DeviceLink保存処理を行う
		/// </summary>
		/// <param name="completed">処理結果</param>
		public void SaveForCopyDeviceLink(Action<bool> completed)
		{
			// デバイスリンクプロファイル用の保存引数の作成
			PropDict sendDict = this.SetSaveParam();

			// 保存処理を呼び出す
			this.RequestSetDeviceLinkProfile(
				sendDict,
				(res) =>
					{
						// 保存成功時にはDeviceLinkProfileAdjustDialogの再読み込みを行う
						if (res)
						{
							// 親画面のモデルの値を更新する
							this.UpdateParentProperty();

							// Runs only after a successful save. The parent is updated first, then
							// the factory's profile model reloads; IsInit is then cleared and
							// completed receives true even if that reload reports failure.
							this._factory.DLinkProfileModel.Load(
								completed1 =>
								{
									this.IsInit = false;
									completed(res);
								});
						}
						else
						{
							// 保存に失敗した場合は何もしない
							completed(res);
						}
					});
		}

		/// <summary>
		/// 保存用の入力パラメータの作成
		/// </summary>
		private PropDict SetSaveParam()
		{
			// Starts with the common keys, so Name is the item's current Name, and Apply logs that
			// name.
			PropDict sendDict = new PropDict();
			this.SetCommonSendDict(sendDict);

			// 上書き処理とみなす
			sendDict.Add("IsOverWrite", true);

			// リソースセットの名称をセット
			sendDict.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

			DeviceLinkProfileItemModel deviceLinkProfileItemModel = this.SelectedItem as DeviceLinkProfileItemModel;
			if (deviceLinkProfileItemModel != null)
			{
				// Item metadata is copied only for a DeviceLinkProfileItemModel selection;
				// otherwise the request carries just the client ID, IsOverWrite and RsName.
				sendDict.Add("Comment", deviceLinkProfileItemModel.Comment);
				sendDict.Add("DefaultFlag", deviceLinkProfileItemModel.DefaultFlag);
				sendDict.Add("DeleteFlag", deviceLinkProfileItemModel.DeleteFlag);
				sendDict.Add("DisplayFlag", deviceLinkProfileItemModel.DisplayFlag);
				sendDict.Add("ModifyFlag", deviceLinkProfileItemModel.ModifyFlag);
				sendDict.Add("CreateTime", deviceLinkProfileItemModel.CreateTime);
				sendDict.Add("ModifyTime", deviceLinkProfileItemModel.ModifyTime);
			}

			return sendDict;
		}

		#endregion
	}
}
