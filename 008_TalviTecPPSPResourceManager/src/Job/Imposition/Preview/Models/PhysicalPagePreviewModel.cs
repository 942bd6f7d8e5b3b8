using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Media;

using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Attrs;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.Services;
using Telerik.Windows.Controls;
using System.Collections.Generic;
using System.Windows.Media.Imaging;
using TalviTec.PPSP.Portability;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Models
{
    /// <summary>
    /// Preview of one output sheet; its values are read through keys of the property dictionary,
    /// with defaults applied when a key is absent.
    /// </summary>
    public class PhysicalPagePreviewModel : PropsDialogModel
    {
        readonly string TEXT_FRONT = ApplicationStrings.ImpositionPreview_FrontPage_Title;
        readonly string TEXT_BACK = ApplicationStrings.ImpositionPreview_BackPage_Title;
        readonly string PAGE_UNIT = ApplicationStrings.ImpositionPreview_PageSize_Unit;

        public Action<object> ExpansionPreview { get; set; }
        public bool IsOutputPreview = false;
        public bool IsDummyPage = false;

        /// <summary>
        /// 展開対象のページ番号
        /// </summary>
        [DefaultValue(0)]
        public int PageNumber
        {
            get { return Get<int>("PageNo"); }
            set { Set<int>("PageNo", value); }
        }

        /// <summary>
        /// 白紙を加味した展開対象のページ番号
        /// </summary>
        public int PageNoWithBlankSheet
        {
            // Falls back to PageNumber until a blank-sheet-adjusted number has been stored.
            get { return Contains("PageNoWithBlankSheet") ? Get<int>("PageNoWithBlankSheet") : PageNumber; }
            set { Set<int>("PageNoWithBlankSheet", value); }
        }

        private DISPLAY_MODE _pageDisplayMode = DISPLAY_MODE.THUMBNAIL;
        /// <summary>
        /// ページの表示モード
        /// </summary>
        public DISPLAY_MODE PageDisplayMode
        {
            get { return this._pageDisplayMode; }
            set
            {
                _pageDisplayMode = value;
                // Only the blank-sheet text visibility depends on the display mode, so that is the
                // only change raised.
                this.OnPropertyChanged("BlankSheetTextVisiblity");
            }
        }

        /// <summary>
        /// 例外ページもしくは白紙ページのサイズ
        /// </summary>
        public CommonInfoEnum.COMM_MEDIA_SIZE PaperSizeType
        {
            // An absent size reads as MEDIA_SIZE_NUL, which makes Width and Height fall back to
            // the stored "Width"/"Height" values.
            get { return (CommonInfoEnum.COMM_MEDIA_SIZE)(Contains("PaperSizeType") ? Get<CommonInfoEnum.COMM_MEDIA_SIZE>("PaperSizeType") : CommonInfoEnum.COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_SIZE_NOT_SET); }
            set
            {
                Set<CommonInfoEnum.COMM_MEDIA_SIZE>("PaperSizeType", value);
                // The size label is computed from the paper size, so bindings to it are told to
                // refresh.
                this.OnPropertyChanged("ThumbPageSize");
            }
        }

        /// <summary>
        /// ページの前に白紙ページがあるかどうか
        /// </summary>
        public bool HasBlankSheetBefore
        {
            get { return Contains("HasBlankSheetBefore") ? Get<bool>("HasBlankSheetBefore") : false; }
            set { Set<bool>("HasBlankSheetBefore", value); }
        }
        /// <summary>
        /// ページの後に白紙ページがあるかどうか
        /// </summary>
        public bool HasBlankSheetAfter
        {
            get { return Contains("HasBlankSheetAfter") ? Get<bool>("HasBlankSheetAfter") : false; }
            set { Set<bool>("HasBlankSheetAfter", value); }
        }
        /// <summary>
        /// ページが例外ページかどうか
        /// </summary>
        public bool IsExceptionPage
        {
            get { return Contains("IsExceptionPage") ? Get<bool>("IsExceptionPage") : false; }
            set { Set<bool>("IsExceptionPage", value); }
        }
        /// <summary>
        /// ページが白紙ページかどうか
        /// </summary>
        public bool IsBlankSheet
        {
            get { return Contains("IsBlankSheet") ? Get<bool>("IsBlankSheet") : false; }
            set { Set<bool>("IsBlankSheet", value); }
        }

        public Visibility BlankSheetVisiblity
        {
            get { return IsBlankSheet ? Visibility.Visible : Visibility.Collapsed; }
            set { }
        }

        public Visibility BlankSheetTextVisiblity
        {
            get { return this.PageDisplayMode == DISPLAY_MODE.THUMBNAIL ? Visibility.Visible : Visibility.Collapsed; }
            set { }
        }

        /// <summary>
        /// 白紙ページの用紙方向
        /// ※白紙のサイズは 排紙方向時＝加工対象ページ ／ 長辺とじ ＝ 加工対象ページ にしか対応していない
        ///   加工時の用紙方向は縦限定なので短辺横で挿入した場合は短辺で出力されてしまう。
        /// </summary>
        public CommonInfoEnum.COMM_SHEET_DIRECTION BlankSheetDirection { get; set; }

        /// <summary>
        /// 用紙の表示状態
        /// </summary>
        /// <remarks>
        /// ページが白紙ページもしくは例外ページである場合はテキスト非表示で薄い色の用紙を表示するためのプロパティ
        /// </remarks>
        public Visibility SheetVisiblity
        {
            get { return IsBlankSheet ? Visibility.Collapsed : Visibility.Visible; }
            set { }
        }

        private PhysicalPagePrinting _printingType;
        /// <summary>
        /// 片面・両面印刷タイプ
        /// </summary>
        [DefaultValue(PhysicalPagePrinting.SINGLE)]
        public PhysicalPagePrinting Printing
        {
            get { return _printingType; }
            set { _printingType = value; }
        }

        /// <summary>
        /// 排紙ページの番号の表示内容
        /// </summary>
        public string PageNumberText
        {
            get
            {
                // 白紙ページがおもて、白紙ページがうら
                if (IsBlankSheet && Printing == PhysicalPagePrinting.DUPLEX)
                {
                    // A blank duplex sheet shows only the side title, with no page number; any
                    // side other than BACK counts as front.
                    return this.Side != PhysicalPageSide.BACK ? TEXT_FRONT : TEXT_BACK;
                }
                // 白紙排紙中で印刷タイプが片面
                if (IsBlankSheet && Printing == PhysicalPagePrinting.SINGLE)
                {
                    return "";
                }
                else if (Printing == PhysicalPagePrinting.DUPLEX)
                {
                    // Duplex sheets always carry a side suffix; single-sided sheets get one only
                    // in output preview on the back side.
                    return Side == PhysicalPageSide.BACK ? PageNumber + TEXT_BACK : PageNumber + TEXT_FRONT;
                }
                else if (IsOutputPreview && Side == PhysicalPageSide.BACK)
                {
                    // 排紙プレビューで片面の裏
                    return PageNumber + TEXT_BACK;
                }
                else
                {
                    return PageNumber.ToString();
                }
            }
        }

        /// <summary>
        /// 排紙ページの表面もしくは裏面
        /// </summary>
        public PhysicalPageSide Side
        {
            // Has no default, so the dictionary is expected to always hold "Side".
            get { return (PhysicalPageSide)Get<int>("Side"); }
        }

        /// <summary>
        /// 表裏印刷マーク表示点座標
        /// </summary>
        public PointCollection SideMarkPoints
        {
            get { return GetMarkPoints(Side); }
        }

        /// <summary>
        /// 表裏印刷マーク表示線幅
        /// </summary>
        public double SideMarkThickness
        {
            get { return 50; }
        }

        /// <summary>
        /// 表裏印刷表示マーク表示フラグ
        /// </summary>
        public Visibility SideMarkVisibility
        {
            get { return Printing == PhysicalPagePrinting.DUPLEX ? Visibility.Visible : Visibility.Collapsed; }
        }

        /// <summary>
        /// ページの横幅[単位定数14400]
        /// </summary>
        public int Width
        {
            get
            {
                // Known sizes take their dimensions from the size table; NUL, OTHER or unknown
                // sizes use the stored dictionary dimensions.
                var info = MediaSizeInfo.GetInfo(this.PaperSizeType);

                if (PaperSizeType == CommonInfoEnum.COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_SIZE_NOT_SET || PaperSizeType == CommonInfoEnum.COMM_MEDIA_SIZE.other || info == null)
                {
                    if (IsBlankSheet)
                    {
                        // On a blank sheet the dimensions are swapped when the stored shape
                        // disagrees with BlankSheetDirection. For example, a portrait 8000x10000
                        // sheet set to LONG_EDGE is reported as 10000 wide. A square sheet is
                        // never swapped.
                        if ((Get<int>("Height") > Get<int>("Width") && BlankSheetDirection == CommonInfoEnum.COMM_SHEET_DIRECTION.LONG_EDGE)
                            || (Get<int>("Height") < Get<int>("Width") && BlankSheetDirection == CommonInfoEnum.COMM_SHEET_DIRECTION.SHORT_EDGE))
                        {
                            return Get<int>("Height");
                        }
                    }

                    return Get<int>("Width");
                }
                else
                {
                    if (IsBlankSheet)
                    {
                        // The same swap rule applies here, but to the size-table dimensions.
                        if ((info.Height14400 > info.Width14400 && BlankSheetDirection == CommonInfoEnum.COMM_SHEET_DIRECTION.LONG_EDGE)
                            || (info.Height14400 < info.Width14400 && BlankSheetDirection == CommonInfoEnum.COMM_SHEET_DIRECTION.SHORT_EDGE))
                        {
                            return (int)info.Height14400;
                        }
                    }

                    return (int)info.Width14400;
                }
            }
        }

        /// <summary>
        /// ページの	高さ[単位定数14400]
        /// </summary>
        public int Height
        {
            get
            {
                // This must mirror Width exactly, so the two properties always swap together.
                var info = MediaSizeInfo.GetInfo(this.PaperSizeType);

                if (PaperSizeType == CommonInfoEnum.COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_SIZE_NOT_SET || PaperSizeType == CommonInfoEnum.COMM_MEDIA_SIZE.other || info == null)
                {
                    if (IsBlankSheet)
                    {
                        if ((Get<int>("Height") > Get<int>("Width") && BlankSheetDirection == CommonInfoEnum.COMM_SHEET_DIRECTION.LONG_EDGE)
                            || (Get<int>("Height") < Get<int>("Width") && BlankSheetDirection == CommonInfoEnum.COMM_SHEET_DIRECTION.SHORT_EDGE))
                        {
                            return Get<int>("Width");
                        }
                    }

                    return Get<int>("Height");
                }
                else
                {
                    if (IsBlankSheet)
                    {
                        if ((info.Height14400 > info.Width14400 && BlankSheetDirection == CommonInfoEnum.COMM_SHEET_DIRECTION.LONG_EDGE)
                            || (info.Height14400 < info.Width14400 && BlankSheetDirection == CommonInfoEnum.COMM_SHEET_DIRECTION.SHORT_EDGE))
                        {
                            return (int)info.Width14400;
                        }
                    }

                    return (int)info.Height14400;
                }
            }
        }

        /// <summary>
        /// ページサイズ（幅）の文字列表示
        /// </summary>
        public string PageWidthWithUnit
        {
            get { return Width + PAGE_UNIT; }
        }

        /// <summary>
        /// ページサイズ（高さ）の文字列表示
        /// </summary>
        public string PageHeight
        {
            get { return Height.ToString(); }
        }

        /// <summary>
        /// ページサイズ単位の文字列表示
        /// </summary>
        public string PageUnit
        {
            get { return PAGE_UNIT; }
        }

        private double _viewboxwidth = double.NaN;
        /// <summary>
        /// 縮小画像表示時のビューボックスの幅
        /// </summary>
        public double ViewBoxWidth
        {
            // A "DummyViewBoxWidth" in the original dictionary overrides any value set, and the
            // setter still raises a change even though the getter ignores the new value.
            get { return _dummyViewBoxWidth == null ? _viewboxwidth : _dummyViewBoxWidth.Value; }
            set { _viewboxwidth = value; OnPropertyChanged("ViewBoxWidth"); }
        }

        private double? _dummyViewBoxWidth
        {
            get
            {
                if (_originalDict.Contains("DummyViewBoxWidth"))
                {
                    // The value is read as int and widened to double, so a stored value of another
                    // type is not accepted here.
                    return Convert.ToDouble(_originalDict.Get<int>("DummyViewBoxWidth"));
                }
                return null;
            }
        }

        private double _viewboxheight = double.NaN;
        /// <summary>
        /// 縮小画像表示時のビューボックスの高さ
        /// </summary>
        public double ViewBoxHeight
        {
            get { return _dummyViewBoxHeight == null ? _viewboxheight : _dummyViewBoxHeight.Value; }
            set { _viewboxheight = value; OnPropertyChanged("ViewBoxHeight"); }
        }

        private double? _dummyViewBoxHeight
        {
            get
            {
                if (_originalDict.Contains("DummyViewBoxHeight"))
                {
                    return Convert.ToDouble(_originalDict.Get<int>("DummyViewBoxHeight"));
                }
                return null;
            }
        }

        /// <summary>
        /// サイズ文字列
        /// </summary>
        public string ThumbPageSize
        {
            get
            {
                // Exception and blank sheets that are not fed from the inserter tray are labelled
                // by stock name first, then by tray dimensions. The tray dimensions default to 0
                // when absent.
                var enables = PaperSizeInfo.Current.EnabledPaperSizes;
                PaperSizeItemModel modelPaperSize = null;

                if (this.IsExceptionPage || this.IsBlankSheet)
                {
                    if (Get<uint>("TrayNo") != (uint)CommonInfoEnum.COMM_TRAY.TRAY_INTERPOSER)
                    {
                        if (Contains("StockName"))
                        {
                            return string.Format(ApplicationStrings.Imposition_ThumbnailPageSize_Type, Get<string>("StockName"));
                        }
                        else
                        {
                            uint width = 0;
                            uint height = 0;

                            if (Contains("TrayWidth"))
                            {
                                width = Get<uint>("TrayWidth");
                            }
                            if (Contains("TrayHeight"))
                            {
                                height = Get<uint>("TrayHeight");
                            }

                            // Stored unsigned dimensions are cast to int before matching.
                            modelPaperSize = PhysicalPagePreviewModel.GetMatchSizeToEnableList((int)width, (int)height, enables);

                            if (modelPaperSize == null)
                            {
                                // When tray dimensions match no enabled size, the label shows the
                                // raw dimensions and the sheet's own size is not tried.
                                return string.Format(
                                    ApplicationStrings.Imposition_ThumbnailPageSize_DimensionsUnit,
                                    InternationalPreference.Current.ConvertCepToUi((int)width, 2),
                                    InternationalPreference.Current.ConvertCepToUi((int)height, 2),
                                    InternationalPreference.Current.CurrentUnit);
                            }
                        }
                    }
                }

                if (modelPaperSize == null)
                {
                    // Custom (OTHER) sizes are never matched to a named size, so they always show
                    // dimensions.
                    if (!IsCustom)
                    {
                        modelPaperSize = PhysicalPagePreviewModel.GetMatchSizeToEnableList(Width, Height, enables);
                    }
                    else
                    {
                        modelPaperSize = null;
                    }
                }

                // A matched size that is hidden also falls back to the dimension text.
                if (modelPaperSize != null && modelPaperSize.bPaperSizeVisible)
                {
                    return string.Format(ApplicationStrings.Imposition_ThumbnailPageSize_Type, modelPaperSize.DisplayName);
                }
                else
                {
                    return string.Format(
                        ApplicationStrings.Imposition_ThumbnailPageSize_DimensionsUnit,
                        InternationalPreference.Current.ConvertCepToUi(Width, 2),
                        InternationalPreference.Current.ConvertCepToUi(Height, 2),
                        InternationalPreference.Current.CurrentUnit);
                }
            }
        }

        public static PaperSizeItemModel GetMatchSizeToEnableList(int width14400, int height14400, PaperSizeListModel enableList)
        {
            // Sizes are in 1/14400-inch units, so 1021 is just under 1/14 inch; it is treated as
            // under one pixel of error.
            int allowance = 1021;   // 1pixel未満の誤差は許容する

            // Matches in either orientation and returns the first enabled size that fits, so list
            // order decides between near-duplicate sizes.
            return enableList.FirstOrDefault((x) =>
            {
                // 上下左右の順番までは加味しない
                return (Math.Abs(x.nPaperSizeWidth - width14400) <= allowance && Math.Abs(x.nPaperSizeHeight - height14400) <= allowance)
                    || (Math.Abs(x.nPaperSizeHeight - width14400) <= allowance && Math.Abs(x.nPaperSizeWidth - height14400) <= allowance);
            });
        }

        /// <summary>
        /// ユーザー登録サイズかどうか
        /// </summary>
        public bool IsCustom
        {
            get
            {
                if (SelectedPaperSize != null)
                {
                    if (SelectedPaperSize.PaperSizeValue == CommonInfoEnum.COMM_MEDIA_SIZE.other)
                        return true;
                    else
                        return false;
                }
                return false;
            }
        }

        /// <summary>
        /// 選択されているページサイズの情報
        /// </summary>
        public PaperSizeItemModel SelectedPaperSize { get; set; }

        /// <summary>
        /// ページサイズ表示
        /// </summary>
        public Visibility ImpositionShowPageSizeVisible
        {
            get
            {
                if (!AppSettings.Current.ImpositionShowPageSize)
                    return Visibility.Collapsed;
                else
                    return Visibility.Visible;
            }
        }

        public void UpdateImpositionShowPageSize()
        {
            this.OnPropertyChanged("ImpositionShowPageSizeVisible");
        }

        /// <summary>
        /// ページの回転角度（左回転を指定）
        /// </summary>
        public int Angle
        {
            get
            {
                // Only one turn is subtracted; 720 would read as 360, and negative angles are
                // passed through unchanged.
                int angle = Get<int>("Angle");
                if (angle >= 360)
                {
                    angle -= 360;
                }

                return angle;
            }
            set { Set<int>("Angle", value); }
        }

        private int _maxWidth;
        /// <summary>
        /// 回転時も含めた幅の最大値[単位定数14400]
        /// </summary>
        public int MaxWidth
        {
            get { return _maxWidth; }
            set { _maxWidth = value; OnPropertyChanged("MaxWidth"); }
        }

        private int _maxHeight;
        /// <summary>
        /// 回転時も含めた高さの最大値		[単位定数14400]
        /// </summary>
        public int MaxHeight
        {
            get { return _maxHeight; }
            set { _maxHeight = value; OnPropertyChanged("MaxHeight"); }
        }

        /// <summary>
        /// ページの表示上の横幅[単位定数14400]
        /// </summary>
        public int ViewWidth
        {
            get { return Width; }
        }

        /// <summary>
        /// ページの表示上の高さ[単位定数14400]
        /// </summary>
        public int ViewHeight
        {
            get { return Height; }
        }

        public Point ItemRotationCenter
        {
            get { return new Point(0, 0); }
        }

        /// <summary>
        /// 回転に応じた移動位置
        /// </summary>
        public Size ItemTranslationSize
        {
            get
            {
                // Moves the page back into view after a rotation about the origin. For example, at
                // 90 it is shifted by its Height along X. Angles other than 90, 180 and 270 get no
                // shift.
                switch (this.Angle)
                {
                    case 90:
                        return new Size(Height, 0);

                    case 180:
                        return new Size(Width, Height);

                    case 270:
                        return new Size(0, Width);
                }

                return new Size(0, 0);
            }
        }

        /// <summary>
        /// ページのマージン
        /// </summary>
        public Thickness ItemMargin
        {
            get
            {
                // The output preview draws pages edge to edge, ignoring the stored margin.
                if (IsOutputPreview)
                {
                    return new Thickness(0);
                }
                else
                {
                    return _itemMargin;
                }
            }
            set { _itemMargin = value;  OnPropertyChanged("ItemMargin"); }
        }
        private Thickness _itemMargin = new Thickness(10);

        /// <summary>
        /// ページ集合要素
        /// </summary>
        public ObservableCollection<LogicalItemPreviewModel> LogicalItems { get; set; }

        private PointCollection GetMarkPoints(PhysicalPageSide side)
        {
            PointCollection points = new PointCollection();

            // Forms the triangle of the duplex side mark, inset from the bottom corner:
            // bottom-right on the front, bottom-left on the back. Units match Width and Height.
            Size markSize = new Size(120, 120);
            Size textSize = new Size(1200, 1200);

            if (side == PhysicalPageSide.FRONT)
            {
                points.Add(new Point(Width - markSize.Width, Height - markSize.Height - textSize.Height));
                points.Add(new Point(Width - markSize.Width, Height - markSize.Height));
                points.Add(new Point(Width - markSize.Width - textSize.Width, Height - markSize.Height));
            }
            else
            {
                points.Add(new Point(0 + markSize.Width, Height - markSize.Height - textSize.Height));
                points.Add(new Point(0 + markSize.Width + textSize.Width, Height - markSize.Height));
                points.Add(new Point(0 + markSize.Width, Height - markSize.Height));
            }

            return points;
        }

        /// <summary>
        /// 排紙ページのカラーモード (インライン紙ではない場合はCOMM_COLOR_MODE_AUTOが返却される)
        /// </summary>
        public CommonInfoEnum.COMM_COLOR_MODE ColorMode
        {
            // Enum.Parse throws if the stored string is not a member name.
            get { return Contains("ColorMode") ? (CommonInfoEnum.COMM_COLOR_MODE)Enum.Parse(typeof(CommonInfoEnum.COMM_COLOR_MODE), Get<string>("ColorMode"), false) : CommonInfoEnum.COMM_COLOR_MODE.AUTO; }
        }

        /// <summary>
        /// 初期化関数
        /// </summary>
        /// <param name="dict">ページ情報</param>
        /// <param name="LogicalImageItemList">プレビュー画像のリスト</param>
        /// <param name="bookBind">ブック/ブック連結</param>
        /// <param name="pageFrameVisible">集合要素の枠組みの表示</param>
        /// <param name="cropRegiMarkType">トリムマーク印刷</param>
        public PhysicalPagePreviewModel(PropDict dict, LogicalImageItemList LogicalImageItemList, int bookBind, Visibility pageFrameVisible = Visibility.Collapsed, CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE cropRegiMarkType = CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE.COMM_CROP_REGI_MARK_TYPE_NONE)
            : base(dict)
        {
            // A null image list is replaced by an empty one, so the lookups below never see null.
            if (LogicalImageItemList == null)
            {
                LogicalImageItemList = new LogicalImageItemList();
            }

            int angle = dict.Get<int>("Angle");
            // MaxWidth is 0 at this point, so this always runs. Rotations of 90 and 270 swap width
            // and height. The dictionary's own values are read, not the swapped blank-sheet
            // values.
            if (dict.Contains("Width") || MaxWidth == 0)
            {
                MaxWidth = (angle == 90 || angle == 270) ? dict.Get<int>("Height") : dict.Get<int>("Width");
            }
            if (dict.Contains("Height") || MaxHeight == 0)
            {
                MaxHeight = (angle == 90 || angle == 270) ? dict.Get<int>("Width") : dict.Get<int>("Height");
            }

            var logicalItemList = new ObservableCollection<LogicalItemPreviewModel>();
            // A missing or empty item array leaves LogicalItems empty but never null.
            if (Contains("LogicalItemArray") && Get<PropArray>("LogicalItemArray").Length > 0)
            {
                Get<PropArray>("LogicalItemArray").item.ToList().ForEach((i) =>
                {
                    var item = new LogicalItemPreviewModel((PropDict)i, bookBind, cropRegiMarkType);
                    item.PageBorderVisibility = pageFrameVisible;

                    logicalItemList.Add(item);
                });
            }

            LogicalItems = logicalItemList;

            // プレビュー画像設定
            SetLogicalImageList(LogicalImageItemList, null);

            // モノクロページの場合「陰刷から合成」をグレースケールに変換する
            if (IsGrayScalePage(LogicalImageItemList))
            {
                foreach (var item in LogicalItems)
                {
                    if (item.ItemType == LogicalItemTypes.PARTS_TYPE_IMPOSITION_COLOR_SAMPLE)
                    {
                        item.Image = BitmapConverter.ConvertGrayScale(item.Image);
                    }
                }
            }

            // This comes last; the dummy view-box overrides read _originalDict, which is only set
            // here.
            SetOriginalDict(dict);
        }

        public void SetLogicalImageList(LogicalImageItemList LogicalImageItemList, Action updateAction = null)
        {
            foreach (LogicalItemPreviewModel logicalItem in LogicalItems)
            {
                var imgInfo = LogicalImageItemList.GetLogicalImageInfo(logicalItem);
                if (imgInfo != null)
                {
                    // Mono sheets use the exception preview image.
                    if (IsExceptionGrayPage)
                    { 
                        logicalItem.Image = imgInfo.ExceptionPreviewImage;
                    }
                    else
                    {
                        logicalItem.Image = imgInfo.PreviewImage;
                    }

                    // Runs once for each item that found an image, not once per call.
                    if (updateAction != null) updateAction();
                }
            }
        }

        /// <summary>
        /// モノクロページかどうか
        /// </summary>
        /// <param name="LogicalImageItemList">ページ情報</param>
        /// <returns>モノクロページならTrue</returns>
        public bool IsGrayScalePage(LogicalImageItemList LogicalImageItemList)
        {
            // Otherwise only the first page item's gray flag is used, and a sheet with no page
            // item counts as color.
            if (ColorMode == CommonInfoEnum.COMM_COLOR_MODE.MODE_GRAY)
            {
                return true;
            }

            bool isGreyMode = false;
            foreach (var item in LogicalItems)
            {
                if (item.ItemType == LogicalItemTypes.PARTS_TYPE_LOGICAL_PAGE)
                {
                    // Assumes the lookup returns a result for every page number.
                    isGreyMode = LogicalImageItemList.GetLogicalPageInfo((uint)item.PageNumber).IsGrayScale;

                    break;
                }
            }

            return isGreyMode;
        }

        /// <summary>
        /// モノクロ例外ページかどうか
        /// </summary>
        public bool IsExceptionGrayPage
        {
            get
            {
                // 白紙の場合は常にモノクロとする
                return ColorMode == CommonInfoEnum.COMM_COLOR_MODE.MODE_GRAY;
            }
        }

        /// <summary>
        /// 自身及び配下の要素の表示モードを一括変更する
        /// </summary>
        /// <param name="mode">表示モード</param>
        public void ChangeItemDisplayMode(DISPLAY_MODE mode)
        {
            // Set on the sheet first so its blank-text visibility refreshes, then pushed to each
            // item.
            this.PageDisplayMode = mode;
            foreach (var logicalItem in LogicalItems)
            {
                logicalItem.PageDisplayMode = mode;
            }
        }

        private int _sheetOffsetX;
        public int SheetOffsetX
        {
            get { return this._sheetOffsetX; }
            set
            {
                this._sheetOffsetX = value;
                OnPropertyChanged("SheetOffsetX");
            }
        }

        private int _sheetOffsetY;
        public int SheetOffsetY
        {
            get { return this._sheetOffsetY; }
            set
            {
                this._sheetOffsetY = value;
                OnPropertyChanged("SheetOffsetY");
            }
        }

        /// <summary>
        /// ページ属性を強制的に変更することが可能かどうか
        /// </summary>
        private bool _sizeChangeEnable = true;
        public bool SizeChangeEnable
        {
            get { return _sizeChangeEnable; }
            set { _sizeChangeEnable = value; }
        }

        public virtual void ClearThumbnailImage()
        {
            foreach (var logicalItem in LogicalItems)
            {
                // Only page and form-watermark parts are cleared; other parts keep their images.
                if (logicalItem.IsLogicalPagePart || logicalItem.IsFormWaterMarkParts)
                {
                    logicalItem.Image = null;
                }
            }
        }


        public override void Load(Action<bool> completed)
        {
            // The page's values come in through the constructor's dictionary.
            completed(true);
        }

        public override void Apply(Action<bool> completed)
        {
            // Nothing is saved here; the values are handed on through ToPropDict.
            completed(true);
        }

        public PropDict ToPropDict()
        {
            PropDict dict = new PropDict();
            // Modified values are merged after the originals, so they take precedence.
            dict.Merge(this._originalDict);
            dict.Merge(_modifiedDict);

            return dict;
        }

        public void OutputLayoutInfoLog()
        {
            var message = "\nPhysicalLayoutInfo:\n  ";
            // Values of other types are skipped, so nested arrays and dictionaries are not logged.
            foreach (var keyValue in this.ToPropDict().item)
            {
                // int/uint/string/bool 以外は出力しない
                if (keyValue.val is int)
                { message += string.Format("{0}={1} | ", keyValue.key, (int)keyValue.val); }
                if (keyValue.val is uint)
                { message += string.Format("{0}={1} | ", keyValue.key, (uint)keyValue.val); }
                if (keyValue.val is string)
                { message += string.Format("{0}={1} | ", keyValue.key, (string)keyValue.val); }
                if (keyValue.val is bool)
                { message += string.Format("{0}={1} | ", keyValue.key, (bool)keyValue.val); }
            }

            // Assumes "LogicalItemArray" is present and each of its entries is a PropDict.
            var logicalItemArray = this.ToPropDict().Get<PropArray>("LogicalItemArray");
            if (logicalItemArray.item != null && logicalItemArray.item.Count<object>() > 0)
            {
                message += "\n  LogicalItemsLayoutInfo:\n";
                foreach (object logical in logicalItemArray.item)
                {
                    message += "    ";
                    foreach (var keyValue in (logical as PropDict).item)
                    {
                        if (keyValue.val is int)
                        { message += string.Format("{0}={1} | ", keyValue.key, (int)keyValue.val); }
                        if (keyValue.val is uint)
                        { message += string.Format("{0}={1} | ", keyValue.key, (uint)keyValue.val); }
                        if (keyValue.val is string)
                        { message += string.Format("{0}={1} | ", keyValue.key, (string)keyValue.val); }
                        if (keyValue.val is bool)
                        { message += string.Format("{0}={1} | ", keyValue.key, (bool)keyValue.val); }
                    }
                    message += "\n";
                }
            }

            Logger.Info(message);
        }

		public PhysicalPagePreviewModel(PropDict dict, IDictionary<uint, System.Windows.Media.Imaging.BitmapImage> imgDict, int bookBind, Visibility pageFrameVisible = Visibility.Collapsed, CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE  cropRegiMarkType = 0)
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

		public void ClearImage() {
			// Drops each item's image reference only; the sheet's dictionary-backed state is left
			// as is.
			foreach (var m in this.LogicalItems)
				m.Image = null;
		}
    }
}
