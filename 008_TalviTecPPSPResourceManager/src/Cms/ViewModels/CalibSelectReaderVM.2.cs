/*
 * Drives the screen where the user picks how a calibration file will be measured. It offers three
 * creation flows, through CalibCreationFactory, CalibFWACreationFactory and
 * CalibPlatenCreationFactory, all started in CEP_CALIB_CALIBMODE_SCAN mode with the model's IotId
 * and Printer. The FWA and platen buttons are shown or collapsed according to the engine type of
 * the first entry in DeviceInfo.Items. When a creation dialog reports back, this screen's own
 * dialog, reached through _model.Factory.DialogView, is closed and the new file name is passed out
 * through _model.Factory.SetFactoryProps. Cancelling passes out null instead, so both exits set
 * the factory's result.
 */
using System;
using System.Windows;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// キャリブレーションセットアップ画面処理クラス
    /// </summary>
    public class CalibSelectReaderVM : PropsDialogViewModel<CalibSelectReaderModel>
    {
        #region メンバ変数

        /// <summary>
        /// キャリブレーションセットアップ画面モデルクラス
        /// </summary>
        private CalibSelectReaderModel _model;

        /// <summary>
        /// 別スキャンEyeOne撮像コマンド
        /// </summary>
        private CalibrationCommand<CalibSelectReaderVM> _eyeOneNewCommand;

        /// <summary>
        /// FWA副走査撮像コマンド
        /// </summary>
        private CalibrationCommand<CalibSelectReaderVM> _fwaNewCommand;

        /// <summary>
        /// プラテン撮像コマンド
        /// </summary>
        private CalibrationCommand<CalibSelectReaderVM> _platenNewCommand;

        #endregion

        #region プロパティ

        /// <summary>
        /// Visible only when the first entry of DeviceInfo.Items reports the UPD_ENGINE_FWA_SJP
        /// engine; every other engine collapses the button. Only that first entry is consulted.
        /// </summary>
        public Visibility IsFWAShow
        {
            get
            {
                if (DeviceInfo.Items[0] .EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_FWA_SJP)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }

            }
        }

        /// <summary>
        /// Uses the same first-entry check as IsFWAShow, but shows the platen button only for
        /// UPD_ENGINE_PLATEN. Because the two engine values differ, the FWA and platen buttons are
        /// never visible at the same time.
        /// </summary>
        public Visibility IsPlatenShow
        {
            get
            {
                if (DeviceInfo.Items[0] .EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_PLATEN)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }

            }
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model">キャリブレーションセットアップ画面モデルクラス</param>
        public CalibSelectReaderVM(CalibSelectReaderModel model)
            : base(model)
        {
            _model = model;

            // Each command is built once here and handed out through a read-only property, so the
            // view binds the same instance for as long as this view model lives.
            _eyeOneNewCommand = new CalibrationCommand<CalibSelectReaderVM>(EyeOneNewExecute, EyeOneNewCanExecute);
            _fwaNewCommand = new CalibrationCommand<CalibSelectReaderVM>(FWANewExecute, FWANewCanExecute);
            _platenNewCommand = new CalibrationCommand<CalibSelectReaderVM>(PlatenNewExecute, PlatenNewCanExecute);
        }

        #endregion

        #region キャリブレーション別スキャン EyeOne新規作成ボタン
        /// <summary>
        /// 別スキャンEyeOne撮像コマンド
        /// </summary>
        public CalibrationCommand<CalibSelectReaderVM> EyeOneNewCommand
        {
            get { return _eyeOneNewCommand; }
        }

        /// <summary>
        /// 別スキャンEyeOne撮像コマンド
        /// </summary>
        /// <param name="parameter">パラメータ</param>
        public void EyeOneNewExecute(object parameter)
        {
            // キャリブレーションファイル作成-測定器選択画面へ遷移
            CalibCreationFactory factory = new CalibCreationFactory(false, CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_SCAN,
                                                                    _model.IotId, _model.Printer, "", false);

            // Runs when the creation dialog finishes. The result string is not inspected, so any
            // completion closes this selection dialog and stores the reported file name as the
            // factory's second value, with null as the first.
            factory.ShowDialog(
                (string result, object fileName) =>
                {
                    // 作成ダイアログ終了
                    ((Window)_model.Factory.DialogView).Close();
                    // 作成結果で作成したファイル名を格納
                    _model.Factory.SetFactoryProps(null, fileName);
                });
        }

        /// <summary>
        /// 別スキャンEyeOne撮像コマンド
        /// </summary>
        /// <param name="parameter">パラメータ</param>
        /// <returns>実行可能判定結果(true:可能、false:不可)</returns>
        public bool EyeOneNewCanExecute(object parameter)
        {
            // Always enabled; this button has no visibility check, unlike the FWA and platen
            // buttons.
            return true;
        }
        #endregion
        #region FWA色換算新規作成ボタン
        /// <summary>
        /// FWA副走査撮像コマンド
        /// </summary>
        public CalibrationCommand<CalibSelectReaderVM> FWANewCommand
        {
            get { return _fwaNewCommand; }
        }

        /// <summary>
        /// FWA副走査撮像コマンド
        /// </summary>
        /// <param name="parameter">パラメータ</param>
        public void FWANewExecute(object parameter)
        {
            // キャリブレーションファイル作成-測定器選択画面へ遷移
            CalibFWACreationFactory factory = new CalibFWACreationFactory(false, CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_SCAN,
                _model.IotId, _model.Printer, CALIB_TYPE.FWA, "", false);

            // Completion is handled exactly as in the first flow; only the factory type and
            // CALIB_TYPE.FWA differ.
            factory.ShowDialog(
                (string result, object fileName) =>
                {
                    // 作成ダイアログ終了
                    ((Window)_model.Factory.DialogView).Close();
                    // 作成結果で作成したファイル名を格納
                    _model.Factory.SetFactoryProps(null, fileName);
                });
        }

        /// <summary>
        /// FWA副走査撮像コマンド
        /// </summary>
        /// <param name="parameter">パラメータ</param>
        /// <returns>実行可能判定結果(true:可能、false:不可)</returns>
        public bool FWANewCanExecute(object parameter)
        {
            // Always enabled; whether the user can reach this button depends only on IsFWAShow.
            return true;
        }
        #endregion

        #region プラテン撮像新規作成ボタン
        /// <summary>
        /// プラテン撮像コマンド
        /// </summary>
        public CalibrationCommand<CalibSelectReaderVM> PlatenNewCommand
        {
            get { return _platenNewCommand; }
        }

        /// <summary>
        /// プラテン撮像コマンド
        /// </summary>
        /// <param name="parameter">パラメータ</param>
        public void PlatenNewExecute(object parameter)
        {
            // キャリブレーションファイル作成-測定器選択画面へ遷移
            CalibPlatenCreationFactory factory = new CalibPlatenCreationFactory(false, CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_SCAN,
                _model.IotId, _model.Printer, CALIB_TYPE.PLATEN, "", false);

            // Completion is handled exactly as in the first flow; only the factory type and
            // CALIB_TYPE.PLATEN differ.
            factory.ShowDialog(
                (string result, object fileName) =>
                {
                    // 作成ダイアログ終了
                    ((Window)_model.Factory.DialogView).Close();
                    // 作成結果で作成したファイル名を格納
                    _model.Factory.SetFactoryProps(null, fileName);
                });
        }

        /// <summary>
        /// プラテン撮像コマンド
        /// </summary>
        /// <param name="parameter">パラメータ</param>
        /// <returns>実行可能判定結果(true:可能、false:不可)</returns>
        public bool PlatenNewCanExecute(object parameter)
        {
            // Always enabled; whether the user can reach this button depends only on IsPlatenShow.
            return true;
        }
        #endregion

        #region キャンセル処理
        /// <summary>
        /// キャンセルボタン（OK/キャンセルボタン時）
        /// </summary>
        /// <param name="completed">終了処理callback用action</param>
        public override void Cancel(Action<bool> completed)
        {
            // Runs the base cancel handling with the completion callback first, then stores null
            // for both values, so the factory ends with no file name rather than a stale one.
            base.Cancel(completed);
            // 作成結果
            _model.Factory.SetFactoryProps(null, null);
        }
        #endregion
    }
}
