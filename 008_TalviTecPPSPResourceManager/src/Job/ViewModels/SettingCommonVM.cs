namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Xaml;
    using TalviTec.PPSP.Foundation;
    using System.Windows.Input;
    using System.Windows.Controls;
    using TalviTec.PPSP.ResourceManager.Job.Models;
    using System.Windows;
    using System.Collections;
    using Microsoft.Win32;
    using System.Windows.Interop;
using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Foundation.States;
    using TalviTec.PPSP.Framework.ViewModels;
    using TalviTec.PPSP.Portability;
    

    /// <summary>
    /// 各機能の共通設定
    /// </summary>
    public abstract class SettingCommonVM : PropsDialogViewModel<SettingCommonModel>
    {
        #region コンストラクタ　デストラクタ

        /// <summary>
        /// 共通設定のコンストラクタ
        /// </summary>
        /// <param name="model">モデルクラス</param>
        public SettingCommonVM(SettingCommonModel model)
            : base(model)
        {
            // This keeps the same model that the base class receives. The visibility and selection
            // properties read _model, while the busy properties read Model.
            _model = model; // 各 ViewModelコンストラクタでも使用している

            // Rights can change while the screen stays open, so every button visibility that calls
            // HasAuthority is raised again on any logon state change. A new authority-based
            // visibility property must be added to this list too, or its button will stay stale.
            // The handler is registered weakly, so LogonState does not keep this instance reachable.
            System.ComponentModel.PropertyChangedEventManager.AddHandler(SystemState.LogonState, (sender, e) =>
            {
                OnPropertyChanged("IsNewVisibleMode");
                OnPropertyChanged("IsEditVisibleMode");
                OnPropertyChanged("IsReferenceVisibleMode");
                OnPropertyChanged("IsCopyVisibleMode");
                OnPropertyChanged("IsDeleteVisibleMode");
                OnPropertyChanged("IsExportVisibleMode");
                OnPropertyChanged("IsImportVisibleMode");
                OnPropertyChanged("IsReLoadVisibleMode");
            }, string.Empty);
        }

        #endregion

        #region Private プロパティ

        /// <summary>
        /// 新規登録用の表示可否
        /// </summary>
        private Visibility _isNewVisibleMode = Visibility.Collapsed;

        #endregion

        #region モデルクラスへのプロパティ

        /// <summary>
        /// モデルクラス
        /// </summary>
        public SettingCommonModel _model;

        /// <summary>
        /// BusyState を表示中かどうかを表すフラグ
        /// </summary>
        public bool IsBusyState
        {
            get
            {
                return Model.IsBusyState;
            }
        }

        /// <summary>
        /// the text for busy state info
        /// </summary>
        public string BusyStateText
        {
            get
            {
                return Model.BusyStateText;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the busy state is indeterminate
        /// </summary>
        public bool IsIndeterminateBusyState
        {
            get
            {
                return Model.IsIndeterminateBusyState;
            }
        }

        /// <summary>
        /// Gets a value indicating the value of the busy state progress bar
        /// </summary>
        public int BusyStateProgressValue
        {
            get
            {
                return Model.BusyStateProgressValue;
            }
        }

        #endregion

        #region コマンド

        /// <summary>
        /// リストアイテムを選択中かどうかを取得する
        /// </summary>
        /// <returns>常にtrue</returns>
        public virtual bool IsItemSelectedInList()
        {
            // The base class allows New, Load, Redisplay and Reference with no selection. A
            // subclass can override this to add a condition.
            return true;
        }

        /// <summary>
        /// 1つのリストアイテムを選択中かどうかを取得する
        /// </summary>
        /// <returns>1つのリストアイテムを選択中の場合はtrue</returns>
        public virtual bool IsOneItemSelectedInList()
        {
            // A selection that is null, empty, or larger than one gives false. For example, 1
            // selected item returns true and 3 selected items return false. Edit, Copy, Sample and
            // RecSet Edit depend on this.
            bool flag = true;
            System.Collections.IList selectedItems = this.JobRscListSelectedItems as System.Collections.IList;
            if (selectedItems == null || selectedItems.Count == 0)
            {
                flag = false;
            }
            else
            {
                flag = selectedItems.Count == 1;
            }

            return flag;
        }

        /// <summary>
        /// リストアイテムを選択中かどうかを取得する
        /// </summary>
        /// <param name="parameter">パラメータ</param>
        /// <returns>選択件数が0でなく、選択アイテムがある場合はtrue</returns>
        public virtual bool IsAnyItemsSelectedInList(object parameter)
        {
            bool flag = true;
            // Both the count and the list must be set. The count is a separate model value, so it
            // can disagree with the list's own Count; only this check uses it.
            flag = this.JobRscListSelectedCount != 0 && this.JobRscListSelectedItems != null;
            
            return flag;
        }

        /// <summary>
        /// 新規作成ボタンであらわされるコマンドの実行
        /// </summary>
        /// <param name="parameter">パラメータ</param>
        public virtual void NewCommandExecute(object parameter)
        {
             // The base Execute methods only log. Subclasses override the ones their screen
             // offers, and a command left unoverridden does nothing when its button is pressed.
             Logger.Debug("NewCommandExecute is called.");
        }

        /// <summary>
        /// 編集ボタンであらわされるコマンドの実行
        /// </summary>
        /// <param name="parameter">パラメータ</param>
        public virtual void EditCommandExecute(object parameter)
        {
             Logger.Debug("EditCommandExecute is called.");
        }

        /// <summary>
        /// 削除ボタンであらわされるコマンドの実行
        /// </summary>
        /// <param name="parameter">パラメータ</param>
        public virtual void DeleteCommandExecute(object parameter)
        {
             Logger.Debug("DeleteCommandExecute is called.");
        }

        /// <summary>
        /// 複製ボタンであらわされるコマンドの実行
        /// </summary>
        /// <param name="parameter">パラメータ</param>
        public virtual void CopyCommandExecute(object parameter)
        {
             Logger.Debug("CopyCommandExecute is called.");
        }

        /// <summary>
        /// コマンドの実行
        /// </summary>
        /// <param name="parameter">コマンドパラメーター</param>
        public virtual void SampleCommandExecute(object parameter)
        {
             Logger.Debug("SampleCommandExecute is colleed.");
        }

        /// <summary>
        /// 保存ボタンであらわされるコマンドの実行
        /// </summary>
        /// <param name="parameter">パラメータ</param>
        public virtual void SaveCommandExecute(object parameter)
        {
            Logger.Debug("SaveCommandExecute is called.");
        }

        /// <summary>
        /// 読み込みボタンであらわされるコマンドの実行
        /// </summary>
        /// <param name="parameter">パラメータ</param>
        public virtual void LoadCommandExecute(object parameter)
        {
             Logger.Debug("LoadCommandExecute is called.");
        }

        /// <summary>
        /// 再表示ボタンであらわされるコマンドの実行
        /// </summary>
        /// <param name="parameter">パラメータ</param>
        public virtual void RedispCommandExecute(object parameter)
        {
             Logger.Debug("RedispCommandExecute is called.");
        }

        /// <summary>
        /// Recipe Central　編集ボタンであらわされるコマンドの実行
        /// </summary>
        /// <param name="parameter">パラメータ</param>
        public virtual void RecSetEditCommandExecute(object parameter)
        {
             Logger.Debug("RecSetEditCommandExecute is called.");
        }


        /// <summary>
        /// 参照ボタンであらわされるコマンドの実行
        /// </summary>
        /// <param name="parameter">パラメータ</param>
        public virtual void LCDSReferenceCommandExecute(object parameter)
        {
             Logger.Debug("LCDSReferenceCommandExecute is called.");
        }

        /// <summary>
        /// 新規作成ボタンであらわされるコマンドを取得する
        /// </summary>
        public ICommand NewCommand
        {
            get
            {
                // Each command is created once and cached, so bindings and SetCommandsSelectable
                // work on the same instance. A new instance would leave the bound buttons
                // listening to a different event.
                return _newCmd = _newCmd ?? new NewCommandImpl(this);
            }
        }

        /// <summary>
        /// このコマンドのキャッシュ
        /// </summary>
        private ICommand _newCmd;

        /// <summary>
        /// 新規作成ボタンであらわされるコマンド
        /// </summary>
        public class NewCommandImpl : ICommand
        {
            // -------------------------[Internal Event Methods]-------------------------

            #region 内部イベントメソッド

            /// <summary>
            /// CanExecuteChangedイベントの発火
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                // The delegate is read into a local first, so a handler removed on another thread
                // after the null check still cannot cause a null call.
                EventHandler handler = _commandCanExecuteChanged;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }

            #endregion

            // -------------------------[Internal Events]-------------------------

            #region 内部イベント

            /// <summary>
            /// CanExecuteChangedイベントハンドラ
            /// </summary>
            private EventHandler _commandCanExecuteChanged;

            #endregion

            /// <summary>
            /// 参照
            /// </summary>
            private SettingCommonVM vm;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="svm">コマンドの参照</param>
            public NewCommandImpl(SettingCommonVM svm)
            {
                this.vm = svm;
            }

            /// <summary>
            /// 実行可能かどうかを取得する
            /// </summary>
            /// <param name="parameter">コマンドパラメーター</param>
            /// <returns>実行できるときはtrue、それ以外はfalse。</returns>
            public bool CanExecute(object parameter)
            {
                // Which VM check each command uses fixes when its button is enabled. New, Load,
                // Redisplay and Reference use the always-true check, Edit, Copy, Sample and RecSet
                // Edit need exactly one item, and Delete and Save need any selection.
                return this.vm.IsItemSelectedInList();
            }

            /// <summary>
            /// CanExecuteChangedイベント定義
            /// </summary>
            public event EventHandler CanExecuteChanged
            {
                // The handler list is updated by compare-and-swap: if another thread replaced the
                // delegate between reading it and writing it, the loop reads it again and retries,
                // so a concurrent add is never lost.
                add
                {
                    EventHandler handler2;
                    EventHandler comparand = this._commandCanExecuteChanged;
                    do
                    {
                        handler2 = comparand;
                        EventHandler handler3 = handler2 + value;
                        comparand = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this._commandCanExecuteChanged, handler3, handler2);
                    }
                    while (comparand != handler2);
                }

                // Removal retries the same way. Removing a handler that was never added leaves the
                // list as it was.
                remove
                {
                    EventHandler handler2;
                    EventHandler comparand = this._commandCanExecuteChanged;
                    do
                    {
                        handler2 = comparand;
                        EventHandler handler3 = (EventHandler)System.Delegate.Remove((System.Delegate)handler2, (System.Delegate)value);
                        comparand = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this._commandCanExecuteChanged, handler3, handler2);
                    }
                    while (comparand != handler2);
                }
            }

            /// <summary>
            /// コマンドの実行
            /// </summary>
            /// <param name="parameter">メソッドパラメーター</param>
            public void Execute(object parameter)
            {
                this.vm.NewCommandExecute(parameter);
            }
        }

        /// <summary>
        /// 編集ボタンであらわされるコマンドを取得する
        /// </summary>
        public ICommand EditCommand
        {
            get
            {
                return _editCmd = _editCmd ?? new EditCommandImpl(this);
            }
        }

        /// <summary>
        /// このコマンドのキャッシュ
        /// </summary>
        private ICommand _editCmd;

        /// <summary>
        /// 編集ボタンであらわされるコマンド
        /// </summary>
        public class EditCommandImpl : ICommand
        {
            // -------------------------[Internal Event Methods]-------------------------

            #region 内部イベントメソッド

            /// <summary>
            /// CanExecuteChangedイベントの発火
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                EventHandler handler = _commandCanExecuteChanged;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }

            #endregion

            // -------------------------[Internal Events]-------------------------

            #region 内部イベント

            /// <summary>
            /// CanExecuteChangedイベントハンドラ
            /// </summary>
            private EventHandler _commandCanExecuteChanged;

            #endregion

            /// <summary>
            /// 参照
            /// </summary>
            private SettingCommonVM vm;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="svm">コマンドの参照</param>
            public EditCommandImpl(SettingCommonVM svm)
            {
                this.vm = svm;
            }

            /// <summary>
            /// 実行可能かどうかを取得する
            /// </summary>
            /// <param name="parameter">コマンドパラメーター</param>
            /// <returns>実行できるときはtrue、それ以外はfalse。</returns>
            public bool CanExecute(object parameter)
            {
                return this.vm.IsOneItemSelectedInList();
            }

            /// <summary>
            /// CanExecuteChangedイベント定義
            /// </summary>
            public event EventHandler CanExecuteChanged
            {
                add
                {
                    EventHandler handler2;
                    EventHandler comparand = this._commandCanExecuteChanged;
                    do
                    {
                        handler2 = comparand;
                        EventHandler handler3 = handler2 + value;
                        comparand = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this._commandCanExecuteChanged, handler3, handler2);
                    }
                    while (comparand != handler2);
                }

                remove
                {
                    EventHandler handler2;
                    EventHandler comparand = this._commandCanExecuteChanged;
                    do
                    {
                        handler2 = comparand;
                        EventHandler handler3 = (EventHandler)System.Delegate.Remove((System.Delegate)handler2, (System.Delegate)value);
                        comparand = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this._commandCanExecuteChanged, handler3, handler2);
                    }
                    while (comparand != handler2);
                }
            }

            /// <summary>
            /// コマンドの実行
            /// </summary>
            /// <param name="parameter">メソッドパラメーター</param>
            public void Execute(object parameter)
            {
                this.vm.EditCommandExecute(parameter);
            }
        }

        /// <summary>
        /// 削除ボタンであらわされるコマンドを取得する
        /// </summary>
        public ICommand DeleteCommand
        {
            get
            {
                return _deleteCmd = _deleteCmd ?? new DeleteCommandImpl(this);
            }
        }

        /// <summary>
        /// このコマンドのキャッシュ
        /// </summary>
        private ICommand _deleteCmd;

        /// <summary>
        /// 削除ボタンであらわされるコマンド
        /// </summary>
        public class DeleteCommandImpl : ICommand
        {
            // -------------------------[Internal Event Methods]-------------------------

            #region 内部イベントメソッド

            /// <summary>
            /// CanExecuteChangedイベントの発火
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                EventHandler handler = _commandCanExecuteChanged;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }

            #endregion

            // -------------------------[Internal Events]-------------------------

            #region 内部イベント

            /// <summary>
            /// CanExecuteChangedイベントハンドラ
            /// </summary>
            private EventHandler _commandCanExecuteChanged;

            #endregion

            /// <summary>
            /// 参照
            /// </summary>
            private SettingCommonVM vm;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="svm">コマンドの参照</param>
            public DeleteCommandImpl(SettingCommonVM svm)
            {
                this.vm = svm;
            }

            /// <summary>
            /// 実行可能かどうかを取得する
            /// </summary>
            /// <param name="parameter">コマンドパラメーター</param>
            /// <returns>実行できるときはtrue、それ以外はfalse。</returns>
            public bool CanExecute(object parameter)
            {
                // Only Delete and Save pass the command parameter on to the selection check.
                return this.vm.IsAnyItemsSelectedInList(parameter);
            }

            /// <summary>
            /// CanExecuteChangedイベント定義
            /// </summary>
            public event EventHandler CanExecuteChanged
            {
                add
                {
                    EventHandler handler2;
                    EventHandler comparand = this._commandCanExecuteChanged;
                    do
                    {
                        handler2 = comparand;
                        EventHandler handler3 = handler2 + value;
                        comparand = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this._commandCanExecuteChanged, handler3, handler2);
                    }
                    while (comparand != handler2);
                }

                remove
                {
                    EventHandler handler2;
                    EventHandler comparand = this._commandCanExecuteChanged;
                    do
                    {
                        handler2 = comparand;
                        EventHandler handler3 = (EventHandler)System.Delegate.Remove((System.Delegate)handler2, (System.Delegate)value);
                        comparand = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this._commandCanExecuteChanged, handler3, handler2);
                    }
                    while (comparand != handler2);
                }
            }

            /// <summary>
            /// コマンドの実行
            /// </summary>
            /// <param name="parameter">メソッドパラメーター</param>
            public void Execute(object parameter)
            {
                this.vm.DeleteCommandExecute(parameter);
            }
        }

        /// <summary>
        /// 複製ボタンであらわされるコマンドを取得する
        /// </summary>
        public ICommand CopyCommand
        {
            get
            {
                return _copyCmd = _copyCmd ?? new CopyCommandImpl(this);
            }
        }

        /// <summary>
        /// このコマンドのキャッシュ
        /// </summary>
        private ICommand _copyCmd;

        /// <summary>
        /// 複製ボタンであらわされるコマンド
        /// </summary>
        public class CopyCommandImpl : ICommand
        {
            // -------------------------[Internal Event Methods]-------------------------

            #region 内部イベントメソッド

            /// <summary>
            /// CanExecuteChangedイベントの発火
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                EventHandler handler = _commandCanExecuteChanged;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }

            #endregion

            // -------------------------[Internal Events]-------------------------

            #region 内部イベント

            /// <summary>
            /// CanExecuteChangedイベントハンドラ
            /// </summary>
            private EventHandler _commandCanExecuteChanged;

            #endregion

            /// <summary>
            /// 参照
            /// </summary>
            private SettingCommonVM vm;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="svm">コマンドの参照</param>
            public CopyCommandImpl(SettingCommonVM svm)
            {
                this.vm = svm;
            }

            /// <summary>
            /// 実行可能かどうかを取得する
            /// </summary>
            /// <param name="parameter">コマンドパラメーター</param>
            /// <returns>実行できるときはtrue、それ以外はfalse。</returns>
            public bool CanExecute(object parameter)
            {
                return this.vm.IsOneItemSelectedInList();
            }

            /// <summary>
            /// CanExecuteChangedイベント定義
            /// </summary>
            public event EventHandler CanExecuteChanged
            {
                add
                {
                    EventHandler handler2;
                    EventHandler comparand = this._commandCanExecuteChanged;
                    do
                    {
                        handler2 = comparand;
                        EventHandler handler3 = handler2 + value;
                        comparand = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this._commandCanExecuteChanged, handler3, handler2);
                    }
                    while (comparand != handler2);
                }

                remove
                {
                    EventHandler handler2;
                    EventHandler comparand = this._commandCanExecuteChanged;
                    do
                    {
                        handler2 = comparand;
                        EventHandler handler3 = (EventHandler)System.Delegate.Remove((System.Delegate)handler2, (System.Delegate)value);
                        comparand = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this._commandCanExecuteChanged, handler3, handler2);
                    }
                    while (comparand != handler2);
                }
            }

            /// <summary>
            /// コマンドの実行
            /// </summary>
            /// <param name="parameter">メソッドパラメーター</param>
            public void Execute(object parameter)
            {
                this.vm.CopyCommandExecute(parameter);
            }
        }

        /// <summary>
        /// Sampleボタンであらわされるコマンドを取得する
        /// </summary>
        public ICommand SampleCommand
        {
            get
            {
                return _sampleCmd = _sampleCmd ?? new SampleCommandImpl(this);
            }
        }

        /// <summary>
        /// このコマンドのキャッシュ
        /// </summary>
        private ICommand _sampleCmd;

        /// <summary>
        /// Sampleボタンであらわされるコマンド
        /// </summary>
        public class SampleCommandImpl : ICommand
        {
            // -------------------------[Internal Event Methods]-------------------------

            #region 内部イベントメソッド

            /// <summary>
            /// CanExecuteChangedイベントの発火
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                EventHandler handler = _commandCanExecuteChanged;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }

            #endregion

            // -------------------------[Internal Events]-------------------------

            #region 内部イベント

            /// <summary>
            /// CanExecuteChangedイベントハンドラ
            /// </summary>
            private EventHandler _commandCanExecuteChanged;

            #endregion

            /// <summary>
            /// 参照
            /// </summary>
            private SettingCommonVM vm;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="svm">コマンドの参照</param>
            public SampleCommandImpl(SettingCommonVM svm)
            {
                this.vm = svm;
            }

            /// <summary>
            /// 実行可能かどうかを取得する
            /// </summary>
            /// <param name="parameter">コマンドパラメーター</param>
            /// <returns>実行できるときはtrue、それ以外はfalse。</returns>
            public bool CanExecute(object parameter)
            {
                return this.vm.IsOneItemSelectedInList();
            }

            /// <summary>
            /// CanExecuteChangedイベント定義
            /// </summary>
            public event EventHandler CanExecuteChanged
            {
                add
                {
                    EventHandler handler2;
                    EventHandler comparand = this._commandCanExecuteChanged;
                    do
                    {
                        handler2 = comparand;
                        EventHandler handler3 = handler2 + value;
                        comparand = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this._commandCanExecuteChanged, handler3, handler2);
                    }
                    while (comparand != handler2);
                }

                remove
                {
                    EventHandler handler2;
                    EventHandler comparand = this._commandCanExecuteChanged;
                    do
                    {
                        handler2 = comparand;
                        EventHandler handler3 = (EventHandler)System.Delegate.Remove((System.Delegate)handler2, (System.Delegate)value);
                        comparand = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this._commandCanExecuteChanged, handler3, handler2);
                    }
                    while (comparand != handler2);
                }
            }

            /// <summary>
            /// コマンドの実行
            /// </summary>
            /// <param name="parameter">メソッドパラメーター</param>
            public void Execute(object parameter)
            {
                this.vm.SampleCommandExecute(parameter);
            }
        }

        /// <summary>
        /// 保存ボタンであらわされるコマンドを取得する
        /// </summary>
        public ICommand SaveCommand
        {
            get
            {
                return _saveCmd = _saveCmd ?? new SaveCommandImpl(this);
            }
        }

        /// <summary>
        /// このコマンドのキャッシュ
        /// </summary>
        private ICommand _saveCmd;

        /// <summary>
        /// 保存ボタンであらわされるコマンド
        /// </summary>
        public class SaveCommandImpl : ICommand
        {
            // -------------------------[Internal Event Methods]-------------------------

            #region 内部イベントメソッド

            /// <summary>
            /// CanExecuteChangedイベントの発火
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                EventHandler handler = _commandCanExecuteChanged;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }

            #endregion

            // -------------------------[Internal Events]-------------------------

            #region 内部イベント

            /// <summary>
            /// CanExecuteChangedイベントハンドラ
            /// </summary>
            private EventHandler _commandCanExecuteChanged;

            #endregion

            /// <summary>
            /// 参照
            /// </summary>
            private SettingCommonVM vm;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="svm">コマンドの参照</param>
            public SaveCommandImpl(SettingCommonVM svm)
            {
                this.vm = svm;
            }

            /// <summary>
            /// 実行可能かどうかを取得する
            /// </summary>
            /// <param name="parameter">コマンドパラメーター</param>
            /// <returns>実行できるときはtrue、それ以外はfalse。</returns>
            public bool CanExecute(object parameter)
            {
                return this.vm.IsAnyItemsSelectedInList(parameter);
            }

            /// <summary>
            /// CanExecuteChangedイベント定義
            /// </summary>
            public event EventHandler CanExecuteChanged
            {
                add
                {
                    EventHandler handler2;
                    EventHandler comparand = this._commandCanExecuteChanged;
                    do
                    {
                        handler2 = comparand;
                        EventHandler handler3 = handler2 + value;
                        comparand = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this._commandCanExecuteChanged, handler3, handler2);
                    }
                    while (comparand != handler2);
                }

                remove
                {
                    EventHandler handler2;
                    EventHandler comparand = this._commandCanExecuteChanged;
                    do
                    {
                        handler2 = comparand;
                        EventHandler handler3 = (EventHandler)System.Delegate.Remove((System.Delegate)handler2, (System.Delegate)value);
                        comparand = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this._commandCanExecuteChanged, handler3, handler2);
                    }
                    while (comparand != handler2);
                }
            }

            /// <summary>
            /// コマンドの実行
            /// </summary>
            /// <param name="parameter">メソッドパラメーター</param>
            public void Execute(object parameter)
            {
                this.vm.SaveCommandExecute(parameter);
            }
        }

        /// <summary>
        /// 読み込みボタンであらわされるコマンドを取得する
        /// </summary>
        public ICommand LoadCommand
        {
            get
            {
                return _loadCmd = _loadCmd ?? new LoadCommandImpl(this);
            }
        }

        /// <summary>
        /// このコマンドのキャッシュ
        /// </summary>
        private ICommand _loadCmd;

        /// <summary>
        /// 読み込みボタンであらわされるコマンド
        /// </summary>
        public class LoadCommandImpl : ICommand
        {
            // -------------------------[Internal Event Methods]-------------------------

            #region 内部イベントメソッド

            /// <summary>
            /// CanExecuteChangedイベントの発火
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                EventHandler handler = _commandCanExecuteChanged;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }

            #endregion

            // -------------------------[Internal Events]-------------------------

            #region 内部イベント

            /// <summary>
            /// CanExecuteChangedイベントハンドラ
            /// </summary>
            private EventHandler _commandCanExecuteChanged;

            #endregion

            /// <summary>
            /// 参照
            /// </summary>
            private SettingCommonVM vm;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="svm">コマンドの参照</param>
            public LoadCommandImpl(SettingCommonVM svm)
            {
                this.vm = svm;
            }

            /// <summary>
            /// 実行可能かどうかを取得する
            /// </summary>
            /// <param name="parameter">コマンドパラメーター</param>
            /// <returns>実行できるときはtrue、それ以外はfalse。</returns>
            public bool CanExecute(object parameter)
            {
                return this.vm.IsItemSelectedInList();
            }

            /// <summary>
            /// CanExecuteChangedイベント定義
            /// </summary>
            public event EventHandler CanExecuteChanged
            {
                add
                {
                    EventHandler handler2;
                    EventHandler comparand = this._commandCanExecuteChanged;
                    do
                    {
                        handler2 = comparand;
                        EventHandler handler3 = handler2 + value;
                        comparand = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this._commandCanExecuteChanged, handler3, handler2);
                    }
                    while (comparand != handler2);
                }

                remove
                {
                    EventHandler handler2;
                    EventHandler comparand = this._commandCanExecuteChanged;
                    do
                    {
                        handler2 = comparand;
                        EventHandler handler3 = (EventHandler)System.Delegate.Remove((System.Delegate)handler2, (System.Delegate)value);
                        comparand = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this._commandCanExecuteChanged, handler3, handler2);
                    }
                    while (comparand != handler2);
                }
            }

            /// <summary>
            /// コマンドの実行
            /// </summary>
            /// <param name="parameter">メソッドパラメーター</param>
            public void Execute(object parameter)
            {
                this.vm.LoadCommandExecute(parameter);
            }
        }

        /// <summary>
        /// 再表示ボタンであらわされるコマンドを取得する
        /// </summary>
        public ICommand RedispCommand
        {
            get
            {
                return _redispCmd = _redispCmd ?? new RedispCommandImpl(this);
            }
        }

        /// <summary>
        /// このコマンドのキャッシュ
        /// </summary>
        private ICommand _redispCmd;

        /// <summary>
        /// 再表示ボタンであらわされるコマンド
        /// </summary>
        public class RedispCommandImpl : ICommand
        {
            // -------------------------[Internal Event Methods]-------------------------

            #region 内部イベントメソッド

            /// <summary>
            /// CanExecuteChangedイベントの発火
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                EventHandler handler = _commandCanExecuteChanged;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }

            #endregion

            // -------------------------[Internal Events]-------------------------

            #region 内部イベント

            /// <summary>
            /// CanExecuteChangedイベントハンドラ
            /// </summary>
            private EventHandler _commandCanExecuteChanged;

            #endregion

            /// <summary>
            /// 参照
            /// </summary>
            private SettingCommonVM vm;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="svm">コマンドの参照</param>
            public RedispCommandImpl(SettingCommonVM svm)
            {
                this.vm = svm;
            }

            /// <summary>
            /// 実行可能かどうかを取得する
            /// </summary>
            /// <param name="parameter">コマンドパラメーター</param>
            /// <returns>実行できるときはtrue、それ以外はfalse。</returns>
            public bool CanExecute(object parameter)
            {
                return this.vm.IsItemSelectedInList();
            }

            /// <summary>
            /// CanExecuteChangedイベント定義
            /// </summary>
            public event EventHandler CanExecuteChanged
            {
                add
                {
                    EventHandler handler2;
                    EventHandler comparand = this._commandCanExecuteChanged;
                    do
                    {
                        handler2 = comparand;
                        EventHandler handler3 = handler2 + value;
                        comparand = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this._commandCanExecuteChanged, handler3, handler2);
                    }
                    while (comparand != handler2);
                }

                remove
                {
                    EventHandler handler2;
                    EventHandler comparand = this._commandCanExecuteChanged;
                    do
                    {
                        handler2 = comparand;
                        EventHandler handler3 = (EventHandler)System.Delegate.Remove((System.Delegate)handler2, (System.Delegate)value);
                        comparand = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this._commandCanExecuteChanged, handler3, handler2);
                    }
                    while (comparand != handler2);
                }
            }

            /// <summary>
            /// コマンドの実行
            /// </summary>
            /// <param name="parameter">メソッドパラメーター</param>
            public void Execute(object parameter)
            {
                this.vm.RedispCommandExecute(parameter);
            }
        }

        /// <summary>
        /// Recipe Central Editが選択された時のOpenCommand
        /// </summary>
        public ICommand RecSet_EditCommand
        {
            get
            {
                return _recsetEditCmd = _recsetEditCmd ?? new RecSetEditCommandImpl(this);
            }
        }

        /// <summary>
        /// このコマンドのキャッシュ
        /// </summary>
        private ICommand _recsetEditCmd;

        /// <summary>
        /// Recipe Central　編集ボタンであらわされるコマンド
        /// </summary>
        public class RecSetEditCommandImpl : ICommand
        {
            // -------------------------[Internal Event Methods]-------------------------

            #region 内部イベントメソッド

            /// <summary>
            /// CanExecuteChangedイベントの発火
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                EventHandler handler = _commandCanExecuteChanged;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }

            #endregion

            // -------------------------[Internal Events]-------------------------

            #region 内部イベント

            /// <summary>
            /// CanExecuteChangedイベントハンドラ
            /// </summary>
            private EventHandler _commandCanExecuteChanged;

            #endregion

            /// <summary>
            /// 参照
            /// </summary>
            private SettingCommonVM vm;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="svm">コマンドの参照</param>
            public RecSetEditCommandImpl(SettingCommonVM svm)
            {
                this.vm = svm;
            }

            /// <summary>
            /// 実行可能かどうかを取得する
            /// </summary>
            /// <param name="parameter">コマンドパラメーター</param>
            /// <returns>実行できるときはtrue、それ以外はfalse。</returns>
            public bool CanExecute(object parameter)
            {
                return this.vm.IsOneItemSelectedInList();
            }

            /// <summary>
            /// CanExecuteChangedイベント定義
            /// </summary>
            public event EventHandler CanExecuteChanged
            {
                add
                {
                    EventHandler handler2;
                    EventHandler comparand = this._commandCanExecuteChanged;
                    do
                    {
                        handler2 = comparand;
                        EventHandler handler3 = handler2 + value;
                        comparand = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this._commandCanExecuteChanged, handler3, handler2);
                    }
                    while (comparand != handler2);
                }

                remove
                {
                    EventHandler handler2;
                    EventHandler comparand = this._commandCanExecuteChanged;
                    do
                    {
                        handler2 = comparand;
                        EventHandler handler3 = (EventHandler)System.Delegate.Remove((System.Delegate)handler2, (System.Delegate)value);
                        comparand = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this._commandCanExecuteChanged, handler3, handler2);
                    }
                    while (comparand != handler2);
                }
            }

            /// <summary>
            /// コマンドの実行
            /// </summary>
            /// <param name="parameter">メソッドパラメーター</param>
            public void Execute(object parameter)
            {
                this.vm.RecSetEditCommandExecute(parameter);
            }
        }

        /// <summary>
        /// 参照ボタンであらわされるコマンドを取得する
        /// </summary>
        public ICommand LCDSReferenceCommand
        {
            get
            {
                return _referenceCmd = _referenceCmd ?? new LCDSReferenceCommandImpl(this);
            }
        }

        /// <summary>
        /// このコマンドのキャッシュ
        /// </summary>
        private ICommand _referenceCmd;

        /// <summary>
        /// 参照ボタンであらわされるコマンド
        /// </summary>
        public class LCDSReferenceCommandImpl : ICommand
        {

            #region 内部イベントメソッド

            /// <summary>
            /// CanExecuteChangedイベントの発火
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                EventHandler handler = _commandCanExecuteChanged;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }

            #endregion

            #region 内部イベント

            /// <summary>
            /// CanExecuteChangedイベントハンドラ
            /// </summary>
            private EventHandler _commandCanExecuteChanged;

            #endregion

            /// <summary>
            /// 参照
            /// </summary>
            private SettingCommonVM vm;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="svm">コマンドの参照</param>
            public LCDSReferenceCommandImpl(SettingCommonVM svm)
            {
                this.vm = svm;
            }

            /// <summary>
            /// 実行可能かどうかを取得する
            /// </summary>
            /// <param name="parameter">コマンドパラメーター</param>
            /// <returns>実行できるときはtrue、それ以外はfalse。</returns>
            public bool CanExecute(object parameter)
            {
                return this.vm.IsItemSelectedInList();
            }

            /// <summary>
            /// CanExecuteChangedイベント定義
            /// </summary>
            public event EventHandler CanExecuteChanged
            {
                add
                {
                    EventHandler handler2;
                    EventHandler comparand = this._commandCanExecuteChanged;
                    do
                    {
                        handler2 = comparand;
                        EventHandler handler3 = handler2 + value;
                        comparand = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this._commandCanExecuteChanged, handler3, handler2);
                    }
                    while (comparand != handler2);
                }

                remove
                {
                    EventHandler handler2;
                    EventHandler comparand = this._commandCanExecuteChanged;
                    do
                    {
                        handler2 = comparand;
                        EventHandler handler3 = (EventHandler)System.Delegate.Remove((System.Delegate)handler2, (System.Delegate)value);
                        comparand = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this._commandCanExecuteChanged, handler3, handler2);
                    }
                    while (comparand != handler2);
                }
            }

            /// <summary>
            /// コマンドの実行
            /// </summary>
            /// <param name="parameter">メソッドパラメーター</param>
            public void Execute(object parameter)
            {
                this.vm.LCDSReferenceCommandExecute(parameter);
            }
        }

        /// <summary>
        /// SetSearchKeyword
        /// </summary>
        /// <param name="keyword">検索キーワード</param>
        public abstract void SetSearchKeyword(string keyword);

        /// <summary> ResourceName for authority </summary>
        protected string KeyName = "";

        /// <summary>
        /// Gets or sets SearchText
        /// </summary>
        public virtual string SearchText { get; set; }

        /// <summary>
        /// Gets タッチパネルコントロールを表示する
        /// </summary>
        public Visibility TouchInvisible
        {
            get
            {
                // Non-touch devices get the mouse controls. TouchInvisible and Touchvisible always
                // return opposite values.
                if (SystemConfiguration.Current.PointingDevice != PointingDeviceType.Touch)
                    return Visibility.Visible;
                else
                    return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Gets マウスコントロールを表示する
        /// </summary>
        public Visibility Touchvisible
        {
            get
            {
                if (SystemConfiguration.Current.PointingDevice != PointingDeviceType.Touch)
                    return Visibility.Collapsed;
                else
                    return Visibility.Visible;
            }
        }

        /// <summary>
        /// Gets or sets VisibleMode
        /// </summary>     
        public Visibility IsVisibleMode
        {
            get { return _model.IsVisibleMode; }
            set { _model.IsVisibleMode = value; }
        }

        /// <summary>
        /// Gets or sets NewVisibleMode
        /// </summary>     
        public Visibility IsNewVisibleMode
        {
            get
            {
                // Authority names are KeyName plus a suffix, for example "LCDS" becomes
                // "LCDS_New". With the default empty KeyName the lookup is just "_New", so a
                // subclass should set KeyName before these getters are first read.
                if (!SystemState.LogonState.HasAuthority(KeyName + "_New"))
                {
                    return Visibility.Collapsed;
                }

                // New is the only button with its own stored visibility: with the right present,
                // it shows when either the model-wide mode or the value last set here is Visible.
                // Setting this property never changes the model, unlike the other visibility
                // setters.
                if (_model.IsVisibleMode != Visibility.Visible && _isNewVisibleMode != Visibility.Visible)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
            set { _isNewVisibleMode = value; }
        }

        /// <summary>
        /// Gets or sets EditVisibleMode
        /// </summary>     
        public Visibility IsEditVisibleMode
        {
            get
            {
                if (!SystemState.LogonState.HasAuthority(KeyName + "_Edit"))
                {
                    return Visibility.Collapsed;
                }

                // Edit, Reference, Delete, Export and Import all read and write the same
                // model-wide mode, so setting any one of them changes the others that pass their
                // authority check.
                return _model.IsVisibleMode;
            }
            set { _model.IsVisibleMode = value; }
        }


        /// <summary>
        /// Gets or sets Reference VisibleMode
        /// </summary>     
        public Visibility IsReferenceVisibleMode
        {
            get
            {
                if (!SystemState.LogonState.HasAuthority(KeyName + "_Reference"))
                {
                    return Visibility.Collapsed;
                }

                return _model.IsVisibleMode;
            }
            set { _model.IsVisibleMode = value; }
        }

        /// <summary>
        /// Gets or sets CopyVisibleMode
        /// </summary>     
        public Visibility IsCopyVisibleMode
        {
            get
            {
                if (!SystemState.LogonState.HasAuthority(KeyName + "_Copy"))
                {
                    return Visibility.Collapsed;
                }

                // Copy reads its own model value, so it can differ from Edit and Delete even when
                // the rights are the same.
                return _model.IsCopyVisibleMode;
            }
            set { _model.IsCopyVisibleMode = value; }
        }

        /// <summary>
        /// Gets DeleteVisibleMode
        /// </summary>        
        public Visibility IsDeleteVisibleMode
        {
            get
            {
                if (!SystemState.LogonState.HasAuthority(KeyName + "_Delete"))
                {
                    return Visibility.Collapsed;
                }

                return _model.IsVisibleMode;
            }
            set { _model.IsVisibleMode = value; }
        }

        /// <summary>
        /// Gets ExportVisibleMode
        /// </summary>   
        public Visibility IsExportVisibleMode
        {
            get
            {
                // Outside WPF, an install that saves files to the UIC drive hides Export unless
                // full server access is allowed; this check runs before the authority check, so
                // either one can hide the button.
                if (!TalviTec.PPSP.Portability.Application.IsWpf)
                {

                    if (ProductDepend.Current.FileSaveToUICDrive && !SystemConfiguration.Current.AllowServerFullAccess)
                    {
                        return Visibility.Collapsed;
                    }
                }

                if (!SystemState.LogonState.HasAuthority(KeyName + "_Export"))
                {
                    return Visibility.Collapsed;
                }

                return _model.IsVisibleMode;
            }
            set { _model.IsVisibleMode = value; }
        }

        /// <summary>
        /// Gets ImportVisibleMode
        /// </summary>  
        public Visibility IsImportVisibleMode
        {
            get
            {
                // The same platform and configuration rule as Export applies here, so Import and
                // Export keep the same visibility whenever the user holds both rights.
                if (!TalviTec.PPSP.Portability.Application.IsWpf)
                {
                    if (ProductDepend.Current.FileSaveToUICDrive && !SystemConfiguration.Current.AllowServerFullAccess)
                    {
                        return Visibility.Collapsed;
                    }
                }

                if (!SystemState.LogonState.HasAuthority(KeyName + "_Import"))
                {
                    return Visibility.Collapsed;
                }

                return _model.IsVisibleMode;
            }
            set { _model.IsVisibleMode = value; }
        }

        /// <summary>
        /// Gets or sets ReLoadVisibleMode
        /// </summary>  
        public Visibility IsReLoadVisibleMode
        {
            get
            {
                if (!SystemState.LogonState.HasAuthority(KeyName + "_ReLoad"))
                {
                    return Visibility.Collapsed;
                }

                // ReLoad ignores the model-wide visibility mode entirely: with the right present,
                // it depends only on whether the model is in local data mode.
                if (_model.IsLocalDataMode)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
            // The setter writes the shared model-wide mode, which does not affect what this getter
            // returns but does change Edit, Reference, Delete, Export and Import.
            set { _model.IsVisibleMode = value; }
        }

        /// <summary>
        /// Gets ExportImportVisibility
        /// </summary> 
        public Visibility ExportImportVisibility
        {
            get
            {
                if (!TalviTec.PPSP.Portability.Application.IsWpf)
                {
                    // This is the same condition as in Export and Import, turned around: on the
                    // WPF platform it is always Visible, and elsewhere it is hidden only when
                    // files go to the UIC drive without full server access.
                    if (!ProductDepend.Current.FileSaveToUICDrive || SystemConfiguration.Current.AllowServerFullAccess)
                    {
                        return Visibility.Visible;
                    }

                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Gets LCDSVisibility
        /// </summary> 
        public Visibility LCDSVisibility
        {
            get
            {
                // KeyName "LCDS" switches the screen layout: the LCDS parts and its Reference
                // button show, while comment and search are hidden; any other KeyName gives the
                // opposite.
                if (KeyName == "LCDS")
                    return Visibility.Visible;
                else
                    return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Gets CommentVisibility
        /// </summary> 
        public Visibility CommentVisibility
        {
            get
            {
                if (KeyName != "LCDS")
                    return Visibility.Visible;
                else
                    return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Gets SearchVisibility
        /// </summary> 
        public Visibility SearchVisible
        {
            get
            {
                if (KeyName != "LCDS")
                    return Visibility.Visible;
                else
                    return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Gets ReferenceVisible
        /// </summary> 
        public Visibility LCDSReferenceVisible
        {
            get
            {
                if (KeyName == "LCDS")
                    return Visibility.Visible;
                else
                    return Visibility.Collapsed;
            }
        }


        /// <summary>
        /// Gets or sets RecListSelectMode
        /// </summary>        
        public DataGridSelectionMode RecListSelectMode
        {
            get { return _model.RecListSelectMode; }
            set { _model.RecListSelectMode = value; }
        }

        /// <summary>
        /// Gets or sets JobRscListSelectedItems
        /// </summary>        
        public System.Collections.IList JobRscListSelectedItems
        {
            // Selection state is stored in the model and not here, so whatever writes the
            // selection also supplies the count that IsAnyItemsSelectedInList checks.
            get { return _model.JobRscListSelectedItems; }
            set { _model.JobRscListSelectedItems = value; }
        }

        /// <summary>
        /// Gets or sets JobRscListSelectedCount
        /// </summary>        
        public int JobRscListSelectedCount
        {
            get { return _model.JobRscListSelectedCount; }
            set { _model.JobRscListSelectedCount = value; }
        }

        /// <summary>
        /// Gets or sets visible thumbnail
        /// </summary>        
        public Visibility IsVisibleThumbNail
        {
             get { return _model.IsVisibleThumbNail; }
             set { _model.IsVisibleThumbNail = value; }
        }

        /// <summary>
        /// Gets or sets JobResource_ThumbNail
        /// </summary>  
        public ResThumbImageViewModel JobResource_ThumbNail
        {
            get { return _model.JobResource_ThumbNail; }
            set
            {
                _model.JobResource_ThumbNail = value;
            }
        }

        #endregion

        /// <summary>
        /// コマンドの選択可否の設定
        /// </summary>
        public void SetCommandsSelectable()
        {
            // 新規作成ボタンのコマンド
            (NewCommand as NewCommandImpl).RaiseCanExecuteChanged();

            // 編集ボタンのコマンド
            (EditCommand as EditCommandImpl).RaiseCanExecuteChanged();

            // 複製ボタンのコマンド
            (CopyCommand as CopyCommandImpl).RaiseCanExecuteChanged();

            // Sampleボタンのコマンド
            (SampleCommand as SampleCommandImpl).RaiseCanExecuteChanged();

            // 削除ボタンのコマンド
            (DeleteCommand as DeleteCommandImpl).RaiseCanExecuteChanged();

            // 読込ボタンのコマンド
            (LoadCommand as LoadCommandImpl).RaiseCanExecuteChanged();

            // 保存ボタンのコマンド
            (SaveCommand as SaveCommandImpl).RaiseCanExecuteChanged();

            // 再表示ボタンのコマンド
            (RedispCommand as RedispCommandImpl).RaiseCanExecuteChanged();

            // Recipe Central 編集ボタンのコマンド
            (RecSet_EditCommand as RecSetEditCommandImpl).RaiseCanExecuteChanged();

            // 参照ボタンのコマンド
            (LCDSReferenceCommand as LCDSReferenceCommandImpl).RaiseCanExecuteChanged();
        }


        /// <summary>
        /// 記録設定一覧編集ボタンの許可情報
        /// [IFAccess対応]
        /// </summary>
        public bool IsRecSetEnable
        {
            get
            {
                // Enable flag stored on the model; this class adds no authority check to it or to
                // the four IsEnable_RecSet* flags below.
                return this._model.IsRecSetEnable;
            }
            set
            {
                this._model.IsRecSetEnable = value;
            }
        }

        /// <summary>
        /// 作業情報記録内容の編集ボタンの表示許可情報
        /// [IFAccess対応]
        /// </summary>
        public bool IsEnable_RecSetEdit
        {
            get
            {
                return _model.IsEnable_RecSetEdit;
            }
            set
            {
                _model.IsEnable_RecSetEdit = value;
            }
        }

        /// <summary>
        /// 作業情報記録内容の削除ボタンの表示許可情報
        /// [IFAccess対応]
        /// </summary>
        public bool IsEnable_RecSetDel
        {
            get
            {
                return _model.IsEnable_RecSetDel;
            }
            set
            {
                _model.IsEnable_RecSetDel = value;
            }
        }

        /// <summary>
        /// 作業情報記録内容のコピーボタンの表示許可情報
        /// [IFAccess対応]
        /// </summary>
        public bool IsEnable_RecSetCopy
        {
            get
            {
                return _model.IsEnable_RecSetCopy;
            }
            set
            {
                _model.IsEnable_RecSetCopy = value;
            }
        }

        /// <summary>
        /// 作業情報記録内容の退避ボタンの表示許可情報
        /// [IFAccess対応]
        /// </summary>
        public bool IsEnable_RecSetBackup
        {
            get
            {
                return _model.IsEnable_RecSetBackup;
            }
            set
            {
                _model.IsEnable_RecSetBackup = value;
            }
        }


        /// <summary>
        /// [IFAccess対応]
        /// </summary>
        public string JobRecSetCount
        {
            get
            {
                return this._model.JobRecSetCount;
            }
            // The empty setter discards any value a two-way binding writes, so the shown count
            // always comes from the model.
            set
            {
            }
        }
    }
}
