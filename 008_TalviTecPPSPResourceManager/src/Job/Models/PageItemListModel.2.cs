/*
 * Keeps the page items placed in a layout, built from a server PropArray and edited by the
 * imposition editor. Several operations order items by LayoutPageNo and treat the second item in
 * that order as the relative page: it is flagged Deleted or renumbered rather than removed.
 * Deleted flags stay until DeletePage removes those items, and ToPropArray,
 * UsedRelativePageNumbers and ItemAngleList already leave flagged items out. New pages get their
 * numbers from the PageNumber paginator taken from ModelContainer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using System.Collections.ObjectModel;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class PageItemListModel : ObservableCollection<PageItemModel>
    {
        /// <summary>
        /// ページ番号採番ツール
        /// </summary>
        private readonly RelativePageNumberManager Paginator;

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PageItemListModel(PropArray array, bool defaultLayout)
        {
            // Items are loaded before Paginator is fetched; only AddPage uses the paginator.
            this.InitializeCollection(array, defaultLayout);
            Paginator = ModelContainer.Current.GetInstance<RelativePageNumberManager>("PageNumber");
        }

        /// <summary>
        /// コレクション初期化
        /// </summary>
        /// <param name="array">サーバーから返されたパラメータ(Nパック可変オブジェクトレイアウト参照)</param>
        private void InitializeCollection(PropArray array, bool defaultLayout)
        {
            // Clear is skipped on an empty collection, so no reset notification is raised when
            // there is nothing to clear.
            if (this.Any())
            {
                this.Clear();
            }

            // A null or empty array leaves the collection empty; otherwise every entry is wrapped
            // with the same defaultLayout flag.
            if (null == array
                || 0 == array.Length)
            {
                return;
            }

            foreach (PropDict dictObject in array.item)
            {
                this.Add(new PageItemModel(dictObject, defaultLayout));
            }
        }
        #endregion

        #region 相対ページハンドラ

        /// <summary>
        /// 相対ページ数が変わったハンドリング
        /// </summary>
        /// <param name="numOfRelativePage">相対ページ</param>
        public void NumberOfRelativePageChangeHandler(UInt32 numOfRelativePage)
        {
            if (!this.Any())
            {
                return;
            }

            // With fewer than two items there is no second page to toggle, so the call does
            // nothing.
            if (2 > this.Count)
            {
                return;
            }

            // 開始を1ページとして
            if (1 == numOfRelativePage)
            {
                // Example: with LayoutPageNo values 1, 5 and 9, a relative page count of 1 flags
                // the item numbered 5 as Deleted, and any other count clears the flag again; the
                // item stays in the collection until DeletePage runs.
                this.OrderBy(x => x.LayoutPageNo).ElementAt(1).Deleted = true;
            }
            else
            {
                this.OrderBy(x => x.LayoutPageNo).ElementAt(1).Deleted = false;
            }
        }

        /// <summary>
        /// 相対ページを切り替えし場合
        /// </summary>
        /// <param name="newPageNumber"></param>
        public void UpdateSecondPageNumber(UInt32 newPageNumber)
        {
            if (!this.Any())
            {
                return;
            }

            if (2 > this.Count)
            {
                return;
            }

            // Renumbers the second item in LayoutPageNo order, which can change that order for
            // later calls; this number does not come from Paginator.
            this.OrderBy(x => x.LayoutPageNo).ElementAt(1).LayoutPageNo = newPageNumber;
        }
        #endregion

        #region Index変更するハンドラ

        /// <summary>
        /// Indexを変更するハンドラ
        /// </summary>
        /// <param name="layoutPageNo">配置ページ</param>
        /// <param name="newIndex">新インデックス</param>
        public void UpdateIndex(UInt32 layoutPageNo, UInt32 newIndex)
        {
            if (!this.Any())
            {
                return;
            }

            // Only the first item with this LayoutPageNo is changed, and IndexX and IndexZ get the
            // same value; IndexZ is the order in which ToPropArray writes items.
            PageItemModel targetItem = this.FirstOrDefault(x => x.LayoutPageNo == layoutPageNo);
            if (null != targetItem)
            {
                targetItem.IndexX = newIndex;
                targetItem.IndexZ = newIndex;
            }
        }
        #endregion

        #region ページ関連ハンドラ

        /// <summary>
        /// ページ追加するハンドラ
        /// </summary>
        /// <param name="pageList">ページリスト</param>
        public void AddPage(IList<PageItemModel> pageList)
        {
            foreach (PageItemModel pageItem in pageList)
            {
                // Each added page gets a fresh number from Paginator, which overwrites any
                // LayoutPageNo it already had.
                pageItem.LayoutPageNo = this.Paginator.Generate();
                this.Add(pageItem);
            }
        }

        /// <summary>
        /// ページ取得
        /// </summary>
        /// <param name="itemNo">配置ページ</param>
        /// <returns>ページモデル</returns>
        public PageItemModel GetPage(UInt32 itemNo)
        {
            // SingleOrDefault returns null when no item matches and throws
            // InvalidOperationException when two items share the number.
            return this.SingleOrDefault(p => p.LayoutPageNo == itemNo);
        }

        /// <summary>
        /// オフセットを更新するハンドラ
        /// </summary>
        public void UpdateOffset(ClippingModel clip)
        {
            foreach (PageItemModel item in this)
            {
                // Every item, Deleted ones included, is adjusted against the clipping.
                PageItemHelper.UpdateOffset(item, clip);
            }
        }

        /// <summary>
        /// ページを削除するハンドラ
        /// </summary>
        public void DeletePage()
        {
            // Items to remove are copied to a list first, because removing items while enumerating
            // the collection itself would throw.
            List<PageItemModel> deleteItem = this.Where(i => i.Deleted).ToList();
            deleteItem.ForEach(t => this.Remove(t));
        }
        #endregion

        #region 起動要因の取得

        /// <summary>
        /// 使用された相対ページ番号 
        /// </summary>
        /// <value>使用された相対ページ番号 </value>
        public IList<UInt32> UsedRelativePageNumbers
        {
            get
            {
                if (!this.Any())
                {
                    return new List<UInt32>();
                }

                // Deleted items are skipped and duplicates collapse: live numbers 1, 5, 5 give 1,
                // 5.
                return this.Where(i => false == i.Deleted).Select(i => i.LayoutPageNo).Distinct().ToList();
            }
        }

        /// <summary>
        /// 配置ページの角度リストを取得する処理
        /// </summary>
        /// <value>配置ページの角度リスト</value>
        public IList<UInt32> ItemAngleList
        {
            get
            {
                if (!this.Any())
                {
                    return new List<UInt32>();
                }

                // Same filtering as above, applied to angles: live angles 0, 90, 90 give 0, 90.
                return this.Where(i => false == i.Deleted).Select(i => i.ItemAngle).Distinct().ToList();
            }
        }
        #endregion

        #region 編集回転を設定する処理

        /// <summary>
        /// 編集回転を設定する処理
        /// </summary>
        /// <param name="angle">回転角度</param>
        public void SetRotationAngle(CommonInfoEnum.COMM_ROTATE angle)
        {
            foreach (PageItemModel item in this)
            {
                // Every item gets the same editing rotation, Deleted ones included.
                item.ImpositionAngle = angle;
            }
        }
        #endregion

        #region 側面に矢印つけるとき

        /// <summary>
        /// LayoutPageNoを使って順番が取得する処理
        /// 例えば、11,55,15,16,12,11 => False
        /// したがって、タブレットにだけ利用する
        /// </summary>
        /// <value>配置ページ</value>
        public bool IsSequencial
        {
            get
            {
                // サーバーから返されたオブジェクトはIIndexにソートされることが期待されているが。
                // ソートの利便性の面からマルチスレッドで大丈夫と考えられているため、
                // 実施不可なSortですね。
                // 以下の処理はLayoutPageNoを使用しても問題ないと思います。
                // なぜなら、クライアントから相対ページ番号開始は1ページから始まるため
                // 小さい値が必ず先になります。
                // 例えば、25，67，38，77など相対ページは小さい(1ページ)から
                // ソートする場合、サーバーから返された一番小さい値が必ず1になります。
                List<UInt32> layoutPageNoList = this.Select(i => i.LayoutPageNo).ToList();
                // Unlike the other queries, this one includes Deleted items and passes the numbers
                // in collection order, not sorted.
                return ValidateUtility.IsSequencial(layoutPageNoList);
            }
        }
        #endregion

        #region ToPropArray

        /// <summary>
        /// Property　Arrayを変換する
        /// </summary>
        /// <returns>PropArray</returns>
        public PropArray ToPropArray()
        {
            // Only non-deleted items are written, ordered by IndexZ, so UpdateIndex decides the
            // output order.
            var data = this.Where(i => false == i.Deleted).OrderBy(i => i.IndexZ);
            PropArray list = new PropArray();
            foreach (PageItemModel item in data)
            {
                list.Add(item.ToPropDict());
            }

            return list;
        }
        #endregion
    }
}
