/*
 * Base model for colour resource file lists. Load calls the assigned service delegate and, on
 * success, clears and refills Collection, with the subclass converting each returned PropDict.
 * Update times are converted to the local zone and formatted. completed reports success or
 * failure, and a failure leaves the existing list untouched. SelectedItem and SelectedItems hold
 * the current selection and raise change notifications.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using System.Collections.ObjectModel;
using System.Collections;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// カラーリソースファイルを操作するModelの共通項目
    /// </summary>
    public abstract class ColorResourceManagerModel : PropsDialogModel
    {
        /// <summary>
        /// カラーリソースファイルを操作するサービスクラスへ渡すデレゲート
        /// </summary>
        /// <param name="resSet">ResourceSet名</param>
        /// <param name="callback">コールバック</param>
        public delegate void GetListServiceMethod(string resSet, Action<ResourceResult, PropArray> callback);

        private ItemModel _selectedItem;
        /// <summary>
        /// カラーリソースファイルの指定されたアイテム
        /// </summary>
        public ItemModel SelectedItem
        {
            get
            {
                return _selectedItem;
            }
            set
            {
                _selectedItem = value;
                OnPropertyChanged("SelectedItem");
            }
        }

        /// <summary>
        /// The instance is never replaced; Load refills it in place.
        /// </summary>
        private ObservableCollection<ColorResourceListItemModel> _collection = new ObservableCollection<ColorResourceListItemModel>();
        /// <summary>
        /// カラーリソースファイル一覧
        /// </summary>
        public ObservableCollection<ColorResourceListItemModel> Collection
        {
            get { return _collection; }
        }

        /// <summary>
        /// Must be assigned before Load, which calls it directly.
        /// </summary>
        public GetListServiceMethod serviceMethod;

        /// <summary>
        /// ページ読み込み時の動作
        /// </summary>
        /// <param name="completed">コールバック</param>
        public override void Load(Action<bool> completed)
        {
            // Passes null as the resource set name.
            serviceMethod(null, (result, array) =>
            {
                if (result == ResourceResult.RESOURCERESULT__NOERROR)
                {
                    // The list is cleared only on success, so an error keeps the previous entries.
                    _collection.Clear();
                    // An empty result leaves the collection empty but still notifies and reports
                    // true.
                    if (array.Length != 0)
                    {
                        var list = array.item.Select(x => GetItemModel((PropDict)x));
                        foreach (var item in list)
                        {
                            // ConvertTime interprets UpdatedDateTime by its Kind and converts it
                            // to local time before it is formatted for display.
                            item.Updated = InternationalPreference.Current.ConvertShortDateTimeString(TimeZoneInfo.ConvertTime(item.UpdatedDateTime, TimeZoneInfo.Local));
                            _collection.Add(item);
                        }
                    }
                    OnPropertyChanged("Collection");
                    completed(true);
                }
                else
                {
                    // Error
                    completed(false);
                }
            });
        }

        /// <summary>
        /// Maps one returned entry to a list item. The cast in Load throws if an entry is not a
        /// PropDict.
        /// </summary>
        public abstract ColorResourceListItemModel GetItemModel(PropDict dict);

        private IList _selectedItems;
        /// <summary>
        /// Non-generic IList, so it can hold a multi-selection from the view.
        /// </summary>
        public IList SelectedItems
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

        /// <summary>
        /// カラーリソースファイルを削除する
        /// </summary>
        /// <param name="names">選択したカラーリソースファイル名</param>
        /// <param name="force">使用中・ロック中でも削除するフラグ</param>
        /// <param name="unShowAskUsing">使用中確認を再度表示しないフラグ</param>
        /// <param name="unShowAskLock">ロック中確認を再度表示しないフラグ</param>
        /// <param name="unShowError">エラーを再度表示しないフラグ</param>
        /// <param name="IsDelete">削除可能かどうか</param>
        public virtual void DeleteColorResourceSelectedItems(List<string> names, bool force,
            bool unShowAskUsing, bool unShowAskLock, bool unShowError, bool IsDelete = false)
        {
        }
    }
}
