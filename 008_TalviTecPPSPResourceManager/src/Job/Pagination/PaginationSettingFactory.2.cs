/*
 * Opens the pagination settings dialog for the PropDict given at construction. ShowDialog(action)
 * loads in two steps: first a PaginationModel, then a PaginationPropModel that wraps the props,
 * this factory and the loaded model. Only when both loads succeed does it build the view model and
 * create the dialog view. Any failure calls CancelOpening, which undoes the opening started by
 * StartOpening. The parameterless modal ShowDialog does nothing.
 */
using System;
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Job.Pagination
{
    /// <summary>
    /// ページネーションジョブ資源設定Factoryクラスです。
    /// </summary>
    public class PaginationSettingFactory : DialogFactory<PaginationPropModel, PaginationPropVM, PaginationPropView>
    {
        private PaginationModel _pageModel;
        /// <summary>
        /// Kept until ShowDialog runs and then handed unchanged to the property model.
        /// </summary>
        private PropDict _props;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PaginationSettingFactory(PropDict props)
        {
            _props = props;
            Title = ApplicationStrings.paginationSetting_title;
            Width = 1000;
        }

        /// <summary>
        /// PropDictのプロパティをダイアログに設定する（Modal）
        /// </summary>
        public override void ShowDialog()
        {
        }
        /// <summary>
        /// PropDictのプロパティをダイアログに設定する
        /// </summary>
        /// <param name="action">アクション</param>
        public override void ShowDialog(Action<string, object> action)
        {
            // A true result from StartOpening ends the call before any model is created or loaded.
            if (StartOpening())
            {
                return;
            }

            // The argument 1 is passed as it stands to the PaginationModel constructor.
            _pageModel = new PaginationModel(1);
            _pageModel.Load(
                    (result_model) =>
                    {
                        if (result_model)
                        {
                            // Set only after a successful load and before the property model that
                            // receives _pageModel is built.
                            _pageModel.JobRecListCall = 1;
                            PaginationPropModel _model_prop = new PaginationPropModel(_props, this, _pageModel);
                            _model_prop.Load(
                                (result) =>
                                {
                                    if (result)
                                    {
                                        PaginationPropVM content = new PaginationPropVM(_model_prop);
                                        CreateDialogView(content, action, false, null);
                                    }
                                    else
                                    {
                                        // サービス呼び出し中にエラーが発生しました
                                        AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                                        // Only a failed second load shows the service error
                                        // message; a failed first load cancels without a message.
                                        CancelOpening();
                                    }
                                }
                            );
                        }
                        else
                        {
                            CancelOpening();
                        }
                    }
            );
        }
    }
}
