/*
 * Builds and shows the per-entry dialogs for the note resource list: new, edit or reference,
 * delete confirmation, copy, export and import. Each Show method takes the StartOpening guard and
 * builds a DialogView through an Init method, which stores it in the shared dialogView field. It
 * then sets the title, shows the dialog and calls CancelOpening. Init and InitEdit load models
 * asynchronously and report through a callback, while the copy, export and import builders run
 * synchronously. Every built dialog shares one Closed handler, which dispatches JobNoteListRefresh
 * and then JobNoteListFocus so listeners can reload and refocus the list.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Foundation;


namespace TalviTec.PPSP.ResourceManager.Job
{
    public class NoteProps : DialogFactory<NotePropModel, NotePropVM, NotePropView>
    {

        /// <summary>
        /// Size of the new and edit property dialog. Copy and export/import have their own size
        /// pairs below.
        /// </summary>
        private const int DIALOG_HEIGHT = 500;
        private const int DIALOG_WIDTH = 520;

        private const int DIALOG_COPY_HEIGHT = 500;
        private const int DIALOG_COPY_WIDTH = 500;
       
        private const int DIALOG_EXPIMP_HEIGHT = 650;
        private const int DIALOG_EXPIMP_WIDTH = 750;

        
        /// <summary>
        /// The single dialog this instance shows. Init, InitEdit and InitCopy keep it when it is
        /// already set, while InitExport and InitImport always replace it.
        /// </summary>
        private DialogView dialogView;

        //メインのデータ
        private NoteItemModel _item;
        /// <summary>
        /// _item is the entry the dialog works on, and the new-entry command passes null for it.
        /// _noteModel is the list model whose selection, record set and button flags the dialogs
        /// read and write.
        /// </summary>
        private NoteModel _noteModel;

        //プロパティ用のデータ
        private NotePropModel model;
        private NotePropVM vm;
        private NotePropView view;

        //複製用データ
        private NoteCopyModel modelCopy;
        private NoteCopyVM vmCopy;
        private NoteCopyView viewCopy;

        //保存（export）用のデータ
        private JobResExportCommonModel modelExport;
        private JobResExportCommonVM vmExport;
        private JobResExportCommonView viewExport;

        //読込（import）用のデータ
        private JobResImportCommonModel modelImport;
        private JobResImportCommonVM vmImport;
        private JobResImportCommonView viewImport;
        

        /// <summary>
        /// Only stores the two references; no dialog is built until a Show method runs.
        /// </summary>
        public NoteProps(NoteItemModel item,NoteModel note)
        {
            _item = item;
            _noteModel = note;
        }

        /// <summary>
        /// Builds the property dialog around _item on first use. The NotePropModel loads
        /// asynchronously, and completed(true) is called only after the view, size and Closed
        /// handler are wired. A failed load reports false and leaves dialogView null, so a later
        /// call tries again.
        /// </summary>
        private void Init(Action<bool> completed)
        {
            if (this.dialogView == null)
            {
                this.model = new NotePropModel(_item,_noteModel);

                model.Load((result) => 
                {
                    if (result)
                    {
                        vm = new NotePropVM(model);

                        view = new NotePropView();
                        this.dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                        this.dialogView.DialogContent = view;
                        this.dialogView.DataContext = vm;
                        this.dialogView.Height = DIALOG_HEIGHT;
                        this.dialogView.Width = DIALOG_WIDTH;

                        this.dialogView.Closed += new EventHandler(addDialog_Closed);                    

                        completed(true);
                    }
                    else
                    {
                        completed(false);
                    }

                });
            }
            else
            {
                completed(true);
            }
        }

        /// <summary>
        /// Works like Init, but first fetches the entry's details through GetJobResource and
        /// replaces _item with the fetched item before building the model. Failure of either the
        /// fetch or the model load reports false.
        /// </summary>
        private void InitEdit(Action<bool> completed)
        {
            if (this.dialogView == null)
            {

                //収録物リソース詳細を取得  
                _noteModel.GetJobResource((NoteItemModel item, bool result2) =>
                {
                    if (result2)
                    {
                        //詳細取得成功
                        _item = item;
                        this.model = new NotePropModel(_item,_noteModel);

                        model.Load((result) =>
                        {
                            if (result)
                            {
                                vm = new NotePropVM(model);

                                view = new NotePropView();
                                this.dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                                this.dialogView.DialogContent = view;
                                this.dialogView.DataContext = vm;
                                this.dialogView.Height = DIALOG_HEIGHT;
                                this.dialogView.Width = DIALOG_WIDTH;

                                this.dialogView.Closed += new EventHandler(addDialog_Closed);

                                completed(true);
                            }
                            else
                            {
                                completed(false);
                            }

                        });
                    }
                    else
                    {
                        //詳細取得失敗
                        completed(false);     
                    }
                });
            }
            else
            {
                completed(true);
            }
        }


        /// <summary>
        /// Synchronous because the copy model needs no load, so the dialog is ready when this
        /// returns. When dialogView is already set, nothing is rebuilt.
        /// </summary>
        private void InitCopy()
        {
            if (this.dialogView == null)
            {
                this.modelCopy = new NoteCopyModel(_item,_noteModel);
                this.vmCopy = new NoteCopyVM(this.modelCopy);

                this.viewCopy = new NoteCopyView();
                this.dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                this.dialogView.DialogContent = viewCopy;
                this.dialogView.DataContext = vmCopy;
                this.dialogView.Height = DIALOG_COPY_HEIGHT;
                this.dialogView.Width = DIALOG_COPY_WIDTH;
                this.dialogView.Closed += new EventHandler(addDialog_Closed);
            }
        }


        private void InitExport()
        {

            // Names of all selected entries go to the export model, so several entries can be
            // exported together. With no selection the list is empty.
            int cnt = _noteModel.JobRscListSelectedItems.Count;
            List<String>names = new List<String>();
            if (cnt > 0)
            {
                foreach (NoteItemModel item in _noteModel.JobRscListSelectedItems)
                {
                    names.Add(item.JobRecListName);
                };
            }
            // The record-set name and list comment are taken from the list model as they stand
            // when the dialog opens.
            this.modelExport = new JobResExportCommonModel(16, _noteModel.JobRecSetName, 
                names,  _noteModel.JobRecListComment);
            this.vmExport = new JobResExportCommonVM(this.modelExport);
            //収録物リソースのエクスポート/インポート機能で対象となるフォルダの種類を切り替えるための処理（ここから）

            //クライアントを対象とするかどうかを判定。デフォルトはサーバを対象とする。
            if (AppSettings.Current.NoteSource == "Client")
            {
                vmExport.FolderSelection.SourceType = FileSelectionSourceType.Client;    //クライアントを対象とする
            }
            else
            {
                vmExport.FolderSelection.SourceType = FileSelectionSourceType.Server;    //サーバを対象とする（デフォルト）
            }

            //過去に選択したフォルダを初期フォルダとする．
            if (AppSettings.Current.NoteClientFolder != "" )
            {
                // Any non-empty saved client folder is used. Only an exactly empty string falls
                // back to DefaultClientPath, and the server folder below follows the same rule.
                vmExport.FolderSelection.InitialFolderPathClient = AppSettings.Current.NoteClientFolder;
            }
            else
            {
                vmExport.FolderSelection.InitialFolderPathClient = vmExport.FolderSelection.DefaultClientPath;
            }

            if ( AppSettings.Current.NoteServerFolder != "")
            {
                vmExport.FolderSelection.InitialFolderPathServer = AppSettings.Current.NoteServerFolder;
            }
            else
            {
                vmExport.FolderSelection.InitialFolderPathServer = vmExport.FolderSelection.DefaultServerPath;
            }
 
    
            //収録物リソースのエクスポート/インポート機能で対象となるフォルダの種類を切り替えるための処理（ここまで）


            this.viewExport = new JobResExportCommonView();
            // A fresh dialog is built every time, replacing any earlier one in dialogView, so each
            // export reads the current selection and settings.
            this.dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
            this.dialogView.DialogContent = this.viewExport;
            this.dialogView.DataContext = vmExport;
            this.dialogView.Height = DIALOG_EXPIMP_HEIGHT;
            this.dialogView.Width = DIALOG_EXPIMP_WIDTH;
            this.dialogView.Closed += new EventHandler(addDialog_Closed);           
        
        }


        private void InitImport()
        {

            // The import model gets the current set name and the full set collection rather than
            // the selected entries.
            this.modelImport = new JobResImportCommonModel(16, _noteModel.JobRecSetName,
                _noteModel.jobRecSet);
            this.vmImport = new JobResImportCommonVM(this.modelImport);

            //収録物リソースのエクスポート/インポート機能で対象となるフォルダの種類を切り替えるための処理（ここから）
            //クライアントを対象とするかどうかを判定。デフォルトはサーバを対象とする。
            if (AppSettings.Current.NoteSource == "Client")
            {
                vmImport.FileSelection.SourceType = FileSelectionSourceType.Client;    //クライアントを対象とする
            }
            else
            {
                vmImport.FileSelection.SourceType = FileSelectionSourceType.Server;    //サーバを対象とする（デフォルト）
                }

            //過去に選択したフォルダを初期フォルダとする．
            if (AppSettings.Current.NoteClientFolder != "" )
            {
                // Same folder fallback as export: a saved non-empty folder wins, and an empty one
                // uses the selection's default path.
                vmImport.FileSelection.InitialFolderPathClient = AppSettings.Current.NoteClientFolder;
            }
            else
            {
                vmImport.FileSelection.InitialFolderPathClient = vmImport.FileSelection.DefaultClientPath;
            }

            if ( AppSettings.Current.NoteServerFolder != "" )
            {
                vmImport.FileSelection.InitialFolderPathServer = AppSettings.Current.NoteServerFolder;
            }
            else
            {
                vmImport.FileSelection.InitialFolderPathServer = vmImport.FileSelection.DefaultServerPath;
            }

            //収録物リソースのエクスポート/インポート機能で対象となるフォルダの種類を切り替えるための処理（ここまで）
   
            this.viewImport = new JobResImportCommonView();

            // Rebuilt on every call, as with export.
            this.dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
            this.dialogView.DialogContent = this.viewImport;
            this.dialogView.DataContext = vmImport;
            this.dialogView.Height = DIALOG_EXPIMP_HEIGHT;
            this.dialogView.Width = DIALOG_EXPIMP_WIDTH;         
            this.dialogView.Closed += new EventHandler(addDialog_Closed);
        }

        /// <summary>
        /// CancelOpening runs inside the callback whether or not Init succeeded, so the guard is
        /// released only after the asynchronous load finishes. On failure nothing is shown.
        /// </summary>
        public void ShowNew()
        {
            if (StartOpening())
            {
                return;
            }
            this.Init((result) =>
            {
                if (result)
                {
                    this.dialogView.Title = ApplicationStrings.Note_Resource_New_title;
                    this.dialogView.Show();
                }
                this.CancelOpening();
            });
        }

        public void ShowEdit()
        {


            if (StartOpening())
            {
                return;
            }
            //主キーで詳細取得する
            this.InitEdit((result) =>
            {
                if (result) 
                {
                    ((DialogViewBase)this.dialogView).DisableContentExecute(((DialogViewBase)this.dialogView).DialogContent, "NotePropView");
                    // Without NoteView_Edit authority the dialog still opens, but under the
                    // reference title instead of the edit title.
                    if (!SystemState.LogonState.HasAuthority("NoteView_Edit"))
                    {
                        this.dialogView.Title = ApplicationStrings.Note_Resource_Reference_title;
                    }
                    else
                    {
                        this.dialogView.Title = ApplicationStrings.Note_Resource_Edit_title;
                    }
                    this.dialogView.Show();
                }
                this.CancelOpening();
            });

        }

        /// <summary>
        /// Deletes nothing directly. It collects the names of the selected entries and asks through
        /// a multi-selection warning, and only a Yes answer passes those names to
        /// DeleteJobResourceList.
        /// </summary>
        public void ShowDelete()
        {
            if (StartOpening())
            {
                return;
            }

            // With nothing selected, no message appears and only the guard is released.
            int cnt = _noteModel.JobRscListSelectedItems.Count;

            //まず確認ダイアログを表示
            //OK/CancelないしYes/Noな一般的なダイアログなので，一般的なAsyncMessageを使用する
            if (cnt > 0)
            {

                List<String> names = new List<String>();
                foreach (NoteItemModel item in _noteModel.JobRscListSelectedItems)
                {
                    names.Add(item.JobRecListName);
                };

                AsyncMessage.ShowWarningMessageForMultiSelection((object sender, AsyncMessageNotifyEventArgs e) =>
                {
                    if (e.result == AsyncMessageResult.Yes)
                    {
                        _noteModel.DeleteJobResourceList(names);
                    }
                    else
                    {
                        //ボタンを使用可能に戻す
                        _noteModel.IsBtnRscNew = true;
                        _noteModel.IsBtnRscEdit = true;
                        _noteModel.IsBtnRscDelete = true;
                        _noteModel.IsBtnRscCopy = true;
                        _noteModel.IsBtnRscSave = true;
                        _noteModel.IsBtnRscLoad = true;
                    }
                },
                   "jobRes_ResourceList_Delete",
                   "jobRes_ResourceList_Multi_Main",
                   names, cnt);
            }
            // The guard is released here whether or not a message was requested, not from inside
            // the answer callback.
            CancelOpening();

        }

        /// <summary>
        /// Copy, export and import build synchronously, so each one shows its dialog and releases
        /// the guard in a single pass.
        /// </summary>
        public void ShowCopy()
        {

            if (StartOpening())
            {
                return;
            }
            this.InitCopy();           
            this.dialogView.Title = ApplicationStrings.Note_Resource_Copy_title;
            this.dialogView.Show();
            this.CancelOpening();

        }

        public void ShowSave()
        {

            if (StartOpening())
            {
                return;
            }
            this.InitExport();           
            this.dialogView.Title = ApplicationStrings.Note_Resource_Export_title;
            this.dialogView.Show();
            this.CancelOpening();

        }

        public void ShowLoad()
        {

            if (StartOpening())
            {
                return;
            }
            this.InitImport();            
            this.dialogView.Title = ApplicationStrings.Note_Resource_Import_title;
            this.dialogView.Show();
            this.CancelOpening();

        }
        /// <summary>
        /// Reloads the entry list without opening any dialog.
        /// </summary>
        public void ReDisplay()
        {
            _noteModel.JobResourceListRefresh();
        }


        /// <summary>
        /// Shared by every dialog this class builds, so every close triggers the notifications. The
        /// result argument reads a null DialogResult as false.
        /// </summary>
        private void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                var args = new ServerEventArgs(true);
                args.ArgsAdd("result", this.dialogView.DialogResult != null && (bool)this.dialogView.DialogResult);
                args.ArgsAdd("modified", true);
                ServerEvent newEvent1 = new ServerEvent()
                {
                    type = "JobNoteListRefresh"
                };
                // Both events are dispatched on every close, refresh first, whatever the
                // DialogResult.
                ServiceLocator.Event.DispatchEvent(newEvent1);
                ServerEvent newEvent2 = new ServerEvent()
                {
                    type = "JobNoteListFocus"
                };
                ServiceLocator.Event.DispatchEvent(newEvent2);
            }
            catch (Exception p)
            {
                // Exceptions from building the arguments or dispatching are logged at debug level
                // and swallowed.
                Logger.Debug(p.StackTrace);
            }

        }

    }
}
