/*
 * Fills the list of calibrations that can be assigned to paper by asking ResourceProxy for the
 * calibration file list under IotId 1, then rebuilding the items from the reply.
 */
namespace TalviTec.PPSP.ResourceManager.Printer.Models
{
    using System;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.PrintService;

    /// <summary>
    /// 用紙に割り当てられるキャリブレーションの一覧。
    /// </summary>
    public class StockCalibListModel : ListModel<StockCalibListItemModel>
    {
        private uint _iotId = 1;

        public override void LoadAsync(Action<bool> completed)
        {
            PropDict req = new PropDict();
            req.Add<uint>("IotId", _iotId);

            ResourceProxy.GetCalibFileList(req, (result, arry) =>
            {
                // On failure the existing items stay as they were and completed receives false.
                if (result != ResourceResult.OK)
                {
                    if (completed != null)
                    {
                        completed(false);
                    }
                    return;
                }

                // Clearing happens only after a successful reply, so a null item array gives an
                // empty list that is still reported as success.
                this.Clear();
                if (arry.item != null)
                {
                    foreach (PropDict s in arry.item)
                    {
                        this.Add(new StockCalibListItemModel(s));
                    }
                }

                if (completed != null)
                {
                    completed(true);
                }
            });
        }
    }
}
