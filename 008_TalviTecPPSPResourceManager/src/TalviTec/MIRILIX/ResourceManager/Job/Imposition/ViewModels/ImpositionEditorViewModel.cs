/*
 * Connects an imposition model to WPF bindings. Most properties read straight from Model, and most
 * setters write back to it and then call UpdateLayoutPreview so the model can redo the layout.
 * Lengths are held in the model as integers in internal units and shown as doubles through
 * ConvertUnitUtility; setters skip unchanged values and, for many fields, values outside fixed
 * bounds. Computed enable, brush and visibility properties carry DependentProperty attributes
 * naming the properties they follow, and the dependency object built in the constructor forwards
 * their change notices. Tab selection, book-binding changes, undo and redo, context help and the
 * setting-list dialog each pass through a few private helpers that keep the model's lists and the
 * view's notices in step.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Xml.Serialization;
using TalviTec.MIRILIX.ResourceManager.Job.Imposition.Views;
using TalviTec.MIRILIX.ResourceManager.Job.Models;
using TalviTec.MIRILIX.PrintService;


namespace TalviTec.MIRILIX.ResourceManager.Job.Imposition.ViewModels
{
	public class ImpositionEditorViewModel
		: PropsDialogViewModel<ImpositionEditorModel>
	{
		/// <summary>
		/// Backing value for the current tab. It is normally set through BeltTabMenuSelectedIndex,
		/// which also calls ChangeView so the tab-dependent notices go out.
		/// </summary>
		private CommonImpositionEnum.SETTINGS activeSetting;
		public CommonImpositionEnum.SETTINGS ActiveSetting
		{
			get
			{
				return this.activeSetting;
			}
			set
			{
				this.activeSetting = value;
				this.OnPropertyChanged("ActiveSetting");
			}
		}

		public event EventHandler SettingViewChanged;
		/// <summary>
		/// Re-raises the notices for properties that depend on the active tab, then tells
		/// SettingViewChanged listeners. It refreshes the model's setting list only when the list
		/// tab is active, so the list isn't rebuilt on every tab switch.
		/// </summary>
		public void ChangeView()
		{
			this.OnPropertyChanged("PreviewVisibility");

			this.OnPropertyChanged("VisiblityInfoOrWarning");
			this.OnPropertyChanged("VisiblityProcessingInfo");

			if(this.SettingViewChanged!=null)
			{
				this.SettingViewChanged(this,EventArgs.Empty);
			}

			if(this.ActiveSetting == CommonImpositionEnum.SETTINGS.SETTING_LIST)
			{
				this.Model.UpdateSettingList();
			}
		}

		private int _tabSelectedIndex;
		/// <summary>
		/// SDL-58941
		/// Binding cannot be set to IsSelected property.
		/// Instead Binding to SelectedIndex.
		/// </summary>
		public int BeltTabMenuSelectedIndex
		{
			get
			{
				return this._tabSelectedIndex;
			}
			// The index is cast straight to the SETTINGS enum, so the tab order in the view must
			// match that enum's order; index 0 becomes the member whose value is 0. ActiveSetting
			// is assigned before ChangeView because ChangeView's notices and its setting-list
			// check both read it.
			set
			{
				this._tabSelectedIndex = value;
				this.ActiveSetting = (CommonImpositionEnum.SETTINGS) this._tabSelectedIndex;
				this.ChangeView();

				this.OnPropertyChanged("BeltTabMenuSelectedIndex");
			}
		}

		public static ImpositionEditorViewModel Current{get;set;}

		public	bool	IsReadOnlyMode;

		/// <summary>
		/// Lookup from CONTEXT_HELP keys to records holding an anchor and a path; it is read only
		/// by ShowContextHelpExecute.
		/// </summary>
		private readonly ImpositionContextHelpDictionary ContextHelpDict;

		/// <summary>
		/// Preview of the physical pages. The constructor creates it only in template mode, so
		/// SelectedPreviewIndex and Pages rely on the view model having been built with
		/// isTemplateMode set to true.
		/// </summary>
		private ImpositionPreviewViewModel _previewVM;

		public ImpositionPropertyUnit RepeatLandscape_PropertyUnit{ get; set; }
		public ImpositionPropertyUnit RepeatPortrait_PropertyUnit{ get; set; }

		/// <summary>
		/// When bookBindChangeOk is given, it is asked before each book-binding change and receives
		/// a continuation that it must call with true to apply the change or false to keep the old
		/// method. Its presence also makes template-mode layout updates reset sheet breaks first.
		/// </summary>
		public ImpositionEditorViewModel(ImpositionEditorModel model, bool isTemplateMode, Action<Action<bool>> bookBindChangeOk = null)
			: base(model)
		{
		    // Starts the editor in the mode that PropsSettingModeHelper.InitialMode returns,
		    // replacing whatever mode the model carried in.
		    this.Model.PropsSettingMode = PropsSettingModeHelper.InitialMode();
			this.ContextHelpDict = new ImpositionContextHelpDictionary();

			this.BookBindChangeOk = bookBindChangeOk;

			if(isTemplateMode)
			{
				this._previewVM = new ImpositionPreviewViewModel(this.Model.PhysicalPageModel);
				// In template mode, each layout-property change from the model resets sheet breaks
				// when a confirmation callback was supplied. It then asks the model to recompute
				// the layout and, in the completion callback, to update page-frame visibility; the
				// completion's argument is ignored.
				this.Model.LayoutPropsChangedEventHandler += (s,e)=>
				{
				    if (bookBindChangeOk != null)
				    {
				        Model.ResetSheetBreak();
				    }
                    
					this.Model.UpdateImpositionLayout(_ =>
					    {
					        this.Model.PageFrameVisibleChanged();
					    });
				};
				// Keeps the preview's logical page-frame overlay in step with the model's
				// PageFrameVisible flag.
				this.Model.VisibilityChangedEventHandler += (s,e) =>
				{
					_previewVM.LogicalPageFrameVisibility = this.Model.PageFrameVisible;
				};
			}

			// Initialize takes this view model and the model and returns an object whose
			// PropertyChanged notices are forwarded as this view model's own. This forwarding is
			// how properties tagged with DependentProperty reach their bindings when a property
			// they name changes.
			var dependency = DependentPropertyAttribute.Initialize(this, model);
			dependency.PropertyChanged += (s,e) =>
			{
				this.OnPropertyChanged(e.PropertyName);
			};

			// CustomLayout stays null when the model has no custom layout.
			if(this.Model.CustomLayout != null)
			{
				this.CustomLayout = new CustomLayoutVM(this.Model.CustomLayout);
			}

			// The context menu is hidden in template mode and shown otherwise.
			this.ContextMenuVisiblity = (isTemplateMode) ? Visibility.Collapsed : Visibility.Visible;
		}

		public CustomLayoutVM CustomLayout{get;private set;}

		#region Gridlength Property
		/// <summary>
		/// Optional confirmation callback from the constructor. The BookBind setter passes it a
		/// continuation and changes the binding only when that continuation receives true.
		/// </summary>
		private Action<Action<bool>> BookBindChangeOk{get;set;}
		public GridLength LayoutSettingLength
		{
			// Chooses the touch-UI or default panel width from the model's RunTouchUI flag. The
			// two widths below instead consult SystemConfiguration's pointing device.
			get
			{
				if(this.Model.RunTouchUI) return GridLengthConstants.LayoutPropsPanelTouchUI;
				return GridLengthConstants.LayoutPropsPanelDefault;
			}
		}

		/// <summary>
		/// Non-custom binding categories always get the default width. The touch-UI width applies
		/// only inside the custom category, and otherwise the custom width is used.
		/// </summary>
		[DependentProperty("BookBind")]
		public GridLength ImpositionPanelLength
		{
			get
			{
				if(! this.IsCategoryOfCustom) return GridLengthConstants.ImpositionPanelDefault;
				if(SystemConfiguration.Current.PointingDevice == PointingDeviceType.TouchUI) return GridLengthConstants.ImpositionPanelTouchUI;
				return GridLengthConstants.ImpositionPanelCustom;
			}
		}

		public GridLength BookBindPanelLength
		{
			get
			{
				// The book-bind panel width depends only on whether the configured pointing device
				// is TouchUI.
				if(SystemConfiguration.Current.PointingDevice == PointingDeviceType.TouchUI) return GridLengthConstants.BookBindPanelTouchUI;
				return GridLengthConstants.BookBindPanelDefault;
			}
		}
		#endregion

		#region visibility property
		/// <summary>
		/// True when the first entry in DeviceInfo.Items uses continuous sheets.
		/// PropsSettingVisibility and CollapsedInRisrVisivility hide their panels in that case, and
		/// that entry must exist whenever either is read.
		/// </summary>
		private bool IsRishiri
		{
			get
			{
			    return TalviTec.MIRILIX.Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet;
			}
		}

		public Visibility PropsSettingVisibility
		{
			get
			{
				if(!this.IsRishiri)
				{
					return System.Windows.Visibility.Visible;
				}
				else
				{
					return System.Windows.Visibility.Collapsed;
				}
			}
		}

		/// <summary>
		/// Gives the same result as PropsSettingVisibility: Collapsed for a continuous-sheet device
		/// and Visible otherwise.
		/// </summary>
		public Visibility CollapsedInRisrVisivility
		{
			get
			{
				if(!this.IsRishiri)
				{
					return System.Windows.Visibility.Visible;
				}
				else
				{
					return System.Windows.Visibility.Collapsed;
				}
			}
		}

		public Visibility PreviewVisibility
		{
			get
			{
				// The preview is hidden on the BOOK_BIND and SETTING_LIST tabs and shown on all
				// others. It has no DependentProperty attribute, so ChangeView raises its notice
				// on every tab change.
				bool bval = (ActiveSetting == CommonImpositionEnum.SETTINGS.BOOK_BIND || ActiveSetting == CommonImpositionEnum.SETTINGS.SETTING_LIST);

				if (!bval)
				{
					return System.Windows.Visibility.Visible;
				}
				else
				{
					return System.Windows.Visibility.Collapsed;
				}
			}
		}

		/// <summary>
		/// Status is hidden for the Default and Custom binding methods and shown for every other
		/// method.
		/// </summary>
		[DependentProperty("BookBind")]
		public System.Windows.Visibility StatusVisibility
		{
			get
			{
				var method = (BookBindingEnum.Method)this.BookBind;

				if( method == BookBindingEnum.Method.Default || method == BookBindingEnum.Method.Custom)
				{
					return System.Windows.Visibility.Collapsed;
				}
				else
				{
					return System.Windows.Visibility.Visible;
				}
			}
		}

		/// <summary>
		/// Unlike StatusVisibility, the sheet tab is hidden only when the method Is Default; the
		/// Custom method still shows it.
		/// </summary>
		[DependentProperty("BookBind")]
		public System.Windows.Visibility SheetTabVisibility
		{
			get
			{
				var method = (BookBindingEnum.Method)this.BookBind;

				if(!method.Is(BookBindingEnum.Method.Default))
				{
					return System.Windows.Visibility.Visible;
				}
				else
				{
					return System.Windows.Visibility.Collapsed;
				}
			}
		}

		public Visibility ContextMenuVisiblity
		{
			get
			{
				return this._contextMenuVisiblity;
			}
			set
			{
				this._contextMenuVisiblity = value;
				this.OnPropertyChanged("ContextMenuVisiblity");
			}
		}
		private Visibility _contextMenuVisiblity = Visibility.Collapsed;
		#endregion      

		/// <summary>
		/// Inclusive range test that is true when target is below min or above max, so both bounds
		/// are accepted. With min 0 and max 276661, the value 276661 passes and 276662 fails.
		/// Setters use it to drop a converted value without clamping it and without any error.
		/// </summary>
		private static bool OutOfRange<T>(T target, T min, T max)
			where T : IComparable
		{
			if (target.CompareTo(min) < 0 )
			{
				return true;
			}

			if (target.CompareTo(max) > 0)
			{
				return true;
			}
			return false;
		}

		[DependentProperty("BindFoldPrintType")]
		public String Template_Title
		{
			get
			{
				return LayoutPropsHelper.GetTemplateTitle(this.BindFoldPrintType);
			}
		}

		/// <summary>
		/// The template choice is stored on the model and triggers a layout refresh. TemplateList
		/// and Template_Title are recomputed from BindFoldPrintType rather than from this value.
		/// </summary>
		public String Templates
		{
			get
			{
				return this.Model.Templates;
			}
			set
			{
				this.Model.Templates = value;
				this.UpdateLayoutPreview();
			}
		}

		[DependentProperty("BindFoldPrintType")]
		public ObservableCollection<String> TemplateList
		{
			get
			{
				return LayoutPropsHelper.GetTemplateList(this.Model.BindFoldPrintType);
			}
		}

		/// <summary>
		/// Shown only when BindFoldPrintType is the string "0" or "1"; any other value, including
		/// null, collapses it.
		/// </summary>
		[DependentProperty("BindFoldPrintType")]
		public Visibility IsVisible_2x1SaddleStichOption
		{
			get
			{
				if(this.BindFoldPrintType == "0" || this.BindFoldPrintType == "1")
				{
					return System.Windows.Visibility.Visible;
				}
				else
				{
					return System.Windows.Visibility.Collapsed;
				}
			}
		}

		/// <summary>
		/// The getter returns the enum member's name, and the setter uses ImpositionUtil.ToEnum to
		/// turn that text back into COMM_FASICLE_MODE before the layout refresh. The other
		/// string-typed enum properties below follow the same pattern.
		/// </summary>
		public String FascicleMode
		{
			get
			{
				return this.Model.FascicleMode.ToString();
			}
			set
			{
				this.Model.FascicleMode = ImpositionUtil.ToEnum<CommonInfoEnum.COMM_FASICLE_MODE>(value);
				this.UpdateLayoutPreview();
			}
		}

		public int NumberOfFascicle
		{
			get
			{
				return this.Model.NumberOfFascicle;
			}
			set
			{
				this.Model.NumberOfFascicle = value;
				this.UpdateLayoutPreview();
			}
		}

		public int MaxNumberOfFascicle
		{
			get
			{
				return this.Model.MaxNumberOfFascicle;
			}
			set
			{
				this.Model.MaxNumberOfFascicle = value;
				this.UpdateLayoutPreview();
			}
		}

		/// <summary>
		/// Subset settings apply only to saddle-stitch or catalog binding with BindTemplate 0.
		/// Saddle stitch with BindTemplate 1, for example, returns false.
		/// </summary>
		[DependentProperty("BookBind")]
		[DependentProperty("BindTemplate")]
		public bool IsEnable_Subset
		{
			get
			{
				if((((BookBindingEnum.Method)this.BookBind).Is(BookBindingEnum.Method.SaddleStitch)
					|| ((BookBindingEnum.Method)this.BookBind).Is(BookBindingEnum.Method.Catalog))
					&& this.Model.BindTemplate == 0)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}

		public Visibility FacicleModeVisibility
		{
			get
			{
				return this.Model.FacicleModeVisibility;
			}
		}

		/// <summary>
		/// Pattern 0 goes to CheckForeGroundColor only when imposition mode is on and subsets are
		/// enabled; every other case uses pattern 1. The same two-pattern choice drives all of the
		/// foreground brushes below.
		/// </summary>
		[DependentProperty("BookBind")]
		[DependentProperty("ImpositionMode")]
		[DependentProperty("BindTemplate")]
		public Brush IsEnableForeground_Subset
		{
			get
			{
				int iPattern = 1;
				if(this.ImpositionMode && this.IsEnable_Subset)
				{
					iPattern = 0;
				}
				return  LayoutPropsHelper.CheckForeGroundColor(iPattern);
			}
		}

		/// <summary>
		/// Enabled only when subsets are enabled and the fascicle mode is STAPLE_SET_COUNT. With
		/// IsEnable_MaxNumberOfFascicle requiring LIMIT_COUNT, at most one of the two counts is
		/// editable at a time.
		/// </summary>
		[DependentProperty("BookBind")]
		[DependentProperty("BindTemplate")]
		[DependentProperty("FascicleMode")]
		public bool IsEnable_NumberOfFascicle
		{
			get
			{
				if(! this.IsEnable_Subset)
				{
					return false;
				}else if(this.Model.FascicleMode == CommonInfoEnum.COMM_FASICLE_MODE.STAPLE_SET_COUNT)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			set
			{
			}
		}

		[DependentProperty("FascicleMode")]
		[DependentProperty("BindTemplate")]
		[DependentProperty("BookBind")]
		[DependentProperty("ImpositionMode")]
		public Brush IsEnableForeground_SheetSubset
		{
			get
			{
				int iPattern = 1;
				if(this.ImpositionMode && this.IsEnable_NumberOfFascicle)
				{
					iPattern = 0;
				}
				return  LayoutPropsHelper.CheckForeGroundColor(iPattern);
			}
		}

		/// <summary>
		/// Counterpart of IsEnable_NumberOfFascicle for LIMIT_COUNT mode, gated by the same subset
		/// test.
		/// </summary>
		[DependentProperty("BookBind")]
		[DependentProperty("BindTemplate")]
		[DependentProperty("FascicleMode")]
		public bool IsEnable_MaxNumberOfFascicle
		{
			get
			{
				if(! this.IsEnable_Subset)
				{
					return false;
				}else if(this.Model.FascicleMode == CommonInfoEnum.COMM_FASICLE_MODE.LIMIT_COUNT)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			set
			{
			}
		}

		[DependentProperty("FascicleMode")]
		[DependentProperty("BookBind")]
		[DependentProperty("BindTemplate")]
		[DependentProperty("ImpositionMode")]
		public Brush IsEnableForeground_SheetSubsetMax
		{
			get
			{
				int iPattern = 1;
				if(this.ImpositionMode && this.IsEnable_MaxNumberOfFascicle)
				{
					iPattern = 0;
				}
				return  LayoutPropsHelper.CheckForeGroundColor(iPattern);
			}
		}

		public String NupLayout
		{
			get
			{
				return this.Model.NupLayout.ToString();
			}
			set
			{
				this.Model.NupLayout = ImpositionUtil.ToEnum<CommonInfoEnum.COMM_N_UP_LAYOUT>(value);
				this.UpdateLayoutPreview();
			}
		}

		[DependentProperty("BindFoldPrintType")]
		public System.Windows.Visibility IsVisible_PageOrder
		{
			get
			{
				// Page order is offered only when BindFoldPrintType is "6".
				if(this.BindFoldPrintType == "6")
				{
					return System.Windows.Visibility.Visible;
				}
				else
				{
					return System.Windows.Visibility.Collapsed;
				}
			}
		}

		public int LayoutRepeatY
		{
			get
			{
				return this.Model.LayoutRepeatY;
			}
			set
			{
				// Keeps LayoutRepeatX × LayoutRepeatY within MaxRepeatCount. When the new product
				// would exceed it, X is replaced by the model's interlocked maximum for the new Y
				// before Y is stored, and one layout refresh covers both. For example, with
				// MaxRepeatCount 8 and X at 4, setting Y to 3 gives 12 > 8, so X is recomputed
				// from 3.
				if (this.Model.LayoutRepeatX * value > this.Model.MaxRepeatCount){
					this.Model.LayoutRepeatX = this.GetInterlockMaxRepeatCount(value);
				}
				this.Model.LayoutRepeatY = value;
				this.UpdateLayoutPreview();
			}
		}

		public int LayoutRepeatX
		{
			get
			{
				return this.Model.LayoutRepeatX;
			}
			set
			{
				// Mirror of the LayoutRepeatY rule: a product over MaxRepeatCount replaces Y with
				// the interlocked maximum computed from the new X, and X is stored after that.
				if (this.Model.LayoutRepeatY * value > this.Model.MaxRepeatCount)
				{
					this.Model.LayoutRepeatY = this.GetInterlockMaxRepeatCount(value);
				}
				this.Model.LayoutRepeatX = value;
				this.UpdateLayoutPreview();
			}
		}

		[DependentProperty("BookBind")]
		public int MaxRepeatCount
		{
			get
			{
				return this.Model.MaxRepeatCount;
			}
		}

		public ICommand AutoCalculateRepeatCountCommand
		{
			get
			{
				// Created once on first read and cached. It runs the model's automatic
				// repeat-count calculation and calls no UpdateLayoutPreview here.
				if(this._autoCalculateRepeatCountCommand == null)
				{
					this._autoCalculateRepeatCountCommand = new DelegateCommand(
						()=>{ this.Model.AutoCalculateRepeatCount(); }
					);
				}
				return this._autoCalculateRepeatCountCommand;
			}
		}

		private ICommand _autoCalculateRepeatCountCommand;

		public bool LayoutRepeatAutoCalculatation
		{
			get
			{
				return this.Model.LayoutRepeatAutoCalculatation;
			}
			set
			{
				this.Model.LayoutRepeatAutoCalculatation = value;
				this.UpdateLayoutPreview();
			}
		}

		public String BindFoldPrintType
		{
			get
			{
				return this.Model.BindFoldPrintType;
			}
			set
			{
				// UpdateTemplatesByPrintType receives both the old and the new print type, so it
				// must run before the model's value is overwritten.
				this.Model.UpdateTemplatesByPrintType(this.Model.BindFoldPrintType, value);
				this.Model.BindFoldPrintType = value;
				this.UpdateLayoutPreview();
			}
		}

		public bool AutoInsertWhitePaper
		{
			get
			{
				return this.Model.AutoInsertWhitePaper;
			}
			set
			{
				this.Model.AutoInsertWhitePaper = value;
				this.UpdateLayoutPreview();
			}
		}

		public String AutoInsertWhitePaperPosition
		{
			get
			{
				return this.Model.AutoInsertWhitePaperPosition.ToString();
			}
			set
			{
				this.Model.AutoInsertWhitePaperPosition = ImpositionUtil.ToEnum<CommonInfoEnum.COMM_AUTOINSERT_POS>(value);
				this.UpdateLayoutPreview();
			}
		}

		[DependentProperty("IsAutoInsertBlankPagePosition")]
		[DependentProperty("ImpositionMode")]
		public Brush IsEnableForeground
		{
			get
			{
				int iPattern = 1;
				// Pattern 0 applies only when imposition mode is on and the model allows choosing
				// the blank-page insert position.
				if(this.ImpositionMode && this.IsAutoInsertBlankPagePosition)
				{
					iPattern = 0;
				}
				return  LayoutPropsHelper.CheckForeGroundColor(iPattern);
			}
		}

		public bool IsAutoInsertBlankPagePosition
		{
			get
			{
				return this.Model.IsAutoInsertBlankPagePosition;
			}
		}

		public bool PageFrame
		{
			get
			{
				return this.Model.PageFrame;
			}
			set
			{
				// The page-frame flag is persisted with SaveState instead of refreshing the
				// layout. The job record name and comment and the relative-page and custom-sheet
				// counts are handled the same way.
				this.Model.PageFrame = value;
				this.Model.SaveState();
			}
		}

		/// <summary>
		///  Value Unit 
		/// </summary>
		public String ImpValue_Unit
		{
			get
			{
				// Always reports the unit from InternationalPreference.Current. The setter
				// discards what it is given, so a two-way binding can't change the unit through
				// this property.
				return InternationalPreference.Current.CurrentUnit;
			}
			set
			{
			    
			}
		}

		#region imposition_editor_page_size

		public List<PaperSizeItemModel> PaperSizeCollection
		{
			get
			{
				return Model.PaperSizeCollection;
			}
		}

		public List<PaperSizeItemModel> FinishedPaperSizeCollection
		{
			get
			{
				return this.Model.FinishedPaperSizeCollection;
			}
		}

		public PaperSizeItemModel SelectedOutputPaperSize
		{
			get
			{
				return Model.SelectedOutputPaperSize;
			}
			set
			{
				Model.SelectedOutputPaperSize = value;
				this.UpdateLayoutPreview();
			}
		}

		public PaperSizeItemModel SelectedFinishSize
		{
			get
			{
				return this.Model.SelectedFinishSize;
			}
			set
			{
				Model.SelectedFinishSize = value;
				this.UpdateLayoutPreview();
			}
		}

		public String FixedForm
		{
			get
			{
				return this.Model.FixedForm;
			}
			set
			{
				this.Model.FixedForm = value;
				this.UpdateLayoutPreview();
			}
		}

		[DependentProperty("SheetSizeWidth")]
		public double ImpositionPaperSizeWidth
		{
			get
			{
				return ConvertUnitUtility.CepToUiDouble((int)this.Model.SheetSizeWidth);
			}
			set
			{
				// The model stores the width as an unsigned internal-unit integer. The incoming
				// display value is compared with the current one converted the same way, and a
				// match returns before any refresh, so an echoed binding value causes no layout
				// pass.
				if(value==ConvertUnitUtility.CepToUiDouble((int)this.Model.SheetSizeWidth))return;

				// UiToCep gives an int, which is cast to uint for the model. MinPaperSizeWidth and
				// MaxPaperSizeWidth provide the bounds for the view's control.
				this.Model.SheetSizeWidth = (uint)ConvertUnitUtility.UiToCep(value);
				this.UpdateLayoutPreview();
			}
		}
		[DependentProperty("BookBind")]
		public double MinPaperSizeWidth
		{
			get
			{
				// Each bound is a fixed internal-unit constant that ConvertCepToUi formats as
				// display text and double.Parse reads back. The custom category uses its own pair
				// of constants.
				if(this.IsCategoryOfCustom)return double.Parse(InternationalPreference.Current.ConvertCepToUi(1 * 86400));
				return double.Parse(InternationalPreference.Current.ConvertCepToUi(55559));
			}
		}
		[DependentProperty("BookBind")]
		public double MaxPaperSizeWidth
		{
			get
			{
				if(this.IsCategoryOfCustom)return double.Parse(InternationalPreference.Current.ConvertCepToUi(309600));
				// Outside the custom category, the upper bound switches to the larger constant
				// when SystemConfiguration's PaperSizeLimitBreak is set.
				return double.Parse(InternationalPreference.Current.ConvertCepToUi((SystemConfiguration.Current.PaperSizeLimitBreak)?680315:374400));
			}
			set
			{
				// Min/Max is Fixed value
			}
		}

		[DependentProperty("SheetSizeHeight")]
		public double ImpositionPaperSizeLength
		{
			get
			{
				return ConvertUnitUtility.CepToUiDouble((int)this.Model.SheetSizeHeight);
			}
			set
			{
				if(value == ConvertUnitUtility.CepToUiDouble((int)this.Model.SheetSizeHeight))return;

				this.Model.SheetSizeHeight = (uint)ConvertUnitUtility.UiToCep(value);
				this.UpdateLayoutPreview();
			}
		}
		[DependentProperty("BookBind")]
		public double MinPaperSizeHeight
		{
			get
			{
				// The height bounds follow the width's scheme, with the custom category again
				// using its own constants.
				if(this.IsCategoryOfCustom)return double.Parse(InternationalPreference.Current.ConvertCepToUi(50 * 1152));
				return double.Parse(InternationalPreference.Current.ConvertCepToUi(55559));
			}

		}
		[DependentProperty("BookBind")]
		public double MaxPaperSizeHeight
		{
			get
			{
				if(this.IsCategoryOfCustom)return double.Parse(InternationalPreference.Current.ConvertCepToUi(504000));
				return double.Parse(InternationalPreference.Current.ConvertCepToUi((SystemConfiguration.Current.PaperSizeLimitBreak)?680315:374400));
			}
			set
			{
				// Min/Max is Fixed value
			}
		}

		[DependentProperty("SelectedOutputPaperSize")]
		public bool IsEnable_CustomSize
		{
			get
			{
				// Width and length are editable only when PaperSizeInfoHelper treats the selected
				// output size as custom.
				return PaperSizeInfoHelper.IsCustomSize(this.SelectedOutputPaperSize);
			}
		}

		[DependentProperty("SelectedOutputPaperSize")]
		[DependentProperty("ImpositionMode")]
		public Brush IsEnableForeground_CustomSize
		{
			get
			{
				int iPattern = 1;
				if(this.ImpositionMode && PaperSizeInfoHelper.IsCustomSize(this.SelectedOutputPaperSize))
				{
					iPattern = 0;
				}
				return  LayoutPropsHelper.CheckForeGroundColor(iPattern);
			}
		}

		public CommonInfoEnum.COMM_SHEET_DIRECTION SheetDirection
		{
			get
			{
				return this.Model.SheetDirection;
			}
			set
			{
				this.Model.SheetDirection = value;
				this.UpdateLayoutPreview();
			}
		}

		public String FinishFixedForm
		{
			get
			{
				return this.Model.FinishFixedForm;
			}
			set
			{
				this.Model.FinishFixedForm = value;
				this.UpdateLayoutPreview();
			}
		}
		[DependentProperty("FinishedSizeWidth")]
		public double FinishedSizeWidthUI
		{
			get
			{
				return ConvertUnitUtility.CepToUiDouble((int)this.Model.FinishedSizeWidth);
			}
			set
			{
				// Same conversion and unchanged-value guard as the sheet size, applied to the
				// model's finished width.
				if(value == ConvertUnitUtility.CepToUiDouble((int)this.Model.FinishedSizeWidth))return;

				this.Model.FinishedSizeWidth = (uint)ConvertUnitUtility.UiToCep(value);
				this.UpdateLayoutPreview();
			}
		}
		public double MinFinishedSizeWidth
		{
			get
			{
				// The finished-size bounds don't depend on the binding category; only the upper
				// bound follows PaperSizeLimitBreak.
				return double.Parse(InternationalPreference.Current.ConvertCepToUi(5669));
			}
		}
		public double MaxFinishedSizeWidth
		{
			get
			{
				return double.Parse(InternationalPreference.Current.ConvertCepToUi((SystemConfiguration.Current.PaperSizeLimitBreak)?680315:374400));
			}
		}
		[DependentProperty("SelectedFinishSize")]
		public bool IsEnable_TrimCustomSize
		{
			get
			{
				// Trim size fields are editable only when the selected finish size counts as
				// custom.
				return PaperSizeInfoHelper.IsCustomSize(this.SelectedFinishSize);
			}
		}

		[DependentProperty("ImpositionMode")]
		[DependentProperty("SelectedFinishSize")]
		public Brush IsEnableForeground_TrimCustomSize
		{
			get
			{
				int iPattern = 1;
				if(
					this.ImpositionMode && PaperSizeInfoHelper.IsCustomSize(this.SelectedFinishSize)
					)
				{
					iPattern = 0;
				}
				return  LayoutPropsHelper.CheckForeGroundColor(iPattern);
			}
		}

		[DependentProperty("FinishedSizeHeight")]
		public double FinishedSizeHeightUI
		{
			get
			{
				return ConvertUnitUtility.CepToUiDouble((int)this.Model.FinishedSizeHeight);
			}
			set
			{
				if(value == ConvertUnitUtility.CepToUiDouble((int)this.Model.FinishedSizeHeight))return;

				this.Model.FinishedSizeHeight = (uint)ConvertUnitUtility.UiToCep(value);
				this.UpdateLayoutPreview();
			}
		}

		public double MinFinishedSizeHeight
		{
			get
			{
				return double.Parse(InternationalPreference.Current.ConvertCepToUi(5669));
			}
		}
		public double MaxFinishedSizeHeight
		{
			get
			{
				return double.Parse(InternationalPreference.Current.ConvertCepToUi((SystemConfiguration.Current.PaperSizeLimitBreak)?680315:374400));
			}
		}

		public CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION FinishSheetDirection
		{
			get
			{
				return this.Model.FinishSheetDirection;
			}
			set
			{
				this.Model.FinishSheetDirection = value;
				this.UpdateLayoutPreview();
			}
		}

		public CommonInfoEnum.COMM_FINISH_ROTATE FinishedRotate
		{
			get
			{
				return this.Model.FinishedRotate;
			}
			set
			{
				this.Model.FinishedRotate = value;
				this.UpdateLayoutPreview();
			}
		}
		#endregion

		#region imposition_editor_misc_group

		public Boolean Fitting
		{
			get
			{
				return this.Model.Fitting;
			}
			set
			{
				this.Model.Fitting = value;
				this.UpdateLayoutPreview();
			}
		}

		public CommonInfoEnum.COMM_FITTING FittingMethod
		{
			get
			{
				return this.Model.FittingMethod;
			}
			set
			{
				this.Model.FittingMethod = value;
				this.UpdateLayoutPreview();
			}
		}

		public Boolean PageSizeErrStop
		{
			get
			{
				return this.Model.PageSizeErrStop;
			}
			set
			{
				this.Model.PageSizeErrStop = value;
				this.UpdateLayoutPreview();
			}
		}

		public double BleedSize
		{
			get
			{
				return ConvertUnitUtility.CepToUiDouble((int)this.Model.BleedSize);
			}
			set
			{
				// Converts first, then returns early when the integer equals the stored bleed.
				// Only values from 0 to 276661 inclusive are accepted, so a value that converts to
				// a negative number or to 276662 leaves the model unchanged with no refresh.
				int cepValue = ConvertUnitUtility.UiToCep(value);

				if(cepValue == (int)this.Model.BleedSize)return;

				if(OutOfRange(cepValue,0,276661)){
					return;
				}

				this.Model.BleedSize = (uint)cepValue;
				this.UpdateLayoutPreview();
			}
		}

		[DependentProperty("IsEnable_BleedWidth")]
		[DependentProperty("ImpositionMode")]
		public Brush IsEnableForeground_BleedWidth
		{
			get
			{
				int iPattern = 1;
				if(this.ImpositionMode && this.IsEnable_BleedWidth)
				{
					iPattern = 0;
				}
				return  LayoutPropsHelper.CheckForeGroundColor(iPattern);
			}
		}

		public bool IsEnable_BleedWidth
		{
			get
			{
				return this.Model.IsEnable_BleedWidth;
			}
			set
			{
			}
		}

		[DependentProperty("PropsSettingMode")]
		[DependentProperty("BookBind")]
		public Visibility BleedSizeVisibility
		{
			get
			{
				// Bleed size shows only in professional mode and never for the custom category.
				if(!this.IsProUserMode)return System.Windows.Visibility.Collapsed;

				if(this.IsCategoryOfCustom)return Visibility.Collapsed;
				return System.Windows.Visibility.Visible;
			}
		}

		[DependentProperty ("Fitting")]
		[Obsolete("This Property is Obsolete.")]
		public bool IsEnable_FitParam
		{
			get { return this.Model.Fitting; }
		}

		public bool IsEnable_ErrorOverSize
		{
			get { return true; }
		}
		// -----------------------------------------------
		public String RotationAngle
		{
			get
			{
				return this.Model.RotationAngle.ToString();
			}
			set
			{
				this.Model.RotationAngle = ImpositionUtil.ToEnum<CommonInfoEnum.COMM_ROTATE>(value);
				this.UpdateLayoutPreview();
			}
		}

		#region imposition_editor_mark

		#region Regi Mark

		public bool PositioningRegiMark
		{
			get
			{
				return this.Model.PositioningRegiMark;
			}
			set
			{
				this.Model.PositioningRegiMark = value;
				this.UpdateLayoutPreview();
			}
		}

		public bool IsEnable_PositioningRegiMark
		{
			get
			{
				return this.Model.IsEnable_PositioningRegiMark;
			}
		}

		public Visibility PositioningCropMarkVisibility
		{
			get
			{
				// Like the other mark visibilities below, this is forced to Collapsed outside
				// professional mode and otherwise defers to the model's own visibility.
				if(!this.IsProUserMode)return System.Windows.Visibility.Collapsed;

				return this.Model.PositioningCropMarkVisibility;
			}
		}

		public bool FoldRegiMark
		{
			get
			{
				return this.Model.FoldRegiMark;
			}
			set
			{
				this.Model.FoldRegiMark = (Boolean)value;
				this.UpdateLayoutPreview();
			}
		}

		public bool IsEnable_Fold_CropMark
		{
			get
			{
				return this.Model.IsEnable_Fold_CropMark;
			}
		}

		public Visibility FoldRegiMarkVisibility
		{
			get
			{
				if(!this.IsProUserMode)return System.Windows.Visibility.Collapsed;

				return this.Model.FoldRegiMarkVisibility;
			}
		}

		public bool RepeatRegiMark
		{
			get
			{
				return this.Model.RepeatRegiMark;
			}
			set
			{
				this.Model.RepeatRegiMark = (Boolean)value;
				this.UpdateLayoutPreview();
			}
		}

		public bool IsEnable_Repeat_CropMark
		{
			get
			{
				return this.Model.IsEnable_Repeat_CropMark;
			}
		}

		public Visibility RepeatRegiMarkVisibility
		{
			get
			{
				if(!this.IsProUserMode)return System.Windows.Visibility.Collapsed;

				return this.Model.RepeatRegiMarkVisibility;
			}
		}

		#endregion


		#region Back Mark
		public bool BackMark
		{
			get
			{
				return this.Model.BackMark;
			}
			set
			{
				this.Model.BackMark = (Boolean)value;
				this.UpdateLayoutPreview();
			}
		}

		public bool IsEnable_Back_Mark
		{
			get
			{
				return this.Model.IsEnable_Back_Mark;
			}
		}

		public bool BackSignature
		{
			get
			{
				return this.Model.BackSignature;
			}
			set
			{
				this.Model.BackSignature = value;
				this.UpdateLayoutPreview();
			}
		}

		public bool IsEnable_Back_Signature
		{
			get
			{
				return this.Model.IsEnable_Back_Signature;
			}
		}

		public Visibility BackMarkVisibility
		{
			get
			{
				if(!this.IsProUserMode)return System.Windows.Visibility.Collapsed;

				return this.Model.BackMarkVisibility;
			}
		}

		#endregion

		#region Mark_Add
		public bool ImpositionJobInformation
		{
			get
			{
				return this.Model.ImpositionJobInformation;
			}
			set
			{
				this.Model.ImpositionJobInformation = (Boolean)value;
				this.UpdateLayoutPreview();
			}
		}

		public bool IsEnable_ImpositionJobInformation
		{
			get
			{
				return this.Model.IsEnable_ImpositionJobInformation;
			}
		}

		public Visibility MarkAddJobInfomationVisibility
		{
			get
			{
				if(!this.IsProUserMode)return System.Windows.Visibility.Collapsed;

				return this.Model.MarkAddJobInfomationVisibility;
			}
		}

		public Visibility AddmarkPrintPageNumberOutsideTrimVisibility
		{
			get
			{
				if(!this.IsProUserMode)return System.Windows.Visibility.Collapsed;

				return this.Model.AddmarkPrintPageNumberOutsideTrimVisibility;
			}
		}

		public bool ImpositionColorPatch
		{
			get
			{
				return this.Model.ImpositionColorPatch;
			}
			set
			{
				this.Model.ImpositionColorPatch = (Boolean)value;
				this.UpdateLayoutPreview();
			}
		}

		public bool IsEnable_ColorStrip
		{
			get
			{
				return this.Model.IsEnable_ColorStrip;
			}
		}

		public bool PrintPageNumberOutsideTrim
		{
			get
			{
				return this.Model.PrintPageNumberOutsideTrim;
			}
			set
			{
				this.Model.PrintPageNumberOutsideTrim = (Boolean)value;
				this.UpdateLayoutPreview();
			}
		}

		public bool OutsideTrim
		{
			get
			{
				return this.Model.OutsideTrim;
			}
		}
		#endregion


		#region Crop_Page
		public bool CropRegiMark
		{
			get
			{
				return this.Model.CropRegiMark;
			}
			set
			{
				this.Model.CropRegiMark = (Boolean)value;
				this.UpdateLayoutPreview();
			}
		}

		public String CropRegiMarkType
		{
			get
			{
				return this.Model.CropRegiMarkType.ToString();
			}
			set
			{
				this.Model.CropRegiMarkType = ImpositionUtil.ToEnum<CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE>(value);
				this.UpdateLayoutPreview();
			}
		}

		public bool CropPage
		{
			get
			{
				return this.Model.CropPage;
			}
			set
			{
				this.Model.CropPage = (Boolean)value;
				this.UpdateLayoutPreview();
			}
		}

		public bool IsEnable_CropMark
		{
			get
			{
				return this.Model.IsEnable_CropMark;
			}
		}

		[DependentProperty("PropsSettingMode")]
		[DependentProperty("BookBind")]
		public Visibility RegiMarkVisibility
		{
			get
			{
				if(!this.IsProUserMode)return System.Windows.Visibility.Collapsed;

				// Registration marks show only in professional mode and never for the custom
				// category, the same gate that BleedSizeVisibility uses.
				if(this.IsCategoryOfCustom)return Visibility.Collapsed;
				return System.Windows.Visibility.Visible;
			}
		}

		[DependentProperty("CropRegiMark")]
		public bool IsEnable_CropMark_Type
		{
			// The crop-mark type is editable exactly when crop registration marks are on.
			get { return this.CropRegiMark; }
		}

		[DependentProperty("BookBind")]
		[DependentProperty("CropRegiMark")]
		public bool IsEnable_CropPage
		{
			get
			{
				var method = (BookBindingEnum.Method)this.BookBind;

				// Page cropping needs a booklet-category binding method and crop registration
				// marks. Any other category returns false before CropRegiMark is read.
				if(! method.CategoryOf(BookBindingEnum.Category.Booklet))return false;
				return this.CropRegiMark;
			}
		}

		public Visibility AllSignaturesVisibility
		{
			get
			{
				if(!this.IsProUserMode)return System.Windows.Visibility.Collapsed;

				return this.Model.AllSignaturesVisibility;
			}
		}

		#endregion

		[DependentProperty("CropRegiMark")]
		[DependentProperty("ImpositionMode")]
		public Brush IsEnable_CropMark_Title
		{
			get
			{
				int iPattern = 1;
				if(this.ImpositionMode && this.IsEnable_CropMark_Type)
				{
					iPattern = 0;
				}
				return  LayoutPropsHelper.CheckForeGroundColor(iPattern);
			}
		}

		public uint BackSignatureFontSize
		{
			get
			{
				return this.Model.BackSignatureFontSize;
			}
			set
			{
				this.Model.BackSignatureFontSize = value;
				this.UpdateLayoutPreview();
			}
		}

		[DependentProperty("BackSignature")]
		[DependentProperty("IsEnable_Back_Signature")]
		public bool IsEnable_FontSizeOne
		{
			get{
				// The back-signature font size is editable only when the model allows back
				// signatures and the option is switched on.
				if(! this.IsEnable_Back_Signature) return false;
				return this.BackSignature;
			}
		}

		[DependentProperty("ImpositionMode")]
		[DependentProperty("IsEnable_Back_Signature")]
		[DependentProperty("BackSignature")]
		public Brush IsEnable_FontSizeOne_Title
		{
			get
			{
				int iPattern = 1;
				if(this.ImpositionMode && this.IsEnable_FontSizeOne)
				{
					iPattern = 0;
				}
				return  LayoutPropsHelper.CheckForeGroundColor(iPattern);
			}
		}

		public uint JobInformationFontSize
		{
			get
			{
				return this.Model.JobInformationFontSize;
			}
			set
			{
				this.Model.JobInformationFontSize = value;
				this.UpdateLayoutPreview();
			}
		}

		[DependentProperty("ImpositionJobInformation")]
		public bool IsEnable_FontSizeTwo
		{
			// The job-information font size follows the job-information switch directly.
			get{ return this.ImpositionJobInformation; }
		}

		[DependentProperty("ImpositionMode")]
		[DependentProperty("ImpositionJobInformation")]
		public Brush IsEnable_FontSizeTwo_Title
		{
			get
			{
				int iPattern = 1;
				if(this.ImpositionMode && this.IsEnable_FontSizeTwo)
				{
					iPattern = 0;
				}
				return  LayoutPropsHelper.CheckForeGroundColor(iPattern);
			}
		}

		public bool CreepSetting
		{
			get
			{
				return this.Model.CreepSetting;
			}
			set
			{
				this.Model.CreepSetting = value;
				this.UpdateLayoutPreview();
			}
		}

		public bool IsEnable_Creep
		{
			get
			{
				return this.Model.IsEnable_Creep;
			}
			set
			{
			}
		}

		public Visibility CleepVisibility
		{
			get
			{
				return this.Model.CleepVisibility;
			}
		}

		[DependentProperty("CreepTotalOffset")]
		public double CreepTotalOffsetUI
		{
			get
			{
				return ConvertUnitUtility.CepToUiDouble(this.Model.CreepTotalOffset);
			}
			set
			{
				// Creep offset is signed, so the accepted range is -276661 to 276661 inclusive and
				// the model keeps an int rather than a uint. Out-of-range input is dropped without
				// a refresh.
				int cepValue = ConvertUnitUtility.UiToCep(value);

				if(cepValue == this.Model.CreepTotalOffset)return;

				if(OutOfRange(cepValue,-276661,276661))
				{
					return;
				}

				this.Model.CreepTotalOffset = (int)cepValue;
				this.UpdateLayoutPreview();
			}
		}

		[DependentProperty("ImpositionMode")]
		[DependentProperty("IsEnable_CreepTotal")]
		public Brush IsEnableForeground_CreepTotal
		{
			get
			{
				int iPattern = 1;
				if(this.ImpositionMode && this.IsEnable_CreepTotal)
				{
					iPattern = 0;
				}
				return  LayoutPropsHelper.CheckForeGroundColor(iPattern);
			}
		}

		public bool IsEnable_CreepTotal
		{
			get
			{
				return this.Model.IsEnable_CreepTotal;
			}
			set
			{
			}
		}

		[DependentProperty("BindingMargin")]
		public double BindingMarginUI
		{
			get
			{
				return ConvertUnitUtility.CepToUiDouble((int)this.Model.BindingMargin);
			}
			set
			{
				// Same pattern as BleedSize: convert, skip when unchanged, drop anything outside 0
				// to 276661, then store as uint and refresh.
				int cepValue = ConvertUnitUtility.UiToCep(value);

				if(cepValue == (int)this.Model.BindingMargin)return;

				if(OutOfRange(cepValue,0,276661))
				{
					return;
				}

				this.Model.BindingMargin = (uint)cepValue;
				this.UpdateLayoutPreview();
			}
		}

		[DependentProperty("IsEnable_Groove")]
		[DependentProperty("ImpositionMode")]
		public Brush IsEnableForeground_Groove
		{
			get
			{
				int iPattern = 1;
				if(this.ImpositionMode && this.IsEnable_Groove)
				{
					iPattern = 0;
				}
				return  LayoutPropsHelper.CheckForeGroundColor(iPattern);
			}
		}

		public bool IsEnable_Groove
		{
			get
			{
				return this.Model.IsEnable_Groove;
			}
			set
			{
			}
		}

		public Visibility BindingMarginVisibility
		{
			get
			{
				if(!this.IsProUserMode)return System.Windows.Visibility.Collapsed;

				return this.Model.BindingMarginVisibility;
			}
		}

		[DependentProperty("BackMargin")]
		public double BackMarginUI
		{
			get
			{
				return ConvertUnitUtility.CepToUiDouble((int)this.Model.BackMargin);
			}
			set
			{
				// The back margin uses the same unsigned range and early returns as the binding
				// margin.
				int cepValue = ConvertUnitUtility.UiToCep(value);

				if(cepValue == (int)this.Model.BackMargin)return;

				if(OutOfRange(cepValue,0,276661))
				{
					return;
				}

				this.Model.BackMargin = (uint)cepValue;
				this.UpdateLayoutPreview();
			}
		}

		[DependentProperty("ImpositionMode")]
		[DependentProperty("IsEnable_Spine")]
		public Brush IsEnableForeground_Spine
		{
			get
			{
				int iPattern = 1;
				if(this.ImpositionMode && this.IsEnable_Spine)
				{
					iPattern = 0;
				}
				return  LayoutPropsHelper.CheckForeGroundColor(iPattern);
			}
		}

		public bool IsEnable_Spine
		{
			get
			{
				return this.Model.IsEnable_Spine;
			}
			set
			{
			}
		}

		public Visibility BackMarginVisibility
		{
			get
			{
				if(!this.IsProUserMode)return System.Windows.Visibility.Collapsed;

				return this.Model.BackMarginVisibility;
			}
		}
    
		[DependentProperty("BookBind")]
		[DependentProperty("LayoutRepeatX")]
		[DependentProperty("LayoutRepeatY")]
		[DependentProperty("ImpositionMode")]
		public Brush IsEnableForeground_Gap
		{
			get
			{
				int iPattern = 1;
				// The shared gap title uses the enabled colour when either gap axis is editable,
				// so it stays active while only one direction applies.
				if(this.ImpositionMode)
				{
					if(this.IsEnable_GapX
						|| this.IsEnable_GapY)
					{
						iPattern = 0;
					}
				}
				return  LayoutPropsHelper.CheckForeGroundColor(iPattern);
			}
		}


		[DependentProperty("GapX")]
		public double GapX_UI
		{
			get
			{
				return ConvertUnitUtility.CepToUiDouble((int)this.Model.GapX);
			}
			set
			{

				int cepValue = ConvertUnitUtility.UiToCep(value);

				// The horizontal gap is unsigned and limited to 0 to 276661 inclusive; a value
				// equal to the stored one returns before the range test.
				if(cepValue == (int)this.Model.GapX)return;

				if(OutOfRange(cepValue,0,276661))
				{
					return;
				}

				this.Model.GapX = (uint)cepValue;
				this.UpdateLayoutPreview();
			}
		}

		[DependentProperty("BookBind")]
		[DependentProperty("LayoutRepeatX")]
		[DependentProperty("ImpositionMode")]
		public Brush IsEnableForeground_GapX
		{
			get
			{
				int iPattern = 1;
				if(this.ImpositionMode && this.IsEnable_GapX)
				{
					iPattern = 0;
				}
				return  LayoutPropsHelper.CheckForeGroundColor(iPattern);
			}
		}
		[DependentProperty("BookBind")]
		[DependentProperty("LayoutRepeatX")]
		public bool IsEnable_GapX
		{
			get
			{
				// Gaps only make sense between repeated copies. Normal binding disables the
				// horizontal gap, and so do fewer than two copies across: LayoutRepeatX 1 returns
				// false, while 3 with a non-Normal method returns true.
				var method = (BookBindingEnum.Method)this.BookBind;
				if(method.Is(BookBindingEnum.Method.Normal)){
					return false;
				}
				if(2 > this.LayoutRepeatX)
				{
					return false;
				}
				return true;
			}
		}

		[DependentProperty("GapY")]
		public double GapY_UI
		{
			get
			{
				return ConvertUnitUtility.CepToUiDouble((int)this.Model.GapY);
			}
			set
			{

				int cepValue = ConvertUnitUtility.UiToCep(value);

				if(cepValue == (int)this.Model.GapY)return;

				if(OutOfRange(cepValue,0,276661))
				{
					return;
				}

				this.Model.GapY = (uint)cepValue;
				this.UpdateLayoutPreview();
			}
		}
		[DependentProperty("ImpositionMode")]
		[DependentProperty("BookBind")]
		[DependentProperty("LayoutRepeatY")]
		public Brush IsEnableForeground_GapY
		{
			get
			{
				int iPattern = 1;
				if(this.ImpositionMode && this.IsEnable_GapY)
				{
					iPattern = 0;
				}
				return  LayoutPropsHelper.CheckForeGroundColor(iPattern);
			}
		}
		[DependentProperty("LayoutRepeatY")]
		[DependentProperty("BookBind")]
		public bool IsEnable_GapY
		{
			get
			{
				// Vertical counterpart of IsEnable_GapX, tested against LayoutRepeatY.
				var method = (BookBindingEnum.Method)this.BookBind;
				if(method.Is(BookBindingEnum.Method.Normal)){
					return false;
				}

				if(2 > this.LayoutRepeatY)
				{
					return false;
				}
				return true;
			}
		}

		[DependentProperty("PropsSettingMode")]
		[DependentProperty("BookBind")]
		public Visibility GapVisibility
		{
			get
			{
				// Shown in professional mode for every method except Normal and Custom.
				// IsVisible_LayoutRepeat and LayoutRepeatTitleVisibility use the same method test
				// without the mode gate.
				if(!this.IsProUserMode)return System.Windows.Visibility.Collapsed;

				var method = (BookBindingEnum.Method)this.BookBind;
				if(
					!method.Is(BookBindingEnum.Method.Normal)
					&&!method.Is(BookBindingEnum.Method.Custom)
				)
				{
					return System.Windows.Visibility.Visible;
				}
				else
				{
					return System.Windows.Visibility.Collapsed;
				}
			}
		}

		public bool BleedInsert
		{
			get
			{
				return this.Model.BleedInsert;
			}
			set
			{
				this.Model.BleedInsert = value;
				this.UpdateLayoutPreview();
			}
		}
		#endregion

		#region image_shift
		[DependentProperty("CreepInitialOffsetX")]
		public double CreepInitialOffsetX_UI
		{
			get
			{
				return ConvertUnitUtility.CepToUiDouble(this.Model.CreepInitialOffsetX);
			}
			set
			{
				// Signed like CreepTotalOffsetUI, with the same inclusive bounds that
				// MinCreepOffset and MaxCreepOffset give to the view. The Y offset below works the
				// same way.
				int cepValue = ConvertUnitUtility.UiToCep(value);

				if(cepValue == this.Model.CreepInitialOffsetX)return;

				if(OutOfRange(cepValue,-276661,276661))
				{
					return;
				}

				this.Model.CreepInitialOffsetX = (int)cepValue;
				this.UpdateLayoutPreview();
			}
		}

		[DependentProperty("CreepInitialOffsetY")]
		public double CreepInitialOffsetY_UI
		{
			get
			{
				return ConvertUnitUtility.CepToUiDouble(this.Model.CreepInitialOffsetY);
			}
			set
			{
				int cepValue = ConvertUnitUtility.UiToCep(value);

				if(cepValue == this.Model.CreepInitialOffsetY)return;

				if(OutOfRange(cepValue,-276661,276661))
				{
					return;
				}

				this.Model.CreepInitialOffsetY = (int)cepValue;
				this.UpdateLayoutPreview();
			}
		}

		[DependentProperty("IsEnable_ImageShift")]
		[DependentProperty("ImpositionMode")]
		public Brush IsEnableForeground_ImageShift
		{
			get
			{
				int iPattern = 1;
				if(this.ImpositionMode && this.IsEnable_ImageShift)
				{
					iPattern = 0;
				}
				return  LayoutPropsHelper.CheckForeGroundColor(iPattern);
			}
		}

		public bool IsEnable_ImageShift
		{
			get
			{
				return this.Model.IsEnable_ImageShift;
			}
			set
			{
			}
		}

		public double MinCreepOffset
		{
			get
			{
				// These bounds feed the view's controls. They use the same constants the creep,
				// blank-space and layout-adjust setters enforce, converted to display text and
				// parsed back to doubles.
				return double.Parse(InternationalPreference.Current.ConvertCepToUi(-276661));
			}
		}

		public double MaxCreepOffset
		{
			get
			{
				return double.Parse(InternationalPreference.Current.ConvertCepToUi(276661));
			}
		}

		public double MinBlankSpace
		{
			get
			{
				return double.Parse(InternationalPreference.Current.ConvertCepToUi(0));
			}
		}

		public double MaxBlankSpace
		{
			get
			{
				return double.Parse(InternationalPreference.Current.ConvertCepToUi(276661));
			}
		}

		public double MinLayoutAdjust
		{
			get
			{
				return double.Parse(InternationalPreference.Current.ConvertCepToUi(-276661));
			}
		}

		public double MaxLayoutAdjust
		{
			get
			{
				return double.Parse(InternationalPreference.Current.ConvertCepToUi(276661));
			}
		}
		#endregion


		public string JobRecListName
		{
			get
			{
				return this.Model.JobRecListName;
			}
			set
			{
				this.Model.JobRecListName = value;
				this.Model.SaveState();
			}
		}

		public string JobRecListComment
		{
			get
			{
				return this.Model.JobRecListComment;
			}
			set
			{
				this.Model.JobRecListComment = value;
				this.Model.SaveState();
			}
		}

		#endregion


		#region imposition_editor_misc_task

		private int GetInterlockMaxRepeatCount(int val)
		{
			// Passes the current MaxRepeatCount along, so the model computes the limit for the
			// other repeat axis from the value just entered.
			return this.Model.GetInterlockMaxRepeatCount(val, this.MaxRepeatCount);
		}

		private void UpdateLayoutPreview()
		{
			// Single path for layout-affecting changes: every setter that alters the layout calls
			// this, and it only informs the model, which decides what to recompute.
			this.Model.LayoutPropsChanged();
		}
		#endregion


		#region 
		public int SelectedPreviewIndex
		{
			get
			{
				// Forwards to the preview view model, which exists only when the editor was built
				// in template mode; Pages relies on it in the same way.
				return _previewVM.SelectedPreviewIndex;
			}
			set
			{
				_previewVM.SelectedPreviewIndex = value;
			}
		}

		public ObservableCollection<PhysicalPagePreviewModel> Pages { get { return _previewVM.Pages; } }
		#endregion

		#region Command

		public ICommand ChangePaperCommand{ get; private set; }
		public ICommand InsertBlankSheetCommand{ get; private set; }
		public ICommand DeleteBlankSheetCommand{ get; private set; }
		public ICommand RotatePagesCommand{ get; private set; }

		public string CustomAngleText{ get; set; }

		public ICommand SaveCommand
		{
			get
			{
				if(this._saveCommand==null)
				{
					// Created once on first read. It is always executable and saves through the
					// model with a completion callback that ignores the result.
					this._saveCommand = new DelegateCommand<object>(
                        p=> this.Model.Save(_ => { }), 
						p=> true 
						);
				}
				return this._saveCommand;
			}
		}
		private ICommand _saveCommand;

		public PROPS_SETTING_MODE PropsSettingMode
		{
			get
			{
				return this.Model.PropsSettingMode;
			}
			set
			{
				// Switching to light mode while the MARK tab is open first moves the tab to index
				// 4 through BeltTabMenuSelectedIndex, so ActiveSetting and the tab-dependent
				// notices update. The new mode is stored only after that.
				if(value == PROPS_SETTING_MODE.LIGHT_USER && this.ActiveSetting == CommonImpositionEnum.SETTINGS.MARK)
				{
					this.BeltTabMenuSelectedIndex = 4;
				}
				this.Model.PropsSettingMode = value;
			}
		}

		public IDictionary<PROPS_SETTING_MODE,string> PropsSettingModeDict
		{
			get
			{
				return this.Model.PropsSettingModeDict;
			}
		}
		[DependentProperty ("PropsSettingMode")]
		public bool IsProUserMode
		{
			get
			{
				// True only for PROFESSIONAL_USER; many visibility properties collapse their
				// control whenever this is false.
				return (this.PropsSettingMode == PROPS_SETTING_MODE.PROFESSIONAL_USER);
			}
		}
		[DependentProperty ("PropsSettingMode")]
		public Visibility ProfessionalSettingsVisibility
		{
			get
			{
				if (! this.IsProUserMode)return System.Windows.Visibility.Collapsed;
				return System.Windows.Visibility.Visible;
			}
		}

		public bool ImpositionMode
		{
			get
			{
				// Reads and writes go to different model members. The getter reports
				// IsEnable_ImpositionSetting, while the setter maps true to the Imposition
				// template mode and false to None and then refreshes the layout.
				return this.Model.IsEnable_ImpositionSetting;
			}
			set
			{
				var mode = (value)? CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE.Imposition: CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE.None;
				this.Model.ImpositionMode = mode;
				this.UpdateLayoutPreview();
			}
		}
		#endregion

		#region context help
		/// <summary>
		/// Starts empty, so VisiblityContextHelpGuide is visible and the help link is collapsed
		/// until a help topic is chosen.
		/// </summary>
		private string _contextHelpAnchor = string.Empty;
		private string _contextHelpPath;
		private DelegateCommand<object> showContextHelpCommand;

		public String ContextHelpAnchor
		{
			get
			{
				return _contextHelpAnchor;
			}
			set
			{
				// Both help setters raise a notice only when the value actually changes.
				if(_contextHelpAnchor == value)return;
				_contextHelpAnchor = value;
				this.OnPropertyChanged("ContextHelpAnchor");
			}
		}

		public String ContextHelpPath
		{
			get
			{
				return _contextHelpPath;
			}
			set
			{
				if(_contextHelpPath == value)return;
				_contextHelpPath = value;
				this.OnPropertyChanged("ContextHelpPath" );
			}
		}

		public DelegateCommand<object> ShowContextHelpCommand
		{
			get
			{
				// Built lazily on first read with ShowContextHelpExecute and no can-execute
				// delegate, then reused.
				return this.showContextHelpCommand = 
					this.showContextHelpCommand ??
					new DelegateCommand<object>(this.ShowContextHelpExecute, null);
			}
		}
		
		private void ShowContextHelpExecute(object param)
		{
			// The parameter's text is converted to a CONTEXT_HELP key. A null parameter or a key
			// with no record leaves the current anchor and path unchanged. After a match, the
			// guide and link visibilities are raised by name because they read the anchor and
			// carry no DependentProperty attributes.
			if(param == null)return;

			var key = ImpositionUtil.ToEnum<CommonImpositionEnum.CONTEXT_HELP>(param.ToString());
			var record = this.ContextHelpDict.GetContextBy(key);
			if(record == null)return;

			this.ContextHelpAnchor = record.Anchor;
			this.ContextHelpPath = record.Path;
			
			this.OnPropertyChanged("VisiblityContextHelpGuide");
			this.OnPropertyChanged("VisiblityContextHelpLink");
		}

		public Visibility VisiblityContextHelpGuide
		{
			get
			{
				// The guide and the link are exact opposites: the guide shows while the anchor is
				// null or empty, and the link shows once an anchor is set.
				if(!string.IsNullOrEmpty(this.ContextHelpAnchor))
				{
					return Visibility.Collapsed;
				}
				return Visibility.Visible;
			}
		}

		public Visibility VisiblityContextHelpLink
		{
			get
			{
				if(string.IsNullOrEmpty(this.ContextHelpAnchor))
				{
					return Visibility.Collapsed;
				}
				return Visibility.Visible;
			}
		}

		public Cursor ContextHelpCursor
		{
			get
			{
				return Cursors.Arrow;
			}
		}
		#endregion

		public ImpositionEditorModel.MessageType MsgType
		{
			get
			{
				return this.Model.MsgType;
			}
		}

		public String InfoOrWarning
		{
			get
			{
				return this.Model.InfoOrWarning;
			}
		}

		#region Print Area Error
		[DependentProperty ("SizeOverError")]
		[DependentProperty ("PrintableAreaError")]
		public string BlankSpaceUpDownString
		{
			get
			{
				// Formats with two decimals and appends the current unit, so a blank space of
				// 3.456 shows as 3.46 followed by ImpValue_Unit.
				return this.Model.BlankSpaceUpDown.ToString("f2") + this.ImpValue_Unit;
			}
		}

		[DependentProperty ("PrintableAreaError")]
		[DependentProperty ("SizeOverError")]
		public Brush BlankSpaceUpDownColor
		{
			get
			{
				// With a printable-area error, the value gets the highlight brush when
				// InvalidSizeY exceeds the vertical blank space and black otherwise. Without that
				// error, it is highlighted only when the blank space is negative. For example,
				// blank space 1.5 with InvalidSizeY 2.0 under an error is highlighted, while 2.0
				// against 2.0 stays black. A new brush is built on every read.
				if(this.Model.PrintableAreaError)
				{
					if(!(this.InvalidSizeY > this.Model.BlankSpaceUpDown))
					{
						return new SolidColorBrush(Colors.Black);
					}
					else{
						return new SolidColorBrush(Color.FromArgb(0xff,0xff,0x50,0x00));
					}
				}else{

					if(this.Model.BlankSpaceUpDown < 0)
					{
						return new SolidColorBrush(Color.FromArgb(0xff,0xff,0x50,0x00));
					}else{
						return new SolidColorBrush(Colors.Black);
					}
				}
			}
		}

		[DependentProperty ("SizeOverError")]
		[DependentProperty ("PrintableAreaError")]
		public FontWeight BlankSpaceUpDownFontWeight
		{
			get
			{
				// Bold exactly when BlankSpaceUpDownColor chooses the highlight brush, and Normal
				// otherwise.
				if(this.Model.PrintableAreaError)
				{
					if(!(this.InvalidSizeY > this.Model.BlankSpaceUpDown))
					{
						return FontWeights.Normal;
					}
					else{
						return FontWeights.Bold;
					}
				}else{

					if(this.Model.BlankSpaceUpDown < 0)
					{
						return FontWeights.Bold;
					}else{
						return FontWeights.Normal;
					}
				}
			}
		}

		[DependentProperty ("SizeOverError")]
		[DependentProperty ("PrintableAreaError")]
		public string BlankSpaceLeftRightString
		{
			get
			{
				return this.Model.BlankSpaceLeftRight.ToString("f2") + this.ImpValue_Unit;
			}
		}

		[DependentProperty ("PrintableAreaError")]
		[DependentProperty ("SizeOverError")]
		public Brush BlankSpaceLeftRightColor
		{
			get
			{
				// Horizontal counterpart: under a printable-area error it compares InvalidSizeX
				// with BlankSpaceLeftRight, and otherwise it highlights only a negative value. The
				// font weight below follows the same branches.
				if(this.Model.PrintableAreaError)
				{
					if(!(this.InvalidSizeX > this.Model.BlankSpaceLeftRight))
					{
						return new SolidColorBrush(Colors.Black);
					}
					else{
						return new SolidColorBrush(Color.FromArgb(0xff,0xff,0x50,0x00));
					}
				}else{

					if(this.Model.BlankSpaceLeftRight < 0)
					{
						return new SolidColorBrush(Color.FromArgb(0xff,0xff,0x50,0x00));
					}else{
						return new SolidColorBrush(Colors.Black);
					}
				}			
			}
		}

		[DependentProperty ("PrintableAreaError")]
		[DependentProperty ("SizeOverError")]
		public FontWeight BlankSpaceLeftRightFontWeight
		{
			get
			{
				if(this.Model.PrintableAreaError)
				{
					if(!(this.InvalidSizeX > this.Model.BlankSpaceLeftRight))
					{
						return FontWeights.Normal;
					}
					else{
						return FontWeights.Bold;
					}
				}else{

					if(this.Model.BlankSpaceLeftRight < 0)
					{
						return FontWeights.Bold;
					}else{
						return FontWeights.Normal;
					}
				}
			}
		}

		[DependentProperty ("MsgType")]
		public Brush BlankSpaceBackGroundColor
		{
			get
			{
				// The error background is used when the message type Is Error; every other message
				// type gets the default background brush.
				if(this.Model.MsgType.Is(ImpositionEditorModel.MessageType.Error))
				{
					return (SolidColorBrush)new BrushConverter().ConvertFrom("#fad1c0");
				}
				return (SolidColorBrush)new SolidColorBrush(Color.FromArgb(0xff,0xf6,0xf6,0xf6));
			}
		}

		[DependentProperty ("VisiblityInfoOrWarning")]
		public Visibility VisiblityInfoOrWarning
		{
			get {
				// On the BOOK_BIND tab the info area is always shown. Elsewhere it shows only
				// while ImpositionProcess.Current is not getting a layout, which makes it the
				// opposite of VisiblityProcessingInfo outside that tab. ChangeView raises both
				// notices on every tab change.
				if(this.ActiveSetting.Is(CommonImpositionEnum.SETTINGS.BOOK_BIND))
				{
					return System.Windows.Visibility.Visible;
				}
				if(! ImpositionProcess.Current.NowGettingLayout)
				{
					return Visibility.Visible;
				}
				else
				{
					return Visibility.Collapsed;
				}
			}
		}

		[DependentProperty ("ProgressMax")]
		public uint ProgressMax
		{
			// Both progress values are read from ImpositionProcess's static counters, so the view
			// sees new values only when a notice for these names is raised.
			get { return ImpositionProcess.ProgressMax; }
		}
		[DependentProperty ("Progress")]
		public uint Progress
		{
			get { return ImpositionProcess.Progress; }
		}

		[DependentProperty ("VisiblityProcessingInfo")]
		public Visibility VisiblityProcessingInfo
		{
			get {

				if(this.ActiveSetting.Is(CommonImpositionEnum.SETTINGS.BOOK_BIND))
				{
					return Visibility.Collapsed;
				}
				if(! ImpositionProcess.Current.NowGettingLayout) return Visibility.Collapsed;
				return Visibility.Visible;
			}
		}

		#endregion

		#region Book Bind MISC
        private void UpdateBookBind(int bind)
        {
            // Applies a binding change in a fixed order. The old value must be captured before the
            // assignment so UpdateSettingByBookBindChanged sees both values. The layout refresh
            // then runs through InvokeSpecialPageMethod, and the setting list is rebuilt last.
            int oldBind = Model.BookBind;
            Model.BookBind = bind;
            Model.UpdateSettingByBookBindChanged(oldBind, bind);

            this.Model.InvokeSpecialPageMethod(this.UpdateLayoutPreview);

            Model.UpdateSettingList();
        }

		public int BookBind
		{
			get
			{
				return this.Model.BookBind;
			}
			set
			{
                // An unchanged value does nothing. Without a confirmation callback the change
                // applies at once; with one, it waits for the callback's answer. A refusal
                // re-raises BookBind so the bound control returns to the model's unchanged value,
                // so choosing a new method and answering false leaves Model.BookBind as it was.
                if (this.Model.BookBind == value)
                {
                    return;
                }
                    
			    if (BookBindChangeOk == null)
			    {
			        UpdateBookBind(value);
                    return;
			    }
		        
                BookBindChangeOk(
                    res =>
                        {
                            if(res)
                            {
                                UpdateBookBind(value);
                                return;
                            }
                            this.OnPropertyChanged("BookBind");
                        }
                );
				
			}
		}

		[DependentProperty("BookBind")]
		public BookBindingEnum.Method BindingMethod
		{
			get
			{
				return (BookBindingEnum.Method)this.BookBind;
			}
		}

		private bool IsCategoryOfCustom
		{
			get
			{
				return this.Model.IsCategoryOfCustom;
			}
		}

		[DependentProperty("BookBind")]
		public CommonImpositionEnum.TEMPLATE TemplateType
		{
			get
			{
				if(this.IsCategoryOfCustom)return CommonImpositionEnum.TEMPLATE.CUSTOM;
				return CommonImpositionEnum.TEMPLATE.OTHERS;
			}
		}

		public String BindOrientation
		{
			get
			{
				return this.Model.BindOrientation.ToString();
			}
			set
			{
				// Null or empty text is ignored. Other text is parsed with
				// ImpositionUtil.GetValue, and only a value that differs from the stored one is
				// saved and refreshes the layout.
				if(string.IsNullOrEmpty(value))return;

				int iVal = ImpositionUtil.GetValue<int>(value);
				if(this.Model.BindOrientation != iVal)
				{
					this.Model.BindOrientation = (int)iVal;
					this.UpdateLayoutPreview();
				}
			}
		}

        public int Duplex
		{
			get
			{
				return this.Model.Duplex;
			}
			set
			{
				// Duplex and EvenRotate refresh the layout only when the value actually changes.
				if(this.Model.Duplex != value)
				{
					this.Model.Duplex = value;
					this.UpdateLayoutPreview();
				}
			}
		}

        public bool EvenRotate
        {
            get
            {
                return Model.EvenRotate;
            }
            set
            {
                if (Model.EvenRotate != value)
                {
                    Model.EvenRotate = value;
                    UpdateLayoutPreview();
                }
            }
        }

		public String BindTemplate
		{
			get
			{
				return this.Model.BindTemplate.ToString();
			}
			set
			{
				// Same parse-and-compare rule as BindOrientation. IsEnable_Subset also depends on
				// this value being 0.
				if(string.IsNullOrEmpty(value))return;

				int iVal = ImpositionUtil.GetValue<int>(value);
				if(this.Model.BindTemplate != iVal)
				{
					this.Model.BindTemplate = (int)iVal;
					this.UpdateLayoutPreview();
				}
			}
		}

		public bool RepeatFlipHalf
		{
			get
			{
				return this.Model.RepeatFlipHalf;
			}
			set
			{
				if(this.Model.RepeatFlipHalf != value)
				{
					this.Model.RepeatFlipHalf = value;
					this.UpdateLayoutPreview();
				}
			}
		}

		public uint NumberOfRelativePage
		{
			get
			{
				return this.Model.NumberOfRelativePage;
			}
			set
			{
				if(this.Model.NumberOfRelativePage != value)
				{
					this.Model.NumberOfRelativePage = value;
					this.Model.SaveState();
				}
			}
		}

		public uint NumberOfCustomSheet
		{
			get
			{
				return this.Model.NumberOfCustomSheet;
			}
			set
			{
				if(this.Model.NumberOfCustomSheet != value)
				{
					this.Model.NumberOfCustomSheet = value;
					this.Model.SaveState();
				}
			}
		}

		[DependentProperty("SheetSizeHeight")]
		public uint MaximumSheetCount
		{
			get
			{
				// Computed by the model on each read and re-raised when SheetSizeHeight changes.
				// MaximumSheetCountLable inserts it into the localized range label.
				return this.Model.MaximumSheetCount();
			}
		}

		[DependentProperty("SheetSizeHeight")]
		public string MaximumSheetCountLable
		{
			get
			{
				return string.Format(
					ApplicationStrings.Layout_NumberOfCustomSheet_range_lbl
					,this.MaximumSheetCount
				);
			}
		}

		[DependentProperty("InvalidSizeWidth")]
		public double InvalidSizeX
		{
			get
			{
				return ConvertUnitUtility.CepToUiDouble((int)this.Model.InvalidSizeWidth);
			}
			set
			{
				// Stores the converted value unless it equals the current one. The blank-space
				// colour and weight properties compare against the display value this getter
				// returns.
				int cepValue = ConvertUnitUtility.UiToCep(value);

				if(cepValue == (int)this.Model.InvalidSizeWidth) return;
				this.Model.InvalidSizeWidth = (uint)cepValue;
				this.UpdateLayoutPreview();
			}
		}

		[DependentProperty("InvalidSizeLength")]
		public double InvalidSizeY
		{
			get
			{
				return ConvertUnitUtility.CepToUiDouble((int)this.Model.InvalidSizeLength);
			}
		    set
			{
				int cepValue = ConvertUnitUtility.UiToCep(value);

				if(cepValue == (int)this.Model.InvalidSizeLength) return;
				this.Model.InvalidSizeLength = (uint)cepValue;
				this.UpdateLayoutPreview();
			}
		}

		public String LayoutOrientation
		{
			get
			{
				return this.Model.LayoutOrientation.ToString();
			}
			set
			{
				if(string.IsNullOrEmpty(value))return;

				uint iVal = ImpositionUtil.GetValue<UInt32>(value);
				if(this.Model.LayoutOrientation != iVal)
				{
					this.Model.LayoutOrientation = (uint)iVal;
					this.UpdateLayoutPreview();
				}
			}
		}

		[DependentProperty("LayoutAdjustOffsetFrontX")]
		public double LayoutAdjustFrontX
		{
			get
			{
				return ConvertUnitUtility.CepToUiDouble((int)this.Model.LayoutAdjustOffsetFrontX);
			}
			set
			{
				int cepValue = ConvertUnitUtility.UiToCep(value);

				if(cepValue == (int)this.Model.LayoutAdjustOffsetFrontX) return;
				this.Model.LayoutAdjustOffsetFrontX = (uint)cepValue;
				this.UpdateLayoutPreview();
			}
		}

		[DependentProperty("LayoutAdjustOffsetFrontY")]
		public double LayoutAdjustFrontY
		{
			get
			{
				return ConvertUnitUtility.CepToUiDouble((int)this.Model.LayoutAdjustOffsetFrontY);
			}
			set
			{
				int cepValue = ConvertUnitUtility.UiToCep(value);

				if(cepValue == (int)this.Model.LayoutAdjustOffsetFrontY) return;
				this.Model.LayoutAdjustOffsetFrontY = (uint)cepValue;
				this.UpdateLayoutPreview();
			}
		}

		[DependentProperty("LayoutAdjustOffsetBackX")]
		public double LayoutAdjustBackX
		{
			get
			{
				return ConvertUnitUtility.CepToUiDouble((int)this.Model.LayoutAdjustOffsetBackX);
			}
			set
			{
				int cepValue = ConvertUnitUtility.UiToCep(value);

				if(cepValue == (int)this.Model.LayoutAdjustOffsetBackX) return;

				// The back offsets are accepted only within -276661 to 276661 inclusive, the same
				// range that MinLayoutAdjust and MaxLayoutAdjust report.
				if(OutOfRange(cepValue,-276661,276661))
				{
					return;
				}

				this.Model.LayoutAdjustOffsetBackX = (uint)cepValue;
				this.UpdateLayoutPreview();
			}
		}

		[DependentProperty("LayoutAdjustOffsetBackY")]
		public double LayoutAdjustBackY
		{
			get
			{
				return ConvertUnitUtility.CepToUiDouble((int)this.Model.LayoutAdjustOffsetBackY);
			}
			set
			{
				int cepValue = ConvertUnitUtility.UiToCep(value);

				if(cepValue == (int)this.Model.LayoutAdjustOffsetBackY) return;

				if(OutOfRange(cepValue,-276661,276661))
				{
					return;
				}

				this.Model.LayoutAdjustOffsetBackY = (uint)cepValue;
				this.UpdateLayoutPreview();
			}
		}

		public int SelectedUserMark
		{
			get
			{
				return this._selectedUserMark;
			}
			set
			{
				// Changing the index re-raises the user-mark property names so bindings re-read
				// them for the newly selected mark; setting the same index raises nothing.
				if (this._selectedUserMark != value){
					this._selectedUserMark = value;
					this.OnPropertyChanged("UserMark" );
					this.OnPropertyChanged("UserMarkFile" );
					this.OnPropertyChanged("UserMarkPositionX" );
					this.OnPropertyChanged("UserMarkPositionY" );

				}
			}
		}
		private int _selectedUserMark = 0;

		[DependentProperty ("BookBind")]
		[DependentProperty ("Duplex")]
		public bool IsEnable_EvenRotate
		{
			get
			{
				// Even-page rotation is editable for Nup only when Duplex is 2, and for Repeat or
				// CutStack only when Duplex is 1; other methods always disable it. Nup with Duplex
				// 1, for example, returns false.
				switch((BookBindingEnum.Method)this.BookBind)
				{
				case BookBindingEnum.Method.Nup:
					return (Duplex == 2);
				case BookBindingEnum.Method.Repeat:
				case BookBindingEnum.Method.CutStack:
					return (Duplex == 1);
				default:
					return false;
				}
			}
		}

		public Visibility EvenRotateVisibility
		{
			get
			{
				if(!this.IsProUserMode)return System.Windows.Visibility.Collapsed;

				return this.Model.EvenRotateVisibility;
			}
		}

		[DependentProperty ("LayoutRepeatY")]
		[DependentProperty ("LayoutRepeatX")]
		public bool IsEnable_RepeatFlipHalf
		{
			get
			{
				// For Repeat and CutStack, half-flip needs exactly two copies laid out 2 by 1 or 1
				// by 2, so 2 by 2 or 3 by 1 returns false. Custom always allows it, and every
				// other method disallows it.
				switch((BookBindingEnum.Method)this.BookBind)
				{
				case BookBindingEnum.Method.Repeat:
				case BookBindingEnum.Method.CutStack:
					if((this.LayoutRepeatX == 2 && this.LayoutRepeatY == 1) ||
					   (this.LayoutRepeatX == 1 && this.LayoutRepeatY == 2))
					{
						return true;
					}else{
						return false;
					}
				case BookBindingEnum.Method.Custom:
					return true;
				default:
					return false;
				}
			}
		}

		public Visibility RepeatFlipHalfVisibility
		{
			get
			{
				if(!this.IsProUserMode)return System.Windows.Visibility.Collapsed;

				return this.Model.RepeatFlipHalfVisibility;
			}
		}

		public Visibility BindOrientationVisibility
		{
			get
			{
				return this.Model.BindOrientationVisibility;
			}
		}

		[DependentProperty ("BookBind")]
		public bool IsEnable_OneSidePrint
		{
			get
			{
				// True for the Normal, GangUp and CustomLayout categories; IsEnable_TwoSidePrint
				// returns the same value.
				var method = (BookBindingEnum.Method)this.BookBind;
				return method.CategoryOf(BookBindingEnum.Category.Normal)
					|| method.CategoryOf(BookBindingEnum.Category.GangUp)
					|| method.CategoryOf(BookBindingEnum.Category.CustomLayout);
			}
		}

		[DependentProperty ("BookBind")]
		public bool IsEnable_TwoSidePrint
		{
			get { return this.IsEnable_OneSidePrint; }
		}

		public bool IsEnable_SpecialTwoSidePrint
		{
			get{ return this.Model.IsEnable_SpecialTwoSidePrint;}
		}

		public Visibility SpecialTwoSidePrintVisibility
		{
			get{ return this.Model.SpecialTwoSidePrintVisibility;}
		}

		public Visibility DuplexVisibility
		{
			get{ return this.Model.DuplexVisibility;}
		}

		public Visibility BindTemplateVisibility
		{
			get
			{
				if(!this.IsProUserMode)return System.Windows.Visibility.Collapsed;

				return this.Model.BindTemplateVisibility;
			}
		}

		public Visibility TemplateListVisibility
		{
			get
			{
				if(!this.IsProUserMode)return System.Windows.Visibility.Collapsed;

				return this.Model.TemplateListVisibility;
			}
		}

		public Visibility CatalogTemplateListVisibility
		{
			get
			{
				// In professional mode this is the complement of TemplateListVisibility, so
				// exactly one of the two lists shows; outside professional mode both collapse.
				if(!this.IsProUserMode)return System.Windows.Visibility.Collapsed;
				if(this.TemplateListVisibility != Visibility.Visible)
				{
				    return Visibility.Visible;
				}
			    return Visibility.Collapsed;
			}
		}

		public bool IsEnable_LayoutRepeat
		{
			get{ return this.Model.IsEnable_LayoutRepeat;}
		}

		public Visibility PageOrderVisibility
		{
			get{ return this.Model.PageOrderVisibility;}
		}

		public bool IsEnable_NumberOfCustomSheet
		{
			get{ return this.Model.IsEnable_NumberOfCustomSheet;}
		}

		public bool IsEnable_InsertWhitePaper
		{
			get{ return this.Model.IsEnable_InsertWhitePaper;}
		}

		public Visibility AutoInsertWhitePaperPositionVisibility
		{
			get{
				if(!this.IsProUserMode)return System.Windows.Visibility.Collapsed;

				return this.Model.AutoInsertWhitePaperPositionVisibility;
			}
		}


		[DependentProperty("PropsSettingMode")]
		[DependentProperty("BookBind")]
		public Visibility PageFrameVisibility
		{
			get
			{
				// Catalog binding hides the page frame in any mode; otherwise it shows only in
				// professional mode.
				var method = (BookBindingEnum.Method)this.BookBind;
				if(method == BookBindingEnum.Method.Catalog){
					return Visibility.Collapsed;
				}

				if(!this.IsProUserMode)return System.Windows.Visibility.Collapsed;

				return System.Windows.Visibility.Visible;
			}
		}

		[DependentProperty ("BookBind")]
		public bool IsGangupSpecified
		{
			get
			{
				return this.Model.IsGangupSpecified();
			}
		}

		[DependentProperty ("BookBind")]
		public string ImpositionRepeatTitle
		{
			get
			{
				// The repeat titles switch to the placement page-count wording when the model
				// reports a gang-up specification.
				if(!this.IsGangupSpecified)
				{
					return ApplicationStrings.ImpositionRepeat_Title;
				}else{
					return ApplicationStrings.ImpositionPlacementPageCount_Title;
				}
			}
		}
		[DependentProperty ("BookBind")]
		public string ImpositionRepeatLandscapeTitle
		{
			get
			{
				if(!this.IsGangupSpecified)
				{
					return ApplicationStrings.ImpositionRepeatLandscape_Title;
				}else{
					return ApplicationStrings.ImpositionPlacementPageCountLandscape_Title;
				}
			}
		}
		[DependentProperty ("BookBind")]
		public string ImpositionRepeatPortraitTitle
		{
			get
			{
				if(!this.IsGangupSpecified)
				{
					return ApplicationStrings.ImpositionRepeatPortrait_Title;
				}else{
					return ApplicationStrings.ImpositionPlacementPageCountPortrait_Title;
				}
			}
		}

		public ListCollectionView SettingItemList
		{
			get
			{
				return this.Model.SettingItemList;
			}
		}
		
		public ObservableCollection<ImpositionPropertyUnit> PropertyUnitList
		{
			get
			{
				return this.Model.PropertyUnitList;
			}
		}

		public ImpositionSettingItemModel SelectedSettingItem
		{
			get
			{
				return this.Model.SelectedSettingItem;
			}
			set
			{
				// Re-evaluates the edit command's can-execute, since editing needs a selected
				// item, before notifying the view.
				this.Model.SelectedSettingItem = value;
				this.SettingEditCommand.OnCanExecuteChanged();
				this.OnPropertyChanged("SelectedSettingItem");
			}
		}
		
		public ICommand LoadConfigSettingCommand
		{
			get
			{
				if(this._loadConfigSettingCommand==null)
				{
					this._loadConfigSettingCommand = new DelegateCommand(()=>
					{
					    // The selection dialog receives the model and RscEditMode.Read.
					    var factory = new ResourceSelectFactory(this.Model, RscEditMode.Read);
					    factory.ShowDialog();
					});
				}
				return this._loadConfigSettingCommand;
			}
		}
		private ICommand _loadConfigSettingCommand;

		/// <summary>
		/// Restores the property.
		/// SDL-62091
		/// </summary>
		/// <param name="completed">Completed.</param>
		public override void Reset(Action<bool> completed)
		{
			// Undo and redo history is cleared before the base reset, so no entries from before
			// the reset remain.
			this.Model.DeleteUndoRedo();
			base.Reset(completed);
		}

		private void Execute(Action action)
		{
			// Runs an undo or redo step, then has the model announce the configuration change when
			// the binding is in the custom category. Finally it rebuilds the setting item list so
			// the list shows the restored values.
			action.Invoke();
			if(this.IsCategoryOfCustom) this.Model.NotifyPropsConfigChange();
			this.Model.UpdateSettingItemList();
		}

		private CollectionCommand<StackWithLimit<PropDict>> _undoCommand;
		private CollectionCommand<StackWithLimit<PropDict>> _redoCommand;

		public CollectionCommand<StackWithLimit<PropDict>> UndoCommand
		{
			get
			{
				// Created lazily over the model's undo stack. Its can-execute asks Model.CanUndo,
				// and execution goes through Execute so the follow-up refreshes run; RedoCommand
				// does the same over the redo stack.
				return this._undoCommand = this._undoCommand ?? new CollectionCommand<StackWithLimit<PropDict>>(
					this.Model.UndoStack, s => this.Execute(this.Model.Undo), s => this.Model.CanUndo());
			}
		}

		public CollectionCommand<StackWithLimit<PropDict>> RedoCommand
		{
			get
			{
				return this._redoCommand =  this._redoCommand ?? new CollectionCommand<StackWithLimit<PropDict>>(
					this.Model.RedoStack, s => this.Execute(this.Model.Redo), s => this.Model.CanRedo());
			}
		}

		public ICommand StartUpSettingCommand
		{
			get
			{
				if(this._startUpSettingCommand==null)
				{
					this._startUpSettingCommand = new DelegateCommand(()=>
					{
						// The start-up settings dialog is created with false as its argument and
						// shown directly; this command doesn't touch the model.
						var factory = new ImpositionStartUpSettingFactory(false);
						factory.ShowDialog();
					});
				}
				return this._startUpSettingCommand;
			}
		}
		private ICommand _startUpSettingCommand;

		public DelegateCommand SettingEditCommand
		{
			get
			{
				if(this._settingEditCommand == null)
				{
					// Enabled only while a setting item is selected; the SelectedSettingItem
					// setter raises its can-execute change.
					this._settingEditCommand = new DelegateCommand(
						()=>{ this.ShowEditSettingItemDialog();  },
						()=>{ return this.SelectedSettingItem !=null; }
					);
				}
				return this._settingEditCommand;
			}
		}
		private DelegateCommand _settingEditCommand;
		
		private void ShowEditSettingItemDialog()
		{
			// Marks layout-info editing as active before the dialog opens. SettingEditDialogClosed
			// must be called afterwards to clear the flag and refresh the list and the layout.
			this.EdittingLayoutInfo = true;
			var factory = new ImpositionSettingListEditFactory(this);
			factory.ShowDialog();
		}

		public bool EdittingLayoutInfo
		{
			get{ return this.Model.EdittingLayoutInfo;}
			set{ this.Model.EdittingLayoutInfo = value; }
		}

		public void SettingEditDialogClosed()
		{
			// The editing flag is cleared first, then the list's display contents are updated, and
			// the layout refresh comes last.
			this.EdittingLayoutInfo = false;
			this.Model.UpdateSettingListDisplayContents();
			this.UpdateLayoutPreview();
		}

		public Visibility CustomLayoutBookBindVisibility
		{
			get
			{
				// Inverse of PropsSettingVisibility: visible only when the first device uses
				// continuous sheets.
				if(TalviTec.MIRILIX.Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet)
				{
					return Visibility.Visible;
				}
				else{
					return Visibility.Collapsed;
				}
			}
		}

		[DependentProperty ("BookBind")]
		public bool IsEnableSettingTab
		{
			get
			{
				// Setting tabs are enabled for every binding category except custom.
				return !this.IsCategoryOfCustom;
			}
		}
		public double ItemSizeParcent
		{
			get{ return this._itemSizeParcent; }
			set
			{
				this._itemSizeParcent = value;
				this.OnPropertyChanged("ItemSizeParcent");
			}
		}
		/// <summary>
		/// Display scale kept only in this view model; it starts at 100.
		/// </summary>
		private double _itemSizeParcent = 100d;
		#endregion


		#region hotfix nupカスタム時　Repeat Auto表示抑止

		public Visibility VisibilityRotateAngle
		{
			// Always Collapsed, and the setter discards values; RepeatAutoVisibility and
			// IsVisible_LayoutRepeat_RepeatAutoOn are likewise fixed at Collapsed.
			get{ return Visibility.Collapsed; }
			set{}
		}

		#endregion

		#region Multi Custom Layout
		public System.Windows.Visibility RepeatAutoVisibility
		{
			get
			{
				return System.Windows.Visibility.Collapsed;
			}
		}

		public bool RepeatAuto
		{
			get
			{
				return this.Model.RepeatAuto;
			}
			set
			{
				this.Model.RepeatAuto = value;
				this.UpdateLayoutPreview();
			}
		}

		[DependentProperty("BookBind")]
		[DependentProperty("RepeatAuto")]
		public Visibility IsVisible_LayoutRepeat
		{
			get
			{
				// The result reads only the binding method: visible for every method except Normal
				// and Custom.
				var method = (BookBindingEnum.Method)this.BookBind;

				if(
					! method.Is(BookBindingEnum.Method.Normal)
					&& ! method.Is(BookBindingEnum.Method.Custom)
				)
				{
					return System.Windows.Visibility.Visible;
				}
				else
				{
					return System.Windows.Visibility.Collapsed;
				}
			}
		}

		public Visibility IsVisible_LayoutRepeat_RepeatAutoOn
		{
			get
			{
				return Visibility.Collapsed;
			}
		}

		public bool RepeatAllowRotate
		{
			get
			{
				return this.Model.RepeatAllowRotate;
			}
			set
			{
				this.Model.RepeatAllowRotate = value;
				this.UpdateLayoutPreview();
			}
		}

		public bool RepeatLayoutEvenly
		{
			get
			{
				return this.Model.RepeatLayoutEvenly;
			}
			set
			{
				this.Model.RepeatLayoutEvenly = value;
				this.UpdateLayoutPreview();
			}
		}

		[DependentProperty("RepeatLayoutEvenly")]
		public bool IsEnable_RepeatMargin
		{
			get
			{
				// Manual repeat margins are editable only when copies are not spread evenly, and
				// the matching foreground brush follows the same test.
				return ! this.RepeatLayoutEvenly;
			}
		}

		[DependentProperty("ImpositionMode")]
		[DependentProperty("RepeatLayoutEvenly")]
		public Brush IsEnableForeground_RepeatMargin
		{
			get
			{
				int iPattern = 1;
				if(this.ImpositionMode && ! this.RepeatLayoutEvenly)
				{
					iPattern = 0;
				}
				return  LayoutPropsHelper.CheckForeGroundColor(iPattern);
			}
		}

		[DependentProperty("BookBind")]
		public Visibility LayoutRepeatTitleVisibility
		{
			get
			{
				var method = (BookBindingEnum.Method)this.BookBind;
				if(
					! method.Is(BookBindingEnum.Method.Normal)
					&& ! method.Is(BookBindingEnum.Method.Custom)
				)
				{
					return System.Windows.Visibility.Visible;
				}
				else
				{
					return System.Windows.Visibility.Collapsed;
				}
			}
		}

		public double RepeatMarginWidth
		{
			get
			{
				return ConvertUnitUtility.CepToUiDouble((int)this.Model.RepeatMarginWidth);
			}
			set
			{
				// Converted and stored unless unchanged. The view's bounds come from
				// MinRepeatMarginCount and MaxRepeatMarginCount, which convert with CepToUiDouble
				// instead of parsing ConvertCepToUi text.
				int cepValue = ConvertUnitUtility.UiToCep(value);

				if(cepValue == (int)this.Model.RepeatMarginWidth) return;

				this.Model.RepeatMarginWidth = (uint)cepValue;
				this.UpdateLayoutPreview();
			}
		}

		public double RepeatMarginLength
		{
			get
			{
				return ConvertUnitUtility.CepToUiDouble((int)this.Model.RepeatMarginLength);
			}
			set
			{
				int cepValue = ConvertUnitUtility.UiToCep(value);

				if(cepValue == (int)this.Model.RepeatMarginLength) return;

				this.Model.RepeatMarginLength = (uint)cepValue;
				this.UpdateLayoutPreview();
			}
		}

		public double MaxRepeatMarginCount
		{
			get
			{
				return ConvertUnitUtility.CepToUiDouble(276661);
			}
		}

		public double MinRepeatMarginCount
		{
			get
			{
				return ConvertUnitUtility.CepToUiDouble(0);
			}
		}

		public string ImpositionRepeatCalculateTitle
		{
			get
			{
				// Every method other than Repeat gets the first wording; Repeat gets the second.
				if(((BookBindingEnum.Method)this.BookBind).IsNot(BookBindingEnum.Method.Repeat))
				{
					return ApplicationStrings.ImpositionRepeatCalculate_Edit;
				}else{
					return ApplicationStrings.ImpositionRepeatCalculate2_Edit;
				}
			}
		}
		#endregion

		#region ui連携用追加メソッド

		public void UpdateUIProperties()
		{
			// Has the model refresh all its properties, then raises PropertyChanged with a null
			// name, which WPF treats as a change to every property, so each binding re-reads.
			this.Model.UpdateAllProperties();
			this.OnPropertyChanged(null);
		}

		/// <summary>
		/// Updates the list of settings, if necessary. Otherwise does nothing.
		/// </summary>
		public void UpdateSettingListIfNecessary()
		{
			// Outside the SETTING_LIST tab it returns before touching the model, the same check
			// that ChangeView makes.
			if(!ActiveSetting.Is(CommonImpositionEnum.SETTINGS.SETTING_LIST))
				return;
			Model.UpdateSettingList();
		}

		#endregion
	}
}
