using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Services;
using System;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job
{
    /// <summary>
    /// Generates the dialog box for select imposition setings. 
    /// </summary>
    public class ImpositionFactory : DialogFactory<ImpositionManagerModel, ImpositionManagerVM, ImpositionManagerFactoryView>
    {
        /// <summary>
        /// Resource set reported in the not-exist warning and handed to the model as
        /// JobPropResourceSet, unless SetJobPropRecSetName replaces it.
        /// </summary>
        private string _strRecSetName = "SYSTEM_DEFAULT";   				// Default value
        private bool _IsLocalDataMode;
        public bool IsSpecialPageSettings
        {
            get;
            set;
        }
        ImpositionManagerModel _mgrModel = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="ImpositionFactory"/> class.
        /// </summary>
        public ImpositionFactory() : this(false, false) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImpositionFactory"/> class.
        /// </summary>
        public ImpositionFactory(bool isProp, bool isSpecialPageSettings)
        {
            Title = ApplicationStrings.impositionManager_title;
            IsSpecialPageSettings = isSpecialPageSettings;
            // Property mode gets OK/Cancel so the choice can be accepted or dropped; otherwise the
            // dialog has only Close.
            if (isProp)
            {
                Buttons = (int)(DialogViewButtons.OK | DialogViewButtons.Cancel);
            }
            else
            {
                Buttons = (int)DialogViewButtons.Close;
            }
            Width = 900.0;
            Height = 600.0;
        }

        /// <summary>
        /// Sets the setted param of JobProp can been easy confirmed, when it is JobProp mode.
        /// </summary>
        /// <param name="strRecSetName"></param>
        public void SetJobPropRecSetName(string strRecSetName)
        {
            _strRecSetName = strRecSetName;
        }

        /// <summary>
        /// If it is wrong for the situation to read the data of JobProp which has been referred to at first, it will be changed to the Local mode. 
        /// </summary>
        /// <param name="bMode"></param>
        public void SetJobPropIsLocalDataMode(bool bMode)
        {
            _IsLocalDataMode = bMode;
        }

        /// <summary>
        /// Shows the dialog.
        /// </summary>
        public override void ShowDialog()
        {
            // StartOpening returning true means this call must stop and open nothing.
            if (StartOpening())
            {
                return;
            }
            _mgrModel = new ImpositionManagerModel();
            // The view is created only after a successful load; on failure CancelOpening releases
            // the opening state.
            _mgrModel.Load((result) =>
            {
                if (result)
                {
                    ImpositionManagerVM vm = new ImpositionManagerVM(_mgrModel, null);
                    CreateDialogView(vm);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    CancelOpening();
                }
            });
        }

        /// <summary>
        /// Shows the dialog. When the dialog is closed, action is called.
        /// </summary>
        public override void ShowDialog(System.Action<string, object> action)
        {
            ShowDialog(action, null);
        }

        // When the dialog is closed, action is called.
        public void ShowDialog(System.Action<string, object> action, string selectName = null, bool showNew = true, uint jobId = 0)
        {
            if (StartOpening())
            {
                return;
            }
            // Local data is used only when running standalone and local mode has been requested.
            bool isLocal = ServiceLocator.Standalone && _IsLocalDataMode ? true : false;
            ImpositionManagerModel model = new ImpositionManagerModel(this, isLocal);
            _mgrModel = model;
            model.IsSpecialPageSettings = IsSpecialPageSettings;
            model.IsJobProp = true;
            model.JobPropId = jobId;
            model.JobPropResourceSet = _strRecSetName;
            model.SetModel(model.JobRecType);
            model.JobRecSetName = _strRecSetName;
            model.Load((result) =>
            {
                if (result)
                {
                    var vm = new ImpositionManagerVM(model, selectName);
                    vm.IsNewVisibleMode = showNew ?
                        Visibility.Visible : Visibility.Collapsed;
                    var dlg = new ImpositionManagerFactoryView(vm);
                    CreateDialogView(vm, dlg, action, false);
                    DialogView.Closed += addDialog_Closed;
                }
                else
                {
                    CancelOpening();

                    int type = model.nResultDetail;

                    // There is not data
                    if (type == (int)SettingCommonModel.JOB_RESOURCE_ERROR.RSCSET_NOT_EXIST)
                    {
                        AsyncMessage.ShowWarningMessage(
                            null,
                            1,
                            "jobRes_ResourceList_Recset_NotExist_Error",
                            _strRecSetName
                        );
                        return;
                    }
                    else
                    {
                        if (model.IsLocalDataMode)
                        {
                            AsyncMessage.ShowWarningMessage(
                                null,
                                1,
                                "printerDriverApplication_file_notFound_msg"
                            );
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                        }
                        return;
                    }
                }
            });
        }

        void addDialog_Closed(object sender, System.EventArgs e)
        {
            try
            {

                // The args are built but never passed on from here.
                ServerEventArgs args = new ServerEventArgs(true);
                args.ArgsAdd("result", DialogView.DialogResult == true ? true : false);
                //argsの後方は機能していない
                args.ArgsAdd("modified", true);
                if (_mgrModel != null)
                {
                    _mgrModel.RemoveEventHandler();
                }
            }
            catch (System.Exception ex)
            {
                Logger.Debug(ex.StackTrace);
            }
        }


        /// <summary>
        /// プロパティ用のコンストラクタ
        /// </summary>
        /// <param name="isProp"></param>
        public ImpositionFactory(bool isProp)
        {

            this.Title = ApplicationStrings.impositionManager_title;

            // Only the button set differs between the two modes. Title and size are the same.
            if (isProp)
            {
                this.Buttons = 9;//JOB制御-リソース管理ボタンは「OK/キャンセル」
            }
            else
            {
                this.Buttons = 32; //I2013T ImpositionについてはOKボタンがあったほうが分かりやすかったので
            }


            this.Width = 900;  //ダイアログの幅
            this.Height = 600;  //ダイアログの太さ
        }


        /// <summary>
        /// ダイアログ呼び出し
        /// </summary>
        /// <param name="action">コールバック</param>
        public void ShowDialog(Action<String, Object> action, String selectName = null)
        {
            if (StartOpening())
            {
                return;
            }
            // This model gets the factory itself, while the parameterless overload builds its
            // model with no arguments.
            var model = new ImpositionManagerModel(this);
            _mgrModel = model;

            //JOB制御、リソース管理共通
            model.SetModel(model.JobRecType);

            // Must be set before Load runs below.
            model.JobRecSetName = _strRecSetName;
 

            model.Load((result) =>
            {
                if (result)
                {
                    var vm = new ImpositionManagerVM(model, selectName);

                    CreateDialogView(vm, action);
                    // Attached only after CreateDialogView, because DialogView is created there.
                    this.DialogView.Closed += addDialog_Closed;
                }
                else
                {
                    CancelOpening();
                }
            });
        }

        /// <summary>
        /// 属性登録完了メッセージ
        /// </summary>
        /// <param name="e"></param>
        private void FactoryClosed(ServerEventArgs e)
        {
        }
    }
}
