using System;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// 「設定ファイル」ダイアログクラス
    /// </summary>
    /// <typeparam name="CalibSettingListModel">A model type.</typeparam>
    /// <typeparam name="CalibSettingListVM">A view model type.</typeparam>
    /// <typeparam name="CalibSettingListView">A view type.</typeparam>
    /// <seealso cref="TalviTec.PPSP.Framework.DialogFactory{TalviTec.PPSP.ResourceManager.Cms.Models.CalibSettingListModel, TalviTec.PPSP.ResourceManager.Cms.ViewModels.CalibSettingListVM, TalviTec.PPSP.ResourceManager.Cms.Views.CalibSettingListView}" />
    public class CalibSettingListFactory : DialogFactory<CalibSettingListModel, CalibSettingListVM, CalibSettingListView>
    {
        #region Column

        /// <summary>
        /// ダイアログの高さ
        /// </summary>
        private const int DIALOG_HEIGHT = 600;

        /// <summary>
        /// ダイアログの幅
        /// </summary>
        private const int DIALOG_WIDTH = 1160;
        #endregion

        #region enum

        /// <summary>
        /// ダイアログスターター種別
        /// </summary>
        public enum LIST_TYPE : uint { TARGET = 0, SCAN, SCANNER }

        /// <summary>
        /// 校正フラグ
        /// </summary>
        public enum STARTER_TYPE : uint { STARTER = 0, LEVELING }
        #endregion

        /// <summary>
        /// The device identifier
        /// </summary>
        private uint _iotId = Printer.DeviceInfo.Items[0].Id;

        /// <summary>
        /// The value indicating type.
        /// </summary>
        private uint _listType;

        #region constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="CalibSettingListFactory"/> class.
        /// </summary>
        public CalibSettingListFactory()
        {
            // ダイアログの基本設定
            Width = DIALOG_WIDTH;
            Height = DIALOG_HEIGHT;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Show this dialog with file information
        /// </summary>
        /// <param name="iotId">The device ID which used to import resource.</param>
        /// <param name="listType">The list type, 0: targetImportDialog, 1: curveImportDialog, 2: enumImportDialog.</param>
        /// <param name="callerback">A callback for response data from parent</param>
        public void ShowDialog(uint iotId, uint listType, Action<string, object> callerback)
        {
            // Stored before the call because the overload below builds the model from these
            // fields.
            _listType = listType;

            _iotId = iotId;

            ShowDialog(callerback);
        }

        /// <summary>
        /// Show this dialog
        /// </summary>
        /// <param name="callerback">a callback for response data from parent</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // A dialog that is already opening or open ignores this call.
            if (StartOpening())
            {
                return;
            }

            CalibSettingListModel model = new CalibSettingListModel(this, _iotId, _listType);
            model.Load(result =>
            {
                if (result)
                {
                    // The title is set only after a successful load; a failed load cancels opening
                    // with no title.
                    Title = GetTitle();

                    CalibSettingListVM vm = new CalibSettingListVM(model);
                    CreateDialogView(vm, callerback);
                }
                else
                {
                    CancelOpening();
                }
            });
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Get dialog title.
        /// </summary>
        /// <returns>dialog title</returns>
        private string GetTitle()
        {
            // An unknown list type gets the target title, matching the model's fallback.
            switch (_listType)
            {
                case (int)LIST_TYPE.TARGET:
                    return ApplicationStrings.calibSettingList_target_title;
                case (int)LIST_TYPE.SCAN:
                    return ApplicationStrings.calibSettingList_scan_title;
                case (int)LIST_TYPE.SCANNER:
                    return ApplicationStrings.calibSettingList_scanner_title;
                default:
                    return ApplicationStrings.calibSettingList_target_title;
            }
        }
        #endregion

    }
}
