/*
 * Keeps the preview's logical image items in three lists: logical pages, forms (logical and
 * physical) and watermarks (logical and physical). Add routes each item to one of them by its
 * Type. Lookups either answer whether an item exists or return it, and the Get methods hand back a
 * new empty LogicalImageItem instead of null. GetLogicalImageInfo therefore checks the matching
 * Contain method first and returns null when nothing fits. Image work runs over the combined
 * AllItems view: UpdateAllImage converts, the Clear methods drop images, and CreateExceptionImage
 * walks a list of preview models one at a time, calling its completed action once at the end.
 */
using TalviTec.PPSP.Foundation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Models
{
    /// <summary>
    /// ロジカルページ管理リストクラス
    /// </summary>
    public class LogicalImageItemList
    {
        /// <summary>
        /// Filled with PARTS_TYPE_LOGICAL_PAGE items by Add, while SetLogicalPageInfo stores the
        /// caller's list here as given, without checking types.
        /// </summary>
        private List<LogicalImageItem> _logicalPageList;
        /// <summary>
        /// Logical and physical forms share this list, and the count properties tell them apart by
        /// Type.
        /// </summary>
        private List<LogicalImageItem> _formList;
        /// <summary>
        /// Logical and physical watermarks share this list, and the Has properties tell them apart
        /// by Type.
        /// </summary>
        private List<LogicalImageItem> _waterMarkList;

        /// <summary>ロジカルイメージアイテム(すべて)</summary>
        public List<LogicalImageItem> AllItems
        {
            // Builds a new list on each read, in the order logical pages, forms, watermarks.
            // Adding to or removing from the result leaves the three lists unchanged, though the
            // items themselves are shared. Every Contain or Get call that goes through AllItems
            // pays for a full copy.
            get { return _logicalPageList.Concat(_formList).Concat(_waterMarkList).ToList(); }
        }

        /// <summary>
        /// ロジカルページ管理リストクラスを初期化
        /// </summary>
        public LogicalImageItemList()
        {
            _logicalPageList = new List<LogicalImageItem>();
            _formList = new List<LogicalImageItem>();
            _waterMarkList = new List<LogicalImageItem>();
        }

        /// <summary>
        /// 変換用のロジカルページ情報一覧をセットする
        /// </summary>
        /// <remarks>
        /// base Alpha/White Alpha解析情報は以前と引き継ぐ（画像データ以外を引き継ぐ）
        /// </remarks>
        /// <param name="newList">変換用のロジカルページ情報一覧</param>
        public void SetLogicalPageInfo(List<LogicalImageItem> newList)
        {
            //前回のリストから、base Alpha/White Alpha解析情報を引き継ぐ（画像データは引き継がない）
            foreach (var newItem in newList)
            {
                // Old entries are matched on Type, OrgPageNumber and MemberId only, so a page that
                // moved to another PageNumber still keeps its results, and the first match wins.
                // Old entries with no counterpart are dropped when the list is replaced below, and
                // newList is then held by reference.
                var oldItem = _logicalPageList.FirstOrDefault(x => x.Type == newItem.Type && x.OrgPageNumber == newItem.OrgPageNumber && x.MemberId == newItem.MemberId);
                if (oldItem != null)
                {
                    // OriginalImage is not copied, so each new item keeps its own source image
                    // while reusing the previous enable, gray-scale and alpha results and the
                    // earlier converted and exception images.
                    newItem.IsEnabled = oldItem.IsEnabled;
                    newItem.IsGrayScale = oldItem.IsGrayScale;
                    newItem.BaseAlpha = oldItem.BaseAlpha;
                    newItem.WhiteAlpha = oldItem.WhiteAlpha;
                    //変換後のイメージ。
                    newItem.ConvertedImage = oldItem.ConvertedImage;
                    //グレーページ定期置き換えイメージ
                    newItem.ExceptionImage = oldItem.ExceptionImage;
                    newItem.NeedExceptionImage = oldItem.NeedExceptionImage;
                }
            }

            //書き換え。
            this._logicalPageList = newList;
        }

        /// <summary>
        /// ロジカルイメージアイテムを追加する
        /// </summary>
        /// <param name="newItem">ロジカルイメージアイテム</param>
        public void Add(LogicalImageItem newItem)
        {
            List<LogicalImageItem> iList = null;
            // PARTS_TYPE_CLEAR and any unlisted type leave iList null, so such items are not
            // stored at all.
            switch (newItem.Type)
            {
                case LogicalItemTypes.PARTS_TYPE_LOGICAL_PAGE: iList = _logicalPageList; break;
                case LogicalItemTypes.PARTS_TYPE_FORM:
                case LogicalItemTypes.PARTS_TYPE_PHYSICAL_FORM:
                    iList = _formList; break;
                case LogicalItemTypes.PARTS_TYPE_WATER_MARK:
                case LogicalItemTypes.PARTS_TYPE_PHYSICAL_WATER_MARK:
                    iList = _waterMarkList; break;
                case LogicalItemTypes.PARTS_TYPE_CLEAR:
                default: break;
            }
            if (iList != null)
            {
                // An existing item counts as the same only when Type, PageNumber, OrgPageNumber,
                // MemberId and IsGrayScale all match, so a gray-scale and a color version of one
                // page are kept side by side.
                var iItem = iList.FirstOrDefault(x => x.Type == newItem.Type && x.PageNumber == newItem.PageNumber && x.OrgPageNumber == newItem.OrgPageNumber && x.MemberId == newItem.MemberId && x.IsGrayScale == newItem.IsGrayScale);
                if (iItem != null)
                {
                    // The old item is removed and the new one appended, so a replaced item moves
                    // to the end of its list instead of keeping its position.
                    iList.Remove(iItem);
                }
                iList.Add(newItem);
            }
        }

        /// <summary>
        /// ロジカルイメージアイテム一覧を追加する
        /// </summary>
        /// <param name="newItems">ロジカルイメージアイテム一覧</param>
        public void Add(LogicalImageItemList newItems)
        {
            // Merges another list item by item through Add, so the same type routing and
            // replace-or-append rule apply; the other list's item objects are added by reference.
            foreach (LogicalImageItem newItem in newItems.AllItems)
            {
                this.Add(newItem);
            }
        }

        /// <summary>
        /// 保持・更新が必要なロジカルイメージアイテムの変換済みイメージを更新する
        /// </summary>
        /// <param name="force">true：必要無くても必ず処理／false：更新が必要なロジカルイメージアイテムのみ処理</param>
        public void UpdateAllImage(bool force = false)
        {
            // NeedConvert is counted here only to decide whether to log, and the log line is
            // written only when there is work or force is set.
            int convertCnt = AllItems.Where(x => x.NeedConvert).ToList().Count;
            if (force || (convertCnt > 0))
            {
                Logger.Info("UpdateAllImage force={0}, NeedConvertCount={1}, ", force, convertCnt);
            }
            // With force true every item is converted; otherwise only items whose NeedConvert is
            // true when the loop reaches them.
            foreach (var t in AllItems)
            {
                if (t.NeedConvert || force)
                {
                    t.CreateConvertImage();
                }
            }
        }

        /// <summary>
        /// 保持しているロジカルイメージアイテムの変換前後の画像とリストを削除する
        /// </summary>
        public void ClearAllImage()
        {
            // Image references are cleared before the lists are emptied, so items still referenced
            // elsewhere, for example through LogicalItems, no longer carry their images.
            foreach (var item in AllItems)
            {
                item.OriginalImage = null;
                item.ConvertedImage = null;
                item.ExceptionImage = null;
            }
            _logicalPageList.Clear();
            _formList.Clear();
            _waterMarkList.Clear();
        }

        /// <summary>
        /// 保持しているロジカルイメージアイテムの変換後画像を削除する（リストからは削除しない）
        /// </summary>
        public void ClearConvertedImage()
        {
            // Only the derived images are dropped; OriginalImage and all list entries stay.
            foreach (var item in AllItems)
            {
                item.ConvertedImage = null;
                item.ExceptionImage = null;
            }
        }

        /// <summary>
        /// ロジカルページ一覧を取得する
        /// </summary>
        public List<LogicalImageItem> LogicalItems
        {
            // Returns the internal list itself, so a caller's changes to it change this object;
            // FormItems and WaterMarkItems behave the same way.
            get { return _logicalPageList; }
        }

        /// <summary>
        /// フォーム一覧を取得する
        /// </summary>
        public List<LogicalImageItem> FormItems
        {
            get { return _formList; }
        }

        /// <summary>
        /// ウォーターマーク一覧を取得する
        /// </summary>
        public List<LogicalImageItem> WaterMarkItems
        {
            get { return _waterMarkList; }
        }

        /// <summary>
        /// 指定したロジカルページモデルに該当するロジカルイメージアイテムを返す
        /// </summary>
        /// <param name="l">ロジカルページモデル</param>
        /// <returns>ロジカルイメージアイテム／該当なしの場合はnull</returns>
        public LogicalImageItem GetLogicalImageInfo(LogicalItemPreviewModel l)
        {
            LogicalImageItem iItem = null;
            // Logical pages are found first by MemberId and OrgPageNumber, then by PageNumber. For
            // example, a model with MemberId 2, OrgPageNumber 5 and PageNumber 9 gets the entry
            // with MemberId 2 and OrgPageNumber 5 if one exists, and otherwise an entry whose
            // PageNumber is 9.
            if (l.ItemType == LogicalItemTypes.PARTS_TYPE_LOGICAL_PAGE)
            {
                //MemberId,OrgPageNumberで取得する
                if (ContainLogicalPage(l.MemberId, l.OrgPageNumber))
                {
                    iItem = GetLogicalPageInfo(l.MemberId, l.OrgPageNumber);
                }
                //MemberId,OrgPageNumberで該当しない場合は、PageNumberで取得する。
                else if (ContainLogicalPage((uint)l.PageNumber))
                {
                    iItem = GetLogicalPageInfo((uint)l.PageNumber);
                }
            }
            else if (l.ItemType == LogicalItemTypes.PARTS_TYPE_FORM || l.ItemType == LogicalItemTypes.PARTS_TYPE_PHYSICAL_FORM)
            {
                //フォーム
                if (Contain(l.ItemType, (uint)l.PartsNo))
                {
                    iItem = GetLogicalPartsInfo(l.ItemType, (uint)l.PartsNo);
                }
            }
            else if (l.ItemType == LogicalItemTypes.PARTS_TYPE_WATER_MARK || l.ItemType == LogicalItemTypes.PARTS_TYPE_PHYSICAL_WATER_MARK)
            {
                //ウォーターマーク
                if (Contain(l.ItemType, 0))
                {
                    iItem = GetLogicalPartsInfo(l.ItemType, 0);
                }
            }
            // Null means no match, or an ItemType other than logical page, form or watermark; the
            // Contain checks keep the Get methods' empty items from reaching the caller.
            return iItem;
        }

        /// <summary>
        /// 指定したページが格納されているか
        /// </summary>
        /// <param name="pageNo">ページ番号</param>
        /// <returns>true：ページが格納されている／false：ページが格納されていない</returns>
        public bool ContainLogicalPage(uint pageNo)
        {
            // Linear search that is true as soon as any logical page has this PageNumber.
            return _logicalPageList.FirstOrDefault(x => x.PageNumber == pageNo) == null ? false : true;
        }

        /// <summary>
        /// 指定したページが格納されているか
        /// </summary>
        /// <param name="memberId">メンバーID</param>
        /// <param name="orgPageNumber">元のページ番号</param>
        /// <returns>true：ページが格納されている／false：ページが格納されていない</returns>
        public bool ContainLogicalPage(uint memberId, uint orgPageNumber)
        {
            return _logicalPageList.FirstOrDefault(x => x.MemberId == memberId && x.OrgPageNumber == orgPageNumber) == null ? false : true;
        }

        /// <summary>
        /// 指定したページが格納されているか
        /// </summary>
        /// <param name="type">パーツのタイプ</param>
        /// <param name="pageNo">ページ番号</param>
        /// <returns>true：ページが格納されている／false：ページが格納されていない</returns>
        public bool Contain(LogicalItemTypes type, uint pageNo)
        {
            // Searches all three lists through a fresh AllItems copy.
            return AllItems.FirstOrDefault(x => x.Type == type && x.PageNumber == pageNo) == null ? false : true;
        }

        /// <summary>
        /// 指定した原稿番号のロジカルイメージアイテムを取得する
        /// </summary>
        /// <param name="pageNo">原稿番号</param>
        /// <returns>ロジカルイメージアイテム（情報がない場合は空の情報返す）</returns>
        public LogicalImageItem GetLogicalPageInfo(uint pageNo)
        {
            // The result is never null, so a caller that must tell a miss from a hit has to call
            // ContainLogicalPage first.
            var item = _logicalPageList.FirstOrDefault(x => x.PageNumber == pageNo);
            if (item == null)
            {
                item = new LogicalImageItem();   //無いときは、空だが返送。（例外を返却してチェックすると高負荷になる）
            }
            return item;
        }

        /// <summary>
        /// 指定した原稿番号のロジカルイメージアイテムを取得する
        /// </summary>
        /// <param name="memberId">メンバーID</param>
        /// <param name="orgPageNumber">元の原稿番号</param>
        /// <returns>ロジカルイメージアイテム（情報がない場合は空の情報返す）</returns>
        public LogicalImageItem GetLogicalPageInfo(uint memberId, uint orgPageNumber)
        {
            // Same miss behaviour as the PageNumber lookup; the empty item made on a miss is not
            // added to the list.
            var item = _logicalPageList.FirstOrDefault(x => x.MemberId == memberId && x.OrgPageNumber == orgPageNumber);
            if (item == null)
            {
                item = new LogicalImageItem();   //無いときは、空だが返送。（例外を返却してチェックすると高負荷になる）
            }
            return item;
        }

        /// <summary>
        /// 指定した原稿番号のパーツイメージアイテムを取得する
        /// </summary>
        /// <param name="type">パーツのタイプ</param>
        /// <param name="pageNo">原稿番号</param>
        /// <returns>ロジカルイメージアイテム（情報がない場合は空の情報返す）</returns>
        public LogicalImageItem GetLogicalPartsInfo(LogicalItemTypes type, uint pageNo)
        {
            // Watermark types ignore pageNo and return the first item of that type, whatever its
            // PageNumber.
            if (type == LogicalItemTypes.PARTS_TYPE_PHYSICAL_WATER_MARK || type == LogicalItemTypes.PARTS_TYPE_WATER_MARK)
            {
                return GetLogicalPartsInfo(type);
            }

            var item = AllItems.FirstOrDefault(x => x.Type == type && x.PageNumber == pageNo);
            if (item == null)
            {
                item = new LogicalImageItem();
            }
            return item;
        }

        /// <summary>
        /// 指定したパーツのイメージアイテムを取得する
        /// </summary>
        /// <param name="type">パーツのタイプ</param>
        /// <returns>ロジカルイメージアイテム（情報がない場合は空の情報返す）</returns>
        public LogicalImageItem GetLogicalPartsInfo(LogicalItemTypes type)
        {
            // Returns the first item of the type in AllItems order, or a new empty item when there
            // is none.
            var item = AllItems.FirstOrDefault(x => x.Type == type);
            if (item == null)
            {
                item = new LogicalImageItem();
            }
            return item;
        }

        /// <summary>
        /// 指定した原稿をグレースケールとして扱うかを取得する
        /// </summary>
        /// <param name="pageNo">原稿番号</param>
        /// <returns>true：グレースケールとして扱う／false：グレースケールとして扱わない</returns>
        public bool IsGrayScaleImage(uint pageNo)
        {
            // A page that is not stored yields a new empty item, so the result is that item's
            // default IsGrayScale.
            return GetLogicalPageInfo(pageNo).IsGrayScale;
        }

        /// <summary>
        /// ロジカルページに、グレースケールの原稿があるか
        /// </summary>
        public bool HasGrayScaleLogicalPage
        {
            get
            {
                // The Type filter counts only logical-page items, because the list set by
                // SetLogicalPageInfo is not type-checked.
                var count = _logicalPageList.Where(x => x.Type == LogicalItemTypes.PARTS_TYPE_LOGICAL_PAGE && x.IsGrayScale == true).Count();
                return count > 0;
            }
        }

        /// <summary>
        /// ロジカルフォームの数を取得する
        /// </summary>
        public int LogicalFormImageCount
        {
            get
            {
                return _formList.Where(x => x.Type == LogicalItemTypes.PARTS_TYPE_FORM).Count();
            }
        }

        /// <summary>
        /// フィジカルフォームの数を取得する
        /// </summary>
        public int PhysicalFormImageCount
        {
            get
            {
                return _formList.Where(x => x.Type == LogicalItemTypes.PARTS_TYPE_PHYSICAL_FORM).Count();
            }
        }

        /// <summary>
        /// ロジカルウォーターマークを持っているか
        /// </summary>
        public bool HasLogicalWaterMarkImage
        {
            get
            {
                return _waterMarkList.Where(x => x.Type == LogicalItemTypes.PARTS_TYPE_WATER_MARK).Count() > 0;
            }
        }

        /// <summary>
        /// フィジカルウォーターマークを持っているか
        /// </summary>
        public bool HasPhysicalWaterMarkImage
        {
            get
            {
                return _waterMarkList.Where(x => x.Type == LogicalItemTypes.PARTS_TYPE_PHYSICAL_WATER_MARK).Count() > 0;
            }
        }

        /// <summary>
        /// フォームまたはウォーターマークを持っているか
        /// </summary>
        public bool HasFormWaterMarkImage
        {
            get
            {
                return (HasLogicalWaterMarkImage || HasPhysicalWaterMarkImage || LogicalFormImageCount > 0 || PhysicalFormImageCount > 0);
            }
        }

        /// <summary>
        /// グレーページ定期置き換えイメージを作る
        /// </summary>
        /// <param name="lList">ロジカルページ一覧</param>
        /// <param name="index">処理開始インデックス</param>
        /// <param name="completed">非同期処理の完了イベント</param>
        public void CreateExceptionImage(List<LogicalItemPreviewModel> lList, int index, Action completed)
        {
            // An empty preview list or an empty logical-page list ends the chain at once with a
            // single completed call.
            if ((LogicalItems == null) || (LogicalItems.Count == 0) || (lList == null) || (lList.Count == 0))
            {
                completed();
                return;
            }

            // index must lie within lList, since lList[index] is read directly. Models with no
            // matching item are skipped.
            LogicalImageItem item = GetLogicalImageInfo(lList[index]);
            if (item != null)
            {
                // The next index starts only inside this item's completion callback, so items are
                // handled strictly one after another and completed runs once, after the last. For
                // three models the order is 0, 1, 2, then completed.
                CreateExceptionImage(item, () =>
                {
                    if (index + 1 < lList.Count)
                    {
                        CreateExceptionImage(lList, index + 1, completed);
                    }
                    else
                    {
                        completed();
                    }
                });
            }
            else
            {
                if (index + 1 < lList.Count)
                {
                    CreateExceptionImage(lList, index + 1, completed);
                }
                else
                {
                    completed();
                }
            }
        }

        /// <summary>
        /// Creates one item's exception image and retries once a second until it exists. completed
        /// is called only after ExceptionImage is non-null, or at once when there is no
        /// OriginalImage.
        /// </summary>
        private void CreateExceptionImage(LogicalImageItem item, Action completed)
        {
            // Without a source image nothing is attempted and NeedExceptionImage keeps its value.
            if (item.OriginalImage == null)
            {
                completed();
                return;
            }

            // convertFunc is declared before it is assigned so the lambda can refer to itself for
            // the retry.
            Action convertFunc = null;
            convertFunc = () =>
            {
                item.CreateExceptionImage();

                if (item.ExceptionImage == null)
                {
                    // Each retry uses a new one-shot DispatcherTimer whose tick runs convertFunc
                    // and then stops that timer, so any further retry comes from another new
                    // timer. The tick runs on the dispatcher of the thread that created the timer.
                    System.Windows.Threading.DispatcherTimer timer = new System.Windows.Threading.DispatcherTimer();
                    timer.Interval = new TimeSpan(0, 0, 0, 1, 0); // 1sec
                    timer.Tick += ((object sender, EventArgs e) =>
                    {
                        convertFunc();
                        timer.Stop();
                    });
                    timer.Start();
                }
                else
                {
                    // NeedExceptionImage is set only once an image exists, before completed lets
                    // the chain move on.
                    item.NeedExceptionImage = true;
                    completed();
                }
            };
            convertFunc();
        }
    }
}
