/*
 * Opens a 500 by 300 dialog for adding a back cover to one special-pages item of a job property
 * model. ShowDialog returns at once if StartOpening reports true. Otherwise it creates an
 * AddBackCoverModel from the stored item, the base model and this factory, and loads it through a
 * callback. A successful load is wrapped in a view model and turned into the dialog view. A failed
 * load shows a service-call error and calls CancelOpening instead.
 */
namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions
{
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models;
    using TalviTec.PPSP.JobProperty.InsertsAndExceptions.ViewModels;
    using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Views;
    using TalviTec.PPSP.JobProperty.Models;
    using Messages_JPStrings = TalviTec.PPSP.Foundation.Resources.Messages.JobProperty.JobPropertyStrings;

    /// <summary>
    /// 裏表紙追加ダイアログのファクトリクラス
    /// </summary>
    public class AddBackCoverFactory
        : DialogFactory<AddBackCoverModel, AddBackCoverViewModel, AddBackCoverView>
    {
        /// <summary>
        /// Both references come from the constructor and are handed to a new model on every
        /// ShowDialog call.
        /// </summary>
        SpecialPagesItemModel specialPagesItem;
        JobPropsBaseModel baseModel;

        /// <summary>
        /// Initializes e new instance of the <see cref="AddBackCoverFactory"/> class.
        /// </summary>
        /// <param name="item">SpecialPagesItemModel</param>
        /// <param name="model">JobPropsBaseModel</param>
        public AddBackCoverFactory(SpecialPagesItemModel item,JobPropsBaseModel model) 
        {
            specialPagesItem = item;
            baseModel = model;
            this.Title = Messages_JPStrings.AddBackCover_Title;
            this.Width = 500;
            this.Height = 300;
        }

        /// <summary>
        /// ダイアログ表示を行います。
        /// </summary>
        public override void ShowDialog()
        {
            if (this.StartOpening())
            {
                return;
            }

            AddBackCoverModel model = new AddBackCoverModel(specialPagesItem, baseModel, this);
            model.Load(result =>
            {
                // Load reports only true or false, so every kind of failure gets the same
                // service-call error message.
                if (result == false)
                {
                    // 失敗
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    this.CancelOpening();
                    return;
                }
                // 取得成功
                var vm = new AddBackCoverViewModel(model);
                this.CreateDialogView(vm);
            });
        }
    }
}
