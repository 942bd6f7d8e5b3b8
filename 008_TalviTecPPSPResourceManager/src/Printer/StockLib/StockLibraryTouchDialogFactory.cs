/*
 * Opens the stock library property dialog in its touch layout through a chain of callbacks. The
 * parent StockLibMgrModel is loaded first, then a StockLibPropCfModel built from it, and the
 * StockLibPropCfVM and its view are created only after both loads succeed. ShowNewDialog stores
 * the new-entry flag that ShowDialog reads, so it must run before ShowDialog when a new entry is
 * wanted.
 */
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Printer.Models;
using TalviTec.PPSP.ResourceManager.Printer.ViewModels;
using TalviTec.PPSP.ResourceManager.Printer.Views;

namespace TalviTec.PPSP.ResourceManager.Printer.StockLib
{
    /// <summary>
    /// 資源ライブラリプロパティ タッチダイアログ ファクトリクラス
    /// </summary>
    public class StockLibraryTouchDialogFactory : DialogFactory<StockLibPropCfModel, StockLibPropCfVM, StockLibPropCfTouchView>
    {
        #region プロパティ

        private StockLibMgrModel _model;
        private StockLibPropCfModel _propCfModel;
        private StockResourceListItemModel _item;
        private bool _bNewFlag;

        #endregion

        #region 初期化

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public StockLibraryTouchDialogFactory(StockResourceListItemModel item, StockLibMgrModel model)
        {
            this._model = model;
            this._item = item;
            // The size is fixed for each factory; neither ShowNewDialog nor ShowDialog changes it.
            this.Width = 850;
            this.Height = 750;
        }

        /// <summary>
        /// 新規ダイアログを起動する
        /// </summary>
        public void ShowNewDialog(bool bNewFlag = false)
        {
            // The flag stays set for later ShowDialog calls until ShowNewDialog is called again.
            this._bNewFlag = bNewFlag;
            ShowDialog();
        }

        #endregion

        #region ダイアログ起動

        /// <summary>
        /// ダイアログ起動
        /// </summary>
        public override void ShowDialog()
        {
            // When StartOpening returns true, nothing is loaded and no view is made.
            if (StartOpening())
            {
                return;
            }

            //親モデルの情報を取得
            _model.Load(result =>
            {
                if (result)
                {
                    if (_bNewFlag)
                    {
                        // With the flag set, the property model is built without an item, and
                        // _item stays null for later openings too.
                        _item = null;
                    }

                    _propCfModel = new StockLibPropCfModel(_item, _model, false);
                    //プロパティモデルの情報を取得
                    _propCfModel.Load(result2 =>
                    {
                        if (result2)
                        {
                            //子（コントローラ）を作る
                            var dataContext = new StockLibPropCfVM(_propCfModel);
                            CreateDialogView(dataContext, "StockLibPropCfView", null, false);
                        }
                        else
                        {
                            CancelOpening();
                        }
                    });
                }
                else
                {
                    // If either load fails, CancelOpening is called and no view is created.
                    CancelOpening();
                }
            });
        }
        #endregion
    }
}
