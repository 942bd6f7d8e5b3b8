/*
 * Backs a paper stock picker. Load fills StockList asynchronously, the view binds StockListSelect
 * to the user's choice, and Apply passes the chosen stock name to the factory. StockList,
 * CalibrationList and StockListSelect raise change notifications when replaced; Factory does not.
 */
using System;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.ResourceManager.Printer.Models;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// 用紙リソース選択画面モデル
    /// </summary>
    public class StockSelectModel : PropsDialogModel
    {
        /// <summary>
        /// Both lists start as empty instances so that bindings have a target before Load runs.
        /// Only StockList is filled by Load.
        /// </summary>
        private StockLibMgrListModel _stockList = new StockLibMgrListModel();
        private StockCalibListModel _calibrationList = new StockCalibListModel();
        private StockResourceListItemModel _stockListSelect;
        private StockSelectFactory _factory;

        /// <summary>
        /// コンストラクター
        /// </summary>
        /// <param name="factory">データ設定元工場</param>
        public StockSelectModel(StockSelectFactory factory)
        {
            // Stored through the property; Apply reads the same value through _factory.
            Factory = factory;
        }

        /// <summary>
        /// データ設定元用紙リソース選択画面工場プロパティ
        /// </summary>
        public StockSelectFactory Factory
        {
            get
            {
                return _factory;
            }
            set
            {
                _factory = value;
            }
        }

        /// <summary>
        /// 中断ライブラリリストリソース情報
        /// </summary>
        public StockLibMgrListModel StockList
        {
            get
            {
                return _stockList;
            }
            set
            {
                _stockList = value;
                OnPropertyChanged("StockList");
            }
        }

        /// <summary>
        /// キャリブレーション済み用紙リスト情報
        /// </summary>
        public StockCalibListModel CalibrationList
        {
            get
            {
                return _calibrationList;
            }
            set
            {
                _calibrationList = value;
                OnPropertyChanged("CalibrationList");
            }
        }

        /// <summary>
        /// ストックリスト選択リソース情報
        /// </summary>
        public StockResourceListItemModel StockListSelect
        {
            get
            {
                return _stockListSelect;
            }
            set
            {
                _stockListSelect = value;
                OnPropertyChanged("StockListSelect");
            }
        }

        /// <summary>
        /// データ読み込み
        /// </summary>
        /// <param name="completed">コールバック</param>
        public override void Load(Action<bool> completed)
        {
            // The callback passes the list's load result straight through.
            StockList.LoadAsync(result =>
            {
                completed(result);
            });
        }

        /// <summary>
        /// データ適用
        /// </summary>
        /// <param name="completed">コールバック</param>
        public override void Apply(Action<bool> completed)
        {
            // Apply acts only when a factory is set.
            if (_factory != null)
            {
                if (StockListSelect != null)
                {
                    string stockName = StockListSelect.StockName;
                    // The first argument is always null; only the stock name is handed to the
                    // factory.
                    _factory.SetFactoryProps(null, stockName);
                    completed(true);
                }
                else
                {
                    // With no selection, a warning is shown and false is returned, so nothing
                    // reaches the factory.
                    AsyncMessage.ShowWarningMessage(null, AsyncMessageButtonType.OK, "outputProfile_import_notSelect");
                    completed(false);
                }
            }
        }
    }
}
