/*
 * Opens the dialogs that act on forms of one resource set: add, edit, copy, export and import,
 * plus a delete confirmation. Each Show method calls a matching Init method that builds a model,
 * its view model and a content view, places them in an OK/Cancel DialogView, then sets the title
 * and shows it. Selection, set name and refresh all come from the shared FormModel. Closing any
 * dialog, by OK or Cancel, dispatches a list refresh server event through the common closed
 * handler.
 */
using System;
using System.Collections.Generic;

using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.External.PrintService;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.Models.Password;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Foundation.SystemState;
using TalviTec.PPSP.Foundation;

using TalviTec.PPSP.Foundation.Resources.Messages;
namespace TalviTec.PPSP.ResourceManager.Job
{
    /// <summary>
    /// Formリソースの各種ダイアログを表示する。
    /// </summary>
    public class FormProps
    {
        #region 定数

        /// <summary>
        /// Used by the add dialog.
        /// </summary>
        private const int DIALOG_HEIGHT           = 720;
        private const int DIALOG_WIDTH            = 800;
        //プロパティの標示は横幅を広くしないと見にくいため、
        //追加/編集ダイアログサイズを大きくする
        private const int DIALOG_EDIT_HEIGHT      = 500;
        private const int DIALOG_EDIT_WIDTH       = 650;
        private const int DIALOG_COPY_HEIGHT      = 500;
        private const int DIALOG_COPY_WIDTH       = 500;
        /// <summary>
        /// Export and import share one size.
        /// </summary>
        private const int DIALOG_EXPIMP_HEIGHT    = 720;
        private const int DIALOG_EXPIMP_WIDTH     = 750;

        #endregion 定数

        #region 変数

        /// <summary>
        /// Shared by all dialog kinds: Init, InitEdit and InitCopy build only while it is null,
        /// whereas InitExport and InitImport always replace it, so one instance is meant for one
        /// dialog.
        /// </summary>
        private DialogView dialogView;

        /// <summary>選択項目データ</summary>
        private Models.FormItemModel _item;
        /// <summary>
        /// Supplies the set name, grid selection and refresh used by every dialog.
        /// </summary>
        private Models.FormModel     _formModel;

        //情報
        private Models.FormPropEditModel  _editmodel;
        private FormPropEditVM vmInfo;
        private Views.FormPropEditView viewInfo;
        //Add
        private FormPropAddView _addview;

        //Copy
        private Models.FormCopyModel modelCopy;
        private FormCopyVM vmCopy;
        private FormCopyView viewCopy;
        //Export/import
        private Models.JobResExportCommonModel modelExport;
        private JobResExportCommonVM vmExport;
        private JobResExportCommonView viewExport;
        private Models.JobResImportCommonModel modelImport;
        private JobResImportCommonVM vmImport;
        private JobResImportCommonView viewImport;
        
        #endregion 変数

        /// <summary>
        /// コンストラクタ。Form情報
        /// </summary>
        /// <param name="item">選択項目。</param>
        /// <param name="form">Formモデル。</param>
        public FormProps(Models.FormItemModel item, Models.FormModel form)
        {
            // item feeds the add, edit and copy models; export and delete read the grid selection
            // from form instead.
            _item = item;
            _formModel = form;
        }
        
     
        #region Function
        private void Init() 
        {
            // Add dialog: same FormPropEditModel and view model as edit, but with the add view,
            // the larger size and no model load first.
            if (dialogView == null)
            {
                //Ａｄｄ  設計通りにはいかないが、、、
                //モデル作成
                _editmodel = new FormPropEditModel(_item, _formModel);
                
                //VM作成
                vmInfo = new FormPropEditVM(_editmodel);

                _addview = new FormPropAddView();



                dialogView = new DialogView(DialogViewButtons.OKCancel);
                dialogView.DialogContent = _addview;
                dialogView.DataContext = vmInfo;
                dialogView.Height = DIALOG_HEIGHT;
                dialogView.Width = DIALOG_WIDTH;
                dialogView.Closed += new EventHandler(addDialog_Closed);

            }
        }


        /// <summary>
        /// initEdit
        /// </summary>
        private void InitEdit()
        {
            // The dialog is built inside the Load callback and only when Load reports success.
            if (dialogView == null)
            {
                //モデル作成
                _editmodel = new FormPropEditModel(_item, _formModel);

                _editmodel.Load((result) => 
                    {
                        if (result)
                        {
                            //VM作成
                            vmInfo = new FormPropEditVM(_editmodel);
                            viewInfo = new FormPropEditView();

                            dialogView = new DialogView(DialogViewButtons.OKCancel);
                            dialogView.DialogContent = viewInfo;
                            dialogView.DataContext = vmInfo;
                            dialogView.Height = DIALOG_EDIT_HEIGHT;
                            dialogView.Width = DIALOG_EDIT_WIDTH;
                            dialogView.Closed += new EventHandler(addDialog_Closed);
                        }

                    });
            }
            
        }

           private void InitCopy()
        {
            // Copy works on the item given to the constructor, together with the form model.
            if (dialogView == null)
            {
                //モデル作成
                modelCopy = new FormCopyModel(_item, _formModel);

                //VM作成
                vmCopy = new FormCopyVM(modelCopy);
                viewCopy = new FormCopyView();

                dialogView = new DialogView(DialogViewButtons.OKCancel);
                dialogView.DialogContent = viewCopy;
                dialogView.DataContext = vmCopy;
                dialogView.Height = DIALOG_COPY_HEIGHT;
                dialogView.Width = DIALOG_COPY_WIDTH;
                dialogView.Closed += new EventHandler(addDialog_Closed);

            }
        }

        /// <summary>
        /// 外部ファイル書き出しダイアログの表示。
        /// </summary>
        private void InitExport()
        {
            // Export takes the names of every selected row, so several forms can go out at once;
            // with no selection the list is empty.
            int cnt = _formModel.JobRscListSelectedItems.Count;

            List<string> items = new List<string>();
            if (cnt > 0)
            {
                foreach (FormItemModel listItem in _formModel.JobRscListSelectedItems)
                {
                    //リソースリスト名称格納 
                    items.Add(listItem.JobRecListName);
                }
            }

            // 9 matches the JobRecType used in FormModel; the current form comment is passed along
            // with set name and names.
            modelExport = new JobResExportCommonModel(9, this._formModel.JobRecSetName, items, this._formModel.JobRecListComment);
            vmExport = new JobResExportCommonVM(modelExport);

            // Ordinal, case-sensitive comparison: only the exact text Client picks the client
            // side; client, an empty value or anything else selects the server.
            if ("Client" == AppSettings.Current.FormSource)
            {
                vmExport.FolderSelection.SourceType = FileSelectionSourceType.InputClient;
            }
            else
            {
                vmExport.FolderSelection.SourceType = FileSelectionSourceType.InputServer;
            }
            // Each start folder uses the stored setting when it is non-empty and the view model
            // default otherwise; e.g. an empty FormClientFolder gives DefaultClientPath.
            if (AppSettings.Current.FormClientFolder != "")
            {
                vmExport.FolderSelection.InitialFolderPathClient = AppSettings.Current.FormClientFolder;
            }
            else
            {
                vmExport.FolderSelection.InitialFolderPathClient = vmExport.FolderSelection.DefaultClientPath;
            }
            if (AppSettings.Current.FormServerFolder != "")
            {
                vmExport.FolderSelection.InitialFolderPathServer = AppSettings.Current.FormServerFolder;
            }
            else
            {
                vmExport.FolderSelection.InitialFolderPathServer = vmExport.FolderSelection.DefaultServerPath;
            }


            viewExport = new JobResExportCommonView();

            dialogView = new DialogView(DialogViewButtons.OKCancel);
            dialogView.DialogContent = viewExport;
            dialogView.DataContext = vmExport;
            dialogView.Height = DIALOG_EXPIMP_HEIGHT;
            dialogView.Width = DIALOG_EXPIMP_WIDTH;
            dialogView.Closed += new EventHandler(addDialog_Closed);
        }

        /// <summary>
        /// 外部ファイル読み込みダイアログの表示。
        /// </summary>
        private void InitImport()
        {

            // Import needs no selection: it takes the set name and set item, and the same source
            // and folder rules as export follow.
            modelImport = new JobResImportCommonModel(9, this._formModel.JobRecSetName, this._formModel.jobRecSet);

            vmImport = new JobResImportCommonVM(modelImport);
            if ("Client" == AppSettings.Current.FormSource)
            {
                vmImport.FileSelection.SourceType = FileSelectionSourceType.InputClient;
            }
            else
            {
                vmImport.FileSelection.SourceType = FileSelectionSourceType.InputServer;
            }

            if (AppSettings.Current.FormClientFolder != "")
            {
                vmImport.FileSelection.InitialFolderPathClient = AppSettings.Current.FormClientFolder;
            }
            else
            {
                vmImport.FileSelection.InitialFolderPathClient = vmImport.FileSelection.DefaultClientPath;
            }
            if (AppSettings.Current.FormServerFolder != "")
            {
                vmImport.FileSelection.InitialFolderPathServer = AppSettings.Current.FormServerFolder;
            }
            else
            {
                vmImport.FileSelection.InitialFolderPathServer = vmImport.FileSelection.DefaultServerPath;
            }

       
            // This view, unlike the others, receives its view model in its constructor as well as
            // through DataContext.
            viewImport = new JobResImportCommonView(vmImport);
            dialogView = new DialogView(DialogViewButtons.OKCancel);
            dialogView.DialogContent = viewImport;
            dialogView.DataContext = vmImport;
            dialogView.Height = DIALOG_EXPIMP_HEIGHT;
            dialogView.Width = DIALOG_EXPIMP_WIDTH;
            dialogView.Closed += new EventHandler(addDialog_Closed);
        }
        #endregion Function

        #region Showfunction
     
        /// <summary>
        /// Addinfo　ダイアログ表示。
        /// </summary>
        public void ShowNew()
        {
            this.Init();
            this.dialogView.Title = ApplicationStrings.Form_Resource_New_title;

            this.dialogView.Show();
        }


        /// <summary>
        /// Editinfo　ダイアログ表示。
        /// </summary>
        public void ShowEdit()
        {
             this.InitEdit();
          // 権限で表示を変える

            dialogView.DisableContentExecute(dialogView.DialogContent, "FormPropEditView");
            // Without the FormView_Edit authority the same dialog opens under the reference title;
            // the title is the only thing chosen here.
            if (!SystemState.LogonState.HasAuthority("FormView_Edit"))
            {
                this.dialogView.Title = ApplicationStrings.Form_Resource_Reference_title;
            }
            else
            {
                this.dialogView.Title = ApplicationStrings.Form_Resource_Edit_title;
            }

            this.dialogView.Show();
        }
     
        /// <summary>
        /// Delete info　ダイアログ表示。
        /// </summary>
        public void ShowDelete()
        {
            // Nothing happens when no row is selected.
            int cnt = this._formModel.JobRscListSelectedItems.Count;

            if (cnt > 0)
            {
                // Names are collected before asking, so the callback deletes exactly the rows
                // listed in the confirmation.
                List<string> names = new List<string>();
                foreach (FormItemModel listItem in this._formModel.JobRscListSelectedItems)
                {
                    names.Add(listItem.JobRecListName);
                }
                AsyncMessage.ShowWarningMessageForMultiSelection(
                    (object sender, AsyncMessageNotifyEventArgs e) =>
                    {
                        if (e.result == AsyncMessageResult.OK)
                        {
                            // DeleteJobResourceList checks the selection count again before
                            // deleting.
                            this._formModel.DeleteJobResourceList(names);
                        }
                        else
                        {
                            // On cancel the buttons return to the state the selection setter gives
                            // a selected form, Copy off included.
                            this._formModel.IsBtnRscNew = true;
                            this._formModel.IsBtnRscEdit = true;
                            this._formModel.IsBtnRscDelete = true;
                            this._formModel.IsBtnRscCopy = false;
                            this._formModel.IsBtnRscSave = true;
                            this._formModel.IsBtnRscLoad = true;
                        }
                    },
                    "jobRes_ResourceList_Delete",
                    "jobRes_ResourceList_Multi_Main",
                    names,
                    cnt
                );
            }
        }

        /// <summary>
        /// Copyinfo　ダイアログ表示。
        /// </summary>
        public void ShowCopy()
        {
            this.InitCopy();
            this.dialogView.Title = ApplicationStrings.Form_Resource_Copy_title;
            this.dialogView.Show();
        }

        /// <summary>
        /// Saveinfo　ダイアログ表示。
        /// </summary>
        public void ShowSave()
        {
            // Export and import dialogs are rebuilt on every call.
            this.InitExport();
            this.dialogView.Title = ApplicationStrings.Form_Resource_Export_title;
             this.dialogView.Show();
        }
        /// <summary>
        /// Loadinfo　ダイアログ表示。
        /// </summary>
        public void ShowLoad()
        {
            this.InitImport();
            this.dialogView.Title = ApplicationStrings.Form_Resource_Import_title;
            this.dialogView.Show();
        }

        /// <summary>
        ///再表示処理を呼ぶ 
        /// </summary>
        public void ReDisplay()
        {
            // Called without a name, so the refresh reselects the last selected form.
            this._formModel.JobResourceListRefresh();
            
        }
        #endregion Showfunction


        /// <summary>
        /// ダイアログClose。
        /// </summary>
        /// <param name="sender">イベント生成オブジェクト。</param>
        /// <param name="e">イベント。</param>
        private void addDialog_Closed(object sender, EventArgs e)
        {
            
            // Runs for every dialog kind, after OK and Cancel alike, and dispatches a
            // JobFormListRefresh server event.
            try
            {
                ServerEvent evt = new ServerEvent()
                {
                    type = "JobFormListRefresh"
                };

                ServerEventArgs args = new ServerEventArgs(true);
                // DialogResult is a nullable bool; comparing with true maps null to false.
                args.ArgsAdd<bool>("result", dialogView.DialogResult == true ? true : false);               //OK:true NG:false
                args.ArgsAdd<bool>("modified", true);

                ServiceLocator.Event.DispatchEvent(evt);
            }
            catch (Exception err)
            {
                // Errors are only logged at debug level with their stack trace and are not
                // rethrown.
                Logger.Debug(err.StackTrace);
            }
        }
    }
}
