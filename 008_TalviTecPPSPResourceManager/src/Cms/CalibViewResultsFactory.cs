/*
 * Builds and shows the calibration-results dialog. The constructor fixes the size from the market
 * region and calib mode. It also sets the title and buttons from the mode: mode 8 shows OK only,
 * and other modes show Create (the relabelled OK) and Cancel, with a Validate or Repeat label
 * chosen by the round number. ShowDialog(callback) loads the model asynchronously; on success it
 * builds the view model, attaches the extra buttons and creates the view, and on failure it logs
 * and cancels opening. The nested command classes close the dialog window and report the pressed
 * button through SetFactoryProps.
 */
using System;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// 画質調整結果表示ダイアログファクトリ
    /// </summary>
    public class CalibViewResultsFactory : DialogFactory<CalibViewResultsModel, CalibViewResultsVM, CalibViewResultsView>
    {
        // ダイアログ高さ 
        private const int DIALOG_HEIGHT = 825;
        /// <summary>
        /// Reduced height, used only outside the Normal market region when the calib mode is 6 or
        /// 4.
        /// </summary>
        private const int DIALOG_HEIGHT_IBG = 580;
        // ダイアログ幅 
        private const int DIALOG_WIDTH = 745;

        /// <summary>"-"</summary>
        private const string HYPHEN = "-";  // Hyphen
        /// <summary>" "</summary>
        private const string SPACE = " "; // Space
        #region メンバー変数

        /// <summary>選択ファイルボックス番号</summary>
        private uint _fbNum = 0;
        /// <summary>プロパティ情報</summary>
        private PropDict _props = new PropDict();
        /// <summary>IOT-ID</summary>
        private uint _iotId = 1;
        /// <summary>CalibMode IOT_ID=1時は常に4</summary>
        private uint _calibMode = 4;
        /// <summary>[Validate]/[Repeat]ボタンの表示名（モード8では表示しない）</summary>
        private string _repeatTitle;
        #endregion

        # region 初期化処理
        /// <summary>
        /// 初期化処理
        /// <param name="iotId">iotId</param>
        /// <param name="props">プロパティ情報</param>
        /// <param name="fbNum">ラウンド</param>
        /// <param name="calibModeId">calibMode</param>
        /// </summary>
        public CalibViewResultsFactory(uint iotId, PropDict props, uint fbNum, uint calibModeId)
        {
            // 通常市場以外で CalibMode が 6 または 4 のとき、ダイアログ高さを小さくする。
            if (SystemConfiguration.Current.MarketRegion != MarketRegionType.Normal)
            {
                // Example: in a non-Normal region, mode 4 gives height 580 and mode 8 gives 825;
                // in the Normal region every mode gets 825.
                if (calibModeId == 6 || calibModeId == 4)
                {
                    Height = DIALOG_HEIGHT_IBG;
                }
                else
                {
                    Height = DIALOG_HEIGHT;
                }
            }
            else
            {
                Height = DIALOG_HEIGHT;
            }
            Width = DIALOG_WIDTH;
            // CalibModeを変更したのはインストール機で印刷して画面が表示されない障害対策のため
            _calibMode = calibModeId;
            // In mode 8, _repeatTitle stays null, so ShowDialog attaches no Validate/Repeat
            // button.
            if (_calibMode == 8)
            {
                // [OK] のみ表示
                Title = ApplicationStrings.calibViewResultsView_title;
                Buttons = (int)DialogViewButtons.OK;
            }
            else
            {
                // This gives "<title> - <first title>"; ShowDialog replaces it with a round title
                // when fbNum is not 0.
                Title = ApplicationStrings.calibViewResultsView_title + SPACE + HYPHEN + SPACE + ApplicationStrings.calibViewResultsView_first_title;
                // OK carries the Create label and the second extra button carries Validate or
                // Repeat. Cancel keeps its default label.
                Buttons = (int)(DialogViewButtons.OK | DialogViewButtons.Cancel);
                CustomizedButtonLabels((int)DialogViewButtons.OK, "calibViewResultsView_create_btn");
                // Round 0 offers Validate; any later round offers Repeat, and both labels drive
                // the same RepeatCommandImpl.
                if (fbNum == 0)
                {
                    // [Create] [Validate] を表示
                    _repeatTitle = ApplicationStrings.calibViewResultsView_validate_btn;
                }
                else
                {
                    // [Create] [Repeat] を表示
                    _repeatTitle = ApplicationStrings.calibViewResultsView_repeat_btn;
                }
            }
            // These values are only stored here; ShowDialog passes them to the model and the
            // commands.
            _iotId = iotId;
            _props = props;
            _fbNum = fbNum;
        }
        # endregion
        # region プロパティ
        /// <summary>CalibMode</summary>
        public uint CalibMode
        {
            get
            {
                // Returns the calibModeId given to the constructor, because the constructor always
                // overwrites the field's initial 4.
                return _calibMode;
            }
        }
        # endregion
        public override void ShowDialog(Action<string, object> callerback)
        {
            // When StartOpening returns true, nothing is built and the callback is not used.
            if (StartOpening()) return;
            var mdl = new CalibViewResultsModel(_iotId, this, _props, _fbNum);
            // Everything after the load happens inside this callback, so the view model and view
            // exist only once the model reports success.
            mdl.Load(result =>
            {
                if (result)
                {
                    var vm = new CalibViewResultsVM(mdl, this);
                    if (_repeatTitle != null)
                    {
                        // The command gets the current round so it can report the next one.
                        vm.setSecondExtraButton(_repeatTitle, new RepeatCommandImpl(vm, this, _fbNum));
                    }
                    // Example: with fbNum 2, the title becomes "<title> - " followed by the
                    // round_title format with 2 filled in. This applies to mode 8 too. Create-Prev
                    // is added only in the Normal market region.
                    if (_fbNum != 0)
                    {
                        Title = ApplicationStrings.calibViewResultsView_title + SPACE + HYPHEN + SPACE
                                + String.Format(ApplicationStrings.calibViewResultsView_round_title, _fbNum);
                        if (SystemConfiguration.Current.MarketRegion == MarketRegionType.Normal)
                        {
                            vm.setFirstExtraButton(ApplicationStrings.calibViewResultsView_createprev_btn, new PrevSaveCommandImpl(vm, mdl, this, _fbNum));
                        }
                    }
                    // The close button is hidden only after CreateDialogView, because DialogView
                    // is read on the following line.
                    CreateDialogView(vm, callerback);
                    // ダイアログの閉じるボタンを非表示
                    DialogView.HasCloseButton = false;
                }
                else
                {
                    // On failure, CancelOpening runs and no view is created.
                    Logger.Error("CalibViewResults model load failed.");
                    CancelOpening();
                }
            }
            );//非同期での処理になるので、処理が終わるまでダイアログ表示が出ないということはない
        }

        public override void ShowDialog()
        {
            if (StartOpening()) return;
        }

        # region Create-Prev内部クラス
        /// <summary>
        /// Create-Previewボタン押した際の遷移を管理します。
        /// </summary>
        public class PrevSaveCommandImpl : ActiveCommandBase<CalibViewResultsVM>
        {
            #region メンバー変数
            /// <summary>
            /// The model and the factory are kept from construction. Execute reaches the dialog
            /// window and SetFactoryProps through _factory.
            /// </summary>
            private CalibViewResultsModel _model;
            private CalibViewResultsFactory _factory;
            #endregion メンバー変数
            #region イベントハンドラ
            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="viewModel">ビューモデル</param>
            /// <param name="model">画質調整結果表示モデル</param>
            /// <param name="factory">画質調整結果表示ダイアログファクトリ</param>
            /// <param name="fbNum">ラウンド</param>
            public PrevSaveCommandImpl(CalibViewResultsVM viewModel,
                   CalibViewResultsModel model,
                   CalibViewResultsFactory factory,
                   uint fbNum)
                : base(viewModel)
            {
                _model = model;
                _factory = factory;
            }

            /// <summary>
            /// 引数 parameter で指定されたコマンドが現在のコンテキストで実行できるかどうかを示す値を返します。
            /// </summary>
            /// <param name="parameter">このコマンドが使用するデータ。コマンドでデータを渡す必要がない場合、このオブジェクトを null に設定できます。</param>
            /// <returns>このコマンドがその現在の状態で実行できる場合は true。それ以外の場合は false。</returns>
            public override bool CanExecute(object parameter)
            {
                // The button is always enabled.
                return true;
            }

            /// <summary>
            /// ウィンドウを閉じて、Create-Previewボタン押した際の遷移先に遷移
            /// </summary>
            /// <param name="parameter"></param>
            public override void Execute(object parameter)
            {
                // ウィンドウを閉じる
                ((Window)_factory.DialogView).Close();
                // Create-Previewボタン押した際の遷移先に遷移
                _factory.SetFactoryProps(BUTTON_TYPE.PREVSAVE.ToString(), null);
            }
            #endregion イベントハンドラ
        }
        #endregion Create-Prev内部クラス

        # region Validate/Repeat内部クラス
        /// <summary>
        /// [Validate]/[Repeat]ボタン：ウィンドウを閉じて、次のラウンド番号を返します。
        /// </summary>
        public class RepeatCommandImpl : ActiveCommandBase<CalibViewResultsVM>
        {
            /// <summary>
            /// Holds the round shown when the dialog opened; Execute adds 1 to it when reporting.
            /// </summary>
            private CalibViewResultsFactory _factory;
            private uint _fbNum;

            public RepeatCommandImpl(CalibViewResultsVM viewModel, CalibViewResultsFactory factory, uint fbNum)
                : base(viewModel)
            {
                _factory = factory;
                _fbNum = fbNum;
            }

            public override bool CanExecute(object parameter)
            {
                return true;
            }

            /// <summary>
            /// Closes the window first, then reports REPEAT to the factory.
            /// </summary>
            public override void Execute(object parameter)
            {
                ((Window)_factory.DialogView).Close();
                // Example: pressing Validate in round 0 reports 1, and pressing Repeat in round 2
                // reports 3.
                _factory.SetFactoryProps(BUTTON_TYPE.REPEAT.ToString(), _fbNum + 1);
            }
        }
        #endregion Validate/Repeat内部クラス
    }
}
