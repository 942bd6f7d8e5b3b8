using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.ResourceManager.Printer.Models;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// StockSelect Model
    /// </summary>
    public class StockSelectModel : PropsDialogModel
    {
        #region Private Members
        /// <summary>
        /// Factory
        /// </summary>
        StockSelectFactory _factory;

        /// <summary>
        /// Stock List
        /// </summary>
        StockLibMgrListModel _stockList = new StockLibMgrListModel();

        /// <summary>
        /// CalibrationList
        /// </summary>
        StockCalibListModel _calibrationList = new StockCalibListModel();

        /// <summary>
        /// StockListSelect
        /// </summary>
        StockResourceListItemModel _stockListSelect;
        #endregion

        #region Constructor
        /// <summary>
        /// StockSelectModel
        /// </summary>
        /// <param name="factory">Factory</param>
        public StockSelectModel(StockSelectFactory factory)
        {
            this.Factory = factory;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Factory
        /// </summary>
        public StockSelectFactory Factory
        {
            get { return _factory; }
            set { _factory = value; }
        }

        /// <summary>
        /// Stock List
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
        /// CalibrationList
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
        /// StockListSelect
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
        #endregion

        #region Public Methods

        /// <summary>
        /// Load
        /// </summary>
        /// <param name="completed">Completed Callback</param>
        public override void Load(Action<bool> completed)
        {
            // LoadAsync calls completed itself, so Load finishes when the stock list has loaded.
            StockList.LoadAsync(completed);
        }

        /// <summary>
        /// Apply
        /// </summary>
        /// <param name="completed">Completed Callback</param>
        public override void Apply(Action<bool> completed)
        {
            // With no factory, neither branch runs and completed is never called.
            if (null != _factory)
            {
                if (null != StockListSelect)
                {
                    // The stock name is passed to the factory as the selection result.
                    string pah = StockListSelect.StockName;
                    _factory.SetFactoryProps(null, pah);
                    completed(true);
                }
                else
                {
                    // Without a selected stock the dialog is not completed, and the operator is
                    // warned instead.
                    AsyncMessage.ShowWarningMessage(null, 1, "outputProfile_import_notSelect");
                    completed(false);
                }
            }
        }
        #endregion
    }
}
