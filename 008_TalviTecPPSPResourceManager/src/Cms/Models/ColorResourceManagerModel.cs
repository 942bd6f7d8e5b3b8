using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.ResourceSet;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
	/// <summary>
	/// Base for colour-resource list dialogs. Subclasses supply the list call through serviceMethod
	/// and the row type through GetItemModel.
	/// </summary>
	public abstract class ColorResourceManagerModel : PropsDialogModel
	{
		#region メソッド
		/// <summary>
        /// アイテムモデルを取得
        /// </summary>
        /// <param name="dict"></param>
        /// <returns></returns>
        public abstract ColorResourceListItemModel GetItemModel(PropDict dict);
		#endregion

		#region フィールド
		private ItemModel _selectedItem;
		/// <summary>
		/// Must be assigned before Load, since Load calls it without a null check.
		/// </summary>
		public GetListServiceMethod serviceMethod;

		public bool IsJobProp;
		public ResourceResult JobPropResourceResult;	// when error GetList
		/// <summary>
		/// Captured when the model is constructed, so a job-property model keeps that resource set
		/// even if the selection changes later.
		/// </summary>
		public string JobPropResourceSet= ResourceSetInfo.Current.RscSetList.SelectedResourceSet;

        private bool _isBusyState;
		private bool _isLocalDataMode;	// スキャン データ表示モード
        private ObservableCollection<ColorResourceListItemModel> _collection = new ObservableCollection<ColorResourceListItemModel>();
		private IList _selectedItems;
		#endregion

		#region プロパティ
		public bool IsBusyState
		{
			get
			{
				return _isBusyState;
			}
			set
			{
				_isBusyState = value;
				OnPropertyChanged("IsBusyState");
			}
		}

		// スキャン データ表示モード
		public bool IsLocalDataMode
		{
			get
			{
				return _isLocalDataMode;
			}
			set
			{
				_isLocalDataMode = value;
				OnPropertyChanged("IsLocalDataMode");
			}
		}
		#endregion

		/// <summary>
		/// リソース一覧を読み込む。
		/// </summary>
		/// <param name="completed">データがモデルへのロードが終了したことの通知用メソッド。</param>
		public override void Load(Action<bool> completed)
		{
			string _resSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
			if (IsJobProp)
			{
				_resSet = JobPropResourceSet;
			}
			this.serviceMethod(_resSet, (result, array) =>
			{
				if (result == ResourceResult.OK)
				{
					// The list is cleared only on success, so a failed reload leaves the previous
					// rows visible.
					_collection.Clear();
					if (array.Length > 0)
					{
						var Results = array.item.Select(x => GetItemModel((PropDict)x));
						foreach (var item in Results)
						{
							// Update times are converted to local time and then to the user's
							// short date format before display.
							item.Updated = InternationalPreference.Current.ConvertShortDateTimeString(TimeZoneInfo.ConvertTime(item.UpdatedDateTime, System.TimeZoneInfo.Local));
							this._collection.Add(item);
						}
					}
	
					this.OnPropertyChanged("Collection");
	                completed(true);
				}
				else
				{
					// A failed call leaves the collection as it was and stores the error for
					// job-property callers.
					JobPropResourceResult = result;
					completed(false);
				}
			});
		}

		public ObservableCollection<ColorResourceListItemModel> Collection
		{
			get
			{
				return _collection;
			}
		}

		public ItemModel SelectedItem
		{
			get
			{
				return _selectedItem;
			}
			set
			{
				_selectedItem = value;
				this.OnPropertyChanged("SelectedItem");
			}
		}

		public IList SelectedItems
		{
			get
			{
				return _selectedItems;
			}
			set
			{
				_selectedItems = value;
				this.OnPropertyChanged("SelectedItems");
			}
		}

		/// <summary>
		/// ファイルを削除する
		/// </summary>
		/// <param name="names"></param>
		/// <param name="force"></param>
		public virtual void DeleteColorResourceSelectedItems(List<string> names, bool force, 
				bool unShowAskUsing, bool unShowAskMaybeUsing, bool unShowAskLock, bool unShowError, bool IsDeleteUsing = false, bool IsDeleteMaybeUsing = false)
        {
        }

		/// <summary>
		/// リソース一覧取得メソッド
		/// </summary>
		/// <param name="resSet"></param>
		/// <param name="callback"></param>
		public delegate void GetListServiceMethod(string resSet, Action<ResourceResult, PropArray> callback);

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
