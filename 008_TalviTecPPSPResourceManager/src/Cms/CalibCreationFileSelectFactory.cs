/*
 * Opens the file selection dialog used for calibration creation, sized 810 by 500. ShowDialog
 * loads a CalibCreationFileSelectModel built with this factory. On success it creates the view
 * model from both the model and the factory, then the dialog view; on failure it logs the error
 * and cancels the opening. After starting the load, it also calls the base ShowDialog with the
 * same callback.
 */
using System;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// CalibCreationFileSelectFactoryを定義します。
    /// </summary>
    public class CalibCreationFileSelectFactory : DialogFactory<CalibCreationFileSelectModel, CalibCreationFileSelectVM, CalibCreationFileSelectView>
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CalibCreationFileSelectFactory()
        {
            base.Width = 810;
            base.Height = 500;

            //タイトル
            base.Title = ApplicationStrings.calibCreation_fileSelect_title;
        }

        /// <summary>
        /// 変更プロパティの表示
        /// </summary>
        /// <param name="callerback">結果よって、コードの動作</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // When StartOpening returns true, neither the load nor the base ShowDialog call runs.
            if (StartOpening())
                return;

            //モデル作成
            CalibCreationFileSelectModel model = new CalibCreationFileSelectModel(this);
            model.Load(result =>
            {
                if (result)
                {
                    // ビューモデル作成
                    var vm = new CalibCreationFileSelectVM(model,this);
                    // テンプレートを表示
                    CreateDialogView(vm, callerback);
                }
                else
                {
                    Logger.Error("CalibCreationFileSelectModel load failed.");
                    CancelOpening();
                }
            }
            );
            // Called after model.Load returns, whatever the load result was.
            base.ShowDialog(callerback);
        }

        /// <summary>
        /// メインのDevice画面表示
        /// </summary>
        public override void ShowDialog()
        {
            // This overload only runs StartOpening and never creates a model or view.
            if (StartOpening())
                return;
        }
    }
}
