/*
 * Holds the state of the colour-patch resource screen: the chosen resource set, the patch list
 * loaded for it, the selected patch and which resource buttons are enabled. Both constructors
 * register server notifications, and these drive reloads. A resource-set notice reloads the set
 * list and selects the previous set again by name. A list notice for this resource type reloads
 * the patch list, selects a patch again by name and scrolls the view given to SetView. Apply
 * passes the set name and the selected patch name to the factory given to the touch constructor,
 * and fails with a warning when nothing is selected.
 */
using System;
using System.Collections.Generic;
using System.Windows.Data;
using System.Windows.Controls;
using System.Windows;
using System.Linq;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Common.ViewModels;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Views;


using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.ResourceSet;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    //--------------------------------
    //
    // カラーパッチモデル
    //
    //--------------------------------
    /// <summary>
    /// カラーパッチモデルのViewModelです。
    /// </summary>
    public class ColorPatchModel : SettingCommonModel
    {
        #region ■変数
        /// <summary>
        /// Current selection from the list grid. Once the setter has run, this is never null: a
        /// cleared selection is replaced by a blank item, so bound name and comment fields show
        /// empty text.
        /// </summary>
        private ColorPatchItemModel _colorpatchItem;      
        /// <summary>
        /// Patch list for the current resource set, exposed to bindings as jobRecList; its Count
        /// feeds JobRecListCount.
        /// </summary>
        public ColorPatchListModel  colorpatchModel;
        
        /// <summary>
        /// Resource set used on the edit-mode path of JobResourceListRefresh. It is replaced by
        /// RecsetListModel.JobRecSetItem whenever that is not null, and its name becomes
        /// JobRecSetName.
        /// </summary>
        JobResourceSetItemModel _distItem = new JobResourceSetItemModel(new PropDict());
        /// <summary>
        /// Last non-null selection. After a reload with no explicit name, the patch whose
        /// JobRecListName matches this item is selected again.
        /// </summary>
        public ColorPatchItemModel orgSelItem = new ColorPatchItemModel(new PropDict());

        /// <summary>
        /// Receives the arguments built by Apply. Only the factory constructor assigns it, so Apply
        /// depends on the model having been made that way.
        /// </summary>
        private ColorPatchFactory _colorPatchFactory;
        /// <summary>
        /// Optional view, used only to scroll the reselected row into sight after an edit-mode
        /// reload.
        /// </summary>
        private ColorPatchView _colorView;

        /// <summary>
        /// Last known name and comment. The getters refresh these from the selected item and fall
        /// back to them when there is no selection.
        /// </summary>
        string _JobRecListName = "";
        string _JobRecListComment = "";
        #endregion

        //コンストラクタ
        public ColorPatchModel()
            : base()
        {      
            // The type id filters list notifications: JobResourceListRefresh ignores events whose
            // id differs.
            JobRecType = (int)JobResourceType.ClpRsc;
            JobRecSetName = "SYSTEM_DEFAULT";

            //リソースリスト
            if (colorpatchModel == null)
            {
                // The list model takes this instance as its owner, so it exists before any
                // notification asks for a reload.
                colorpatchModel = new ColorPatchListModel(this);
            }

            #region イベントハンドラ登録
            //センターから通知があった場合のイベントハンドラを登録する(Common)
            ServiceLocator.Event.AddEventHandler("Memo_JobResourceSetRefresh", this.ColorPatch_JobResourceSetRefresh);

            //センターから通知があった場合のイベントハンドラを登録する(固有)
            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh"     , this.JobResourceListRefresh     );  //パッチリスト情報を受信したとき
            // Only the list handler checks the resource type; a count notice of any kind just
            // re-raises JobRecListCount.
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", this.JobResourceListCountRefresh); //パッチリストの登録件数を受信したとき
            #endregion
        }
        // TouchUI用コンストラクタ
        public ColorPatchModel(ColorPatchFactory colorPatchFactory)
            : base()
        {
            // The touch constructor sets no resource-set name and creates no list model; Load
            // creates the list when it is first called.
            this.JobRecType = (int)JobResourceType.ClpRsc;
            _colorPatchFactory = colorPatchFactory;

            // With edit mode off, JobResourceListRefresh takes the automatic path, which disables
            // the new and save buttons and reselects nothing.
            this.bEditMode = false;

            //ボタンを非表示
            this.IsRecSetEnable = false;
            this.IsVisibleMode = Visibility.Collapsed;
            this.IsCopyVisibleMode = Visibility.Collapsed;
            // Single selection keeps JobRscListSelect to the one patch that Apply sends.
            this.RecListSelectMode = DataGridSelectionMode.Single;

            #region イベントハンドラ登録
            //センターから通知があった場合のイベントハンドラを登録する(Common)
            ServiceLocator.Event.AddEventHandler("Memo_JobResourceSetRefresh", this.ColorPatch_JobResourceSetRefresh);

            //センターから通知があった場合のイベントハンドラを登録する(固有)
            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", this.JobResourceListRefresh);  //パッチリスト情報を受信したとき
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", this.JobResourceListCountRefresh); //パッチリストの登録件数を受信したとき
            #endregion
        }

        public void SetView(ColorPatchView view)
        {
            _colorView = view;
        }

        #region ハンドラ
        //「リソースセットリストの取得通知（Job/VDI）」イベント
        private void ColorPatch_JobResourceSetRefresh(ServerEventArgs e)
        {
            // Delegates to the parameterless overload, so a notification and a closed drop-down
            // run the same reload.
            ColorPatch_JobResourceSetRefresh();
        }

        //「リソース一覧通知」
        private void JobResourceListRefresh(ServerEventArgs e)
        {
            // Only notifications whose id equals JobRecType reload this list; any other id is
            // ignored.
            if (e.id == this.JobRecType)
            {
                string SelResName = null;
                if (e.args != null)
                {
                    // An optional SelResName argument names the patch to select once the list is
                    // reloaded; without it, the earlier selection is used.
                    if(e.args.Contains("SelResName")) SelResName = e.args.Get<string>("SelResName");
                }

                this.JobResourceListRefresh(SelResName);
            }
        }

        private void JobResourceListCountRefresh(ServerEventArgs e)
        {
            // Nothing is read here; raising the change makes bindings read the count from the list
            // model again.
            OnPropertyChanged("JobRecListCount");
        }
        
        #endregion

        #region メソッド

        /// <summary>
        /// カラーパッチ画面を初期化します。
        /// </summary>
        /// <param name="completed">コールバック用のbool型Action</param>
        public override void Load(System.Action<bool> completed)
        {
            // The list is created and loaded only when none exists yet. A failed first load is
            // retried once, and completed receives true whether or not the retry succeeds.
            if (this.colorpatchModel == null)
            {
                colorpatchModel = new ColorPatchListModel(this);
                colorpatchModel.LoadAsync(
                    result => { 
                        if (!result)
                        {
                            colorpatchModel.LoadAsync(result2 =>
                            {
                                completed.Invoke(true);
                            });
                        }
                        else
                        {
                            completed.Invoke(true);
                        }
                    });
            }
            else
            {
                completed.Invoke(true);
            }
        }

        /// <summary>
        /// カラーパッチ画面の設定値を反映します。
        /// </summary>
        /// <param name="completed">コールバック用のbool型Action</param>
        public override void Apply(System.Action<bool> completed)
        {
            // Arguments are positional: first the resource-set name, then the selected patch's
            // list name.
            string jobRecSetName = this.JobRecSetName;

            List<string> args = new List<string>();
            args.Add(jobRecSetName);

            if (_colorpatchItem != null && !string.IsNullOrEmpty(_colorpatchItem.JobRecListName))
            {
                args.Add(_colorpatchItem.JobRecListName);
            }
            else
            {//選択項目がないとき
                // With no selection, nothing is sent to the factory and the caller is told the
                // apply failed.
                AsyncMessage.ShowWarningMessage(null, 1, "cmykInputProfile_notSelect");
                completed.Invoke(false);
                return;
            }

            // The first argument is an empty string; only the list carries the chosen values.
            _colorPatchFactory.SetFactoryProps("", args);
            completed.Invoke(true);
        }

        #endregion


        /// <summary>
        /// コンボボックス（リソースセット）のドロップダウンが閉じたときの処理を行います。
        /// </summary>
        public void ColorPatch_JobResourceSetRefresh()
        {            
            JobResourceSetItemModel recset_src = new JobResourceSetItemModel(new PropDict());

            // Remember the selected set before the reload replaces the list, so it can be found
            // again by name afterwards.
            recset_src = this.RecsetListModel.JobRecSetItem;
            bool bExist = false;

             this.RecsetListModel.LoadAsync(result =>
            {
                if (result == true)
                {                    
                    if (recset_src != null)
                    {
                        int index = 0;
                        // Linear search by name. With sets A, B and C, and B chosen before, the
                        // loop stops at index 1 and selects B again.
                        foreach (var rscrec in this.RecsetListModel)
                        {
                            if (rscrec.JobRecSetName.Equals(recset_src.JobRecSetName))
                            {
                                this.JobRecSetIndex = index;
                                this.JobRecSetSelect = recset_src;
                                bExist = true;
                                break;
                            }
                            index++;
                        }
                    }

                    // If the previous set is gone, or none was selected, the first entry becomes
                    // the selection.
                    if (bExist == false)
                    {
                        this.JobRecSetIndex = 0;
                    }
                    else
                    {
                        // Restoring the original object keeps the list model's current item equal
                        // to the selection made above.
                        this.RecsetListModel.JobRecSetItem = recset_src;
                    }
                 
                    OnPropertyChanged("jobRecSet");
                    OnPropertyChanged("JobRecSetIndex");
                }
            });
        }

        /// <summary>
        /// リソース一覧の取得要求
        /// </summary>
        public void JobResourceListRefresh(string SelResName = null)
        {
            //「通知(JobRecList)」取得
            //「要求(JobRecListCountジョブレコード一覧)」
            //「要求(JobRecList[])」
            if (this.bEditMode == true)
            {  
                //手動変更可能モード                  
                if (_distItem == null)
                {
                    _distItem = new JobResourceSetItemModel(new PropDict());
                }

                // In edit mode the set chosen in the set list wins; if that is null, the last
                // remembered _distItem is kept.
                if (this.RecsetListModel.JobRecSetItem != null)
                {
                    _distItem = this.RecsetListModel.JobRecSetItem;
                }

                this.JobRecSetName = _distItem.JobRecSetName;

                this.IsBtnRscNew = true;
                this.IsBtnRscSave = true;

                // No reload happens when the chosen set has no name.
                if (_distItem.JobRecSetName != null)
                {
                    this.colorpatchModel.LoadAsync(result => 
                    {
                        if (result == true)
                        {
                            // Selection priority is the name from the notification, then the last
                            // selected patch. For a reloaded list X, Y, Z with SelResName Y,
                            // JobRecListIndex becomes 1.
                            var selName = null as string;
                            if (SelResName != null)
                            {
                                selName = SelResName;
                            }
                            else if (this.orgSelItem != null)
                            {
                                selName = this.orgSelItem.JobRecListName;
                            }

                            if (selName != null)
                            {
                                int cnt = 0;
                                foreach (var rscrec in this.colorpatchModel)
                                {
                                    // If no entry matches, JobRecListIndex keeps its previous
                                    // value, but the change is still raised and the view still
                                    // scrolls.
                                    if (rscrec.JobRecListName.Equals(selName))
                                    {
                                        this.JobRecListIndex = cnt;
                                        break;
                                    }
                                    cnt++;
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
                            // A failed load is retried once; the retry's result is not checked,
                            // and only the count is refreshed.
                            this.colorpatchModel.LoadAsync(result2 => 
                            {
                                OnPropertyChanged("JobRecListCount");
                            });
                        }

                        // Runs after either branch, so on failure the count is raised now and
                        // again when the retry finishes.
                        OnPropertyChanged("JobRecListCount");
                    });
                }
            }
            else
            {
                //自動設定モード
                this.IsBtnRscNew = false;
                this.IsBtnRscSave = false;

                // The automatic path only reloads the list and refreshes its count, with the same
                // single retry on failure.
                if (this.JobRecSetName != null)
                {
                    this.colorpatchModel.LoadAsync(result => 
                        {
                            if (result == true)
                            {
                                OnPropertyChanged("JobRecListCount");
                            }
                            else
                            {
                                this.colorpatchModel.LoadAsync(result2 =>
                                    {
                                        OnPropertyChanged("JobRecListCount");
                                    });
                            }                            
                        });
                }
            }

            // These run at once, before any LoadAsync callback, so the buttons update even when no
            // reload was started.
            OnPropertyChanged("IsBtnRscNew");
            OnPropertyChanged("IsBtnRscSave");
        }               

        /// <summary>
        /// リソース一覧削除要求を送信します。
        /// </summary>
        /// <param name="lists"></param>
        public void DeleteJobResourceList(List<string> lists)
        {
            int recType = (int)JobResourceType.ClpRsc;
            int cnt     = JobRscListSelectedItems.Count;

            // The request is sent only when the grid has at least one selected row; the names
            // deleted are those in lists, not the selected rows themselves.
            if (cnt > 0)
            {
                this.DeleteJobResource(recType, this.JobRecSetName, lists, false, false, false, false);
            }
        }

        #region プロパティ Binding
        /// <summary>
        /// Setting null swaps in a blank item and disables the edit, delete, copy and save buttons.
        /// Setting a real item remembers it in orgSelItem and enables all resource buttons,
        /// including new and load.
        /// </summary>
        public ColorPatchItemModel JobRscListSelect
        {
            get { return _colorpatchItem; }
            set
            {
                _colorpatchItem = value;

                if (_colorpatchItem == null)
                {
                    //値を消去（Memory DialogなのでReShowすると以前の選択値がセットされてしまう、Betaまでのやっつけ対応）
                    _colorpatchItem = new ColorPatchItemModel(new PropDict());
                    _colorpatchItem.JobRecListName = "";
                    _colorpatchItem.JobRecListComment = "";
                    _colorpatchItem.JobRecListDateTime = "";
                    _colorpatchItem.ColorPatchFileName = "";

                    this.IsBtnRscEdit = false;
                    this.IsBtnRscDelete = false;
                    this.IsBtnRscCopy = false;
                    this.IsBtnRscSave = false;

                    _JobRecListComment = "";
                }
                else
                {
                    this.orgSelItem = _colorpatchItem;

                    this.IsBtnRscNew = true;  //■バグ修正：新規登録のみ不活性は誤り⇒追加後、リストの中間選択状態追加ボタン不活性の場合があるため（2011-02-06）
                    this.IsBtnRscEdit = true;
                    this.IsBtnRscDelete = true;
                    this.IsBtnRscCopy = true;
                    this.IsBtnRscSave = true;

                    this.IsBtnRscLoad = true;
                }

                OnPropertyChanged("IsBtnRscEdit");
                OnPropertyChanged("IsBtnRscDelete");
                OnPropertyChanged("IsBtnRscCopy");
                OnPropertyChanged("IsBtnRscSave");

                OnPropertyChanged("JobRecListComment");
            }
        }

        /// <summary>
        /// The getter prefers the selected item's name and caches it; the setter writes through to
        /// the selected item, so renaming here renames that list entry.
        /// </summary>
        public string JobRecListName
        {
            get
            {
                if (_colorpatchItem != null)
                {
                    _JobRecListName = _colorpatchItem.JobRecListName;
                }
                return _JobRecListName;
            }
            set
            {
                _JobRecListName = value;
                if (_colorpatchItem != null)
                {
                    this.JobRscListSelect.JobRecListName = _JobRecListName;
                }
            }
        }

        /// <summary>
        /// Works like JobRecListName: the getter reads and caches the selected item's comment, and
        /// the setter writes through to it.
        /// </summary>
        public string JobRecListComment
        {
            get
            {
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
                    this.JobRscListSelect.JobRecListComment = _JobRecListComment;
                }
            }
        }

        //一覧Panelの件数（書式付き）を別名で設定する

        public ColorPatchListModel jobRecList
        {
            get
            {
                return this.colorpatchModel;
            }

            set
            {
                this.colorpatchModel = value;
            }
        }

        /// <summary>
        /// Count as text for the panel; when there is no list, it shows 0.
        /// </summary>
        public string JobRecListCount
        {
            get
            {
                int cnt = 0;
                if (this.colorpatchModel != null)
                {
                    cnt = this.colorpatchModel.Count;
                }

                return cnt.ToString();
            }
        }
        #endregion        

        /// <summary>
        /// カラーパッチリソース初期化
        /// </summary>
        /// <param name="colorPatchFactory">カラーパッチリソースファクトリ</param>
        /// <param name="bMode">データ参照モード (デフォルト：false)</param>
        public ColorPatchModel(ColorPatchFactory colorPatchFactory, bool bMode = false)
        {
            // The factory is used by Apply. An instance built with the parameterless constructor
            // has no factory, and Apply then dereferences null.
            JobRecType = 17;
            _colorPatchFactory = colorPatchFactory;
            IsLocalDataMode = bMode;
            bEditMode = false;
            IsVisibleMode = Visibility.Collapsed;
            IsCopyVisibleMode = Visibility.Collapsed;
            RecListSelectMode = DataGridSelectionMode.Single;
            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);
        }

        /// <summary>
        /// 読込：サーバーからカラーパッチ一覧を取得
        /// </summary>
        /// <param name="completed">処理の成否</param>
        /// <remarks>データ参照モードのデバイスのファイルよりカラーパッチ一覧を取得</remarks>
        public void GetLocalResourceList(System.Action<bool> completed)
        {
            int index = 1;
            PropArray propArray = new PropArray();
            object o;
            // A non-zero return counts as a load failure and the current list is left untouched.
            int ret = FileAccessor.Load(ResourceType.ColorPatch, out o);
            if (ret != 0)
            {
                completed(false);
                return;
            }
            propArray = (PropArray)o;
            // An empty saved array replaces the list with a new, empty one instead of clearing it
            // in place.
            if (propArray.Length == 0)
            {
                colorpatchModel = new ColorPatchListModel(this);
                completed(true);
                return;
            }

            // Every entry must be a PropDict, or the cast throws while the query is enumerated in
            // the loop below.
            IEnumerable<ColorPatchItemModel> colorlist =
                from type in (object[])propArray.item
                select new ColorPatchItemModel((PropDict)type);
            colorpatchModel.Clear();
            foreach (ColorPatchItemModel listLine in colorlist)
            {
                // Ids are numbered from 1 in file order, so they are positions in the list and not
                // stored values.
                listLine.JobRecListId = index;
                colorpatchModel.Add(listLine);
                index++;
            }
            completed(true);
        }
    }
}
