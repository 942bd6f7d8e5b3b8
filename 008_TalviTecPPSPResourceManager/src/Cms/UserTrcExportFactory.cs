/*
 * Opens the user tone-curve export dialog, sized 800 by 700, for a given list of profile items and
 * a device id. ShowDialog first claims the opening through StartOpening and then loads an export
 * model. Only a successful load builds the view model and the dialog view; a failed load shows a
 * service error and releases the opening with CancelOpening.
 */
using System;
using System.Collections.Generic;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// ユーザーファイルエクスポート Factoryクラス
    /// </summary>
    public class UserTrcExportFactory
        : DialogFactory<UserTrcExportModel, UserTrcExportVM, UserTrcExportView>
    {
        #region メンバ
        private List<UserTrcListItemModel> _items = new List<UserTrcListItemModel>();
        /// <summary>
        /// This default of the first device's id is always replaced by the constructor's iotId
        /// argument.
        /// </summary>
        private uint _iotId = DeviceInfo.Items[0].Id;
        #endregion

        #region method
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UserTrcExportFactory(List<UserTrcListItemModel> items, uint iotId)
        {
            Title = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings
                .userTrc_export_tilte;// "ユーザーファイルエクスポート";
            this.Width = 800d;
            this.Height = 700d;
            _items = items;
            _iotId = iotId;
        }

        /// <summary>
        /// ダイアログ表示
        /// </summary>
        public override void ShowDialog(System.Action<string, object> callerback)
        {
            // When StartOpening returns true, nothing is built and no callback runs.
            if (StartOpening()) { return; }
            var model = new UserTrcExportModel(this, _items, _iotId);
            model.Load((result) =>
            {
                if (result)
                {
                    var vm = new UserTrcExportVM(model);
                    CreateDialogView(vm, callerback);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    CancelOpening();
                }
            });
        }

        public override void ShowDialog()
        {
            if (StartOpening())
            {
                return;
            }
        }
        #endregion
    }
}
