using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    public class AutoTrayListModel : PaperSourceListModel
    {
        public AutoTrayListModel(uint id)
            : base(id)
        {
        }

        public override void EditItemModelList()
        {
            // Insert at 0 puts the plain tray entry ahead of the base list, while the manual and
            // auto entries go at the end.
            Insert(0, new PaperSourceItemModel(CommonInfoEnum.COMM_TRAY.TRAY));
            Add(new PaperSourceItemModel(CommonInfoEnum.COMM_TRAY.MANUAL_TRAY));
            Add(new PaperSourceItemModel(CommonInfoEnum.COMM_TRAY.AUTO_TRAY));
            // The stock library and custom stock choices, which PaperTrayCommand opens.
            Add(new PaperSourceItemModel(CommonInfoEnum.COMM_TRAY.CUSTOM_PARAMETER));
            Add(new PaperSourceItemModel(CommonInfoEnum.COMM_TRAY.OTHER_TRAY_1));

            // オートでは ラージ.フィーダーとフィニッシャー.トレイは除外
        }

        public override bool IsVisibleItem(FeederTrayItemModel trayItem)
        {
            // Large feeder and finisher trays never appear in the auto list; every other source
            // type is shown.
            if (trayItem.SourceType == CommonInfoEnum.COMM_TRAY.LIF || trayItem.SourceType == CommonInfoEnum.COMM_TRAY.FINISHER_TRAY)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

    }
}
