/*
 * Drives the high-precision device link profile workflow, in which each step button opens another
 * dialog through a factory. Step 1 opens the device link property dialog. Step 2 opens a print
 * chart dialog keyed by the model's IotId and reloads the model when it reports back. Step 4 opens
 * a feedback dialog keyed by the IotId of the view model passed as the command parameter. Steps 1
 * and 4 store the name their dialog reports in LastCreatedProfileName, and the close handler
 * passes that name to the model.
 */
using System;
using System.Windows.Input;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Client.Ctrl.Operations;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.MenuManager;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// デバイスLINKプロファイル作成(高精度)：ビューモデルクラス
    /// </summary>
    public class DeviceLinkProfHighDefinitionVM : PropsDialogViewModel<DeviceLinkProfHighDefinitionModel>
    {
        /// <summary>
        /// モデル
        /// </summary>
        private DeviceLinkProfHighDefinitionModel _model;

        /// <summary>ＰＳロードボタンの説明ボタンクリックコマンド</summary>
        private ICommand _step1RunCommand;

        /// <summary>ステップ１実行の説明ボタンクリック実行コマンド</summary>
        private ICommand _step4RunCommand;

        /// <summary>
        /// 作成した、デバイスLINKプロファイルの名前
        /// </summary>
        string LastCreatedProfileName;

        /// <summary>****************************************************************************</summary>
        ///
        /// <summary>
        /// ＰＳロードボタンの説明ボタンクリック実行コマンドを取得
        /// 
        /// </summary>
        /// <return>ＰＳロードボタンの説明ボタンクリックコマンド</return>
        ///
        /// <history>
        /// 2014/04/01 新規作成
        /// </history>
        /// ***************************************************************************************
        /// 
        public ICommand Step1RunCommand
        {
            get
            {
                return _step1RunCommand;
            }
        }

        /// <summary>****************************************************************************</summary>
        ///
        /// <summary>
        /// ステップ１実行の説明ボタンクリック実行コマンドを取得
        /// 
        /// </summary>
        /// <return>ステップ１実行の説明ボタンクリックコマンド</return>
        ///
        /// <history>
        /// 2014/04/01 新規作成
        /// </history>
        /// ***************************************************************************************
        /// 
        public ICommand Step4RunCommand
        {
            get
            {
                return _step4RunCommand;
            }
        }


        /// <summary>****************************************************************************</summary>
        /// 
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model">
        /// デバイスLINKプロファイル作成(高精度)：ビューモデル</param>
        ///
        /// <history>
        /// 2014/04/01 新規作成
        /// </history>
        /// ***************************************************************************************
        /// 
        public DeviceLinkProfHighDefinitionVM(DeviceLinkProfHighDefinitionModel model)
            : base(model)
        {
            // Step 2 reads this _model field, while the close handler goes through base.Model.
            this._model = model;

            // The commands are built once here: steps 1 and 4 use RelayCommand and step 2 uses
            // DelegateCommand, each pairing an execute method with a can-execute method.
            _step1RunCommand = new RelayCommand<DeviceLinkProfHighDefinitionVM>(Step1RunExecute, Step1RunCanExecute);
            _step4RunCommand = new RelayCommand<DeviceLinkProfHighDefinitionVM>(Step4RunExecute, Step4RunCanExecute);
            _stepTwoRunCommand = new DelegateCommand<DeviceLinkProfHighDefinitionVM>(StepTwoRunExecute, StepTwoRunCanExecute);
        }

        /// <summary>****************************************************************************</summary>
        ///
        /// <summary>
        /// ステップ１ 実行ﾎﾞﾀﾝ「Execute」が可能かチェックする
        /// </summary>
        /// <parameters>なし</parameters>
        /// 
        /// <return>ｺﾏﾝﾄﾞ可否　true:可  false:否</return>
        ///
        /// <history>
        /// 2014/04/01 新規作成
        /// </history>
        /// ***************************************************************************************
        /// 

        public bool Step1RunCanExecute(object param)
        {
            // Returns true without looking at the parameter or the model, so the step 1 button
            // stays enabled in every state.
            return true;
        }
        /// <summary>****************************************************************************</summary>
        ///
        /// <summary>
        /// ステップ１ 実行ﾎﾞﾀﾝ実行イベント
        /// </summary>
        /// <parameters>param(使用しません)</parameters>
        /// 
        /// <return>なし</return>
        ///
        /// <history>
        /// 2014/04/01 新規作成
        /// </history>
        /// ***************************************************************************************
        /// 

        private void Step1RunExecute(object param)
        {
            // Each click creates a new factory and dialog; the callback's string becomes the
            // profile name and its result object is ignored.
            DeviceLinkProfPropsFactory _deviceLinkPropsFactory = new DeviceLinkProfPropsFactory(false);
            _deviceLinkPropsFactory.ShowDialog(delegate(string str, object result)
            {
                // Overwrites any earlier name, so after several step 1 dialogs only the last
                // reported name reaches the close handler.
                LastCreatedProfileName = str;
            });
        }

        /// <summary>****************************************************************************</summary>
        ///
        /// <summary>
        /// ステップ４ 実行ﾎﾞﾀﾝ「Execute」が可能かチェックする
        /// </summary>
        /// <parameters>param(使用しません)</parameters>
        /// 
        /// <return>なし</return>
        ///
        /// <history>
        /// 2014/04/01 新規作成
        /// </history>
        /// ***************************************************************************************
        /// 

        public bool Step4RunCanExecute(object param)
        {
            return true;
        }
        /// <summary>****************************************************************************</summary>
        ///
        /// <summary>
        /// ステップ４ 実行ﾎﾞﾀﾝ実行イベント
        /// </summary>
        /// <parameters>param(型：DeviceLinkProfHighDefinitionVM)</parameters>
        /// 
        /// <return>なし</return>
        ///
        /// 
        /// <history>
        /// 2014/04/01 新規作成
        /// </history>
        /// ***************************************************************************************
        /// 

        private void Step4RunExecute(object param)
        {
            // The IotId comes from the command parameter, not from this instance's model, so the
            // view must pass a DeviceLinkProfHighDefinitionVM as the parameter; any other object
            // fails this cast.
            DeviceLinkProfHighDefinitionVM _DeviceLinkProfHighDefinitionVM = (DeviceLinkProfHighDefinitionVM)param;
            DeviceLinkProfFeedBackFactory _DeviceLinkProfFeedBackFactory = new DeviceLinkProfFeedBackFactory(_DeviceLinkProfHighDefinitionVM.Model.IotId);
            _DeviceLinkProfFeedBackFactory.ShowDialog(delegate(string str, object result)
            {
                // Step 4 writes the same field as step 1, so whichever of the two dialogs reported
                // last decides the name passed on close.
                LastCreatedProfileName = str;
            });
        }

        private DelegateCommand<DeviceLinkProfHighDefinitionVM> _stepTwoRunCommand;

        /// <summary>****************************************************************************</summary>
        ///
        /// <summary>
        /// ステップ2の実行イベント生成
        /// </summary>
        /// <parameters>なし</parameters>
        /// 
        /// <return>なし</return>
        ///
        /// <history>
        /// 2014/08/11 パラメータ値変更
        /// </history>
        /// ***************************************************************************************
        public DelegateCommand<DeviceLinkProfHighDefinitionVM> StepTwoRunCommand
        {
            get {return _stepTwoRunCommand;}
        }

        /// <summary>****************************************************************************</summary>
        ///
        /// <summary>
        /// ステップ2の実行イベント
        /// </summary>
        /// <parameters>parameter (使用しません)</parameters>
        /// 
        /// <return>なし</return>
        ///
        /// <history>
        /// </history>
        /// ***************************************************************************************
        public void StepTwoRunExecute(object parameter)
        {
            // IotId is cast to uint for this factory, whereas step 4 passes IotId without a cast.
            DeviceLinkPrintChartFactory deviceLinkPrintChartFactory = new DeviceLinkPrintChartFactory((uint)_model.IotId);
            // Neither callback argument is used; the dialog calling back is only the signal to
            // reload.
            deviceLinkPrintChartFactory.ShowDialog(delegate(string result, object fileName)
            {
                // The empty completion callback means this handler does not act on whether the
                // reload succeeded.
                _model.Load(delegate(bool completed)
                {
                });
            });
        }

        /// <summary>****************************************************************************</summary>
        ///
        /// <summary>
        /// ステップ２の実行ボタンの活性状態
        /// </summary>
        /// <parameters>parameter (使用しません)</parameters>
        /// 
        /// <return>活性状態</return>
        ///
        /// <history>
        /// </history>
        /// ***************************************************************************************
        public bool StepTwoRunCanExecute(object parameter)
        {
            // Step 2 can be rerun at any time, and each run reloads the model again once its
            // dialog reports back.
            return true;
        }

        /// <summary>
        /// デバイスLINKプロファイル作成画面が閉じた時の処理
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        public void DeviceLinkProfHighDefinitionClose(object sender, EventArgs e)
        {
            // Passes the last name recorded by step 1 or step 4, or null if neither dialog ever
            // reported one, since the field starts unset.
            base.Model.DeviceLinkProfHighDefinitionClose(LastCreatedProfileName);
        }
    }
}
