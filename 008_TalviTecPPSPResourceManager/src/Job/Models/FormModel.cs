/*
 * Keeps the state behind the form list screen and the form picker dialog: the chosen resource set,
 * the loaded form list, the current form, its thumbnail and the enable flags of the action
 * buttons. The parameterless constructor serves the screen; the FormFactory one sets a read-only,
 * single-selection mode in which Apply hands the picked set and form names back to the factory.
 * Both register three named events, so outside code can reload the set list keeping its selection,
 * reload the form list and reselect a form by name, or refresh the count. Every selection passes
 * through JobRscListSelect, which updates thumbnail and buttons.
 */
using System;
using System.Collections.Generic;


using System.Linq;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Controls;


namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// Formモデル。
    /// </summary>
    public class FormModel : SettingCommonModel
    {
        #region 変数

        /// <summary>
        /// Current form behind JobRscListSelect; null until the first assignment, after which the
        /// setter swaps null for an empty placeholder item.
        /// </summary>
        private FormItemModel _formItem;
        /// <summary>
        /// Only the FormFactory constructor sets this, so Apply, which writes its result into it,
        /// needs an instance built that way.
        /// </summary>
        private FormFactory _formFactory;
        
        /// <summary>リソース詳細表示</summary>
        private JobResourceSetItemModel _distItem = new JobResourceSetItemModel(new PropDict());
        /// <summary>リソースリストコンテンツモデル</summary>
        public FormListModel formListModel;

        /// <summary>選択項目</summary>
        public FormItemModel orgSelItem = new FormItemModel(new PropDict());
        
        /// <summary>
        /// Cache for JobRecListName, refreshed from the current form on every read; it is returned
        /// as stored only while no form has been assigned.
        /// </summary>
        private string _JobRecListName = "";

        private string _JobRecListComment = "";

        /// <summary>
        /// Set through SetView by the screen; stays null in dialog use, where list refreshes then
        /// skip the scroll step.
        /// </summary>
        private Views.FormView _formView;

        /// <summary>
        /// Created lazily by the selection setter and attached to every selected item as its
        /// thumbnail view model.
        /// </summary>
        private ViewModels.ResThumbImageViewModel _Form_ThumbNail;

        #endregion 変数

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public FormModel()
        {
           // List refresh events carry an id that is compared with this value, so only events with
           // id 9 reach this model.
           JobRecType = 9;
            _IsVisibleThumbNail = Visibility.Visible;
            //リソースセットSave前にテーマ変更時書き込み用ストレージ作成
            JobRecSetName = "SYSTEM_DEFAULT";

            // A new instance never has the list yet, so it is always created here; Load, which
            // acts only while formListModel is null, therefore creates and loads the list only for
            // the dialog constructor.
            if (formListModel == null)
            {
               formListModel = new FormListModel(this);
            }

            // Both constructors register the same three handlers, so screen and dialog instances
            // alike react to these events.
            ServiceLocator.Event.AddEventHandler("BackView_JobResourceSetRefresh", Form_JobResourceSetRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);
        }

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public FormModel(FormFactory formFactory)
        {
            JobRecType = 9;
            _IsVisibleThumbNail = Visibility.Visible;
            _formFactory = formFactory;

            //ダイアログでの利用のためモード設定
            bEditMode = false;
            // Dialog mode: with bEditMode false, JobResourceListRefresh takes the read-only path,
            // which turns New and Load off and reloads without restoring a selection.
            IsRecSetEnable = false;
            IsVisibleMode = Visibility.Collapsed;
            // Single selection keeps the picker to one form, the only one Apply reports.
            RecListSelectMode = DataGridSelectionMode.Single;

            ServiceLocator.Event.AddEventHandler("BackView_JobResourceSetRefresh", Form_JobResourceSetRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);
        }

        /// <summary>
        /// setFormView
        /// </summary>
        public void SetView(Views.FormView view)
        {
            _formView = view;
        }

        /// <summary>
        /// The thumbnail view model takes the type and set name current at creation; the selection
        /// setter calls this for each selected form, so it reads the set now selected.
        /// </summary>
        public void SetThumbNailModel()
        {
            //サムネイルモデル
            Form_ThumbNail = new ViewModels.ResThumbImageViewModel(JobRecType, JobRecSetName, 2);
        }


        private void Form_JobResourceSetRefresh(ServerEventArgs e)
        {
            // Adapter with the event handler signature; the event arguments are not needed for
            // this reload.
            Form_JobResourceSetRefresh();
        }

        private void JobResourceListRefresh(ServerEventArgs e)
        {
            // Several resource types share this event name; the id picks the ones meant for forms.
            if(e.id == JobRecType)
            {
                string resname = null;
                if (e.args != null)
                {
                    // SelResName is optional; without it the refresh falls back to the last
                    // selected form.
                    resname = e.args.Contains("SelResName") ? e.args.Get<string>("SelResName") : null;
                }
                JobResourceListRefresh(resname);
            }
        }

        private void JobResourceListCountRefresh(ServerEventArgs e)
        {
            // Only notifies; the getter recomputes the count from the list on the next read.
            this.OnPropertyChanged("JobRecListCount");
        }
        

      
        /// <summary>
        /// 初期化を行う。
        /// </summary>
        /// <param name="completed">初期化終了時のアクション</param>
        public override void Load(System.Action<bool> completed)
        {
            // Loads only when no list exists yet; a failed load is retried once, and completed
            // receives true whatever the retry returns, or at once when a list exists.
            if (formListModel == null)
            {
              
               formListModel = new FormListModel(this);
              
               formListModel.LoadAsync(
                  result => 
                  {
                     if(!result) {
                        //エラー
                        formListModel.LoadAsync(
                           (bool result2) => 
                           {
                              completed(true);
                           }
                        );
                     }
                     else {
                        completed(true);
                     }        
                  }
               );
            }
            else
            {
                completed(true);
            }
        }
        

        /// <summary>
        /// 戻り値を設定する。
        /// </summary>
        /// <param name="completed">戻り値設定終了時のアクション</param>
        public override void Apply(System.Action<bool> completed)
        {
            //戻り値を設定する
            string recSetName = JobRecSetName;

            // Result order is fixed: set name first, then form name, e.g. SYSTEM_DEFAULT followed
            // by FormA.
            List<string> formInfo = new List<string>();
            formInfo.Add(recSetName);

            if( _formItem != null && !string.IsNullOrEmpty(_formItem.JobRecListName))
            {
                formInfo.Add(_formItem.JobRecListName);
            }
            else
            {
                //エラー　選択がありません
                AsyncMessage.ShowWarningMessage(null, (int)ASyncMessageButtons.OK, "cmykInputProfile_notSelect");
                // false reports failure, and the return skips writing anything to the factory.
                completed(false);
                return;
            }
          
            //戻り値を設定する
            _formFactory.SetFactoryProps("", formInfo);
            completed(true);
        }

        /// <summary>
        /// Reloads the set list and restores the set selected before, matched by name; if it is
        /// gone or none was chosen, the first set is selected. Example: sets A, B, C with B chosen
        /// give index 1; after B is deleted the index becomes 0.
        /// </summary>
        public void Form_JobResourceSetRefresh()
        {
            //以前の選択セットなし
            JobResourceSetItemModel recset_src = new JobResourceSetItemModel(new PropDict());
            // Captured before LoadAsync, because the reload replaces the list the selection is
            // looked up in.
            recset_src = this.RecsetListModel.JobRecSetItem;
            bool bExist = false;
            RecsetListModel.LoadAsync((result) =>
            {
                if (result)
                {
                    if(recset_src != null)
                    {
                        int index = 0;
                        foreach (JobResourceSetItemModel item in this.RecsetListModel)
                        {
                            // Compared by name, so a reloaded item with the same name still
                            // matches the earlier one.
                            if(item.JobRecSetName.Equals(recset_src.JobRecSetName))
                            {
                                this.JobRecSetIndex = index;
                                this.JobRecSetSelect = recset_src;
                                bExist = true; 
                                break;
                            }
                            index++;
                        }
                    }

                    // Also reached when no set was selected before the reload, since the loop then
                    // never runs.
                    if(!bExist)
                    {
                        //選択セット無し：先頭セットへ
                        this.JobRecSetIndex = 0;
                    }
                    else 
                    {
                        //選択セット有り：選択を復元
                        this.RecsetListModel.JobRecSetItem = recset_src;

                    }

                     // Raised after index and selection are set, so bindings read the final
                     // values.
                     this.OnPropertyChanged("jobRecSet");
                     this.OnPropertyChanged("JobRecSetIndex");
                }
            });
        }
        
        /// <summary>
        /// ＪobResourceListRefreshをよびだす
        /// </summary>
        public void JobResourceListRefresh(string SelResName = null)
        {   
            // Edit mode: follows the set chosen in the set list, reloads its forms, reselects a
            // form by name and scrolls the grid to it.
            if (bEditMode)
            {
                if (_distItem == null)
                {
                    _distItem = new JobResourceSetItemModel(new PropDict());
                }

                // Without a chosen set, the previous _distItem and its name stay in use.
                if (this.RecsetListModel.JobRecSetItem != null)
                {
                    _distItem = this.RecsetListModel.JobRecSetItem;
                }
                JobRecSetName = _distItem.JobRecSetName;
                IsBtnRscNew = true;
                IsBtnRscLoad = true;
                // A set without a name is not loaded, but the New and Load flags are still set and
                // notified below.
                if (this._distItem.JobRecSetName != null)
                {
                    this.formListModel.LoadAsync(
                        result =>
                        {
                            if (result)
                            {
                                //選択情報保持
                                string sel;
                                // Selection priority: the name passed in, then the last selected
                                // form, then none. Example: SelResName null and orgSelItem named
                                // FormC, found as the third row, gives JobRecListIndex 2.
                                if(SelResName != null)
                                {
                                    sel = SelResName;
                                }
                                else if(orgSelItem != null)
                                {
                                    sel = orgSelItem.JobRecListName;
                                }
                                else
                                {
                                    sel = null;
                                }
                                
                                if(sel != null)
                                {
                                     int index = 0;
                                     // When no row has the name, JobRecListIndex keeps its old
                                     // value, yet the notification and scroll still run.
                                     foreach ( FormItemModel item in this.formListModel)
                                     {
                                         if (item.JobRecListName.Equals(sel))
                                         {
                                             this.JobRecListIndex = index;
                                             break;
                                         }
                                         index++;
                                     }
                                     this.OnPropertyChanged("JobRecListIndex");
                                     if (_formView != null)
                                     {
                                         _formView.ScrollSelectView();
                                     }
                                }
                            }
                            else
                            {
                                // On failure the list is loaded once more and only the count is
                                // refreshed, without reselecting.
                                this.formListModel.LoadAsync(
                                    (bool result2) =>
                                    {
                                        this.OnPropertyChanged("JobRecListCount");
                                    }
                                 );
                            }
                        }
                   );
                }
            }
            else
            {
                
                //read Onlyのリストの場合は、ボタンの入力不可設定;
                IsBtnRscNew  = false;
                // Read-only path: the set name is not taken from the set list here, so
                // JobRecSetName must already hold the set to load.
                IsBtnRscLoad = false;
                if (JobRecSetName != null)
                {
                     this.formListModel.LoadAsync(
                        (result) =>
                        {
                            if (result)
                            {
                                this.OnPropertyChanged("JobRecListCount");
                            }
                            else
                            {
                                this.formListModel.LoadAsync(
                                    (bool result2) =>
                                    {
                                        this.OnPropertyChanged("JobRecListCount");
                                    }
                                );
                            }
                        }
                    );
                }
            }
            // The flags were set before the asynchronous load finishes, so the buttons update at
            // once.
            this.OnPropertyChanged("IsBtnRscNew");
            this.OnPropertyChanged("IsBtnRscLoad");
        }


        /// <summary>
        /// 保存情報を編集する
        /// IPPｺﾏﾝﾄﾞ:opSetResourceList
        /// </summary>
        public bool EditJobResourceList(PropDict distDict, PropDict orgDict)
        {
            // Sends an edit only when distDict has entries and returns true when it has none. The
            // new values are orgDict overlaid with distDict: org {Name A, Comment x} and dist
            // {Comment y} give {Name A, Comment y}.
            bool bRet = true;
            //開始要求処理
            int id = 9;
            int nRet = 0;

            if (distDict.Length > 0)
            {
                PropDict distdict = new PropDict();
                distdict.Merge(orgDict);
                distdict.Merge(distDict);
                // The set name comes from _distItem, the set used by the last edit-mode refresh.
                ServiceLocator.Job.EditJobResourceList(id, _distItem.JobRecSetName, orgDict, distdict, false, SystemConfiguration.Current.ClientUniqueID,

                (result) =>
                {
                    bRet = result.Get<bool>("bResult");
                    nRet = result.Get<int>("nDetail");

                    // Reloading afterwards shows the edited values and reselects the last selected
                    // form.
                    JobResourceListRefresh();
                }
                );
            }
            return bRet;
           
        }

        public void DeleteJobResourceList(List<string> lists)
        {
            int id = 9;

            // The guard counts the grid selection, not lists, so nothing is deleted while no row
            // is selected.
            int cnt = this.JobRscListSelectedItems.Count;
            if (cnt > 0)
            {
                DeleteJobResource(id, JobRecSetName, lists, false, false, false, false);
            }
        }
      
        /// <summary>
        /// 現在選択されているFormリストを取得する。
        /// </summary>
        public Models.FormItemModel JobRscListSelect
        {
            // A null assignment leaves an empty placeholder and turns off Edit, Delete, Copy and
            // Save while New and Load keep their state; a real item is remembered for reselection,
            // gets a new thumbnail of the selected set and turns all buttons on except Copy, which
            // this setter always turns off.
            get
            {
                return _formItem;
            }
            set
            {
                _formItem = value;
                if (_formItem == null)
                {
                    _formItem = new Models.FormItemModel(new PropDict());
                    _formItem.JobRecListName = "";
                    _formItem.JobRecListComment = "";
                    _formItem.JobRecListDateTime = "";
                    _formItem.FormInfo = new FormInfoItemModel(new PropDict());
                     
                    this.IsBtnRscEdit = false;
                    this.IsBtnRscDelete = false;
                    this.IsBtnRscCopy = false;
                    this.IsBtnRscSave = false;

                    _JobRecListComment = "";
                }
                else
                {
                    // JobResourceListRefresh reselects by this item's name after a reload.
                    orgSelItem = _formItem;
                  
                    SetThumbNailModel();
                    // JobRecListName now reads from the item just assigned, so the thumbnail
                    // follows the new selection.
                    Form_ThumbNail.ResName = this.JobRecListName;
                    _formItem.FormThumbNailBitMapImage = Form_ThumbNail;

                    //ThumbNail Secuprint Job Diableset
                    Form_ThumbNail.IsSecurityJob = _formItem.FormSecurityPrint;
                    
                    _formItem.FormThumbNailBitMapImage = Form_ThumbNail;
                    // Sets the thumbnail field directly, so the notification below is what updates
                    // the binding.
                    _JobResource_ThumbNail = Form_ThumbNail;
                    OnPropertyChanged("JobResource_ThumbNail");

                    this.IsBtnRscNew = true;
                    this.IsBtnRscEdit = true;
                    this.IsBtnRscDelete = true;
                    this.IsBtnRscCopy = false;
                    this.IsBtnRscSave = true;
                    this.IsBtnRscLoad = true;
                }

                OnPropertyChanged("IsBtnRscEdit");
                OnPropertyChanged("IsBtnRscDelete");
                OnPropertyChanged("IsBtnRscCopy");
                OnPropertyChanged("IsBtnRscSave");
                // The comment getter reads from the current item, which for a cleared selection is
                // the empty placeholder.
                OnPropertyChanged("JobRecListComment");

            }
        }


        /// <summary>
        /// IPPｺﾏﾝﾄﾞ用プロパティ情報作成
        /// </summary>
        /// <param name="listItem">変換対象データ</param>
        /// <returns>PropDict</returns>
        public PropDict ChangeListItem(FormItemModel listItem)
        {
            // Only name and comment are copied, under keys equal to the property names; other item
            // fields are left out.
            PropDict retDict = new PropDict();

            //Name
            retDict.Add<string>("JobRecListName", listItem.JobRecListName);

            //Comment
            retDict.Add<string>("JobRecListComment", listItem.JobRecListComment);
            
            return retDict;
        }


        /// <summary>
        /// 機能名 ※JobのIndex 
        /// </summary>
        public string JobRecListName
        {
            get
            {
                // Reads through to the current form; before any form was assigned the cached
                // value, initially empty, is returned.
                if (_formItem != null)
                {
                    _JobRecListName = _formItem.JobRecListName;
                }
                return _JobRecListName;
            }
            set
            {
                _JobRecListName = value;
               // Writes through JobRscListSelect once a form has been assigned; before that only
               // the field keeps the name.
               if (_formItem != null)
               {
                   JobRscListSelect.JobRecListName = _JobRecListName;
               }
            }
        }

        /// <summary>
        /// コメント ※JobのＮａｍｅ
        /// </summary>
        public string JobRecListComment
        {
            get
            {
                if (_formItem != null)
                {
                    _JobRecListComment = _formItem.JobRecListComment;
                }
                return _JobRecListComment;
            }
            set
            {
                _JobRecListComment = value;

               if (_formItem != null)
               {
                   JobRscListSelect.JobRecListComment = _JobRecListComment;
               }
            }
        }
       
        
        /// <summary>
        /// 機能リスト。X
        /// </summary>
        public FormListModel jobRecList
        {
            get
            {
                // Alias of formListModel; setting it replaces the list that refreshes and the
                // count use.
                return this.formListModel;
            }
            set
            {
                this.formListModel = value;
            }
        }

        /// <summary>
        /// フォームリスト数。
        /// </summary>
        public string JobRecListCount
        {
            get
            {
                // Returned as text, 0 when no list exists; the setter discards any value.
                int cnt = 0;
                if(this.formListModel != null)
                {
                   cnt = this.formListModel.Count;
                }

                return cnt.ToString();
            }
            set
            {
            }

        }

       // panel
        public ViewModels.ResThumbImageViewModel Form_ThumbNail
        {
            get
            {
                return _Form_ThumbNail;
            }
            set
            {
                _Form_ThumbNail = value;
            }
        }

        /// <summary>
        /// FORMの環境依存数値モデルクラスのコンストラクタです。
        /// </summary>
        public FormModel(FormFactory formFactory, bool bMode = false)
        {
            JobRecType = 9;
            // Local data mode reads the form list from a saved file instead of the device, and no
            // thumbnail is shown in that mode.
            IsLocalDataMode = bMode;
            if (IsLocalDataMode == false)
            {
                _IsVisibleThumbNail = System.Windows.Visibility.Visible;
            }
            else
            {
                _IsVisibleThumbNail = System.Windows.Visibility.Collapsed;
            }
            _formFactory = formFactory;
            // The constructor leaves formListModel null on purpose, so that the first call to Load
            // creates the list and fills it.
            bEditMode = false;
            IsVisibleMode = System.Windows.Visibility.Collapsed;

            RecListSelectMode = System.Windows.Controls.DataGridSelectionMode.Single;

            PPSP.Services.ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", this.JobResourceListRefresh);
            PPSP.Services.ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", this.JobResourceListCountRefresh);
            SetThumbNailModel();
        }


        /// <summary>
        /// ローカルにあるリソースリストファイルを読み込みます
        /// </summary>
        /// <param name="completed">読み込み完了後のイベント</param>
        public void GetLocalResourceList(Action<bool> completed)
        {
            int iCount = 1;
            PropArray pArray = new PropArray();
            object recordData;
            // A nonzero return from Load means the file could not be read, and the current list is
            // kept unchanged.
            int retResult = FileAccessor.Load(ResourceType.Form, out recordData, "");

            if (retResult != 0)
            {
                //異常のためリターン
                completed(false);
                return;
            }

            // The file content is expected to be a PropArray whose items are PropDicts, and any
            // other shape throws at the cast.
            pArray = (PropArray)recordData;
            if (pArray.Length > 0)
            {
                // The query is deferred, so the FormItemModels are built while the loop runs,
                // after the list has been cleared.
                var formItemsQuery = from item in (object[])pArray.item  
                                     select new FormItemModel((PropDict)item);
                formListModel.Clear();
                foreach (var formValue in formItemsQuery)
                {
                    //No列の値を付加
                    formValue.JobRecListId = iCount;

                    formListModel.Add(formValue);
                    iCount++;
                }
                completed(true);
            }
            else
            {
                //モデルの作り直し
                formListModel = new FormListModel(this);
                completed(true);
            }
        }
    }
}
