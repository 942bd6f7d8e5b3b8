/*
 * Holds the calibration dialog state for the first device in DeviceInfo and loads that printer's
 * calibration file list. The constructor takes IotId and Printer from DeviceInfo.Items[0]. Load
 * then reads the engine type by that IotId and, unless the device uses continuous sheets, asks
 * ResourceProxy for the file list. It fills FileList and reports success or failure through the
 * completed callback. Apply does nothing except report success.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Views;

using UPRTStructures = TalviTec.PPSP.Services.UPRTStructuresEnum;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public class CalibrationModel : PropsDialogModel
    {
        #region fields
        /// <summary>
        /// Bound views keep this same instance, because Load clears and refills it rather than
        /// replacing it.
        /// </summary>
        ObservableCollection<CalibFileItemModel> _fileList = new ObservableCollection<CalibFileItemModel>();
        UPRTStructures.UPD_ENGINE _engineType = UPRTStructures.UPD_ENGINE.EPCH;
        #endregion fields

        public CalibrationModel()
        {
            // DeviceInfo.Items must hold at least one device, since both values come from its
            // first entry.
            this.IotId = DeviceInfo.Items[0].Id;
            this.Printer = DeviceInfo.Items[0].DisplayName;
        }

        #region bind property

        /// <summary>
        /// Target printer¼«Ê°¬¯?
        /// </summary>
        public uint IotId { get; set; }

        /// <summary>
        /// Target printer
        /// </summary>
        public string Printer { get; set; }

        /// <summary>
        /// ?Cút¸ÆCalibrationtÌtiXg
        /// </summary>
        public ObservableCollection<CalibFileItemModel> FileList
        {
            get
            {
                // Returns the existing collection and creates a new one only if the field is null.
                return _fileList = _fileList ?? new ObservableCollection<CalibFileItemModel>();
            }
        }

        public FeederTrayListModel TrayList
        {
            // Reads DeviceInfo.Items[0] on every get and caches nothing. It does not look up the
            // device that matches IotId.
            get
            {
                // ?Ý¢DeviceInfottBgpOK
                return DeviceInfo.Items[0].FeederTrays;
            }
        }

        public UPRTStructures.UPD_ENGINE EngineType
        {
            get { return this._engineType; }
            set { this._engineType = value; OnPropertyChanged("EngineType"); }
        }
        #endregion bind property

        #region PropsDialogViewModel method
        /// <summary>
        /// ¬®¹Ì[hÜ½CðÏKvÈî?æ¾·éB
        /// </summary>
        /// <param name="completed">[ho?èIè?pR[obNêÈ¢</param>
        public override void Load(Action<bool> completed)
        {
            // Looks the device up by IotId, while the continuous-sheet check below reads Items[0].
            // Both refer to the same device only as long as IotId keeps the value set in the
            // constructor.
            EngineType = DeviceInfo.FindDeviceById(this.IotId).EngineType;

            PropDict param = new PropDict();
            param.Add<uint>("IotId", this.IotId);

            // For a continuous-sheet device no list is requested, completed(true) runs at once,
            // and FileList keeps whatever it held before.
            if (DeviceInfo.Items[0].IsContinuousSheet == true)
            {
                // A5p[Ö¢VVÒúÍÆ£¢?pR[u·é
                completed(true);
            }
            else
            {
                // completed is invoked from inside this callback, on whichever branch the result
                // takes.
                ResourceProxy.GetCalibFileList(param, (result, arry) =>
                {
                    if (result == ResourceResult.OK)
                    {
                        // Rrg?Cút¸ÆCalibrationtÌÌ?üC¹Ì¸ftHÉÝèjt@C¬X±ðûgpÅ«é?
                        FileList.Clear();
                        if (arry.item != null)
                        {
                            // arry.item must be an object[] whose elements are PropDict. Each
                            // element is wrapped in a CalibFileItemModel, so an empty array leaves
                            // FileList empty but still signals the change.
                            foreach (PropDict s in arry.item)
                            {
                                FileList.Add(new CalibFileItemModel(s));
                            }
                        }

                        this.OnPropertyChanged("FileList");

                        // Load¢¢I¹·é
                        completed(true);
                    }
                    else
                    {
                        // ?Cút¸ÆCalibrationtÌÌæ¾Éèpé¢ôEñð°¢½é?AûgpÅ«»¤É
                        // ¤C]Åævs"Cancel"Åê¼ÌÁÆé
                        // ?úpæ¾-èú¸(Location=Progress)
                        this.OnPropertyChanged("FileList");
                        // On failure FileList is not cleared, so entries from an earlier
                        // successful Load stay in place. The result code is logged, an error
                        // message is shown by its resource key, and completed receives false.
                        Logger.Error("Calibrationget calib file list failed by Other from {0}", result);
                        AsyncMessage.ShowErrorMessage(null, "calib_getList_error");

                        // Load¢¹Âðsñ
                        completed(false);
                    }
                });
            }
        }

        /// <summary>
        /// Load®¹O?æs¤¶Æ?·éB
        /// </summary>
        /// <param name="completed"></param>
        /// <remarks>V?Ï§¤ÉI</remarks>
        public override void Apply(Action<bool> completed)
        {
            // Apply¢Ñfl?AôTdÈ¢·éB
            // ?¨Ù|[UVÆóÂ?ÉééDí§¢?ÝèÍKvª³¢Cðs¤Rh¸
            // Apply{^üIpslaAº¸µÄûªáÈ¢iôãLÉIÁÄé¹Æ¢¢j

            completed(true);
        }
        #endregion PropsDialogViewModel method
    }
}
