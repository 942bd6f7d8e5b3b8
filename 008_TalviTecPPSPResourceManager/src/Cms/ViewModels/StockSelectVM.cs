using System;
using System.ComponentModel;
using System.Windows.Controls;

using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Printer.Models;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// 用紙選択画面のビューモデル
    /// </summary>
    public class StockSelectVM : PropsDialogViewModel<PropsDialogModel>
    {
        #region フィールド
        private const string NONE = "0";
        private StockSelectModel _model;
        private DelegateCommand<StockSelectVM> _redisplayCommand;
        #endregion

        public StockSelectVM(StockSelectModel model) : base(model)
        {
            _model = model;
            _redisplayCommand = new DelegateCommand<StockSelectVM>(this.RedisplayExecute, this.RedisplayCanExecute);

            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += DependentPropertyChanged;
        }

        private void DependentPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
        }

        #region プロパティ
        public DataGridSelectionMode SelectionMode
        {
            get { return DataGridSelectionMode.Single; }
        }

        public StockLibMgrListModel StockList
        {
            get { return _model.StockList; }
            set { _model.StockList = value; }
        }

        [DependentProperty("StockList")]
        public string StockListCount
        {
            get
            {
                // A null list shows a count of "0" instead of throwing.
                if (StockList != null)
                {
                    return string.Format(ApplicationStrings.qwert_name_nums, StockList.Count.ToString());
                }
                return string.Format(ApplicationStrings.qwert_name_nums, "0");
            }
        }

        public StockResourceListItemModel StockListSelect
        {
            get { return _model.StockListSelect; }
            set { _model.StockListSelect = value; }
        }
        #endregion

        public DelegateCommand<StockSelectVM> RedisplayCommand
        {
            get { return _redisplayCommand; }
        }

        public void RedisplayExecute(object parameter)
        {
            // The completion result is ignored, so a failed reload leaves the previous list
            // without any message.
            _model.Load((completed) => { });
        }

        public bool RedisplayCanExecute(object parameter)
        {
            // Reloading is always allowed.
            return true;
        }
    }
}
