/*
 * Drives the resource set list dialog. The model's Items are wrapped in a FilteredCollection whose
 * keyword filter matches on name or comment, and the current selection lives in the model's
 * SelectedItem. SelectedItemsCount is set from outside and gates most commands, each of which is
 * created on first read and then cached. New, edit, copy, export and import open dialogs from
 * their own factories, and delete asks for confirmation first. After new, edit, delete or a manual
 * refresh, ReLoad reloads the shared resource set list and reselects the earlier item by name.
 */
using System;
using System.Linq;
using System.Collections.ObjectModel;
using System.Windows.Input;
using TalviTec.PPSP.Foundation.Collections;
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.ResourceSet.Models;
using TalviTec.PPSP.ResourceManager.ResourceSet.Views;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.ResourceSet.Models;
using RES = TalviTec.PPSP.Foundation.Resources.Messages;


namespace TalviTec.PPSP.ResourceManager.ResourceSet.ViewModels
{
    public class ResourceSetVM : PropsDialogViewModel<ResourceSetModel>
    {
        #region Field

        /// <summary>
        /// Backing value for SelectedItemsCount, written only by that property's setter. Edit,
        /// delete, copy, export and select are enabled only while it is exactly 1.
        /// </summary>
        private int _selectedItemsCount;

        /// <summary>
        /// Holds the copy model from the latest CopyCommand run; each run replaces it with a new
        /// model built from the selected set's name.
        /// </summary>
        private ResourceSetCopyModel copyModel;

        #endregion
        #region Constructor

        /// <summary>
        /// A null or empty keyword lets every item through. Otherwise an item passes when the
        /// keyword occurs in its name or its comment, ignoring case under the current culture.
        /// Example: keyword "abc" keeps an item named "XAbCy". Any change in the filtered
        /// collection raises ResourceSetCount, so the displayed total follows the filter.
        /// </summary>
        public ResourceSetVM(ResourceSetModel model, string selectName = null) : base(model)
        {
            //FilteredCollectionを作成する
            FilteredItems = new FilteredCollection<ResourceSetItemModel>(Items);
            //フィルタアクション作成
            FilteredItems.FilterAction = (item, kwd) => string.IsNullOrEmpty(kwd)
                            || item.ResourceSetName.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1
                            || item.Comment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1;
            //件数更新通知
            FilteredItems.CollectionChanged += (s, e) => OnPropertyChanged("ResourceSetCount");

            //リソースセット管理画面を開いた時、該当リソースセットを選択状態にする。
            if (selectName != null)
            {
                // The loop does not stop at the first match, so when names repeat the last
                // matching item ends up selected. With no match, the selection stays as the model
                // had it.
                foreach (ResourceSetItemModel item in Items)
                {
                    if (item.ResourceSetName.Equals(selectName))
                    {
                        SelectedItem = item;
                    }
                }
            }
        }

        #endregion
        #region Property

        /// <summary>
		/// リソースセットリストを取得する
		/// </summary>
        public ObservableCollection<ResourceSetItemModel> Items
        {
            // Returns the model's own collection, so the filtered view and the commands work on
            // the same items the model holds.
            get { return Model.Items; }
        }

		/// <summary>
		/// フィルタ済みのリソースセットリストを取得する
		/// </summary>
        public FilteredCollection<ResourceSetItemModel> FilteredItems
        {
            get;
            // Assigned only in the constructor.
            private set;
        }

        public ResourceSetItemModel SelectedItem
        {
            get 
            {
                // The selection is stored in the model rather than here, so Model.SelectedItem and
                // this property always agree; only a set through this property raises
                // SelectedItem.
                return this.Model.SelectedItem;
            }
            set 
            {
                this.Model.SelectedItem = value;
                OnPropertyChanged("SelectedItem");
            }
        }

        /// <summary>
        /// 選択されているリソースセットの数を取得、設定する。
        /// </summary>
        public int SelectedItemsCount
        {
            get { return _selectedItemsCount; }
            set { _selectedItemsCount = value; OnPropertyChanged("SelectedItemsCount"); }
        }

		/// <summary>
		/// 表示中のリソースセットの件数を取得する
		/// </summary>
		public string ResourceSetCount
		{
			// Recomputed from the filtered count on each read; the CollectionChanged hook in the
			// constructor is what tells bindings to read it again.
			get { return this.FilteredItems.Count.ToString(); }
		}
		/// <summary>
        /// エクスポートボタン、インポートボタン可否
		/// </summary>
        public Visibility ExportImportVisibility
        {
            get 
            {
                // Always returns Visible, so this view model never hides the export and import
                // buttons.
                return Visibility.Visible;
            }
        }

        #endregion

        #region Command

        private ICommand _newCommand;

        /// <summary>
        /// 新規作成ボタンの押下コマンドを返す
        /// </summary>
        public ICommand NewCommand
        {
            get
            {
                // Opens the settings dialog with false and no item, and reloads the list when that
                // dialog closes. The command is always executable.
                return this._newCommand
                    ?? (this._newCommand = new ActiveDelegateCommand<ResourceSetVM>(
                        this, p =>
                        {
                            var factory = new ResourceSetSettingFactory(false);
                            factory.CloseHandler += delegate
                            {
                                ReLoad();
                            };
                            factory.ShowDialog();
                        }, p => true));
            }
        }

       
        private ICommand _editCommand;

        /// <summary>
        /// 編集ボタンの押下コマンドを返す
        /// </summary>
        public ICommand EditCommand
        {
            get
            {
                // Edit needs exactly one selected, non-null item. The system default set is
                // editable only by users holding the ResourceSetMainView_Reference authority,
                // while any other set is editable by everyone. The settings dialog receives true
                // plus the selected item, and closing it reloads the list.
                return this._editCommand
                    ?? (this._editCommand = new ActiveDelegateCommand<ResourceSetVM>(
                        this, p =>
                        {
                            var factory = new ResourceSetSettingFactory(true, SelectedItem);
                            factory.CloseHandler += delegate
                            {
                                ReLoad();
                            };
                            factory.ShowDialog();
                        }
                        , p => this.SelectedItemsCount == 1 && this.SelectedItem != null 
                            && (SystemState.LogonState.HasAuthority("ResourceSetMainView_Reference") 
                                || !this.SelectedItem.ResourceSetName.Equals(ResourceSetInfo.Current.RscSetList.SYSTEM_DEFAULT)))
                        );
            }
        }

        private ICommand _deleteCommand;

        /// <summary>
        /// 削除ボタンの押下コマンドを返す
        /// </summary>
        public ICommand DeleteCommand
        {
            get
            {
                return this._deleteCommand
                    ?? (this._deleteCommand = new ActiveDelegateCommand<ResourceSetVM>(
                        this, p =>
                        {
                            // The name is read before the warning opens and is passed in as the
                            // message argument. Unlike edit, the can-execute test refuses the
                            // system default set whatever authority the user holds.
                            string name = this.SelectedItem.ResourceSetName;
                            AsyncMessage.ShowWarningMessage((s, e) =>
                            {
                                // Deletion runs only for the OK result, and the list
                                // reloads only when the model reports success.
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    Model.DeleteResourceSet(result =>
                                    {
                                        if (result)
                                        {
                                            ReLoad();
                                        }
                                    });
                                }
                            }, (int)ASyncMessageButtons.OKCancel, "resourceset_delete_warning", name);
                        }
                        , p => this.SelectedItemsCount == 1 && this.SelectedItem != null && !this.SelectedItem.ResourceSetName.Equals(ResourceSetInfo.Current.RscSetList.SYSTEM_DEFAULT))
                        );
            }
        }

        private ICommand _copyCommand;

        /// <summary>
        /// コピーボタンの押下コマンドを返す
        /// </summary>
        public ICommand CopyCommand
        {
            get
            {
                return this._copyCommand
                    ?? (this._copyCommand = new ActiveDelegateCommand<ResourceSetVM>(
                        this, p =>
                        {
                            var factory = new ResourceSetCopyFactory();
                            // Enabled when SelectedItemsCount is 1. Property changes of the new
                            // copy model are re-raised on this view model under the same names,
                            // and this command does not reload the list afterwards.
                            copyModel = new ResourceSetCopyModel(SelectedItem.ResourceSetName);

                            //  コピーモデルのイベント取得
                            copyModel.PropertyChanged += (s, e) => OnPropertyChanged(e.PropertyName);

                            factory.ShowDialog(copyModel);
                        }
                        , p => this.SelectedItemsCount == 1)
                        );
            }
        }

        private ICommand _exportCommand;

        /// <summary>
        /// エクスポートボタンの押下コマンドを返す
        /// </summary>
        public ICommand ExportCommand
        {
            get
            {
                return this._exportCommand
                    ?? (this._exportCommand = new ActiveDelegateCommand<ResourceSetVM>(
                        this, p =>
                        {
                            var factory = new ResourceSetExportFactory();
                            // Hands the selected item to the export dialog; no reload follows.
                            factory.ShowDialog(SelectedItem);
                        }
                        , p => this.SelectedItemsCount == 1)
                        );
            }
        }

        private ICommand _importCommand;

        /// <summary>
        /// インポートボタンの押下コマンドを返す
        /// </summary>
        public ICommand ImportCommand
        {
            get
            {
                return this._importCommand
                    ?? (this._importCommand = new ActiveDelegateCommand<ResourceSetVM>(
                        this, p =>
                        {
                            var factory = new ResourceSetImportFactory();
                            // Import needs no selection and is always executable, and this command
                            // does not reload the list afterwards.
                            factory.ShowDialog();
                        }
                        , p => true)
                        );
            }
        }
        private ICommand _selectCommand;

		/// <summary>
		/// 選択ボタンの押下コマンドを返す（ジョブプロパティの場合）
		/// </summary>
        public ICommand SelectCommand
        {
            get
            {
                return this._selectCommand
                    ?? (this._selectCommand = new ActiveDelegateCommand<ResourceSetVM>(
                        this, p =>
                        {
                            // Choosing a set that already reports IsSelected does nothing.
                            // Otherwise the choice is logged and the shared list is reloaded. The
                            // name becomes SelectedResourceSet only if it still exists after the
                            // load; if it has vanished, an error naming it is shown instead.
                            if (!this.SelectedItem.IsSelected)
                            {
                                var name = this.SelectedItem.ResourceSetName;

                                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_RSCSET_SELECT, name);

                                ResourceSetInfo.Current.RscSetList.LoadAsync(result =>
                                {
                                    if (ResourceSetInfo.Current.RscSetList.FirstOrDefault(x => x.ResourceSetName == name) != null)
                                    {
                                        ResourceSetInfo.Current.RscSetList.SelectedResourceSet = name;
                                        
                                        // The item is looked up again by name in Items after the
                                        // load instead of being kept from before it; if nothing
                                        // matches, the selection becomes null.
                                        this.SelectedItem = this.Items.FirstOrDefault(x => x.ResourceSetName == name);
                                    }
                                    else
                                    {
                                        AsyncMessage.ShowErrorMessageString(null, string.Format(MessageStrings.resourceset_notexist_error, name));
                                    }
                                });
                            }
                        }
                        , p => this.SelectedItemsCount == 1
                        ));
            }
        }

        private ICommand _reLoadCommand;

		/// <summary>
		/// 更新ボタンの押下コマンドを返す
		/// </summary>
        public ICommand ReLoadCommand
        {
            get
            {
                return this._reLoadCommand
                    ?? (this._reLoadCommand = new ActiveDelegateCommand<ResourceSetVM>(
                        this, p =>
                        {
                            ReLoad();
                        }
                        , p => true)
                        );
            }
        }

		/// <summary>
		/// リソースセットリストを再取得
		/// </summary>
        private void ReLoad()
        {
            // The selection is captured before loading, and the busy flag stays set until the load
            // callback runs. Reselection is by name: with "A" selected, deleting "A" and reloading
            // makes FirstOrDefault yield null, which clears the selection. When nothing was
            // selected beforehand, the selection is left alone.
            var item = this.SelectedItem;
            this.IsBusyState = true;
            ResourceSetInfo.Current.RscSetList.LoadAsync(result =>
            {
                this.IsBusyState = false;
                if (item != null)
                {
                    this.SelectedItem = Items.FirstOrDefault(x => x.ResourceSetName == item.ResourceSetName);
                }
            });
        }
        #endregion

    }
}
