/*
 * Presents one imposition item to a preview view from a property dictionary passed to the
 * PropsDialogModel base, and most properties read or write keys through the base's Get, Set and
 * Contains. The getters work out the item's box, image and clip rectangles, the shifts that keep
 * them in place after rotation, line segments, visibility, page-number text style, and a shared
 * barcode brush. The main constructor checks the item type and part number, picks an embedded
 * image path, and loads that bitmap. For some marks it also overwrites the stored sizes, and only
 * then copies the item box into the clip. ToPropDict returns the original values merged with the
 * modified ones, in that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Portability;
using System.Windows.Media.Effects;

using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Models
{
	// [^o^] Add: Imposition PreviewID
	public class LogicalItemPreviewModel : PropsDialogModel
	{
		/// <summary>
		/// Starts in thumbnail mode, and IsVisible shows page, form and watermark parts only in
		/// that mode.
		/// </summary>
		private DISPLAY_MODE _pageDisplayMode = DISPLAY_MODE.THUMBNAIL;
		/// <summary>
		/// Upper limit for PageNumberFontSize, however wide the item is.
		/// </summary>
		private readonly double _maxFontSize = 35000;
		/// <summary>
		/// Backing field for Image; the main constructor writes it directly, so no change
		/// notification is raised while the object is being built.
		/// </summary>
		private BitmapSource _image;
		// [^o^] Add: Imposition PreviewID
		//↓↓QA#2096 ページ枠の表示制御をModelクラスで行う。2016.09.06
		private Visibility _pageBorderVisibility = Visibility.Collapsed;
		//↑↑QA#2096 ページ枠の表示制御をModelクラスで行う。2016.09.06
		//↓↓QA#2096 ページ枠をMVVM設計に則り修正。
		private Thickness _pageborderthickness = new Thickness(250);
		//↑↑QA#2096 ページ枠をMVVM設計に則り修正。
		private static Brush _barcodeBrush = null;

		public uint MemberId
		{
			get
			{
				// The key can be found in the base dictionary or among the modified values. Either
				// way the value is returned only for logical page or blank parts and reads 0 for
				// every other type.
				if (Contains("MemberId") || _modifiedDict.Contains("MemberId"))
				{
					return IsLogicalPagePart ? Get<uint>("MemberId") : 0;
				}
				return 0;
			}
			set
			{
				Set<uint>("MemberId", value);
			}
		}

		// [^o^] Sprint 6-B: ページプロパティダイヤログで間違ったページを選択して保存してしまうと載版ページ番号がToolTipの番号とずれるQ&A#620
		public uint OrgPageNumber
		{
			get
			{
				// When the key is stored, non-page parts read 0. When it is missing, the value
				// falls back to PageNumber, which is itself 0 for non-page parts.
				if (Contains("OrgPageNumber") || _modifiedDict.Contains("OrgPageNumber"))
				{
					return IsLogicalPagePart ? Get<uint>("OrgPageNumber") : 0;
				}
				return (uint)PageNumber;
			}
			set
			{
				Set<uint>("OrgPageNumber", value);
			}
		}

		public LogicalItemTypes ItemType
		{
			get
			{
				return (LogicalItemTypes)Get<int>("Type");
			}
			set
			{
				// The type is stored as an int under the key "Type". ImageVisibility depends on
				// the type through IsVisible and the barcode check, so it is notified again here.
				Set<int>("Type", (int)value);
				OnPropertyChanged("ImageVisibility");
			}
		}

		public int PartsNo
		{
			get
			{
				return Get<int>("No");
			}
		}

		//[Sprint22] 2452->2274->2327
		public int ImpositionPartsNo
		{
			get
			{
				// Falls back to the raw "No" part number when no imposition-specific number is
				// stored.
				if (Contains("ImpositionPartsNo"))
				{
					return Get<int>("ImpositionPartsNo");
				}
				return PartsNo;
			}
		}

		public Rect ItemRect
		{
			get
			{
				return new Rect(Get<int>("X"),
								Get<int>("Y"),
								Get<int>("Width"),
								Get<int>("Height"));
			}
			// Each coordinate is cast to int before it is stored, so fractions are cut toward
			// zero: a Left of 10.7 is saved as 10.
			set
			{
				Set<int>("X", (int)value.Left);
				Set<int>("Y", (int)value.Top);
				Set<int>("Width", (int)value.Width);
				Set<int>("Height", (int)value.Height);
			}
		}

		public int ItemLeft
		{
			get
			{
				return (int)ItemRect.Left;
			}
		}

		public int ItemTop
		{
			get
			{
				return (int)ItemRect.Top;
			}
		}

		public int ItemWidth
		{
			get
			{
				return (int)ItemRect.Width;
			}
		}

		public int ItemHeight
		{
			get
			{
				return (int)ItemRect.Height;
			}
		}

		public int Angle
		{
			get
			{
				return Get<int>("Angle");
			}
			set
			{
				// Every rotation centre, translation and the swapped clip size below depend on
				// Angle, so all of them are notified so that bindings read them again.
				Set<int>("Angle", value);
				OnPropertyChanged("Angle");
				OnPropertyChanged("ItemRotationCenter");
				OnPropertyChanged("ItemTranslationSize");
				OnPropertyChanged("ImageRotationCenter");
				OnPropertyChanged("ImageTranslationSize");
				OnPropertyChanged("ClipRotationCenter");
				OnPropertyChanged("ClipTranslationSize");
				OnPropertyChanged("ClipRect");
			}
		}

		#region Translation Item
		/// <summary>
		/// The item rotates about its own top-left corner.
		/// </summary>
		public Point ItemRotationCenter
		{
			get
			{
				Rect itemRect = ItemRect;
				return new Point(itemRect.Left, ItemRect.Top);
			}
		}

		public Size ItemTranslationSize
		{
			get
			{
				// After a turn about the top-left corner, the box no longer sits where it was.
				// This size is the shift that moves it back. For a 100×50 box at 90 the shift is
				// (50, 0), at 180 it is (100, 50), and at 270 it is (0, 100). Any other angle, 0
				// included, gets no shift.
				switch (Angle)
				{
					case 90: 
						Rect itemRect = ItemRect;
						return new Size(itemRect.Height, 0);
					case 180: 
						Rect imageRect = ItemRect;
						return new Size(imageRect.Width, ItemRect.Height);
					case 270: 
						return new Size(0, ItemRect.Width);
					default: 
						return new Size(0, 0);
				}
			}
		}
		#endregion

		#region Translation Image
		public Point ImageRotationCenter
		{
			get
			{
				// The image turns about its own origin, and its shift comes from ImageRect rather
				// than ItemRect.
				return new Point(0, 0);
			}
		}
		
		public Size ImageTranslationSize
		{
			get
			{
				// Same rule as ItemTranslationSize, applied to the image rectangle: a 40×20 image
				// at 90 degrees shifts by (20, 0).
				switch (Angle)
				{
					case 90: 
						Rect itemRect = ImageRect;
						return new Size(itemRect.Height, 0);
					case 180: 
						Rect imageRect = ImageRect;
						return new Size(imageRect.Width, ImageRect.Height);
					case 270: 
						return new Size(0, ImageRect.Width);
					default: 
						return new Size(0, 0);
				}
			}
		}
		#endregion

		#region Translation Clip
		public Point ClipRotationCenter
		{
			get
			{
				// The clip turns about its stored top-left corner, and ClipTranslationSize uses
				// the stored, unswapped width and height.
				return new Point(ClipLeft, ClipTop);
			}
		}

		public Size ClipTranslationSize
		{
			get
			{
				switch (Angle)
				{
					case 90: 
						return new Size(ClipHeight, 0); 
					case 180:
						return new Size(ClipWidth, ClipHeight); 
					case 270:
						return new Size(0, ClipWidth); 
					default: 
						return new Size(0, 0); 
				}
			}
		}

		public Rect ClipRect
		{
			get
			{
				// Read from the stored keys, which always hold the size before rotation.
				double width = Get<int>("ClipWidth");
				double height = Get<int>("ClipHeight");
				// 90,270:Widthとheighを入れ替えて返却。
				if (Angle == 90 || Angle == 270)
				{
					width = ClipHeight;
					height = ClipWidth;
				}
				return new Rect(Get<int>("ClipX"),
								Get<int>("ClipY"),
								width,
								height);
			}
			// Only the main constructor calls this setter in the code here. It stores the value as
			// given, so the getter swaps it again when Angle is 90 or 270.
			private set
			{
				Set<int>("ClipX", (int)value.Left);
				Set<int>("ClipY", (int)value.Top);
				Set<int>("ClipWidth", (int)value.Width);
				Set<int>("ClipHeight", (int)value.Height);
			}
		}

		public int ClipLeft
		{
			get
			{
				return Get<int>("ClipX");
			}
		}

		public int ClipTop
		{
			get
			{
				return Get<int>("ClipY");
			}
		}

		public int ClipWidth
		{
			get
			{
				return Get<int>("ClipWidth");
			}
		}

		public int ClipHeight
		{
			get
			{
				return Get<int>("ClipHeight");
			}
		}
		#endregion

		#region Image
		public Rect ImageRect
		{
			get
			{
				return new Rect(Get<int>("ImageX"),
								Get<int>("ImageY"),
								Get<int>("ImageWidth"),
								Get<int>("ImageHeight"));
			}
			set
			{
				Set<int>("ImageX", (int)value.Left);
				Set<int>("ImageY", (int)value.Top);
				Set<int>("ImageWidth", (int)value.Width);
				Set<int>("ImageHeight", (int)value.Height);
			}
		}

		public int ImageLeft
		{
			get
			{
				return (int)ImageRect.Left;
			}
		}

		public int ImageTop
		{
			get
			{
				return (int)ImageRect.Top;
			}
		}

		public int ImageWidth
		{
			get
			{
				return (int)ImageRect.Width;
			}
		}

		public int ImageHeight
		{
			get
			{
				return (int)ImageRect.Height;
			}
		}

		/// <summary>
		/// A plain auto-property that raises no change notification.
		/// </summary>
		public string ItemImage
		{
			get;
			set;
		}

		public BitmapSource Image
		{
			get
			{
				return _image;
			}
			// Raises a change notification, unlike the direct field write made in the constructor.
			set
			{
				_image = value;
				OnPropertyChanged("Image");
			}
		}
		#endregion

		#region Line1
		/// <summary>
		/// A missing key reads as 0. A line with no stored values therefore comes back as a
		/// zero-length segment at the origin with zero thickness.
		/// </summary>
		public int Line1X1
		{
			get
			{
				if (Contains("Line1X1"))
				{
					return Get<int>("Line1X1");
				}
				return 0;
			}
		}

		public int Line1X2
		{
			get
			{
				if (Contains("Line1X2"))
				{
					return Get<int>("Line1X2");
				}
				return 0;
			}
		}

		public int Line1Y1
		{
			get
			{
				if (Contains("Line1Y1"))
				{
					return Get<int>("Line1Y1");
				}
				return 0;
			}
		}

		public int Line1Y2
		{
			get
			{
				if (Contains("Line1Y2"))
				{
					return Get<int>("Line1Y2");
				}
				return 0;
			}
		}

		public int Line1StrokeThickness
		{
			get
			{
				if (Contains("Line1StrokeThickness"))
				{
					return Get<int>("Line1StrokeThickness");
				}
				return 0;
			}
		}
		#endregion

		#region Line2
		/// <summary>
		/// Same missing-key rule as Line1; the four line groups differ only in their key prefix.
		/// </summary>
		public int Line2X1
		{
			get
			{
				if (Contains("Line2X1"))
				{
					return Get<int>("Line2X1");
				}
				return 0;
			}
		}

		public int Line2X2
		{
			get
			{
				if (Contains("Line2X2"))
				{
					return Get<int>("Line2X2");
				}
				return 0;
			}
		}

		public int Line2Y1
		{
			get
			{
				if (Contains("Line2Y1"))
				{
					return Get<int>("Line2Y1");
				}
				return 0;
			}
		}

		public int Line2Y2
		{
			get
			{
				if (Contains("Line2Y2"))
				{
					return Get<int>("Line2Y2");
				}
				return 0;
			}
		}

		public int Line2StrokeThickness
		{
			get
			{
				if (Contains("Line2StrokeThickness"))
				{
					return Get<int>("Line2StrokeThickness");
				}
				return 0;
			}
		}
		#endregion

		#region Line3
		public int Line3X1
		{
			get
			{
				if (Contains("Line3X1"))
				{
					return Get<int>("Line3X1");
				}
				return 0;
			}
		}

		public int Line3X2
		{
			get
			{
				if (Contains("Line3X2"))
				{
					return Get<int>("Line3X2");
				}
				return 0;
			}
		}

		public int Line3Y1
		{
			get
			{
				if (Contains("Line3Y1"))
				{
					return Get<int>("Line3Y1");
				}
				return 0;
			}
		}

		public int Line3Y2
		{
			get
			{
				if (Contains("Line3Y2"))
				{
					return Get<int>("Line3Y2");
				}
				return 0;
			}
		}

		public int Line3StrokeThickness
		{
			get
			{
				if (Contains("Line3StrokeThickness"))
				{
					return Get<int>("Line3StrokeThickness");
				}
				return 0;
			}
		}
		#endregion

		#region Line4
		public int Line4X1
		{
			get
			{
				if (Contains("Line4X1"))
				{
					return Get<int>("Line4X1");
				}
				return 0;
			}
		}

		public int Line4X2
		{
			get
			{
				if (Contains("Line4X2"))
				{
					return Get<int>("Line4X2");
				}
				return 0;
			}
		}

		public int Line4Y1
		{
			get
			{
				if (Contains("Line4Y1"))
				{
					return Get<int>("Line4Y1");
				}
				return 0;
			}
		}

		public int Line4Y2
		{
			get
			{
				if (Contains("Line4Y2"))
				{
					return Get<int>("Line4Y2");
				}
				return 0;
			}
		}

		public int Line4StrokeThickness
		{
			get
			{
				if (Contains("Line4StrokeThickness"))
				{
					return Get<int>("Line4StrokeThickness");
				}
				return 0;
			}
		}
		#endregion

		public Visibility ImageVisibility
		{
			get
			{
				// Once the item passes IsVisible, its image is still hidden while line mode is on
				// or when the item is a barcode. This makes the image and LineVisibility mutually
				// exclusive, except for barcodes, which show neither an image nor, unless line
				// mode is on, a line.
				if (IsVisible())
				{
				    return !_LineVisibility && ItemType != LogicalItemTypes.PARTS_TYPE_BAR_CODE ?
				        Visibility.Visible : Visibility.Collapsed;
				}
				else
				{
					return Visibility.Collapsed;
				}
			}
		}

		private bool _LineVisibility
		{
			get
			{
				// True only when the key exists and holds exactly the line-visible value. A
				// missing key means line mode is off.
				return Contains("LineVisibility") && Get<int>("LineVisibility") == (int)LineVisibleType.IMP_LINE_VISIBLE;
			}
		}

		public Visibility LineVisibility
		{
			get
			{
				if (IsVisible())
				{
					return _LineVisibility ?
						Visibility.Visible : Visibility.Collapsed;
				}
				else
				{
					return Visibility.Collapsed;
				}
			}
		}

		/// <summary>
		/// Show Hide Item
		/// </summary>
		/// <returns></returns>
		private bool IsVisible()
		{
			// Page, blank, form and watermark parts show only in thumbnail mode and never as
			// blanks. IsSupportPart lists every one of these types, so that check always passes
			// for them. Any other part is always visible. For example, a blank part in thumbnail
			// mode returns false.
			if (IsLogicalPagePart || IsFormWaterMarkParts)
			{
				if (PageDisplayMode == DISPLAY_MODE.THUMBNAIL &&
					IsSupportPart &&
					ItemType != LogicalItemTypes.PARTS_TYPE_BLANK)
				{
					return true;
				}
			}
			else
			{
				return true;
			}

			return false;
		}

		// [^o^] Sprint 5-B: Script桁数画像非表示対応
		public Stretch ImageStretch
		{
			get
			{
				// Fill stretches the image to the item box; Uniform keeps the image's aspect ratio
				// inside it.
				return IsImageFill() ? Stretch.Fill : Stretch.Uniform;
			}
		}

		private bool IsImageFill()
		{
			bool result = false;
			// Page, form, watermark, back and cut marks fill their box. Among registration marks,
			// only the crop, fold and repeat strips fill it, so corner and centre marks fall
			// through with false, as do all other types.
			switch (ItemType)
			{
				case LogicalItemTypes.PARTS_TYPE_LOGICAL_PAGE:
				case LogicalItemTypes.PARTS_TYPE_WATER_MARK:
				case LogicalItemTypes.PARTS_TYPE_FORM:
				case LogicalItemTypes.PARTS_TYPE_PHYSICAL_WATER_MARK:
				case LogicalItemTypes.PARTS_TYPE_PHYSICAL_FORM:
				case LogicalItemTypes.PARTS_TYPE_BACK_MARK:
				case LogicalItemTypes.PARTS_TYPE_CUT_MARK:
				    
				    // PMT#1656 モノクロ使用時に背景画像が有効にならない不具合を修正する2017.1.5
				    result = true;
                    break;
				case LogicalItemTypes.PARTS_TYPE_TOMBO_MARK:
					switch ((CommonPartsEnum.COMM_PARTS_REGI)PartsNo)
					{
						case CommonPartsEnum.COMM_PARTS_REGI.CROP_MRNG_HORIZ:
						case CommonPartsEnum.COMM_PARTS_REGI.CROP_MRNG_VERT:
						case CommonPartsEnum.COMM_PARTS_REGI.CROP_REPEAT_HORIZ:
						case CommonPartsEnum.COMM_PARTS_REGI.CROP_REPEAT_VERT:
						case CommonPartsEnum.COMM_PARTS_REGI.FOLD_HORIZ:
						case CommonPartsEnum.COMM_PARTS_REGI.FOLD_VERT:
						case CommonPartsEnum.COMM_PARTS_REGI.REPEAT_HORIZ:
						case CommonPartsEnum.COMM_PARTS_REGI.REPEAT_VERT:
							result = true;
							break;
					}
					break;
			}
			return result;
		}
		// Sprint 5-B: Script桁数画像非表示対応 end

		/// <summary>
		/// Get or Set the DISPLAY_MODE
		/// </summary>
		public DISPLAY_MODE PageDisplayMode
		{
			get
			{
				return _pageDisplayMode;
			}
			set
			{
				// ImageVisibility and PageNumberVisibility both read PageDisplayMode, so both are
				// notified when it changes.
				_pageDisplayMode = value;
				OnPropertyChanged("ImageVisibility");
				OnPropertyChanged("PageNumberVisibility");
			}
		}

		/// <summary>
		/// Get an Page Number of the Item
		/// </summary>
		// [^o^] Sprint4-C: 複数のページプロパティダイヤログを起動させるとスラッシュ表示がなくなるQ&A#78
		public int PageNumber
		{
			get
			{
				// Non-page parts always report 0, whatever "PageNo" holds, even though the setter
				// stores the value for any type.
				if (!IsLogicalPagePart)
				{
					return 0;
				}

				return Get<int>("PageNo");
			}
			set
			{
				Set<int>("PageNo", value);
			}
		}

		/// <summary>
		/// Get an Page Number of the Layout
		/// </summary>
		public int LayoutPageNumber
		{
			get
			{
				// Returns 0 for non-page parts or when no layout page number is stored.
				if (IsLogicalPagePart)
				{
					if (!Contains("LayoutPageNo"))
					{
						return 0;
					}
					return Get<int>("LayoutPageNo");
				}
				else
				{
					return 0;
				}
			}
			set
			{
				Set<int>("LayoutPageNo", value);
			}
		}


		//2018.05.25 QMS#56320,#56323 フィニッシャーのページ札設定周辺修正 ↓
		/// <summary>
		/// Get an Page Number of the Layout for imposition
		/// </summary>
		public int ImpositionLayoutPageNumber
		{
			get
			{
				// Falls back to LayoutPageNumber, which can itself be 0.
				if (!Contains("ImpositionLayoutPageNo"))
				{
					return LayoutPageNumber;
				}
				return Get<int>("ImpositionLayoutPageNo");
			}
		}
		//2018.05.25 QMS#56320,#56323 フィニッシャーのページ札設定周辺修正 ↑

		/// <summary>
		/// Get an Visibility of the Page Number
		/// </summary>
		public Visibility PageNumberVisibility
		{
			get
			{
				// Shown only in thumbnail mode and only for a nonzero PageNumber. This means every
				// non-page part and any page numbered 0 stays hidden.
				if (PageDisplayMode == DISPLAY_MODE.THUMBNAIL)
				{
					if (PageNumber != 0)
					{
						return Visibility.Visible;
					}
				}
				
				return Visibility.Collapsed;
			}
		}

		// [^o^] REQ-2156: ページ数字の字高さを条件により変更できるようにする。
		public double PageNumberFontSize
		{
			get
			{
				// The font size is the item width divided by 5 using integer division, with a
				// floor of 1 and a cap of _maxFontSize. A width of 1000 gives 200, a width of 3
				// gives 0 and so becomes 1, and a width of 200000 gives 40000, which is capped to
				// 35000. Non-page parts always get 1.
				double fontSize = IsLogicalPagePart ? (((ItemWidth / 5) < 1) ? 1 : (ItemWidth / 5)) : 1;
				if (fontSize > _maxFontSize)
				{
					return _maxFontSize;
				}
				return fontSize;
			}
		}

		public TextDecorationCollection PageNumberUnderline
		{
			get
			{
				// The decimal text is underlined only when it contains none of the digits 1, 2, 3,
				// 4, 5 or 7, that is, when it is made up only of 0, 6, 8 and 9. So 69 is
				// underlined and 16 is not. Non-page parts read 0, which is underlined.
				string page = PageNumber.ToString();
				if(page.Contains("1")
				   || page.Contains("2")
				   || page.Contains("3")
				   || page.Contains("4")
				   || page.Contains("5")
				   || page.Contains("7"))
				{
					return null;
				}
				return TextDecorations.Underline;
			}
		}

		public TextDecorationCollection LayoutPageNumberUnderline
		{
			get
			{
				// Unlike PageNumberUnderline, this checks the whole value against a fixed set.
				// Only 0, 6, 8 and 9 are underlined, so a layout number of 69 is not.
				if (isNumberUnderline(LayoutPageNumber))
				{
					return TextDecorations.Underline;
				}

				return null;
			}
		}

		private bool isNumberUnderline(int inPageNumber)
		{
			switch (inPageNumber)
			{
				case 0: return true;
				case 6: return true;
				case 8: return true;
				case 9: return true;
				default: return false;
			}
		}

		//↓↓QA#2096 ページ枠の表示制御をModelクラスで行う。2016.09.06
		public Visibility PageBorderVisibility
		{
			// [^o^] REQ-2156: ページプラパティダイヤログ[Page]項目にページ枠を表示する。
			get{
					// The setter stores the value for any part, but the getter lets it through
					// only for logical page or blank parts. All others read Collapsed.
					return IsLogicalPagePart ? _pageBorderVisibility : Visibility.Collapsed;
				}
			set{
					_pageBorderVisibility = value;
					OnPropertyChanged("PageBorderVisibility");
				}
		}
		//↑↑QA#2096 ページ枠の表示制御をModelクラスで行う。2016.09.06

		// Q&A#1109(#1174)及びQ&A#1140(#1205)から、BorderThicknessが太いため、上下左右黒線が見えない. 0908
		// Thickness(100); => （250）
		// Add: ページ枠の枠幅
		public Thickness PageBorderThickness
		{
			get
			{
				// Defaults to a uniform 250. The setter raises no change notification.
				return _pageborderthickness;
			}
			set
			{
				_pageborderthickness = value;
			}
		}

		//Add: 画質の枠幅 //2017.08.02 黒枠表示対策
		public Thickness ImageBorderThickness
		{
			get
			{
				// The border is 280 only for page-number item types whose imposition part number
				// is the delimiter or the post string. The pre string and the digits get 0.
				bool isPageNoPart = (ItemType == LogicalItemTypes.PARTS_TYPE_LOGICAL_PAGE_NO)
									|| (ItemType == LogicalItemTypes.PARTS_TYPE_PHYSICAL_PAGE_NO)
									|| (ItemType == LogicalItemTypes.PARTS_TYPE_INVISIBLE_PAGE_NO);

				bool isPageByPage = (ImpositionPartsNo == (int)PartsNoPG.PARTS_PAGENO_DELIMITER) 
									|| (ImpositionPartsNo == (int)PartsNoPG.PARTS_PAGENO_POST_STR);
				return (isPageNoPart && isPageByPage) ? new Thickness(280) : new Thickness(0);
			}
		}

		/// <summary>
		/// Get or Set Offset X
		/// </summary>
		public int OffsetX
		{
			get
			{
				return Get<int>("OffsetX");
			}
			set
			{
				Set<int>("OffsetX", value);
			}
		}
		
		/// <summary>
		/// Get or Set Offset Y
		/// </summary>
		public int OffsetY
		{
			get
			{
				return Get<int>("OffsetY");
			}
			set
			{
				Set<int>("OffsetY", value);
			}
		}

		public int IndexZ
		{
			get
			{
				// Defaults to 1 when no stacking index is stored.
				if (!Contains("IndexZ"))
				{
					return 1;
				}
				return Get<int>("IndexZ");
			}
			set
			{
				Set<int>("IndexZ", value);
			}
		}

		/// <summary>
		/// Run at 08/10/2015: 2721
		/// バーコード桁数取得処理
		/// </summary>
		public int BarcodeTextLength
		{
    	    get
            {
				// The length is the number of characters times 1600. An empty or missing string
				// gives 0, and "12345" gives 8000.
				return BarcodeString.Count() * 1600;
            }
		}

        /// <summary>
        /// ジョブテンプレート及びジョブへ添付するベーコード番号
        /// </summary>
	    public string BarcodeString
        {
            get
            {
                // A missing key reads as an empty string, so BarcodeTextLength never sees null
                // from this getter.
                if (!Contains("BarcodeString"))
                {
                    return "";
                }
                return Get<string>("BarcodeString");
            }
        }

		/// <summary>
		/// Get the BarcodeBrush
		/// サーバから受領するバーコード番号をバーに変換する
		/// </summary>
		public Brush BarcodeBrush
		{
			get
			{
				// Built on first use and kept in the static field, so every instance returns the
				// same brush. The bar pattern is fixed and does not read BarcodeString.
				if (_barcodeBrush == null)
				{
					_barcodeBrush = _createBarcode();
				}
				return _barcodeBrush;
			}
		}

		/// <summary>
		/// バーコードを動的に作成し、Brush形式で返却する。
		/// </summary>
		/// <returns></returns>
		private Brush _createBarcode()
		{
			// Each row is left, top, right, bottom in that order, so the Rect is built from two
			// corner points; the bars are drawn once as a fixed pattern and tiled across the
			// item.
			GeometryGroup barcodeGeometry = new GeometryGroup();
			// As an example, the row {750, 0, 1000, 4000} becomes a rectangle from (750, 0) to
			// (1000, 4000), which is 250 wide and 4000 high. All bars share the same top and
			// bottom, so the overall pattern bounds are 20250 by 4000.
			new List<double[]>
			{
				new double[]	{ 0,     0,   500,  4000},
				new double[]	{ 750,   0,  1000,  4000},
				new double[]	{ 1500,  0,  1750,  4000},
				new double[]	{ 2500,  0,  3250,  4000},
				new double[]	{ 3500,  0,  4250,  4000},
				new double[]	{ 4500,  0,  5000,  4000},
				new double[]	{ 5250,  0,  6000,  4000},
				new double[]	{ 6750,  0,  7500,  4000},
				new double[]	{ 7750,  0,  8250,  4000},
				new double[]	{ 8500,  0,  9000,  4000},
				new double[]	{ 9250,  0, 10000,  4000},
				new double[]	{ 10250,  0, 10500,  4000},
				new double[]	{ 11250, 0, 12000,  4000},
				new double[]	{ 12250, 0, 13000,  4000},
				new double[]	{ 13250, 0, 13750,  4000},
				new double[]	{ 14250, 0, 14500,  4000},
				new double[]	{ 15250, 0, 15500,  4000},
				new double[]	{ 16000, 0, 16500,  4000},
				new double[]	{ 17000, 0, 17500,  4000},
				new double[]	{ 18250, 0, 19000,  4000},
				new double[]	{ 19250, 0, 19500,  4000},
				new double[]	{ 19750, 0, 20250,  4000}
			}.ToList().ForEach(d =>
			{
				barcodeGeometry.Children.Add(new RectangleGeometry(new Rect(new Point(d[0], d[1]), new Point(d[2], d[3]))));
			});
			// The bars are filled black and drawn with no outline pen.
			var drawing = new GeometryDrawing(new SolidColorBrush(Colors.Black), null, barcodeGeometry);
			// With the default relative units, a viewport of 0,0,1,1 makes a single tile that
			// covers the whole painted area, so the bar pattern is stretched over it.
			var drawingBrush = new DrawingBrush
			{
				Viewport = new Rect(0, 0, 1, 1),
				TileMode = TileMode.Tile,
				Drawing = drawing,
			};
			return drawingBrush;
		}

		public bool IsSupportPart
		{
			get
			{
				bool supported = false;
				// The main constructor checks this list before picking an image. Memo, comment,
				// print-mark, colour-patch and page-frame types fall to the default and report
				// false.
				switch (ItemType)
				{
				case LogicalItemTypes.PARTS_TYPE_LOGICAL_PAGE:
				case LogicalItemTypes.PARTS_TYPE_LOGICAL_PAGE_NO:
				case LogicalItemTypes.PARTS_TYPE_PHYSICAL_PAGE_NO:
				case LogicalItemTypes.PARTS_TYPE_INVISIBLE_PAGE_NO:
				case LogicalItemTypes.PARTS_TYPE_TOMBO_MARK:
				case LogicalItemTypes.PARTS_TYPE_JOB_INFO:
				case LogicalItemTypes.PARTS_TYPE_BACK_SIGNATURE:
				case LogicalItemTypes.PARTS_TYPE_IMPOSITION_COLOR_SAMPLE:
				case LogicalItemTypes.PARTS_TYPE_BAR_CODE:
				case LogicalItemTypes.PARTS_TYPE_WATER_MARK:
				case LogicalItemTypes.PARTS_TYPE_FORM:
				case LogicalItemTypes.PARTS_TYPE_PHYSICAL_WATER_MARK:
				case LogicalItemTypes.PARTS_TYPE_PHYSICAL_FORM:
				case LogicalItemTypes.PARTS_TYPE_BACK_MARK:
				case LogicalItemTypes.PARTS_TYPE_CUT_MARK:
				case LogicalItemTypes.PARTS_TYPE_BLANK:
				supported = true;
					break;
				default:
				supported = false;
					break;
				}
				return supported;
			}
		}

		// [^o^] Sprint5-F : MySendBox項目有データ削除しても「ページプロパティ」ダイヤログのソーススタックを表示しないQ&A#473
		public bool IsLogicalPagePart
		{
			get
			{
				// Blank parts count as logical pages. This gates PageNumber, LayoutPageNumber,
				// MemberId, PageBorderVisibility and the font size.
				switch (ItemType)
				{
					case LogicalItemTypes.PARTS_TYPE_LOGICAL_PAGE:
					case LogicalItemTypes.PARTS_TYPE_BLANK:
						return true;
				}

				return false;
			}
		}

		// [^o^] Sprint 5-B: Script桁数画像非表示対応
		public bool IsFormWaterMarkParts
		{
			get
			{
				// These four types are left out of image loading in the constructor and share the
				// thumbnail-only rule in IsVisible.
				return (ItemType == LogicalItemTypes.PARTS_TYPE_FORM)
					|| (ItemType == LogicalItemTypes.PARTS_TYPE_WATER_MARK)
					|| (ItemType == LogicalItemTypes.PARTS_TYPE_PHYSICAL_FORM)
					|| (ItemType == LogicalItemTypes.PARTS_TYPE_PHYSICAL_WATER_MARK);
			}
		}

		/// <summary>
		/// Get Part's Type and No for the Mark or Page No
		/// </summary>
		/// <param name="bookBind"></param>
		/// <param name="cropRegiMarkType"></param>
		/// <param name="image"></param>
		private void GetMarkTypeInfo(int bookBind, CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE cropRegiMarkType, out string image)
		{
			// Starts empty; any type or part number without a case below stays empty, and the
			// constructor then loads no image.
			image = "";
			switch (ItemType)
			{
				case LogicalItemTypes.PARTS_TYPE_TOMBO_MARK:
					// Registration marks choose their image by part number. Crop and position
					// corners build their file names from the mark type and corner.
					switch ((CommonPartsEnum.COMM_PARTS_REGI)PartsNo)
					{
						case CommonPartsEnum.COMM_PARTS_REGI.CROP_CORNER_LT:
						case CommonPartsEnum.COMM_PARTS_REGI.CROP_CORNER_RT:
						case CommonPartsEnum.COMM_PARTS_REGI.CROP_CORNER_LB:
						case CommonPartsEnum.COMM_PARTS_REGI.CROP_CORNER_RB:
							//2018.04.17 QMS56313 レジマーク外形 ↓
							image = GetRegiCropCornerMarkImagePath(cropRegiMarkType, (CommonPartsEnum.COMM_PARTS_REGI)PartsNo);
							//2018.04.17 QMS56313 レジマーク外形 ↑
							break;
						case CommonPartsEnum.COMM_PARTS_REGI.CROP_CENTER_HORIZ:
							image = "/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/crop_regi_mark_center_top.png";
							break;
						case CommonPartsEnum.COMM_PARTS_REGI.CROP_CENTER_VERT:
							image = "/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/crop_regi_mark_center_left.png";
							break;
						// ここから
						case CommonPartsEnum.COMM_PARTS_REGI.CROP_MRNG_HORIZ:
						case CommonPartsEnum.COMM_PARTS_REGI.CROP_MRNG_VERT:
						case CommonPartsEnum.COMM_PARTS_REGI.CROP_REPEAT_HORIZ:
						case CommonPartsEnum.COMM_PARTS_REGI.CROP_REPEAT_VERT:
							image = "/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/crop_regi_mark_black_rectangle.png";

							// Vertical strips have their height forced to to14400(10, 10).Width,
							// which is 560; horizontal strips have their width forced to the same
							// value. The image size is copied from the item size, so the two stay
							// equal.
							if (PartsNo == (int)CommonPartsEnum.COMM_PARTS_REGI.CROP_MRNG_VERT || PartsNo == (int)CommonPartsEnum.COMM_PARTS_REGI.CROP_REPEAT_VERT)
							{
								Set<int>("Height", (int)to14400(10, 10).Width);
								Set<int>("ImageHeight", Get<int>("Height"));
							}
							else
							{
								Set<int>("Width", (int)to14400(10, 10).Width);
								Set<int>("ImageWidth", Get<int>("Width"));
							}
							break;
						// ここまで
						case CommonPartsEnum.COMM_PARTS_REGI.POSI_CORNER_LT:
						case CommonPartsEnum.COMM_PARTS_REGI.POSI_CORNER_RT:
						case CommonPartsEnum.COMM_PARTS_REGI.POSI_CORNER_LB:
						case CommonPartsEnum.COMM_PARTS_REGI.POSI_CORNER_RB:
							image = GetRegiPosiCornerMarkImagePath((CommonPartsEnum.COMM_PARTS_REGI)PartsNo);
							break;
						case CommonPartsEnum.COMM_PARTS_REGI.POSI_CENTER_HORIZ:
							image = "/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/posi_regi_mark_center_top.png";
							break;
						case CommonPartsEnum.COMM_PARTS_REGI.POSI_CENTER_VERT:
							image = "/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/posi_regi_mark_center_left.png";
							break;
						case CommonPartsEnum.COMM_PARTS_REGI.FOLD_HORIZ:
						case CommonPartsEnum.COMM_PARTS_REGI.FOLD_VERT:
						case CommonPartsEnum.COMM_PARTS_REGI.REPEAT_HORIZ:
						case CommonPartsEnum.COMM_PARTS_REGI.REPEAT_VERT:
							image = "/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/crop_regi_mark_black_rectangle.png";

							// Same rule as the crop strips above: vertical fold and repeat marks
							// get a height of 560, and the rest get a width of 560.
							if (PartsNo == (int)CommonPartsEnum.COMM_PARTS_REGI.FOLD_VERT || PartsNo == (int)CommonPartsEnum.COMM_PARTS_REGI.REPEAT_VERT)
							{
								Set<int>("Height", (int)to14400(10, 10).Width);
								Set<int>("ImageHeight", Get<int>("Height"));
							}
							else
							{
								Set<int>("Width", (int)to14400(10, 10).Width);
								Set<int>("ImageWidth", Get<int>("Width"));
							}
							break;
					}
					break;
				case LogicalItemTypes.PARTS_TYPE_BACK_SIGNATURE:
					// Left binding uses the horizontal image at 150×30, which to14400 turns into
					// 8400×1680. Every other binding value gets the vertical image at 1680×8400.
					if (bookBind == (int)CommonInfoEnum.COMM_BOOK_BIND.COMM_BOOK_BIND_LEFT)
					{
						image = "/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/backstep_mark_horizon.png";

						Size backStepSizeHorizonLeft = to14400(150, 30);
						Set<int>("Width", (int)backStepSizeHorizonLeft.Width);
						Set<int>("ImageWidth", Get<int>("Width"));
						Set<int>("Height", (int)backStepSizeHorizonLeft.Height);
						Set<int>("ImageHeight", Get<int>("Height"));
					}
					else
					{
						image = "/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/backstep_mark_vertical.png";

						Size backStepSizeVertical = to14400(30, 150);
						Set<int>("Width", (int)backStepSizeVertical.Width);
						Set<int>("ImageWidth", Get<int>("Width"));
						Set<int>("Height", (int)backStepSizeVertical.Height);
						Set<int>("ImageHeight", Get<int>("Height"));
					}
					break;
				case LogicalItemTypes.PARTS_TYPE_JOB_INFO:
						image = "/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/job_info_vertical.png";
					
						// Fixed at 30×190, which becomes 1680×10640. Both the item and the image
						// size are overwritten.
						Size jobInfoSize = to14400(30, 190);
						Set<int>("Width", (int)jobInfoSize.Width);
						Set<int>("ImageWidth", Get<int>("Width"));
						Set<int>("Height", (int)jobInfoSize.Height);
						Set<int>("ImageHeight", Get<int>("Height"));
						break;
				case LogicalItemTypes.PARTS_TYPE_IMPOSITION_COLOR_SAMPLE:
					image = "/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/color_patch_vertical.png";
					break;
				case LogicalItemTypes.PARTS_TYPE_BACK_MARK:
					image = "/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/crop_regi_mark_black_rectangle.png";
					break;
				case LogicalItemTypes.PARTS_TYPE_CUT_MARK:
					image = "/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/crop_regi_mark_black_rectangle.png";
					break;
				// [^o^] Sprint 5-B: Script桁数画像非表示対応
				case LogicalItemTypes.PARTS_TYPE_LOGICAL_PAGE_NO:
				case LogicalItemTypes.PARTS_TYPE_PHYSICAL_PAGE_NO:
				case LogicalItemTypes.PARTS_TYPE_INVISIBLE_PAGE_NO:
				case LogicalItemTypes.PARTS_TYPE_CUSTOM_MEMO:
				case LogicalItemTypes.PARTS_TYPE_OPTION_MEMO:
				case LogicalItemTypes.PARTS_TYPE_COMMENT:
				case LogicalItemTypes.PARTS_TYPE_PRINT_MARK:
				case LogicalItemTypes.PARTS_TYPE_COLOR_PATCH:
				case LogicalItemTypes.PARTS_TYPE_PAGE_FRAME:
					// Page-number style parts switch on the imposition part number. Digits 0
					// through 9 share one image, the delimiter and the pre and post strings share
					// another, and any other number leaves the path empty.
					switch ((PartsNoPG)ImpositionPartsNo)
					{
						case PartsNoPG.PARTS_PAGENO_0:
						case PartsNoPG.PARTS_PAGENO_1:
						case PartsNoPG.PARTS_PAGENO_2:
						case PartsNoPG.PARTS_PAGENO_3:
						case PartsNoPG.PARTS_PAGENO_4:
						case PartsNoPG.PARTS_PAGENO_5:
						case PartsNoPG.PARTS_PAGENO_6:
						case PartsNoPG.PARTS_PAGENO_7:
						case PartsNoPG.PARTS_PAGENO_8:
						case PartsNoPG.PARTS_PAGENO_9:
							image = "/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num_mark_number_horizon.png";
							break;
						case PartsNoPG.PARTS_PAGENO_DELIMITER:
						case PartsNoPG.PARTS_PAGENO_PRE_STR:
						case PartsNoPG.PARTS_PAGENO_POST_STR:
							image = "/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/page_num_mark_slash_horizon.png";
							break;
					}
					break;
			}
		}

		/// <summary>
		/// レジマーク外形画像パス作成処理
		/// </summary>
		/// <param name="PartsNo"></param>
		/// <returns></returns>
		private string GetRegiCropCornerMarkImagePath(CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE type, CommonPartsEnum.COMM_PARTS_REGI PartsNo)
		{
			string PartsPath = string.Empty;
			string strImageType;
			string strImagePos;

			// レジマークの種類取得

			// タイプ格納
			switch (type)
			{
				case CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE.TYPE_1:
				case CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE.TYPE_2:
				case CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE.TYPE_3:
					// The file name carries the mark type's integer value plus one.
					strImageType = string.Format("type{0}", ((int)type + 1));
					break;
				default:
					return PartsPath;
			}

			// ポジション格納
			strImagePos = string.Empty;
			switch (PartsNo)
			{
				case CommonPartsEnum.COMM_PARTS_REGI.CROP_CORNER_LT:
				case CommonPartsEnum.COMM_PARTS_REGI.CROP_CORNER_RT:
				case CommonPartsEnum.COMM_PARTS_REGI.CROP_CORNER_LB:
				case CommonPartsEnum.COMM_PARTS_REGI.CROP_CORNER_RB:
					// The position part of the name is the corner's integer value plus one.
					// Non-corner parts return an empty path.
					strImagePos = string.Format("{0}", ((int)PartsNo + 1));
					break;
				default:
					return PartsPath;
			}

			// パス格納
			PartsPath = string.Format("/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/crop_regi_mark_corner_{0}_{1}.png", strImageType, strImagePos);

			return PartsPath;
		}

		/// <summary>
		/// ポジションマーク外形画像名作成処理
		/// </summary>
		/// <param name="PartsNo"></param>
		/// <returns></returns>
		private string GetRegiPosiCornerMarkImagePath(CommonPartsEnum.COMM_PARTS_REGI PartsNo)
		{
			string PartsPath = string.Empty;
			string strImagePos;

			// ポジションマーク情報
			strImagePos = string.Empty;
			switch (PartsNo)
			{
				case CommonPartsEnum.COMM_PARTS_REGI.POSI_CORNER_LT:			/* 部品No 左上 */
				case CommonPartsEnum.COMM_PARTS_REGI.POSI_CORNER_RT:			/* 部品No 右上 */
				case CommonPartsEnum.COMM_PARTS_REGI.POSI_CORNER_LB:			/* 部品No 左下 */
				case CommonPartsEnum.COMM_PARTS_REGI.POSI_CORNER_RB:			/* 部品No 右下 */
					// The position number is worked out from the corner's integer value with the
					// offset shown. Non-corner parts return an empty path.
					strImagePos = string.Format("{0}", ((int)PartsNo - 10 + 1));
					break;
				default:
					return PartsPath;
			}

			PartsPath = string.Format("/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/posi_regi_mark_corner_{0}.png", strImagePos);

			return PartsPath;
		}

		public LogicalItemPreviewModel(PropDict dict, int bookBind, CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE cropRegiMarkType = CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE.TYPE_1)
			: base(dict)
		{
			// The base has already taken the dictionary, so ItemType and the other getters work
			// here. Only supported parts that are neither pages nor forms or watermarks get an
			// image and a clip.
			if (IsSupportPart && !IsLogicalPagePart && !IsFormWaterMarkParts)
			{
				// Set position part image.
				string image;
				// Called before the clip is set, because it may overwrite Width and Height. The
				// clip copied from ItemRect below then uses those new sizes.
				GetMarkTypeInfo(bookBind, cropRegiMarkType, out image);
				if (image != "")
				{
					TalviTec.PPSP.Portability.BitmapImage imageSource = new TalviTec.PPSP.Portability.BitmapImage();
					// The path is resolved as an application resource stream and decoded with
					// nearest-neighbour interpolation.
					imageSource.SetSource(System.Windows.Application.GetResourceStream(new Uri(image, UriKind.RelativeOrAbsolute)).Stream, -1, InterpolationMode.NearestNeighbor);
                    this._image = imageSource.Image;
				}
				// Clip item by its size.
				if (ItemType != LogicalItemTypes.PARTS_TYPE_LOGICAL_PAGE_NO)
				{
					// The clip is set to the item's own box, but logical page-number parts keep
					// whatever clip keys the dictionary already holds.
					ClipRect = ItemRect;
				}
			}
		}

		// [^o^] Sprint 5-B: Script桁数画像非表示対応
		public LogicalItemPreviewModel(PropDict dict)
			: base(dict)
		{
		}

		private Size to14400(int width, int height)
		{
			// Multiplies each side by 56, so (10, 10) becomes 560×560 and (150, 30) becomes
			// 8400×1680.
			return new Size(width * 56, height * 56);
		}

		/// <summary>
		/// Reports success at once and calls completed synchronously.
		/// </summary>
		public override void Load(Action<bool> completed)
		{
			// The item's values come in through the constructor's dictionary.
			completed(true);
		}

		public override void Apply(Action<bool> completed)
		{
			// Nothing is saved here; the values are handed on through ToPropDict.
			completed(true);
		}

		/// <summary>
		/// PropDictと同じデータを有するITEM_PREVIEW_PROPを返却する[^o^] Sprint 6-C: 有効／無効が効いていないQ&A#1252
		/// </summary>
		/// <returns></returns>
		public PropDict ToPropDict()
		{
			// A fresh dictionary receives the original values first and the modified values
			// second. The model's own dictionaries are only read, never handed out.
			PropDict dict = new PropDict();
			dict.Merge(_originalDict);
			dict.Merge(_modifiedDict);
			return dict;
		}
	}
}
