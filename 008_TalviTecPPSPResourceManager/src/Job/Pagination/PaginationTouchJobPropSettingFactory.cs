using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Job.Pagination
{
    public class PaginationTouchJobPropSettingFactory : DialogFactory<PaginationPropModel, PaginationPropVM, PaginationPropTouchJobPropView>
    {
        PaginationModel _pageModel;
        private PropDict _props;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PaginationTouchJobPropSettingFactory(PropDict props)
        {
            _props = props;
            this.Title = ApplicationStrings.paginationSetting_title;

            this.Width = 1000;
        }

        /// <summary>
        /// Does nothing; this dialog opens only through the overload that takes a callback.
        /// </summary>
        public override void ShowDialog()
        {

        }

        public override void ShowDialog(Action<string, object> action)
        {
            if (StartOpening())
            {
                return;
            }
            _pageModel = new PaginationModel(0);
            // The pagination list must load first, because the property model is built on top of
            // it.
            _pageModel.Load((result_model) =>
            {
                if (result_model)
                {
                    // Set before the property model is built, which receives _pageModel.
                    _pageModel.JobRecListCall = 1;
                    PaginationPropModel model = new PaginationPropModel(_props, this, _pageModel);
                    model.Load((result) =>
                    {
                        if (result)
                        {
                            PaginationPropVM viewModel = new PaginationPropVM(model);
                            // A failed property load shows an error, but a failed list load only
                            // cancels the opening.
                            CreateDialogView(viewModel, action, false);
                        }
                        else
                        {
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
            return;
        }
    }
}
