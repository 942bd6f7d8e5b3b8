/*
 * Opens the dialog for saving adjusted upper and lower limits in a fixed 400 by 290 window. The
 * constructor stores the property dictionary it is given, and ShowDialog passes it, together with
 * this factory, into the DeviceLinkAdjustSaveModel it creates. Once that model's Load reports
 * success, a DeviceLinkAdjustSaveVM is built and CreateDialogView receives it with the callback. A
 * failed load shows the deviceLink_saveAdjust_failed message and calls CancelOpening instead.
 */
using System;
using System.Windows;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.ResourceManager.Cms.Utility;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.NCSAccess;
using TalviTec.PPSP.Services.Portability;
using TalviTec.PPSP.Portability.Xml;
using TalviTec.PPSP.ResourceManager.Cms.Rsd.Models;
using TalviTec.PPSP.ResourceManager.Cms.Rsd.Misc;


namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// 上下限調整保存ダイアログの呼び出し用Factory 
    /// </summary>
    public class DeviceLinkAdjustSaveFactory : DialogFactory<DeviceLinkAdjustSaveModel, DeviceLinkAdjustSaveVM, DeviceLinkAdjustSaveView>
    {
        /// <summary>
        /// The empty PropDict is always replaced by the constructor's argument, which may be null
        /// if the caller passes null.
        /// </summary>
        private PropDict _props = new PropDict();
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DeviceLinkAdjustSaveFactory(PropDict props)
        {
            this.Title = ApplicationStrings.deviceLinkAdjustSave_title;
            this.Width = 400;
            this.Height = 290;
            _props = props;

        }

        /// <summary>
        /// ダイアログ表示
        /// </summary>
        public override void ShowDialog(System.Action<string, object> calleback)
        {
            // When StartOpening returns true the method returns at once and no model is created.
            if (this.StartOpening())
            {
                return;
            }
            // The same dictionary reference the constructor stored is handed on here.
            DeviceLinkAdjustSaveModel model = new DeviceLinkAdjustSaveModel(this,_props);

            model.Load(delegate(bool result)
            {
                if (result)
                {
                    DeviceLinkAdjustSaveVM vm = new DeviceLinkAdjustSaveVM(model);
                    CreateDialogView(vm, calleback);
                }
                else
                {
                    // エラー発生
                    AsyncMessage.ShowErrorMessage(null, "deviceLink_saveAdjust_failed");
                    // Runs after the error message and only when Load reported false, so no view
                    // model is ever created on this path.
                    this.CancelOpening();
                }
            });
        }

        /// <summary>
        /// ダイアログ表示
        /// </summary>
        public override void ShowDialog()
        {
            if (this.StartOpening())
            {
                return;
            }
        }
    }
}
