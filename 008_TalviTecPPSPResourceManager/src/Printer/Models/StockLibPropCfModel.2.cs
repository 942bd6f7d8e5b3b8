/*
 * Backs the stock property dialog by keeping one stock's settings in two dictionaries: Load builds
 * a snapshot from an existing list item, or for a new stock from the printer's defaults or fixed
 * fallbacks, and edits collect separately. Bound properties read and write these through the base
 * class's Get and Set, and paper size is held both as one combined number and as a whole part and
 * sub-part string pair that the setters recombine. Apply merges edits over the snapshot, validates
 * name and comment, and adds, edits, or in set mode pauses jobs, edits, assigns the stock and
 * resumes jobs.
 */
using System;
using System.Windows;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

using Framework_Object_var	= TalviTec.PPSP.Framework;
using Model_Object_var		= TalviTec.PPSP.ResourceManager.Printer.Models;
using Service_Object_var	= TalviTec.PPSP.Services;
using Print_Object_var 		= TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Printer.Models
{
	/// <summary>
	/// Holds one stock between Load and Apply: _originalDict is the snapshot Load builds and
	/// _modifiedDict collects edits, and Apply merges them so that edited keys win. Construct it
	/// with the item to edit, or null for a new stock, and the manager model that owns the stock
	/// list.
	/// </summary>
	public class StockLibPropCfModel : PropsDialogModel
	{
		/// <summary>
		/// Stock item being shown. Null on entry means a new stock outside set mode, and Load then
		/// replaces it with an empty item so later reads always have an object. InitStock writes
		/// defaults into it, and a successful add or edit hands it to _listModel.orgSelItem.
		/// </summary>
		StockResourceListItemModel			_distItem;				//Local変数
		/// <summary>
		/// Owning manager model; StockList passes straight through to it, and its orgSelItem is
		/// updated after a successful add or plain edit.
		/// </summary>
		StockLibMgrModel					_listModel;				//Local変数
		/// <summary>
		/// Only read by StockVisible, which maps false to Collapsed and true to Visible.
		/// </summary>
		bool								bVisible			= false;
		bool								bEnable				= true;
		/// <summary>
		/// Guard for the set-mode path in Apply. It is cleared before the pin-hole check and job
		/// stop, and set again when a path ends: after an error box, after the job stop fails, or
		/// once resumeIotJobProcessing answers. While it is false, a further set-mode Apply skips
		/// all work and never calls its completed callback.
		/// </summary>
		bool								bOperate			= true;
		/// <summary>
		/// Decided in Load; true only outside set mode when no item was supplied. Apply reads it to
		/// choose SetStkCfResourceList, which adds, over EditStockResource, which edits.
		/// </summary>
		bool								_bNewFlag			= false;
		/// <summary>
		/// Set-current mode, fixed at construction. Load never treats the stock as new in this
		/// mode, and Apply takes the job-stop and tray-assignment path.
		/// </summary>
		bool								_bSetMode			= false;
		/// <summary>
		/// Id of the first device in DeviceInfo.Items, captured once and passed to every printer
		/// and resource call in this class.
		/// </summary>
		uint								_iotid				= 0;
		/// <summary>
		/// Visible only when the first device's engine type is DIGITAL_PRESS_DAI; exposed read-only
		/// through IsVisible_DAI.
		/// </summary>
		System.Windows.Visibility			_IsVisible_DAI		= System.Windows.Visibility.Collapsed;
		/// <summary>
		/// Selected entry in the stock list; -1 means none. Set mode refuses to apply while it is
		/// negative, and the value is sent as StockId plus one, so index 0 is sent as 1.
		/// </summary>
		int									_SelectedIndex		= -1;

		/// <summary>
		/// Only stores its arguments and reads device info; no printer call happens until Load.
		/// Passing bSetMode as true makes Load and Apply take the set-current path.
		/// </summary>
		public StockLibPropCfModel(StockResourceListItemModel item, StockLibMgrModel model, bool bSetMode = false)
		{
			_distItem			= item;
			_listModel			= model;
			_bSetMode			= bSetMode;
			// DeviceInfo.Items must hold at least one device, because both the id here and the
			// engine check below read entry 0.
			_iotid				 = DeviceInfo.Items[0].Id;

			if (DeviceInfo.Items[0].EngineType == Service_Object_var.UPRTStructuresEnum.UPD_ENGINE.DIGITAL_PRESS_DAI) {
				_IsVisible_DAI	= System.Windows.Visibility.Visible;
			} else {
				_IsVisible_DAI	= System.Windows.Visibility.Collapsed;
			}
		}

		/// <summary>
		/// Fills _distItem for a new stock. It asks the printer for its default stock resource list
		/// and copies each default; if the answer reports failure, it writes the fixed values below
		/// instead. Either way the name is a dated string from InternationalPreference and the
		/// comment is empty. completed is always called with true, so Load's success check never
		/// sees false.
		/// </summary>
		private void InitStock(Action<bool> completed)
		{
			Print_Object_var.PropDict return_dict = new Print_Object_var.PropDict();
			bool bRet = true;
			int nRet = 0;
			// The resource type enum is cast to the int the call takes; bResult in the answer
			// chooses between the printer's defaults and the fallbacks below.
			ServiceLocator.Printer.GetDefaultPrinterResourceList(_iotid, (int)Service_Object_var.RSCMgrEnum.RESOURCE_TYPE.RESOURCE_TYPE_STOCK, result => {
				bRet = result.Get<bool>("bResult");
				nRet = result.Get<int>("nDetail");
				if (bRet)
				{	// 取得成功
					_distItem.StockName					=InternationalPreference.Current.getCurrentDatedString();
					_distItem.StockComment				= string.Empty;
					_distItem.PrtRecVersion				= result.Get<string>("PrtRecVersion");				// 印刷認識制度バージョン
                    _distItem.PaperLengthValue			= result.Get<uint>("PaperLengthValue");				// 用紙サイズ縦値
                    _distItem.PaperWidthValue			= result.Get<uint>("PaperWidthValue");				// 用紙サイズ横値
                    _distItem.PinHole					= result.Get<bool>("PinHole");						// ピンホール設定
                    _distItem.SetSheetNum				= result.Get<uint>("SetSheetNum");					// 何枚ごとに折るか
                    _distItem.InjectionSeparator		= result.Get<uint>("InjectionSeparator");			// 投入区切り枚数
                    _distItem.CueSignal					= result.Get<uint>("CueSignal");					// キュー信号制御方式
                    // CoatingMaterial is optional in the answer. When it is absent, the item's
                    // current value is left as it is, so Get is never asked for a missing key.
                    if (result.Contains("CoatingMaterial")) {
                        _distItem.CoatingMaterial		= result.Get<uint>("CoatingMaterial");				// PS版塗工面設定
                    }
                    // The printer reports the use flags as bool, while the item stores them as
                    // uint, so true becomes 1 and false 0. The Is*_Outside and Is*_Inside
                    // properties later test these flags against zero.
                    _distItem.PrePrintUse				= result.Get<bool>("PrePrintUse") ? (uint)1 : (uint)0;			// レジ印使用
                    _distItem.RegistMarkUse				= result.Get<bool>("RegistMarkUse") ? (uint)1 : (uint)0;		// 位置合わせマーク使用
                    _distItem.RegistMark_HorSize1		= result.Get<uint>("RegistMark_HorSize1");			// 位置合わせマーク水平サイズ１
                    _distItem.RegistMark_VerSize1		= result.Get<uint>("RegistMark_VerSize1");			// 位置合わせマーク垂直サイズ１
                    _distItem.RegistMark_HorPos1		= result.Get<uint>("RegistMark_HorPos1");			// 位置合わせマーク水平位置１
                    _distItem.RegistMark_VerPos1		= result.Get<uint>("RegistMark_VerPos1");			// 位置合わせマーク垂直位置１
                    _distItem.RegistMark_HorSize2		= result.Get<uint>("RegistMark_HorSize2");			// 位置合わせマーク水平サイズ２
                    _distItem.RegistMark_VerSize2		= result.Get<uint>("RegistMark_VerSize2");			// 位置合わせマーク垂直サイズ２
                    _distItem.RegistMark_HorPos2		= result.Get<uint>("RegistMark_HorPos2");			// 位置合わせマーク水平位置２
                    _distItem.RegistMark_VerPos2		= result.Get<uint>("RegistMark_VerPos2");			// 位置合わせマーク垂直位置２
                    _distItem.RegistMark_SameSide1		= result.Get<bool>("RegistMark_SameSide1");			// 位置合わせマーク 綴じ代側と同じ面指定
                    _distItem.TomboMarkUse				= result.Get<bool>("TomboMarkUse") ? (uint)1 : (uint)0;			// トンボ使用
                    _distItem.TomboMark_HorPos1			= result.Get<uint>("TomboMark_HorPos1");			// トンボ水平位置１
                    _distItem.TomboMark_VerPos1			= result.Get<uint>("TomboMark_VerPos1");			// トンボ垂直位置１
                    _distItem.TomboMark_HorPos2			= result.Get<uint>("TomboMark_HorPos2");			// トンボ水平位置２
                    _distItem.TomboMark_VerPos2			= result.Get<uint>("TomboMark_VerPos2");			// トンボ垂直位置２
                    _distItem.TomboMark_SameSide1		= result.Get<bool>("TomboMark_SameSide1");			// トンボマーク 綴じ代側と同じ面指定
                    _distItem.VerifyCodeUse				= result.Get<bool>("VerifyCodeUse") ? (uint)1 : (uint)0;		// 照合用コード使用
                    _distItem.VerifyCode_HorPos1		= result.Get<uint>("VerifyCode_HorPos1");			// 照合用コード水平位置１
                    _distItem.VerifyCode_VerPos1		= result.Get<uint>("VerifyCode_VerPos1");			// 照合用コード垂直位置１
                    _distItem.VerifyCode_HorPos2		= result.Get<uint>("VerifyCode_HorPos2");			// 照合用コード水平位置２
                    _distItem.VerifyCode_VerPos2		= result.Get<uint>("VerifyCode_VerPos2");			// 照合用コード垂直位置２
                    _distItem.VerifyCode_SameSide1		= result.Get<bool>("VerifyCode_SameSide1");			// 照合用コード 綴じ代側と同じ面指定
                    _distItem.PageNumberUse				= result.Get<bool>("PageNumberUse") ? (uint)1 : (uint)0;		// ページ番号使用
                    _distItem.PageNumber_HorPos1		= result.Get<uint>("PageNumber_HorPos1");			// 号バー水平位置１
                    _distItem.PageNumber_VerPos1		= result.Get<uint>("PageNumber_VerPos1");			// 号バー垂直位置１
                    _distItem.PageNumber_HorPos2		= result.Get<uint>("PageNumber_HorPos2");			// 号バー水平位置２
                    _distItem.PageNumber_VerPos2		= result.Get<uint>("PageNumber_VerPos2");			// 号バー垂直位置２
                    _distItem.PageNumber_SameSide1		= result.Get<bool>("PageNumber_SameSide1");			// ページ番号 綴じ代側と同じ面指定
				}
				else {
					// Fallback defaults used when the printer cannot supply them. The paper size
					// 172800 by 216000 shows in Load as whole parts 12 and 15 with sub-parts 0
					// (172800 / 14400 = 12, 216000 / 14400 = 15). Since 172800 = 24 × 7200, the
					// PinHole value of true here passes Apply's pin-hole length check.
					_distItem.StockName					= InternationalPreference.Current.getCurrentDatedString();
					_distItem.StockComment				= "";
					_distItem.PrtRecVersion				= "1.0";
					_distItem.PaperLengthValue			= 172800;
					_distItem.PaperWidthValue			= 216000;
					_distItem.PinHole					= true;
					_distItem.SetSheetNum				= 20;
					_distItem.InjectionSeparator		= 8;
					_distItem.CueSignal					= 1;
					_distItem.CoatingMaterial			= 0;
					_distItem.PrePrintUse				= (uint)0;
					// Registration marks, trim marks and page numbers start on, and the verify
					// code starts off. With SameSide1 false for all of them, each enabled mark
					// reports both its Outside and Inside property as true.
					_distItem.RegistMarkUse				= (uint)1;
					_distItem.RegistMark_HorSize1		= 2856;
					_distItem.RegistMark_VerSize1		= 1152;
					_distItem.RegistMark_HorPos1		= 8520;
					_distItem.RegistMark_VerPos1		= 0;
					_distItem.RegistMark_HorSize2		= 2856;
					_distItem.RegistMark_VerSize2		= 1152;
					_distItem.RegistMark_HorPos2		= 8520;
					_distItem.RegistMark_VerPos2		= 0;
					_distItem.RegistMark_SameSide1		= false;
					_distItem.TomboMarkUse				= (uint)1;
					_distItem.TomboMark_HorPos1			= 8520;
					_distItem.TomboMark_VerPos1			= 28800;
					_distItem.TomboMark_HorPos2			= 8520;
					_distItem.TomboMark_VerPos2			= 28800;
					_distItem.TomboMark_SameSide1		= false;
					_distItem.VerifyCodeUse				= (uint)0;
					_distItem.VerifyCode_HorPos1		= 8520;
					_distItem.VerifyCode_VerPos1		= 16992;
					_distItem.VerifyCode_HorPos2		= 8520;
					_distItem.VerifyCode_VerPos2		= 16992;
					_distItem.VerifyCode_SameSide1		= false;
					_distItem.PageNumberUse				= (uint)1;
					_distItem.PageNumber_HorPos1		= 8520;
					_distItem.PageNumber_VerPos1		= 43200;
					_distItem.PageNumber_HorPos2		= 8520;
					_distItem.PageNumber_VerPos2		= 43200;
					_distItem.PageNumber_SameSide1		= false;
				}

				// Reached on both branches, so the caller cannot tell printer defaults from
				// fallbacks.
				completed(true);
			});
		}
	
/********************/
/* Public Property  */
/********************/
		public int		PrintHeadMode {
			// Plain auto-property, not stored in the settings dictionaries and not set in this
			// class. Apply's width check warns when it equals 2.
			get;
			set;
		}

		/// <summary>
		/// Like the other settings properties, it reads and writes the base class's dictionaries
		/// under a key identical to the property name, and raises PropertyChanged only when the
		/// value differs. Load seeds the same key, so the dialog opens with the loaded value.
		/// </summary>
		public string StockName
		{
			get { return Get<string>("StockName"); }

			set 
			{
				if (this.StockName != value)
				{
					Set<string>("StockName", value);
					OnPropertyChanged("StockName");
				}
			}
		}
		public string StockComment
		{
			get { return Get<string>("StockComment"); }

			set 
			{
				if (this.StockComment != value)
				{
					Set<string>("StockComment", value);
					OnPropertyChanged("StockComment");
				}
			}
		} 
		public uint PaperLengthValue
		{
			get { return Get<uint>("PaperLengthValue"); }

			set 
			{
				if (this.PaperLengthValue != value)
				{
					Set<uint>("PaperLengthValue", value);
					OnPropertyChanged("PaperLengthValue");
				}
			}
		}
		/// <summary>
		/// Whole part of the paper length, held as a string for binding. Setting it parses both
		/// halves and stores length = whole × 14400 + sub × 14400 / 6 into PaperLengthValue; whole
		/// 11 and sub 3 give 158400 + 7200 = 165600. Only PaperSizeLength_Int is announced, so
		/// bindings on PaperLengthValue are not told of the new length.
		/// </summary>
		public string PaperSizeLength_Int
		{
			get { return Get<string>("PaperSizeLength_Int"); }

			set 
			{
				if (this.PaperSizeLength_Int != value)
				{
					Set<string>("PaperSizeLength_Int", value);
					// UInt32.Parse throws FormatException for empty or non-digit text and
					// OverflowException for a negative number, so the setter expects digits only.
					// The multiplication is unchecked uint arithmetic, so a whole part of 298262
					// or more wraps past UInt32.MaxValue.
					UInt32 _StaticValue = UInt32.Parse(value);
					UInt32 _NolderValue = UInt32.Parse( Get<string>("PaperSizeLength_Num"));
					UInt32 _Parameter	= _StaticValue * 14400 +((_NolderValue * 14400) / 6);
					Set<uint>("PaperLengthValue", _Parameter);
					OnPropertyChanged("PaperSizeLength_Int");
				}
			}
		}
		/// <summary>
		/// Sub-part of the length in sixths of 14400, so each step is 2400; Load derives it as
		/// (length % 14400) / 2400, giving 0 to 5. Setting it recombines with the stored whole
		/// part: whole 12 and sub 5 give 172800 + 12000 = 184800.
		/// </summary>
		public string PaperSizeLength_Num
		{
			get { return Get<string>("PaperSizeLength_Num"); }

			set 
			{
				if (this.PaperSizeLength_Num != value)
				{
					Set<string>("PaperSizeLength_Num", value);
					uint _NolderValue	= uint.Parse(value);
					uint _StaticValue	= uint.Parse( Get<string>("PaperSizeLength_Int"));
					uint _Parameter		= (_StaticValue * 14400) + (_NolderValue * 14400 / 6);
					// Writes the combined length straight into _modifiedDict, the dictionary Apply
					// merges last, so the new length reaches the printer through the merged list.
					_modifiedDict.Set<uint>("PaperLengthValue", _Parameter);
					OnPropertyChanged("PaperSizeLength_Num");
				}
			}
		}
		public uint PaperWidthValue
		{
			get { return Get<uint>("PaperWidthValue"); }

			set 
			{
				if (this.PaperWidthValue != value)
				{
					Set<uint>("PaperWidthValue", value);
					OnPropertyChanged("PaperWidthValue");
				}
			}
		}//個別プロパティ
		/// <summary>
		/// Whole part of the paper width, where the sub-part counts tenths: width = whole × 14400 +
		/// sub × 14400 / 10, that is whole × 14400 + sub × 1440. Whole 8 and sub 5 give 115200 +
		/// 7200 = 122400, which Load splits back into 8 and (122400 % 14400) / 1440 = 5.
		/// </summary>
		public string PaperSizeWidth_Int
		{
			get { return Get<string>("PaperSizeWidth_Int"); }

			set 
			{
				if (this.PaperSizeWidth_Int != value)
				{
					Set<string>("PaperSizeWidth_Int", value);
					UInt32 _StaticValue = UInt32.Parse(value);
					UInt32 _NolderValue = UInt32.Parse( Get<string>("PaperSizeWidth_Num"));
					// The same parse and overflow rules as the length setter apply; only the
					// divisor differs.
					UInt32 _Parameter	= _StaticValue * 14400 +((_NolderValue * 14400) / 10);
					Set<uint>("PaperWidthValue", _Parameter);
					OnPropertyChanged("PaperSizeWidth_Int");
				}
			}
		}
		/// <summary>
		/// Sub-part of the width in steps of 1440, which Load derives as 0 to 9. Apply's print-head
		/// width check reads both width halves through these properties rather than from the merged
		/// list.
		/// </summary>
		public string PaperSizeWidth_Num
		{
			get { return Get<string>("PaperSizeWidth_Num"); }

			set 
			{
				if (this.PaperSizeWidth_Num != value)
				{
					Set<string>("PaperSizeWidth_Num", value);
					uint _NolderValue = uint.Parse(value);
					uint _StaticValue = uint.Parse(Get<string>("PaperSizeWidth_Int"));
					uint _Parameter	= (_StaticValue * 14400) + (_NolderValue * 14400) / 10;
					Set<uint>("PaperWidthValue", _Parameter);
					OnPropertyChanged("PaperSizeWidth_Num");
				}
			}
		}
		/// <summary>
		/// When true, Apply requires PaperLengthValue to be a multiple of 7200. Each whole length
		/// step is 14400 and each sub step 2400, so that holds only when the length sub-part is 0
		/// or 3; whole 11 with sub 1 gives 160800, which fails.
		/// </summary>
		public bool PinHole
		{
			get { return Get<bool>("PinHole"); }

			set 
			{
				if (this.PinHole != value)
				{
					Set<bool>("PinHole", value);
					OnPropertyChanged("PinHole");
				}
			}
		}
		public uint SetSheetNum
		{
			get { return Get<uint>("SetSheetNum"); }

			set 
			{
				if (this.SetSheetNum != value)
				{
					Set<uint>("SetSheetNum", value);
					OnPropertyChanged("SetSheetNum");
				}
			}
		}
		public uint InjectionSeparator
		{
			get { return Get<uint>("InjectionSeparator"); }

			set 
			{
				if (this.InjectionSeparator != value)
				{
					Set<uint>("InjectionSeparator", value);
					OnPropertyChanged("InjectionSeparator");
				}
			}
		}
		public uint CueSignal
		{
			get { return Get<uint>("CueSignal"); }

			set 
			{
				if (this.CueSignal != value)
				{
					Set<uint>("CueSignal", value);
					OnPropertyChanged("CueSignal");
				}
			}
		}
		public uint CoatingMaterial
		{
			get { return Get<uint>("CoatingMaterial"); }

			set 
			{
				if (this.CoatingMaterial != value)
				{
					Set<uint>("CoatingMaterial", value);
					OnPropertyChanged("CoatingMaterial");
				}
			}
		}
		/// <summary>
		/// Stored as uint 0 or 1, like the other use flags. Changing it also raises IsPrePrint and
		/// both registration-mark properties, so bindings on them read their getters again.
		/// </summary>
		public uint PrePrintUse
		{
			get { return Get<uint>("PrePrintUse"); }

			set 
			{
				if (this.PrePrintUse != value)
				{
					Set<uint>("PrePrintUse", value);
					OnPropertyChanged("PrePrintUse");
					OnPropertyChanged("IsPrePrint");

					OnPropertyChanged("IsRegMark_Outside");
					OnPropertyChanged("IsRegMark_Inside");
				}
			}
		}
		/// <summary>
		/// Any nonzero value counts as on for IsRegMark_Outside and IsRegMark_Inside; both are
		/// raised here because both depend on this flag.
		/// </summary>
		public uint RegistMarkUse
		{
			get { return Get<uint>("RegistMarkUse"); }

			set 
			{
				if (this.RegistMarkUse != value)
				{
					Set<uint>("RegistMarkUse", value);
					OnPropertyChanged("RegistMarkUse");
					OnPropertyChanged("IsRegMark_Outside");
					OnPropertyChanged("IsRegMark_Inside");
				}
			}
		}
		public uint RegistMark_HorSize1
		{
			get { return Get<uint>("RegistMark_HorSize1"); }

			set 
			{
				if (this.RegistMark_HorSize1 != value)
				{
					Set<uint>("RegistMark_HorSize1", value);
					OnPropertyChanged("RegistMark_HorSize1");
				}
			}
		}
		public uint RegistMark_VerSize1
		{
			get { return Get<uint>("RegistMark_VerSize1"); }

			set 
			{
				if (this.RegistMark_VerSize1 != value)
				{
					Set<uint>("RegistMark_VerSize1", value);
					OnPropertyChanged("RegistMark_VerSize1");
				}
			}
		}
		public uint RegistMark_HorPos1
		{
			get { return Get<uint>("RegistMark_HorPos1"); }

			set 
			{
				if (this.RegistMark_HorPos1 != value)
				{
					Set<uint>("RegistMark_HorPos1", value);
					OnPropertyChanged("RegistMark_HorPos1");
				}
			}
		}
		public uint RegistMark_VerPos1
		{
			get { return Get<uint>("RegistMark_VerPos1"); }

			set 
			{
				if (this.RegistMark_VerPos1 != value)
				{
					Set<uint>("RegistMark_VerPos1", value);
					OnPropertyChanged("RegistMark_VerPos1");
				}
			}
		}
		public uint RegistMark_HorSize2
		{
			get { return Get<uint>("RegistMark_HorSize2"); }

			set 
			{
				if (this.RegistMark_HorSize2 != value)
				{
					Set<uint>("RegistMark_HorSize2", value);
					OnPropertyChanged("RegistMark_HorSize2");
				}
			}
		}
		public uint RegistMark_VerSize2
		{
			get { return Get<uint>("RegistMark_VerSize2"); }

			set 
			{
				if (this.RegistMark_VerSize2 != value)
				{
					Set<uint>("RegistMark_VerSize2", value);
					OnPropertyChanged("RegistMark_VerSize2");
				}
			}
		}
		public uint RegistMark_HorPos2
		{
			get { return Get<uint>("RegistMark_HorPos2"); }

			set 
			{
				if (this.RegistMark_HorPos2 != value)
				{
					Set<uint>("RegistMark_HorPos2", value);
					OnPropertyChanged("RegistMark_HorPos2");
				}
			}
		}
		public uint RegistMark_VerPos2
		{
			get { return Get<uint>("RegistMark_VerPos2"); }

			set 
			{
				if (this.RegistMark_VerPos2 != value)
				{
					Set<uint>("RegistMark_VerPos2", value);
					OnPropertyChanged("RegistMark_VerPos2");
				}
			}
		}
		/// <summary>
		/// Only IsRegMark_Inside reads this flag, so only it is raised alongside; true makes
		/// IsRegMark_Inside false even when the mark is in use.
		/// </summary>
		public bool RegistMark_SameSide1
		{
			get { return Get<bool>("RegistMark_SameSide1"); }

			set 
			{
				if (this.RegistMark_SameSide1 != value)
				{
					Set<bool>("RegistMark_SameSide1", value);
					OnPropertyChanged("RegistMark_SameSide1");
					OnPropertyChanged("IsRegMark_Inside");
				}
			}
		}
		/// <summary>
		/// Drives IsTomboMark_Outside and IsTomboMark_Inside the same way RegistMarkUse drives the
		/// registration-mark pair.
		/// </summary>
		public uint TomboMarkUse
		{
			get { return Get<uint>("TomboMarkUse"); }

			set 
			{
				if (this.TomboMarkUse != value)
				{
					Set<uint>("TomboMarkUse", value);
					OnPropertyChanged("TomboMarkUse");
					OnPropertyChanged("IsTomboMark_Outside");
					OnPropertyChanged("IsTomboMark_Inside");
				}
			}
		}
		public uint TomboMark_HorPos1
		{
			get { return Get<uint>("TomboMark_HorPos1"); }

			set 
			{
				if (this.TomboMark_HorPos1 != value)
				{
					Set<uint>("TomboMark_HorPos1", value);
					OnPropertyChanged("TomboMark_HorPos1");
				}
			}
		}
		public uint TomboMark_VerPos1
		{
			get { return Get<uint>("TomboMark_VerPos1"); }

			set 
			{
				if (this.TomboMark_VerPos1 != value)
				{
					Set<uint>("TomboMark_VerPos1", value);
					OnPropertyChanged("TomboMark_VerPos1");
				}
			}
		}
		public uint TomboMark_HorPos2
		{
			get { return Get<uint>("TomboMark_HorPos2"); }

			set 
			{
				if (this.TomboMark_HorPos2 != value)
				{
					Set<uint>("TomboMark_HorPos2", value);
					OnPropertyChanged("TomboMark_HorPos2");
				}
			}
		}
		public uint TomboMark_VerPos2
		{
			get { return Get<uint>("TomboMark_VerPos2"); }

			set 
			{
				if (this.TomboMark_VerPos2 != value)
				{
					Set<uint>("TomboMark_VerPos2", value);
					OnPropertyChanged("TomboMark_VerPos2");
				}
			}
		}
		/// <summary>
		/// True makes IsTomboMark_Inside false, so only that property is raised with it.
		/// </summary>
		public bool TomboMark_SameSide1
		{
			get { return Get<bool>("TomboMark_SameSide1"); }

			set 
			{
				if (this.TomboMark_SameSide1 != value)
				{
					Set<bool>("TomboMark_SameSide1", value);
					OnPropertyChanged("TomboMark_SameSide1");
					OnPropertyChanged("IsTomboMark_Inside");
				}
			}
		}
		/// <summary>
		/// Drives the IsCheckCode pair. Their names differ from the VerifyCode keys, so both
		/// derived names are raised here explicitly; omitting them would leave bound fields stale.
		/// </summary>
		public uint VerifyCodeUse
		{
			get { return Get<uint>("VerifyCodeUse"); }

			set 
			{
				if (this.VerifyCodeUse != value)
				{
					Set<uint>("VerifyCodeUse", value);
					OnPropertyChanged("VerifyCodeUse");
					OnPropertyChanged("IsCheckCode_Outside");
					OnPropertyChanged("IsCheckCode_Inside");
				}
			}
		}
		public uint VerifyCode_HorPos1
		{
			get { return Get<uint>("VerifyCode_HorPos1"); }

			set 
			{
				if (this.VerifyCode_HorPos1 != value)
				{
					Set<uint>("VerifyCode_HorPos1", value);
					OnPropertyChanged("VerifyCode_HorPos1");
				}
			}
		}
		public uint VerifyCode_VerPos1
		{
			get { return Get<uint>("VerifyCode_VerPos1"); }

			set 
			{
				if (this.VerifyCode_VerPos1 != value)
				{
					Set<uint>("VerifyCode_VerPos1", value);
					OnPropertyChanged("VerifyCode_VerPos1");
				}
			}
		}
		public uint VerifyCode_HorPos2
		{
			get { return Get<uint>("VerifyCode_HorPos2"); }

			set 
			{
				if (this.VerifyCode_HorPos2 != value)
				{
					Set<uint>("VerifyCode_HorPos2", value);
					OnPropertyChanged("VerifyCode_HorPos2");
				}
			}
		}
		public uint VerifyCode_VerPos2
		{
			get { return Get<uint>("VerifyCode_VerPos2"); }

			set 
			{
				if (this.VerifyCode_VerPos2 != value)
				{
					Set<uint>("VerifyCode_VerPos2", value);
					OnPropertyChanged("VerifyCode_VerPos2");
				}
			}
		}
		/// <summary>
		/// True makes IsCheckCode_Inside false; IsCheckCode_Outside does not read this flag.
		/// </summary>
		public bool VerifyCode_SameSide1
		{
			get { return Get<bool>("VerifyCode_SameSide1"); }

			set 
			{
				if (this.VerifyCode_SameSide1 != value)
				{
					Set<bool>("VerifyCode_SameSide1", value);
					OnPropertyChanged("VerifyCode_SameSide1");
					OnPropertyChanged("IsCheckCode_Inside");
				}
			}
		}
		/// <summary>
		/// Drives IsPageNum_Outside and IsPageNum_Inside, and both are raised whenever the flag
		/// changes.
		/// </summary>
		public uint PageNumberUse
		{
			get { return Get<uint>("PageNumberUse"); }

			set 
			{
				if (this.PageNumberUse != value)
				{
					Set<uint>("PageNumberUse", value);
					OnPropertyChanged("PageNumberUse");
					OnPropertyChanged("IsPageNum_Outside");
					OnPropertyChanged("IsPageNum_Inside");
				}
			}
		}
		public uint PageNumber_HorPos1
		{
			get { return Get<uint>("PageNumber_HorPos1"); }

			set 
			{
				if (this.PageNumber_HorPos1 != value)
				{
					Set<uint>("PageNumber_HorPos1", value);
					OnPropertyChanged("PageNumber_HorPos1");
				}
			}
		}
		public uint PageNumber_VerPos1
		{
			get { return Get<uint>("PageNumber_VerPos1"); }

			set 
			{
				if (this.PageNumber_VerPos1 != value)
				{
					Set<uint>("PageNumber_VerPos1", value);
					OnPropertyChanged("PageNumber_VerPos1");
				}
			}
		}
		public uint PageNumber_HorPos2
		{
			get { return Get<uint>("PageNumber_HorPos2"); }

			set 
			{
				if (this.PageNumber_HorPos2 != value)
				{
					Set<uint>("PageNumber_HorPos2", value);
					OnPropertyChanged("PageNumber_HorPos2");
				}
			}
		}
		public uint PageNumber_VerPos2
		{
			get { return Get<uint>("PageNumber_VerPos2"); }

			set 
			{
				if (this.PageNumber_VerPos2 != value)
				{
					Set<uint>("PageNumber_VerPos2", value);
					OnPropertyChanged("PageNumber_VerPos2");
				}
			}
		}
		/// <summary>
		/// True makes IsPageNum_Inside false, so only that property is raised with it.
		/// </summary>
		public bool PageNumber_SameSide1
		{
			get { return Get<bool>("PageNumber_SameSide1"); }

			set 
			{
				if (this.PageNumber_SameSide1 != value)
				{
					Set<bool>("PageNumber_SameSide1", value);
					OnPropertyChanged("PageNumber_SameSide1");
					OnPropertyChanged("IsPageNum_Inside");
				}
			}
		}

		/// <summary>
		/// Mirrors bVisible: false gives Collapsed and true gives Visible. The setter ignores its
		/// value, so the result comes only from the field.
		/// </summary>
		public Visibility StockVisible
		{
			get {
				Visibility _check = Visibility.Collapsed;
				if (bVisible == false) {
					_check = Visibility.Collapsed;
				} else {
					_check = Visibility.Visible;
				}
				return _check;
			}
			set { }
		}//個別プロパティ

		public Visibility IsVisible_DAI
		{
			get { return _IsVisible_DAI; }
		}

		/// <summary>
		/// True whenever PrePrintUse is nonzero; only 0 gives false. The empty setter discards
		/// assignments, so the value follows the flag alone.
		/// </summary>
		public bool IsPrePrint
		{
			get {
				bool _check = true;
				if(Get<uint>("PrePrintUse") == 0)
				{
					_check = false;
				}
				else
				{
					_check = true;
				}
				return _check;
			}
			set { }
		}//個別プロパティ
		/// <summary>
		/// True when RegistMarkUse is nonzero, whatever the same-side flag says.
		/// </summary>
		public bool IsRegMark_Outside
		{
			get {
				bool _check = true;
				if(Get<uint>("RegistMarkUse") == 0)
				{
					_check = false;
				}
				else
				{
					_check = true;
				}
				return _check;
			}
			set { }
		}//個別プロパティ
		/// <summary>
		/// True only when the mark is in use and RegistMark_SameSide1 is false. RegistMarkUse 1
		/// with SameSide1 true gives Outside true but Inside false, and RegistMarkUse 0 makes both
		/// false.
		/// </summary>
		public bool IsRegMark_Inside
		{
			get {
				bool _check = true;
				if(Get<uint>("RegistMarkUse") == 0 || Get<bool>("RegistMark_SameSide1") == true)
				{
					_check = false;
				}
				else
				{
					_check = true;
				}
				return _check;
			}
			set { }
		}//個別プロパティ
		/// <summary>
		/// True when TomboMarkUse is nonzero.
		/// </summary>
		public bool IsTomboMark_Outside
		{
			get {
				bool _check = true;
				if(Get<uint>("TomboMarkUse") == 0)
				{
					_check = false;
				}
				else
				{
					_check = true;
				}
				return _check;
			}
			set { }
		}//個別プロパティ
		/// <summary>
		/// Same rule as IsRegMark_Inside, applied to TomboMarkUse and TomboMark_SameSide1.
		/// </summary>
		public bool IsTomboMark_Inside
		{
			get {
				bool _check = true;
				if(Get<uint>("TomboMarkUse") == 0 || Get<bool>("TomboMark_SameSide1") == true)
				{
					_check = false;
				}
				else
				{
					_check = true;
				}
				return _check;
			}
			set { }
		}//個別プロパティ
		/// <summary>
		/// True when VerifyCodeUse is nonzero.
		/// </summary>
		public bool IsCheckCode_Outside
		{
			get {
				bool _check = true;
				if(Get<uint>("VerifyCodeUse") == 0)
				{
					_check = false;
				}
				else
				{
					_check = true;
				}
				return _check;
			}
			set { }
		}//個別プロパティ
		/// <summary>
		/// Same rule as IsRegMark_Inside, applied to VerifyCodeUse and VerifyCode_SameSide1.
		/// </summary>
		public bool IsCheckCode_Inside
		{
			get {
				bool _check = true;
				if(Get<uint>("VerifyCodeUse") == 0 || Get<bool>("VerifyCode_SameSide1") == true)
				{
					_check = false;
				}
				else
				{
					_check = true;
				}
				return _check;
			}
			set { }
		}//個別プロパティ
		/// <summary>
		/// True when PageNumberUse is nonzero.
		/// </summary>
		public bool IsPageNum_Outside
		{
			get {
				bool _check = true;
				if(Get<uint>("PageNumberUse") == 0)
				{
					_check = false;
				}
				else
				{
					_check = true;
				}
				return _check;
			}
			set { }
		}//個別プロパティ
		/// <summary>
		/// Same rule as IsRegMark_Inside, applied to PageNumberUse and PageNumber_SameSide1.
		/// </summary>
		public bool IsPageNum_Inside
		{
			get {
				bool _check = true;
				if(Get<uint>("PageNumberUse") == 0 || Get<bool>("PageNumber_SameSide1") == true)
				{
					_check = false;
				}
				else
				{
					_check = true;
				}
				return _check;
			}
			set { }
		}//個別プロパティ

		/// <summary>
		/// Field-backed flag; assignments raise no PropertyChanged, so bindings see a new value
		/// only when they read it again.
		/// </summary>
		public bool StockEnable
		{
			get { return bEnable; }
			set { bEnable = value; }
		}

		/// <summary>
		/// Passes straight through to the manager model, so reads and assignments act on the list
		/// the manager holds.
		/// </summary>
		public StockLibMgrListModel StockList
		{
			get { return _listModel.StockList; }
			set { _listModel.StockList = value; }
		}
		
		/// <summary>
		/// Setting it raises no change notification; Apply raises StockListIndex and StockListValue
		/// itself after some set-mode failures, so that bindings read them again.
		/// </summary>
		public int StockListIndex
		{
			get { return _SelectedIndex; }
			set { _SelectedIndex = value; }
		}

		/// <summary>
		/// Exposes _distItem itself. Assigning it replaces the item Load reads from, but
		/// dictionaries that Load has already built are not rebuilt until Load runs again.
		/// </summary>
		public StockResourceListItemModel StockListValue
		{
			get { return _distItem; }
			set { _distItem = value; }
		}
		
		/// <summary>
		/// Builds _originalDict from _distItem, empties _modifiedDict and then calls
		/// completed(true). For a new stock the work continues inside InitStock's callback and the
		/// method returns early, so completed is reached only from there. The keys added must match
		/// the property names, since every property reads its value by that string key.
		/// </summary>
		public override void Load(Action<bool> completed)
		{
			Print_Object_var.PropDict return_dict = new Print_Object_var.PropDict();

			//取りうる条件
			//モードレス && 継続
			//モードレス && 新規
			//モードレス && UIから更新ボタンを押下(引数がnull)

			if(_bSetMode)
			{
				// Set mode always edits an existing entry. A null item is replaced with an empty
				// one so the reads below have an object, but no defaults are fetched for it.
				_bNewFlag = false;
				if(_distItem == null)
				{
					_distItem = new StockResourceListItemModel(new Print_Object_var.PropDict());
				}
			}
			else
			{
				// Outside set mode, a null item marks a new stock.
				if(_distItem == null)
				{
					_bNewFlag = true;
					_distItem = new StockResourceListItemModel(new Print_Object_var.PropDict());
				}
				else
				{
					_bNewFlag = false;
				}
			}

			if(_bNewFlag)
			{	// 新規追加の場合
				// InitStock fills _distItem asynchronously, so the snapshot is built in its
				// callback. The return below keeps the code for an existing stock and the second
				// completed call from also running.
				InitStock(
					(result)=>{

						if( result ){
							return_dict.Add("StockName"					,_distItem.StockName				);
							return_dict.Add("StockComment"				,_distItem.StockComment				);
							return_dict.Add("PrtRecVersion"				,_distItem.PrtRecVersion			);
							return_dict.Add("PaperLengthValue"			,_distItem.PaperLengthValue			);
							// The combined sizes are split into the whole and sub-part strings the
							// properties expose: 172800 gives "12" and "0", and 165600 gives "11"
							// and "3". A length not on a 2400 step, such as 160000, shows as "11"
							// and "0", and recombines to 158400 once either half is set.
							return_dict.Add("PaperSizeLength_Int"		,(_distItem.PaperLengthValue / 14400).ToString());
							return_dict.Add("PaperSizeLength_Num"		,(((_distItem.PaperLengthValue % 14400)/2400)).ToString());
							return_dict.Add("PaperWidthValue"			,_distItem.PaperWidthValue			);
							return_dict.Add("PaperSizeWidth_Int"		,(_distItem.PaperWidthValue / 14400).ToString());
							return_dict.Add("PaperSizeWidth_Num"		,(((_distItem.PaperWidthValue % 14400)/1440)).ToString());
							return_dict.Add("PinHole"					,_distItem.PinHole					);
							return_dict.Add("SetSheetNum"				,_distItem.SetSheetNum				);
							return_dict.Add("InjectionSeparator"		,_distItem.InjectionSeparator		);
							return_dict.Add("CueSignal"					,_distItem.CueSignal				);
							return_dict.Add("CoatingMaterial"			,_distItem.CoatingMaterial			);
							return_dict.Add("PrePrintUse"				,_distItem.PrePrintUse				);
							return_dict.Add("RegistMarkUse"				,_distItem.RegistMarkUse			);
							return_dict.Add("RegistMark_HorSize1"		,_distItem.RegistMark_HorSize1		);
							return_dict.Add("RegistMark_VerSize1"		,_distItem.RegistMark_VerSize1		);
							return_dict.Add("RegistMark_HorPos1"		,_distItem.RegistMark_HorPos1		);
							return_dict.Add("RegistMark_VerPos1"		,_distItem.RegistMark_VerPos1		);
							return_dict.Add("RegistMark_HorSize2"		,_distItem.RegistMark_HorSize2		);
							return_dict.Add("RegistMark_VerSize2"		,_distItem.RegistMark_VerSize2		);
							return_dict.Add("RegistMark_HorPos2"		,_distItem.RegistMark_HorPos2		);
							return_dict.Add("RegistMark_VerPos2"		,_distItem.RegistMark_VerPos2		);
							return_dict.Add("RegistMark_SameSide1"		,_distItem.RegistMark_SameSide1		);
							return_dict.Add("TomboMarkUse"				,_distItem.TomboMarkUse				);
							return_dict.Add("TomboMark_HorPos1"			,_distItem.TomboMark_HorPos1		);
							return_dict.Add("TomboMark_VerPos1"			,_distItem.TomboMark_VerPos1		);
							return_dict.Add("TomboMark_HorPos2"			,_distItem.TomboMark_HorPos2		);
							return_dict.Add("TomboMark_VerPos2"			,_distItem.TomboMark_VerPos2		);
							return_dict.Add("TomboMark_SameSide1"		,_distItem.TomboMark_SameSide1		);
							return_dict.Add("VerifyCodeUse"				,_distItem.VerifyCodeUse			);
							return_dict.Add("VerifyCode_HorPos1"		,_distItem.VerifyCode_HorPos1		);
							return_dict.Add("VerifyCode_VerPos1"		,_distItem.VerifyCode_VerPos1		);
							return_dict.Add("VerifyCode_HorPos2"		,_distItem.VerifyCode_HorPos2		);
							return_dict.Add("VerifyCode_VerPos2"		,_distItem.VerifyCode_VerPos2		);
							return_dict.Add("VerifyCode_SameSide1"		,_distItem.VerifyCode_SameSide1		);
							return_dict.Add("PageNumberUse"				,_distItem.PageNumberUse			);
							return_dict.Add("PageNumber_HorPos1"		,_distItem.PageNumber_HorPos1		);
							return_dict.Add("PageNumber_VerPos1"		,_distItem.PageNumber_VerPos1		);
							return_dict.Add("PageNumber_HorPos2"		,_distItem.PageNumber_HorPos2		);
							return_dict.Add("PageNumber_VerPos2"		,_distItem.PageNumber_VerPos2		);
							return_dict.Add("PageNumber_SameSide1"		,_distItem.PageNumber_SameSide1		);

							// The snapshot becomes the baseline that Apply merges edits over and
							// passes to the edit call as source values; the fresh _modifiedDict
							// means no edits yet.
							_originalDict = return_dict;
							_modifiedDict = new PropDict();
							completed(true);
						}
					});
				return;
			}
			else
			{	// 新規ではない場合
				// Existing stock: the same keys and split sizes are read directly from the
				// supplied item, with no printer call.
				return_dict.Add("StockName"					,_distItem.StockName				);
				return_dict.Add("StockComment"				,_distItem.StockComment				);
				return_dict.Add("PrtRecVersion"				,_distItem.PrtRecVersion			);
				return_dict.Add("PaperLengthValue"			,_distItem.PaperLengthValue			);
				return_dict.Add("PaperSizeLength_Int"		,(_distItem.PaperLengthValue / 14400).ToString());
				return_dict.Add("PaperSizeLength_Num"		,(((_distItem.PaperLengthValue % 14400)/2400)).ToString());
				return_dict.Add("PaperWidthValue"			,_distItem.PaperWidthValue			);
				return_dict.Add("PaperSizeWidth_Int"		,(_distItem.PaperWidthValue / 14400).ToString());
				return_dict.Add("PaperSizeWidth_Num"		,(((_distItem.PaperWidthValue % 14400)/1440)).ToString());
				return_dict.Add("PinHole"					,_distItem.PinHole					);
				return_dict.Add("SetSheetNum"				,_distItem.SetSheetNum				);
				return_dict.Add("InjectionSeparator"		,_distItem.InjectionSeparator		);
				return_dict.Add("CueSignal"					,_distItem.CueSignal				);
				return_dict.Add("CoatingMaterial"			,_distItem.CoatingMaterial			);
				return_dict.Add("PrePrintUse"				,_distItem.PrePrintUse				);
				return_dict.Add("RegistMarkUse"				,_distItem.RegistMarkUse			);
				return_dict.Add("RegistMark_HorSize1"		,_distItem.RegistMark_HorSize1		);
				return_dict.Add("RegistMark_VerSize1"		,_distItem.RegistMark_VerSize1		);
				return_dict.Add("RegistMark_HorPos1"		,_distItem.RegistMark_HorPos1		);
				return_dict.Add("RegistMark_VerPos1"		,_distItem.RegistMark_VerPos1		);
				return_dict.Add("RegistMark_HorSize2"		,_distItem.RegistMark_HorSize2		);
				return_dict.Add("RegistMark_VerSize2"		,_distItem.RegistMark_VerSize2		);
				return_dict.Add("RegistMark_HorPos2"		,_distItem.RegistMark_HorPos2		);
				return_dict.Add("RegistMark_VerPos2"		,_distItem.RegistMark_VerPos2		);
				return_dict.Add("RegistMark_SameSide1"		,_distItem.RegistMark_SameSide1		);
				return_dict.Add("TomboMarkUse"				,_distItem.TomboMarkUse				);
				return_dict.Add("TomboMark_HorPos1"			,_distItem.TomboMark_HorPos1		);
				return_dict.Add("TomboMark_VerPos1"			,_distItem.TomboMark_VerPos1		);
				return_dict.Add("TomboMark_HorPos2"			,_distItem.TomboMark_HorPos2		);
				return_dict.Add("TomboMark_VerPos2"			,_distItem.TomboMark_VerPos2		);
				return_dict.Add("TomboMark_SameSide1"		,_distItem.TomboMark_SameSide1		);
				return_dict.Add("VerifyCodeUse"				,_distItem.VerifyCodeUse			);
				return_dict.Add("VerifyCode_HorPos1"		,_distItem.VerifyCode_HorPos1		);
				return_dict.Add("VerifyCode_VerPos1"		,_distItem.VerifyCode_VerPos1		);
				return_dict.Add("VerifyCode_HorPos2"		,_distItem.VerifyCode_HorPos2		);
				return_dict.Add("VerifyCode_VerPos2"		,_distItem.VerifyCode_VerPos2		);
				return_dict.Add("VerifyCode_SameSide1"		,_distItem.VerifyCode_SameSide1		);
				return_dict.Add("PageNumberUse"				,_distItem.PageNumberUse			);
				return_dict.Add("PageNumber_HorPos1"		,_distItem.PageNumber_HorPos1		);
				return_dict.Add("PageNumber_VerPos1"		,_distItem.PageNumber_VerPos1		);
				return_dict.Add("PageNumber_HorPos2"		,_distItem.PageNumber_HorPos2		);
				return_dict.Add("PageNumber_VerPos2"		,_distItem.PageNumber_VerPos2		);
				return_dict.Add("PageNumber_SameSide1"		,_distItem.PageNumber_SameSide1		);

				_originalDict = return_dict;
			}
			_modifiedDict = new PropDict();
			completed(true);
		}

        /// <summary>
        /// Merges _originalDict and then _modifiedDict into list, so edited keys override loaded
        /// ones, and sends list to the printer. Set mode checks the selection, pin-hole length and
        /// print-head width, stops jobs, edits, assigns the stock through SetTrayInfoList and
        /// resumes jobs. Otherwise it checks pin-hole length and then adds a new stock or edits the
        /// existing one. Rejections end with completed(false), mostly after the user closes the
        /// message box.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            bool bRet = true;
            int nRet = 0;
            PropDict list = new PropDict();
            list.Merge(this._originalDict);
            list.Merge(this._modifiedDict);

            if (this._bSetMode) {
                //モード切替え
                if (this._SelectedIndex < 0) {
                    // No list entry is chosen: nothing is sent, and completed(false) runs once the
                    // error box is closed with Ok. bOperate is not touched on this path.
                    AsyncMessage.ShowErrorMessage((sender, e) => {
                        if (e.result == AsyncMessageResult.Ok) {
                            bRet = false;
                            completed(bRet);
                        }
                    }, "StockSetting_NotSelect_Error");
                    return;
                }

                // Only one set-mode operation runs at a time. If bOperate is already false, this
                // call falls through without work or a callback.
                if (this.bOperate) {
                    this.bOperate = false;

                        // With pin holes on, the length must be a multiple of 7200: 172800 passes
                        // (24 × 7200) and 160800 fails. A failure reopens the guard and announces
                        // the list selection properties again before completing with false.
                        if (list.Get<bool>("PinHole") == true &&(list.Get<uint>("PaperLengthValue") % 7200) != 0) {
                            AsyncMessage.ShowErrorMessage((sender, e) => {
                                if (e.result == AsyncMessageResult.Ok) {
                                    bRet = false;
                                    this.bOperate = true;
                                    this.OnPropertyChanged("StockListIndex");
                                    this.OnPropertyChanged("StockListValue");
                                    completed(bRet);
                               }
                            }, "Stock_PinHole_PaperLength_Error");
                           return;
                       }

                        // Applies only on products that show the print mode settings. A width
                        // above 10 whole units, such as whole 10 with sub 1 or whole 11 with any
                        // sub, combined with PrintHeadMode 2 shows a warning. The call then ends
                        // with completed(false) before any job is stopped. If either width half
                        // does not hold digits, the guard is reopened and the call ends with
                        // completed(false).
                        if (ProductDepend.Current.SpecificSettingsPrintModeVisibility == Visibility.Visible) {
                            int widthInt, widthNum;
                            if (!int.TryParse(PaperSizeWidth_Int, out widthInt) || !int.TryParse(PaperSizeWidth_Num, out widthNum)) {
                                this.bOperate = true;
                                completed(false);
                                return;
                            }
                            if (widthInt > 10 || (widthInt == 10 && widthNum > 0)) {
                                if (PrintHeadMode == 2) {
                                    AsyncMessage.ShowWarningMessage((sender, e) => {
                                        //警告メッセージ表示後以下の処理に進む
                                        completed(false);
                                        // The guard is reopened only in the warning's callback, so
                                        // a repeated Apply while the box is open does nothing.
                                        this.bOperate = true;
                                    }, 1, "printHeadMode_PaperWidth_Warn");
                                    return ;
                                }
                            }
                        }

                    //JOB停止
                    Service_Object_var.IIotService Service = ServiceLocator.Iot;

                    // Job processing is paused before the edit. Every path after a successful stop
                    // calls resumeIotJobProcessing, and bOperate is reopened only in that resume
                    // callback. If the stop itself fails, no resume is sent.
                    Service.stopIotJobProcessing(
                        result_check => {
                           if (result_check == Print_Object_var.ServiceResult.kServiceSucceeded) {                                        //JOB停止が成功した場合のみ以下の処理
                               // Edits with bForce false; a duplicate name still offers the forced
                               // resend inside EditStockResource.
                               EditStockResource(
                                   this._iotid
                                   ,this._originalDict
                                   ,list
                                   ,false
                                   ,editResult => {
                                       if (editResult) {
                                           // The tray info array stays empty; only the stock id
                                           // and name travel in dictStock, with StockId equal to
                                           // the list index plus one.
                                           Print_Object_var.PropArray lstTrayInfo = new Print_Object_var.PropArray();
                                           PropDict dictStock = new PropDict ();
                                           dictStock.Add ("StockId"		, (uint)(this._SelectedIndex + 1));
                                           dictStock.Add ("StockName"		, list.Get<string>("StockName"));

                                           ResourceProxy.SetTrayInfoList(this._iotid, lstTrayInfo, dictStock, res => {
                                               bRet = res.Get<bool>("bResult");
                                               nRet = res.Get<int>("nDetail");
                                               if (bRet == false) {
                                                   AsyncMessage.ShowErrorMessage((sender, e) =>
                                                           {
                                                               if (e.result == AsyncMessageResult.Ok)
                                                               {
                                                                   bRet = false;
                                                                   completed(bRet);
                                                               }
                                                           }, "StockSetting_Error", dictStock.Get<string>("StockName"));
                                               } else {
                                                   // 他のトレイの用紙を削除するためのイベントを発火
                                                   ServerEvent ev = new ServerEvent () {
                                                       type = "StockSetRefresh",
                                                       args = dictStock
                                                   };
                                                   // Other listeners receive StockSetRefresh with the
                                                   // same id and name. completed(true) follows without
                                                   // waiting for jobs to resume.
                                                   ServiceLocator.Event.DispatchEvent (ev);
                                                   completed(bRet);
                                               }
                                               //JOB停止したのでJOB再開させる
                                               ServiceLocator.Iot.resumeIotJobProcessing(result2 => {
                                                   // The resume runs after either tray outcome, so jobs
                                                   // resume whether or not the assignment was accepted;
                                                   // result2 is not inspected.
                                                   bOperate = true;
                                               });
                                           });
                                           // Returning keeps the failure branch below from also
                                           // running and completing a second time.
                                           return;
                                       }
                                       //JOB停止したのでJOB再開させる
                                       ServiceLocator.Iot.resumeIotJobProcessing (result2 => {
                                           bOperate = true;
                                       });
                                       // The edit was rejected: jobs resume and completed(false)
                                       // runs at once, and the selection properties are announced
                                       // so the view reads them again.
                                       bRet = false;
                                       completed(bRet);
                                       this.OnPropertyChanged("StockListIndex");
                                       this.OnPropertyChanged("StockListValue");
                                   });
                           } else {
                               // The error box's callback is empty, so completed(false) and the
                               // reopened guard do not wait for the user.
                               AsyncMessage.ShowErrorMessage((sender, e) => {
                               }, "positionAdjust_Job_no_change");
                               bRet = false;
                               this.bOperate = true;
                               completed(bRet);
                           }
                       });
                   }
                } else {
                //個別設定
              if (list.Get<bool>("PinHole") == true &&(list.Get<uint>("PaperLengthValue") % 7200) != 0) {
                   // Same multiple-of-7200 rule as in set mode. No guard is involved here, so only
                   // completed(false) follows Ok.
                   AsyncMessage.ShowErrorMessage((sender, e) => {
                           if (e.result == AsyncMessageResult.Ok) {
                              bRet = false;
                              completed(bRet);
                           }
                      }, "Stock_PinHole_PaperLength_Error");
                  return;
              }
            
              if(this._bNewFlag)
              {
                  //新規登録
                  string name = list.Get<string>("StockName");
                  // Name and comment are validated before the add; a failed validation completes
                  // with false without contacting the printer.
                  string comment = list.Get<string>("StockComment");
                  ValidateStockResource(name, comment, new System.Action<bool>((result_data) => {
                      if(result_data)
                      {
                          // First attempt, with force false. On a duplicate-name rejection the
                          // user is asked, and Ok resends the same list with force true; any other
                          // code shows its matching error and completes with false.
                          ResourceProxy.SetStkCfResourceList(this._iotid, list, false, new Action<PropDict>(result => {
                              bRet = result.Get<bool>("bResult");
                              nRet = result.Get<int>("nDetail");
                              if(bRet == false)
                              {
                                  switch(nRet)
                                  {
                                      // 名称重複
                                      case (int)Service_Object_var.RSCMgrEnum.RESOURCE_EDIT_ERRORCODE.RESOURCE_EDIT_ERRORCODE_REJECTED_DUPLICATE_NAME:
                                          AsyncMessage.ShowWarningMessage((sender, e) => {
                                                  AsyncMessageResult result_message = e.result;
                                                  if(result_message == AsyncMessageResult.Ok)
                                                  {
                                                      ResourceProxy.SetStkCfResourceList(this._iotid, list, true, new Action<PropDict>(force_result => {
                                                          bRet = force_result.Get<bool>("bResult");
                                                          nRet = force_result.Get<int>("nDetail");
                                                          if(bRet == false)
                                                          {
                                                              switch(nRet)
                                                              {
                                                                  // 別の操作ツールによってロックされているため、リソースを変更できません。
                                                                  case (int)Service_Object_var.RSCMgrEnum.RESOURCE_EDIT_ERRORCODE.RESOURCE_EDIT_ERRORCODE_REJECTED_LOCKED_BY_OTHER_TOOL:
                                                                      AsyncMessage.ShowErrorMessage((sender_force, e_force) => {
                                                                              if(result_message == AsyncMessageResult.Ok)
                                                                              {
                                                                                  bRet = false;
                                                                                  completed(bRet);
                                                                              }
                                                                          }, "stockRes_ResourceList_Locked_Edit_Error", list.Get<string>("StockName"));
                                                                      break;
                                                                  // リソースの状態に変化がないため登録できない。
                                                                  case (int)Service_Object_var.RSCMgrEnum.RESOURCE_EDIT_ERRORCODE.RESOURCE_EDIT_ERRORCODE_REJECTED_STATUS_NOT_CHANGED:
                                                                      AsyncMessage.ShowErrorMessage((sender_force, e_force) => {
                                                                              if(e_force.result == AsyncMessageResult.Ok)
                                                                              {
                                                                                  bRet = false;
                                                                                  completed(bRet);
                                                                              }
                                                                          }, "stockRes_ResourceList_Modify_NG_Edit_Error", list.Get<string>("StockName"));
                                                                      break;
                                                                  // それ以外はリソースが変更できない
                                                                  default:
                                                                      AsyncMessage.ShowErrorMessage((sender_force, e_force) => {
                                                                              if(e_force.result == AsyncMessageResult.Ok)
                                                                              {
                                                                                  bRet = false;
                                                                                  completed(bRet);
                                                                              }
                                                                          }, "stockRes_ResourceList_Edit_Error", list.Get<string>("StockName"));
                                                                      break;
                                                              }
                                                              return;
                                                          }
                                                          // The forced add succeeded: the list is refreshed
                                                          // with the new name selected, and completed receives
                                                          // true.
                                                          StockListRefresh(list.Get<string>("StockName"));
                                                          completed(bRet);
                                                      }));
                                                      return;
                                                  }
                                                  // The user declined the overwrite, so nothing is
                                                  // resent.
                                                  bRet = false;
                                                  completed(bRet);
                                              }, "stockRes_ResourceList_Already", list.Get<string>("StockName"));
                                          break;

                                      // リソースの状態に変化がないため登録できない。
                                      case (int)Service_Object_var.RSCMgrEnum.RESOURCE_EDIT_ERRORCODE.RESOURCE_EDIT_ERRORCODE_REJECTED_STATUS_NOT_CHANGED:
                                          AsyncMessage.ShowErrorMessage((sender, e) => {
                                                  if(e.result == AsyncMessageResult.Ok)
                                                  {
                                                      bRet = false;
                                                      completed(bRet);
                                                  }
                                              }, "stockRes_ResourceList_Modify_NG_Edit_Error", list.Get<string>("StockName"));
                                          break;
                                      // 別の操作ツールによってロックされているため、リソースを変更できません。
                                      case (int)Service_Object_var.RSCMgrEnum.RESOURCE_EDIT_ERRORCODE.RESOURCE_EDIT_ERRORCODE_REJECTED_LOCKED_BY_OTHER_TOOL:
                                          AsyncMessage.ShowErrorMessage((sender, e) => {
                                                  if(e.result == AsyncMessageResult.Ok)
                                                  {
                                                      // bRet still holds the false read from the failed
                                                      // result, so this completes with false like the
                                                      // other cases.
                                                      completed(bRet);
                                                  }
                                              }, "stockRes_ResourceList_Locked_Edit_Error", list.Get<string>("StockName"));
                                          break;

                                      // エントリ数上限のため登録できない。
                                      case (int)Service_Object_var.RSCMgrEnum.RESOURCE_EDIT_ERRORCODE.RESOURCE_EDIT_ERRORCODE_REJECTED_MAXCAPACITY_REACHED:
                                          AsyncMessage.ShowErrorMessage((sender, e) => {
                                                  if(e.result == AsyncMessageResult.Ok)
                                                  {
                                                      bRet = false;
                                                      completed(bRet);
                                                  }
                                              }, "stockRes_ResourceList_MaxEntry_Add_Error", list.Get<string>("StockName"));
                                          break;
                                      // 利用可能ディスク容量がないため登録できない。
                                      case (int)Service_Object_var.RSCMgrEnum.RESOURCE_EDIT_ERRORCODE.RESOURCE_EDIT_ERRORCODE_REJECTED_DISK_FULL:
                                          AsyncMessage.ShowErrorMessage((sender, e) => {
                                                  if(e.result == AsyncMessageResult.Ok)
                                                  {
                                                      bRet = false;
                                                      completed(bRet);
                                                  }
                                              }, "stockRes_ResourceList_DiskFull_Add_Error", list.Get<string>("StockName"));
                                          break;
                                      // それ以外はリソースが追加できない
                                      default:
                                          AsyncMessage.ShowErrorMessage((sender, e) => {
                                                  if(e.result == AsyncMessageResult.Ok)
                                                  {
                                                      bRet = false;
                                                      completed(bRet);
                                                  }
                                              }, "stockRes_ResourceList_Add_Error", list.Get<string>("StockName"));
                                          break;
                                  }
                             }
                             else
                             {
                                 // Plain success: the manager's orgSelItem points at this item,
                                 // and the refresh names the new stock so that it can be selected.
                                 _listModel.orgSelItem = _distItem;
                                 StockListRefresh(list.Get<string>("StockName"));
                                 completed(bRet);
                             }
                         }));
                     }
                     else
                     {
                         bRet = false;
                         completed(bRet);
                     }
                 }));
              }
              else
              {
                  // リソース編集：排他途中割り込みしない
                  uint _iotid = this._iotid;
                  // Existing stock outside set mode: the loaded snapshot is the source and the
                  // merged list the destination, with force off; the edit's result is passed on
                  // unchanged.
                  PropDict list_src = this._originalDict;
                  PropDict list_dist = list;
                  bool bForce = false;
               
                  EditStockResource(_iotid,list_src, list_dist, bForce,new Action<bool>(editResult => {
                      completed(editResult);
                  }));
              }
            }
        }
/*****************************/
/* stockリソース更新リクエスト  */
/*****************************/
        void EditStockResource(uint iotid, PropDict list_src, PropDict list_dist, bool bForce, Action<bool> callback)
        {
            // Validates the destination name and comment, then asks the printer to change the
            // entry from list_src to list_dist. A duplicate name offers a forced resend; other
            // rejection codes each show their own error, named by the stock name before the edit,
            // and end with callback(false). Plain success updates orgSelItem and refreshes the
            // list without a preferred selection.
            bool bRet = true;
            int nRet = 0;
            string name = list_dist.Get<string>("StockName");
            string comment = list_dist.Get<string>("StockComment");
            ValidateStockResource(name, comment, new System.Action<bool>((result_data) => {
                if(result_data)
                {
                    // bForce comes from the caller. Both callers in this class pass false, so the
                    // first attempt never overwrites.
                    ResourceProxy.EditStkCfResourceList(iotid, list_src, list_dist, bForce, new Action<PropDict>(result => {
                        bRet = result.Get<bool>("bResult");
                        nRet = result.Get<int>("nDetail");

                        if(bRet == false)
                        {
                            switch(nRet)
                            {
                                // 名称重複
                                case (int)Service_Object_var.RSCMgrEnum.RESOURCE_EDIT_ERRORCODE.RESOURCE_EDIT_ERRORCODE_REJECTED_DUPLICATE_NAME:
                                    AsyncMessage.ShowWarningMessage((sender, e) => {
                                        AsyncMessageResult result_message = e.result;
                                        if(result_message == AsyncMessageResult.Ok)
                                        {
                                            // Forced retry with identical source and destination;
                                            // this second answer tells apart only lock,
                                            // unchanged-status and generic errors.
                                            ResourceProxy.EditStkCfResourceList(iotid, list_src, list_dist, true, new Action<PropDict>(force_result => {
                                                bRet = force_result.Get<bool>("bResult");
                                                nRet = force_result.Get<int>("nDetail");
                                                if(bRet == false)
                                                {
                                                    switch(nRet)
                                                    {
                                                        // 別の操作ツールによってロックされているため、リソースを変更できません。
                                                        case (int)Service_Object_var.RSCMgrEnum.RESOURCE_EDIT_ERRORCODE.RESOURCE_EDIT_ERRORCODE_REJECTED_LOCKED_BY_OTHER_TOOL:
                                                            AsyncMessage.ShowErrorMessage((sender_force, e_force) => {
                                                                    if(result_message == AsyncMessageResult.Ok)
                                                                    {
                                                                        bRet = false;
                                                                        callback(bRet);
                                                                    }
                                                                }, "stockRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("StockName"));
                                                            break;
                                                        // リソースの状態に変化がないため登録できない。
                                                        case (int)Service_Object_var.RSCMgrEnum.RESOURCE_EDIT_ERRORCODE.RESOURCE_EDIT_ERRORCODE_REJECTED_STATUS_NOT_CHANGED:
                                                            AsyncMessage.ShowErrorMessage((sender_force, e_force) => {
                                                                    if(e_force.result == AsyncMessageResult.Ok)
                                                                    {
                                                                        bRet = false;
                                                                        callback(bRet);
                                                                    }
                                                                }, "stockRes_ResourceList_Modify_NG_Edit_Error", list_src.Get<string>("StockName"));
                                                            break;
                                                        // それ以外はリソースが変更できない
                                                        default:
                                                            AsyncMessage.ShowErrorMessage((sender_force, e_force) => {
                                                                    if(e_force.result == AsyncMessageResult.Ok)
                                                                    {
                                                                        bRet = false;
                                                                        callback(bRet);
                                                                    }
                                                                }, "stockRes_ResourceList_Edit_Error", list_src.Get<string>("StockName"));
                                                            break;
                                                    }
                                                    return;
                                                }
                                                // The forced edit succeeded: the list is refreshed
                                                // with no name, and callback receives true.
                                                StockListRefresh();
                                                callback(bRet);
                                            }));
                                            return;
                                        }
                                        // The user declined the overwrite, so the edit ends with
                                        // false.
                                        bRet = false;
                                        callback(bRet);
                                    }, "stockRes_ResourceList_Already", list_dist.Get<string>("StockName"));
                                    break;
                                // リソースの状態に変化がないため登録できない。
                                case (int)Service_Object_var.RSCMgrEnum.RESOURCE_EDIT_ERRORCODE.RESOURCE_EDIT_ERRORCODE_REJECTED_STATUS_NOT_CHANGED:
                                    AsyncMessage.ShowErrorMessage((sender, e) => {
                                            if(e.result == AsyncMessageResult.Ok)
                                            {
                                                bRet = false;
                                                callback(bRet);
                                            }
                                        }, "stockRes_ResourceList_Modify_NG_Edit_Error", list_src.Get<string>("StockName"));
                                    break;
                                // リソースを使用中であるため、リソースを変更できない。
                                case (int)Service_Object_var.RSCMgrEnum.RESOURCE_EDIT_ERRORCODE.RESOURCE_EDIT_ERRORCODE_REJECTED_RESOURCE_IN_USE:
                                    // The in-use rejection is handled only on the edit path; the
                                    // add path in Apply has no case for it and shows its generic
                                    // add error.
                                    AsyncMessage.ShowErrorMessage((sender, e) => {
                                            if(e.result == AsyncMessageResult.Ok)
                                            {
                                                bRet = false;
                                                callback(bRet);
                                            }
                                        }, "stockRes_ResourceList_RscUsing_Edit_Error", list_src.Get<string>("StockName"));
                                    break;
                                // 別の操作ツールによってロックされているため、リソースを変更できません。
                                case (int)Service_Object_var.RSCMgrEnum.RESOURCE_EDIT_ERRORCODE.RESOURCE_EDIT_ERRORCODE_REJECTED_LOCKED_BY_OTHER_TOOL:
                                    AsyncMessage.ShowErrorMessage((sender, e) => {
                                            if(e.result == AsyncMessageResult.Ok)
                                            {
                                                bRet = false;
                                                callback(bRet);
                                            }
                                        }, "stockRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("StockName"));
                                    break;
                                // エントリ数が上限に達しているため、編集できない。
                                case (int)Service_Object_var.RSCMgrEnum.RESOURCE_EDIT_ERRORCODE.RESOURCE_EDIT_ERRORCODE_REJECTED_MAXCAPACITY_REACHED:
                                    AsyncMessage.ShowErrorMessage((sender, e) => {
                                            if(e.result == AsyncMessageResult.Ok)
                                            {
                                                bRet = false;
                                                callback(bRet);
                                            }
                                        }, "stockRes_ResourceList_MaxEntry_Add_Error", list_src.Get<string>("StockName"));
                                    break;
                                // 利用可能ディスク容量がないため編集できない。
                                case (int)Service_Object_var.RSCMgrEnum.RESOURCE_EDIT_ERRORCODE.RESOURCE_EDIT_ERRORCODE_REJECTED_DISK_FULL:
                                    AsyncMessage.ShowErrorMessage((sender, e) => {
                                            if(e.result == AsyncMessageResult.Ok)
                                            {
                                                bRet = false;
                                                callback(bRet);
                                            }
                                        }, "stockRes_ResourceList_DiskFull_Add_Error", list_src.Get<string>("StockName"));
                                    break;
                                // それ以外はリソースが変更できない
                                default:
                                    AsyncMessage.ShowErrorMessage((sender, e) => {
                                            if(e.result == AsyncMessageResult.Ok)
                                            {
                                                bRet = false;
                                                callback(bRet);
                                            }
                                        }, "stockRes_ResourceList_Edit_Error", list_src.Get<string>("StockName"));
                                    break;
                            }
                        }
                        else {
                            // Plain success points the manager's orgSelItem at this item before
                            // refreshing.
                            _listModel.orgSelItem = _distItem;
                            StockListRefresh();
                            callback(bRet);
                        }
                    }));
                }
                else
                {
                    bRet = false;
                    callback(bRet);
                }
            }));

        }

		//入力チェック
		void ValidateStockResource(string name, string comment, System.Action<bool> result)
		{
			// Every failed rule is collected in one validator before reporting, and the callback
			// receives true only when ShowResult returns kValidationSucceeded.
			PropertyValidator validator = new PropertyValidator();

			// リソース名
			validator.ValidateStringLength	(name,48	,"stockRscName_length_invalid");
			// Name rules: at most 48 characters, not empty, none of the characters \ / : * ? " < >
			// |, and no half-width space at either end.
			validator.ValidateMandatory		(name,							"stockRscName_empty_invalid"	);

			validator.ValidateProhibitCharacters (name, @"\/:*?""<>|",			"stockRscName_invalid"			);
            // name.Length is read directly, so the name must not be null here. The loop stops at
            // the first space found at an end: " A" or "A " adds one error, while "A B" passes
            // because its space is in the middle. Only ' ' is checked, not other whitespace.
            int name_length = name.Length;
            for (int name_wk = 0; name_wk < name_length; ++name_wk) {
                if(name[name_wk].CompareTo(' ') == 0)
                {
                    if(name_wk == 0 || name_wk == name_length -1)
                    {
                        validator.AddErrorString("stockRscName_halfspace_invalid");
                        break;
                    }
                }
            }

			// コメント
			validator.ValidateStringLength	(comment,80 ,"stockRscComment_length_invalid");

			// The comment may be empty; its only limit is a length of at most 80.
			result(validator.ShowResult() == ValidationResult.kValidationSucceeded);
		}

/**********************/
/* Private Function   */
/**********************/
		private void StockListRefresh(string SelResName = null){
			// Broadcasts StockLib_Refresh with SelResName, which is null when no name is given.
			// Add paths pass the new name and edit paths pass none.
			Print_Object_var.PropDict return_dict = new Print_Object_var.PropDict();
			return_dict.Add("SelResName"		, SelResName);
			
			Print_Object_var.ServerEvent evt = new Print_Object_var.ServerEvent(){
				type = "StockLib_Refresh",
				args = return_dict
			};
			ServiceLocator.Event.DispatchEvent (evt);
		}

		private void StockNameRefresh(){
			// Broadcasts PaperNameRefresh with no arguments.
			Print_Object_var.ServerEvent evt = new Print_Object_var.ServerEvent(){
				type = "PaperNameRefresh"
			};
			ServiceLocator.Event.DispatchEvent (evt);
		}
	}
}
