using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using System.Windows.Controls.Primitives;

namespace TalviTec.PPSP.ResourceManager.Job.LCDS
{
    /// <summary>
    /// LCDSマネージャサンプルタッチ用ビューのファクトリ
    /// </summary>
    internal class LCDSTouchSampleFactory : DialogFactory<LCDSSampleModel, LCDSSampleVM, LCDSSampleTouchView>
    {
        /// <summary>
        /// LCDSListItemModel
        /// </summary>
        private LCDSListItemModel item;
        /// <summary>
        /// LCDSManagerModel
        /// </summary>
        private LCDSManagerModel mgrModel;

        /// <summary>
        /// Constructor of LCDSSample
        /// </summary>
        /// <param name="_item"></param>
        public LCDSTouchSampleFactory(LCDSListItemModel _item, LCDSManagerModel _model)
        {
            this.item = _item;
            this.mgrModel = _model;

            this.Width = 800;
            this.Height = 600;
        }
        /// <summary>
        /// Dialogを表示する
        /// </summary>
        public override void ShowDialog()
        {
            // StartOpening returning true means the dialog must not open again; CancelOpening
            // below clears that state when the load fails.
            if (this.StartOpening())
                return;

            // The item is given to the view model, as the non-touch factory does; the manager model
            // passed to the constructor is not used here.
            var model = new LCDSSampleModel();
            model.Load(result =>
            {
                if (result == true)
                {
                    var viewmodel = new LCDSSampleVM(model, this.item);
                    this.CreateDialogView(viewmodel);
                }
                else
                {
                    this.CancelOpening();
                }
            });
        }
    }
}
