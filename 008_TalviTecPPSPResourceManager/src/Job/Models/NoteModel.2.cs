/*
 * Keeps the list of note resources for the selected resource set, along with the button states
 * that follow the current selection. The parameterless constructor creates the list at once. The
 * factory constructor sets mode flags and leaves the list null, so that Load fills it from the
 * server or, in local data mode, from a file through GetLocalResourceList. Both constructors
 * subscribe to two server events that reload the list and raise change notifications for the count
 * and the selected index. Apply passes the selected set name and the selected item name to the
 * factory, so it needs a model built with a factory.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.PrintService.Constants;
using TalviTec.PPSP.PrintService.Conversion;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation.IO;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Framework.Services;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.Queue.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// フォームモデルを表します。
    /// </summary>
    public class NoteModel : SettingCommonModel
    {
        /// <summary>
        /// 選択したジョブ用紙
        /// </summary>
        private NoteItemModel _noteItem;

        /// <summary>
        /// 選択したジョブ用紙(Cancel時用)
        /// </summary>
        public  NoteItemModel orgSelItem = new NoteItemModel( new PropDict());

        /// <summary>
        /// ジョブ用紙を格納
        /// </summary>
        public NoteListModel noteListModel;

        /// <summary>
        /// view
        /// </summary>
        private NoteView _noteView;

        #region ジョブ用紙情報
        /// <summary>ジョブ用紙名</summary>
        private string _JobRecListName = "";
        /// <summary>ジョブ用紙コメント</summary>
        private string _JobRecListComment = "";
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public NoteModel()
        {
            // JobResourceListRefresh(ServerEventArgs) compares this value with the event id, so
            // only events carrying 16 trigger a reload.
            JobRecType = 16;

            // The field has no initializer, so this is always true here. Because the list now
            // exists, a later Load skips loading and just reports success.
            if (noteListModel == null)
            {
                noteListModel = new NoteListModel( this );
            }
            // Each instance registers its own handlers, so every constructed model reacts to the
            // same server events.
            ServiceLocator.Event.AddEventHandler( "JobResourceListRefresh", JobResourceListRefresh );

            //リソース削除・取得時の件数表示更新処理
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);
        }

        /// <summary>
        /// Only the second constructor sets this field. Apply calls SetFactoryProps on it.
        /// </summary>
        private NoteFactory _noteFactory;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public NoteModel( NoteFactory noteFactory , bool bMode = false )
        {
            JobRecType = 16;

            this._noteFactory = noteFactory;
            // Selects file-based loading in Load and JobResourceListRefresh instead of loading
            // from the server.
            IsLocalDataMode = bMode;
            // While this is false, JobResourceListRefresh takes the branch that disables the New
            // and Load buttons.
            bEditMode = false;
            IsVisibleMode = Visibility.Collapsed;
            IsCopyVisibleMode = Visibility.Collapsed;
            RecListSelectMode = DataGridSelectionMode.Single;

            // Unlike the parameterless constructor, no list is created here, so the first Load
            // call creates and fills it.
            ServiceLocator.Event.AddEventHandler( "JobResourceListRefresh", JobResourceListRefresh );

            //リソース削除・取得時の件数表示更新処理
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);

        }

        /// <summary>
        /// ビューの設定
        /// </summary>
        /// <param name="view"></param>
        public void SetView( NoteView view )
        {
            // The view is used only to scroll to the restored selection after an edit-mode reload.
            this._noteView = view;
        }

        /// <summary>
        /// ジョブリソース情報変更通知
        /// </summary>
        private void JobResourceListRefresh( ServerEventArgs e )
        {
            // Events for other resource types are ignored. The optional "SelResName" argument
            // names the resource to reselect after the reload.
            if( e.id == this.JobRecType )
            {
                string SelName = null;

                if( e.args != null )
                {
                    if( e.args.Contains( "SelResName" ) )
                    {
                        SelName = e.args.Get<string>( "SelResName" );
                    }
                }


                // Passes null when the event has no name, which makes the reload fall back to
                // orgSelItem's name.
                JobResourceListRefresh( SelName );
            }
        }

        /// <summary>
        /// ジョブリソース件数情報変更通知
        /// </summary>
        private void JobResourceListCountRefresh(ServerEventArgs e)
        {
            // Only raises the notification; the JobRecListCount getter recounts the current list
            // when it is read.
            this.OnPropertyChanged("JobRecListCount");
        }

        public void GetLocalResourceList( Action<bool> completed )
        {
            int i;

            // Numbering starts at 1, so the loaded entries receive ids 1, 2, 3 and so on in file
            // order.
            i = 1;

            PropArray propArray = new PropArray();
            object value;

            // A nonzero return code counts as failure, and it is reported before the list is
            // touched.
            int result = FileAccessor.Load( TalviTec.PPSP.Framework.ResourceType.JobReceipe, out value, "" );

            if( result != 0 )
            {
                completed( false );
                return;
            }

            propArray = (PropArray)value;

            // XmlNode[]から列を作成する
            if( propArray.Length != 0 )
            {
                // The query is deferred, so each entry is wrapped as a NoteItemModel only while
                // the loop below runs.
                var xmlCsvProperty = from x in ((IEnumerable<object>)propArray.item)
                                     select new NoteItemModel((PropDict)x);

                if( noteListModel == null )
                {
                    noteListModel = new NoteListModel( this );
                }

                // An existing list is cleared so that loaded items replace its contents rather
                // than being appended.
                noteListModel.Clear();

                foreach( NoteItemModel item in xmlCsvProperty )
                {
                    // For example, a file with three entries yields ids 1, 2 and 3 in that order.
                    item.JobRecListId = i;

                    noteListModel.Add( item );

                    i++;
                }

                completed( true );

                return;
            }

            // When the file holds no entries, the list is replaced by a new empty one and success
            // is still reported.
            noteListModel = new NoteListModel( this );

            completed( true );
        }

        /// <summary>
        /// If the list already exists, this only reports success, so calling it again never reloads.
        /// </summary>
        public override void Load( Action<bool> completed )
        {
            // If the list already exists, success is reported without reloading.
            if( noteListModel == null )
            {
                noteListModel = new NoteListModel( this );

                if( !IsLocalDataMode )
                {
                    // On failure the server load is tried exactly once more, and completed
                    // receives true whatever the retry returns.
                    noteListModel.LoadAsync( ( bool result ) =>
                    {
                        if( !result )
                        {
                            noteListModel.LoadAsync( ( bool result2 ) =>
                            {
                                completed( true );
                            });
                        }
                        else
                        {
                            completed( true );
                        }
                    } );
                }
                else
                {
                    // In local mode a missing file reports false, and the newly created empty list
                    // is left in place.
                    if( FileAccessor.Exists( TalviTec.PPSP.Framework.ResourceType.JobReceipe ) )
                    {
                        GetLocalResourceList( ( bool result ) =>
                        {
                            completed( result );

                        } );
                    }
                    else
                    {
                        completed( false );
                    }
                }
            }
            else
            {
                completed( true );
            }
        }

        /// <summary>
        /// 設定を保存するメソッドを定義します。
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // The set name goes first and the item name second. SetFactoryProps receives them in
            // that order with an empty first argument.
            string resourceSetName = ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet;

            List<string> resourceNames = new List<string>();

            resourceNames.Add(resourceSetName);

            // An item with an empty name counts as no selection. Assigning null to
            // JobRscListSelect stores an empty-named item, so Apply then shows the warning and
            // returns false without calling the factory.
            if (_noteItem != null && !string.IsNullOrEmpty(_noteItem.JobRecListName))
            {
                resourceNames.Add(_noteItem.JobRecListName);
            }
            else
            {
                AsyncMessage.ShowWarningMessage((AsyncMessageViewBase.NotifyEventHandler)null,
                                            1,
                                            "cmykInputProfile_notSelect");

                completed( false );

                return;
            }

            _noteFactory.SetFactoryProps("", resourceNames);

            completed( true );
        }

        /// <summary>
        /// リソース情報更新
        /// </summary>
        public void JobResourceListRefresh( string SelResName = null )
        {
            // In edit mode the New and Load buttons are enabled and the reload restores the
            // selection. Otherwise both buttons are disabled.
            if( this.bEditMode )
            {
                IsBtnRscNew = true;
                IsBtnRscLoad = true;

                // Nothing is reloaded while no resource set is selected.
                if( ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet != null )
                {
                    noteListModel.LoadAsync( ( bool result ) =>
                    {
                        if( result )
                        {
                            // リソース選択状態維持のためリソース名で比較
                            var selResName = SelResName != null ? SelResName : this.orgSelItem != null ? this.orgSelItem.JobRecListName : null;
                            if( selResName != null )
                            {
                                // Walks the list until a name matches. For example, with entries
                                // A, B and C and the name "C", the index becomes 2. If nothing
                                // matches, JobRecListIndex keeps its previous value, but the
                                // notification below is still raised.
                                var idx = 0;
                                // 選択リソースの索引を確認
                                foreach( var info in this.noteListModel )
                                {
                                    if( info.JobRecListName.Equals( selResName ) )
                                    {
                                        this.JobRecListIndex = idx;

                                        break;
                                    }
                                    idx++;
                                }

                                this.OnPropertyChanged( "JobRecListIndex" );

                                if( this._noteView != null )
                                {
                                    _noteView.ScrollSelectView();
                                }
                            }
                        }
                        else
                        {
                            // A failed load is retried once. The count notification is raised from
                            // this inner callback and also right away at the end of the outer
                            // callback.
                            noteListModel.LoadAsync( ( bool result2 ) =>
                            {
                                this.OnPropertyChanged( "JobRecListCount" );
                            } );
                        }

                        // Raised after both branches, so on failure it fires before the retry has
                        // finished.
                        this.OnPropertyChanged( "JobRecListCount" );

                    } );
                }
            }
            else
            {
                IsBtnRscNew = false;
                IsBtnRscLoad = false;
                if( ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet != null )
                {
                    if( !IsLocalDataMode )
                    {
                        //サーバー用
                        noteListModel.LoadAsync( ( bool result ) =>
                        {
                            if( result )
                            {
                                this.OnPropertyChanged( "JobRecListCount" );
                            }
                            else
                            {
                                noteListModel.LoadAsync( ( bool result2 ) =>
                                {
                                    this.OnPropertyChanged( "JobRecListCount" );
                                } );

                                return;
                            }
                        } );
                    }
                    else
                    {
                        // In local mode the file is read only when no list exists yet; an existing
                        // list is kept without reloading.
                        if( noteListModel == null )
                        {
                            if( FileAccessor.Exists( TalviTec.PPSP.Framework.ResourceType.JobReceipe ) )
                            {
                                GetLocalResourceList( ( bool result ) =>
                                {
                                    this.OnPropertyChanged( "JobRecListCount" );
                                } );
                            }
                        }
                    }
                }
                else
                {
                    // With no resource set selected, only local mode with no list loads anything.
                    if( IsLocalDataMode && noteListModel == null )
                    {
                        if( FileAccessor.Exists( TalviTec.PPSP.Framework.ResourceType.JobReceipe ) )
                        {
                            GetLocalResourceList( ( bool result ) =>
                            {
                                this.OnPropertyChanged( "JobRecListCount" );
                            } );
                        }
                    }
                }
            }

            // These notifications run right away, before any of the asynchronous loads above
            // complete.
            this.OnPropertyChanged( "IsBtnRscNew" );
            this.OnPropertyChanged( "IsBtnRscLoad" );

        }

        /// <summary>
        /// ジョブリソース情報取得処理
        /// </summary>
        public void GetJobResource( Action<NoteItemModel , bool> props )
        {
            // The type code comes from ResourceType.JobReceipe, not from JobRecType.
            int rcdType = (int)TalviTec.PPSP.Framework.ResourceType.JobReceipe;

            PropDict propData = new PropDict();

            NoteItemModel _item = new NoteItemModel( propData );

            // Stays true unless the server reports bResult false. On failure the callback still
            // receives the empty item.
            bool bResult = true;

            // The lookup uses the selected resource set and the currently selected item's name.
            ServiceLocator.Job.GetSelectJobResourcList(
                rcdType,
                ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                this.JobRecListName,
                ( PropDict result ) =>
                {
                    if( result.Get<bool>( "bResult" ) )
                    {
                        // Name and comment are copied from this model, not from the server result.
                        _item.JobRecListName = this.JobRecListName;
                        _item.JobRecListComment = this.JobRecListComment;

                        //ロケールから名称と使用者用コメントを取り出す
                        TemplateItemModel model = new TemplateItemModel();
                        // TemplateItemModel picks the display name and comment for the current
                        // locale from the result, and is also given the model's name and comment.
                        _item.DisplayName = model.GetCurrentLocaleName(result, this.JobRecListName);
                        _item.DisplayComment = model.GetCurrentLocaleComment(result, this.JobRecListComment);

                        _item.JobRecVersion = result.Get<string>("JobRecVersion");

                        _item.bJobName = result.Get<bool>("bJobName");
                        _item.bLogicPrinterName = result.Get<bool>("bLogicPrinterName");
                        
                        // This is the only flag checked with Contains; when the key is absent the
                        // flag becomes false. The other flags are read directly.
                        if (result.Contains("bJobTemplateName"))
                        {
                            _item.bJobTemplateName = result.Get<bool>("bJobTemplateName");
                        }else{
                            _item.bJobTemplateName = false;
                        }
						
                        _item.bColorMode = result.Get<bool>("bColorMode");
                        _item.bPrinterMode = result.Get<bool>("bPrinterMode");
                        _item.bRGB_InputProfile = result.Get<bool>("bRGB_InputProfile");
                        _item.bRGB_GammaCorrect = result.Get<bool>("bRGB_GammaCorrect");
                        _item.bRGB_WhitePoint = result.Get<bool>("bRGB_WhitePoint");
                        _item.bOutputProfile = result.Get<bool>("bOutputProfile");
                        _item.bRGB_OutputIntent = result.Get<bool>("bRGB_OutputIntent");
                        _item.bsRGB_CombineSplitImages = result.Get<bool>("bsRGB_CombineSplitImages");
                        _item.bsRGB_Brightness = result.Get<bool>("bsRGB_Brightness");
                        _item.bsRGB_Contrast = result.Get<bool>("bsRGB_Contrast");
                        _item.bsRGB_Saturation = result.Get<bool>("bsRGB_Saturation");
                        _item.bsRGB_AutoWhiteBalance = result.Get<bool>("bsRGB_AutoWhiteBalance");
                        _item.bsRGB_FleshColor = result.Get<bool>("bsRGB_FleshColor");
                        _item.bCMYK_DevLinkProfile = result.Get<bool>("bCMYK_DevLinkProfile");
                        _item.bSpotColor_CorrectProfile = result.Get<bool>("bSpotColor_CorrectProfile");
                        _item.bSpotColor_CorrectIntent = result.Get<bool>("bSpotColor_CorrectIntent");
                        _item.bUserAdjust_Photo = result.Get<bool>("bUserAdjust_Photo");
                        _item.bUserAdjust_Text = result.Get<bool>("bUserAdjust_Text");
                        _item.bSpotColor_CorrectComposite = result.Get<bool>("bSpotColor_CorrectComposite");
                        _item.b2ColorPrintSim = result.Get<bool>("b2ColorPrintSim");
                        _item.bImageEnhance = result.Get<bool>("bImageEnhance");
                        _item.bWhiteCharEmphasis = result.Get<bool>("bWhiteCharEmphasis");
                        _item.bAutoTrapping = result.Get<bool>("bAutoTrapping");
                        _item.bBrightnessAdjust = result.Get<bool>("bBrightnessAdjust");
                        _item.bSharpnessAdjust = result.Get<bool>("bSharpnessAdjust");
                        _item.bTonerQuantity_Adjust = result.Get<bool>("bTonerQuantity_Adjust");
                        _item.bColorReplace = result.Get<bool>("bColorReplace");
                        _item.bImageQuality = result.Get<bool>("bImageQuality");
                        _item.bAdjustStroke = result.Get<bool>("bAdjustStroke");
                        _item.bIgnoreTrapping = result.Get<bool>("bIgnoreTrapping");
                        _item.bComposite_Overprint = result.Get<bool>("bComposite_Overprint");
                        _item.bImageScreen = result.Get<bool>("bImageScreen");
                        _item.bImageCalib = result.Get<bool>("bImageCalib");
                        _item.bCharScreen = result.Get<bool>("bCharScreen");
                        _item.bCharCalib = result.Get<bool>("bCharCalib");
                        _item.bDensityAdjust_Photo = result.Get<bool>("bDensityAdjust_Photo");
                        _item.bDensityAdjust_Text = result.Get<bool>("bDensityAdjust_Text");
                        _item.bSpotColor_Transparency = result.Get<bool>("bSpotColor_Transparency");
                        _item.bOverPrint_K = result.Get<bool>("bOverPrint_K");
                        _item.bPrintJPEG_EPS = result.Get<bool>("bPrintJPEG_EPS");
                        _item.bSpotColor_ApplyCMYK = result.Get<bool>("bSpotColor_ApplyCMYK");
                    }
                    else
                    {
                        bResult = false;
                    }

                    // The callback is called once in both the success and failure cases.
                    props( _item , bResult);
                } );
        }

        #region 選択ジョブ用紙情報
        /// <summary>
        /// Setting null stores an empty item, disables Edit, Delete, Copy and Save, and clears the
        /// comment. A non-null item is remembered in orgSelItem so a reload can reselect it by
        /// name, and all six buttons are enabled. New and Load are not notified here.
        /// </summary>
        public NoteItemModel JobRscListSelect
        {
            get
            {
                return this._noteItem;
            }
            set
            {
                this._noteItem = value;

                if( this._noteItem == null )
                {
                    this._noteItem = new NoteItemModel( new PropDict() );

                    this._noteItem.JobRecListName = "";
                    this._noteItem.JobRecListComment = "";
                    this._noteItem.JobRecListDateTime = "";

                    IsBtnRscEdit = false;
                    IsBtnRscDelete = false;
                    IsBtnRscCopy = false;
                    IsBtnRscSave = false;

                    this._JobRecListComment = "";
                }
                else
                {
                    this.orgSelItem = this._noteItem;

                    IsBtnRscNew = true;
                    IsBtnRscEdit = true;
                    IsBtnRscDelete = true;
                    IsBtnRscCopy = true;
                    IsBtnRscSave = true;
                    IsBtnRscLoad = true;
                }

                this.OnPropertyChanged( "IsBtnRscEdit" );
                this.OnPropertyChanged( "IsBtnRscDelete" );
                this.OnPropertyChanged( "IsBtnRscCopy" );
                this.OnPropertyChanged( "IsBtnRscSave" );
                this.OnPropertyChanged( "JobRecListComment" );
            }
        }

        /// <summary>
        /// ジョブ用紙の名称
        /// </summary>
        public string JobRecListName
        {
            get
            {
                // Refreshes the backing field from the selected item, so the field keeps the last
                // name seen. _noteItem is null only before the first selection, because the setter
                // never stores null.
                if( this._noteItem != null )
                {
                    _JobRecListName = this._noteItem.JobRecListName;
                }

                return this._JobRecListName;

            }

            set
            {
                this._JobRecListName = value;

                // Writes through to the selected item, so the list entry shows the edited name.
                if( this._noteItem != null )
                {
                    this.JobRscListSelect.JobRecListName = this._JobRecListName;
                }
            }
        }

        /// <summary>
        /// ジョブ用紙のコメント
        /// </summary>
        public string JobRecListComment
        {
            get
            {

                // Same read-through pattern as JobRecListName, here for the comment.
                if( this._noteItem != null )
                {
                    this._JobRecListComment = this._noteItem.JobRecListComment;
                }

                return this._JobRecListComment;
            }

            set
            {
                this._JobRecListComment = value;

                // Writes the comment through to the selected item when one exists.
                if( this._noteItem != null )
                {
                    this.JobRscListSelect.JobRecListComment = this._JobRecListComment;
                }
            }

        }
        #endregion

        #region ジョブ用紙の一覧
        /// <summary>
        /// ジョブレシピ一覧
        /// </summary>
        public NoteListModel jobRecList
        {
            // Another name for noteListModel. The setter swaps the list without raising any
            // notification.
            get
            {
                return this.noteListModel;
            }
            set
            {
                this.noteListModel = value;
            }
        }
        #endregion

        public string JobRecListCount
        {
            get
            {
                // Reports "0" when no list exists yet. The value is returned as a string.
                int nCount = 0;
                if( this.noteListModel != null )
                {
                    nCount = this.noteListModel.Count;
                }

                return nCount.ToString();
            }
        }


    }
}
