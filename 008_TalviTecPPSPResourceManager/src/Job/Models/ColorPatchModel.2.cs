/*
 * Backs the color patch resource screen, holding the list of color patch resources, the selected
 * entry and the button states bound to the view. The list comes from the printer through
 * ColorPatchListModel.LoadAsync, or, when IsLocalDataMode is set, from the device file read by
 * GetLocalResourceList. Each constructor subscribes to the JobResourceListRefresh and
 * JobResourceListCountRefresh server events, which either reload the list or only re-announce its
 * count. After a reload in edit mode, the requested or previously selected entry is selected again
 * and, if SetView was called, scrolled into view. Apply passes the selected resource set and
 * resource name to the ColorPatchFactory given to the second constructor.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.ResourceSet;
    using System.Collections.Generic;
    using System.Windows;
    using TalviTec.PPSP.Services;
    using System.Linq;
    using System.Windows.Controls;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.ResourceManager.Job.Views;

    /// <summary>
    /// カラーパッチリソース作成モデル
    /// </summary>
    public class ColorPatchModel : SettingCommonModel
    {
        /// <summary>カラーパッチリソースアイテム</summary>
        private ColorPatchItemModel _colorpatchItem;

        /// <summary>カラーパッチリソース一覧</summary>
        public ColorPatchListModel colorpatchModel;

        /// <summary>カラーパッチリソースファクトリ</summary>
        private ColorPatchFactory _colorPatchFactory;

        /// <summary>カラーパッチ_View</summary>
        private ColorPatchView _colorView;

        /// <summary>前回選択したカラーパッチリソース</summary>
        public ColorPatchItemModel orgSelItem = new ColorPatchItemModel(new PropDict());

        /// <summary>リソース名</summary>
        private string _JobRecListName = string.Empty;

        /// <summary>コメント</summary>
        private string _JobRecListComment = string.Empty;

        /// <summary>
        /// カラーパッチリソース初期化
        /// </summary>
        public ColorPatchModel()
        {
            // JobRecType is compared with e.id in JobResourceListRefresh, so only server events
            // carrying 17 reload this list.
            JobRecType = 17;
            // This constructor builds the list at once, while the factory constructor leaves it
            // null so that the first Load creates and fills it.
            if (colorpatchModel == null)
            {
                colorpatchModel = new ColorPatchListModel(this);
            }
            // The instance is subscribed to both events here and in the other constructor.
            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);
        }

        /// <summary>
        /// カラーパッチリソース初期化
        /// </summary>
        /// <param name="colorPatchFactory">カラーパッチリソースファクトリ</param>
        /// <param name="bMode">データ参照モード (デフォルト：false)</param>
        public ColorPatchModel(ColorPatchFactory colorPatchFactory, bool bMode = false)
        {
            JobRecType = 17;
            // Only this constructor sets the factory that Apply writes to.
            _colorPatchFactory = colorPatchFactory;
            // When bMode is true, Load and JobResourceListRefresh read the device file instead of
            // asking the printer.
            IsLocalDataMode = bMode;
            bEditMode = false;
            IsVisibleMode = Visibility.Collapsed;
            IsCopyVisibleMode = Visibility.Collapsed;
            RecListSelectMode = DataGridSelectionMode.Single;
            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);
        }

        /// <summary>
        /// カラーパッチのリストビュー設定
        /// </summary>
        public void SetView(ColorPatchView view)
        {
            _colorView = view;
        }

        /// <summary>
        /// カラーパッチリソースの一覧再表示を行う
        /// </summary>
        /// <param name="e">サーバーイベント情報</param>
        private void JobResourceListRefresh(ServerEventArgs e)
        {
            // Events with another id are ignored. The optional SelResName argument names the entry
            // to select after the reload.
            if (e.id == JobRecType)
            {
                string SelResName = null;
                if (e.args != null)
                {
                    SelResName = e.args.Contains("SelResName") ? e.args.Get<string>("SelResName") : null;
                }
                JobResourceListRefresh(SelResName);
            }
        }

        /// <summary>
        /// カラーパッチリソースの件数表示を行う
        /// </summary>
        /// <param name="e">サーバーイベント情報</param>
        private void JobResourceListCountRefresh(ServerEventArgs e)
        {
            // Only raises the notification; the list is not reloaded, so the shown count is
            // recomputed from the list already held.
            OnPropertyChanged("JobRecListCount");
        }

        /// <summary>
        /// 読込：サーバーからカラーパッチ一覧を取得
        /// </summary>
        /// <param name="completed">処理の成否</param>
        /// <remarks>データ参照モードのデバイスのファイルよりカラーパッチ一覧を取得</remarks>
        public void GetLocalResourceList(System.Action<bool> completed)
        {
            // IDs are numbered from 1 in file order; for example, three entries get JobRecListId
            // 1, 2 and 3.
            int index = 1;
            PropArray propArray = new PropArray();
            object o;
            int ret = FileAccessor.Load(ResourceType.ColorPatch, out o);
            // A non-zero result from FileAccessor.Load reports failure and leaves the current list
            // untouched.
            if (ret != 0)
            {
                completed(false);
                return;
            }
            propArray = (PropArray)o;
            if (propArray.Length == 0)
            {
                // An empty file replaces the list with a new empty instance instead of clearing
                // the existing one.
                colorpatchModel = new ColorPatchListModel(this);
                completed(true);
                return;
            }

            // Each element is cast to PropDict and turned into an item by the PropDict
            // constructor. The query is evaluated in the loop below, after the old entries are
            // cleared.
            IEnumerable<ColorPatchItemModel> colorlist =
                from type in (object[])propArray.item
                select new ColorPatchItemModel((PropDict)type);
            colorpatchModel.Clear();
            foreach (ColorPatchItemModel listLine in colorlist)
            {
                listLine.JobRecListId = index;
                colorpatchModel.Add(listLine);
                index++;
            }
            completed(true);
        }

        /// <summary>
        /// ジョブリソースデータ取得
        /// </summary>
        /// <param name="completed">ロード成否</param>
        public override void Load(System.Action<bool> completed)
        {
            // カラーパッチ一覧を取得
            if (colorpatchModel == null)
            {
                // Loading happens only on first use. Once a list exists, Load reports success
                // without reloading.
                colorpatchModel = new ColorPatchListModel(this);
                // In printer mode a failed load is retried once, and completed(true) is reported
                // whatever the retry returns.
                if (IsLocalDataMode == false)
                {
                    // プリンタへリソース情報を再取得
                    colorpatchModel.LoadAsync((bool result) =>
                    {
                        if (result == false)
                        {
                            colorpatchModel.LoadAsync((bool result2) =>
                            {
                                completed(true);
                            });
                        }
                        else
                        {
                            completed(true);
                        }
                    });
                }
                else
                {
                    // データ参照モードの場合はデバイスからリソース情報を再取得
                    if (FileAccessor.Exists(ResourceType.ColorPatch))
                    {
                        // Local mode reports the file read's result, and a missing file reports
                        // false with the new list left empty.
                        GetLocalResourceList((bool result) =>
                        {
                            completed(result);
                        });
                    }
                    else
                    {
                        completed(false);
                    }
                }
            }
            else
            {
                // An existing list is not reloaded here; JobResourceListRefresh is the path that
                // refreshes it.
                completed(true);
            }
        }

        /// <summary>
        /// カラーパッチリソース情報の設定
        /// </summary>
        /// <param name="completed">処理の成否</param>
        public override void Apply(System.Action<bool> completed)
        {
            // args holds the resource set first, then the selected resource name.
            string resourceset = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;

            List<string> args = new List<string>();
            args.Add(resourceset);
            // Without a selection or with an empty name, a warning is shown, completed(false) is
            // reported and the factory is left unchanged.
            if (_colorpatchItem != null && !string.IsNullOrEmpty(_colorpatchItem.JobRecListName))
            {
                args.Add(_colorpatchItem.JobRecListName);
            }
            else
            {
                // リソース未選択のため警告を表示
                AsyncMessage.ShowWarningMessage(null, AsyncMessage.MessageCommonGroup.CMYK, "cmykInputProfile_notSelect");
                completed(false);
                return;
            }
            _colorPatchFactory.SetFactoryProps("", args);
            completed(true);
        }

        /// <summary>
        /// ジョブリソースの一覧再表示を行うメソッド
        /// </summary>
        public void JobResourceListRefresh(string SelResName = null)
        {
            // In edit mode the New and Save buttons are enabled and, when a resource set is
            // selected, the list is reloaded through LoadAsync whatever IsLocalDataMode says.
            if (bEditMode == true)
            {
                IsBtnRscNew = true;
                IsBtnRscSave = true;
                if (ResourceSetInfo.Current.RscSetList.SelectedResourceSet != null)
                {
                    colorpatchModel.LoadAsync((bool result) =>
                    {
                        if (result == true)
                        {
                            // The entry to select is SelResName when given, otherwise the name of
                            // the last selected item; with neither, nothing is selected again.
                            string selitemName = null;
                            if (SelResName != null)
                            {
                                selitemName = SelResName;
                            }
                            else if (orgSelItem != null)
                            {
                                selitemName = orgSelItem.JobRecListName;
                            }
                            if (selitemName != null)
                            {
                                // Linear search for the first entry whose name equals selitemName.
                                // When none matches, JobRecListIndex keeps its old value but the
                                // notification is still raised.
                                int i = 0;
                                foreach (var item in colorpatchModel)
                                {
                                    if (item.JobRecListName.Equals(selitemName))
                                    {
                                        JobRecListIndex = i;
                                        break;
                                    }
                                    i++;
                                }
                                OnPropertyChanged("JobRecListIndex");
                                if (_colorView != null)
                                {
                                    _colorView.ScrollSelectView();
                                }
                            }
                        }
                        else
                        {
                            // 空表示の為、再度プリンタより取得する
                            colorpatchModel.LoadAsync((bool result2) =>
                            {
                                OnPropertyChanged("JobRecListCount");
                            });
                        }
                        // Raised after either branch, so after a failed load the count is
                        // announced once now and again when the retry finishes.
                        OnPropertyChanged("JobRecListCount");
                    });
                }
            }
            else
            {
                // Outside edit mode the New and Save buttons are disabled.
                IsBtnRscNew = false;
                IsBtnRscSave = false;

                if (ResourceSetInfo.Current.RscSetList.SelectedResourceSet != null)
                {
                    // With a resource set selected, printer mode retries a failed load once, and
                    // local mode reads the device file only if it exists.
                    if (IsLocalDataMode == false)
                    {
                        // リソースセットが選択されている場合はサーバーよりリソースデータを取得
                        colorpatchModel.LoadAsync((bool result) =>
                        {
                            if (result == true)
                            {
                                OnPropertyChanged("JobRecListCount");
                            }
                            else
                            {
                                // 空表示の為、再度プリンタより取得する
                                colorpatchModel.LoadAsync((bool result2) =>
                                {
                                    OnPropertyChanged("JobRecListCount");
                                });
                            }
                        });
                    }
                    else
                    {
                        // データ参照モードの場合はデバイスよりリソースデータを取得
                        if (colorpatchModel == null)
                        {
                            colorpatchModel = new ColorPatchListModel(this);
                        }
                        if (FileAccessor.Exists(ResourceType.ColorPatch))
                        {
                            // カラーパッチ一覧を取得
                            GetLocalResourceList((bool result) =>
                            {
                                OnPropertyChanged("JobRecListCount");
                            });
                        }
                    }
                }
                else
                {
                    // Without a selected resource set, only local mode loads, and only when no
                    // list exists yet.
                    if (IsLocalDataMode == true)
                    {
                        // リソースセットが選択されていない場合はデバイスからリソースデータを取得
                        if (colorpatchModel == null)
                        {
                            if (FileAccessor.Exists(ResourceType.ColorPatch))
                            {
                                // カラーパッチ一覧を取得
                                GetLocalResourceList((bool result) =>
                                {
                                    OnPropertyChanged("JobRecListCount");
                                });
                            }
                        }
                    }
                }
            }
            // These notifications are raised when the method returns, which can be before the
            // loads above have called back.
            OnPropertyChanged("IsBtnRscNew");
            OnPropertyChanged("IsBtnRscSave");
        }

        /// <summary>
        /// カラーパッチリソースデータ情報
        /// </summary>
        public ColorPatchItemModel JobRscListSelect
        {
            get
            {
                return _colorpatchItem;
            }

            set
            {
                // A null selection is replaced by an empty placeholder so bound fields show
                // blanks. This disables Edit, Delete, Copy and Save but leaves orgSelItem alone,
                // so a later refresh can still select the previous entry again.
                _colorpatchItem = value;
                if (_colorpatchItem == null)
                {
                    // recへの登録された項目数変更時の表示対策 空アイテムを入れる
                    _colorpatchItem = new ColorPatchItemModel(new PropDict());
                    _colorpatchItem.JobRecListName = string.Empty;
                    _colorpatchItem.JobRecListComment = string.Empty;
                    _colorpatchItem.JobRecListDateTime = string.Empty;
                    _colorpatchItem.ColorPatchFileName = string.Empty;
                    IsBtnRscEdit = false;
                    IsBtnRscDelete = false;
                    IsBtnRscCopy = false;
                    IsBtnRscSave = false;
                    _JobRecListComment = string.Empty;
                }
                else
                {
                    // A real selection is remembered in orgSelItem so it can be selected again
                    // after a reload, and all resource buttons are enabled.
                    orgSelItem = _colorpatchItem;
                    IsBtnRscNew = true;
                    IsBtnRscEdit = true;
                    IsBtnRscDelete = true;
                    IsBtnRscCopy = true;
                    IsBtnRscSave = true;
                    IsBtnRscLoad = true;
                }
                // Only these four button states and the comment are announced here.
                OnPropertyChanged("IsBtnRscEdit");
                OnPropertyChanged("IsBtnRscDelete");
                OnPropertyChanged("IsBtnRscCopy");
                OnPropertyChanged("IsBtnRscSave");
                OnPropertyChanged("JobRecListComment");
            }
        }

        /// <summary>
        /// カラーパッチリソースのリソース名を取得
        /// </summary>
        public string JobRecListName
        {
            get
            {
                // Reads through to the selected item and caches the value, so with no selection
                // the last cached or assigned name is returned.
                if (_colorpatchItem != null)
                {
                    _JobRecListName = _colorpatchItem.JobRecListName;
                }
                return _JobRecListName;
            }

            set
            {
                // Writes the backing field and, when an item is selected, the item itself.
                _JobRecListName = value;
                if (_colorpatchItem != null)
                {
                    JobRscListSelect.JobRecListName = _JobRecListName;
                }
            }
        }

        /// <summary>
        /// カラーパッチリソースのコメントを取得
        /// </summary>
        public string JobRecListComment
        {
            get
            {
                // Same read-through and cache as JobRecListName, applied to the comment.
                if (_colorpatchItem != null)
                {
                    _JobRecListComment = _colorpatchItem.JobRecListComment;
                }
                return _JobRecListComment;
            }

            set
            {
                _JobRecListComment = value;
                if (_colorpatchItem != null)
                {
                    JobRscListSelect.JobRecListComment = _JobRecListComment;
                }
            }
        }

        /// <summary>
        /// カラーパッチリソース一覧を取得
        /// </summary>
        public ColorPatchListModel jobRecList
        {
            get
            {
                // Alias of the colorpatchModel field; setting it replaces the list without raising
                // a notification.
                return colorpatchModel;
            }

            set
            {
                colorpatchModel = value;
            }
        }

        /// <summary>
        /// カラーパッチリソース件数
        /// </summary>
        public string JobRecListCount
        {
            get
            {
                // The count is exposed as a string, and a null list shows 0.
                int count = 0;
                if (colorpatchModel != null)
                {
                    count = colorpatchModel.Count;
                }
                return count.ToString();
            }
        }
    }
}
