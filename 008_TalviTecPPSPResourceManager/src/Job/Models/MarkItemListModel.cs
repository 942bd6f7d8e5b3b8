using TalviTec.PPSP.Framework.ResourceSet;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Views;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// 登録マーク設定情報のリストモデル
    /// </summary>
    public class MarkItemListModel : ObservableCollection<MarkItemModel>
    {
        /// <summary>
        /// 登録マークの上限数
        /// </summary>
        private const int UPPER_LIMIT_MARK_COUNT = 8;

        /// <summary>
        /// 登録マーク管理クラス
        /// </summary>
        private readonly UserMarkFileManager _manager;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="array">登録マーク設定情報配列</param>
        public MarkItemListModel(PropArray array, ClippingModel cliping)
        {
            // The manager is taken from the shared container under the key "UserRegistMark", so
            // every list of this kind subscribes to the same instance.
            _manager = ModelContainer.Current.GetInstance<UserMarkFileManager>("UserRegistMark");
            _manager.OnMarkNoChanged += OnMarkNoChanged;

            MarkSizeLoaded = true;
            PrintableArea = cliping;

            // PrintableArea must be set before this call, because mark offsets are computed
            // against it while the collection loads.
            InitializeCollection(array);
        }

        /// <summary>
        /// デストラクタ
        /// </summary>
        ~MarkItemListModel()
        {
            // Unsubscribes in the finalizer, but the manager's event keeps this object reachable,
            // so the finalizer does not run while the subscription is still in place.
            _manager.OnMarkNoChanged -= OnMarkNoChanged;
        }

        /// <summary>
        /// マーク登録番号変更 通知のハンドラ
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント引数</param>
        private void OnMarkNoChanged(object sender, MarkNoChangedEventArgs e)
        {
            // Several marks can share one registration number, so every match is renumbered, not
            // just the first.
            var marks = this.Where(i => i.No == e.PrevNo);
            if (!marks.Any())
            {
                return;
            }

            foreach (var mark in marks)
            {
                mark.No = e.NextNo;
            }
        }

        /// <summary>
        /// マーク登録番号配列からレコードを初期化
        /// </summary>
        public void InitializeCollection(PropArray array)
        {
            if (this.Any())
            {
                Clear();
            }

            // With an empty array, MarkSizeLoaded stays as it was and AllMarkSizeLoaded is never
            // raised.
            if (array.Length == 0)
            {
                // 登録マーク設定情報の属性配列の要素数が0の場合は、
                // コレクションの初期化をせずに即座に処理を終了する。
                return;
            }

            // Cleared here and set back to true only after the last mark finishes loading its
            // size.
            MarkSizeLoaded = false;
            AddMarkItem(array, _manager.ToPropArray(), 0);
        }

        /// <summary>
        /// Adds marks one at a time in array order. Each step recurses from the completion
        /// callback, so the next mark starts only after the previous one has its size.
        /// </summary>
        private void AddMarkItem(PropArray array, PropArray markFileAry, int idx)
        {
            if (idx < array.Length)
            {
                var mark = new MarkItemModel(array.Get<PropDict>(idx));
                // mark.No is 1-based into the mark-file array. For example, No 3 reads element 2,
                // and a number past the end leaves ItemRscName unset.
                if (mark.No - 1 < markFileAry.Length && markFileAry.Get<PropDict>((int)mark.No - 1).Contains("UserMarkFile"))
                {
                    mark.ItemRscName = markFileAry.Get<PropDict>((int)mark.No - 1).Get<string>("UserMarkFile");
                }
                // The result flag is ignored, so a mark whose size lookup failed is still added
                // and loading continues.
                SetMarkSize(mark, (bool res) =>
                {
                    this.Add(mark);
                    AddMarkItem(array, markFileAry, ++idx);
                });
            }
            else
            {
                // Runs only after every element has been added, so the used state and the event
                // see the complete list.
                _manager.UpdateMarkUsedState();
                if (AllMarkSizeLoaded != null)
                {
                    AllMarkSizeLoaded(this, EventArgs.Empty);
                }
                MarkSizeLoaded = true;
            }
        }

        /// <summary>
        /// マークのサイズを設定
        /// </summary>
        /// <param name="mark"></param>
        private void SetMarkSize(MarkItemModel mark, Action<bool> completed)
        {
            // 登録リソース名が指定されていない場合は、
            // サイズ取得処理をスキップ
            if (string.IsNullOrEmpty(mark.ItemRscName))
            {
                // When this returns early, the completion callback reports failure so the
                // recursive load continues with the later marks.
                Logger.Warn("UserMarkFileManager::GetResourceName({0}) return null.", mark.No);
                completed(false);
                return;//offset値計算対応修正
            }

            // A mark with the same number already in the list reuses its size, which avoids a
            // service round trip for duplicates.
            var sameMark = this.FirstOrDefault(x => x.No == mark.No);
            if (sameMark != null)
            {
                mark.MarkWidth = sameMark.MarkWidth;
                mark.MarkHeight = sameMark.MarkHeight;
                // Position is always reset from the mark's default values before the offset is
                // recalculated against the printable area.
                mark.MarkX = mark.Default.Get<int>("MarkX");
                mark.MarkY = mark.Default.Get<int>("MarkY");
                MarkItemHelper.UpdateOffset(mark, PrintableArea);
                completed(true);
            }
            else
                SetMarkSizeAsync(mark, completed);
        }
        private void SetMarkSizeAsync(MarkItemModel mark, Action<bool> completed)
        {
            ServiceLocator.Job.GetPrintMarkProperty(_manager.ResourceSetName, mark.ItemRscName,
                (res, props) =>
                {
                    // Only ServiceResult.None counts as success. Any other result reports false
                    // and leaves the mark's size unchanged.
                    if (res != ServiceResult.OK)
                    {
                        Logger.Warn("GetPrintMarkProperty({0}, {1}) can not get mark size.",
                            _manager.ResourceSetName, mark.ItemRscName);
                        completed(false);
                        return;
                    }
                    // Pixel sizes are converted per axis using that axis's resolution, then
                    // truncated to uint.
                    mark.MarkWidth = (uint)ConvertUnitUtility.PixelToCep(
                        props.Get<uint>("Width"),
                        props.Get<float>("Xresolution"));
                    mark.MarkHeight = (uint)ConvertUnitUtility.PixelToCep(
                        props.Get<uint>("Height"),
                        props.Get<float>("Yresolution"));
                    mark.MarkX = mark.Default.Get<int>("MarkX");
                    mark.MarkY = mark.Default.Get<int>("MarkY");
                    MarkItemHelper.UpdateOffset(mark, PrintableArea);
                    completed(true);
                });
        }

        private ClippingModel PrintableArea { get; set; }

        /// <summary>
        /// レコードの追加が可能かどうか設定
        /// </summary>
        public bool CanAddMore
        {
            // Allows at most 8 marks. With 8 marks already in the list, this returns false.
            get { return Count < UPPER_LIMIT_MARK_COUNT; }
        }

        /// <summary>
        /// 登録マーク情報追加
        /// </summary>
        /// <param name="mark">登録マーク情報</param>
        public void AddMark(MarkItemModel mark)
        {
            if (mark == null)
            {
                return;
            }
            Add(mark);
        }

        /// <summary>
        /// 登録マーク情報取得
        /// </summary>
        /// <param name="zIndex">Zインデックス位置</param>
        /// <returns>登録マーク情報</returns>
        public MarkItemModel GetMark(uint zIndex)
        {
            // SingleOrDefault throws if two marks share the same IndexZ, so Z indices must be
            // unique.
            return this.SingleOrDefault(m => m.IndexZ == zIndex);
        }

        /// <summary>
        /// 指定のZ位置にある登録マークを置き換え
        /// </summary>
        /// <param name="zIndex">Zインデックス位置</param>
        /// <param name="newMark">置き換え後の登録マーク</param>
        public void Replace(uint zIndex, MarkItemModel newMark)
        {
            MarkItemModel currMark = GetMark(zIndex);
            if (currMark == null)
            {
                return;
            }
            // Copies the field values into the existing item rather than swapping the instance, so
            // any bindings to that item stay in place. IndexZ is left unchanged.
            currMark.No = newMark.No;
            currMark.ItemRscName = newMark.ItemRscName;
            currMark.MarkX = newMark.MarkX;
            currMark.MarkY = newMark.MarkY;
            currMark.MarkWidth = newMark.MarkWidth;
            currMark.MarkHeight = newMark.MarkHeight;
        }

        public void UpdateOffset(ClippingModel clip)
        {
            foreach (var mark in this)
            {
                MarkItemHelper.UpdateOffset(mark, clip);
            }
        }

        /// <summary>
        /// 削除対象のマークを、リストから削除する
        /// </summary>
        public void DeleteMark()
        {
            // Iterates over a snapshot, because removing items from the collection while
            // enumerating it would throw.
            foreach (var mark in new List<MarkItemModel>(this))
            {
                if (mark.Deleted)
                {
                    this.Remove(mark);
                }
            }
        }

        /// <summary>
        /// プロパティ配列に変換
        /// </summary>
        /// <returns>登録マーク設定情報プロパティ配列</returns>
        public PropArray ToPropArray()
        {
            // Indexが小さい順にソートして追加する
            PropArray result = new PropArray();
            // The output is ordered by IndexZ, not by the list's own order.
            foreach (var item in this.OrderBy(i => i.IndexZ))
            {
                result.Add(item.ToPropDict());
            }
            return result;
        }

        /// <summary>
        /// 登録マーク設定情報リストに変換
        /// </summary>
        /// <returns>登録マーク設定情報リスト</returns>
        public IList<UserMarkFile> ToUserMarkFileList()
        {
            return this.Select(i => i.ToUserMarkFile()).ToList();
        }

        public bool MarkSizeLoaded { get; set; }

        public event EventHandler AllMarkSizeLoaded;
    }
}
