namespace TalviTec.PPSP.ResourceManager.Job.Pagination
{
    using System;
	using System.Xml.Serialization;

    using System.Windows;

	using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.Framework.Views;
	using TalviTec.PPSP.PrintService;
	using TalviTec.PPSP.Services;
	using TalviTec.PPSP.Foundation.Resources.Messages;

    using TalviTec.PPSP.ResourceManager.Job.Models;
    using TalviTec.PPSP.ResourceManager.Job.ViewModels;
    using TalviTec.PPSP.ResourceManager.Job.Views;

    public class PaginationSettingFactory : DialogFactory<PaginationPropModel, PaginationPropVM, PaginationPropView>
    {
        //DialogModel
        private PaginationModel _pageModel;
		private PropDict _props;

        public PaginationSettingFactory(PropDict props)
        {
            this._props = props;
            this.Title = ApplicationStrings.paginationSetting_title;
            this.Width = 1000;
        }

        /// <summary>
        /// The parameterless overload does nothing; only the overload that takes a callback opens
        /// the dialog.
        /// </summary>
        public override void ShowDialog()
        {
            
        }

        public override void ShowDialog(Action<string, object> action)
        {
            if (this.StartOpening())
            {
                return;
            }

            // The pagination list model must load first, because the property model is constructed
            // with it.
            this._pageModel = new PaginationModel(1);
            this._pageModel.Load(result_model =>
            {
                if (result_model)
                {
                    // JobRecListCall is set before the property model receives the page model.
                    this._pageModel.JobRecListCall = 1;

					var model = new PaginationPropModel(this._props, this, this._pageModel);
					model.Load(result =>
                    {
                        if (result)
                        {
                            var vm = new PaginationPropVM(model);
                            this.CreateDialogView(vm, action);
                        }
                        else
                        {
                            // Only a failure of the second load shows an error message; a failure
                            // of the first load cancels without telling the user.
                            AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                            this.CancelOpening();
                        }
                    });
                }
                else
                {
                    this.CancelOpening();
                }
            });
        }
    }
}
