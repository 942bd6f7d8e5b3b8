using System;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    /// <summary>
    /// 給紙トレイの紙サイズ一覧PropDict
    /// </summary>
    public class CommonPaperSizeList : ObservableCollection<PropDict>
    {
        /// <summary>
        /// PaperSizeChanged event
        ///  PaperSizeの変更を通知するイベント
        /// </summary>
        public event EventHandler PaperSizeChanged;

        /// <summary>
        /// PaperSizeChanged event handlerを発火する
        /// </summary>
        private void RaisePaperSizeChangedEvent()
        {
            EventHandler handler = PaperSizeChanged;
            if (handler != null)
            {
                EventArgs e = new EventArgs();
                handler(this, e);
            }
        }

        #region Constructor and properties

        public uint IotId { get; private set; }

        /// <summary>
        /// 新しいインスタンスを作成する
        /// </summary>
        /// <param name="iotId"></param>
        private CommonPaperSizeList(uint iotId)
        {
            Logger.Debug("creating CommonPaperSizeList: iotId={0}", iotId);

            //サーバ内で保持しているマスターを更新した際に送信される
            this.IotId = iotId;

            // The server notice handler is only registered outside the design tool.
            if (!TalviTec.PPSP.Portability.Helper.DesignerProperties.IsInDesignTool)
            {
                ServiceLocator.Event.AddEventHandler("PaperSize_Refresh",
                    paperSizeRefreshEventReceived);
            }
        }

        private static ObservableCollection<CommonPaperSizeList> _instances;

        /// <summary>
        /// One instance per device is built on the first call, in DeviceInfo.Items order, and later
        /// calls reuse them.
        /// </summary>
        public static CommonPaperSizeList GetInstance(uint iotId)
        {
            if (_instances == null)
            {
                _instances = new ObservableCollection<CommonPaperSizeList>();
                int numOfDevices = DeviceInfo.Items.Count;
                for (int i = 0; i < numOfDevices; i++)
                {
                    uint iotIdx = DeviceInfo.Items[i].Id;
                    _instances.Add(new CommonPaperSizeList(iotIdx));
                }
            }
            // The index is iotId minus one, so device ids must be numbered from 1 in the order of
            // DeviceInfo.Items; an id of 0 or one past the count throws.
            return _instances[(int)iotId - 1];
        }
        #endregion

        /// <summary>
        /// 初期化を行う
        /// </summary>
        public void Load(Action<bool> completed)
        {
            ServiceLocator.Printer.GetPaperSizeInfoList(
                IotId,
                (array) =>
                {
                    if (array != null)
                    {
                        // A null result leaves the current list untouched; a result whose item is
                        // null empties it.
                        this.Clear();
                        if (array.item != null)
                        {
                            foreach (PropDict item in array.item)
                            {
                                Add(item);
                            }
                        };
                    }
                    Logger.Debug("paper size list loaded");

                    if (completed != null)
                    {
                        completed(true);
                    }
                    // PaperSizeChanged is raised even when the server returned null, after the
                    // completed callback.
                    RaisePaperSizeChangedEvent();
                });
        }

        /// <summary>
        /// Fills the list the same way Load does, but raises no PaperSizeChanged event.
        /// </summary>
        public void Initialize(PropArray array)
        {
            if (array != null)
            {
                this.Clear();
                if (array.item != null)
                {
                    foreach (PropDict item in array.item)
                    {
                        Add(item);
                    }
                };
            }
        }

        /// <summary>
        /// 紙サイズ一覧変更通知受信ハンドラ
        /// </summary>
        /// <param name="e"></param>
        private void paperSizeRefreshEventReceived(ServerEventArgs e)
        {
            Logger.Info("paper size list changed");

            // Each refresh notice reloads the whole list from the server.
            Load(null);
        }
    }
}
