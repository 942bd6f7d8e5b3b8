/*
 * Holds the marks placed on a sheet as an observable collection built from a PropArray of mark
 * entries. Loading walks the array one entry at a time, and the next entry starts only from the
 * previous entry's completion callback. Each mark gets its resource name from the user mark file
 * manager's entry at index No - 1. Its size comes from an earlier mark with the same No, or else
 * from an asynchronous GetPrintMarkProperty call. After the last entry, the manager's used state
 * is updated. The list also renumbers its marks when the manager reports a number change, and
 * serializes them back in IndexZ order.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.ResourceManager.Job.Imposition;

namespace TalviTec.PPSP.ResourceManager.Job.Models {
    public class MarkItemListModel : ObservableCollection<MarkItemModel> {
        #region Member

        /// <summary>
        /// Read only by CanAddMore.
        /// </summary>
        private const int UPPER_LIMIT_MARK_COUNT = 8;

        private readonly UserMarkFileManager _manager;

        #endregion

        public MarkItemListModel(PropArray array, ClippingModel cliping) {
            // The manager is shared and looked up under "UserRegistMark"; the finalizer removes
            // the OnMarkNoChanged subscription made here.
            _manager = ModelContainer.Current.GetInstance<UserMarkFileManager>("UserRegistMark");
            _manager.OnMarkNoChanged += OnMarkNoChanged;
            this.PrintableArea = cliping;
            InitializeCollection(array);
        }

        ~MarkItemListModel() {
            _manager.OnMarkNoChanged -= OnMarkNoChanged;
        }

        /// <summary>
        /// Every mark whose No equals PrevNo gets NextNo, so duplicates all move. For example,
        /// PrevNo 2 and NextNo 5 turn both marks numbered 2 into 5. Only item properties change, so
        /// no collection change is raised.
        /// </summary>
        private void OnMarkNoChanged(object sender, MarkNoChangedEventArgs e) {
            var itemsToChange = this.Where(i => i.No == e.PrevNo);
            if (!itemsToChange.Any()) return;
            foreach (var item in itemsToChange) {
                item.No = e.NextNo;
            }
        }

        /// <summary>
        /// Any existing content is cleared first. With an empty array nothing is loaded and
        /// UpdateMarkUsedState is not called.
        /// </summary>
        private void InitializeCollection(PropArray array) {
            if (this.Any()) {
                Clear();
            }

            if (array.Length == 0) {
                return;
            }

            // The manager's array is read once and reused for every entry.
            AddMarkItem(array, _manager.ToPropArray(), 0);
        }

        /// <summary>
        /// Recursive step: while idx is below the length it builds one mark, and otherwise the walk
        /// is done. No is 1-based into markFileAry, so No 3 reads entry 2. When that entry is past
        /// the end or lacks a UserMarkFile key, the name stays as the mark was constructed.
        /// </summary>
        private void AddMarkItem(PropArray array, PropArray markFileAry, int idx) {
            if (idx < array.Length) {
                var mark = new MarkItemModel(array.Get<PropDict>(idx));
                // メモリ上のユーザ登録情報から、リソース名を取得する
                if (((mark.No - 1) < markFileAry.Length) &&
                    markFileAry.Get<PropDict>((int)mark.No - 1).Contains("UserMarkFile")) {
                    mark.ItemRscName = markFileAry.Get<PropDict>((int)mark.No - 1).Get<string>("UserMarkFile");
                }

                // Add and the next step both happen inside the callback, so marks are appended in
                // array order even when sizes arrive asynchronously. The bool is ignored, so a
                // mark whose size lookup failed is still added.
                SetMarkSize(mark, completed => {
                                      Add(mark);
                                      AddMarkItem(array, markFileAry, ++idx);
                                  });

            }
            else { 
                // ここまで来たらすべてのマーク情報リストが設定されたので
                // 現在使われているマーク情報を更新する
                _manager.UpdateMarkUsedState();
            }
        }

        private void SetMarkSize(MarkItemModel mark, Action<bool> completed) {
            if (string.IsNullOrEmpty(mark.ItemRscName)) {
                Logger.Warn("UserMarkFileManager::GetResourceName({0}) return null.", mark.No);
                completed(false);
                return;
            }

            // 一度参照したことが有れば、lisetから参照できるので取得
            var reference = this.FirstOrDefault(x => x.No == mark.No);
            if (reference != null) {
                mark.MarkWidth = reference.MarkWidth;
                mark.MarkHeight = reference.MarkHeight;
                mark.MarkX = mark.Default.Get<int>("MarkX");
                mark.MarkY = mark.Default.Get<int>("MarkY");
                MarkItemHelper.UpdateOffset(mark, PrintableArea);
                completed(true);
                return;
            }

            SetMarkSizeAsync(mark, completed);
        }

        private void SetMarkSizeAsync(MarkItemModel mark, Action<bool> completed) {
            
            // For any result other than OK, the size is not set here and completed(false) still
            // lets the walk go on. Otherwise the pixel sizes are converted using each axis's
            // resolution and truncated to uint.
            ServiceLocator.Job.GetPrintMarkProperty(_manager.ResourceSetName, mark.ItemRscName,
                (res, props) => {
                    if (res != ServiceResult.OK) {
                        Logger.Warn("GetPrintMarkProperty({0}, {1}) can not get mark size.", _manager.ResourceSetName, mark.ItemRscName);
                        completed(false);
                        return;
                    }
                    mark.MarkWidth = (uint)ConvertUnitUtility.PixelToCep(props.Get<uint>("Width"), props.Get<float>("Xresolution"));
                    mark.MarkHeight = (uint)ConvertUnitUtility.PixelToCep(props.Get<uint>("Height"), props.Get<float>("Yresolution"));

                    mark.MarkX = mark.Default.Get<int>("MarkX");
                    mark.MarkY = mark.Default.Get<int>("MarkY");
                    MarkItemHelper.UpdateOffset(mark, PrintableArea);

                    completed(true);
                });
        }

        private ClippingModel PrintableArea { get; set; }

        public bool CanAddMore {
            // True with 7 marks and false with 8.
            get { return Count < UPPER_LIMIT_MARK_COUNT; }
        }

        public void AddMark(MarkItemModel mark) {
            if (mark == null) return;
            Add(mark);
        }

        public MarkItemModel GetMark(uint zIndex) {
            // Returns null when no mark has this IndexZ; SingleOrDefault throws if two marks share
            // it.
            return this.SingleOrDefault(m => m.IndexZ == zIndex);
        }

        public void Replace(uint zIndex, MarkItemModel newMark) {
            // Copies the new values onto the existing object, so the instance and its place in the
            // list stay the same and no collection change is raised. IndexZ is not copied, and an
            // unknown zIndex does nothing.
            var mark = GetMark(zIndex);
            if (mark == null) return;
            mark.No = newMark.No;
            mark.ItemRscName = newMark.ItemRscName;
            mark.MarkX = newMark.MarkX;
            mark.MarkY = newMark.MarkY;
            mark.MarkWidth = newMark.MarkWidth;
            mark.MarkHeight = newMark.MarkHeight;
        }

        public void UpdateOffset(ClippingModel clip) {
            foreach (var m in this) {
                MarkItemHelper.UpdateOffset(m, clip);
            }
        }

        public void DeleteMark() {
            // Iterates over a copy so that Remove can change the collection during the loop.
            foreach (var mark in new List<MarkItemModel>(this)) {
                if (mark.Deleted) {
                    Remove(mark);
                }
            }
        }

        public PropArray ToPropArray() {
            var array = new PropArray();
            // Output follows ascending IndexZ, not the collection's order.
            foreach (var item in this.OrderBy(i=>i.IndexZ)) {
                array.Add(item.ToPropDict());
            }
            return array;
        }

        public IList<UserMarkFile> ToUserMarkFileList() {
            return this.Select(i => i.ToUserMarkFile()).ToList();
        }
    }
}
