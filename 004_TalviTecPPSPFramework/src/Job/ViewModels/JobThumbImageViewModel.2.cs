using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Interactivity;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation.States;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.Framework.Job.ViewModels {
    /// <summary>
    /// 16.2.3.1.2.3 Thumbnail Image Preview View (SD-01021) presentation logic for the view model
    /// </summary>
    public class JobThumbImageViewModel : ViewModelBase {
        /// <summary>
        /// Number of thumbnails per block; passed as the page size of every ThumbImageList built
        /// here.
        /// </summary>
        private int _imageCount;
        private uint _jobId;
        private uint _memberId;
        /// <summary>
        /// These flags are read only when a list is built, so changing them alone does not alter
        /// images already shown.
        /// </summary>
        private bool _isAuthrized;
        private bool _isSecurityJob;
        private ThumbImageList _thumbImages;
        private DelegateCommand _pageTopCommand;
        private DelegateCommand _pagePrevCommand;
        private DelegateCommand _pageNextCommand;
        private DelegateCommand _pageEndCommand;

        /// <summary>
        /// Raised with the job, member, page and thumbnail count when a thumbnail is
        /// double-clicked.
        /// </summary>
        public event EventHandler<JobThumbImageExpansionEventArgs> ExpanstionPreview;

        private void OnExpanstionPreview(JobThumbImageExpansionEventArgs e) {
            if (null != ExpanstionPreview) {
                ExpanstionPreview(this, e);
            }
        }

        /// <summary>
        /// Handed to every ThumbImageList and from there to each item, so all thumbnails share one
        /// double-click handler.
        /// </summary>
        private Action<object> _expansionPreview;

        public JobThumbImageViewModel(int imageCount) {
            _imageCount = imageCount;
            // JobId already starts at 0, so this setter does not reload. MemberId changing from 0
            // to 1 below does reload, and with no job that only clears the list and refreshes the
            // commands.
            this.JobId = 0;
            this.MemberId = 1;

            // Calls without a DoubleClickInvokeActionArgs are ignored. The page resolves to 0 when
            // the sender is not an Image the list can match.
            _expansionPreview = (parameter) => {
                if (null == parameter) {
                    return;
                }
                DoubleClickInvokeActionArgs args = parameter as DoubleClickInvokeActionArgs;
                if (null == args) {
                    return;
                }
                Image img = args.Sender as Image;
                int page = this.ThumbImages.GetPageNumber(img);
                this.OnExpanstionPreview(new JobThumbImageExpansionEventArgs(0 < this.JobId ? this.JobId : 0, ThumbImages.MemberId, page, ThumbImages.ItemCount));
            };

        }

        /// <summary>
        /// Block index string
        /// </summary>
        public string IndexString {
            // Example: block size 6, 14 thumbnails, last block shown: StartIndex 12 and EndIndex
            // clamped to 13 give "13 - 14". An empty list has PageCount 0 and yields an empty
            // label.
            get {
                if (null == ThumbImages) {
                    return "";
                }
                if (ThumbImages.PageCount < 1) {
                    return "";
                }
                return (ThumbImages.StartIndex + 1).ToString() + " - " + (ThumbImages.EndIndex + 1).ToString();
            }
        }

        /// <summary>
        /// update job thumbnail preview
        /// </summary>
        public void UpdateJobThumbnailPreview(uint jobId, uint memberId, bool isAutorized, bool isSecurityJob) {
            // Writes the fields directly rather than through the JobId and MemberId setters, so
            // the job is loaded exactly once for the new combination of values.
            _jobId = jobId;
            _memberId = memberId;
            _isAuthrized = isAutorized;
            _isSecurityJob = isSecurityJob;
            LoadSelectedJobInfo();
        }

        public void LoadSelectedJobInfo() {

            // Job 0 means no job: the list is dropped, and the commands and label are refreshed so
            // navigation disables.
            if (_jobId == 0) {
                this.ThumbImages = null;
                ThumbImages_CollectionChanged(null, null);
                return;
            }

            // The list is replaced only inside the callback, using the PageNum and MemberID the
            // service returns rather than the requested member.
            uint requestJobId = _jobId;
            uint requestMemberId = _memberId;
            ServiceLocator.Job.GetJobThumbImageCount(_jobId, _memberId, (result, dict) => {
                if (requestJobId != _jobId || requestMemberId != _memberId) {
                    return;
                }
                if (result == ServiceResult.Succeeded) {
                    uint page = dict.Get<uint>("PageNum");
                    uint memberId = dict.Get<uint>("MemberID");
                    // TotalPageCount must be set before this call; it is copied into the list and
                    // used in every caption.
                    this.ThumbImages = new ThumbImageList(_jobId, memberId, (int)page, _imageCount, this.TotalPageCount, _isAuthrized, _isSecurityJob, _expansionPreview);
                    // Subscribing lets page moves inside the list refresh the commands and the
                    // label.
                    ThumbImages.CollectionChanged += new NotifyCollectionChangedEventHandler(ThumbImages_CollectionChanged);
                    // Called directly because the list already moved to its first block in its
                    // constructor, before this handler was attached.
                    ThumbImages_CollectionChanged(null, null);
                }
                else {
                    this.ThumbImages = null;
                    ThumbImages_CollectionChanged(null, null);
                }
            });
        }

        /// <summary>
        /// Raises CanExecuteChanged on all four commands and notifies the label. It is also called
        /// with null arguments whenever the list is replaced.
        /// </summary>
        private void ThumbImages_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            this.PageTopCommand.OnCanExecuteChanged();
            this.PageEndCommand.OnCanExecuteChanged();
            this.PagePrevCommand.OnCanExecuteChanged();
            this.PageNextCommand.OnCanExecuteChanged();
            OnPropertyChanged("IndexString");
        }

        /// <summary>
        /// Changing the job reloads thumbnails with the current member and flags.
        /// </summary>
        public uint JobId {
            get { return _jobId; }
            set {
                if (!_jobId.Equals(value)) {
                    _jobId = value;
                    OnPropertyChanged("JobId");
                    LoadSelectedJobInfo();
                    OnPropertyChanged("IndexString");
                }
            }
        }

        public uint MemberId {
            get { return _memberId; }
            set {
                if (!_memberId.Equals(value)) {
                    _memberId = value;
                    OnPropertyChanged("MemberId");
                    LoadSelectedJobInfo();
                    OnPropertyChanged("IndexString");
                }
            }
        }

        /// <summary>
        /// Like IsSecurityJob, this only stores the flag; it takes effect at the next load.
        /// </summary>
        public bool IsAutorized {
            get { return _isAuthrized; }
            set {
                if (!_isAuthrized.Equals(value)) {
                    _isAuthrized = value;
                }
            }
        }

        public bool IsSecurityJob {
            get { return _isSecurityJob; }
            set {
                if (!_isSecurityJob.Equals(value)) {
                    _isSecurityJob = value;
                }
            }
        }

        /// <summary>
        /// Job page total shown in captions. It is read when a list is built, so later changes do
        /// not update existing captions.
        /// </summary>
        public int TotalPageCount {
            get;
            set;
        }

        /// <summary>
        /// Replacing the list does not refresh the commands; callers follow it with
        /// ThumbImages_CollectionChanged.
        /// </summary>
        public ThumbImageList ThumbImages {
            get { return _thumbImages; }
            set {
                _thumbImages = value;
                OnPropertyChanged("ThumbImages");
            }
        }

        #region " Command objects "

        public DelegateCommand PageTopCommand {
            get {
                if (null == _pageTopCommand) {
                    // The execute actions assume a list exists; CanExecute covers that by
                    // returning false while it is null.
                    _pageTopCommand = new DelegateCommand(() => {
                        _thumbImages.MoveToFirstPage();
                        OnPropertyChanged("IndexString");
                    }, () => {
                        // Top and previous are both disabled on the first block.
                        return _thumbImages != null && _thumbImages.PageIndex != 0;
                    });
                }
                return _pageTopCommand;
            }
        }

        public DelegateCommand PagePrevCommand {
            get {
                if (_pagePrevCommand == null) {
                    _pagePrevCommand = new DelegateCommand(() => {
                        _thumbImages.MoveToPreviousPage();
                        OnPropertyChanged("IndexString");
                    }, () => {
                        return _thumbImages != null && _thumbImages.PageIndex != 0;
                    });
                }
                return _pagePrevCommand;
            }
        }

        public DelegateCommand PageNextCommand {
            get {
                if (_pageNextCommand == null) {
                    _pageNextCommand = new DelegateCommand(() => {
                        _thumbImages.MoveToNextPage();
                        OnPropertyChanged("IndexString");
                    }, () => {
                        // Next and end are disabled on the last block; PageCount - 1 is the last
                        // valid index.
                        return _thumbImages != null && _thumbImages.PageIndex != _thumbImages.PageCount - 1;
                    });
                }
                return _pageNextCommand;
            }
        }

        public DelegateCommand PageEndCommand {
            get {
                if (null == _pageEndCommand) {
                    _pageEndCommand = new DelegateCommand(() => {
                        _thumbImages.MoveToLastPage();
                        OnPropertyChanged("IndexString");
                    }, () => {
                        return _thumbImages != null && _thumbImages.PageIndex != (_thumbImages.PageCount - 1);
                    });
                }
                return _pageEndCommand;
            }
        }

        #endregion

        /// <summary>
        /// Holds one item per job thumbnail and exposes only the current block to bindings through
        /// its enumerators. Each move raises a cancellable PageChanging, fills missing images of
        /// the target block, updates PageIndex (raising PageChanged), and raises a Reset so bound
        /// views re-enumerate.
        /// </summary>
        public class ThumbImageList : NotificationObject, IEnumerable<ThumbImageItem>, System.Collections.IEnumerable, IPagedCollectionView, INotifyCollectionChanged {
            #region field 
            uint _jobId;
            uint _memberId;
            bool _isAuthorized;
            bool _isSecurityJob;
            private bool _isPageChanging;
            private int _pageIndex;
            private Action<object> _doubleClickAction;
            #endregion

            #region Constructor

            /// <summary>
            /// count is the number of thumbnails and pageSize the block size. All items are created
            /// empty and the first block is loaded at once, so construction already starts image
            /// requests.
            /// </summary>
            public ThumbImageList(uint id, uint member, int count, int pageSize, int totalJobPages, bool isAuthorized = true, bool isSecurityJob = false, Action<object> doubleClickAction = null ) {
                _jobId = id;
                _memberId = member;
                _pageIndex = 0;
                _isAuthorized = isAuthorized;
                _isSecurityJob = isSecurityJob;
                _doubleClickAction = doubleClickAction;

                this.PageSize = pageSize;
                this.TotalJobPages = totalJobPages;
                this.Items = new List<ThumbImageItem>();
                for (int i = 0; i < count; ++i) {
                    this.Items.Add(new ThumbImageItem());
                }
                this.MoveToFirstPage();

            }

            #endregion

            #region Properties

            public uint MemberId {
                get {
                    return _memberId;
                }
            }


            private List<ThumbImageItem> Items {
                get;
                set;
            }

            #endregion

            #region IEnumerable<ThumbImageItem> Members

            public IEnumerator<ThumbImageItem> GetEnumerator() {
                // Walks at most PageSize items from PageSize * PageIndex and stops at the end of
                // the list. For example, size 6, index 2 and 14 items yield items 12 and 13.
                for (int i = 0; i < PageSize && (PageSize * PageIndex + i) < TotalItemCount; ++i) {
                    yield return Items[PageSize * PageIndex + i];
                }
            }

            #endregion

            #region IPagedCollectionView Members

            public bool CanChangePage {
                get {
                    return true;
                }
            }

            public bool IsPageChanging {
                get {
                    return _isPageChanging;
                }
                private set {
                    if (_isPageChanging != value) {
                        _isPageChanging = value;
                        OnPropertyChanged("IsPageChanging");
                    }
                }
            }

            /// <summary>
            /// Same as TotalItemCount: it counts all thumbnails, not just the current block.
            /// </summary>
            public int ItemCount {
                get {
                    return Items.Count;
                }
            }

            #endregion

            #region MoveTo Page Method 

            /// <summary>
            /// Move to page 
            /// </summary>
            public bool MoveToFirstPage() {
                return MoveToPage(0);
            }

            /// <summary>
            /// Move to page 
            /// </summary>
            public bool MoveToLastPage() {
                // With no items PageCount - 1 is -1, which MoveToPage rejects.
                return MoveToPage(PageCount - 1);
            }

            /// <summary>
            /// Move to page 
            /// </summary>
            public bool MoveToNextPage() {
                return MoveToPage(PageIndex + 1);
            }

            
            public bool MoveToPreviousPage() {
                return MoveToPage(PageIndex - 1);
            }

            /// <summary>
            /// Returns false without change for an index outside 0 to PageCount - 1, an empty list,
            /// or a cancelled PageChanging.
            /// </summary>
            public bool MoveToPage(int pageIndex) {

                if (pageIndex < 0 || PageCount <= pageIndex) {
                    return false;
                }

                if (TotalItemCount <= 0) {
                    return false;
                }

                IsPageChanging = true;
                var args = new PageChangingEventArgs(pageIndex);
                OnPageChanging(args);
                if (args.Cancel) {
                    IsPageChanging = false;
                    return false;
                }

                // Example: pageIndex 2 with PageSize 6 gives 12..17; with 14 items EndIndex is
                // clamped to 13.
                this.StartIndex = pageIndex * PageSize;

                this.EndIndex = (pageIndex + 1) * PageSize - 1;


                if (TotalItemCount <= this.EndIndex) {
                    this.EndIndex = TotalItemCount - 1;
                }

                // Only items without an image are loaded, so revisiting a block reuses fetched
                // thumbnails and icons. An item whose fetch failed keeps a null image and is
                // requested again the next time its block is shown.
                for (int i = StartIndex; i <= this.EndIndex; ++i) {
                    if (null == Items[i].Image) {
                        GetThumbImageData(i);
                    }
                }

                // Set after the images are requested, so PageChanged handlers see the new
                // StartIndex and EndIndex.
                PageIndex = pageIndex;
                IsPageChanging = false;

                // Reset makes bound views re-enumerate the new block and drives the view model's
                // command and label refresh.
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));

                return true;
            }

            /// <summary>
            /// Caption and page number are set at once. The image comes either from a resource icon
            /// or later from the file service callback.
            /// </summary>
            private void GetThumbImageData(int index) {

                Items[index].Caption = string.Format(ApplicationStrings.jobDetail_page_caption_lbl, index + 1, TotalJobPages);
                Items[index].PageNumber = index + 1;
                // Secured jobs show the secure icon whenever someone is logged on, without
                // fetching the thumbnail.
                if ( _isSecurityJob && SystemState.LogonState.CurrentLevel != LogonLevel.None) {
                    Items[index].Image = (System.Windows.Media.Imaging.BitmapImage)Application.Current.Resources["Icon_Job_SecureThumb"];
                    Items[index].ExpansionPreview = _doubleClickAction;
                    return;
                }


                if (_isAuthorized) {
                    // Requests exactly one page, index + 1, as both first and last page.
                    ServiceLocator.File.GetJobThumbnailImage(_jobId, _memberId, index + 1, index + 1 , null, (result, page, bmp) => {
                        if (result == ServiceResult.Succeeded) {
                            Items[index].Image = bmp.Image;
                            Items[index].ExpansionPreview = _doubleClickAction;
                        }
                        else {
                            Logger.Error("failed to get job thumbnail: id={0}, page={1}: {2}", _jobId, page, result);
                            // On failure the caption becomes the failure label and the image stays
                            // null; the double-click action is still attached.
                            Items[index].Caption = ApplicationStrings.jobDetail_page_getfailed_lbl;
                            Items[index].ExpansionPreview = _doubleClickAction;
                        }
                    });
                }
                else {
                    // Unauthorised users get the authorisation icon in place of the thumbnail.
                    Items[index].Image = (System.Windows.Media.Imaging.BitmapImage)Application.Current.Resources["Icon_Job_AuthThumb"];
                    Items[index].ExpansionPreview = _doubleClickAction;
                }
            }

            #endregion


            #region IPagedCollectionView Members

            public int PageIndex {
                get {
                    return _pageIndex;
                }
                // Raises PageChanged and PropertyChanged on every set, even when the value is
                // unchanged.
                private set {
                    _pageIndex = value;
                    OnPageChanged(new global::System.EventArgs());
                    OnPropertyChanged("PageIndex");
                }
            }

            public int PageSize {
                get;
                set;
            }

            public int TotalItemCount {
                get {
                    return Items.Count;
                }
            }

            public int PageCount {
                get {
                    // Rounds up so a partial final block counts: 14 items in blocks of 6 give 3.
                    return (int)Math.Ceiling((double)TotalItemCount / PageSize);
                }
            }

            public int TotalJobPages {
                get;
                set;
            }

            public int StartIndex {
                get;
                private set;
            }

            public int EndIndex {
                get;
                private set;
            }

            public event EventHandler<EventArgs> PageChanged;

            public event EventHandler<PageChangingEventArgs> PageChanging;

            #endregion

            #region INotifyCollectionChanged Members

            public event NotifyCollectionChangedEventHandler CollectionChanged;

            #endregion

            protected void OnPageChanged(EventArgs e) {
                if (null != PageChanged) {
                    PageChanged(this, e);
                }
            }

            protected void OnPageChanging(PageChangingEventArgs e) {
                if (null != PageChanging) {
                    PageChanging(this, e);
                }
            }

            protected void OnCollectionChanged(NotifyCollectionChangedEventArgs e) {
                if (null != CollectionChanged) {
                    CollectionChanged(this, e);
                }
            }

            /// <summary>
            /// Prefers the item bound as the image's DataContext. Otherwise it returns the page of
            /// the first item whose image equals the image's source, or 0 if none matches.
            /// </summary>
            public int GetPageNumber(Image img) {
                if (null == img) {
                    return 0;
                }
                if (img.DataContext is ThumbImageItem) {
                    return (img.DataContext as ThumbImageItem).PageNumber;
                }
                var item = Items.FirstOrDefault(i => (null != i && null != i.Image && i.Image.Equals(img.Source)));
                if (null == item) {
                    return 0;
                }
                return item.PageNumber;
            }

            /// <summary>
            /// Mirrors the generic enumerator so non-generic consumers see the same current block.
            /// </summary>
            IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                for (int i = 0; i < PageSize && (PageSize * PageIndex + i) < TotalItemCount; ++i) {
                    yield return Items[PageSize * PageIndex + i];
                }
            }

        }

        /// <summary>
        /// Thumbnail Image Item
        /// </summary>
        public class ThumbImageItem : NotificationObject {
            /// <summary>
            /// Image
            /// </summary>
            private System.Windows.Media.Imaging.BitmapImage _image;
            /// <summary>
            /// Image
            /// </summary>
            public System.Windows.Media.Imaging.BitmapImage Image {
                get { return _image; }
                set {
                    _image = value;
                    OnPropertyChanged("Image");
                }
            }
            /// <summary>
            /// Caption
            /// </summary>
            private string _caption;
            /// <summary>
            /// Caption
            /// </summary>
            public string Caption {
                get { return _caption; }
                set {
                    _caption = value;
                    OnPropertyChanged("Caption");
                }
            }
            /// <summary>
            /// 1-based page number, set when the item is first loaded; it is 0 until then.
            /// </summary>
            public int PageNumber {
                get;
                set;
            }

            private Action<object> _expansionPreview;
            /// <summary>
            /// Set together with the image or the failure caption, so an item not yet loaded has no
            /// double-click action.
            /// </summary>
            public Action<object> ExpansionPreview {
                get { return _expansionPreview; }
                set { _expansionPreview = value; OnPropertyChanged("ExpansionPreview"); }
            }

        }
    }
}
