/*
 * Backs a dialog that lists color resource files and offers new, edit, reference, delete, copy,
 * import, export and refresh buttons. Each button's visibility combines a stored value with a
 * logon authority check keyed by KeyName plus a suffix. Export and import are also hidden under a
 * platform condition. The stored values are set at construction, either all visible or from a bit
 * mask. Subclasses create most relay commands through abstract methods called from the
 * constructors, while the delete command is built here. Selection changes re-evaluate every
 * command's CanExecute, and a "UTRC_SaveAs_Refresh" server event reloads the list and then raises
 * UTRCListRefreshed.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Portability;
using Application = TalviTec.PPSP.Portability.Application;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    ///     カラーリソースの管理(抽象クラス)を提供するモデルを表示するモデルとコマンドを提供する
    /// </summary>   
    public abstract class ColorResourceManagerVM : PropsDialogViewModel<ColorResourceManagerModel>
    {
        /// <summary>
        /// Holds the raw button mask given to the second constructor and stays 0 with the first
        /// constructor; only ButtonProperty reads or writes it.
        /// </summary>
        private int _buttonProperty = 0;

        /// <summary>
        /// Property refrashed UTRCDialog handler
        /// </summary>
        private EventHandler _utrcListRefreshed;

        /// <summary>
        /// Property refrashed UTRCDialog handler
        /// </summary>
        protected event EventHandler UTRCListRefreshed
        {
            // The custom accessors keep handlers in _utrcListRefreshed so UTRCListRefresh can test
            // it for null and invoke it directly; removing a handler that was never added leaves
            // the list unchanged.
            add { _utrcListRefreshed = (EventHandler)Delegate.Combine(_utrcListRefreshed, value); }
            remove { _utrcListRefreshed = (EventHandler)Delegate.Remove(_utrcListRefreshed, value); }
        }

        /// <summary>
        /// Reloads the model through Load, and only inside the completion callback raises "Files",
        /// so bindings re-read Model.Collection once the new data is in place; UTRCListRefreshed
        /// fires after that. Neither the event argument e nor the callback's completed value is
        /// examined, so both steps run either way.
        /// </summary>
        public void UTRCListRefresh(ServerEventArgs e)
        {
            Load((completed) =>
            {
                OnPropertyChanged("Files");
                if (_utrcListRefreshed != null)
                {
                    _utrcListRefreshed(this, new EventArgs());
                }
            });
        }


        /// <summary>
        /// Stored per-button visibilities start Collapsed until a constructor sets them, and a
        /// getter returns its stored value only after the authority check passes.
        /// </summary>
        private Visibility _newVisibility = Visibility.Collapsed;
        private Visibility _editVisibility = Visibility.Collapsed;
        private Visibility _deleteVisibility = Visibility.Collapsed;
        private Visibility _copyVisibility = Visibility.Collapsed;
        private Visibility _exportVisibility = Visibility.Collapsed;
        private Visibility _ImportVisibility = Visibility.Collapsed;
        private Visibility _refreshVisibility = Visibility.Collapsed;

        

        #region Properties

        /// <summary>
        /// Prefix joined with suffixes such as "_New" or "_Export" to form authority keys; left
        /// empty, the checks ask for keys like "_New" on their own.
        /// </summary>
        protected string KeyName = "";
        /// <summary>
        ///     カラーリソースファイル一覧を取得または設定する。
        /// </summary>
        public ObservableCollection<ColorResourceListItemModel> Files 
        {
            // Returns the model's collection itself. The setter discards its value, so the list
            // changes only through that collection or a reload.
            get { return Model.Collection; }
            set { }
        }

        /// <summary>
        ///     カラーリソースファイルの数を取得する。
        /// </summary>
        [DependentProperty("Collection")]
        public string ColorResourceFileCount
        {
            // Formats the file count into a localized resource string, and the DependentProperty
            // attribute ties it to the model's "Collection" change so the text follows the list;
            // for three files the format receives "3".
            get { return string.Format(ApplicationStrings.qwert_name_nums, Files.Count.ToString()); }
        }

        /// <summary>
        ///     現在選択中のデータを取得または設定する。
        /// </summary>
        public ItemModel SelectedItem
        {
            get { return Model.SelectedItem; }
            set
            {
                // The equality check keeps a re-assignment of the same item from raising a change
                // and re-evaluating every command.
                if (Model.SelectedItem != value)
                {
                    Model.SelectedItem = value;

                    OnPropertyChanged("SelectedItem");

                    // 選択状態が変更されたときに各ボタンのEnabledを再評価する。
                    SetCommandsSelectable();
                }
            }
        }

        /// <summary>
        ///     選択した項目の一覧を取得または設定する。
        /// </summary>
        public IList SelectedItems
        {
            get { return this.Model.SelectedItems; }
            // Unlike SelectedItem, this setter has no equality check, so every assignment raises
            // the change and re-evaluates all commands.
            set
            {
                this.Model.SelectedItems = value;

                OnPropertyChanged("SelectedItems");

                // 選択状態が変更されたときに各ボタンのEnabledを再評価する。
                SetCommandsSelectable();
            }
        }

        public bool IsBusyState
        {
            // Passes straight through to the model, and the setter raises no PropertyChanged of
            // its own.
            get { return this.Model.IsBusyState; }
            set { this.Model.IsBusyState = value; }
        }

#region button visible

        /// <summary>
        /// The getter returns Collapsed whenever the logon lacks authority for KeyName + "_New",
        /// otherwise the stored value. With authority, a stored Visible shows; without it, the same
        /// stored value stays hidden. The setter always stores and raises, even while the getter
        /// keeps returning Collapsed.
        /// </summary>
        public Visibility NewVisibility
        {
            get
            {
                //「TMGR」+「新規」押下権限がない場合、Visibility = "Collapsed"を戻る。
                if (!SystemState.LogonState.HasAuthority(KeyName + "_New"))
                {
                    return System.Windows.Visibility.Collapsed;
                }
                else
                {
                    return _newVisibility;
                }
            }
            set { _newVisibility = value; OnPropertyChanged("NewVisibility"); }
        }

        public Visibility EditVisibility
        {
            get
            {
                //「TMGR」+「編集」押下権限がない場合、Visibility = "Collapsed"を戻る。
                if (!SystemState.LogonState.HasAuthority(KeyName + "_Edit"))
                {
                    return System.Windows.Visibility.Collapsed;
                }
                else
                {
                    return _editVisibility;
                }
            }
            set { _editVisibility = value; OnPropertyChanged("EditVisibility"); }
        }

        /// <summary>
        /// Reads and writes the same _editVisibility field as EditVisibility, and its setter raises
        /// "EditVisibility", so its stored value is whatever EditVisibility was last set to; only
        /// the authority key "_Reference" differs.
        /// </summary>
        public Visibility ReferenceVisibility
        {
            get
            {
                //「TMGR」+「参照」押下権限がない場合、Visibility = "Collapsed"を戻る。
                if (!SystemState.LogonState.HasAuthority(KeyName + "_Reference"))
                {
                    return System.Windows.Visibility.Collapsed;
                }
                else
                {
                    return _editVisibility;
                }
            }
            set { _editVisibility = value; OnPropertyChanged("EditVisibility"); }
        }   

        /// <summary>
        /// Same pattern as NewVisibility with the "_Delete" key; the stored value is shown only
        /// when that authority is held.
        /// </summary>
        public Visibility DeleteVisibility
        {
            get
            {
                //「TMGR」+「削除」押下権限がない場合、Visibility = "Collapsed"を戻る。
                if (!SystemState.LogonState.HasAuthority(KeyName + "_Delete"))
                {
                    return System.Windows.Visibility.Collapsed;
                }
                else
                {
                    return _deleteVisibility;
                }

            }
            set { _deleteVisibility = value; OnPropertyChanged("DeleteVisibility"); }
        }

        public Visibility CopyVisibility
        {
            get
            {
                //「TMGR」+「複写」押下権限がない場合、Visibility = "Collapsed"を戻る。
                if (!SystemState.LogonState.HasAuthority(KeyName + "_Copy"))
                {
                    return System.Windows.Visibility.Collapsed;
                }
                else
                {
                    return _copyVisibility;
                }
            }
            set { _copyVisibility = value; OnPropertyChanged("CopyVisibility"); }
        }

        public Visibility ExportVisibility
        {
            // Export is hidden before any authority check when all three conditions hold: the
            // application is not running under WPF, the product saves files to the UIC drive, and
            // the configuration does not allow full server access. If any one of them fails, the
            // authority check decides.
            get
            {
                //Check GUI only allow MISC
                //Enable export utrc file when edit to other disk.
                if (!Application.IsWpf && ProductDepend.Current.FileSaveToUICDrive
                    && !SystemConfiguration.Current.AllowServerFullAccess)
                {
                    return Visibility.Collapsed;
                }

                //「TMGR」+「複写」+「エクスポート」押下権限がない場合、Visibility = "Collapsed"を戻る。
                if (!SystemState.LogonState.HasAuthority(KeyName + "_Export"))
                {
                    return System.Windows.Visibility.Collapsed;
                }
                else
                {
                    return _exportVisibility;
                }
            }
            set { _exportVisibility = value; OnPropertyChanged("ExportVisibility"); }
        }

        public Visibility ImportVisibility
        {
            // Uses the same three-part platform condition as ExportVisibility, then the "_Import"
            // authority key.
            get
            {
                //Check GUI only allow MISC
                //Enable export utrc file when edit to other disk.
                if (!Application.IsWpf && ProductDepend.Current.FileSaveToUICDrive
                    && !SystemConfiguration.Current.AllowServerFullAccess)
                {
                    return Visibility.Collapsed;
                }

                //「TMGR」+「新規」+「インポート」押下権限がない場合、Visibility = "Collapsed"を戻る。
                if (!SystemState.LogonState.HasAuthority(KeyName + "_Import"))
                {
                    return System.Windows.Visibility.Collapsed;
                }
                else
                {
                    return _ImportVisibility;
                }
            }
            set { _ImportVisibility = value; OnPropertyChanged("ImportVisibility"); }
        }

        /// <summary>
        /// The refresh button's authority key is "_ReLoad", not a suffix matching the property
        /// name.
        /// </summary>
        public Visibility RefreshVisibility
        {
            get
            {
                //「TMGR」+「更新」押下権限がない場合、Visibility = "Collapsed"を戻る。
                if (!SystemState.LogonState.HasAuthority(KeyName + "_ReLoad"))
                {
                    return System.Windows.Visibility.Collapsed;
                }
                else
                {
                    return _refreshVisibility;
                }
            }
            set { _refreshVisibility = value; OnPropertyChanged("RefreshVisibility"); }
        }
#endregion

#region button create

        /// <summary>
        ///     押下ボタンステータスを取得または設定する。
        /// </summary>
        public int ButtonProperty
        {
            get { return _buttonProperty; }
            set { _buttonProperty = value; }
        }
        #endregion
#endregion

#region Commandバインディングフィールド

        // ※Expression Blendでバインディングを行うために、フィールドの公開は必要です。

        protected RelayCommand<ColorResourceManagerVM> _newCommand;
        /// <summary>
        /// These fields are protected so subclass Create methods can assign them.
        /// SetCommandsSelectable calls RaiseCanExecuteChanged on each, so every one must be
        /// non-null by the time the selection changes.
        /// </summary>
        protected RelayCommand<ColorResourceManagerVM> _editCommand;
        protected RelayCommand<ColorResourceManagerVM> _copyCommand;
        /// <summary>
        /// The delete command is private and built from Model in both constructors, so subclasses
        /// don't create it.
        /// </summary>
        private ColorResourceDeleteCommand _deleteCommand;
        protected RelayCommand<ColorResourceManagerVM> _refreshCommand;
        protected RelayCommand<ColorResourceManagerVM> _importCommand;
        protected RelayCommand<ColorResourceManagerVM> _exportCommand;
        #endregion

        #region Constructors
        /// <summary>
        /// Shows every button subject to authority, runs the subclass Create overrides, and
        /// subscribes to the server refresh event and to logon changes. The overrides run from this
        /// base constructor before the derived constructor body, so they can't rely on fields that
        /// body sets.
        /// </summary>
        public ColorResourceManagerVM(ColorResourceManagerModel model):base(model)
        {
            SetColorResourceButton();

            CreateNewCommand();
            CreateEditCommand();
            CreateCopyCommand();

            CreateRefreshCommand();
            CreateImportCommand();
            CreateExportCommand();

            _deleteCommand = new ColorResourceDeleteCommand(Model);

            // Registers UTRCListRefresh for the named server event, so each time that event is
            // raised the list reloads.
            ServiceLocator.Event.AddEventHandler("UTRC_SaveAs_Refresh", new Action<ServerEventArgs>(UTRCListRefresh));

            // Property changes from the notifier returned by Initialize are re-raised on this view
            // model under the same name through ColorResourceManagerVM_PropertyChanged.
            DependentPropertyAttribute.Initialize(this, Model)
                .PropertyChanged += (sender, e) => ColorResourceManagerVM_PropertyChanged(sender, e);

           
            // Authority can change with the logon, and the getters read it on every call, so all
            // eight visibility names are raised to make bindings query them again.
            SystemState.LogonState.PropertyChanged += delegate
            {
                this.OnPropertyChanged("NewVisibility");
                this.OnPropertyChanged("EditVisibility");
                this.OnPropertyChanged("ReferenceVisibility");
                this.OnPropertyChanged("DeleteVisibility");
                this.OnPropertyChanged("CopyVisibility");
                this.OnPropertyChanged("ExportVisibility");
                this.OnPropertyChanged("ImportVisibility");
                this.OnPropertyChanged("RefreshVisibility");
            };           

        }

        /// <summary>
        /// Sets visibilities from the bit mask instead of making all visible. Unlike the first
        /// constructor, it doesn't subscribe to the server refresh event or to logon state changes,
        /// so UTRCListRefreshed and the visibility re-raise come only from explicit calls.
        /// </summary>
        public ColorResourceManagerVM(ColorResourceManagerModel model, int buttons, bool bret = false)
            : base(model)
        {
            CreateColorResourceButtons(buttons, bret);

            CreateNewCommand();
            CreateEditCommand();
            CreateCopyCommand();

            CreateRefreshCommand();
            CreateImportCommand();
            CreateExportCommand();
            

            _deleteCommand = new ColorResourceDeleteCommand(Model);

            DependentPropertyAttribute.Initialize(this, Model)
                .PropertyChanged += (sender, e) => ColorResourceManagerVM_PropertyChanged(sender, e);

        }
        #endregion

        /// <summary>
        /// Raise PropertyChanged of this viewmodel when PropertyChanged of the model object publish.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ColorResourceManagerVM_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
        }

        #region Commandプロパティ

        /// <summary>
        ///     新規コマンドを取得する。
        /// </summary>
        /// <returns>
        ///     新規コマンドを返す。
        /// </returns>
        public RelayCommand<ColorResourceManagerVM> NewCommand { get { return _newCommand; } }

        /// <summary>
        ///     編集コマンドを取得する。
        /// </summary>
        /// <returns>
        ///     編集コマンドを返す。
        /// </returns>
        public RelayCommand<ColorResourceManagerVM> EditCommand { get { return _editCommand; } }

        /// <summary>
        ///     複写コマンドを取得する。
        /// </summary>
        /// <returns>
        ///     複写コマンドを返す。
        /// </returns>
        public RelayCommand<ColorResourceManagerVM> CopyCommand { get { return _copyCommand; } }

        /// <summary>
        ///     削除コマンドを取得する。
        /// </summary>
        /// <returns>
        ///     削除コマンドを返す。
        /// </returns>
        public ColorResourceDeleteCommand DeleteCommand { get { return _deleteCommand ?? (_deleteCommand = new ColorResourceDeleteCommand(Model)); } }

        /// <summary>
        ///     再表示コマンドを取得する。
        /// </summary>
        /// <returns>
        ///     再表示コマンドを返す。
        /// </returns>
        public RelayCommand<ColorResourceManagerVM> RefreshCommand { get { return _refreshCommand; } }

        /// <summary>
        ///     ファイルインポートコマンドを取得する。
        /// </summary>
        /// <returns>
        ///     ファイルインポートコマンドを返す。
        /// </returns>
        public RelayCommand<ColorResourceManagerVM> ImportCommand { get { return _importCommand; } }

        /// <summary>
        ///     ファイルエクスポートコマンドを取得する。
        /// </summary>
        /// <returns>
        ///     ファイルエクスポートコマンドを返す。
        /// </returns>
        public RelayCommand<ColorResourceManagerVM> ExportCommand { get { return _exportCommand; } }
        #endregion

        /// <summary>
        /// Set the relevant command available state in the view.
        /// </summary>
        private void SetCommandsSelectable()
        {
            // 各コマンドに選択状態の変更を通知する。
            _newCommand.RaiseCanExecuteChanged();
            // Every field here must already hold a command, since each call dereferences it, and a
            // subclass Create method that leaves its field unassigned makes this call fail.
            _editCommand.RaiseCanExecuteChanged();
            _copyCommand.RaiseCanExecuteChanged();
            _deleteCommand.RaiseCanExecuteChanged();
            _refreshCommand.RaiseCanExecuteChanged();
            _importCommand.RaiseCanExecuteChanged();
            _exportCommand.RaiseCanExecuteChanged();
        }

        #region Abstract Methods
        /// <summary>
        /// Each Create override runs during base construction and must assign its matching
        /// protected field, here _newCommand, before any selection change reaches
        /// SetCommandsSelectable.
        /// </summary>
        public abstract void CreateNewCommand();

        /// <summary>
        ///     編集コマンドのインスタンスを生成し初期化する (必須メソッド)。
        /// </summary>
        public abstract void CreateEditCommand();

        /// <summary>
        ///     複写コマンドのインスタンスを生成し初期化する (必須メソッド)。
        /// </summary>
        public abstract void CreateCopyCommand();

        /// <summary>
        ///     再取得コマンドのインスタンスを生成し初期化する (必須メソッド)。
        /// </summary>
        public abstract void CreateRefreshCommand();

        /// <summary>
        ///     ファイルインポートコマンドのインスタンスを生成し初期化する (必須メソッド)。
        /// </summary>
        public abstract void CreateImportCommand();

        /// <summary>
        ///     ファイルエクスポートドコマンドのインスタンスを生成し初期化する (必須メソッド)。
        /// </summary>
        public abstract void CreateExportCommand();
        #endregion


        #region Implementation

        /// <summary>
        ///     ボタンを判断する。
        /// </summary>
        /// <returns>
        /// <param name="buttons">
        ///     ボタンを表す値。
        /// </param>
        /// </returns>
        private void CreateColorResourceButtons(int buttons, bool bret)
        {
            //バインド用
            ButtonProperty = buttons;

            // When bret is true, New is visible regardless of bit 1, while every other button
            // follows its own bit. For example, buttons = 37 (1 + 4 + 32) shows New, Delete and
            // Import, and with bret true, buttons = 36 still shows New. Reference has no bit of
            // its own and takes the edit value from bit 2.
            if (bret)
            {
                //「新規」ボタン
                NewVisibility = Visibility.Visible;
            }
            else
            {
                //「新規」ボタン
                NewVisibility = ((buttons & 1) > 0) ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
            }
            //「編集」ボタン
            EditVisibility = ((buttons & 2) > 0) ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;

            //「削除」ボタン
            DeleteVisibility = ((buttons & 4) > 0) ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;

            //「複写」ボタン
            CopyVisibility = ((buttons & 8) > 0) ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;

            //「エクスポート」ボタン
            ExportVisibility = ((buttons & 16) > 0) ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;

            //「インポート」ボタン
            ImportVisibility = ((buttons & 32) > 0) ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;

            //「更新」ボタン
            RefreshVisibility = ((buttons & 64) > 0) ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
        }

        /// <summary>
        ///     ボタンを判断する。
        /// </summary>
        private void SetColorResourceButton()
        {
            // Marks every button Visible, though the authority checks in the getters still decide
            // what shows. ReferenceVisibility isn't set directly but reads the edit value set on
            // the next line.
            NewVisibility = System.Windows.Visibility.Visible;
            EditVisibility = System.Windows.Visibility.Visible;
            DeleteVisibility = System.Windows.Visibility.Visible;
            CopyVisibility = System.Windows.Visibility.Visible;
            ExportVisibility = System.Windows.Visibility.Visible;
            ImportVisibility = System.Windows.Visibility.Visible;
            RefreshVisibility = System.Windows.Visibility.Visible;
        }


        #endregion
    }
}
