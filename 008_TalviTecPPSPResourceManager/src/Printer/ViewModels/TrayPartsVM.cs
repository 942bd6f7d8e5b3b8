/*
 * Remembers the tray last reported through NotifyStatus and turns it into an image key for the
 * main-unit tray picture. Each report raises a change notification for that key.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Printer.ViewModels
{
    /// <summary>
    /// エンジンタイプ別のミミックを持たないIOTのトレイパーツViewModel（本体トレイのみ）
    /// </summary>
    public class TrayPartsVM : NotificationObject, ITrayPartsVM
    {
        private CommonInfoEnum.COMM_TRAY _selectedTrayNo;

        /// <summary>
        /// 本体トレイの画像キー: TRAY_1～TRAY_3の選択時はその番号、それ以外は"0"
        /// </summary>
        public string IotTraySelect
        {
            get
            {
                switch (_selectedTrayNo)
                {
                    case CommonInfoEnum.COMM_TRAY.TRAY_1:
                    case CommonInfoEnum.COMM_TRAY.TRAY_2:
                    case CommonInfoEnum.COMM_TRAY.TRAY_3:
                        // The key is the enum's numeric value as text, so TRAY_2 yields its
                        // underlying integer as a string.
                        return ((int)_selectedTrayNo).ToString();
                    default:
                        return "0";
                }
            }
        }

        public void NotifyStatus(CommonInfoEnum.COMM_TRAY selectedTray)
        {
            _selectedTrayNo = selectedTray;
            OnPropertyChanged("IotTraySelect");
        }
    }
}
