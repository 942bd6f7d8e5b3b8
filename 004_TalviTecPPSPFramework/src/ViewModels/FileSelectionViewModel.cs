/*
 * Backs a file-picker view: it decides which sources (client, server, network) may be browsed and
 * keeps one IFileSelectionModel for the current source. It exposes for binding a root folder list,
 * the selected folder with its chain of ancestors, and the file items and selections. Selecting a
 * folder, changing the filter pattern or replacing the folder list calls the abstract ReloadFiles,
 * which derived classes implement along with OnFileSelectionChanged and SelectedFilePath. Root
 * folders arrive asynchronously through the model's GetRootFolders. Each callback checks the model
 * it captured for cancellation, and switching source marks the old model canceled so late results
 * are dropped. Initial and current paths are kept per source so a folder can be selected again
 * after a reload.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Models;

namespace TalviTec.PPSP.Framework.ViewModels
{
    /// <summary>
    /// ファイルNavigation共通処理を行います
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "long")]
    public abstract class FileSelectionViewModel : NotificationObject
    {
        /// <summary>
        /// サーバフォルダ保存を有効にするかどうか
        /// </summary>
        protected bool _enableSaveToServerFolder;

        /// <summary>
        /// フォルダ選択パスオプション。
        /// </summary>
        public string[] CutPaperPrinterAccessibleFolder = { "C:/Users", "D:/var0/usr" };

        /// <summary>
        /// URIでエンコードするかどうか
        /// </summary>
        private bool _isURIEncode;

        /// <summary>
        /// FileSelectionModelを取得します
        /// </summary>
        protected IFileSelectionModel _model;

        /// <summary>
        /// オプションフォルダ格納するパスリスト（クライアント）
        /// </summary>
        private List<string> _OptionalClientFolderPath;

        /// <summary>
        /// オプションフォルダ格納するパスリスト（サーバ）
        /// </summary>
        private List<string> _OptionalServerFolderPath;
        /// <summary>
        /// Bit set of the sources the user may browse, stored at the end of the constructor; the
        /// visibility flags and ShowSourceType are computed from it.
        /// </summary>
        protected SelectableSourceType _selectableType;
        /// <summary>
        /// Source currently shown; the constructor and the SourceType setter replace it together
        /// with _model so the two stay in step.
        /// </summary>
        private FileSelectionSourceType _sourceType;
        /// <summary>
        /// Full name of the folder selected when the user last left the client source;
        /// ReloadRootFolders selects it again when no initial client path is pending.
        /// </summary>
        private string _CurrentFolderPathClient;

        /// <summary>
        /// Same as the client path, for the server source.
        /// </summary>
        private string _CurrentFolderPathServer;
        /// <summary>
        /// Same as the client path, for the network source; used when no initial network path is
        /// pending.
        /// </summary>
        private string _CurrentFolderPathNetwork;

        /// <summary>
        /// Fixed at construction; FileSelectionMode turns it into the grid's selection mode.
        /// </summary>
        private bool _multiSelect;
        /// <summary>
        /// The true initializer is overwritten in the constructor from SystemConfiguration. The
        /// value is passed to every FolderItem, and when it is false SelectedFolderItem expands the
        /// chosen node.
        /// </summary>
        private bool _loadAllFolders = true;
        /// <summary>
        /// FolderItems
        /// </summary>
        private ObservableCollection<FolderItem> _folderItems;

        /// <summary>
        /// SelectedFolderItem
        /// </summary>
        private FolderItem _selectedFolderItem;

        /// <summary>
        /// ファイルItemロード後のイベント
        /// </summary>
        public RoutedEventHandler FileItemsLoaded;

        /// <summary>
        /// Created on first read of FolderSelectionChangedCommand and reused afterwards.
        /// </summary>
        private ICommand _folderSelChangeCmd;

        /// <summary>
        /// Set once in the constructor and exposed read-only through IsTextBoxReadOnly.
        /// </summary>
        private bool _isTextBoxReadOnly;

        /// <summary>
        /// One-shot start paths per source. ReloadRootFolders applies one and then sets the field
        /// back to null, so later reloads fall back to the remembered current path.
        /// </summary>
        private string _initialFolderPathClient;
        private string _initialFolderPathServer;
        private string _initialFolderPathNetwork;

        /// <summary>
        /// Folders from the root down to the selected folder, root first; replaced by a new list on
        /// each selection.
        /// </summary>
        private List<FolderItem> _selectedFolderItemTree;

        /// <summary>
        /// FileItems
        /// </summary>
        private ObservableCollection<FileItem> _fileItems;

        /// <summary>
        /// SelecteFileItem
        /// </summary>
        private FileItem _selectedFileItem;

        /// <summary>
        /// Row highlighted in the file list, which may be a folder; SelectedFileItem follows it
        /// only for files.
        /// </summary>
        private FileItem _internalSelectedFileItem;

        /// <summary>
        /// Created on first read of FileSelectionChangedCommand.
        /// </summary>
        private ICommand _fileSelChangeCmd;

        /// <summary>
        /// Text of the file-name input, written by InitialFileName and by the view.
        /// </summary>
        private string _selectedFileName;
        /// <summary>
        /// Set through InitialFileName; protected so derived classes can read it.
        /// </summary>
        protected string _initialFileName;

        /// <summary>
        /// Cached command objects for the double-click and parent-folder actions, each created on
        /// first read.
        /// </summary>
        private ICommand _defaultActionCmd;
        private ICommand _parentFolderCmd;

        /// <summary>
        /// Builds the allowed sources in a fixed order: touch or browser use drops Client, the
        /// loopback case drops Client, non-XCP/XGP engines drop Network, and FileSaveToUICDrive
        /// then overrides all of that. The starting model is the server model when Server is
        /// allowed and Client is not. Otherwise it starts on the client model.
        /// </summary>
        public FileSelectionViewModel(bool multiSelect, SelectableSourceType selectableType = SelectableSourceType.Both, bool isTextBoxReadOnly = false, bool enableSaveToServerFolder = false, bool useURIEncode = false)
        {
            // Clearing a flag with &= ~ keeps the other bits; for example All (7) with Client (2)
            // removed becomes Server|Network (5).
            if (SystemState.ConnectionState.IsWebBrowserApplication ||
                SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                Logger.Info("forcibly select server-side folder");
                selectableType &= ~SelectableSourceType.Client;
            }
            // The log line is written for any loopback session, but Client is cleared only once
            // device info has been loaded.
            if (ServiceBase.IsLoopback)
            {
                Logger.Info("forcibly select server-side folder");
                if (DeviceInfo.Items != null)
                {
                    selectableType &= ~SelectableSourceType.Client;
                }
            }
            // Only the first device's engine type is checked; while DeviceInfo.Items is null
            // Network stays allowed.
            if ((DeviceInfo.Items != null) &&
                (DeviceInfo.Items[0].EngineType != UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_XCP) &&
                (DeviceInfo.Items[0].EngineType != UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_XGP))
            {
                selectableType &= ~SelectableSourceType.Network;
            }
            _enableSaveToServerFolder = enableSaveToServerFolder;
            // In FileSaveToUICDrive mode all earlier masking is replaced, leaving either Both or
            // Client, so this constructor does not offer Network in that mode.
            if ((ProductDepend.Current != null) && ProductDepend.Current.FileSaveToUICDrive)
            {
                // Example: outside loopback with AllowServerFullAccess true the result is Both
                // even if enableSaveToServerFolder was false; loopback always gives Client here.
                if ((!ServiceBase.IsLoopback) && (EnableSaveToServerFolder || SystemConfiguration.Current.AllowServerFullAccess))
                {
                    selectableType = SelectableSourceType.Both;
                }
                else
                {
                    selectableType = SelectableSourceType.Client;
                }
            }
            _multiSelect = multiSelect;
            _selectableType = selectableType;
            _isTextBoxReadOnly = isTextBoxReadOnly;
            // 全部フォルダを取得するかどうかの設定
            _loadAllFolders = SystemConfiguration.Current.LoadAllFolders;
            _isURIEncode = useURIEncode;
            // Starts empty; derived classes fill it through the protected setter.
            this.FilterItems = new List<FilterItem>();
            // A selection with Server but without Client starts on the server side. Other sets
            // default to the client view.
            if (((_selectableType & SelectableSourceType.Client) == 0) &&
                ((_selectableType & SelectableSourceType.Server) != 0))
            {
                _sourceType = FileSelectionSourceType.Server;
                // The model created here is the one that FolderItems' first read will use for the
                // first root-folder load.
                this._model = new ServerFileSelectionModel();
            }
            else
            {
                _sourceType = FileSelectionSourceType.Client;
                this._model = new ClientFileSelectionModel();
            }
            // Each source gets a visibility key set from its own bit; with no VisibilityController
            // the keys are left as they were.
            if (SystemState.VisibilityController != null)
            {
                SystemState.VisibilityController.VisibilityState.SetVisible("FileSelectionSourceTypeClient", ((_selectableType & SelectableSourceType.Client) != 0));
                SystemState.VisibilityController.VisibilityState.SetVisible("FileSelectionSourceTypeServer", ((_selectableType & SelectableSourceType.Server) != 0));
                SystemState.VisibilityController.VisibilityState.SetVisible("FileSelectionSourceTypeNetwork", ((_selectableType & SelectableSourceType.Network) != 0));
            }
        }

        /// <summary>
        /// サーバフォルダ保存を有効にするかどうかを表すローカル変数
        /// </summary>
        public bool EnableSaveToServerFolder
        {
            get { return _enableSaveToServerFolder; }
        }

        private bool IsClientSaveToServer
        {
            get { return EnableSaveToServerFolder && (!ServiceBase.IsLoopback); }
        }

        #region ファイルNavigation共通処理を行います

        /// <summary>
        /// IFileSelectionModelを取得します
        /// </summary>
        public IFileSelectionModel model
        {
            get { return _model; }
        }

        /// <summary>
        /// Documents folder (SpecialFolder.Personal) of the user running this process.
        /// </summary>
        public string DefaultClientPath
        {
            get
            {
                return Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
        }

        public string DefaultServerPath
        {
            get
            {
                return "C:/Users";
            }
        }

        /// <summary>
        /// First two characters of DefaultServerPath, which gives the drive part "C:".
        /// </summary>
        public string DefaultServerDrivePath
        {
            get
            {
                return this.DefaultServerPath.Substring(0, 2);
            }
        }

        /// <summary>
        /// フォルダ選択パスオプション。
        /// </summary>
        /// <param name="FolderPath"></param>
        public void AddOptionalFolderPath(string FolderPath, SelectableSourceType AddSourceType = SelectableSourceType.Both)
        {
            string ClientFolderPath = null;
            string ServerFolderPath = null;

            // Any value other than exactly Client or Server, including Both, Network or All, adds
            // the path to both lists.
            if (AddSourceType == SelectableSourceType.Client)
            {
                ClientFolderPath = FolderPath;
            }
            else if (AddSourceType == SelectableSourceType.Server)
            {
                ServerFolderPath = FolderPath;
            }
            else
            {
                ClientFolderPath = FolderPath;
                ServerFolderPath = FolderPath;
            }

            if (ClientFolderPath != null)
            {
                // The lists are created on first use and accept duplicates; duplicates are dropped
                // when AddOptionalFolders merges them into the root list.
                if (_OptionalClientFolderPath == null)
                {
                    _OptionalClientFolderPath = new List<string>();
                }
                _OptionalClientFolderPath.Add(ClientFolderPath);
            }
            if (ServerFolderPath != null)
            {
                if (_OptionalServerFolderPath == null)
                {
                    _OptionalServerFolderPath = new List<string>();
                }
                _OptionalServerFolderPath.Add(ServerFolderPath);
            }
        }

        public SelectableSourceType SelectableType
        {
            get { return _selectableType; }
        }

        /// <summary>
        /// IFileSelectionModelを取得します
        /// </summary>
        public Visibility ShowSourceType
        {
            get
            {
                // Collapsed when exactly one source is allowed. Any combination, such as Both (3),
                // shows the selector, and so does a value of 0.
                if ((_selectableType == SelectableSourceType.Server) ||
                    (_selectableType == SelectableSourceType.Client) ||
                    (_selectableType == SelectableSourceType.Network))
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        
        /// <summary>
        /// ソースタイプ
        /// </summary>
        public FileSelectionSourceType SourceType
        {
            get { return _sourceType; }
            set
            {
                // The comparison uses the requested value before any coercion below. A request
                // that is coerced back to the current source therefore still recreates the model
                // and resets the folder list.
                if (_sourceType != value)
                {
                    if (_model != null)
                    {
                        // Callbacks from the outgoing model's pending GetRootFolders or
                        // ConnectNetworkFolder calls test the model they captured, so marking it
                        // canceled makes them return without touching FolderItems.
                        _model.IsCanceled = true;
                    }
                    if ((ProductDepend.Current != null) && ProductDepend.Current.FileSaveToUICDrive)
                    {
                        if ((ServiceBase.IsLoopback) || ((!EnableSaveToServerFolder) && (!SystemConfiguration.Current.AllowServerFullAccess))) //開発機または、保存場所の選択でサーバフォルダへ保存しない場合は、ソースタイプをクライアントのみにする。
                        {
                            value = FileSelectionSourceType.Client;
                        }
                    }
                    else
                    {
                        // Outside FileSaveToUICDrive mode, a request for Client in a browser or
                        // touch session becomes Server; Server and Network requests pass through
                        // unchanged.
                        if (value == FileSelectionSourceType.Client)
                        {
                            if (SystemState.ConnectionState.IsWebBrowserApplication ||
                                SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
                            {
                                Logger.Info("forcibly select server-side folder");
                                value = FileSelectionSourceType.Server;
                            }
                        }
                    } if (_selectedFolderItem != null)
                    {
                        // _sourceType still holds the old source here, so the selection is saved
                        // under the source being left and ReloadRootFolders can restore it when
                        // the user comes back.
                        if (FileSelectionSourceType.Network == _sourceType)
                        {
                            _CurrentFolderPathNetwork = _selectedFolderItem.FullName;
                        }
                        else
                        if (FileSelectionSourceType.Server == _sourceType)
                        {
                            _CurrentFolderPathServer = _selectedFolderItem.FullName;
                        }
                        else
                        {
                            _CurrentFolderPathClient = _selectedFolderItem.FullName;
                        }
                    }
                    _sourceType = value;
                    // SourceTypeText is derived from the same field, so both change notifications
                    // are raised together.
                    this.OnPropertyChanged("SourceType");
                    this.OnPropertyChanged("SourceTypeText");

                    //ソースタイプによってモデルを切り替えます
                    switch (value)
                    {
                        // Every switch creates a fresh model; folder items built on the previous
                        // model are replaced just below.
                        case FileSelectionSourceType.Client:
                            this._model = new ClientFileSelectionModel();
                            break;
                        case FileSelectionSourceType.Server:
                            this._model = new ServerFileSelectionModel();
                            break;
                        case FileSelectionSourceType.Network:
                            this._model = new NetworkFileSelectionModel();
                            break;
                        default:
                            // Any value without a case throws NotImplementedException.
                            throw new NotImplementedException("unknown source type: " + value);
                    }

                    Logger.Debug("SourceType={0}", value);
                    // Only when the folder list has already been built: assigning a new collection
                    // runs the FolderItems setter, which clears the selection and loads roots and
                    // files from the new model. An unbuilt list is loaded lazily on its first read
                    // instead.
                    if (_folderItems != null)
                    {
                        FolderItems = new ObservableCollection<FolderItem>();
                    }
                }
            }
        }


        /// <summary>
        /// ソース名
        /// </summary>
        public string SourceTypeText
        {
            get { return _sourceType.ToString(); }
            set
            {
                // Parsing ignores case, so "server" selects Server; an unknown name makes
                // Enum.Parse throw ArgumentException, and null throws ArgumentNullException.
                var newSourceType = (FileSelectionSourceType)Enum.Parse(typeof(FileSelectionSourceType), value, true);
                SourceType = newSourceType;
            }
        }

        /// <summary>
        /// DataGridのSelectionModeを取得します
        /// </summary>
        public DataGridSelectionMode FileSelectionMode
        {
            get
            {
                // Extended lets the grid select several rows with Ctrl or Shift; Single allows one
                // row.
                return _multiSelect
                           ? DataGridSelectionMode.Extended
                           : DataGridSelectionMode.Single;
            }
        }

        /// <summary>
        /// マルチセレクトを行うかどうかを取得します
        /// </summary>
        public bool MultiSelect
        {
            get { return _multiSelect; }
        }
        #endregion

        #region フォルダ選択共通処理

        public ObservableCollection<FolderItem> FolderItems
        {
            get
            {
                // The first read creates the collection and starts the first root and file load.
                // The field is assigned before ReloadRootFolders runs, so when its callback reads
                // FolderItems the getter returns this instance instead of starting another load.
                if (_folderItems == null)
                {
                    _folderItems = new ObservableCollection<FolderItem>();
                    ReloadRootFolders();
                    ReloadFiles(null);
                }
                return _folderItems;
            }
            set
            {
                // Replacing the collection clears the selection fields and the ancestor chain
                // directly. The SelectedFolderItem setter, with its file reload, is therefore not
                // run for the null value.
                if (!ReferenceEquals(_folderItems, value))
                {
                    _folderItems = value;
                    OnPropertyChanged("FolderItems");
                    _selectedFolderItem = null;
                    OnPropertyChanged("SelectedFolderItem");
                    SelectedFolderItemTree = new List<FolderItem>();

                    // ReloadRootFolders clears and fills FolderItems in its callback, which by
                    // then returns the new collection.
                    ReloadRootFolders();
                    ReloadFiles(null);
                }
            }
        }

        public virtual FolderItem SelectedFolderItem
        {
            get { return _selectedFolderItem; }
            set
            {
                // Assigning the same instance is ignored, so choosing the current folder again
                // does not reload its files.
                if (!ReferenceEquals(_selectedFolderItem, value))
                {
                    _selectedFolderItem = value;
                    // When folders are not all loaded up front, the chosen node is expanded.
                    if ((_selectedFolderItem != null) && !_loadAllFolders)
                    {
                        _selectedFolderItem.IsExpanded = true;
                    }
                    this.OnPropertyChanged("SelectedFolderItem");

                    // Parent links are followed upward and each node is inserted at the front, so
                    // the list runs root first; a node b under a under root r gives [r, a, b].
                    var folderList = new List<FolderItem>();
                    for (var item = _selectedFolderItem; item != null; item = item.Parent)
                    {
                        folderList.Insert(0, item);
                    }
                    SelectedFolderItemTree = folderList;

                    // FileItemsLoaded is raised only when ReloadFiles reports true through its
                    // completion callback; a false result or no listener raises nothing.
                    ReloadFiles(
                        result =>
                        {
                            if (result && (FileItemsLoaded != null))
                            {

                                FileItemsLoaded(this, new RoutedEventArgs()); 
                            }
                        });
                    
                }
            }
        }
        #endregion

        #region TextBox
        /// <summary>
        /// ファイル名入力テキストボックスのReadOnlyを設定
        /// </summary>
        public bool IsTextBoxReadOnly
        {
            get
            {
                return _isTextBoxReadOnly;
            }
        }
        #endregion

        #region フォルダ選択共通処理
        public ICommand FolderSelectionChangedCommand
        {
            get
            {
                // The parameter is converted with as, so a parameter that is not a FolderItem
                // selects null.
                return _folderSelChangeCmd ?? (_folderSelChangeCmd = new DelegateCommand<object>(parameter => this.SelectedFolderItem = parameter as FolderItem));
            }
        }
        #endregion

        #region ルートフォルダロード

        /// <summary>
        /// ルートフォルダロード
        /// </summary>
        protected virtual void ReloadRootFolders()
        {
            // The model is captured now, so the callback checks cancellation on the model that
            // made the request rather than on whatever _model holds when the result arrives.
            IFileSelectionModel model = this._model;
            // Null unless the current model is the network model; it is used only on the Network
            // branch.
            NetworkFileSelectionModel model2 = _model as NetworkFileSelectionModel;
            this._model.GetRootFolders((result, folders) =>
            {
                if (model.IsCanceled)
                {
                    Logger.Warn("reload folder canceled");
                    return;
                }
                // Runs through the FolderItems getter, so a null collection is created here
                // instead of failing.
                FolderItems.Clear();
                // A null item list leaves the cleared root list empty, and no folder is selected.
                if (folders.item != null)
                {
                    var folderpath = new List<string>();

                    if (this.SourceType == FileSelectionSourceType.Network)
                    {
                        string _FolderPathNetwork = null;

                        // A pending initial network path wins over the path remembered when the
                        // network source was last left.
                        if (this._initialFolderPathNetwork != null)
                        {
                            _FolderPathNetwork = this._initialFolderPathNetwork;
                        }
                        else if (this._CurrentFolderPathNetwork != null)
                        {
                            _FolderPathNetwork = this._CurrentFolderPathNetwork;
                        }

                        //名前順にソートする。
                        foreach (PropDict tmpfolder in folders.item.OrderBy(d => ((PropDict)d).Get<string>("DestName")))
                        {
                            // Destinations are requested in DestName order and each callback adds
                            // one root, so FolderItems follows the order in which the callbacks
                            // run.
                            model2.ConnectNetworkFolder(tmpfolder.Get<string>("DestName"), (resC) =>
                            {
                                if (model.IsCanceled)
                                {
                                    Logger.Warn("reload folder canceled");
                                    return;
                                }
                                // Name comes from the destination's Path and DisplayName from its
                                // DestName; the model captured at the start is passed in.
                                FolderItem folderItem = new FolderItem(model, _loadAllFolders, _isURIEncode) { Name = tmpfolder.Get<string>("Path"), DisplayName = tmpfolder.Get<string>("DestName") };
                                FolderItems.Add(folderItem);


                                // After each root is added, the target is selected once any root
                                // added so far is a case-insensitive prefix of it.
                                if (_FolderPathNetwork != null)
                                {
                                    FolderItem _tmp_item = FolderItems.Where(x => _FolderPathNetwork.StartsWith(x.Name, StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault();

                                    if (_tmp_item != null)
                                    {
                                        SetInitialNetworkFolder(_FolderPathNetwork);
                                        
                                    }
                                    // The initial network path is cleared on the first callback
                                    // whether or not a root matched, so a later reload uses the
                                    // current path instead.
                                    if (_initialFolderPathNetwork != null)
                                    {
                                        _initialFolderPathNetwork = null;
                                    }
                                }



                            });
                        }
                    }
                    else
                    {

                        // Special folders are added only with a mouse, for the client source or
                        // for the server source in loopback mode. They go straight into
                        // FolderItems, ahead of the sorted drive list added below.
                        if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse)
                        {
                            if (this.SourceType == FileSelectionSourceType.Client)
                            //デスクトップ/マイ ドキュメント/マイ ピクチャーのフォルダを追加(Windows 7で暗黙にC:\Users\xxx\*に状態遷移してしまうため)
                            {
                                AddLocalSpecialFolders();
                            }
                            //ツアー開発機でサーバを指定
                            else if (this.SourceType == FileSelectionSourceType.Server
                                && TalviTec.PPSP.Services.ServiceBase.IsLoopback)
                            {
                                AddLocalSpecialFolders();
                            }
                        }

                        // The client source counts as full access; only the server source reads
                        // the configuration flag.
                        bool AllowServerFullAccess = true;

                        if (this.SourceType == FileSelectionSourceType.Server)
                        {
                            AllowServerFullAccess = SystemConfiguration.Current.AllowServerFullAccess;
                        }

                        // With restricted access, fixed and optional folders go into folderpath
                        // before the drives, so AddDrives skips any drive whose first letter they
                        // already use. For example, with C:/Users listed, a drive path starting
                        // with C is not added.
                        if (!AllowServerFullAccess)
                        {
                            this.AddOptionalFolders(folders, folderpath);
                        }
                        this.AddDrives(folders, folderpath, AllowServerFullAccess);

                        // Sorted with the default string comparison, so optional folders and
                        // drives are interleaved by name.
                        folderpath.Sort();

                        foreach (var f in folderpath)
                        {
                            FolderItem folderItem = new FolderItem(_model, _loadAllFolders, _isURIEncode) { Name = f, DisplayName = f };
                            FolderItems.Add(folderItem);
                        }


                        // A pending initial path is applied once and then cleared; otherwise the
                        // path saved when this source was last left is restored. The else branch
                        // covers the client source.
                        if (this.SourceType == FileSelectionSourceType.Server)
                        {
                            if (_initialFolderPathServer != null)
                            {
                                SetInitialFolder(_initialFolderPathServer);
                                _initialFolderPathServer = null;
                            }
                            else if (this._CurrentFolderPathServer != null)
                            {
                                SetInitialFolder(_CurrentFolderPathServer);
                            }
                        }
                        else
                        {
                            if (_initialFolderPathClient != null)
                            {
                                SetInitialFolder(_initialFolderPathClient);
                                _initialFolderPathClient = null;
                            }
                            else if (this._CurrentFolderPathClient != null)
                            {
                                SetInitialFolder(_CurrentFolderPathClient);
                            }
                        }
                    }
                }
            });
        }


        /// <summary>
        /// ドライブの読み込み
        /// </summary>
        /// <param name="folders"></param>
        /// <param name="folderpath"></param>
        protected virtual void AddDrives(PropArray folders, List<string> folderpath, bool AllowServerFullAccess)
        {
            // Each entry carries its Path, the drive Type, and flags for removable media and a
            // removable device.
            foreach (PropDict folder in folders.item)
            {
                string path = folder.Get<string>("Path");
                uint drvType = folder.Get<uint>("Type");
                bool drvMR = folder.Get<bool>("h_media_removable");
                bool drvDR = folder.Get<bool>("h_device_removable");

                // With restricted server access, XCP and XGP engines show remote, removable,
                // removable-media and removable-device drives. Other engines, and a device whose
                // info is not loaded yet, show only removable ones.
                if ((!AllowServerFullAccess) && (this.SourceType == FileSelectionSourceType.Server))
                {
                    //切り屑ポキャが見えるように、変更
                    if ((DeviceInfo.Items != null) &&
                        ((DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_XCP) ||
                        (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_XGP)))
                    {
                        if ((drvType == (uint)UPRTStructuresEnum.DRVTYPE.DRIVE_REMOTE) || //Hドライブ
                             (drvType == (uint)UPRTStructuresEnum.DRVTYPE.DRIVE_REMOVABLE) || //Cドライブ
                             drvMR || //CF
                             drvDR) //V-Box
                        {   //通過                            
                        }
                        else
                        {   //以外は続行してはいけない。
                            continue;
                        }
                    }
                    else
                    {
                        if ((drvType != (uint)UPRTStructuresEnum.DRVTYPE.DRIVE_REMOVABLE) && //Cドライブ
                             !drvMR && //CF
                             !drvDR) //V-Box
                        {
                            continue;
                        }
                    }
                }

                // A path already in the list exactly as given is skipped.
                if (folderpath.Contains(path))
                {
                    continue;
                }

                // A drive is dropped here only if every condition fails: FileSaveToUICDrive is on,
                // the source is Client, the device is touch, full access is off, and the drive is
                // neither removable nor flagged as removable media or device.
                if ((ProductDepend.Current == null)
                || (!ProductDepend.Current.FileSaveToUICDrive)
                || (SourceType != FileSelectionSourceType.Client)
                || (SystemConfiguration.Current.PointingDevice != PointingDeviceType.Touch)
                || AllowServerFullAccess
                || (drvType == (uint)UPRTStructuresEnum.DRVTYPE.DRIVE_REMOVABLE) //Cドライブ
                || drvMR //CF
                || drvDR) //V-Box
                {
                    // n counts the entries before the first one that shares the drive's first
                    // character. Example: with [C:/Users, D:/var0/usr], E:/ gives n = 2, equal to
                    // Count, so it is added, while C:/ stops at n = 0 and is not.
                    int n = 0;
                    foreach (string f in folderpath)
                    {
                        if (f.Substring(0, 1) == path.Substring(0, 1))
                        {
                            break;
                        }
                        n++;
                    }

                    if ((n < folderpath.Count()) == false)
                    {
                        folderpath.Add(path);
                    }
                }
            }
        }


        /// <summary>
        /// オプションフォルダの追加
        /// </summary>
        /// <param name="folders"></param>
        /// <param name="folderpath"></param>
        private void AddOptionalFolders(PropArray folders, List<string> folderpath)
        {
            if (this.SourceType == FileSelectionSourceType.Server)
            {
                // Only XCP and XGP engines get the fixed accessible folders; while device info is
                // not loaded, none are added.
                if ((DeviceInfo.Items != null) &&
                    ((DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_XCP) ||
                    (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_XGP)))
                {
                    // The fixed folders are added before the optional server paths, and neither is
                    // added twice.
                    foreach (var AccessibleFolder in this.CutPaperPrinterAccessibleFolder)
                    {
                        if (!folderpath.Contains(AccessibleFolder))
                        {
                            folderpath.Add(AccessibleFolder);
                        }
                    }
                }
            }

            //Serverで利用可能なフォルダを追加。
            if (this.SourceType == FileSelectionSourceType.Server)
            {
                // Server paths registered through AddOptionalFolderPath are merged, skipping any
                // already listed.
                if (this._OptionalServerFolderPath != null)
                {
                    foreach (var OptionalFolderpath in this._OptionalServerFolderPath)
                    {
                        if (!folderpath.Contains(OptionalFolderpath))
                        {
                            folderpath.Add(OptionalFolderpath);
                        }
                    }
                }
            }
            //Clientで利用可能なフォルダを追加。
            else if (this.SourceType == FileSelectionSourceType.Client)
            {
                // Client paths registered through AddOptionalFolderPath are merged the same way.
                if (this._OptionalClientFolderPath != null)
                {
                    foreach (var OptionalFolderpath in this._OptionalClientFolderPath)
                    {
                        if (!folderpath.Contains(OptionalFolderpath))
                        {
                            folderpath.Add(OptionalFolderpath);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// サーバ上のスペシャルフォルダを追加
        /// </summary>
        protected virtual void AddLocalSpecialFolders()
        {
            // Adds three roots directly to FolderItems: the desktop, documents and pictures
            // folders of the user running this process.
            foreach (var folder in GetSpecialFolders())
            {
                FolderItems.Add(folder);
            }
        }

        /// <summary>
        /// An iterator, so each FolderItem is built with the current _model only when the foreach
        /// in AddLocalSpecialFolders asks for it.
        /// </summary>
        private IEnumerable<FolderItem> GetSpecialFolders()
        {
            var desktopFolder = new FolderItem(_model, _loadAllFolders, _isURIEncode)
            {
                DisplayName = ApplicationStrings.specialFolderName_desktop,
                Name = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory)
            };

            yield return desktopFolder;

            var personalFolder = new FolderItem(_model, _loadAllFolders, _isURIEncode)
            {
                DisplayName = ApplicationStrings.specialFolderName_mydocuments,
                Name = Environment.GetFolderPath(Environment.SpecialFolder.Personal)
            };

            yield return personalFolder;

            var pictureFolder = new FolderItem(_model, _loadAllFolders, _isURIEncode)
            {
                DisplayName = ApplicationStrings.specialFolderName_mypictures,
                Name = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures)
            };

            yield return pictureFolder;
        }
        #endregion

        #region InitialFolder

        /// <summary>
        /// InitialFolderPathClient
        /// </summary>
        public string InitialFolderPathClient
        {
            get { return _initialFolderPathClient; }
            set
            {
                // Storing a path only takes effect at the next root load for the client source,
                // which then clears the field directly without a change notification.
                if (_initialFolderPathClient != value)
                {
                    _initialFolderPathClient = value;
                    OnPropertyChanged("InitialFolderPathClient");
                }
            }
        }

        /// <summary>
        /// InitialFolderPathServer
        /// </summary>
        public string InitialFolderPathServer
        {
            get { return _initialFolderPathServer; }
            set
            {
                // Used by the next root load for the server source and cleared there, like the
                // client value.
                if (_initialFolderPathServer != value)
                {
                    _initialFolderPathServer = value;
                    OnPropertyChanged("InitialFolderPathServer");
                }
            }
        }

        /// <summary>
        /// InitialFolderPathNetwork
        /// </summary>
        public string InitialFolderPathNetwork
        {
            get { return _initialFolderPathNetwork; }
            set
            {
                // Used by the next network root load and cleared on its first connection callback.
                if (_initialFolderPathNetwork != value)
                {
                    _initialFolderPathNetwork = value;
                    OnPropertyChanged("InitialFolderPathNetwork");
                }
            }
        }

        /// <summary>
        /// フォルダを選択します
        /// </summary>
        /// <param name="path"></param>
        private void SetInitialFolder(string path)
        {
            if (FolderItems != null)
            {
                // Uses the longest-named root whose name starts the path, ignoring case.
                var rootFolder = FolderItems.Where(x => path.StartsWith(x.Name, StringComparison.CurrentCultureIgnoreCase)).OrderByDescending(x => x.Name.Length).FirstOrDefault();
                if (rootFolder == null)
                {
                    Logger.Error("root folder not found: {0}", path);
                    return;
                }
                // The root's name is cut off and the slashes around the rest are trimmed; root C:/
                // and path C:/data/in give data/in.
                var relativePath = path.Substring(rootFolder.Name.Length).Trim('/', '\\');
                // PreloadFolder resolves the relative path below the root and calls back with the
                // target. Selecting it through SelectedFolderItem reloads its files and raises
                // FileItemsLoaded on success.
                rootFolder.PreloadFolder(relativePath, folderItem =>
                {
                    Logger.Debug("initial folder = {0}", folderItem.FullName);

                    var folderList = new List<FolderItem>();
                    SelectedFolderItem = folderItem;
                    for (var item = folderItem; item != null; item = item.Parent)
                    {
                        folderList.Insert(0, item);
                    }
                    SelectedFolderItemTree = folderList;
                });
            }
        }

        private void SetInitialNetworkFolder(string folder_name)
        {
            if (FolderItems != null)
            {
                // Uses the same longest-prefix lookup as SetInitialFolder, matched against network
                // roots whose Name is the destination Path.
                var rootFolder = FolderItems.Where(x => folder_name.StartsWith(x.Name, StringComparison.CurrentCultureIgnoreCase)).OrderByDescending(x => x.Name.Length).FirstOrDefault();
                if (rootFolder == null)
                {
                    Logger.Error("root folder not found: {0}", folder_name);
                    return;
                }
                var relativePath = folder_name.Substring(rootFolder.Name.Length).Trim('/', '\\');
                rootFolder.PreloadFolder(relativePath, folderItem =>
                {
                    Logger.Debug("initial folder = {0}", folderItem.FullName);
                    var folderList = new List<FolderItem>();
                    SelectedFolderItem = folderItem;
                    for (var item = folderItem; item != null; item = item.Parent)
                    {
                        folderList.Insert(0, item);
                    }
                    SelectedFolderItemTree = folderList;
                });
            }
        }
        #endregion

        #region SelectedFolderItemTree

        /// <summary>
        /// SelectedFolderItemTree
        /// </summary>
        public List<FolderItem> SelectedFolderItemTree
        {
            get { return _selectedFolderItemTree; }
            private set
            {
                // The private setter notifies only when a different list instance is assigned;
                // changing the current list in place raises nothing.
                if (!ReferenceEquals(_selectedFolderItemTree, value))
                {
                    _selectedFolderItemTree = value;
                    OnPropertyChanged("SelectedFolderItemTree");
                }
            }
        }
        #endregion

        #region ファイル選択共通処理

        /// <summary>
        /// FileItems
        /// </summary>
        public ObservableCollection<FileItem> FileItems
        {
            get
            {
                // Created on first read; derived classes may replace it through the setter, which
                // notifies the view.
                if (_fileItems == null)
                {
                    _fileItems = new ObservableCollection<FileItem>();
                }
                return _fileItems;
            }
            set
            {
                if (!ReferenceEquals(_fileItems, value))
                {
                    _fileItems = value;
                    OnPropertyChanged("FileItems");
                }
            }
        }

        /// <summary>
        /// SelecteFileItem
        /// </summary>
        public FileItem SelectedFileItem
        {
            get { return _selectedFileItem; }
            set
            {
                if (!ReferenceEquals(_selectedFileItem, value))
                {
                    _selectedFileItem = value;
                    OnPropertyChanged("SelectedFileItem");
                }
            }
        }

        /// <summary>
        /// InternalSelecteFileItem
        /// </summary>
        public FileItem InternalSelectedFileItem
        {
            get { return _internalSelectedFileItem; }
            set
            {
                // Highlighting a folder sets SelectedFileItem to null, and highlighting a file
                // copies it there, raising that property's notification as well.
                if (!ReferenceEquals(_internalSelectedFileItem, value))
                {
                    _internalSelectedFileItem = value;
                    OnPropertyChanged("InternalSelectedFileItem");
                    if ((_internalSelectedFileItem != null) && !_internalSelectedFileItem.IsFolder)
                    {
                        SelectedFileItem = value;
                    }
                    else
                    {
                        SelectedFileItem = null;
                    }
                }
            }
        }

        /// <summary>
        /// 選択したファイル一覧を取得および設定を行います
        /// </summary>
        public IList SelectedFileItems { get; private set; }

        /// <summary>
        /// 選択したファイル処理の共通処理
        /// </summary>
        public ICommand FileSelectionChangedCommand
        {
            get
            {
                // Every element of the parameter, such as the grid's selected rows, must be a
                // FileItem, or Cast throws InvalidCastException; a null parameter throws
                // ArgumentNullException. Folders are removed before OnFileSelectionChanged runs.
                return _fileSelChangeCmd ?? (_fileSelChangeCmd = new DelegateCommand<IList>(parameter =>
                     {
                         var fileItems = parameter.Cast<FileItem>().Where(x => !x.IsFolder).ToList();
                         this.SelectedFileItems = fileItems;
                         OnFileSelectionChanged();
                     }));
            }
        }

        /// <summary>
        /// 入力ファイル名前
        /// </summary>
        public string SelectedFileName
        {
            get { return _selectedFileName; }
            set
            {
                // Only a real change raises the notification, so assigning the same text again is
                // ignored.
                if (value != _selectedFileName)
                {
                    _selectedFileName = value;
                    OnPropertyChanged("SelectedFileName");
                }
            }
        }

        /// <summary>
        /// Filter Items
        /// </summary>
        public List<FilterItem> FilterItems
        {
            get;
            protected set;
        }

        /// <summary>
        /// Set EDIT Item Name
        /// </summary>
        public string InitialFileName
        {
            get { return _initialFileName; }
            set
            {
                // Setting the initial name also overwrites SelectedFileName, so the input box
                // shows it.
                if (_initialFileName != value)
                {
                    _initialFileName = value;
                    OnPropertyChanged("InitialFileName");
                    SelectedFileName = value;
                }
            }
        }
        #endregion

        #region DefaultAction

        /// <summary>
        /// ダブルクリック処理
        /// </summary>
        public ICommand DefaultActionCommand
        {
            get
            {
                return _defaultActionCmd ?? (_defaultActionCmd = new DelegateCommand<IList>(parameter =>
                    {
                        // A highlighted folder opens the subfolder of the same Name under
                        // SelectedFolderItem, and nothing happens if none matches. A highlighted
                        // file raises an Enter access key.
                        if (this.InternalSelectedFileItem != null)
                        {
                            if (this.InternalSelectedFileItem.IsFolder)
                            {
                                var subItem = this.SelectedFolderItem.SubFolders.Where(x => x.Name == this.InternalSelectedFileItem.Name).FirstOrDefault();
                                if (subItem != null)
                                {
                                    this.SelectedFolderItem = subItem;
                                }
                            }
                            else
                            {

                                // enter押下でfocusが無くなっても、内部的に強制的に送る
                                AccessKeyManager.ProcessKey(null, "\r", false);

                            }
                        }
                    }));
            }
        }

        #endregion

        #region parent folder
        /// <summary>
        /// 親フォルダボタン処理
        /// </summary>
        public ICommand ParentFolderCommand
        {
            get
            {
                return _parentFolderCmd ?? (_parentFolderCmd = new DelegateCommand<IList>(parameter =>
                    {
                        // At a root, or with no folder selected, the command leaves the selection
                        // unchanged.
                        var parent = (SelectedFolderItem != null) ? SelectedFolderItem.Parent : null;
                        if (parent != null)
                        {
                            this.SelectedFolderItem = parent;
                        }
                    }));
            }
        }
        #endregion

        #region Filter

        /// <summary>
        /// SelectedFilterPattern
        /// </summary>
        public string SelectedFilterPattern
        {
            get { return _selectedFilterPattern; }
            set
            {
                if (_selectedFilterPattern != value)
                {
                    _selectedFilterPattern = value;
                    OnPropertyChanged("SelectedFilterPattern");
                    // The reload passes no completion callback, so a filter change does not raise
                    // FileItemsLoaded.
                    ReloadFiles(null);
                }
            }
        }

        #endregion

        #region 作っかけ

        /// <summary>
        /// ファイルをリロードします
        /// </summary>
        protected abstract void ReloadFiles(Action<bool> completed);

        /// <summary>
        /// ファイル選択変更イベント
        /// </summary>
        protected abstract void OnFileSelectionChanged();

        /// <summary>
        /// 選択ファイルのパス
        /// </summary>
        public abstract string SelectedFilePath { get; }
        #endregion

        #region FilterItemクラスの宣言
        /// <summary>
        /// フィルターの持たせるアイテム
        /// </summary>
        public class FilterItem
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="name"></param>
            /// <param name="pattern"></param>
            public FilterItem(string name, string pattern)
            {
                // Both values are stored as given and can be changed later through the public
                // setters.
                Name = name;
                Pattern = pattern;
            }

            /// <summary>
            /// フィルター名
            /// </summary>
            public string Name { get; set; }

            /// <summary>
            /// フィルター値
            /// </summary>
            public string Pattern { get; set; }
        }

        /// <summary>
        /// Backing field for SelectedFilterPattern; null until a pattern is set.
        /// </summary>
        private string _selectedFilterPattern;
        #endregion

        #region ソースタイプ

        /// <summary>
        /// ソースタイプ
        /// </summary>
        public enum SelectableSourceType
        {
            // サーバ
            Server = 1,
            // クライアント
            Client = 2,
            /// <summary>
            /// Both is 3, the union of Server and Client; the constructor tests single bits with
            /// &amp;.
            /// </summary>
            Both = Server | Client,
            // ネットワーク
            Network = 4,
            /// <summary>
            /// All is 7, every source bit set.
            /// </summary>
            All = Server | Client | Network,
        }
        #endregion
        
#region 保留
    /// <summary>
    /// Networkフォルダの全削除
    /// </summary>
    public void DisconnectAllNetworkFolders(Action<bool> completed)
        {
            // Only the network model has connections to drop; with any other model the call
            // returns at once.
            if (_model is NetworkFileSelectionModel)
            {
                (_model as NetworkFileSelectionModel).DisconnectAllNetworkFolders(completed, true);
            }
        }
        #endregion
    }
}
