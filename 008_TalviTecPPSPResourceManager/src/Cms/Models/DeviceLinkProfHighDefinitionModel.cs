using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.PrintService;
using System;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// DeviceLinkProfHighDefinitionModel クラス
    /// </summary>
    public class DeviceLinkProfHighDefinitionModel : PropsDialogModel
    {

        #region 属性

        /// <summary>
        ///  プリントボタンが既に押されたかを記録する
        /// </summary>
        public bool IsPrintButtonClicked
        {
            get
            {
                return _isPrintButtonClicked;
            }
            set
            {
                _isPrintButtonClicked = value;
            }
        }

        /// <summary>
        /// データ格納フォルダ選択開始ボタンが既に押されたかを記録する
        /// </summary>
        public bool IsStartButtonClicked
        {
            get
            {
                return _isStartButtonClicked;
            }
            set
            {
                _isStartButtonClicked = value;
            }
        }

        public int IotId { get; set; }

        #endregion

        #region メンバフィールド

        private DeviceLinkProfHighDefinitionFactory _factory;
        private bool _isPrintButtonClicked;
        private bool _isStartButtonClicked;

        #endregion

        #region Method

        public DeviceLinkProfHighDefinitionModel(DeviceLinkProfHighDefinitionFactory factory, int iotId)
        {
            _factory = factory;
            IotId = iotId;
        }

        /// <summary>
        /// Ends the high-quality wizard: reports the last created profile to the factory, then
        /// clears every wizard value saved in the application settings so the next run starts
        /// fresh.
        /// </summary>
        public void DeviceLinkProfHighDefinitionClose(string LastCreatedProfileName)
        {
            // A null name means nothing was created; the factory gets an empty name and null in
            // place of the true flag.
            if (LastCreatedProfileName == null)
            {
                _factory.SetFactoryProps(string.Empty, null);
            }
            else
            {
                _factory.SetFactoryProps(LastCreatedProfileName, true);
            }

            // These values stay in AppSettings after the dialog closes, so they must be reset here
            // or the next wizard would resume with old selections.
            AppSettings.Current.HighDefinitionStep3ButtonEnable = false;
            AppSettings.Current.HighDefinitionPrintChartType = "";  //高画質ウィザード中に選択したパターン図の種類
            AppSettings.Current.HighDefinitionMesDevice = "";       //高画質ウィザード中に選択した測色器
            AppSettings.Current.HighDefinitionMesDeviceName = "";   //高画質ウィザード中に選択した測色器の名前
            AppSettings.Current.SaveHighDefinitionFolderPath = "";  //ウィザードデータ格納フォルダパス
            AppSettings.Current.SaveHighDefinitionFile = "";        //ウィザード連続出力のフォームファイル
            AppSettings.Current.HighDefinitionProFileClientFolder = ""; //ウィザードデータフォルダ(クライアント)

            #region FB、最終補正用データファイル選択関連
            AppSettings.Current.HighDefinitionProFileServerFolder = "";
            AppSettings.Current.HighDefinitionReturnProFile = "";
            // The source goes back to "Client" instead of empty, which is its starting value.
            AppSettings.Current.HighDefinitionProFileSource = "Client";
            #endregion

            // Resetting these lets the next wizard start from the first step.
            IsPrintButtonClicked = false;
            IsStartButtonClicked = false;

        }

        /// <summary>
        /// No data to fetch; the wizard keeps its state in AppSettings, so loading always succeeds.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }
        #endregion

        /// <summary>
        /// 保存する
        /// </summary>
        /// <param name="completed">後処理のメソッド</param>
        public override void Apply(Action<bool> completed)
        {
            completed(true);
        }
    }
}
