/*
 * Sets up and opens the dialog for a spot colour's halftone target. The constructor fixes the
 * title, buttons and size, relabels button 1, and stores the spot colour name and tint target
 * info. ShowDialog(callback) builds the model from this factory and the stored info and loads it
 * asynchronously; the view model and view are created only once loading succeeds.
 */
using System;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class SpotColorHalftoneTargetFactory : DialogFactory<SpotColorHalftoneTargetModel,
                                            SpotColorHalftoneTargetVM,
                                            SpotColorHalftoneTargetView>
    {
        #region フィールド
        private string _spotColorName = string.Empty;
        private TintTargetInfo _tintTargetInfo = default(TintTargetInfo);
        #endregion

        /// <summary>
        ///                  コンストラクター
        /// </summary>
        /// <param name="spotColorName">特色名</param>
        /// <param name="tintTargetinfo">網点ターゲット情報</param>
        public SpotColorHalftoneTargetFactory(string spotColorName, TintTargetInfo tintTargetinfo)
        {
            Title = ApplicationStrings.spotColorHalftoneTarget_title;
            this.Buttons = 9;
            this.Width = 700;
            this.Height = 470;

            _spotColorName = spotColorName;
            _tintTargetInfo = tintTargetinfo;

            // Button 1 shows the text under the key spotColorHalftoneTarget_ok_btn instead of its
            // usual label.
            this.CustomizedButtonLabels(1, "spotColorHalftoneTarget_ok_btn");
        }

        #region ファクトリ

        public override void ShowDialog(Action<string, object> callerback)
        {
            if (this.StartOpening())
            {
                return;
            }

            var model = new SpotColorHalftoneTargetModel(this, _tintTargetInfo);
            model.Load((result) =>
            {
                if (result)
                {
                    var viewModel = new SpotColorHalftoneTargetVM(model);
                    this.CreateDialogView(viewModel, callerback, false, null);
                    return;
                }

                // On a failed load the opening is cancelled and the caller still hears back, with
                // null for both arguments, so it can tell that no dialog appeared.
                this.CancelOpening();
                callerback.Invoke(null, null);
            });
        }

        public override void ShowDialog()
        {
            if (this.StartOpening())
            {
                return;
            }
        }

        #endregion
    }
}
