/*
 * Opens the barcode edit dialog, with OK and Cancel buttons, for an imposition editor. The
 * constructor keeps the ImpositionEditorModel it is given. Each ShowDialog call builds a fresh
 * BarcodeEditModel and BarcodeEditViewModel, passes the stored editor model to the view model
 * through setImposerModel, and then creates the view.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.ResourceManager.Common.Views;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Views;
using System.Linq.Expressions;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    public class BarcodeEditFactory : DialogFactory<BarcodeEditModel, BarcodeEditViewModel, BarcodeEditView>
    {
        /// <summary>
        /// The imposition editor model from the constructor; the local named model in ShowDialog is
        /// a different object.
        /// </summary>
        private ImpositionEditorModel model;

        public BarcodeEditFactory(ImpositionEditorModel Model)
        {
            Title = Foundation.Resources.Messages.ApplicationStrings.BarcodeEdit_title;
            Width = 780;
            Height = 750;
            Buttons = (int)DialogViewButtons.OKCancel;
            this.model = Model;
        }

        public override void ShowDialog()
        {
            // モデル作成
            var model = new BarcodeEditModel();

            // VM作成
            var vm = new BarcodeEditViewModel(model);

            //　インポジションモデル設定
            vm.setImposerModel(this.model);

            // View作成
            CreateDialogView(vm);
        }
    }
}
