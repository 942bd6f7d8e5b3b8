/*
 * Backs the note resource screen for job resource type 16. It holds the note list model, the
 * selected note, the enabled state of the resource buttons, and the set and list indexes bound by
 * the view. Both constructors subscribe to three service events. The set refresh event reloads the
 * set list and restores the previous set by name. The list refresh event, when its id matches this
 * type, reloads the notes and selects one again. The count refresh event only raises a change
 * notification. Apply passes the set name and the selected note name to the factory, and
 * GetJobResource fetches the details of the current note from the job service.
 */
using System.Collections.Generic;
using System.Linq;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Framework;
using System;
using System.ComponentModel;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Queue.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class NoteModel : SettingCommonModel
    {
        public NoteModel()
		{
            // The same type value 16 is compared with event ids and passed to the delete and fetch
            // calls below.
            JobRecType = 16;
            JobRecSetName = "SYSTEM_DEFAULT";

			// The field starts as null, so this constructor always creates the list, and Load will
			// not create it again.
			if (noteListModel == null)
			{
                noteListModel = new NoteListModel(this);
			}

            ServiceLocator.Event.AddEventHandler("Memo_JobResourceSetRefresh", OptionNote_JobResourceSetRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);
        }

        /// <summary>
        /// NoteModelクラスのコンストラクタです。
        /// </summary>
        /// <param name="noteFactory">NoteFactoryクラスのインスタンス</param>
        public NoteModel(NoteFactory noteFactory)
        {
            JobRecType = 16;
            _noteFactory = noteFactory;
            // With bEditMode false, JobResourceListRefresh takes the non-edit branch, which
            // disables the New and Load buttons.
            bEditMode = false;
            IsRecSetEnable = false;
            IsVisibleMode = Visibility.Collapsed;
            IsCopyVisibleMode = Visibility.Collapsed;
            RecListSelectMode = DataGridSelectionMode.Single;

            ServiceLocator.Event.AddEventHandler("Memo_JobResourceSetRefresh", OptionNote_JobResourceSetRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);
        }

        /// <summary>
        /// The view is used only to scroll to the reselected row after a list refresh; while it is
        /// null, no scrolling happens.
        /// </summary>
        public void SetView(NoteView view)
        {
            _noteView = view;
        }

        private void OptionNote_JobResourceSetRefresh(ServerEventArgs e)
        {
            OptionNote_JobResourceSetRefresh();
        }
        private void JobResourceListRefresh(ServerEventArgs e)
        {
            // Events for other resource types are ignored; for example, an event with id 8 does
            // nothing here because JobRecType is 16.
            if (e.id == this.JobRecType)
            {
                string sSelResName = null;
                // When args are missing or have no SelResName key, the name stays null and the
                // refresh falls back to orgSelItem's name.
                if (e.args != null) { sSelResName = e.args.Contains("SelResName") ? e.args.Get<string>("SelResName") : (string)null; }
                JobResourceListRefresh(sSelResName);
            }
        }

        private void JobResourceListCountRefresh(ServerEventArgs e)
        {
            // The JobRecListCount getter recomputes the value from the current list, so a
            // notification is all that is needed.
            OnPropertyChanged("JobRecListCount");
        }


        /// <summary>
        /// ノートメモの一覧の読み込みを行います。
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // The list is created and loaded here only when none exists yet.
            if (noteListModel == null)
            {
                noteListModel = new NoteListModel(this);
                noteListModel.LoadAsync(
                    (result) =>
                    {
                        {
                            // A failed first load is retried once, and completed(true) is reported
                            // whatever the retry returns.
                            if (!result)
                            {
                                noteListModel.LoadAsync(
                                    (result2) =>
                                    {
                                        completed(true);
                                    }
                                );
                            }
                            else
                            {
                                completed(true);
                            }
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
        /// Okボタンの制御を行います。
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(Action<bool> completed)
        {
            // The factory receives the set name first and the selected note's name second.
            string jobRecName = this.JobRecSetName;
            List<string> settings = new List<string>();
            settings.Add(jobRecName);
            // The JobRscListSelect setter replaces null with an empty placeholder item, so an
            // empty name also counts as no selection.
            if (this._noteItem != null && !string.IsNullOrEmpty(this._noteItem.JobRecListName))
            {
                settings.Add(this._noteItem.JobRecListName);
            }
            else
            {

                // With no selection, a warning is shown and completed(false) returns before the
                // factory is touched.
                AsyncMessage.ShowWarningMessage(null, 1, "cmykInputProfile_notSelect");
                completed(false);
                return;
            }

            // The empty first argument is passed as it stands, together with the two names.
            _noteFactory.SetFactoryProps("",settings);
            completed(true);
        }

        public void OptionNote_JobResourceSetRefresh()
        {
            // The new item is at once replaced by the set list's current item, which may be null.
            JobResourceSetItemModel recset_src = new JobResourceSetItemModel(new PropDict());
            recset_src = this.RecsetListModel.JobRecSetItem;
            bool bExist = false;
            // The previous selection is captured before the reload so that it can be found again
            // by name afterwards.
            this.RecsetListModel.LoadAsync(
                (result) =>
                {
                    if (result)
                    {
                        if (recset_src != null)
                        {
                            int iRecordindex = 0;
                            // The index counts rows in enumeration order: for sets A, B and C with
                            // B previously selected, JobRecSetIndex becomes 1.
                            foreach (JobResourceSetItemModel record in this.RecsetListModel)
                            {
                                if (record.JobRecSetName.Equals(recset_src.JobRecSetName))
                                {
                                    this.JobRecSetIndex = iRecordindex;
                                    this.JobRecSetSelect = recset_src;
                                    bExist = true;
                                    break;
                                }
                                iRecordindex += 1;
                            }
                        }

                        // If the old set is gone or there was none, the first set, at index 0, is
                        // selected.
                        if (!bExist)
                        {
                            this.JobRecSetIndex = 0;
                        }
                        else
                        {
                            // Putting the saved item back keeps the set list's selected item in
                            // line with the restored index.
                            this.RecsetListModel.JobRecSetItem = recset_src;
                        }

                        OnPropertyChanged("jobRecSet");
                        OnPropertyChanged("JobRecSetIndex");
                    }

                }
            );
        }

        public void JobResourceListRefresh(string SelResName = null)
        {
            // In edit mode, the target set is the set list's selected item if there is one;
            // otherwise _distItem, an empty default or the last set used, is kept.
            if (bEditMode)
            {
                if (_distItem == null)
                {
                    this._distItem = new JobResourceSetItemModel(new PropDict());
                }
                if (this.RecsetListModel.JobRecSetItem != null)
                {
                    this._distItem = this.RecsetListModel.JobRecSetItem;
                }

                // Copies the name so that this model's JobRecSetName follows the set being edited;
                // New and Load become available.
                this.JobRecSetName = this._distItem.JobRecSetName;
                this.IsBtnRscNew = true;
                this.IsBtnRscLoad = true;
                if (this._distItem.JobRecSetName != null)
                {
                    noteListModel.LoadAsync(
                        (result) =>
                        {
                            if (result)
                            {
                                string strTargetResName = null;
                                // A name carried by the event takes precedence over orgSelItem's
                                // name.
                                if (SelResName != null)
                                {
                                    strTargetResName = SelResName;
                                }
                                else if (this.orgSelItem != null)
                                {
                                    strTargetResName = this.orgSelItem.JobRecListName;
                                }
                                if (strTargetResName != null)
                                {
                                    int iRecordindex = 0;
                                    foreach (NoteItemModel record in this.noteListModel)
                                    {
                                        // Matching stops at the first row with that name. If no
                                        // row matches, JobRecListIndex keeps its old value, but
                                        // the notification and the scroll still happen.
                                        if (record.JobRecListName.Equals(strTargetResName))
                                        {
                                            this.JobRecListIndex = iRecordindex;
                                            break;
                                        }
                                        iRecordindex += 1;
                                    }
                                    OnPropertyChanged("JobRecListIndex");
                                    if (_noteView != null)
                                    {
                                        _noteView.ScrollSelectView();
                                    }
                                }
                            }
                            else
                            {
                                // A failed load is retried once, and the count is announced when
                                // the retry finishes.
                                noteListModel.LoadAsync(
                                    (result2) =>
                                    {
                                        OnPropertyChanged("JobRecListCount");
                                    }
                                );
                            }
                            // Raised as soon as the first load returns, before any retry has
                            // finished.
                            OnPropertyChanged("JobRecListCount");
                        }
                    );
                }
            }
            else
            {
                // Outside edit mode, New and Load are disabled and the list is reloaded without
                // reselecting a row.
                this.IsBtnRscNew = false;
                this.IsBtnRscLoad = false;
                if (this.JobRecSetName != null)
                {
                    noteListModel.LoadAsync(
                        (result) =>
                        {
                            if (result)
                            {
                                OnPropertyChanged("JobRecListCount");
                            }
                            else
                            {
                                noteListModel.LoadAsync(
                                    (result2) =>
                                    {
                                        OnPropertyChanged("JobRecListCount");
                                    }
                                );
                            }
                        }
                    );
                }
            }
            // These notifications run at once, before the asynchronous loads above have finished.
            OnPropertyChanged("IsBtnRscNew");
            OnPropertyChanged("IsBtnRscLoad");
        }

        public void DeleteJobResourceList(List<string> lists)
        {
            int additionalType = 16;
            // Deletion needs at least one selected row; the given strings are then sent with type
            // 16 and the current set name.
            int iCnt = this.JobRscListSelectedItems.Count;
            if (iCnt > 0)
            {
                DeleteJobResource(additionalType, this.JobRecSetName, lists, false, false, false, false);
            }
        }

        /// <summary>
        /// リソースの取得を行います。
        /// </summary>
        /// <param name="props">リソースの取得 正常完了コールバック</param>
        public void GetJobResource(Action<NoteItemModel, bool> props)
        {
            int type = 16;
            PropDict dict = new PropDict();
            // Built before the call, so a failed lookup still hands back an empty item, together
            // with false.
            NoteItemModel _item = new NoteItemModel(dict);
            bool bResult = true;

            // The lookup is keyed by the current set name and the selected note's name.
            ServiceLocator.Job.GetSelectJobResourcList(type, this.JobRecSetName, this.JobRecListName,
                      (result) =>
                      {
                          if (result.Get<bool>("bResult"))
                          {
                              // The name and comment come from this model's current values, not
                              // from the service; every other field is read from the result by
                              // key.
                              _item.JobRecListName = this.JobRecListName;
                              _item.JobRecListComment = this.JobRecListComment;
                              // The version is read as a string and every later field as a bool,
                              // each under a key identical to the property name.
                              _item.JobRecVersion = result.Get<String>("JobRecVersion");
                              _item.bJobName = result.Get<bool>("bJobName");
                              _item.bLogicPrinterName = result.Get<bool>("bLogicPrinterName");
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
                          // The callback always runs once, on success or failure, and bResult
                          // tells which.
                          props(_item, bResult);
                      }
            );
        }

        public NoteItemModel JobRscListSelect
        {
            get { return _noteItem; }
            set
            {
                // Setting null installs an empty placeholder and disables Edit, Delete, Copy and
                // Save but leaves New and Load as they were; a real item enables all six.
                // Notifications are raised for the four buttons and the comment, but not for New
                // and Load.
                _noteItem = value;

                if (_noteItem == null)
                {
                    _noteItem = new NoteItemModel(new PropDict());
                    _noteItem.JobRecListName = "";
                    _noteItem.JobRecListComment = "";
                    _noteItem.JobRecListDateTime = "";
                    this.IsBtnRscEdit = false;
                    this.IsBtnRscDelete = false;
                    this.IsBtnRscCopy = false;
                    this.IsBtnRscSave = false;
                    // Cleared as well so that no comment from the previous item remains in the
                    // backing field.
                    _JobRecListComment = "";
                }
                else
                {
                    this.IsBtnRscNew = true;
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
        public string JobRecListName
        {
            get
            {
                // The getter refreshes the backing field from the selection, so while no item is
                // selected it returns the last stored name.
                if( _noteItem != null )
                {
                    _JobRecListName = _noteItem.JobRecListName;
                }
                return _JobRecListName;
            }
            set
            {
                _JobRecListName = value;
                // Writes through to the selected item, so the name of that row in the list changes
                // too.
                if (_noteItem != null)
                {
                    JobRscListSelect.JobRecListName = _JobRecListName;
                }
            }
        }
        public string JobRecListComment
        {
            get
            {
                if( _noteItem != null )
                {
                    // The comment also comes from the selected item when there is one; otherwise
                    // the stored value is returned.
                    _JobRecListComment = _noteItem.JobRecListComment;
                }
                return _JobRecListComment;
            }
            set
            {
                _JobRecListComment = value;
                // Like the name, the comment is written into the selected item itself.
                if (_noteItem != null)
                {
                    JobRscListSelect.JobRecListComment = _JobRecListComment;
                }
            }
        }

        public NoteListModel jobRecList
        {
            get { return this.noteListModel; }
            set { this.noteListModel = value; }
        }
        public string JobRecListCount
        {
            get
            {
                // Returned as text for binding; a null list gives "0".
                int cout = 0;
                if (this.noteListModel != null)
                {
                    cout = this.noteListModel.Count;
                }
                return cout.ToString();
            }
        }

        public NoteListModel noteListModel;
		/// <summary>
		/// Starts as an empty item; its name is the fallback reselection target when an event
		/// carries no SelResName.
		/// </summary>
		public NoteItemModel orgSelItem = new NoteItemModel(new PropDict());
		/// <summary>
		/// The fallback set used in edit mode when the set list has no selected item.
		/// </summary>
		private JobResourceSetItemModel _distItem = new JobResourceSetItemModel(new PropDict());
        private NoteItemModel _noteItem;
        private string _JobRecListName = "";
        private string _JobRecListComment = "";
        private NoteView _noteView;
        private NoteFactory _noteFactory;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public NoteModel( NoteFactory noteFactory , bool bMode = false )
        {
            // This constructor leaves noteListModel null, which is what allows Load to create and
            // fill it.
            JobRecType = 16;

            this._noteFactory = noteFactory;
            IsLocalDataMode = bMode;
            bEditMode = false;
            IsVisibleMode = Visibility.Collapsed;
            IsCopyVisibleMode = Visibility.Collapsed;
            RecListSelectMode = DataGridSelectionMode.Single;

            ServiceLocator.Event.AddEventHandler( "JobResourceListRefresh", JobResourceListRefresh );

            //リソース削除・取得時の件数表示更新処理
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);

        }

        public void GetLocalResourceList( Action<bool> completed )
        {
            int i;

            i = 1;

            PropArray propArray = new PropArray();
            object value;

            // A nonzero return from the loader is treated as failure.
            int result = FileAccessor.Load( TalviTec.PPSP.Framework.ResourceType.Note, out value, "" );

            if( result != 0 )
            {
                completed( false );
                return;
            }

            propArray = (PropArray)value;

            // XmlNode[]から列を作成する
            if( propArray.Length != 0 )
            {
                var xmlCsvProperty = from x in ((IEnumerable<object>)propArray.item)
                                     select new NoteItemModel((PropDict)x);

                noteListModel.Clear();

                foreach( NoteItemModel item in xmlCsvProperty )
                {
                    item.JobRecListId = i;

                    noteListModel.Add( item );

                    i++;
                }

                completed( true );

                return;
            }

            // With an empty file, a new empty list object is created instead of clearing the
            // existing one, so views bound to the old instance keep stale rows.
            noteListModel = new NoteListModel( this );

            completed( true );
        }
    }
}
