/*
 * Shows a paged thumbnail preview of one job resource. Setting ResName asks the job service how
 * many thumbnail pages the resource has. The reply builds a ResThumbImageList with one placeholder
 * item per page, and the list fetches images only for the slice on its current page. Four commands
 * move between pages. Their enabled state and the "current / total" IndexString are refreshed each
 * time the list raises a Reset collection change. IsSecurityJob is read only when a list is built,
 * so set it before ResName.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.Job;

using System.Windows.Media.Imaging;
using BitmapImage = System.Windows.Media.Imaging.BitmapImage;

using glinq = System.Linq;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    public class ResThumbImageViewModel : ViewModelBase
    {

		#region private field

		/// <summary>
		/// 資源種別
		/// </summary>
		private int _nType;

		/// <summary>
		/// 印刷物セット識別子
		/// </summary>
		private string _resSet;

		/// <summary>
		/// ページ数
		/// </summary>
		private int _imageCount;

		/// <summary>
		/// 印刷物名称
		/// </summary>
        private string _resName;

        /// <summary>
        /// Is secured job flag.
        /// </summary>
        private bool _isSecurityJob;



        /// <summary>
        /// Holds the current thumbnail list. It is null until a count reply succeeds, and is set
        /// back to null on a failed reply or a null name. Each successful reply replaces it with a
        /// new instance.
        /// </summary>
        private ResThumbImageList _thumbImages = null;

        /// <summary>
        /// Each command is created on first access of its property and then reused. Their
        /// can-execute checks read _thumbImages, so they must be re-queried whenever the list or
        /// its page changes.
        /// </summary>
        private DelegateCommand _pageTopCommand = null;
        private DelegateCommand _pagePrevCommand = null;
        private DelegateCommand _pageNextCommand = null;
        private DelegateCommand _pageEndCommand = null;

		#endregion


		#region コンストラクタ

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="nType">資源種別</param>
        /// <param name="resSet">印刷物セット識別子</param>
        /// <param name="imageCount">1ページに表示するサムネイル数</param>
        public ResThumbImageViewModel(int nType, string resSet, int imageCount)
        {
            _nType = nType;
			_resSet = resSet;
            // This becomes the PageSize of each list built by this view model, that is, how many
            // thumbnails one page shows.
            _imageCount = imageCount;

            // The setter ignores empty values, so this leaves _resName unset and starts no load.
            ResName = "";
        }

		#endregion


		#region properties

        /// <summary>
        /// Yields for example "2 / 5" when PageIndex is 1 and PageCount is 5, because PageIndex is
        /// zero-based.
        /// </summary>
        public string IndexString
        {
            get
            {
                if (ResThumbImages == null)
                {
                    return "";
                }

                // A list with no items has zero pages, and the label is then left blank instead of
                // showing "1 / 0".
                if (ResThumbImages.PageCount < 1)
                {
                    return "";
                }

                return (ResThumbImages.PageIndex + 1) + " / " + ResThumbImages.PageCount;
            }
        }

        /// <summary>
        /// Replaces ResThumbImages asynchronously. A null name clears it at once. Otherwise the
        /// page count comes from the job service, and the list is built in its callback.
        /// </summary>
        protected void LoadSelectedResourceInfo(string resName)
        {
            if (resName == null)
            {
                ResThumbImages = null;
                return;
            }

            // The lambda captures resName, so the callback can tell which request it answers even
            // after ResName has changed again.
            Services.ServiceLocator.Job.GetJobResourceThumbImageCount(_nType,
                                                                       _resSet,
                                                                       resName,
																       (result, pages) =>
																       {
                                                                           // A reply for a resource that is no longer selected is dropped.
                                                                           if (resName != _resName)
                                                                           {
                                                                               return;
                                                                           }
                                                                           // On failure the list is cleared and the handler is
                                                                           // called directly, so all four commands turn
                                                                           // disabled and IndexString goes blank.
                                                                           if (!result)
                                                                           {
                                                                               Logger.Error("failed to get job resource thumbnail count: type={0}, resSet={1}, resName={2}, result={3}", _nType, _resSet, resName, result);
                                                                               ResThumbImages = null;
                                                                               ThumbImages_CollectionChanged(null, null);
                                                                               return;
                                                                           }
                                                                           // With preview disabled only one item is built, and
                                                                           // GetThumbImageData gives it the
                                                                           // Icon_Job_MaxPreviewCountOver image instead of
                                                                           // requesting thumbnails.
                                                                           if (JobInfo.Current.EnablePreview == false)
                                                                           {
                                                                               pages = 1;
                                                                           }
                                                                           ResThumbImages = new ResThumbImageList(_nType, _resSet, resName, (int)pages, _imageCount, _isSecurityJob);
                                                                           ResThumbImages.CollectionChanged += new NotifyCollectionChangedEventHandler(ThumbImages_CollectionChanged);
                                                                           // The list's constructor already moved to page 0 and
                                                                           // raised its Reset before this handler was attached,
                                                                           // so the refresh must be triggered by hand here.
                                                                           ThumbImages_CollectionChanged(null, null);
                                                                       });
        }

        /// <summary>
        /// Ignores sender and arguments, which is why other code calls it with nulls. It only
        /// re-queries the four commands and refreshes the page label.
        /// </summary>
        private void ThumbImages_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.PageTopCommand.OnCanExecuteChanged();
            this.PageEndCommand.OnCanExecuteChanged();
            this.PagePrevCommand.OnCanExecuteChanged();
            this.PageNextCommand.OnCanExecuteChanged();
            this.OnPropertyChanged("IndexString");
        }

		/// <summary>
		/// 資源名称
		/// </summary>
		public string ResName
		{
            get { return _resName; }
            set
            {
                if (_resName != value)
                {
                    // Only a non-empty, changed name starts a load. A list cannot be cleared
                    // through this setter.
                    if (value != string.Empty && value != null)
                    {
                        _resName = value;
                        this.OnPropertyChanged("ResName");

                        // The load finishes later, so the IndexString notification below still
                        // reflects the previous list until the reply arrives.
                        LoadSelectedResourceInfo(_resName);
                        this.OnPropertyChanged("IndexString");
                    }
                }
            }
        }

        /// <summary>
        /// 暗号化設定かどうかを取得または設定します。
        /// </summary>
        public bool IsSecurityJob
        {
            get { return _isSecurityJob; }
            set
            {
                if (_isSecurityJob != value)
                {
                    // Raises no notification. The value matters only when the next count reply
                    // passes it to a new ResThumbImageList.
                    _isSecurityJob = value;
                }
            }
        }

        public ResThumbImageList ResThumbImages
        {
            get { return _thumbImages; }
            set
            {
                // Notifies even when the same instance is assigned, but does not itself re-query
                // the commands.
                _thumbImages = value;
                this.OnPropertyChanged("ResThumbImages");
            }
        }

        /// <summary>
        /// 頭のページへ移動Command
        /// </summary>
        public DelegateCommand PageTopCommand
        {
            get
            {
                return _pageTopCommand
                    ?? (_pageTopCommand = new DelegateCommand(
                                              () =>
                                              {
                                                  // Assumes a non-null list, which the can-execute
                                                  // check below guarantees while the UI honours it.
                                                  _thumbImages.MoveToFirstPage();
                                                  this.OnPropertyChanged("IndexString");
                                              },
                                              () =>
                                              {
                                                  // Enabled only when a list exists and is not already
                                                  // on the first page. PagePrevCommand uses the same
                                                  // test.
                                                  if( _thumbImages != null && 0 != _thumbImages.PageIndex)
                                                  { 
                                                      return true;
                                                  }
                                                  return false;
                                              }));
            }
        }

        /// <summary>
        /// 前のページへ移動Command
        /// </summary>
        public DelegateCommand PagePrevCommand
        {
            get
            {
                return _pagePrevCommand
                    ?? (_pagePrevCommand = new DelegateCommand(
                                              () =>
                                              {
                                                  _thumbImages.MoveToPreviousPage();
                                                  this.OnPropertyChanged("IndexString");
                                              },
                                              () =>
                                              {
                                                  if (_thumbImages != null && 0 != _thumbImages.PageIndex)
                                                  { 
                                                      return true;
                                                  }
                                                  return false;
                                              }));
            }
        }
        /// <summary>
        /// 後のページへ移動Command
        /// </summary>
        public DelegateCommand PageNextCommand
        {
            get
            {
                return _pageNextCommand
                       ?? (_pageNextCommand = new DelegateCommand(
                                                 () =>
                                                 {
                                                     _thumbImages.MoveToNextPage();
                                                     this.OnPropertyChanged("IndexString");
                                                 },
                                                 () =>
                                                 {
                                                     // Enabled only when not on the last page. With
                                                     // PageCount 3 this holds for PageIndex 0 and 1.
                                                     // PageEndCommand uses the same test.
                                                     if (_thumbImages != null && (_thumbImages.PageIndex != (_thumbImages.PageCount - 1)))
                                                     { 
                                                         return true;
                                                     }
                                                     return false;
                                                 }));
            }
        }


        /// <summary>
        /// 最後のページへ移動Command
        /// </summary>
        public DelegateCommand PageEndCommand
        {
            get
            {
                return _pageEndCommand
                    ?? (_pageEndCommand = new DelegateCommand(
                                              () =>
                                              {
                                                  _thumbImages.MoveToLastPage();
                                                  this.OnPropertyChanged("IndexString");
                                              },
                                              () =>
                                              {
                                                  if (_thumbImages != null && (_thumbImages.PageIndex != (_thumbImages.PageCount - 1)))
                                                  { 
                                                      return true;
                                                  }
                                                  return false;
                                              }));
            }
        }

		#endregion


		#region public method


        /// <summary>
        /// A paged view over the thumbnail items of one resource. Enumeration yields only the
        /// current page's slice, and each page change loads the images that slice still lacks.
        /// </summary>
        public class ResThumbImageList : NotificationObject, IEnumerable<ResThumbImageItem>, IPagedCollectionView, INotifyCollectionChanged
        {
            private int _type;
            private string _resSet = "";
            private string _resName = "";
            private int _pageIndex;
            private bool _isPageChanging;
            private bool _isSecurityJob;

            public ResThumbImageList(int type, string resSet, string resName, int count, int pageSize, bool isSecurityJob = false)
            {
                _type = type;
                _resSet = resSet;
                _resName = resName;
                _pageIndex = 0;
                _isSecurityJob = isSecurityJob;

                PageSize = pageSize;

                this.Items = new List<ResThumbImageItem>();
                // Creates one empty placeholder per page reported by the service. Images and
                // captions are filled only when the item's page is shown.
                for (int i = 0; i < count; i++)
                {
                    Items.Add(new ResThumbImageItem());
                }

                // Loads the first page's thumbnails at once. Its events fire before any outside
                // handler can be attached.
                MoveToFirstPage();
            }
            private List<ResThumbImageItem> Items { get; set; }

            public IEnumerator<ResThumbImageItem> GetEnumerator()
            {
                // Yields the current page's slice. With PageSize 3, PageIndex 2 and 7 items, only
                // Items[6] is returned, because index 7 fails the bound check.
                for (int i = 0; i < PageSize && ((PageSize * PageIndex) + i) < TotalItemCount; i++)
                {
                    yield return this.Items[PageSize * PageIndex + i];
                }
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                for (int i = 0; i < PageSize && ((PageSize * PageIndex) + i) < TotalItemCount; i++)
                {
                    yield return this.Items[PageSize * PageIndex + i];
                }
            }

            /// <summary>
            /// Paging is always reported as allowed. Cancelling is possible only through the
            /// PageChanging event.
            /// </summary>
            public bool CanChangePage
            {
                get { return true; }
            }

            public bool IsPageChanging
            {
                get { return this._isPageChanging; }
                private set
                {
                    if (this._isPageChanging != value)
                    {
                        this._isPageChanging = value;
                        this.OnPropertyChanged("IsPageChanging");
                    }
                }
            }

            public int ItemCount
            {
                get { return this.Items.Count; }
            }

            public bool MoveToFirstPage()
            {
                return MoveToPage(0);
            }

            public bool MoveToLastPage()
            {
                return MoveToPage(this.PageCount - 1);
            }

            public bool MoveToNextPage()
            {
                return MoveToPage(this.PageIndex + 1);
            }

            public bool MoveToPreviousPage()
            {
                return MoveToPage(this.PageIndex - 1);
            }

            /// <summary>
            /// Checks the target page and that the list has items, and lets PageChanging handlers
            /// cancel. It then fetches the missing images of the target slice, updates PageIndex
            /// and raises Reset so bindings re-enumerate.
            /// </summary>
            public bool MoveToPage(int pageIndex)
            {
                // Valid indexes run from 0 to PageCount - 1. A move past either end, as from
                // MoveToNextPage on the last page, returns false and leaves the page unchanged.
                if (pageIndex < 0 || PageCount <= pageIndex)
                {
                    return false;
                }

                // An empty list has no page to show. MoveToPage returns false here, so a list
                // built from a zero count stays on page 0.
                if (TotalItemCount <= 0)
                {
                    return false;
                }

                this.IsPageChanging = true;

                PageChangingEventArgs e = new PageChangingEventArgs(pageIndex);
                OnPageChanging(e);
                // A cancelled change returns before PageIndex or any image is touched.
                if (e.Cancel)
                {
                    return false;
                }

                //サムネイル一覧からデータ取得
                int start = pageIndex * PageSize;
                // The last index of the page is clamped to the final item. With PageSize 3 and 7
                // items, page 2 gives start 6 and end 8, clamped to 6.
                int end = ((pageIndex + 1) * PageSize) - 1;
                if (TotalItemCount <= end)
                {
                    end = TotalItemCount - 1;
                }
                for (int i = start; i <= end; i++)
                {
                    // Items that already have an image are skipped, so revisiting a page makes no
                    // new request. An item whose fetch failed keeps a null image and is requested
                    // again on the next visit.
                    if (Items[i].Image == null)
                    {
                        this.GetThumbImageData(i);
                    }
                }

                // The PageIndex setter raises PageChanged and PropertyChanged. Image requests
                // started above may still be pending at this point.
                this.PageIndex = pageIndex;

                this.IsPageChanging = false;
	        	
                // Reset makes the view re-read the enumerator, which now yields the new slice. It
                // also drives the view model's command refresh.
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
                return true;
            }

            /// <summary>
            /// Fills one item: sets its "page n of total" caption, then picks its image by security
            /// state and preview setting.
            /// </summary>
            private void GetThumbImageData(int index)
            {
                //初期化
                Items[index].Caption = string.Format(ApplicationStrings.jobDetail_page_caption_lbl, index + 1, TotalItemCount);

                // Secured jobs show a fixed secure icon to any user below Administrator level, and
                // no thumbnail is requested for them.
                if (_isSecurityJob && (SystemState.LogonState.CurrentLevel != TalviTec.PPSP.Foundation.States.LogonLevel.Administrator))
                {
                    Items[index].Image = (BitmapImage)System.Windows.Application.Current.Resources["Icon_Job_SecureThumb"];
                }
                else
                {
                    if (JobInfo.Current.EnablePreview == true)
                    {
                        
                        // Asks for the single page at index + 1, since the service's page numbers
                        // start at 1 where the list indexes start at 0.
                        Services.ServiceLocator.File.GetJobResThumbnailImage(_type,
                                                           _resSet,
                                                           _resName,
                                                           index + 1,
                                                           index + 1,
                                                           null,
                                                           (result, page, bmp) =>
                                                           {
                                                               // The image is assigned inside the callback. The
                                                               // item raises its own PropertyChanged, so the shown
                                                               // thumbnail updates without another collection
                                                               // change.
                                                               if (ServiceResult.OK == result)
                                                               {
                                                                    //成功
                                                                    Items[index].Image = bmp.Image;
                                                               }
                                                               else
                                                               {
                                                                   //失敗
                                                                   Logger.Error("failed to get job resource thumbnail: type={0}, resSet={1}, resName={2}, page={3}", this._type, this._resSet, this._resName, page, result);

                                                                   // On failure only the caption changes. Image stays
                                                                   // null, which makes MoveToPage retry the item later.
                                                                   Items[index].Caption = ApplicationStrings.jobDetail_page_getfailed_lbl; //サムネイルデータの取得に失敗しました。 キャプション
                                                               }
                                                    });
                    }
                    else
                    {
                        Items[index].Image = (BitmapImage)System.Windows.Application.Current.Resources["Icon_Job_MaxPreviewCountOver"];
                    }
                }
            }

            /// <summary>
            /// Set only by MoveToPage. Each assignment raises PageChanged and then PropertyChanged,
            /// even if the value is unchanged.
            /// </summary>
            public int PageIndex
            {
                get { return _pageIndex; }
                private set
                { 
                    _pageIndex = value; 
                    OnPageChanged(new EventArgs()); 
                    OnPropertyChanged("PageIndex"); 
                }
            }

            public int PageSize
            {
                get;
                set;
            }

            public int TotalItemCount
            {
                get { return this.ItemCount; }
            }

            public int PageCount
            {
                // Rounds up, so a partial last page still counts. 7 items with PageSize 3 give
                // ceil(2.33) = 3 pages, and 0 items give 0.
                get { return (int)Math.Ceiling((double)TotalItemCount / (double)PageSize); }
            }

            public event EventHandler<EventArgs> PageChanged;
            public event EventHandler<PageChangingEventArgs> PageChanging;

            public event NotifyCollectionChangedEventHandler CollectionChanged;

            protected void OnPageChanged(EventArgs e)
            {
                if (this.PageChanged != null)
                {
                    PageChanged(this, e);
                }
            }

            protected void OnPageChanging(PageChangingEventArgs e)
            {
                if (this.PageChanging != null)
                {
                    PageChanging(this, e);
                }
            }

            protected void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
            {
                if (CollectionChanged != null)
                {
                    CollectionChanged(this, e);
                }
            }
        }


        /// <summary>
        /// One thumbnail slot. Both properties notify on every assignment, so images that arrive
        /// late in service callbacks still reach the bound view.
        /// </summary>
        public class ResThumbImageItem : NotificationObject
        {
            private BitmapImage _image;
            private string _caption;

            public BitmapImage Image
            {
                get { return this._image; }
                set
                {
                    this._image = value;
                    this.OnPropertyChanged("Image");
                }
            }

            public string Caption
            {
                get { return this._caption; }
                set
                {
                    this._caption = value;
                    this.OnPropertyChanged("Caption");
                }
            }
        }

		#endregion

    }

}
