using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Printer.ViewModels
{
    /// <summary>
    /// IOTのミミック（トレイパーツ）のViewModel
    /// </summary>
    public interface ITrayPartsVM
    {
        /// <summary>
        /// 選択トレイを通知する
        /// </summary>
        void NotifyStatus(CommonInfoEnum.COMM_TRAY selectedTray);
    }
}
