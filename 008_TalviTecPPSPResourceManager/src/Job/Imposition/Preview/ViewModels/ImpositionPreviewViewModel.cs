namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.ViewModels
{
    using TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Models;
    using TalviTec.PPSP.Foundation.Resources.Messages;
    using TalviTec.PPSP.Framework;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Input;
    using TalviTec.PPSP.Framework.ViewModels;

    public class ImpositionPreviewViewModel : ViewModelBase
    {
        private int _selectedPreviewIndex = -1;
        private ObservableCollection<PhysicalPagePreviewModel> _selectedItems = new ObservableCollection<PhysicalPagePreviewModel>();        // Items Sizeパーセント
        /// <summary>
        /// Rows are checked in order, and the first range that holds the zoom percent gives the
        /// thumbnail detail value. Zoom below 50 or above 300 matches no row, and then no
        /// high-detail request is made.
        /// </summary>
        private double _itemSizeParcent = 100;        private readonly List<ResolutionInfoItem> _resolutionInfoList = new List<ResolutionInfoItem>
            {
                new ResolutionInfoItem(280, 300, 100),
                new ResolutionInfoItem(260, 279, 90),
                new ResolutionInfoItem(240, 259, 80),
                new ResolutionInfoItem(220, 239, 70),
                new ResolutionInfoItem(200, 219, 60),
                new ResolutionInfoItem(180, 199, 50),
                new ResolutionInfoItem(160, 179, 40),
                new ResolutionInfoItem(140, 159, 30),
                new ResolutionInfoItem(50, 139, 20)
            };
        public const double PageNumberHeight = 20;
        public const double EdgeHeight = 10;
        private const int MinResolution = 20;
        protected uint _jobId = 0;
        protected Boolean _templateMode = false;

        public ObservableCollection<PhysicalPagePreviewModel> Pages { get; protected set; }
        public int SelectedPreviewIndex
        {
            get
            {
                return _selectedPreviewIndex;
            }
            set
            {
                _selectedPreviewIndex = value;
                OnPropertyChanged("SelectedPreviewIndex");
            }
        }
        public ObservableCollection<PhysicalPagePreviewModel> SelectedItems
        {
            get
            {
                return _selectedItems;
            }
            set
            {
                _selectedItems = value;
                OnPropertyChanged("SelectedItems");
            }
        }
        public int SelectedPreviewListCount
        {
            get
            {
                return (SelectedItems != null) ? SelectedItems.Count : 0;
            }
        }

        /// <summary>
        /// This constructor is for template mode, with no job id. In template mode the context menu
        /// and the rotate control are collapsed.
        /// </summary>
        public ImpositionPreviewViewModel(ObservableCollection<PhysicalPagePreviewModel> models)
        {
            Pages = models;
            _templateMode = true;
        }
        /// <summary>
        /// フレーム表示制御
        /// </summary>
        public Visibility LogicalPageFrameVisibility
        {
            // Write-only. Applies to every logical item of the sheets present at the time of the
            // set; sheets added later are not affected.
            set
            {
                foreach (PhysicalPagePreviewModel page in Pages)
                {
                    foreach (LogicalItemPreviewModel li in page.LogicalItems)
                    {
                        li.PageBorderVisibility = value;
                    }
                }
            }
        }

        public Visibility ContextMenuVisiblity
        {
            get
            {
                return (_templateMode == true) ? Visibility.Collapsed : Visibility.Visible;
            }
            set
            {
            }
        }

        public ImpositionPreviewViewModel(UInt32 jobid, ObservableCollection<PhysicalPagePreviewModel> models)
        {
            _jobId = jobid;
            Pages = models;
            _templateMode = false;
        }
        protected List<int> SelectedSheetNumbers(IEnumerable<PhysicalPagePreviewModel> items)
        {
            List<int> sheetNumbers = new List<int>();
            foreach (PhysicalPagePreviewModel pdl in items)
            {
                sheetNumbers.Add(pdl.PageNumber);
            }
            return sheetNumbers;
        }

        protected Dictionary<int, PhysicalPagePreviewModel> SelectedItemInfo()
        {
            var result = new Dictionary<int, PhysicalPagePreviewModel>();
            SelectedItems.ToList().ForEach(x =>
            {
                // The key is the 1-based position of the selected sheet among the non-blank
                // sheets. A blank or unlisted sheet gets index -1, so its key is 0. Two such items
                // share key 0, and Dictionary.Add then throws on the duplicate.
                int pageNumber = Pages.Where(y => !y.IsBlankSheet).ToList().IndexOf(x) + 1;
                result.Add(pageNumber, x);
            });
            return result;
        }

        protected List<int> SelectedPhysicalPageNumbers(IEnumerable<PhysicalPagePreviewModel> items)
        {
            List<int> sheetNumbers = new List<int>();
            foreach (PhysicalPagePreviewModel pdl in items)
            {
                if (IsDuplex)
                {
                    if (pdl.Side == PhysicalPageSide.FRONT)
                    {
                        // In duplex, each sheet holds two physical pages, so sheet n maps to page
                        // 2n-1 on the front and 2n on the back. For example, sheet 3 gives 5 and
                        // 6.
                        sheetNumbers.Add(pdl.PageNumber * 2 - 1);
                    }
                    else
                    {
                        sheetNumbers.Add(pdl.PageNumber * 2);
                    }
                }
                else
                {
                    sheetNumbers.Add(pdl.PageNumber);
                }
            }
            return sheetNumbers;
        }

        protected List<string> SelectedPhysicalPageRanges(IEnumerable<PhysicalPagePreviewModel> items)
        {
            List<string> sheetNumbers = new List<string>();
            foreach (PhysicalPagePreviewModel pdl in items)
            {
                string str;
                if (IsDuplex)
                {
                    var startPage = pdl.PageNumber * 2 - 1;
                    var endPage = startPage + 1;
                    // The range is capped by the number of non-blank sheets. If the second page of
                    // the pair falls past that count, only the start page is given, so the last
                    // odd sheet gives "5" instead of "5-6".
                    int physicalPageCount = Pages.Where(m => !m.IsBlankSheet).Count();
                    if (endPage <= physicalPageCount)
                    {
                        str = startPage + "-" + endPage;
                    }
                    else
                    {
                        str = "" + startPage;
                    }
                }
                else
                {
                    str = "" + pdl.PageNumber;
                }
                sheetNumbers.Add(str);
            }
            return sheetNumbers;
        }

        /// <summary>
        /// A single DUPLEX sheet makes the whole job count as duplex for page numbering. This is
        /// re-scanned on every read.
        /// </summary>
        protected bool IsDuplex
        {
            get
            {
                foreach (var page in Pages)
                {
                    if (page.Printing == PhysicalPagePrinting.DUPLEX)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Itemsで使用するサイズパーセント
        /// </summary>
        public double ItemSizeParcent
        {
            get
            {
                return _itemSizeParcent;
            }
            set
            {
                _itemSizeParcent = value;
                OnPropertyChanged("ItemSizeParcent");
                OnPropertyChanged("ItemSizeParcentText");
                UpdatePreviewSize();
            }
        }

        public string ItemSizeParcentText
        {
            get
            {
                return string.Format("{0}%", (int)_itemSizeParcent);
            }
        }
        public double PreviewWidth
        {
            get;
            set;
        }
        public double PreviewHeight
        {
            get;
            set;
        }
        public double ItemHeight
        {
            get;
            set;
        }
        public double ItemWidth
        {
            get;
            set;
        }

        public void UpdatePreviewSize()
        {
            int maxwidth = 0;
            int maxheight = 0;

            foreach (var page in Pages)
            {
                int angle = page.Angle;
                // Only one turn is removed, so 450 becomes 90, but 720 stays 720 and counts as
                // unrotated.
                if (angle >= 360)
                {
                    angle -= 360;
                }
                int width;
                int height;
                // Blank sheets keep their unrotated size even when their angle is 90 or 270.
                if (!page.IsBlankSheet)
                {
                    width = (angle == 90 || angle == 270) ? page.Height : page.Width;
                    height = (angle == 90 || angle == 270) ? page.Width : page.Height;
                }
                else
                {
                    width = page.Width;
                    height = page.Height;
                }
                if (maxwidth < width)
                {
                    maxwidth = width;
                }
                if (maxheight < height)
                {
                    maxheight = height;
                }
            }
            // The largest sheet size is converted to points and shown at one fifth. The conversion
            // returns text rounded to 2 decimals, which is parsed back with the current culture.
            double h = (double.Parse(InternationalPreference.Current.ConvertCepToPt(maxheight, 2)) / 5);
            double w = (double.Parse(InternationalPreference.Current.ConvertCepToPt(maxwidth, 2)) / 5);

            double wZoom = _itemSizeParcent / 100;
            double defaultMargin = 0;
            w = w + defaultMargin;

            double newWidth = w * wZoom;
            // The width is rounded down to a multiple of 4. For example, 123.7 becomes 120 and 8
            // stays 8.
            PreviewWidth = newWidth - (newWidth % 4);
            // PreviewHeight keeps the aspect ratio of the largest sheet: maxheight scaled by the
            // same factor that took maxwidth to newWidth. With no pages, or with a largest width
            // of zero, maxwidth is 0 and the height is 0.
            PreviewHeight = (maxwidth == 0) ? 0 : (int)((double)maxheight * (newWidth / maxwidth));

            // With the view turned a quarter turn, the cell swaps axes. The preview width drives
            // the cell height and the preview height drives the cell width. The label allowance is
            // 40 when page sizes are shown and PageNumberHeight otherwise.
            if (CustomAngle == 90 || CustomAngle == 270)
            {
                ItemHeight = PreviewWidth + (AppSettings.Current.ImpositionShowPageSize ? 40 : PageNumberHeight);
                ItemWidth = PreviewHeight + EdgeHeight;
            }
            else
            {
                ItemHeight = PreviewHeight + EdgeHeight + (AppSettings.Current.ImpositionShowPageSize ? 40 : PageNumberHeight);
                ItemWidth = PreviewWidth;
            }

            // Only sheets that allow size changes receive the shared maximum. Other sheets keep
            // their own limits.
            foreach (var page in Pages)
            {
                if (page.SizeChangeEnable)
                {
                    page.MaxWidth = maxwidth;
                    page.MaxHeight = maxheight;
                }
            }
            OnPropertyChanged("PreviewWidth");
            OnPropertyChanged("PreviewHeight");
            OnPropertyChanged("ItemHeight");
            OnPropertyChanged("ItemWidth");
        }

        public event EventHandler RotateAngleHandler;

        /// <summary>
        /// Angleが見えるか
        /// </summary>
        public Visibility VisibilityRotateAngle
        {
            set
            {
            }

            get
            {
                return _templateMode ? Visibility.Collapsed : Visibility.Visible;
            }
        }
        /// <summary>
        /// ページ回転ボタン
        /// </summary>
        private ICommand _RotatePagesCommand = null;

        public ICommand RotatePagesCommand
        {
            get
            {
                // The command is built once on first read and reused after that.
                if (_RotatePagesCommand == null)
                    _RotatePagesCommand = new ActiveDelegateCommand<ImpositionPreviewViewModel>(
                        this, _ =>
                        {
                            // 回転角度を右へ90度回転させる
                            this.CustomAngle += 90;

                            if (RotateAngleHandler != null)
                            {
                                RotateAngleHandler(this, EventArgs.Empty);
                            }

                            // The handler runs before the size is recomputed, so listeners see the
                            // new angle but still the old PreviewWidth and PreviewHeight.
                            this.OnPropertyChanged("Pages");
                            this.OnPropertyChanged("CustomAngle");
                            this.OnPropertyChanged("CustomAngleText");

                            UpdatePreviewSize();
                        });
                return _RotatePagesCommand;
            }
        }

        private int _customAngle;

        public int CustomAngle
        {
            get
            {
                return _customAngle;
            }
            set
            {
                _customAngle = value;
                // Any value of 360 or more resets to 0 rather than wrapping. Adding 90 therefore
                // cycles 0, 90, 180, 270, 0. Setting 450 directly also gives 0.
                if (_customAngle >= 360)
                {
                    _customAngle = 0;
                }
                OnPropertyChanged("CustomAngle");
                OnPropertyChanged("CustomAngleText");
            }
        }
        public string CustomAngleText
        {
            set
            {
                //readonly
            }
            get
            {
                return String.Format(ApplicationStrings.Imposition_CustomAngle_lbl, _customAngle);
            }
        }

        public void ClearAllLogicalImage()
        {
            Pages.ToList().ForEach(p =>
            {
                p.LogicalItems.ToList().ForEach(l =>
                {
                    if (l.ItemType == LogicalItemTypes.PARTS_TYPE_LOGICAL_PAGE
                        || l.ItemType == LogicalItemTypes.PARTS_TYPE_FORM
                        || l.ItemType == LogicalItemTypes.PARTS_TYPE_PHYSICAL_FORM
                        || l.ItemType == LogicalItemTypes.PARTS_TYPE_WATER_MARK
                        || l.ItemType == LogicalItemTypes.PARTS_TYPE_PHYSICAL_WATER_MARK)
                    {
                        // Only page, form and watermark images are dropped. Other item types keep
                        // their images.
                        l.Image = null;
                    }
                });
            });
        }
        #region
        //現在の解像度情報
        // 解像度設定情報
        public class ResolutionInfoItem
        {
            public ResolutionInfoItem(int min ,int max ,int value)
            {
                Min = min;
                Max = max;
                Value = value;
            }

            public int Min { get; private set; }    // 解像度(Min)
            public int Max { get; private set; }    // 解像度(Max)
            public int Value { get; private set; }  // 解像度数値

            public bool Contain(int val)
            {
                return (Min <= val && val <= Max);
            }
        }

        /// <summary>
        /// Returns null when zoom lies outside 50 to 300. The ranges are inclusive, so 139 gives 20
        /// and 140 gives 30.
        /// </summary>
        public ResolutionInfoItem FindResolution(int zoom)
        {
            return _resolutionInfoList.FirstOrDefault(x => x.Contain(zoom));
        }

        //Previews用デリゲート
        //外でデリゲートしてセットする
        public Action<List<PhysicalPagePreviewModel>, int, int ,int > RequestToHighResolutionThumbnail;

        /// <summary>
        /// 高解像度Thumbnail画像更新を実行する場合はtrue
        /// </summary>
        public bool NeedUpdateHighResolution
        {
            get
            {
                return !(FindResolution((int)_itemSizeParcent) == null);
            }
        }

        /// <summary>
        /// 表示されている範囲のリソースサムネイル更新を実行する
        /// </summary>
        /// <param name="startPageIndex">表示先頭にあるプレビューページのインデックス</param>
        /// <param name="endPageIndex">表示されている最終ページのインデックス</param>
        /// <param name="startDisplayIndex">表示の先頭位置からの補正インデックス</param>
        public void UpdateToHighResolutionThumbnail(int startPageIndex , int endPageIndex , int startDisplayIndex)
        {
            ResolutionInfoItem res = _resolutionInfoList.FirstOrDefault(x => x.Contain((int)_itemSizeParcent));
            if (res == null)
                return;

            List<PhysicalPagePreviewModel> vissiblePages = new List<PhysicalPagePreviewModel>();
            // Indices outside Pages are skipped, so the visible range may be passed unclamped.
            for (var index = startPageIndex; index <= endPageIndex; index++)
            {
                if (index > -1 && index < Pages.Count)
                {
                    vissiblePages.Add(Pages[index]);
                }
            }
            if (vissiblePages.Count == 0) return;

            // The offset is clamped into the visible list. For example, with 3 visible pages, 7
            // becomes 2 and -1 becomes 0.
            if (startDisplayIndex < 0)
            {
                startDisplayIndex = 0;
            }
            if (startDisplayIndex >= vissiblePages.Count)
            {
                startDisplayIndex = vissiblePages.Count - 1;
            }

            int maxWidthResolution = res.Value;
            int maxHeightResolution = res.Value;

            // ページ内で最大のロジカルページのLogicalItems内の個数を求める
            int maxLogicalImageCount = 0;
            vissiblePages.ToList().ForEach(p =>
            {
                var count = p.LogicalItems.Count(l => 
                    l.ItemType == LogicalItemTypes.PARTS_TYPE_LOGICAL_PAGE);
                if (maxLogicalImageCount < count)
                {
                    maxLogicalImageCount = count;
                }
            });

            // ロジカルページが多い場合は、表示解像度を落としてパフォーマンス向上させる
            // MinResolution=20 の制限がある
            maxWidthResolution -= (maxLogicalImageCount / 4) * 10;
            maxWidthResolution = (maxWidthResolution < MinResolution) ? MinResolution : maxWidthResolution;

            // Nothing happens unless the delegate has been set from outside.
            if (RequestToHighResolutionThumbnail != null)
            {
                RequestToHighResolutionThumbnail(vissiblePages , startDisplayIndex , maxWidthResolution , maxHeightResolution);
            }
        }
        #endregion

        /// <summary>
        /// ポートレートレイアウトが変更されたときに、ページの表示サイズを切り替える処理を実行する
        /// </summary>
        public void UpdateImpositionShowPageSizes()
        {
            // Sizes are recomputed before each sheet updates its own page-size display, so sheets
            // read the new maximum.
            UpdatePreviewSize();
            foreach (var p in Pages)
            {
                p.UpdateImpositionShowPageSize();
            }
            // UI更新を強制的に実行をリクエストする
            var oldPagesObject = Pages;
            // Setting Pages to null and back makes bindings reload the collection, which is the
            // same object. A single notification with an unchanged reference would not refresh the
            // list.
            Pages = null;
            OnPropertyChanged("Pages");
            Pages = oldPagesObject;
            OnPropertyChanged("Pages");
        }
    }
}
