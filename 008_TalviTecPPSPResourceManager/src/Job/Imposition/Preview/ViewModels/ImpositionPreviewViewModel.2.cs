/*
 * Backs the imposition preview: it holds the preview sheets and the selected index, and exposes
 * commands to change a sheet's paper, insert a blank sheet or delete one, plus a rotate command.
 * Paper changes and blank-sheet inserts open an edit dialog built by
 * ImpositionEditSpecialPageFactory. A blank-sheet delete goes through
 * ImpositionEditSpecialPageModel directly. Every completed edit pushes the special-page dictionary
 * it got from that factory or model onto a bounded undo stack and raises
 * ChangePaperChangedEventHandler or BlankSheetChangedEventHandler. Undo and Redo move dictionaries
 * between the two stacks and write them back through the model. Every server call finishes in a
 * callback, so events fire only after the remote step is done.
 */
using System.Collections.ObjectModel;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Models;
using System.Windows;
using System;
using System.Windows.Input;
using System.Linq;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.ViewModels
{
    public class ImpositionPreviewViewModel : ViewModelBase, IUndorable
    {
        /// <summary>
        /// Event data whose Setting flag says whether special pages are still in effect after an
        /// edit; the two subclasses only tell paper changes apart from blank-sheet changes.
        /// </summary>
        public class SpecialPageSettingsChangedEventArgs : EventArgs
        {
            public bool Setting { get; set; }

            public SpecialPageSettingsChangedEventArgs(bool setting = false)
            {
                this.Setting = setting;
            }
        }
        public class ChangePaperChangedEventArgs : SpecialPageSettingsChangedEventArgs
        {
            public ChangePaperChangedEventArgs(bool setting = false)
                : base(setting)
            {

            }
        }

        public class BlankSheetChangedEventArgs : SpecialPageSettingsChangedEventArgs
        {
            public BlankSheetChangedEventArgs(bool setting = false)
                : base(setting)
            {

            }
        }

        //Job ID
        private uint _jobId;

        // Public Event to declare Print/Stack change in the SpecialPageSettingViewModel
        public event EventHandler<ChangePaperChangedEventArgs> ChangePaperChangedEventHandler;
        /// <summary>
        /// Raised after blank-sheet inserts, deletes and their undo or redo; a delete sets Setting
        /// to whether any special page is left for the job.
        /// </summary>
        public event EventHandler<BlankSheetChangedEventArgs> BlankSheetChangedEventHandler;

        /// <summary>
        /// The same collection instance the caller passed in, so pages added or removed by the
        /// owner show up here directly.
        /// </summary>
        public ObservableCollection<PhysicalPagePreviewModel> Pages { get; private set; }

        /// <summary>
        /// 選択されているPreviewのインデックス

        /// </summary>
        public int SelectedPreviewIndex 
        {
            get
            {
                return _selectedPreviewIndex;
            }
            set
            {
                // The change is announced even when the value is the same, which lets the view
                // refresh command states on every selection.
                _selectedPreviewIndex = value;
                OnPropertyChanged("SelectedPreviewIndex");
            }
        }

        /// <summary>
        /// -1 means no sheet is selected; every CanExecute check rejects it and any index past the
        /// end of Pages.
        /// </summary>
        int _selectedPreviewIndex = -1;

        /// <summary>
        /// Both history stacks are created with a limit of 5; the undo stack holds states saved
        /// before an edit and the redo stack holds states captured just before an undo.
        /// </summary>
        private StackWithLimit<PropDict> UndoStack = new StackWithLimit<PropDict>(5);
        private StackWithLimit<PropDict> RedoStack = new StackWithLimit<PropDict>(5);

        public ImpositionPreviewViewModel(ObservableCollection<PhysicalPagePreviewModel> models)
        {
            this.Pages = models;
        }

        public ImpositionPreviewViewModel(uint jobid, ObservableCollection<PhysicalPagePreviewModel> models)
        {
            this._jobId = jobid;
            this.Pages = models;
        }

        /// <summary>
        /// Write-only: setting it copies the value to every logical item of every page now in
        /// Pages, so pages added later keep their own border visibility.
        /// </summary>
        public Visibility LogicalPageFrameVisibility
        {
            set
            {
                foreach (PhysicalPagePreviewModel phymodel in this.Pages)
                {
                    foreach (LogicalItemPreviewModel logmodel in phymodel.LogicalItems)
                    {
                        logmodel.PageBorderVisibility = value;
                    }
                }
            }
        }

        public Visibility ContextMenuVisiblity { get; set; }

        #region CommandChangePaper

        private ICommand _ChangePaperCommand;
        public ICommand ChangePaperCommand
        {
            get
            {
                if (_ChangePaperCommand == null)
                {
                    // Built once and cached, so the view binds the same command instance each
                    // time.
                    _ChangePaperCommand = new ActiveDelegateCommand<ImpositionPreviewViewModel>(this, this.ChangePaperCommandExecute, this.ChangePaperCommandCanExecute);
                }

                return _ChangePaperCommand;
            }
        }

        /// <summary>
        /// Only reached through the command, whose CanExecute has already ensured a valid,
        /// non-blank selection.
        /// </summary>
        private void ChangePaperCommandExecute(object parameter)
        {
            if (this.Pages[SelectedPreviewIndex] == null)
            {
                return;
            }

            // 既存の特殊紙を取得し、値か無い場合は新規作成
            // リモートからの値を取得したプロパティ辞書を引数で渡すのみ
            ImpositionEditSpecialPageFactory factory = new ImpositionEditSpecialPageFactory(ImpositionEditSpecialPageModel.ImpositionSpecialPageType.ExceptionPage,
                                                                                            this._jobId,
                                                                                            this.SelectedSheetNo,
                                                                                            this.IsDuplex,
                                                                                            this.SelectedPhysicalPageRange);
            // A result of null or false means the dialog was closed without applying, so no undo
            // state is saved and no event is raised.
            factory.ShowDialog((b) =>
            {
                if (factory.DialogView.DialogResult != null)
                {
                    if (factory.DialogView.DialogResult.Value == true)
                    {
                        // The undo state is saved before the event so that listeners that refresh
                        // the undo button already see a non-empty stack.
                        this.SaveState(factory.GetOriginalDict());
                        ChangePaperChangedEventHandler(this, new ChangePaperChangedEventArgs(true));
                    }
                }
            });
        }

        /// <summary>
        /// Paper can only be changed on a real sheet, not on an inserted blank one.
        /// </summary>
        private bool ChangePaperCommandCanExecute(object parameter)
        {
            if (SelectedPreviewIndex >= 0 
             && SelectedPreviewIndex < this.Pages.Count
             && !this.Pages[SelectedPreviewIndex].IsBlankSheet)
            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// The sheet number of the selected preview, which is the PageNumber of that entry.
        /// </summary>
        private int SelectedSheetNo
        {
            get
            {
                return this.Pages[this.SelectedPreviewIndex].PageNumber;
            }
        }



        private int SelectedPhysicalPageNo
        {
            get
            {
                // Duplex sheets count two physical pages each. For example, front of sheet 3 gives
                // 5, back of sheet 3 gives 6, and sheet 3 in simplex gives 3.
                int ret = 1;
                if (this.IsDuplex)
                {
                    if (this.Pages[this.SelectedPreviewIndex].Side == PhysicalPageSide.PHYSICAL_PAGE_FRONT)
                    {
                        ret = this.Pages[this.SelectedPreviewIndex].PageNumber * 2 - 1;
                    }
                    else
                    {
                        ret = this.Pages[this.SelectedPreviewIndex].PageNumber * 2;
                    }
                }
                else
                {
                    ret = this.Pages[this.SelectedPreviewIndex].PageNumber;
                }

                return ret;
            }
        }


        /// <summary>
        /// Physical page range text handed to the special-page dialog or model for the selected
        /// sheet.
        /// </summary>
        private string SelectedPhysicalPageRange
        {
            get
            {
                string ret = null;
                if (this.IsDuplex)
                {
                    // For duplex sheet 3 this gives 5 and 6.
                    int sPageNum = this.Pages[this.SelectedPreviewIndex].PageNumber*2-1;
                    int ePageNum = sPageNum + 1;
                    // The end page is checked against the number of non-blank preview entries.
                    // With 5 such entries, sheet 3 gives "5" alone; with 6 or more it gives "5-6".
                    int PageCount = Pages.Where(m => (m.IsBlankSheet == false)).Count();
                    if (ePageNum <= PageCount)
                    {
                        ret = sPageNum + "-" + ePageNum;
                    }
                    else
                    {
                        ret = sPageNum.ToString();
                    }
                }
                else
                {
                    ret = this.Pages[this.SelectedPreviewIndex].PageNumber.ToString();
                }
                return ret;
            }
        }
        #endregion

        #region CommandInsertBlankSheet

        private ICommand _InsertBlankSheetCommand;
        public ICommand InsertBlankSheetCommand
        {
            get
            {
                if (_InsertBlankSheetCommand == null)
                {
                    _InsertBlankSheetCommand = new ActiveDelegateCommand<ImpositionPreviewViewModel>(this, this.InsertBlankSheetCommandExecute, this.InsertBlankSheetCommandCanExecute);
                }

                return _InsertBlankSheetCommand;
            }
        }

        /// <summary>
        /// Same flow as the paper change, but the dialog is opened as an InsertSheet special page
        /// for the selected sheet.
        /// </summary>
        private void InsertBlankSheetCommandExecute(object parameter)
        {
            if (this.Pages[SelectedPreviewIndex] == null)
            {
                return;
            }

            // 既存の特殊紙を取得し、値か無い場合は新規作成 
            // リモートからの値を取得したプロパティ辞書を引数で渡すのみ
            ImpositionEditSpecialPageFactory factory = new ImpositionEditSpecialPageFactory(ImpositionEditSpecialPageModel.ImpositionSpecialPageType.InsertSheet,
                                                                                            this._jobId, 
                                                                                            this.SelectedSheetNo, 
                                                                                            this.IsDuplex, 
                                                                                            this.SelectedPhysicalPageRange);
            factory.ShowDialog((b) =>
            {
                if (factory.DialogView.DialogResult != null)
                {
                    if (factory.DialogView.DialogResult.Value == true)
                    {
                        // The saved dictionary lets Undo remove the inserted sheet or sheets
                        // later.
                        this.SaveState(factory.GetOriginalDict());
                        BlankSheetChangedEventHandler(this, new BlankSheetChangedEventArgs(true));
                    }
                }
            });
        }

        /// <summary>
        /// Blank sheets are inserted relative to a real sheet, so a blank selection is refused.
        /// </summary>
        private bool InsertBlankSheetCommandCanExecute(object parameter)
        {
            if (SelectedPreviewIndex >= 0 
             && SelectedPreviewIndex < this.Pages.Count
             && !this.Pages[SelectedPreviewIndex].IsBlankSheet)
            {
                return true;
            }

            return false;
        }

        #endregion

        #region CommandDeleteBlankSheet

        private ICommand _DeleteBlankSheetCommand;
        public ICommand DeleteBlankSheetCommand
        {
            get
            {
                if (_DeleteBlankSheetCommand == null)
                {
                    _DeleteBlankSheetCommand = new ActiveDelegateCommand<ImpositionPreviewViewModel>(this, this.DeleteBlankSheetCommandExecute, this.DeleteBlankSheetCommandCanExecute);
                }

                return _DeleteBlankSheetCommand;
            }
        }

        /// <summary>
        /// Deleting runs without a dialog: it loads the special-page entry for the selected blank
        /// sheet, deletes it, records undo state and then asks the server whether any special pages
        /// are left.
        /// </summary>
        private void DeleteBlankSheetCommandExecute(object parameter)
        {
            if (this.Pages[SelectedPreviewIndex] == null)
            {
                return;
            }

            // InsertSheet is the type that inserted blank sheets were created with, so this
            // addresses the entry behind the selected blank sheet.
            ImpositionEditSpecialPageModel model = new ImpositionEditSpecialPageModel(ImpositionEditSpecialPageModel.ImpositionSpecialPageType.InsertSheet,
                                                                                      this._jobId,
                                                                                      this.SelectedSheetNo,
                                                                                      this.IsDuplex,
                                                                                      this.SelectedPhysicalPageRange);
            // The three calls nest so that delete waits for load and the list query waits for
            // delete; run in parallel, the query could see the sheet that is being removed.
            model.Load((result) => 
            {
                model.DeleteImpositionSpecialPages((b) =>
                {
                    if (b != true)
                    {
                        return;
                    }
                    // The dictionary read at Load time describes the sheet before deletion, so
                    // Undo can create it again.
                    this.SaveState(model.GetOriginalDict());
                    ImpositionEditSpecialPageModel.GetImpositionSpecialPageList(this._jobId, (ret, props) =>
                    {
                        // If the list query fails, Setting stays false.
                        var e = new BlankSheetChangedEventArgs(false);
                        if (ret == true)
                        {
                            // Setting is true only while at least one special page remains in the
                            // job's list.
                            e.Setting = (props.Get<PropArray>("SpecialPageList").Length == 0) ? false : true;
                        }
                        this.BlankSheetChangedEventHandler(this, e);
                    });
                });
            });
        }

        /// <summary>
        /// The opposite of insert: only a selected blank sheet can be deleted.
        /// </summary>
        private bool DeleteBlankSheetCommandCanExecute(object parameter)
        {
            if (SelectedPreviewIndex >= 0 
             && SelectedPreviewIndex < this.Pages.Count
             && this.Pages[SelectedPreviewIndex].IsBlankSheet)
            {
                return true;
            }

            return false;
        }
        #endregion

        /// <summary>
        /// 両面設定ですか？
        /// </summary>
        private bool IsDuplex
        {
            get
            {
                // The job counts as duplex as soon as any one page prints duplex.
                foreach (var model in this.Pages)
                {
                    if (model.Printing == PhysicalPagePrinting.DUPLEX)
                        return true;
                }

                return false;
            }
        }

        private double _itemSizeParcent;

        public double ItemSizeParcent
        {
            get { return this._itemSizeParcent; }
            set
            {
                this._itemSizeParcent = value;
                this.OnPropertyChanged("ItemSizeParcent");
            }
        }
        #region IUndorable Members

        //
        // Undo/Redo Services
        //

        /// <summary>
        ///  Undo可能？
        /// </summary>
        /// <returns></returns>
        public bool CanUndo()
        {
            // The null checks guard the interface calls; the stacks are set when the object is
            // built and never replaced.
            return this.UndoStack != null && this.UndoStack.Count != 0;
        }

        /// <summary>
        /// Redo可能？
        /// </summary>
        /// <returns></returns>
        public bool CanRedo()
        {
            return this.RedoStack != null && this.RedoStack.Count != 0;
        }

        /// <summary>
        /// Undo実行部
        /// </summary>
        public void Undo()
        {
            if (!this.CanUndo())
            {
                return;
            }

            // The popped dictionary is the state to restore; a new model is loaded from it to read
            // what the server holds now.
            var applyData = this.UndoStack.Pop();
            var model = new ImpositionEditSpecialPageModel(applyData);
            // The current state is pushed to the redo stack before ApplyUndoRedoData changes the
            // server, so Redo can return to it.
            model.Load((result) =>
            {
                // 元の特殊紙情報はRedo用としてスタックにつむ
                RedoStack.Push(model.GetOriginalDict());
                if (this.RedoStackStateChanged != null)
                {
                    this.RedoStackStateChanged(this, new StackStateChangedEventArgs()
                    {
                        Execute = Redo
                    });
                }

                // preData is the state just loaded, which ApplyUndoRedoData uses to count how many
                // sheets to delete.
                ApplyUndoRedoData(applyData, model.GetOriginalDict());
            });

        }

        /// <summary>
        /// Redo実行部
        /// </summary>
        public void Redo()
        {
            if (!this.CanRedo())
            {
                return;
            }

            // Mirror of Undo: it restores the popped redo state and keeps the current one on the
            // undo stack.
            var applyData = this.RedoStack.Pop();
            var model = new ImpositionEditSpecialPageModel(applyData);
            model.Load((result) =>
            {
                // 元の特殊紙情報はUndo用としてスタックにつむ
                this.UndoStack.Push(model.GetOriginalDict());
                if (this.UndoStackStateChanged != null)
                {
                    this.UndoStackStateChanged(this, new StackStateChangedEventArgs()
                    {
                        Execute = Undo
                    });
                }

                // As in Undo, the apply step runs only after the current state has been captured
                // and pushed.
                this.ApplyUndoRedoData(applyData, model.GetOriginalDict());
            });
        }

        /// <summary>
        /// Redo/Undo情報適用部
        /// </summary>
        /// <param name="applyData">変更したいデータ</param>
        /// <param name="preData">保存している元データ</param>
        public void ApplyUndoRedoData(PropDict applyData, PropDict preData)
        {
            // AlreadyExist tells restoring settings on an entry that still exists apart from
            // removing sheets that the undone or redone edit created.
            var model = new ImpositionEditSpecialPageModel(applyData);

            // 既に登録されている場合
            if (model.AlreadyExist)
            {
                // 登録されているオブジェクトに変更内容を反映する
                var applyDataModify = model.GetModifyDict();
                // The "Force" key is added to the modify dictionary so that
                // SetImpositionSpecialPages is told to apply it as a forced write.
                applyDataModify.Add("Force", true);
                model.SetImpositionSpecialPages(applyDataModify, (b) =>
                {

                    // The event type follows the entry's kind so that only the matching settings
                    // view refreshes.
                    if (model.SpecialPageType == ImpositionEditSpecialPageModel.ImpositionSpecialPageType.InsertSheet)
                    {
                        this.BlankSheetChangedEventHandler(this, new BlankSheetChangedEventArgs(true));
                    }
                    else
                    {
                        this.ChangePaperChangedEventHandler(this, new ChangePaperChangedEventArgs(true));
                    }
                });
            }
            // 新規作成された場合
            else  
            {
                // 何段階のRedoが行われたかを算出し、それに従って登録された特殊紙を削除する
                int deleteNum = preData.Get<int>("NumberOfSheet") - applyData.Get<int>("NumberOfSheet") + 1;
                // InsertPageでは何度でも1枚単位の挿入ができるので、1枚削除が正
                if (model.SpecialPageType == ImpositionEditSpecialPageModel.ImpositionSpecialPageType.ExceptionPage)
                {
                    // A paper change creates one entry, so exactly one is removed whatever the
                    // sheet counts are. For insert sheets the count is pre NumberOfSheet minus
                    // apply NumberOfSheet plus 1, so 3 and 1 give 3 deletes and 1 and 1 give 1.
                    deleteNum = 1;
                }

                // 削除実施
                if (deleteNum > 0)
                {
                    // Nothing is deleted when the count is zero or negative, and no change event
                    // is raised in that case.
                    DeleteImpositionSpecialPagesForUndoRedo(model, deleteNum, 0);
                }
            }
        }

        ///  Undo/Redo制御用　登録更新削除実行部
        private void DeleteImpositionSpecialPagesForUndoRedo(ImpositionEditSpecialPageModel model, int deleteNum, int deleteIndex)
        {
            // Deletes one entry per call and chains to the next call from the completion callback,
            // so deletes run one after another. With deleteNum 3 it runs for indexes 0, 1 and 2.
            model.DeleteImpositionSpecialPages((b) =>
            {
                // The change event is raised once, after the last delete finishes, and not after
                // each one.
                if (deleteIndex == deleteNum - 1)
                {
                    if (model.SpecialPageType == ImpositionEditSpecialPageModel.ImpositionSpecialPageType.InsertSheet)
                    {
                        this.BlankSheetChangedEventHandler(this, new BlankSheetChangedEventArgs(true));
                    }
                    else
                    {
                        this.ChangePaperChangedEventHandler(this, new ChangePaperChangedEventArgs(true));
                    }
                }
                else
                {   // 複数登録されていた場合は、全て削除し終えるまでループさせる
                    // The recursion moves forward on each callback, and because each call waits
                    // for the previous delete, the stack does not grow during one synchronous run.
                    DeleteImpositionSpecialPagesForUndoRedo(model, deleteNum, deleteIndex + 1);
                }
            });
        }

        // Undo/Redoスタックを削除する
        public void DeleteUndoRedo()
        {
            // Clears both histories at once, for example when the edits no longer refer to the
            // current job state.
            UndoStack.Clear();
            RedoStack.Clear();
        }

        /// <summary>
        /// 状態保存部
        /// </summary>
        /// <param name="dict"></param>
        public void SaveState(PropDict dict)
        {
            //  新しい状態保存が行われたのでRedoKeyは消去
            RedoStack.Clear();

            // 現在のモードでのUndo情報を取得しておく
            UndoStack.Push(dict);
            // LatestChange marks this as a new edit, as opposed to the notifications Undo and Redo
            // raise when they move states between stacks.
            if (UndoStackStateChanged != null)
            {
                UndoStackStateChanged(this, new StackStateChangedEventArgs()
                {
                    LatestChange = true,
                    Execute = Undo
                });
            }
        }

        /// <summary>
        /// UndoStackイベント通知
        /// </summary>
        public event EventHandler UndoStackStateChanged;

        /// <summary>
        /// RedoStackイベント通知
        /// </summary>
        public event EventHandler RedoStackStateChanged;

        #endregion

        #region ImpositionPreviewRotate

        /// <summary>
        /// 回転Evenntが追加された場合は回転ボタンが補償できることを念頭に置く
        /// </summary>
        public event EventHandler RotateAngleHandler;
        /// <summary>
        /// Always reports Visible and ignores writes, so bindings cannot hide the rotate button.
        /// </summary>
        public Visibility VisibilityRotateAngle
        {
            get
            {
                // 現在の状態にかかわりなく常にButtonの表示は変更しない
                return Visibility.Visible;
            }
            set
            {
                // 変更しないを念頭に置くこと
                return;
            }
        }

        private ICommand _RotatePagesCommand;
        public ICommand RotatePagesCommand
        {
            get
            {
                if (_RotatePagesCommand == null)
                {
                    // 回転の為Preview画面内のPreviewがすべて回転する
                    _RotatePagesCommand = new ActiveDelegateCommand<ImpositionPreviewViewModel>(this, _ =>
                    {
                        // The setter wraps at 360, so repeated presses cycle through 0, 90, 180,
                        // 270 and back to 0.
                        this.CustomAngle += 90;
                        // Every page gets the same absolute angle, not an increment, so all
                        // previews stay aligned.
                        foreach (PhysicalPagePreviewModel model in this.Pages)
                        {
                            model.CustomAngle = this.CustomAngle;
                        }
                        if (this.RotateAngleHandler != null)
                        {
                            RotateAngleHandler(this, EventArgs.Empty);
                        }
                        // Raising a change for Pages makes bindings reread the collection after
                        // the angles changed.
                        this.OnPropertyChanged("Pages");
                    });
                }

                return _RotatePagesCommand;
            }
        }

        private int _customAngle;
        public int CustomAngle
        {
            get { return _customAngle; }
            set
            {
                _customAngle = value;
                // Only 360 or more wraps, and it wraps to 0 rather than subtracting 360, so values
                // such as 450 become 0 and negative values pass through as they are.
                if (_customAngle >= 360)
                {
                    _customAngle = 0;
                }
                this.OnPropertyChanged("CustomAngle");
                this.OnPropertyChanged("CustomAngleText");
            }
        }


        public String CustomAngleText
        {
            // Inserts the current angle into the localized label format; the setter ignores writes
            // so that two-way bindings cannot fail.
            get { return string.Format(ApplicationStrings.Imposition_CustomAngle_lbl, _customAngle); }
            set
            {
                return;
            }
        }
        #endregion
    }
}
