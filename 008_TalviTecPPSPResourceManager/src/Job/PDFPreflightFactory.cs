/*
 * Opens the PDF preflight settings dialog. The constructor fixes the title, an OK-only button set
 * and a 900 by 600 size. ShowDialog loads a model first and builds the view model and dialog only
 * if loading succeeds; otherwise it shows the service-call error.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Job
{
    /// <summary>
    /// PDFプリフライトダイアログ　呼出元クラス
    /// </summary>
    public class PDFPreflightFactory : DialogFactory<PDFPreflightModel, PDFPreflightVM, PDFPreflightView>
    {
        public PDFPreflightFactory()
        {
            Title = ApplicationStrings.Pdf_Preflight_Setting_title;
            Buttons = (int)DialogViewButtons.OK;
            Width = 900;
            Height = 600;
        }

        public override void ShowDialog()
        {
            PDFPreflightModel model = new PDFPreflightModel();
            // A fresh model is created on each call, so no loaded data carries over between
            // openings.
            model.Load(result =>
            {
                if (result)
                {
                    PDFPreflightVM vm = new PDFPreflightVM(model);
                    this.CreateDialogView(vm);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                }
            });
        }

    }
}
