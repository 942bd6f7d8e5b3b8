using System;
using System.Linq;

using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    /// <summary>
    /// PaperSourceインターフェイスのリストモデル
    /// プリンタコントローラから給紙トレイを取得して、TrayItemへ格納する
    /// </summary>
    public class PaperSourceListModel : ListModel<IPaperSource>
    {
        #region Constructor and properties

        private bool _isInitialized = false;

        public uint IotId
        {
            get;
            private set;
        }

        /// <summary>
        /// Subscribes to this device's feeder notices, so the list also refreshes whenever the
        /// feeder information changes after the first load.
        /// </summary>
        public PaperSourceListModel(uint iotId)
        {
            this.IotId = iotId;
            CommonFeederInfoList cfList = CommonFeederInfoList.GetInstance(iotId, false);
            cfList.FeederChanged += PaperSourceListModel_FeederChanged;
        }

        /// <summary>
        /// Merges the feeder entries into the list, matching on SourceType: an existing item is
        /// refreshed in place, a new type is appended, and items are never removed here.
        /// </summary>
        private void _UpdateItems()
        {
           
            var cfList = CommonFeederInfoList.GetInstance(IotId, false);
            DeviceInfo device = DeviceInfo.FindDeviceById(IotId);

            foreach (PropDict propDict in cfList)
            {
                // weight range not supported case
                if (device.IsMediaWeightRangeSupported == false)
                {
                    // For a device without weight range support, each entry's Weight is forced to
                    // CONTROLLED before the tray item is built from it.
                    propDict.Set<CommonInfoEnum.COMM_MEDIA_WEIGHT>("Weight", CommonInfoEnum.COMM_MEDIA_WEIGHT.CONTROLLED);
                }


                var newItem = new FeederTrayItemModel(propDict, device.EngineType);
                // Entries that the derived filter hides are skipped before matching, so they are
                // neither added nor refreshed.
                if (!IsVisibleItem(newItem))
                    continue;
                
                var oldItem = this.Where((x) => x.SourceType == newItem.SourceType).FirstOrDefault();
                
                if (oldItem != null)
                {
                    // 同じタイプを持つTrayItemが既に存在する場合はRefreshする
                    ((FeederTrayItemModel)oldItem).Refresh(propDict);
                }else{
                    // 存在しない場合は末尾に追加する
                    this.Add(newItem);
                }
            }
        }

        private void PaperSourceListModel_FeederChanged(object sender, EventArgs e)
        {
           
            _UpdateItems();
            // EditItemModelList runs once, on the first update that leaves at least one item,
            // whether that comes from a notice or from LoadAsync.
            if (_isInitialized == false && this.Count > 0)
            {
                _isInitialized = true;
                EditItemModelList();                
            }

          
        }

        /// <summary>
        /// プリンタコントローラの給紙トレイ情報を読み込む
        /// </summary>
        /// <param name="completed"></param>
        public override void LoadAsync(Action<bool> completed)
        {
            // Runs synchronously, so the completed callback fires after the merge and before the
            // one-time edit.
            _UpdateItems();
            if (completed != null)
            {
                completed(true);
            }
            if (_isInitialized == false && this.Count > 0)
            {
                _isInitialized = true;
                EditItemModelList();                
            }
        }

        /// <summary>
        /// 指定した給紙トレイを表示する必要があるか
        /// </summary>
        /// <param name="trayItem"></param>
        /// <returns></returns>
        public virtual bool IsVisibleItem(FeederTrayItemModel trayItem)
        {
            return true;
        }
        /// <summary>
        /// 給紙トレイの編集
        /// </summary>
        public virtual void EditItemModelList()
        {
            
        }
        #endregion
    }
}
