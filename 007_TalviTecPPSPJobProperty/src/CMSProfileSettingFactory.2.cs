/*
 * Opens the CMS profile setting dialog for a parent job-property screen. The constructor keeps the
 * parent view model's Model and sets the dialog's width, title and button setting. ShowDialog
 * builds a CMSProfileSettingModel from that model and loads it through a callback. Only on success
 * does it wrap the model in a CMSProfileSettingVM and create the view with the caller's callback.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.JobProperty.Views;
using System;

namespace TalviTec.PPSP.JobProperty
{
    /// <summary>
    ///  CMSプロファイル設定ダイアログ用のFactoryクラス
    /// </summary>
    public class CMSProfileSettingFactory : DialogFactory<CMSProfileSettingModel, CMSProfileSettingVM, CMSProfileSettingView>
    {
        // 基底Modelのオブジェクトを保持しているメンバ
        JobPropsBaseModel _model;

        ///<summary>
        /// コンストラクタ
        ///</summary>
        ///<param name="vm">親画面のVM</param>
        public CMSProfileSettingFactory(JobPropsViewModel vm)
        {
            // 親画面のModelを保持
            _model = vm.Model;

            // 幅
            Width = 1000;

            // タイトル
            Title = JobPropertyStrings.CMSProfileSetting_Dlg_title;

            // ダイアログのボタン表示
            Buttons = 9;
        }

        /// <summary>
        /// ダイアログ表示
        /// </summary>
        /// <param name="callerback">呼出元への通知を行うコールバック処理。</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // If StartOpening returns true the method returns before any model is built, so Load
            // and its callback are never reached.
            if (StartOpening())
            {
                return;
            }

            var model = new CMSProfileSettingModel(this, _model);
            // CMSプロファイル設定ダイアログの初期データを生成
            model.Load(result =>
            {
                if (result)
                {
                    var viewModel = new CMSProfileSettingVM(model);
                    // ダイアログ作成
                    CreateDialogView(viewModel, callerback);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(messageId: "serviceCall_error");
                    // After the error message, the opening begun by StartOpening is cancelled here
                    // because no view will be created on this path.
                    CancelOpening();
                }
            });
        }
    }
}
