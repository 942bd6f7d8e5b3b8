/*
 * Builds the view model for one imposed physical sheet in the preview. The constructor reads a
 * property dictionary and works out the sheet's maximum extents from its rotation angle. It wraps
 * each entry of "LogicalItemArray" in a LogicalItemPreviewModel, which gets its thumbnail by page
 * number. Most other members are computed getters that the view binds to: sheet size from the
 * media table or the dictionary, page number and side labels, duplex side-mark geometry,
 * scale-arrow positions, and offsets that reserve room around the sheet unless IsOutputPreview is
 * set. Display mode changes and image clearing are pushed down to the logical items, and
 * ToPropDict rebuilds a dictionary from the original and modified entries.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Collections.ObjectModel;
using System.Collections.Generic;

using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Resources;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation.Attrs;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Models
{
    /// <summary>
    /// Physical page preview model
    /// </summary>
	public class PhysicalPagePreviewModel : PropsDialogModel
    {
		#region Constructor

		public PhysicalPagePreviewModel(PropDict dict, IDictionary<uint, BitmapImage> imgDict, int bookBind, Visibility pageFrameVisible = Visibility.Collapsed, CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE  cropRegiMarkType = 0)
			: base(dict)
        {
			// At 90 or 270 degrees the sheet lies on its side, so the stored height becomes the
			// maximum width and the stored width the maximum height. For example, Width 10000,
			// Height 14000 and Angle 90 give MaxWidth 14000 and MaxHeight 10000.
			int newAngle = dict.Get<int>("Angle");

			if (dict.Contains("Width") || MaxWidth == 0)
				MaxWidth = (newAngle == 90 || newAngle == 270) ? dict.Get<int>("Height") : dict.Get<int>("Width");

			if (dict.Contains("Height") || MaxHeight == 0)
				MaxHeight = (newAngle == 90 || newAngle == 270) ? dict.Get<int>("Width") : dict.Get<int>("Height");

			ObservableCollection<LogicalItemPreviewModel> items = new ObservableCollection<LogicalItemPreviewModel>();

			// Each array entry is cast to PropDict, so every entry must be a nested dictionary or
			// the cast throws. An absent or empty array leaves LogicalItems as an empty
			// collection, not null.
			if (this.Contains("LogicalItemArray") && this.Get<PropArray>("LogicalItemArray").Length > 0)
				this.Get<PropArray>("LogicalItemArray").item.Cast<object>().ToList().ForEach(i => {
					var model = new LogicalItemPreviewModel((PropDict)i, bookBind, cropRegiMarkType);
					model.PageBorderVisibility = pageFrameVisible;

					//If there are images
					if (imgDict.Keys.Contains((uint)model.PageNumber))
						//If not a blank sheet
						if (!dict.Contains("IsBlankSheet") || (!this.Get<bool>("IsBlankSheet")))
							model.Image = imgDict[(uint)model.PageNumber];

					items.Add(model);
				});

			LogicalItems = items;

			SetOriginalDict(dict);
        }
		#endregion

		/// <summary>
		/// Starts in thumbnail mode, so BlankSheetTextVisiblity is Visible until the mode changes.
		/// </summary>
		private DISPLAY_MODE _pageDisplayMode = DISPLAY_MODE.THUMBNAIL;
		public Action<object> ExpansionPreview { get; set; }
		private readonly string TEXT_FRONT = ApplicationStrings.ImpositionPreview_FrontPage_Title;
		private readonly string TEXT_BACK = ApplicationStrings.ImpositionPreview_BackPage_Title;
		private readonly string PAGE_UNIT = ApplicationStrings.ImpositionPreview_PageSize_Unit;
		/// <summary>
		/// Fixed drawing offsets and sizes in the same units as Width and Height. They place the
		/// sheet and its scale inside the larger view area when not in output preview.
		/// </summary>
		private readonly int PHYSICALPAGE_DRAW_LEFT = 1200;
		private readonly int PHYSICALPAGE_DRAW_TOP = 750;
		private int SCALE_EDGE_OFFSET = -800;
		private int SCALE_FONT_SIZE = 500;
		private Visibility _PageNumberTextVisiblity;
		private Visibility _edgeVisiblity = Visibility.Collapsed;
		private double PAGE_SCALE_VIEW_MARGIN = 1200.0;
		private Thickness _framethickness = new Thickness(100);
		private Thickness _itemMargin = new Thickness(10);
        public bool IsOutputPreview = false;

		/// <summary>
		/// Physical page number.
		/// </summary>
		[DefaultValue(0)]
		public int PageNumber {
			get { return Get<int>("PageNo"); }
			set { Set("PageNo", value); } }

		public int PageNoWithBlankSheet {
			// Falls back to PageNumber when the dictionary holds no separate number that counts
			// blank sheets.
			get { return Contains("PageNoWithBlankSheet") ? Get<int>("PageNoWithBlankSheet") : PageNumber ; }
			set { Set("PageNoWithBlankSheet", value); } }

		public DISPLAY_MODE PageDisplayMode {
			get { return _pageDisplayMode; }
			set {
				this._pageDisplayMode = value;
				// Only BlankSheetTextVisiblity is notified, because its getter reads this mode;
				// bindings on PageDisplayMode itself are not refreshed by this setter.
				OnPropertyChanged("BlankSheetTextVisiblity");
			}
		}

		/// <summary>
		/// Physical Page Media
		/// </summary>
		public CommonInfoEnum.COMM_MEDIA_SIZE
			PaperSizeType {
				get { return Contains("PaperSizeType") ? Get<CommonInfoEnum.COMM_MEDIA_SIZE>("PaperSizeType") : CommonInfoEnum.COMM_MEDIA_SIZE.UNDEFINED ; }
			set { Set("PaperSizeType", value); } }

		public bool HasBlankSheetBefore {
			get { return Contains("HasBlankSheetBefore") ? Get<bool>("HasBlankSheetBefore") : false; }
			set { Set("HasBlankSheetBefore", value); } }

		public bool HasBlankSheetAfter {
			get { return Contains("HasBlankSheetAfter") ? Get<bool>("HasBlankSheetAfter") : false; }
			set { Set("HasBlankSheetAfter", value); } }

        public bool IsExceptionPage
        {
			get { return Contains("IsExceptionPage") ? Get<bool>("IsExceptionPage") : false; }
			set { Set("IsExceptionPage", value); }
        }

		public bool IsBlankSheet {
			get { return Get<bool>("IsBlankSheet"); }
			set { Set("IsBlankSheet", value); } }

		public Visibility BlankSheetVisiblity {
			// Always derived from IsBlankSheet; the empty setter lets a two-way binding write
			// without effect.
			get { return IsBlankSheet ? Visibility.Visible : Visibility.Collapsed; }
			//Set from binding
			set { }
        }

        public Visibility BlankSheetTextVisiblity
        {
            get { return PageDisplayMode != DISPLAY_MODE.THUMBNAIL ? Visibility.Collapsed : Visibility.Visible; }
            //Set from binding
            set { }
        }

		public CommonInfoEnum.COMM_SHEET_DIRECTION BlankSheetDirection { get; set; }

		public Visibility SheetVisiblity {
			get { return !IsBlankSheet ? Visibility.Visible : Visibility.Collapsed; }
			//Set from binding
			set { } }

		/// <summary>
		/// The value of whether duplex print or not.
		/// </summary>
		[DefaultValue(PhysicalPagePrinting.SIMPLEX)]
		public PhysicalPagePrinting Printing { get; set; }

	    public string PageNumberText{
	        get{
				// Blank sheets show only the side title in duplex and nothing in simplex. Printed
				// sheets show the page number, followed by the front or back title in duplex. For
				// example, page 3 on the back side in duplex yields "3" followed by TEXT_BACK.
				if (IsBlankSheet && Printing == PhysicalPagePrinting.DUPLEX) {
					return (Side == PhysicalPageSide.BACK) ? TEXT_BACK : TEXT_FRONT;
				}
				else if (IsBlankSheet && Printing == PhysicalPagePrinting.SIMPLEX) {
					return "";
				}

				if (Printing == PhysicalPagePrinting.DUPLEX)
					return Side == PhysicalPageSide.BACK ?
						PageNumber.ToString() + TEXT_BACK : (PageNumber).ToString() + TEXT_FRONT;
				else
					return PageNumber.ToString();
			}
		}

		public Visibility PageNumberTextVisiblity
		{
			get { return _PageNumberTextVisiblity; }
			set
			{
				this._PageNumberTextVisiblity = value;
				this.OnPropertyChanged("PageNumberTextVisiblity");
			}
		}

		/// <summary>
		/// Define whether display footer area.
		/// </summary>
		[DefaultValue(Visibility.Visible)]
		public Visibility FooterVisibility { get; private set; }

        public Visibility SpecialPageIconVisibility
        {
            get
            {
                if(IsOutputPreview){
                    return Visibility.Collapsed;
                }else{
                    return Visibility.Visible;
                }
            }
        }

		/// <summary>
		/// Get the value of side.
		/// </summary>
		public PhysicalPageSide Side {
			// Side is stored as an int in the dictionary and cast to PhysicalPageSide on every
			// read.
			get { return (PhysicalPageSide)Get<int>("Side"); } }

		/// <summary>
		/// Collections of mark points.
		/// </summary>
		public PointCollection SideMarkPoints {
			get { return GetMarkPoints(Side); } }

		/// <summary>
		/// Line width of Side Mark.
		/// </summary>
		public double SideMarkThickness {
			get { return 50; } }

		/// <summary>
		/// Visibility of Side Mark.
		/// </summary>
		public Visibility SideMarkVisibility {
			get { return Printing == PhysicalPagePrinting.DUPLEX ?
				Visibility.Visible : Visibility.Collapsed; } }

		/// <summary>
		/// Width of physical page.
		/// </summary>
		public int Width
        {
			get{
				// Known media sizes come from MediaSizeInfo. Only an UNDEFINED type or a missing
				// entry falls back to the dictionary's own Width.
				MediaSizeInfo info = MediaSizeInfo.GetInfo(PaperSizeType);
				if (PaperSizeType == CommonInfoEnum.COMM_MEDIA_SIZE.UNDEFINED || info == null) {
					return Get<int>("Width");
				}
				if (IsBlankSheet) {
					// For a blank sheet the media dimensions swap when the media's natural
					// orientation disagrees with BlankSheetDirection. Portrait media (Height14400
					// greater than Width14400) asked for LANDSCAPE returns its height as the
					// width. Height runs the same test, so the two getters swap together. Square
					// media never swaps.
					if ((info.Height14400 > info.Width14400 && BlankSheetDirection == CommonInfoEnum.COMM_SHEET_DIRECTION.LANDSCAPE) ||
						(info.Height14400 < info.Width14400 && BlankSheetDirection == CommonInfoEnum.COMM_SHEET_DIRECTION.PORTRAIT)) {
						return (int)info.Height14400;
					}
                }

				return (int)info.Width14400;
			}
        }

		public int Height
		{
			get
			{
				MediaSizeInfo info = MediaSizeInfo.GetInfo(PaperSizeType);
				if (PaperSizeType == CommonInfoEnum.COMM_MEDIA_SIZE.UNDEFINED || info == null) {
					return Get<int>("Height");
                }
                if (IsBlankSheet)
                {
					// Same test as in Width, returning the other dimension so width and height
					// stay consistent.
					if ((info.Height14400 > info.Width14400 && BlankSheetDirection == CommonInfoEnum.COMM_SHEET_DIRECTION.LANDSCAPE) ||
						(info.Height14400 < info.Width14400 && BlankSheetDirection == CommonInfoEnum.COMM_SHEET_DIRECTION.PORTRAIT)) {
						return (int)info.Width14400;
					}
                }
				return (int)info.Height14400;
			}
		}

		public string PageWidthWithUnit { get { return this.Width.ToString() + PAGE_UNIT; } }

        public string PageHeight { get { return this.Height.ToString(); } }

		public string PageUnit { get { return this.PAGE_UNIT; } }

		/// <summary>
		/// Paper angle.
		/// A rotation angle for a paper is adjusted when it is greater than or equal to 360.
		/// </summary>
		public int Angle {
			get
			{
				// Values of 360 or more are brought back by one subtraction, so 450 becomes 90 and
				// matches a case in ItemTranslationSize.
				int angle = this.Get<int>("Angle");
				if (angle >= 360)
					angle -= 360;
				return angle;
			}
			set { this.Set<int>("Angle", value); }
		}

		private int _customAngle = 0;
		public int CustomAngle {
			get { return _customAngle; }
			// Raises Angle as well as CustomAngle so bindings on both refresh.
			set { _customAngle = value; OnPropertyChanged("CustomAngle"); OnPropertyChanged("Angle"); } }

		private Visibility _footerVisiblity;
		public Visibility FooterVisiblity{
			get{ return this._footerVisiblity; }
			set{ this._footerVisiblity = value; OnPropertyChanged("FooterVisiblity"); }
		}

		public Visibility EdgeVisiblity {
			get { return this._edgeVisiblity; }
			set { this._edgeVisiblity = value; OnPropertyChanged("EdgeVisiblity"); }
		}

		public Visibility PageScaleVisibility {
			get { return Visibility.Collapsed; }
		}

		private int _maxWidth;
		/// <summary>
		/// Maximum width of the page.
		/// </summary>
		public int MaxWidth {
			get { return this._maxWidth; }
			set { this._maxWidth = value; OnPropertyChanged("MaxWidth"); }
		}

		private int _maxHeight;
		/// <summary>
		/// Maximum height of the page.
		/// </summary>
		public int MaxHeight {
			get { return this._maxHeight; }
			set { this._maxHeight = value; OnPropertyChanged("MaxHeight"); }
		}

		/// <summary>
		/// Width of physical page / scale visibility.
		/// </summary>
		public int ViewWidth
        {
			get
            {
				// Outside output preview the view reserves PAGE_SCALE_VIEW_MARGIN on both sides
				// horizontally but only once vertically. A sheet 10000 wide and 14000 high gives a
				// view of 12400 by 15200.
				return IsOutputPreview ? Width : (int)(Width + PAGE_SCALE_VIEW_MARGIN * 2);
            }
		}

		public int ViewHeight
		{
			get
			{
				return IsOutputPreview ? Height : (int)(Height + PAGE_SCALE_VIEW_MARGIN);
			}
		}


		/// <summary>
		/// Left position to draw the physical page.
		/// </summary>
		public int PhysicalPageDrawLeft
        {
			get
            {
                // Zero in output preview, so the sheet sits at the view's origin with no scale
                // area around it.
                return IsOutputPreview ? 0 : PHYSICALPAGE_DRAW_LEFT;
            }
        }

		public int PhysicalPageDrawTop
		{
			get
			{
				return IsOutputPreview ? 0 : PHYSICALPAGE_DRAW_TOP;
			}
		}

		public int HorizontalScaleArrowLength
		{
			get
			{
				// Integer division splits the width into thirds: the left arrow spans the first
				// third and the right arrow starts at two thirds, leaving the middle third between
				// them. Width 10000 gives length 3333 and a right start of 6666.
				return Width / 3;
			}
		}

		public int HorizontalScaleRightArrowX1
		{
			get
			{
				return HorizontalScaleArrowLength * 2;
			}
		}

		public int VerticalScaleArrowLength
		{
			get
			{
				// Division happens before multiplication, so the height is cut into whole fifths
				// with the middle fifth between the arrows. Height 14000 gives length 5600 and a
				// bottom start of 8400.
				return Height / 5 * 2;
			}
		}

		public int VerticalScaleBottomArrowY1
		{
			get
			{
				return Height / 5 * 3;
			}
		}

		public int ScaleEdgeOffset
		{
			get
			{
				return SCALE_EDGE_OFFSET;
			}
		}

		public int ScaleArrowOffset
		{
			get
			{
				return -400;
			}
		}

		public int ScaleFontSize
		{
			get
			{
				return SCALE_FONT_SIZE;
			}
		}

		public Thickness FrameThickness
		{
			get { return this._framethickness; }
			set { this._framethickness = value; }
		}

		public Point ItemRotationCenter {
            get { return new Point(0, 0); }
		}

		public Size ItemTranslationSize
        {
			get {
				// Items rotate about (0,0), which moves them out of the positive area, and this
				// translation shifts them back. At 90 degrees the shift is Height along x, at 180
				// both axes shift, and at 270 only y shifts, by Width. Any other angle gets no
				// shift.
				switch (this.Angle) {
					case 90 :
						return new Size(Height, 0);
					case 180:
						return new Size(Width, Height);
					case 270:
						return new Size(0, Width);
					default:
						return new Size(0, 0);
				}
			}
        }

        public Thickness ItemMargin {
            // Output preview always gets zero margin, whatever value was set.
            get { return IsOutputPreview ? new Thickness(0) : _itemMargin; }
            set { _itemMargin = value; OnPropertyChanged("ItemMargin"); } }


		/// <summary>
		/// Collections of LogicalItemPreviewModel.
		/// </summary>
		public ObservableCollection<LogicalItemPreviewModel> LogicalItems { get; set; }

		/// <summary>
		/// Get the points of Side Mark.
		/// </summary>
		/// <param name="side">Paper side.</param>
		/// <returns></returns>
		PointCollection GetMarkPoints(PhysicalPageSide side)
        {
			// Builds an L-shaped mark of three points, inset 120 from the bottom edge and the
			// side, with arms 1200 long. The front side marks the lower right corner and the back
			// side the lower left. For a 10000 by 14000 front sheet the points are (9880,12680),
			// (9880,13880) and (8680,13880).
			PointCollection points = new PointCollection();
			Size MarkSize = new Size(120, 120);
			Size MarkOffsetSize = new Size(1200, 1200);
            if (side == PhysicalPageSide.FRONT)
            {
                //lower right corner
                points.Add(new Point(Width - MarkSize.Width, Height - MarkSize.Height - MarkOffsetSize.Height));
                points.Add(new Point(Width - MarkSize.Width, Height - MarkSize.Height));
                points.Add(new Point(Width - MarkSize.Width - MarkOffsetSize.Width, Height - MarkSize.Height));
            }
            else{
                //lower left corner
                points.Add(new Point(0 + MarkSize.Width, Height - MarkSize.Height - MarkOffsetSize.Height));
                points.Add(new Point(0 + MarkSize.Width + MarkOffsetSize.Width, Height - MarkSize.Height));
                points.Add(new Point(0 + MarkSize.Width, Height - MarkSize.Height));
            }
			return points;
        }

		public void ChangeItemDisplayMode(DISPLAY_MODE mode)
		{
			this.PageDisplayMode = mode;
			// The sheet and every item get the same mode, so thumbnail-only text changes on both
			// levels together.
			foreach (LogicalItemPreviewModel item in this.LogicalItems){
				item.PageDisplayMode = mode;
			}
        }

		public void ClearImage() {
			// Drops each item's image reference only; the sheet's dictionary-backed state is left
			// as is.
			foreach (var m in this.LogicalItems)
				m.Image = null;
		}

		/// <summary>
		/// Convert to the dictionary with settings from the current model
		/// </summary>
		/// <returns></returns>
		public PropDict ToPropDict()
		{
			var newDict = new PropDict();
			// The original entries are merged first and the modified ones after, so the result
			// combines both in that order.
			newDict.Merge(_originalDict);
			newDict.Merge(_modifiedDict);
			return newDict;
		}
	}
}
