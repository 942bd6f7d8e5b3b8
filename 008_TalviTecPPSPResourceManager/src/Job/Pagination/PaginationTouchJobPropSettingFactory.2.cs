/*
 * Opens the pagination property dialog for a touch job through two chained asynchronous loads.
 * First a PaginationModel loads the job resource list. Then a PaginationPropModel is built from
 * the property dictionary given at construction, this factory and that page model. Only when both
 * loads succeed are the view model and view created and the action handed to the view.
 */
using System;
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Job.Pagination
{
    public class PaginationTouchJobPropSettingFactory : DialogFactory<PaginationPropModel, PaginationPropVM, PaginationPropTouchJobPropView>
    {
        /// <summary>
        /// Created anew on each ShowDialog(action) call and passed into the PaginationPropModel, so
        /// it stays tied to the dialog being opened.
        /// </summary>
        private PaginationModel _pageModel;
        private PropDict _props;

        public PaginationTouchJobPropSettingFactory(PropDict props)
        {
            _props = props;
            Title = ApplicationStrings.paginationSetting_title;
            //for Fx
            Width = 1000;
        }

        public override void ShowDialog()
        {
        }

        public override void ShowDialog(Action<string, object> action)
        {
            // A true result from StartOpening stops this open before any loading starts.
            if (StartOpening()) return;

            //JobResourceList取得
            _pageModel = new PaginationModel(0);
            _pageModel.Load(result_model =>
            {
                if (result_model)
                {
                    //JobResCall初期化
                    _pageModel.JobRecListCall = 1;

                    var model = new PaginationPropModel(_props, this, _pageModel);
                    model.Load(result =>
                    {
                        if (result)
                        {
                            var vm = new PaginationPropVM(model);
                            CreateDialogView(vm, action);
                        }
                        else
                        {
                            // A failed property load shows an error and cancels; a failed
                            // page-model load cancels without a message.
                            AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                            CancelOpening();
                        }
                    });
                }
                else
                {
                    CancelOpening();
                }
            });
        }
    }
}
