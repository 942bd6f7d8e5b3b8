/*
 * Provides an abstract base view model for the job-setting screens. It wraps a SettingCommonModel
 * and exposes the model's busy, list-selection, thumbnail and button-visibility values for
 * binding, and it supplies eight lazily created commands. Each command object keeps a
 * back-reference to the view model, asks one of three selection checks in CanExecute, and forwards
 * Execute to a virtual method that here only logs, so subclasses override those methods to do the
 * real work. Button visibility combines a per-user authority check, built from KeyName, with a
 * visibility value stored on the model. Subclasses set KeyName and call SetCommandsSelectable
 * after the selection changes, so bound buttons re-query whether they are enabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;
using System.Windows;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;

using System.Windows.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.States;


namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// Abstract, so a subclass must implement SetSearchKeyword and will usually override the
    /// *CommandExecute methods and the selection checks. The same model is handed to the base class
    /// and also kept in _model.
    /// </summary>
    public abstract class SettingCommonVM : PropsDialogViewModel<SettingCommonModel>
    {
        /// <summary>
        /// Same model instance that is given to the base constructor. Every pass-through property
        /// below except the busy-state ones reads and writes through this field.
        /// </summary>
        private SettingCommonModel _model;

        /// <summary>
        /// Backing fields for the command properties. Each stays null until its property is first
        /// read, and from then on it holds the one instance that property always returns.
        /// </summary>
        private ICommand _newCmd;
        private ICommand _editCmd;
        private ICommand _deleteCmd;
        private ICommand _copyCmd;
        private ICommand _saveCmd;
        private ICommand _loadCmd;
        private ICommand _redispCmd;
        private ICommand _recsetEditCmd;

        /// <summary>
        /// Required of every subclass; nothing in this class calls it.
        /// </summary>
        public abstract void SetSearchKeyword(string keyword);
        
        // 流用元のキー文字列 "Job_~","EMail_~"
        protected string KeyName = "";

        /// <summary>
        /// The model is stored without a null check, so a null model makes every property that goes
        /// through _model throw NullReferenceException when it is first read.
        /// </summary>
        public SettingCommonVM(SettingCommonModel model)
            : base(model)
        {
            _model = model;
            // Any property change on the logon state, whatever its name, re-raises change
            // notification for all eight authority-dependent visibility properties. Their getters
            // call HasAuthority afresh, so a different user or authority set shows up in the
            // buttons. IsVisibleMode ignores authority and is not in the list. The handler is
            // registered weakly, so LogonState does not keep this instance reachable.
            PropertyChangedEventManager.AddHandler(SystemState.LogonState, (sender, e) =>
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
        #region 表示属性

        /// <summary>
        /// The busy-state properties read through base.Model rather than _model and have no
        /// setters. This class raises no change notification for them.
        /// </summary>
        public bool IsBusyState
        {
            get { return base.Model.IsBusyState; }
        }

        public string BusyStateText
        {
            get { return base.Model.BusyStateText; }
        }

        public bool IsIndeterminateBusyState
        {
            get { return base.Model.IsIndeterminateBusyState; }
        }

        public int BusyStateProgressValue
        {
            get { return base.Model.BusyStateProgressValue; }
        }

        #endregion

        #region コマンド制御用メソッド

        /// <summary>
        /// Base rule behind CanExecute of New, Load, Redisp and RecSet_Edit. It always returns
        /// true, so those commands stay enabled unless a subclass overrides it.
        /// </summary>
        public virtual bool IsItemSelectedInList()
        {
            bool ret = true;

            return ret;
        }

        /// <summary>
        /// Enables Edit and Copy only when exactly one row is selected, judged from the
        /// selected-items list itself. A null or empty list gives false. Three selected items give
        /// Count 3 and so false, while one item gives true.
        /// </summary>
        public virtual bool IsOneItemSelectedInList()
        {
            bool ret = true;

            System.Collections.IList recs = JobRscListSelectedItems;
            if ((recs == null) || (recs.Count == 0))
            {
                ret = false;
            }
            else
            {
                ret = (recs.Count == 1);
            }

            return ret;
        }

        /// <summary>
        /// Enables Delete and Save when at least one row is selected. It takes the number from
        /// JobRscListSelectedCount and only null-checks the list, so the count stored on the model
        /// must be kept in step with the list; parameter is not used. Example: count 2 with a
        /// non-null list gives true, while count 0 gives false even if the list holds items.
        /// </summary>
        public virtual bool IsAnyItemsSelectedInList(object parameter)
        {
            bool ret = true;

            ret = ((JobRscListSelectedCount != 0) && (JobRscListSelectedItems != null));

            return ret;
        }

        #endregion

        #region コマンドの実体

        /// <summary>
        /// The Execute methods below only write a debug log line. The command objects call them, so
        /// overriding one in a subclass is how a button gets its real behaviour.
        /// </summary>
        public virtual void NewCommandExecute(object parameter)
        {
            Logger.Debug("NewCommandExecute is called.");
        }

        public virtual void EditCommandExecute(object parameter)
        {
            Logger.Debug("EditCommandExecute is called.");
        }

        public virtual void DeleteCommandExecute(object parameter)
        {
            Logger.Debug("DeleteCommandExecute is called.");
        }

        public virtual void CopyCommandExecute(object parameter)
        {
            Logger.Debug("CopyCommandExecute is called.");
        }

        public virtual void SaveCommandExecute(object parameter)
        {
            Logger.Debug("SaveCommandExecute is called.");
        }

        public virtual void LoadCommandExecute(object parameter)
        {
            Logger.Debug("LoadCommandExecute is called.");
        }

        public virtual void RedispCommandExecute(object parameter)
        {
            Logger.Debug("RedispCommandExecute is called.");

        }

        public virtual void RecSetEditCommandExecute(object parameter)
        {
            Logger.Debug("RecSetEditCommandExecute is called.");
        }

        #endregion

        #region コマンドハンドラプロパティ

        /// <summary>
        /// 新規追加ボタン
        /// </summary>
        public ICommand NewCommand
        {
            get
            {
                // The ?? pattern creates the command on first read and caches it. The same object
                // must come back every time, because bindings subscribe to its CanExecuteChanged
                // and SetCommandsSelectable raises that event on the cached instance.
                return _newCmd ?? (_newCmd = new NewCommandImpl(this));
            }
        }

        /// <summary>
        /// 編集ボタン
        /// </summary>
        public ICommand EditCommand
        {
            get
            {
                return _editCmd ?? (_editCmd = new EditCommandImpl(this));
            }
        }

        /// <summary>
        /// 削除ボタン
        /// </summary>
        public ICommand DeleteCommand
        {
            get
            {
                return _deleteCmd ?? (_deleteCmd = new DeleteCommandImpl(this));
            }
        }

        /// <summary>
        /// コピーボタン
        /// </summary>
        public ICommand CopyCommand
        {
            get
            {
                return _copyCmd ?? (_copyCmd = new CopyCommandImpl(this));
            }
        }

        /// <summary>
        /// 保存ボタン
        /// </summary>
        public ICommand SaveCommand
        {
            get
            {
                return _saveCmd ?? (_saveCmd = new SaveCommandImpl(this));
            }
        }

        /// <summary>
        /// 読み込みボタン
        /// </summary>
        public ICommand LoadCommand
        {
            get
            {
                return _loadCmd ?? (_loadCmd = new LoadCommandImpl(this));
            }
        }

        /// <summary>
        /// 再表示ボタン
        /// </summary>
        public ICommand RedispCommand
        {
            get
            {
                return _redispCmd ?? (_redispCmd = new RedispCommandImpl(this));
            }
        }

        /// <summary>
        /// 記録設定一覧編集
        /// </summary>
        public ICommand RecSet_EditCommand
        {
            get
            {
                // RecSet_EditCommand is created like the others but is not among the commands that
                // SetCommandsSelectable refreshes.
                return _recsetEditCmd ?? (_recsetEditCmd = new RecSetEditCommandImpl(this));
            }
        }

        #region コマンド実体

        /// <summary>
        /// Each *Impl class below is a small ICommand that holds the owning view model. It decides
        /// CanExecute through one of the selection checks and forwards Execute to the matching
        /// virtual method.
        /// </summary>
        public class NewCommandImpl : ICommand
        {
            private SettingCommonVM vm;
            #region コンストラクタ

            public NewCommandImpl(SettingCommonVM svm)
            {
                vm = svm;
            }

            #endregion コンストラクタ

            #region ICommand メンバ

            public bool CanExecute(object parameter)
            {
                return (vm.IsItemSelectedInList());
            }

            /// <summary>
            /// Raised only by RaiseCanExecuteChanged and not tied to
            /// CommandManager.RequerySuggested, so a bound button re-evaluates CanExecute only when
            /// that method is called.
            /// </summary>
            public event EventHandler CanExecuteChanged;
            public void RaiseCanExecuteChanged()
            {
                // The event is null when nothing has subscribed, and in that case raising it is
                // skipped.
                if (CanExecuteChanged != null)
                {
                    CanExecuteChanged(this, EventArgs.Empty);
                }
            }
            public void Execute(object parameter)
            {
                vm.NewCommandExecute(parameter);
            }

            #endregion ICommand メンバ
        }

        public class EditCommandImpl : ICommand
        {
            private SettingCommonVM vm;
            #region コンストラクタ

            public EditCommandImpl(SettingCommonVM svm)
            {
                vm = svm;
            }

            #endregion コンストラクタ

            #region ICommand メンバ

            public bool CanExecute(object parameter)
            {
                // Edit requires exactly one selected row.
                return (vm.IsOneItemSelectedInList());
            }

            public event EventHandler CanExecuteChanged;
            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null)
                {
                    CanExecuteChanged(this, EventArgs.Empty);
                }
            }
            public void Execute(object parameter)
            {
                vm.EditCommandExecute(parameter);
            }

            #endregion ICommand メンバ
        }

        public class DeleteCommandImpl : ICommand
        {
            private SettingCommonVM vm;
            #region コンストラクタ

            public DeleteCommandImpl(SettingCommonVM svm)
            {
                vm = svm;
            }

            #endregion コンストラクタ

            #region ICommand メンバ

            public bool CanExecute(object parameter)
            {
                // Delete may apply to several rows at once, so it uses the any-selected check and
                // passes the command parameter, which that check ignores.
                return (vm.IsAnyItemsSelectedInList(parameter));
            }

            public event EventHandler CanExecuteChanged;
            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null)
                {
                    CanExecuteChanged(this, EventArgs.Empty);
                }
            }
            public void Execute(object parameter)
            {
                vm.DeleteCommandExecute(parameter);
            }

            #endregion ICommand メンバ
        }

        public class CopyCommandImpl : ICommand
        {
            private SettingCommonVM vm;
            #region コンストラクタ

            public CopyCommandImpl(SettingCommonVM svm)
            {
                vm = svm;
            }

            #endregion コンストラクタ

            #region ICommand メンバ

            public bool CanExecute(object parameter)
            {
                // Copy, like Edit, needs exactly one source row.
                return (vm.IsOneItemSelectedInList());
            }

            public event EventHandler CanExecuteChanged;
            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null)
                {
                    CanExecuteChanged(this, EventArgs.Empty);
                }
            }
            /**
             * <summary>コピーボタン押下時の処理</summary>
             * <param name="parameter">コマンドのパラメータ（任意のオブジェクト）</param>
             */
            public void Execute(object parameter)
            {
                vm.CopyCommandExecute(parameter);
            }

            #endregion ICommand メンバ
        }

        public class SaveCommandImpl : ICommand
        {
            private SettingCommonVM vm;
            #region コンストラクタ

            public SaveCommandImpl(SettingCommonVM svm)
            {
                vm = svm;
            }

            #endregion コンストラクタ

            #region ICommand メンバ

            public bool CanExecute(object parameter)
            {
                // Save uses the same any-selected check as Delete.
                return (vm.IsAnyItemsSelectedInList(parameter));
            }

            public event EventHandler CanExecuteChanged;
            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null)
                {
                    CanExecuteChanged(this, EventArgs.Empty);
                }
            }
            public void Execute(object parameter)
            {
                vm.SaveCommandExecute(parameter);
            }

            #endregion ICommand メンバ
        }

        public class LoadCommandImpl : ICommand
        {
            private SettingCommonVM vm;
            #region コンストラクタ

            public LoadCommandImpl(SettingCommonVM svm)
            {
                vm = svm;
            }

            #endregion コンストラクタ

            #region ICommand メンバ

            public bool CanExecute(object parameter)
            {
                // Load uses the always-true check of the base class.
                return (vm.IsItemSelectedInList());
            }

            public event EventHandler CanExecuteChanged;
            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null)
                {
                    CanExecuteChanged(this, EventArgs.Empty);
                }
            }
            public void Execute(object parameter)
            {
                vm.LoadCommandExecute(parameter);
            }

            #endregion ICommand メンバ
        }

        public class RedispCommandImpl : ICommand
        {
            private SettingCommonVM vm;
            #region コンストラクタ

            public RedispCommandImpl(SettingCommonVM svm)
            {
                vm = svm;
            }

            #endregion コンストラクタ

            #region ICommand メンバ

            public bool CanExecute(object parameter)
            {
                // Redisp also uses the always-true check, so it stays enabled with an empty
                // selection.
                return (vm.IsItemSelectedInList());
            }

            public event EventHandler CanExecuteChanged;
            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null)
                {
                    CanExecuteChanged(this, EventArgs.Empty);
                }
            }
            public void Execute(object parameter)
            {
                vm.RedispCommandExecute(parameter);
            }

            #endregion ICommand メンバ
        }

        public class RecSetEditCommandImpl : ICommand
        {
            private SettingCommonVM vm;
            #region コンストラクタ

            public RecSetEditCommandImpl(SettingCommonVM svm)
            {
                vm = svm;
            }

            #endregion コンストラクタ

            #region ICommand メンバ

            public bool CanExecute(object parameter)
            {
                // RecSet edit uses the always-true check, and SetCommandsSelectable never raises
                // its CanExecuteChanged.
                return (vm.IsItemSelectedInList());
            }

            public event EventHandler CanExecuteChanged;
            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null)
                {
                    CanExecuteChanged(this, EventArgs.Empty);
                }
            }
            public void Execute(object parameter)
            {
                vm.RecSetEditCommandExecute(parameter);
            }

            #endregion ICommand メンバ
        }

        #endregion コマンド実体

        #endregion コマンドハンドラプロパティ

        #region その他プロパティ

        /// <summary>
        /// TouchInvisibleState
        /// </summary>
        public Visibility TouchInvisible
        {
            // Read fresh from SystemConfiguration on each get, with no change notification, so a
            // binding sees a changed pointing-device setting only when it reads the property
            // again.
            get
            {
                Visibility ret = Visibility.Visible;

                // Finger input hides the elements bound here, and any other pointing device shows
                // them. Touchvisible below returns the exact opposite, so the two properties swap
                // a mouse layout for a touch layout.
                if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Finger)
                {
                    ret = Visibility.Collapsed;
                }
                return ret;
            }
        }

        /// <summary>
        /// Touch表示ステート判定
        /// </summary>

        public Visibility Touchvisible
        {
            get
            {
                Visibility ret = Visibility.Collapsed;

                if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Finger)
                {
                    ret = Visibility.Visible;
                }
                return ret;
            }
        }

        /// <summary>
        /// ボタン表示許可情報
        /// [IFAccess対応]
        /// </summary>
        public Visibility IsVisibleMode
        {
            get
            {
                // Plain pass-through of the model's shared button visibility; unlike the
                // properties below, it skips the authority check.
                return this._model.IsVisibleMode;
            }
            set
            {
                this._model.IsVisibleMode = value;
            }
        }

        /// <summary>
        /// 新規登録ボタンの表示許可情報
        /// [IFAccess対応]
        /// </summary>
        public Visibility IsNewVisibleMode
        {
            get
            {
                // The authority key is KeyName plus a fixed suffix, so with KeyName set to "Job"
                // this checks "Job_New". Without that authority the button is collapsed whatever
                // the model holds; with it, the model's shared IsVisibleMode decides.
                if(SystemState.LogonState.HasAuthority(KeyName + "_New") == false)
                {
                    return Visibility.Collapsed;
                }
                return this._model.IsVisibleMode;
            }
            set
            {
                // The setter writes the shared IsVisibleMode, so it also changes the visibility of
                // IsVisibleMode itself and of Edit, Reference, Delete, Export and Import.
                this._model.IsVisibleMode = value;
            }
        }

        /// <summary>
        /// 編集ボタンの表示許可情報
        /// [IFAccess対応]
        /// </summary>
        public Visibility IsEditVisibleMode
        {
            get
            {
                // Same pattern as New, with the "_Edit" suffix, falling back to the shared model
                // value.
                if (SystemState.LogonState.HasAuthority(KeyName + "_Edit") == false)
                {
                    return Visibility.Collapsed;
                }
                return this._model.IsVisibleMode;
            }
            set
            {
                this._model.IsVisibleMode = value;
            }
        }

        /// <summary>
        /// 参照ボタンの表示許可情報
        /// [IFAccess対応]
        /// </summary>
        public Visibility IsReferenceVisibleMode
        {
            get
            {
                // Same pattern with "_Reference"; this property is notified on logon changes like
                // the others.
                if (SystemState.LogonState.HasAuthority(KeyName + "_Reference") == false)
                {
                    return Visibility.Collapsed;
                }
                return this._model.IsVisibleMode;
            }
            set
            {
                this._model.IsVisibleMode = value;
            }
        }

        /// <summary>
        /// コピー登録ボタンの表示許可情報
        /// [IFAccess対応]
        /// </summary>
        public Visibility IsCopyVisibleMode
        {
            get
            {
                if (SystemState.LogonState.HasAuthority(KeyName + "_Copy") == false)
                {
                    return Visibility.Collapsed;
                }
                // Copy is the only button with its own model value, IsCopyVisibleMode, so it can
                // be hidden while the other buttons stay visible.
                return this._model.IsCopyVisibleMode;
            }
            set
            {
                // Writes IsCopyVisibleMode only, leaving the shared value of the other buttons
                // untouched.
                this._model.IsCopyVisibleMode = value;
            }
        }

        /// <summary>
        /// 削除ボタンの表示許可情報
        /// [IFAccess対応]
        /// </summary>
        public Visibility IsDeleteVisibleMode
        {
            get
            {
                // Same pattern with "_Delete" and the shared model value.
                if (SystemState.LogonState.HasAuthority(KeyName + "_Delete") == false)
                {
                    return Visibility.Collapsed;
                }
                return this._model.IsVisibleMode;
            }
            set
            {
                this._model.IsVisibleMode = value;
            }
        }

        /// <summary>
        /// エクスポートボタンの表示許可情報
        /// [IFAccess対応]
        /// </summary>
        public Visibility IsExportVisibleMode
        {
            get
            {
                // Same pattern with "_Export" and the shared model value.
                if (SystemState.LogonState.HasAuthority(KeyName + "_Export") == false)
                {
                    return Visibility.Collapsed;
                }
                return this._model.IsVisibleMode;
            }
            set
            {
                this._model.IsVisibleMode = value;
            }
        }

        /// <summary>
        /// インポートボタンの表示許可情報
        /// [IFAccess対応]
        /// </summary>
        public Visibility IsImportVisibleMode
        {
            get
            {
                // Same pattern with "_Import" and the shared model value.
                if (SystemState.LogonState.HasAuthority(KeyName + "_Import") == false)
                {
                    return Visibility.Collapsed;
                }
                return this._model.IsVisibleMode;
            }
            set
            {
                this._model.IsVisibleMode = value;
            }
        }

        /// <summary>
        /// RecSet再読み込みボタンの表示許可情報
        /// </summary>
        public Visibility IsReLoadVisibleMode
        {
            get
            {
                if (SystemState.LogonState.HasAuthority(KeyName + "_ReLoad") == false)
                {
                    return Visibility.Collapsed;
                }
                // Unlike the other buttons, ReLoad ignores the model value once the user has the
                // authority and is then always visible.
                return Visibility.Visible;
            }
            set
            {
                // The setter still writes the shared IsVisibleMode, which the getter above never
                // reads, so it changes other buttons but not this one.
                this._model.IsVisibleMode = value;
            }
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

        #region 作業情報記録内容リスト関連のプロパティ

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

        public DataGridSelectionMode RecListSelectMode
        {
            get
            {
                // Selection mode of the record list, held on the model.
                return this._model.RecListSelectMode;
            }
            set
            {
                this._model.RecListSelectMode = value;
            }
        }

        public System.Collections.IList JobRscListSelectedItems
        {
            get
            {
                // Selected rows as an untyped list. IsOneItemSelectedInList reads its Count, while
                // IsAnyItemsSelectedInList only null-checks it.
                return this._model.JobRscListSelectedItems;
            }
            set
            {
                this._model.JobRscListSelectedItems = value;
            }
        }

        public int JobRscListSelectedCount
        {
            get
            {
                // Count kept separately from the list, and IsAnyItemsSelectedInList decides from
                // this value, so code that updates the selection should set both.
                return this._model.JobRscListSelectedCount;
            }
            set
            {
                this._model.JobRscListSelectedCount = value;
            }
        }

        #endregion リソース	作業情報記録内容リスト関連のプロパティ

        public Visibility IsVisibleThumbNail
        {
            get
            {
                // Thumbnail visibility and the thumbnail view model are stored on the model with
                // no logic here.
                return this._model.IsVisibleThumbNail;
            }
            set
            {
                this._model.IsVisibleThumbNail = value;
            }
        }

        public ResThumbImageViewModel JobResource_ThumbNail
        {
            get
            {
                return this._model.JobResource_ThumbNail;
            }
            set
            {
                this._model.JobResource_ThumbNail = value;
            }
        }

        /// <summary>
        /// Raises CanExecuteChanged on seven cached commands so bound buttons call CanExecute again
        /// and pick up the current selection; call it after the selected items or count change.
        /// Reading each property first creates its command if needed, and the casts hold because
        /// these properties only ever return the matching Impl types.
        /// </summary>
        public void SetCommandsSelectable()
        {
            ((NewCommandImpl)NewCommand).RaiseCanExecuteChanged();
            ((EditCommandImpl)EditCommand).RaiseCanExecuteChanged();
            ((CopyCommandImpl)CopyCommand).RaiseCanExecuteChanged();
            ((DeleteCommandImpl)DeleteCommand).RaiseCanExecuteChanged();
            ((LoadCommandImpl)LoadCommand).RaiseCanExecuteChanged();
            ((SaveCommandImpl)SaveCommand).RaiseCanExecuteChanged();
            ((RedispCommandImpl)RedispCommand).RaiseCanExecuteChanged();
        }

        #endregion その他プロパティ
    }
}
