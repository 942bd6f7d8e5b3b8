/*
 * View model for the common print dialog that passes the CommonPrintModel's printer list,
 * selections, tray choice, visibility flags, custom control and auto-close flag through to
 * bindings. Closing has two paths. Cancel sets IsAutoClose and tells the factory that printing has
 * not started. WindowClose, when the window closes, sends the same notice only if IsAutoClose is
 * still false, so a cancelled dialog sends the notice once.
 */
using System;
using System.Windows;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.Printer;
using PS = TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Framework.ViewModels
{
    public class CommonPrintVM : PropsDialogViewModel<CommonPrintModel>
    {
        #region メンバ変数

        // モデル
        private CommonPrintModel _model;
        #endregion

        #region コンストラクタ
        public CommonPrintVM(CommonPrintModel model)
            : base(model)
        {
            _model = model;
        }
        #endregion

        public CommonPrintDialog Factory
        {
            get
            {
                return _model.Factory;
            }
            set
            {
                _model.Factory = value;
            }
        }

        #region プリンター情報表示用変数
        public ObservableCollection<DeviceInfo> IotList
        {
            get
            {
                return _model.IotList;
            }
        }

        public DeviceInfo SelectedPrinterItem
        {
            get { return _model.SelectedPrinterItem; }
            // Writes to the model only when the value differs, so re-selecting the current printer
            // does not run the model's setter.
            set
            {
                if (value != _model.SelectedPrinterItem)
                {
                    _model.SelectedPrinterItem = value;
                }
            }
        }

        /// <summary>
        /// 選択プリンター
        /// </summary>
        public uint SelectedPrinter
        {
            get { return _model.SelectedPrinter; }
            set
            {
                // Same check as SelectedPrinterItem: an unchanged printer number is not written
                // back to the model.
                if (value != _model.SelectedPrinter)
                {
                    _model.SelectedPrinter = value;
                }
            }
        }
        #endregion

        #region 画面表示切り替え用変数
        /// <summary>
        /// プリンター一覧の表示制御
        /// </summary>
        public Visibility IsPrinterShow
        {
            get { return _model.IsPrinterShow; }
            set { _model.IsPrinterShow = value; }
        }

        /// <summary>
        /// 印刷データ保存の表示制御
        /// </summary>
        public Visibility IsSaveShow
        {
            get { return _model.IsSaveShow; }
            set { _model.IsSaveShow = value; }
        }

        /// <summary>
        /// 給紙トレイ名
        /// </summary>
        public FeederTrayListModel FeederTray
        {
            get
            {
                return _model.FeederTray;
            }
            set
            {
                _model.FeederTray = value;
            }
        }

        /// <summary>
        /// 選択トレイ番号(内部で使用されるtray番号)
        /// </summary>
        public uint SelectedTrayNum
        {
            get
            {
                return _model.SelectedTrayNum;
            }
            set
            {
                _model.SelectedTrayNum = value;
            }
        }

        /// <summary>
        /// 選択トレイ名
        /// </summary>
        public FeederTrayItemModel SelectedTrayItem
        {
            get
            {
                return _model.SelectedTrayItem;
            }
            set
            {
                _model.SelectedTrayItem = value;
            }
        }
        #endregion

        /// <summary>
        /// 印刷と保存ボタンの有効/無効
        /// </summary>
        public bool PrintAndSave
        {
            get
            {
                return _model.PrintAndSave;
            }
            set
            {
                _model.PrintAndSave = value;
            }
        }

        /// <summary>
        /// 呼び出され元からのカスタムコントロールの取得
        /// </summary>
        public UserControl CustomControl
        {
            get
            {
                return _model.CustomControl;
            }
            set
            {
                _model.CustomControl = value;
            }
        }

        /// <summary>
        /// 自動でクローズするかどうか
        /// </summary>
        public bool IsAutoClose
        {
            get { return _model.IsAutoClose; }
            set { _model.IsAutoClose = value; }
        }

        public override void Cancel(Action<bool> completed)
        {
            // Set before the notice so that WindowClose, run when the window then closes, skips
            // sending it a second time.
            IsAutoClose = true;
            // SetFactoryPropsにて印刷開始フラグをOFFにする
            PropDict dict = new PropDict();
            dict.Add("IsStartPrint", false);
            this.Factory.SetFactoryProps(null, dict);

            completed(true);
        }

        /// <summary>
        /// Has the EventHandler signature so it can be attached to the window's close event.
        /// </summary>
        public void WindowClose(object sender, EventArgs e)
        {
            // A close by any route other than Cancel lands here and marks printing as not started.
            if (!IsAutoClose)
            {
                // SetFactoryPropsにて印刷開始フラグをOFFにする
                PropDict dict = new PropDict();
                dict.Add("IsStartPrint", false);
                this.Factory.SetFactoryProps(null, dict);
            }
        }
    }
}
