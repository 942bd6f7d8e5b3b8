/*
 * Opens the touch imposition layout editor as a 1024 by 768 dialog in new, edit or read-only mode.
 * ShowNewDialog and ShowEditDialog set the manager model's operation flag and the title.
 * ShowDialog then builds an editor model, loads it, creates the view model and view, and hooks the
 * close event. When the dialog closes, the manager's resource list is refreshed.
 */
using System;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Portability.Controls;
using Telerik.Windows.Controls;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Views;
using Res = TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Job
{
    public class ImpositionEditorTouchFactory : DialogFactory<ImpositionPropsModel, ImpositionEditorViewModel, ImpositionEditorTouchView>
    {
        private readonly ImpositionManagerModel _mgrModel;        
        private readonly string _listName = string.Empty;
        private readonly string _comment = string.Empty;

        private const int DIALOG_HEIGHT = 768;
        private const int DIALOG_WIDTH = 1024;      

        /// <summary>
        /// List name and comment default to empty and are passed unchanged to each editor model.
        /// </summary>
        public ImpositionEditorTouchFactory(ImpositionManagerModel mgrModel, string listName = "", string comment = "")            
        {
            _mgrModel = mgrModel;            
            _listName = listName;
            _comment = comment;

            this.Height = DIALOG_HEIGHT;
            this.Width = DIALOG_WIDTH;
            this.Buttons = 13;

        }

        /// <summary>
        /// ダイアログ 表示
        /// </summary>
        public override void ShowDialog()
        {
            if (this.StartOpening() == true)
                return;   // 多重に開こうとしているので返る

            // ImpositionEditorModelを生成
            var model = new ImpositionEditorModel(_mgrModel, _listName, _comment);

            //エディターを閉じるときの処理を登録
            CloseHandler += (s, e) =>
            {
                // Closing the editor calls ExitImposer on the model created for this showing, and
                // opening it builds that model's setting list.
                model.ExitImposer();
            };

            //エディターを開くときの処理を登録                    
            OpenHandler += (s, e) =>
            {
                model.CreateSettingList();
            };                  
           
            // Modelのロード
            model.Load(res =>
            {
                // If loading fails, only an error message is shown; no view model or dialog is
                // created.
                if (res == false)
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error"); 
                }
                else
                {
                   

                    var vm = new ImpositionEditorViewModel(model, true);

                    // View生成→画面表示
                    if (_mgrModel.JobRecOperate == 2)
                    {
                        this.CreateDialogView(vm, "ImpositionEditorView");
                    }
                    else
                    {
                        this.CreateDialogView(vm);
                    }

                    // ChildWindow Close時の処理を登録
                    DialogView.Closed += addDialog_Closed;                    
                }
            });
        }    

        /// <summary>
        /// ダイアログ 新規表示
        /// </summary>
        public void ShowNewDialog()
        {
            // The operation flag must be set before ShowDialog, which reads it after the model
            // loads.
            _mgrModel.JobRecOperate = 1;

            this.Title = Res.ApplicationStrings.Imposition_Resource_New_title;
            
            this.ShowDialog();
        }


        /// <summary>
        /// ダイアログ 編集表示 
        /// </summary>
        public void ShowEditDialog()
        {
            _mgrModel.JobRecOperate = 2;
            // Users without the edit authority still open the editor, but under the reference
            // title.
            if (!SystemState.LogonState.HasAuthority("ImpositionManagerView_Edit"))
            {
                this.Title = Res.ApplicationStrings.Imposition_Resource_Reference_title;
            }
            else
            {
                this.Title = Res.ApplicationStrings.Imposition_Resource_Edit_title;
            }
            this.ShowDialog();
        }

        private void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                // The list is refreshed whether or not the dialog closed with a true result.
                ServerEventArgs args = new ServerEventArgs(true);
                args.ArgsAdd("result", DialogView.DialogResult == true);
                args.ArgsAdd("modified", true);
                //Imposition専用のリスト更新を実行するのようにする
                _mgrModel.JobResourceListRefresh();
            }
            catch (Exception ex)
            {
				// Any exception is logged at debug level and swallowed, so closing the dialog
				// never raises it.
				Logger.Debug(ex.StackTrace);
            }
        }       
    }
}
