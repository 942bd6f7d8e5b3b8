/*
 * Holds the user's choice between a visual check and a data check of a calibration print, and runs
 * that check when the dialog is applied. Load only reports success, so the dialog opens with
 * ConfirmType at its default of "0" (visual). Apply either opens the print-confirm dialog
 * directly, or first asks ResourceProxy for the LUT's measuring device and opens the creation
 * dialog that fits that device. Each branch, once its child dialog calls back, reports completion
 * and then hands a file name to the owning CalibConfirmFactory through SetFactoryProps.
 */
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.ResourceManager.ResourceSet;
using TalviTec.PPSP.ResourceManager.ResourceSet.Models;
using TalviTec.PPSP.ResourceManager.ResourceSet.ViewModels;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// 校正用プリント確認ビュー表示用情報クラス
    /// </summary>
    public class CalibConfirmModel : PropsDialogModel
    {
        /// <summary>
        /// The calibration confirm factory
        /// </summary>
        public CalibConfirmFactory _factory;

        /// <summary>
        /// The 校正用プリント確認のタイプ列挙型
        /// </summary>
        private enum CALIB_CONFIRM_TYPE : uint
        {
            /// <summary>
            /// The visually
            /// </summary>
            VISUALLY = 0,  // 目視確認
            /// <summary>
            /// The data
            /// </summary>
            DATA = 1,  // データ確認
        }

        /// <summary>
        /// The calibration file item model
        /// </summary>
        private CalibFileItemModel _selectedItem;

        /// <summary>
        /// The device identifier
        /// </summary>
        private uint _iotId = TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].Id;

        /// <summary>
        /// 印刷するデバイスのIP
        /// </summary>
        private string _printer = string.Empty;

        /// <summary>
        /// 校正用プリント確認のタイプ
        /// </summary>
        private string _confirmType = ((uint)CALIB_CONFIRM_TYPE.VISUALLY).ToString();

        /// <summary>
        /// Initializes a new instance of the <see cref="CalibConfirmModel"/> class.
        /// </summary>
        /// <param name="selectedItem">Selected item</param>
        /// <param name="printer">Printer</param>
        /// <param name="iotId">Iot ID</param>
        /// <param name="factory">Factory</param>
        public CalibConfirmModel(CalibFileItemModel selectedItem, string printer, uint iotId, CalibConfirmFactory factory)
        {
            // The device ID, printer and selected file are stored here because both Apply branches
            // pass them on to the child dialogs.
            this._iotId = iotId;
            // The owning factory is kept so each branch can return the resulting file name to it.
            this._factory = factory;
            this._selectedItem = selectedItem;
            this._printer = printer;
        }

        /// <summary>
        /// Gets/Sets Confirm Type
        /// </summary>
        public string ConfirmType
        {
            get
            {
                return this._confirmType;
            }

            set
            {
                this._confirmType = value;
                // Raises the change notice so the bound view follows the selection.
                this.OnPropertyChanged("ConfirmType");
            }
        }

        #region implementation of PropsDialogModel

        /// <summary>
        /// Method of initialize, called when the view enter.
        /// </summary>
        /// <param name="completed">The completion status.</param>
        public override void Load(Action<bool> completed)
        {
            // Nothing is fetched on open, so the dialog can always be shown.
            completed(true);
        }

        /// <summary>
        /// Apply the dialog values to caller.
        /// </summary>
        /// <param name="completed">The completion status.</param>
        public override void Apply(Action<bool> completed)
        {
            // This is a plain string comparison against "0", so only exactly "0" takes the visual
            // branch. Any other value, including an empty string, takes the data branch.
            if (ConfirmType.Equals(((uint)CALIB_CONFIRM_TYPE.VISUALLY).ToString()))
            {
                // 目視確認時
                CalibConfirmPrintFactory factory = new CalibConfirmPrintFactory(this._selectedItem, this._printer, this._iotId);
                // Completion is only signalled from inside the callback, so Apply stays pending
                // until the print-confirm dialog answers. Its first callback argument is the one
                // passed on as the file name.
                factory.ShowDialog((fileName, result) =>
                    {
                        completed(true);
                        // This runs after completed(true), so the owner receives the file name
                        // once this dialog has already reported success.
                        this._factory.SetFactoryProps(null, fileName);
                    });
            }
            else
            {
                // データ確認時
                int MesDevice = 1;
                // The request names the device, the selected file as the LUT, and the current stat
                // mode read from AppSettings.
                PropDict requestDictMes = new PropDict();
                requestDictMes.Add("IotId", this._iotId);
                requestDictMes.Add("lutName", this._selectedItem.FileName);
                requestDictMes.Set("StatMode", (uint)AppSettings.Current.CurrentStatMode);


                //  MES装置IDの取得
                ResourceProxy.GetUICalibLutInfo(requestDictMes, (ret, dict) =>
                {
                    // Both an OK result and a non-null dictionary are needed. Otherwise the
                    // failure path runs, and no child dialog opens.
                    if (ret == ResourceResult.OK && dict != null)
                    {
                        MesDevice = dict.Get<int>("mesDeviceId");

                        // The device ID read from the reply picks the creation dialog. Every
                        // branch passes false, the colour-density acquisition mode, the same
                        // device, printer and file name, and false again.
                        switch (MesDevice)
                        {
                            // FWA系
                            case (int)CEPCalibSeqStructures.CEP_MEASURETOOL.FWA_INBK:
                            case (int)CEPCalibSeqStructures.CEP_MEASURETOOL.FWA_EPCH:
                                // Both FWA device IDs share this dialog, created with
                                // CALIB_TYPE.FWA.
                                CalibFWACreationFactory factory = new CalibFWACreationFactory(false, CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_PRN_COLOR_DENSITY_ACQ, this._iotId, this._printer, CALIB_TYPE.FWA, this._selectedItem.FileName, false);
                                // In these creation dialogs it is the second callback argument
                                // that is returned to the owner as the file name.
                                factory.ShowDialog((result, fileName) =>
                                        {
                                            completed(true);
                                            this._factory.SetFactoryProps(null, fileName);
                                        });
                                break;

                            // Platen系
                            case (int)CEPCalibSeqStructures.CEP_MEASURETOOL.PLATEN_INBK:
                            case (int)CEPCalibSeqStructures.CEP_MEASURETOOL.PLATEN_DCLR:
                            case (int)CEPCalibSeqStructures.CEP_MEASURETOOL.PLATEN_SKSM:
                            case (int)CEPCalibSeqStructures.CEP_MEASURETOOL.PLATEN_MATT:
                                // The four Platen device IDs share this dialog, created with
                                // CALIB_TYPE.PLATEN.
                                CalibPlatenCreationFactory factoryPlaten = new CalibPlatenCreationFactory(false, CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_PRN_COLOR_DENSITY_ACQ, this._iotId, this._printer, CALIB_TYPE.PLATEN, this._selectedItem.FileName, false);
                                factoryPlaten.ShowDialog((result, fileName) =>
                                        {
                                            completed(true);
                                            this._factory.SetFactoryProps(null, fileName);
                                        });
                                break;

                            // ACQS系
                            case (int)CEPCalibSeqStructures.CEP_MEASURETOOL.CALIB_MEASURETOOL_ACQS_INTERNAL:
                                // Only the internal ACQS device ID reaches this dialog.
                                CalibACQSCreationFactory factoryAcqs = new CalibACQSCreationFactory(false, CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_PRN_COLOR_DENSITY_ACQ, this._iotId, this._printer, CALIB_TYPE.ACQS, this._selectedItem.FileName, false);
                                factoryAcqs.ShowDialog((result, fileName) =>
                                        {
                                            completed(true);
                                            this._factory.SetFactoryProps(null, fileName);
                                        });
                                break;

                            // ACQP系
                            default:
                                // Any device ID not listed above lands here, including values this
                                // switch does not name. This constructor takes no CALIB_TYPE
                                // argument.
                                CalibCreationFactory creationFactory = new CalibCreationFactory(false, CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_PRN_COLOR_DENSITY_ACQ, this._iotId, this._printer, this._selectedItem.FileName, false);
                                creationFactory.ShowDialog((creationResult, fileName) =>
                                {
                                    completed(true);
                                    this._factory.SetFactoryProps(null, fileName);
                                });
                                break;
                        }
                    }
                    else
                    {
                        // The failure is reported before the log entry and the error message are
                        // shown.
                        completed(false);
                        // 失敗した場合はエラー
                        Logger.Error("Confirm calib failed: result={0}", ret);
                        // The message key is looked up as a resource string rather than shown as
                        // text.
                        AsyncMessage.ShowErrorMessage(null, "calibConfirm_checkData_error");
                    }
                });
            }
        }
        #endregion
    }
}
