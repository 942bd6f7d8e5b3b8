/*
 * Configures and opens the dialog for adjusting a device link profile. The constructor stores the
 * model and the adjustment method, fixes the width at 800 and picks the title from the method.
 * ShowDialog(callback) builds the view model from that model, this factory and the method, then
 * creates the view, then sets button 1 from the model's applied state.
 */
using System;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class DeviceLinkProfileAdjustProfFactory : DialogFactory<DeviceLinkProfileAdjustModel,
                                            DeviceLinkProfileAdjustProfVM,
                                            DeviceLinkAdjustProfView>
    {
        #region フィールド
        private DeviceLinkProfileAdjustModel _model;
        private DeviceLinkProfileAdjustmentBy _adjustment;
        #endregion

        /// <summary>
        ///                  コンストラクター
        /// </summary>
        /// <param name="model">デバイスリンクプロファイル調整モデル</param>
        /// <param name="adjustment">調整方法</param>
        public DeviceLinkProfileAdjustProfFactory(DeviceLinkProfileAdjustModel model, DeviceLinkProfileAdjustmentBy adjustment)
        {
            _model = model;
            _adjustment = adjustment;
            this.Width = 800;

            // Only Grid gets the grid title; every other adjustment value falls through to the
            // CMYK title.
            if (_adjustment == DeviceLinkProfileAdjustmentBy.Grid)
            {
                Title = ApplicationStrings.deviceLinkAjst_grid_title;
            }
            else
            {
                Title = ApplicationStrings.deviceLinkAjst_cmyk_title;
            }
        }

        #region ファクトリ

        public override void ShowDialog(Action<string, object> callerback)
        {
            if (this.StartOpening())
            {
                return;
            }

            var viewModel = new DeviceLinkProfileAdjustProfVM(_model, this, _adjustment);
            this.CreateDialogView(viewModel, "DeviceLinkAdjustProfView", callerback, false);
            // Must follow CreateDialogView, since it reaches the dialog view through the view
            // model's Factory; button 1 is enabled only when IsApplied is true.
            viewModel.Factory.DialogView.EnableButton(1, _model.IsApplied);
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
