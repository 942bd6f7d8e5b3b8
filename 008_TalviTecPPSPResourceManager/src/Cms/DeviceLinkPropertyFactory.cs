/*
 * Opens the property dialog for a device-link profile item. Its size depends on two things: the
 * data format kind (ICC profile reference or system DLP) and whether the pointing device is touch.
 * The constructor stores the device id, item and format, sets the title and size, and offers only
 * a Close button. ShowDialog takes the device id from the first DeviceInfo item, builds and loads
 * a model, and creates the view named "DeviceLinkPropertyView" on success. On failure it shows a
 * service-call error and calls CancelOpening.
 */
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// DeviceLinkProperty ダイアログクラインアントファクトリー
    /// </summary>
    public class DeviceLinkPropertyFactory : DialogFactory<DeviceLinkPropertyModel, DeviceLinkPropertyVM, DeviceLinkPropertyView>
    {
        /// <summary>
        /// Both widths are 560. The ICC branch uses DEVICELINKPROFILE_WIDTH and the system DLP
        /// branch uses ICC_WIDTH, so either constant gives the same width.
        /// </summary>
        private const int ICC_WIDTH = 560;                  // ICCプロファイル参照画面　幅
        private const int DEVICELINKPROFILE_WIDTH = 560;    // デバイスリンクプロファイル画面　幅
        private const int ICC_HEIGHT = 340;                 // ICCプロファイル参照画面　高さ
        private const int DEVICELINKPROFILE_HEIGHT = 626;   // デバイスリンクプロファイル画面　高さ
        /// <summary>
        /// Set from the constructor argument but replaced in ShowDialog before the model sees it.
        /// </summary>
        private int _iotId;
        private DeviceLinkProfileItemModel _selectedItem;
        /// <summary>
        /// Chooses the dialog size here and is passed on to the model.
        /// </summary>
        private DeviceLinkProfileModel.CEP_CMYK_DLP_DATA_FORMAT _dataFormatKind;

        /// <summary>
        /// DeviceLinkPropertyUIViewファクトリークラスのコンストラクタ
        /// </summary>
        /// <param name="iotId">デバイスID</param>
        /// <param name="selectedItem">選択アイテム</param>
        public DeviceLinkPropertyFactory(int iotId, DeviceLinkProfileItemModel selectedItem, DeviceLinkProfileModel.CEP_CMYK_DLP_DATA_FORMAT dataFormatKind)
        {
            this._iotId = iotId;
            this._selectedItem = selectedItem;
            this._dataFormatKind = dataFormatKind;
            // 物理的デバイス, ICCプロファイル・デバイスリンクプロファイル リソース文字列取得、設定
            this.Title = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.deviceLink_Property_Page_Title;
            // ICCプロファイル参照
            if (dataFormatKind == DeviceLinkProfileModel.CEP_CMYK_DLP_DATA_FORMAT.CEP_CMYK_DLP_DATA_FORMAT_ICCPROFILE)
            {
                // Touch devices get a fixed, larger size of 750 by 427 in place of the constants.
                if (Framework.SystemConfiguration.Current.PointingDevice == Framework.PointingDeviceType.Touch)
                {
                    this.Width = 750;
                    this.Height = 427;
                }
                else
                {
                    // Non-touch ICC reference: 560 by 340.
                    this.Width = DEVICELINKPROFILE_WIDTH;
                    this.Height = ICC_HEIGHT;
                }
            }
            else if (dataFormatKind == DeviceLinkProfileModel.CEP_CMYK_DLP_DATA_FORMAT.CEP_CMYK_DLP_DATA_FORMAT_SYSTEMDLP)
            {
                // Touch size for system DLP format is 750 by 726.
                if (Framework.SystemConfiguration.Current.PointingDevice == Framework.PointingDeviceType.Touch)
                {
                    this.Width = 750;
                    this.Height = 726;
                }
                else
                {
                    // Non-touch system DLP: 560 by 626.
                    this.Width = ICC_WIDTH;
                    this.Height = DEVICELINKPROFILE_HEIGHT;
                }
            }
            // Reached for every format. A format other than the two tested skips both branches and
            // leaves Width and Height at whatever they were before.
            this.Buttons = (int)DialogViewButtons.Close;
        }

        /// <summary>
        /// ダイアログ表示
        /// </summary>
        /// <param name="callerback">コールバックメソッド</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            if (StartOpening())
            {
                return;
            }

            // Overrides the iotId given to the constructor with the Id of the first DeviceInfo
            // item, cast to int.
            this._iotId = (int)DeviceInfo.Items[0].Id;

            DeviceLinkPropertyModel model = new DeviceLinkPropertyModel(this._iotId, this, this._selectedItem, this._dataFormatKind);
            // Load reports through the callback, so the view is built only after the model has
            // data.
            model.Load((result) =>
            {
                if (result)
                {
                    DeviceLinkPropertyVM viewModel = new DeviceLinkPropertyVM(model);
                    // Unlike the edit factory, this names the view explicitly when creating it.
                    this.CreateDialogView(viewModel, "DeviceLinkPropertyView", callerback);
                }
                else
                {
                    // The error message comes before CancelOpening, and the callback is never
                    // called on this path.
                    Framework.AsyncMessage.ShowErrorMessage(null, "serviceCall_error", new object[] { });
                    this.CancelOpening();
                }
            });
        }

        /// <summary>
        /// ダイアログを表示する
        /// </summary>
        public override void ShowDialog()
        {
            // Stops after StartOpening and builds no model or view.
            if (StartOpening())
            {
                return;
            }
        }
    }
}
