/*
 * View model for the note settings tab. It wraps a NoteModel, forwards its set, list, selection
 * and button-state properties, and turns toolbar commands into NoteProps or NoteDlg calls. The
 * constructor loads the set list and finds the index of the set whose name matches the model's
 * JobRecSetName. It then loads the entry list and, when selectName is given, selects the entry
 * with that name. The entry list is also wrapped in a FilteredCollection whose keyword filter
 * matches name or comment ignoring case. All state lives in the model, so anything holding the
 * same NoteModel sees every change.
 */
using System;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Views;
using System.Windows;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Collections;


namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    //タブのデータ
    public class NoteVM :SettingCommonVM
    {
        public NoteVM(NoteModel model, string selectName = null) : base(model)
        {

            // キー名を登録
            KeyName = _KeyName;

            _noteModel = model;

            // Loading is asynchronous, so the constructor returns before JobRecSetIndex or the
            // selection is set. Nothing further happens when the set list fails to load.
            _noteModel.RecsetListModel.LoadAsync((result) =>
            {
   
                if (result)
                {
                    for (int i = 0; i < _noteModel.RecsetListModel.Count; i++)
                    {
                        // CompareTo uses a culture-sensitive comparison and 0 means equal. For
                        // example, with sets SYSTEM_DEFAULT and A and a JobRecSetName of A, the
                        // index becomes 1.
                        if (_noteModel.RecsetListModel[i].JobRecSetName.CompareTo(_noteModel.JobRecSetName) == 0)
                        {
                            JobRecSetIndex = i;
                            _noteModel.noteListModel.LoadAsync((result2) =>
                            {
                                if (selectName != null)
                                {
                                    foreach (NoteItemModel item in jobRecList)
                                    {
                                        // Every entry with that exact name is selected in turn, so
                                        // the last match wins. PropertyChanged lets the bound view
                                        // follow the new selection.
                                        if (item.JobRecListName == selectName)
                                        {
                                            JobRscListSelect = item;
                                            OnPropertyChanged("JobRscListSelect");
                                        }

                                    }
                                }
                            });

                            // Stops at the first matching set, so at most one entry-list load
                            // starts.
                            return;
                        }
                    }
                }
            });

        
            FilteredList = new FilteredCollection<NoteItemModel>(jobRecList);
            FilteredList.FilterAction = (item, kwd) =>
            {
                // A null or empty keyword keeps every item. Otherwise an item stays when the
                // keyword occurs anywhere in its name or comment, ignoring case; for example,
                // keyword abc keeps an entry named xABCy.
                return string.IsNullOrEmpty(kwd) ||
                (item.JobRecListName.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1)
                || (item.JobRecListComment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1)
                ;
            };

        }

        /// <summary>
        /// propDlg and recsetDlg are reused when set; otherwise each command builds a new dialog
        /// object.
        /// </summary>
        private NoteProps propDlg;
        private NoteDlg recsetDlg;
        private NoteModel _noteModel;

        //キー名
        private string _KeyName = "NoteView";

        #region FilteredList

        // SearchKeywordが変更されたときにアイテムのフィルタリングを行う
        public FilteredCollection<NoteItemModel> FilteredList { get; private set; }

        public override void SetSearchKeyword(string keyword)
        {
            FilteredList.SearchKeyword = keyword;
        }
        #endregion

        #region コマンドの定義 
        /// <summary>
        /// NOTE
        /// </summary>
        public override void NewCommandExecute(object parameter)
        {
            // New passes a null item so the property dialog starts without an entry, while the
            // other commands pass the model's current selection.
            var dlg = (propDlg != null) ? propDlg : new NoteProps(null,_noteModel);

            dlg.ShowNew();
        }
        /// <summary>
        /// NOTE
        /// </summary>
        public override void EditCommandExecute(object parameter)
        {
            var dlg = (propDlg != null) ? propDlg : new NoteProps(_noteModel.JobRscListSelect, _noteModel);

            dlg.ShowEdit();
            
           
        }
        /// <summary>
        /// NOTE
        /// </summary>
        public override void DeleteCommandExecute(object parameter)
        {
            // The item passed here does not decide what is deleted, because ShowDelete reads every
            // selected entry from the model.
            var dlg = (propDlg != null) ? propDlg : new NoteProps(_noteModel.JobRscListSelect,_noteModel);

            dlg.ShowDelete();
        }

        /// <summary>
        /// NOTEの複製処理
        /// </summary>
        public override void CopyCommandExecute(object parameter)
        {
            var dlg = (propDlg != null) ? propDlg : new NoteProps(_noteModel.JobRscListSelect,_noteModel);
            dlg.ShowCopy();
        }

        /// <summary>
        /// NOTEの保存処理
        /// </summary>
        public override void SaveCommandExecute(object parameter)
        {
            var dlg = (propDlg != null) ? propDlg : new NoteProps(_noteModel.JobRscListSelect,_noteModel);
            dlg.ShowSave();
        }


        /// <summary>
        /// NOTEの取り込み処理
        /// </summary>
        public override void LoadCommandExecute(object parameter)
        {
            var dlg = (propDlg != null) ? propDlg : new NoteProps(_noteModel.JobRscListSelect,_noteModel);
            dlg.ShowLoad();
        }



        /// <summary>
        /// NOTEの再表示処理
        /// </summary>
        public override void RedispCommandExecute(object parameter)
        {

            var dlg = (propDlg != null) ? propDlg : new NoteProps(_noteModel.JobRscListSelect,_noteModel);

            dlg.ReDisplay();
        }
        /// <summary>
        /// NOTENOTEの編集処理
        /// </summary>
        public override void RecSetEditCommandExecute(object parameter)
        {
            // Opens the record-set editor rather than an entry dialog.
            var dlg = (recsetDlg != null) ? recsetDlg : new NoteDlg(null, _noteModel);

            dlg.ShowRecSet();
        }
        #endregion


        /// <summary>
        /// This and the following properties hold no state; each reads or writes the NoteModel
        /// member of the same name.
        /// </summary>
        public string JobRecSetName
        {
            get
            {
                return _noteModel.JobRecSetName;
            }
            set
            {
                _noteModel.JobRecSetName = value;
            }
        }
        public string JobRecSetMemo
        {
            get
            {
                return _noteModel.JobRecSetMemo;
            }
            set
            {
                _noteModel.JobRecSetMemo = value;
            }
        }        
        public ObservableCollection<JobResourceSetItemModel> jobRecSet
        {
            get
            {
                return _noteModel.jobRecSet;
            }
            set
            {
                _noteModel.jobRecSet = value;
            }
        }
        public JobResourceSetItemModel JobRecSetValue
        {
            get
            {
                return _noteModel.JobRecSetSelect;
            }
            set
            {
                
                // A null value, or a model whose JobRecType is not 16, leaves the selection
                // unchanged. Otherwise the new set is stored and the entry list is reloaded for
                // it.
                JobResourceSetItemModel values =  value;

                //収録物リソースがNoteの場合のみ変更可能
                if ((values != null) && (_noteModel.JobRecType == 16))
                {
                    //収録物リソースセットが変更された場合は収録物リソース一覧も再取得する
                    _noteModel.JobRecSetSelect = values;
                    _noteModel.JobResourceListRefresh();
                }
            }
        }

        /// <summary>
        /// The setter raises PropertyChanged itself, so the index assigned asynchronously in the
        /// constructor reaches the bound view.
        /// </summary>
        public int JobRecSetIndex
        {
            get
            {
                return _noteModel.JobRecSetIndex;
            }
            set
            {
                _noteModel.JobRecSetIndex = value;
                OnPropertyChanged("JobRecSetIndex");
            }
        }

        
        public NoteListModel jobRecList
        {
            get
            {
                return _noteModel.jobRecList;
            }
            set
            {
                _noteModel.jobRecList = value;
            }
        }
        public string JobRecListName
        {
            get
            {
                return _noteModel.JobRecListName;
            }
            set
            {
                _noteModel.JobRecListName = value;
            }
        }
        public string JobRecListComment
        {
            get
            {
                return _noteModel.JobRecListComment;
            }
            set
            {
                _noteModel.JobRecListComment = value;
            }
        }
        
        public NoteItemModel JobRscListSelect
        {
            get
            {
                return _noteModel.JobRscListSelect;
            }
            set
            {
                _noteModel.JobRscListSelect = value;
            }
        }
        public Int32 JobRecListIndex
        {
            get
            {
                return _noteModel.JobRecListIndex;
            }
            set
            {
                _noteModel.JobRecListIndex = value;
            }
        }

        /// <summary>
        /// Button flags are read from the model, where ShowDelete sets all six back to true when a
        /// delete is declined.
        /// </summary>
        public bool IsBtnRscNew
        {
            get
            {
                return _noteModel.IsBtnRscNew;
            }
            set
            {
                _noteModel.IsBtnRscNew = value;
            }
        }
        public bool IsBtnRscEdit
        {
            get
            {
                return _noteModel.IsBtnRscEdit;
            }
            set
            {
                _noteModel.IsBtnRscEdit = value;
            }
        }
        public bool IsBtnRscDelete
        {
            get
            {
                return _noteModel.IsBtnRscDelete;
            }
            set
            {
                _noteModel.IsBtnRscDelete = value;
            }
        }
        public bool IsBtnRscCopy
        {
            get
            {
                return _noteModel.IsBtnRscCopy;
            }
            set
            {
                _noteModel.IsBtnRscCopy = value;
            }
        }
        public bool IsBtnRscSave
        {
            get
            {
                return _noteModel.IsBtnRscSave;
            }
            set
            {
                _noteModel.IsBtnRscSave = value;
            }
        }
        public bool IsBtnRscLoad
        {
            get
            {
                return _noteModel.IsBtnRscLoad;
            }
            set
            {
                _noteModel.IsBtnRscLoad = value;
            }
        }
        /// <summary>
        /// Read-only, because the count text is produced by the model.
        /// </summary>
        public string JobRecListCount
        {
            get
            {
                return _noteModel.JobRecListCount;
            }
        }

    }
}
