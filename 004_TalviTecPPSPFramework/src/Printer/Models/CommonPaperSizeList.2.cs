/*
 * Keeps one paper size list per device, loaded from the printer service and reloaded whenever the
 * server raises a PaperSize_Refresh event. GetInstance builds every list at once on its first
 * call, one per entry in DeviceInfo.Items, and then looks lists up by position. Load replaces the
 * contents asynchronously, then reports completion and raises PaperSizeChanged.
 */
using System;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    /// <summary>
    /// IOT モードによる用紙一覧
    /// </summary>
    public class CommonPaperSizeList : ObservableCollection<PropDict>
    {
        /// <summary>
        /// モード取得時のIOTID
        /// </summary>
        public uint IotId { get; private set; }

        /// <summary>
        /// 指定したIOTの用紙一覧を生成する。
        /// </summary>
        /// <param name="iotId">IotId 番号</param>
        private CommonPaperSizeList(uint iotId)
        {
            Logger.Debug("creating CommonPaperSizeList: iotId={0}", iotId);
            this.IotId = iotId;

            // Outside the design tool each list subscribes to the same refresh event, so every
            // list reloads on every refresh.
            if (!PPSP.Portability.Helper.DesignerProperties.IsInDesignTool)
            {
                ServiceLocator.Event.AddEventHandler("PaperSize_Refresh", paperSizeRefreshEventReceived);
            }
        }

        public event EventHandler PaperSizeChanged;

        private void RaisePaperSizeChangedEvent()
        {
            EventHandler handler = this.PaperSizeChanged;
            if (handler != null)
            {
                EventArgs e = new EventArgs();
                handler(this, e);
            }
        }


        /// <summary>
        /// シングルトンを取得
        /// </summary>
        /// <param name="iotId"></param>
        /// <returns></returns>
        public static CommonPaperSizeList GetInstance(uint iotId)
        {
            // The device set is read only once; devices added to DeviceInfo.Items later get no
            // list.
            if (_instances == null)
            {
                _instances = new ObservableCollection<CommonPaperSizeList>();
                for (int i = 0, end = DeviceInfo.Items.Count; i < end; i++)
                {
                    uint id = DeviceInfo.Items[i].Id;
                    _instances.Add(new CommonPaperSizeList(id));
                }
            }
            // Ids are treated as 1-based positions: id 1 returns the first list and id 3 the
            // third, while id 0 gives index -1 and throws.
            return _instances[(int)iotId - 1];
        }


        /// <summary>
        /// シングルトンの入れ物
        /// </summary>
        private static ObservableCollection<CommonPaperSizeList> _instances;


        /// <summary>リストのロード
        /// </summary>
        /// <param name="completed">用紙情報リストのロード完了時のハンドラ</param>
        public void Load(Action<bool> completed)
        {
            ServiceLocator.Printer.GetPaperSizeInfoList(this.IotId, array =>
            {
                // A null result leaves the current items untouched; a result whose item array is
                // null empties the list.
                if (array != null)
                {
                    this.Clear();
                    if (array.item != null)
                    {
                        foreach (PropDict dict in array.item)
                            this.Add(dict);
                    }
                }
                Logger.Debug("paper size list loaded");

                // Completion is always reported as true and the change event always fires, even
                // when the result was null.
                if (completed != null)
                    completed(true);

                RaisePaperSizeChangedEvent();
            });
        }

        private void paperSizeRefreshEventReceived(ServerEventArgs e)
        {
            Logger.Info("paper size list changed");
            this.Load(null);
        }


    }
}
