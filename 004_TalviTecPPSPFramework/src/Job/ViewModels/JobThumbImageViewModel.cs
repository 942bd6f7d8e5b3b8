using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Media.Imaging;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation.States;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation.Interactivity;
using System.Windows.Controls;
using BitmapImage = System.Windows.Media.Imaging.BitmapImage;


namespace TalviTec.PPSP.Framework.Job.ViewModels
{
    public class JobThumbImageViewModel : ViewModelBase
    {
        #region Define
        public event EventHandler<JobThumbImageExpansionEventArgs> ExpanstionPreview;

        private void OnExpanstionPreview(JobThumbImageExpansionEventArgs e)
        {
            // The handler is copied to a local so an unsubscribe between the check and the call
            // cannot cause a null invoke.
            EventHandler<JobThumbImageExpansionEventArgs> handler = ExpanstionPreview;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        #endregion

        public JobThumbImageViewModel(int imageCount, bool isRasterImage = false)
        {
            _imageCount = imageCount;
            _isRasterImage = isRasterImage;
            // JobId starts at 0, so this assignment does not trigger a load. Setting MemberId to 1
            // does trigger one, and with job 0 that only clears the list.
            this.JobId = 0;
            this.MemberId = 1;

            
            // Double-click handler given to each item. Arguments other than
            // DoubleClickInvokeActionArgs are ignored. The raised event carries the job, the
            // list's member, the 1-based page and the item count.
            _expansionPreview = (parameter) => 
                {
                   if (parameter == null)
                   {
                       return;
                   }
            
                   var args = parameter as DoubleClickInvokeActionArgs;
                   if (args == null)
                   {
                       return;
                   }

                    int pageNum = ThumbImages.GetPageNumber(args.Sender as System.Windows.Controls.Image);
                    OnExpanstionPreview(new JobThumbImageExpansionEventArgs(this.JobId, this.ThumbImages.MemberId, pageNum, this.ThumbImages.ItemCount));
                };
        }

        /// <summary>
        /// Must be paired with RemoveCreateThumbnailEventHandler, because the service keeps a
        /// reference to this handler.
        /// </summary>
        public void AddCreateThumbnailEventHandler()
        {
            ServiceLocator.Event.AddEventHandler("CreateThumbnail", OnThumbnailCreated);
        }

        public void RemoveCreateThumbnailEventHandler()
        {
            ServiceLocator.Event.RemoveEventHandler("CreateThumbnail", OnThumbnailCreated);
        }

        /// <summary>
        /// A 1-based inclusive range such as "5 - 8", or empty when there is no list or no page.
        /// </summary>
        public string IndexString
        {
            get
            {
                if (ThumbImages == null)
                {
                    return "";
                }
                if (ThumbImages.PageCount < 1)
                {
                    return "";
                }
                else
                {
                    return (ThumbImages.StartIndex + 1).ToString() + " - " + (ThumbImages.EndIndex + 1).ToString();
                }
            }
        }

        /// <summary>
        /// This writes the fields directly instead of using the JobId and MemberId setters, so
        /// exactly one load runs however many values change.
        /// </summary>
        public void UpdateJobThumbnailPreview(uint jobId, uint memberId, bool isAutorized, bool isSecurityJob, ulong totalPages)
        {
            _jobId = jobId;
            _memberId = memberId;
            _isAuthrized = isAutorized;
            _isSecurityJob = isSecurityJob;
            this.TotalPageCount = (int)totalPages;
            this.LoadSelectedJobInfo();
        }

        public void LoadSelectedJobInfo()
        {
            // Job 0 means no selection. The list is cleared and the commands and index text are
            // refreshed.
            if (_jobId == 0)
            {
                this.ThumbImages = null;
                // This is called directly with nulls because a cleared list raises no
                // CollectionChanged of its own.
                this.ThumbImages_CollectionChanged(null, null);
                return;
            }

            PropDict prop = new PropDict();
            prop.Add("JobId", _jobId);
            // Member ids are sent only when nonzero. Member 0 asks for the job without a member
            // filter.
            if (_isRasterImage == false)
            {
                if (_memberId != 0)
                {
                    PropArray prArray = new PropArray();
                    prArray.Add(_memberId);
                    prop.Add("MemberIdArray", prArray);
                }
                ServiceLocator.Job.GetCreatedThumbnailImagePage(prop, (result, res) =>
                {
                    // A reply can arrive after the selection has moved to another job. A reply
                    // that lacks JobId or names a different job clears the strip instead of
                    // showing stale pages.
                    if (res.Contains("JobId") == false || _jobId != res.Get<uint>("JobId"))
                    {
                        this.ThumbImages = null;
                        this.ThumbImages_CollectionChanged(null, null);
                        return;
                    }

                    if (result == ServiceResult.OK)
                    {
                        PropArray lastPageArray = res.Get<PropArray>("LastThumbnailExistentPageArray");
                        PropDict record = lastPageArray.Get<PropDict>(0);
                        uint lastPage = record.Get<uint>("LastThumbnailExistentPage");
                        uint memberId = record.Get<uint>("MemberId");
                        PropArray buildArray = null;
                        if (res.Contains("BuildJobPagesArray") == true)
                        {
                            buildArray = res.Get<PropArray>("BuildJobPagesArray");
                        }
                        // Non-raster lists always start at page 1. The member id comes from the
                        // reply's first record, not from the requested _memberId.
                        this.ThumbImages = new ThumbImageList(_jobId, memberId, (int)lastPage, 1, _imageCount, TotalPageCount, _isAuthrized, _isSecurityJob, _expansionPreview, false, buildArray);
                        // The new list has to be subscribed so paging refreshes the commands and
                        // the index text.
                        this.ThumbImages.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(ThumbImages_CollectionChanged);
                        this.ThumbImages_CollectionChanged(null, null);
                    }
                    else
                    {
                        this.ThumbImages = null;
                        this.ThumbImages_CollectionChanged(null, null);
                    }
                });
            }
            else
            {
                prop.Add("IsRaster", true);
                prop.Add("RasterPageCount", this.RasterPageCount);
                ServiceLocator.Job.GetCreatedThumbnailImagePage(prop, (result, res) =>
                {
                    // In the raster path, a reply for another job is dropped and the current strip
                    // is left as it is, without clearing.
                    if (res.Contains("JobId") == false || _jobId != res.Get<uint>("JobId"))
                    {
                        return;
                    }

                    if (result == ServiceResult.OK)
                    {
                        PropArray lastPageArray = res.Get<PropArray>("LastThumbnailExistentPageArray");
                        PropDict record = lastPageArray.Get<PropDict>(0);
                        uint lastPage = record.Get<uint>("LastThumbnailExistentPage");
                        uint startPage = 1;
                        if (record.Contains("FirstThumbnailExistentPage") == true)
                        {
                            startPage = record.Get<uint>("FirstThumbnailExistentPage");
                            // When the device reports a first page, lastPage becomes a count of
                            // pages rather than a page number. For example, first 5 and last 12
                            // give 12 - 5 + 1 = 8 items, captioned 5 to 12.
                            lastPage = record.Get<uint>("LastThumbnailExistentPage") - startPage + 1;
                        }
                        // For raster jobs the member is 0 and the page total equals the item
                        // count, so captions read "n of count".
                        this.ThumbImages = new ThumbImageList(_jobId, 0, (int)lastPage, (int)startPage, _imageCount, (int)lastPage, _isAuthrized, _isSecurityJob, _expansionPreview, true);
                        this.ThumbImages.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(ThumbImages_CollectionChanged);
                        this.ThumbImages_CollectionChanged(null, null);
                    }
                    else
                    {
                        this.ThumbImages = null;
                        this.ThumbImages_CollectionChanged(null, null);
                    }
                });
            }
        }

        /// <summary>
        /// Re-evaluates all four paging commands and the range text after any list change.
        /// </summary>
        private void ThumbImages_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            this.PageTopCommand.OnCanExecuteChanged();
            this.PageEndCommand.OnCanExecuteChanged();
            this.PagePrevCommand.OnCanExecuteChanged();
            this.PageNextCommand.OnCanExecuteChanged();
            this.OnPropertyChanged("IndexString");
        }

        public uint JobId
        {
            get
            {
                return _jobId;
            }
            set
            {
                if (_jobId != value)
                {
                    _jobId = value;
                    this.OnPropertyChanged("JobId");
                    this.LoadSelectedJobInfo();
                    this.OnPropertyChanged("IndexString");
                }
            }
        }

        public uint RasterPageCount
        {
            get;
            set;
        }

        public uint MemberId
        {
            get
            {
                return _memberId;
            }
            set
            {
                if (_memberId != value)
                {
                    _memberId = value;
                    this.OnPropertyChanged("MemberId");
                    this.LoadSelectedJobInfo();
                    this.OnPropertyChanged("IndexString");
                }
            }
        }
        public bool IsAutorized
        {
            get
            {
                return _isAuthrized;
            }
            set
            {
                if (_isAuthrized != value)
                {
                    _isAuthrized = value;
                }
            }
        }
        public bool IsSecurityJob
        {
            get
            {
                return _isSecurityJob;
            }
            set
            {
                if (_isSecurityJob != value)
                {
                    _isSecurityJob = value;
                }
            }
        }

        public int TotalPageCount
        {
            get;
            set;
        }
        public ThumbImageList ThumbImages
        {
            get
            {
                return _thumbImages;
            }
            set
            {
                _thumbImages = value;
                this.OnPropertyChanged("ThumbImages");
            }
        }

        public DelegateCommand PageTopCommand
        {
            get
            {
                return _pageTopCommand
                    ?? (_pageTopCommand = new DelegateCommand(
                    () =>
                    {
                        _thumbImages.MoveToFirstPage();
                        this.OnPropertyChanged("IndexString");
                    },
                    () =>
                    {
                        // Top and previous are disabled on the first page and when there is no
                        // list.
                        return _thumbImages != null && _thumbImages.PageIndex != 0;
                    }));
            }
        }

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
                        return _thumbImages != null && _thumbImages.PageIndex != 0;
                    }));
            }
        }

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
                        // Next and end are disabled on the last page (PageCount - 1).
                        return _thumbImages != null && ! (_thumbImages.PageIndex == _thumbImages.PageCount - 1);
                    }));
            }
        }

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
                        return _thumbImages != null && !(_thumbImages.PageIndex == _thumbImages.PageCount - 1);
                    }));
            }
        }

        #region PhoneClient
        /// <summary>
        /// Server event entry point. Events arriving while no list is loaded are dropped.
        /// </summary>
        public void OnThumbnailCreated(ServerEventArgs e)
        {
            if (_thumbImages == null)
            {
                return;
            }

            _thumbImages.OnThumbnailCreated(e);
        }
        #endregion

        private void UpdateDisplayPropery()
        {
            this.OnPropertyChanged("IndexString");
            this.OnPropertyChanged("PageNumberVisibility");
            this.OnPropertyChanged("ThumbImages");
            this.OnPropertyChanged("CurrentPageNumber");
            this.OnPropertyChanged("TotalPageCount");
            this.OnPropertyChanged("DisplayTotalPageCount");
            this.OnPropertyChanged("PageIndexVisibility");
            this.OnPropertyChanged("PreviewBorderVisibility");
        }

        /// <summary>
        /// Changing this raises change notifications for all display properties, including ones not
        /// declared here.
        /// </summary>
        public bool IsEnableLargePreview
        {
            get
            {
                return _isEnableLargePreview;
            }
            set
            {
                _isEnableLargePreview = value;
                this.UpdateDisplayPropery();
            }
        }

        #region define
        private bool _isRasterImage;
        private int _imageCount;
        private uint _jobId;
        private uint _memberId;
        private bool _isAuthrized;
        private bool _isSecurityJob;
        private ThumbImageList _thumbImages;
        private DelegateCommand _pageTopCommand;
        private DelegateCommand _pagePrevCommand;
        private DelegateCommand _pageNextCommand;
        private DelegateCommand _pageEndCommand;
        private Action<object> _expansionPreview;
        private bool _isEnableLargePreview;
        #endregion

        #region ThumbImage
        /// <summary>
        /// A paged view over one placeholder item per page. Images are filled in lazily per visible
        /// page from device replies and server events.
        /// </summary>
        public class ThumbImageList : NotificationObject, IEnumerable<ThumbImageItem>, IEnumerable, IPagedCollectionView, INotifyCollectionChanged
        {
            #region Define
            private Action<object> _doubleClickAction = null;
            private uint _jobId;
            private uint _memberId;
            private bool _isAuthorized;
            private bool _isSecurityJob;
            private bool _isRasterImage;
            private PropArray _buildJobPagesArray;
            private int _startPage;
            #endregion
            #region PagedCollectionView実装

            #region メンバ変数

            private bool _isPageChanging;
            private int _pageIndex;

            #endregion

            #region コンストラクタ

            /// <summary>
            /// count is the fallback item count, startPage is the first device page number, and
            /// pageSize is the number of items shown at once. Moving to the first page here starts
            /// loading right away.
            /// </summary>
            public ThumbImageList(uint id, uint member, int count, int startPage, int pageSize, int totalJobPages,
                bool isAuthorized = true, bool isSecurityJob = false, Action<object> doubleClickAction = null, bool isRasterImage = false,
                PropArray buildJobPagesArray = null)
            {
                _jobId = id;
                _memberId = member;
                _pageIndex = 0;
                _isAuthorized = isAuthorized;
                _isSecurityJob = isSecurityJob;
                _isRasterImage = isRasterImage;
                _startPage = startPage;
                _doubleClickAction = doubleClickAction;
                _buildJobPagesArray = buildJobPagesArray;
                this.PageSize = pageSize;
                this.TotalJobPages = totalJobPages;
                this.Items = new List<ThumbImageItem>();
                int thumbImageCount = count;
                // Item count precedence: a nonzero totalJobPages wins. Otherwise the PageCount of
                // the build record whose MemberId matches is used. Otherwise the count argument is
                // used. When several records match, the last one wins.
                if (totalJobPages != 0)
                {
                    thumbImageCount = totalJobPages;
                }
                else if (_buildJobPagesArray != null)
                {
                    for (uint i = 0; i < _buildJobPagesArray.Length; i++)
                    {
                        var record = _buildJobPagesArray.item[i] as PropDict;
                        var mId = record.Get<uint>("MemberId");
                        if (member == mId)
                        {
                            thumbImageCount = (int)record.Get<uint>("PageCount");
                        }
                    }
                }
                for (int i = 0; i < thumbImageCount; i++)
                {
                    this.Items.Add(new ThumbImageItem());
                }
                this.MoveToFirstPage();
            }
            #endregion

            public uint MemberId
            {
                get { return _memberId; }
            }

            #region IEnumerable<ThumbImageItem> メンバ

            List<ThumbImageItem> Items { get; set; }

            public IEnumerator<ThumbImageItem> GetEnumerator()
            {
                // This yields only the PageSize items of the current page, stopping early on a
                // short last page.
                for (int i = 0; i < this.PageSize;i++ )
                {
                    if (this.PageSize * this.PageIndex + i >= this.TotalItemCount)
                    {
                        break;
                    }

                    yield return this.Items[this.PageSize * this.PageIndex + i];
                }
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                foreach (var item in this)
                {
                    yield return item;
                }
            }

            #endregion

            /// <summary>
            /// このコレクションでページ移動ができるかどうかを取得する
            /// </summary>
            public bool CanChangePage
            {
                get { return true; }
            }

            /// <summary>
            /// 現在ページ移動処理中かどうかを取得する
            /// ページ移動処理中はtrue、そうでない場合はfalseを返す
            /// </summary>
            public bool IsPageChanging
            {
                get
                {
                    return this._isPageChanging;
                }
                private set
                {
                    if (this._isPageChanging != value)
                    {
                        this._isPageChanging = value;
                        this.OnPropertyChanged("IsPageChanging");
                    }
                }
            }

            public int ItemCount { get { return this.Items.Count; } }

            /// <summary>
            /// 最初のページ移動する。
            /// ページ移動が成功した場合はtrue、失敗した場合はfalseを返します。
            /// </summary>
            public bool MoveToFirstPage()
            {
                return this.MoveToPage(0);
            }

            /// <summary>
            /// 最後のページへ移動する
            /// ページ移動が成功した場合はtrue、失敗した場合はfalseを返します。
            /// </summary>
            public bool MoveToLastPage()
            {
                return this.MoveToPage(this.PageCount - 1);
            }

            /// <summary>
            /// 次のページへ移動する
            /// ページ移動が成功した場合はtrue、失敗した場合はfalseを返します。
            /// </summary>
            public bool MoveToNextPage()
            {
                return this.MoveToPage(this.PageIndex + 1);
            }

            /// <summary>
            /// 前のページへ移動する
            /// ページ移動が成功した場合はtrue、失敗した場合はfalseを返します。
            /// </summary>
            public bool MoveToPreviousPage()
            {
                return this.MoveToPage(this.PageIndex - 1);
            }

            /// <summary>
            /// 指定したページへ移動する
            /// ページ移動が成功した場合はtrue、失敗した場合はfalseを返します。
            /// </summary>
            /// <param name="pageIndex">ページ番号:0起点</param>
            public bool MoveToPage(int pageIndex)
            {
                // Out-of-range indexes and empty lists return false before any state or event
                // changes.
                if (pageIndex < 0 || this.PageCount <= pageIndex)
                {
                    return false;
                }

                if (this.TotalItemCount <= 0)
                {
                    return false;
                }

                this.IsPageChanging = true;

                var e = new PageChangingEventArgs(pageIndex);
                this.OnPageChanging(e);
                // A PageChanging handler can cancel the move. PageIndex and the index range then
                // stay as they were.
                if (e.Cancel)
                {
                    this.IsPageChanging = false;
                    return false;
                }

                // This computes the inclusive item range of the page. PageSize 4 with page 2 gives
                // 8 to 11. With 10 items, EndIndex is clamped to 9.
                this.StartIndex = pageIndex * this.PageSize;
                this.EndIndex = (pageIndex + 1) * this.PageSize - 1;
                if (this.TotalItemCount <= this.EndIndex)
                {
                    this.EndIndex = this.TotalItemCount - 1;
                }
                
                // Only items without an image go to the device. Items that already have one just
                // get any missing caption, page number or double-click action filled in, so paging
                // back does not fetch again.
                for (int i = StartIndex; i <= EndIndex; i++)
                {
                    if (Items[i].Image == null)
                    {
                        GetThumbImageData(i);
                    }
                    else
                    {
                        if (Items[i].Caption == null)
                        {
                            if (this.TotalJobPages != 0)
                            {
                                Items[i].Caption = string.Format(ApplicationStrings.jobDetail_page_caption_lbl, (i + 1), this.TotalJobPages);
                            }
                            else
                            {
                                Items[i].Caption = (i + 1).ToString();
                            }
                        }
                        if (Items[i].PageNumber == 0)
                        {
                            Items[i].PageNumber = i + 1;
                        }
                        if (Items[i].ExpansionPreview == null)
                        {
                            Items[i].ExpansionPreview = _doubleClickAction;
                        }
                    }
                }

                this.PageIndex = pageIndex;
                this.IsPageChanging = false;
                // Reset makes bindings re-enumerate, and the enumerator yields only the current
                // page's items.
                this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));

                return true;
            }

            private void GetThumbImageData(int index)
            {
                if (this.TotalJobPages != 0)
                {
                    // The caption shows the device page number (index + _startPage), while
                    // PageNumber stays 1-based by position. The two differ for raster lists that
                    // start after page 1.
                    Items[index].Caption = string.Format(ApplicationStrings.jobDetail_page_caption_lbl, (index + _startPage), this.TotalJobPages);
                }
                else
                {
                    Items[index].Caption = (index + _startPage).ToString();
                }
                Items[index].PageNumber = index + 1;
                //プレビューサービス未使用
                if (JobInfo.Current.EnablePreview == false)
                {
                    Items[index].Image = (BitmapImage)System.Windows.Application.Current.Resources["Icon_Job_MaxPreviewCountOver"];
                    Items[index].ExpansionPreview = _doubleClickAction;
                }
                else
                {
                    uint pageCount;
                    uint i;
                    PropDict prDict;
                    // Secured jobs show a lock placeholder unless the logon level is Device. This
                    // check runs before authorization.
                    if (_isSecurityJob == true && SystemState.LogonState.CurrentLevel != LogonLevel.Device)
                    {
                        Items[index].Image = (BitmapImage)System.Windows.Application.Current.Resources["Icon_Job_SecureThumb"];
                        Items[index].ExpansionPreview = _doubleClickAction;
                    }
                    else if (_isAuthorized == true)
                    {
                        if (_isRasterImage == false)
                        {
                            uint mId = _memberId;
                            uint pageNum = (uint)(index + 1);
                            if (_buildJobPagesArray != null && this.TotalJobPages != 0)
                            {
                                pageCount = 0;
                                // This maps a flat item index onto a member and a page within that
                                // member by walking the cumulative PageCount values. With counts
                                // [3, 4], index 5 reaches the second record (3 + 4 > 5), so
                                // pageNum = 6 - 3 = 3.
                                for (i = 0; i < _buildJobPagesArray.Length; i++)
                                {
                                    prDict = _buildJobPagesArray.item[i] as PropDict;
                                    if (pageCount + prDict.Get<uint>("PageCount") > index)
                                    {
                                        mId = prDict.Get<uint>("MemberId");
                                        pageNum = (uint)(index + 1) - pageCount;
                                        break;
                                    }
                                    else
                                    {
                                        pageCount = pageCount + prDict.Get<uint>("PageCount");
                                    }
                                }
                            }
                            //Id,ページ番号取得
                            this.IsExistThumbnail(_jobId, mId, pageNum, (exist) =>
                            {
                                if (exist == false)
                                {
                                    //サムネイルが存在しなければCreate要求実行
                                    PropDict p = new PropDict();
                                    p.Add("JobId", _jobId);
                                    p.Add("CepId", (uint)0);
                                    // The create request sends member 0 when there is no build
                                    // array. Otherwise it sends the member resolved above.
                                    p.Add("MemberId", _buildJobPagesArray == null ? (uint)0 : mId);
                                    p.Add("StartPage", pageNum);
                                    p.Add("EndPage", pageNum);
                                    // The reply is ignored. The finished image arrives through the
                                    // "CreateThumbnail" server event, which reaches
                                    // OnThumbnailCreated only while AddCreateThumbnailEventHandler
                                    // is registered.
                                    ServiceLocator.Job.CreateThumbnailImage(
                                        p, (_ret, _res) =>
                                        {
                                            //何もしない。イベントで取得する
                                        });
                                }
                                else
                                {
                                    ServiceLocator.File.GetJobThumbnailImage(_jobId, mId, (int)pageNum, (int)pageNum, null, (result, page, bmp) =>
                                    {
                                        if (result == ServiceResult.OK)
                                        {
                                            //デバイスに格納したThumbnailを取得できた場合には、以後の処理に行う。
                                            Items[index].Image = bmp.Image;
                                            Items[index].ExpansionPreview = _doubleClickAction;
                                        }
                                        else
                                        {
                                            Logger.Error("failed to get job thumbnail: id={0}, page={1}: {2}", _jobId, page, result);
                                            // On failure the caption is replaced by a failure
                                            // text. Double-click still opens the preview.
                                            Items[index].Caption = ApplicationStrings.jobDetail_page_getfailed_lbl;
                                            Items[index].ExpansionPreview = _doubleClickAction;
                                        }
                                    });
                                }
                            });
                        }
                        else
                        {
                            int page = index + _startPage;
                            ServiceLocator.File.GetJobRasterThumbnailImage(_jobId, page, page, null, (result, p, bmp) =>
                            {
                                if (result == ServiceResult.OK)
                                {
                                    Items[index].Image = bmp.Image;
                                    // Raster thumbnails are shown rotated by 90 degrees.
                                    Items[index].ImageAngle = 90;   //画像を回転させるため
                                    Items[index].ExpansionPreview = _doubleClickAction;
                                }
                                else
                                {
                                    Logger.Error("failed to get job thumbnail: id={0}, page={1}: {2}", _jobId, p, result);
                                    Items[index].Caption = ApplicationStrings.jobDetail_page_getfailed_lbl;
                                    Items[index].ExpansionPreview = _doubleClickAction;
                                }

                            });
                        }
                    }
                    else
                    {
                        Items[index].Image = (BitmapImage)System.Windows.Application.Current.Resources["Icon_Job_AuthThumb"];
                        Items[index].ExpansionPreview = _doubleClickAction;
                    }
                }
            }

            public void IsExistThumbnail(uint jobId, uint memberId, uint pageNo, Action<bool> completed)
            {
                PropDict prDict = new PropDict();
                prDict.Add("JobId", jobId);
                prDict.Add("MemberId", memberId);
                prDict.Add("PageNo", pageNo);
                ServiceLocator.Job.GetExistThumbnailImagePage(
                prDict, (ret, res) =>
                {
                    // A failed call or a missing IsExist key counts as "not existing", which leads
                    // to a create request.
                    completed(ret == ServiceResult.OK && res.Contains("IsExist") && res.Get<bool>("IsExist"));
                });
            }

            public void OnThumbnailCreated(ServerEventArgs e)
            {
                //プレビューサービス未使用の場合
                if (JobInfo.Current.EnablePreview == false)
                {
                    return;
                }
                uint jobId = e.args.Get<uint>("JobId");
                uint memberId = e.args.Get<uint>("MemberId");
                uint startPage = e.args.Get<uint>("StartPage");
                uint endPage =e.args.Get<uint>("EndPage");
                // Page numbers are 1-based, so 0 in either bound means an invalid range.
                if(startPage == 0 || endPage == 0)
                {
                    // ページ番号が不正な場合は何もしない
                    return;
                }
                uint j, k;
                PropDict p;
                // A member id of 0 in the event is treated as member 1. It is compared against
                // build records and used in the fetch with that value.
                if (memberId == 0)
                {
                    memberId = 1;
                }
                // Events for other jobs are ignored because the service raises them for any job.
                if (jobId == _jobId)
                {
                    for (uint page = startPage; page <= endPage; page++)
                    {
                        uint pageNum = page;

                        // Event pages greater than the item count are skipped. The bound is
                        // checked on pageNum before the member offset is added.
                        if (Items.Count >= pageNum)
                        {
                            int itemsIndex = (int)pageNum - 1;
                            if (_buildJobPagesArray != null && this.TotalJobPages != 0)
                            {
                                k = 0;
                                // This is the reverse of the mapping in GetThumbImageData. The
                                // item index is the page total of the members listed before this
                                // one, plus pageNum - 1. Member pages [3, 4] with the event for
                                // the second member's page 3 give index 3 + 3 - 1 = 5.
                                for (j = 0; j < _buildJobPagesArray.Length; j++)
                                {
                                    p = _buildJobPagesArray.item[j] as PropDict;
                                    if (p.Get<uint>("MemberId") == memberId)
                                    {
                                        itemsIndex = (int)(k + pageNum) - 1;
                                        break;
                                    }
                                    else
                                    {
                                        k = k + p.Get<uint>("PageCount");
                                    }
                                }
                            }
                            ServiceLocator.File.GetJobThumbnailImage(_jobId, memberId, (int)pageNum, (int)pageNum, null, (result, pg, bmp) =>
                            {
                                if (result == ServiceResult.OK)
                                {
                                    // This re-checks the bound inside the callback because
                                    // itemsIndex can include a member offset.
                                    if (itemsIndex < Items.Count<ThumbImageItem>())
                                    {
                                        Items[itemsIndex].Image = bmp.Image;
                                        Items[itemsIndex].ExpansionPreview = _doubleClickAction;
                                    }
                                }
                                else
                                {
                                    Logger.Error("failed to get job thumbnail: id={0}, page={1}: {2}", _jobId, pg, result);
                                    if (itemsIndex < Items.Count<ThumbImageItem>())
                                    {
                                        Items[itemsIndex].Caption = ApplicationStrings.jobDetail_page_getfailed_lbl;
                                        Items[itemsIndex].ExpansionPreview = _doubleClickAction;
                                    }
                                }
                            });

                        }
                    }
                }
            }

            public int PageIndex
            {
                get
                {
                    return this._pageIndex;
                }
                private set
                {
                    this._pageIndex = value;

                    this.OnPageChanged(new EventArgs());
                    this.OnPropertyChanged("PageIndex");
                }
            }


            public int PageSize
            {
                get;
                set;
            }

            public int TotalItemCount
            {
                get
                {
                    return this.Items.Count;
                }
            }


            public int PageCount
            {
                get
                {
                    // Rounds up, so 10 items with PageSize 4 give 3 pages.
                    return (int)Math.Ceiling((double)this.TotalItemCount / (double)this.PageSize);
                }
            }

            public int TotalJobPages
            {
                get;
                set;
            }

            public int StartIndex
            {
                get;
                private set;
            }

            public int EndIndex
            {
                get;
                private set;
            }

            public event EventHandler<EventArgs> PageChanged;
            public event EventHandler<PageChangingEventArgs> PageChanging;
            public event NotifyCollectionChangedEventHandler CollectionChanged;

            protected void OnPageChanged(EventArgs e)
            {
                if (this.PageChanged != null)
                    this.PageChanged(this, e);
            }

            protected void OnPageChanging(PageChangingEventArgs e)
            {
                if (this.PageChanging != null)
                    this.PageChanging(this, e);
            }

            protected void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
            {
                if (this.CollectionChanged != null)
                    this.CollectionChanged(this, e);
            }
            #endregion

            #region PagedCollection拡張されたメソッド
            /// <summary>
            /// Returns the 1-based PageNumber for a double-clicked image. It uses the DataContext
            /// first and falls back to matching the image source. It returns 0 for null or when no
            /// item matches.
            /// </summary>
            public int GetPageNumber(Image img)
            {
                if (img == null)
                {
                    return 0;
                }
                if (img.DataContext is ThumbImageItem)
                {
                    return (img.DataContext as ThumbImageItem).PageNumber;
                }

                ThumbImageItem item = Items.FirstOrDefault<ThumbImageItem>((i) =>
                {
                    return i != null && i.Image != null && i.Image.Equals(img.Source);
                });
                if (item == null)
                {
                    return 0;
                }
                else
                {
                    return item.PageNumber;
                }
            }
            #endregion
        }
        public class ThumbImageItem : NotificationObject
        {
            private BitmapImage _image;
            private string _caption;
            private Action<object> _expansionPreview;
            private int _angle;

            public BitmapImage Image
            {
                get
                {
                    return _image;
                }
                set
                {
                    _image = value;
                    this.OnPropertyChanged("Image");
                }
            }
            public string Caption
            {
                get
                {
                    return _caption;
                }
                set
                {
                    _caption = value;
                    this.OnPropertyChanged("Caption");
                }
            }
            public int PageNumber
            {
                get;
                set;
            }
            public Action<object> ExpansionPreview
            {
                get
                {
                    return _expansionPreview;
                }
                set
                {
                    _expansionPreview = value;
                    this.OnPropertyChanged("ExpansionPreview");
                }
            }
            public int ImageAngle
            {
                get
                {
                    return _angle;
                }
                set
                {
                    _angle = value;
                    this.OnPropertyChanged("ImageAngle");
                }
            }
        }
        #endregion
    }
}
