/*
 * Code-behind for the calibration creation screen that, once loaded, warns when a modify-mode
 * calibration has no target file. The check reads the model through the view model set as
 * DataContext.
 */
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.Services;
using static TalviTec.PPSP.Services.CEPCalibSeqStructures;
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// 「キャリブレーション作成」画面です。
    /// </summary>
    public partial class CalibCreationView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CalibCreationView()
        {
            InitializeComponent();
        }

        private void CalibCreationView_Loaded(object sender, RoutedEventArgs e)
        {
            // Both conditions must hold, no target file and modify mode as the starter, or nothing
            // is shown; a DataContext of any other type makes the cast throw.
            if (!((CalibCreationVM)this.DataContext).Model.isConTargetFile && ((CalibCreationVM)this.DataContext).Model.Starter == CEP_CALIB_CALIBMODE.CEP_CALIB_MODE_MODIFY)
            {
                // ターゲットファイルなし
                AsyncMessage.ShowWarningMessage(null, (int)ASyncMessageButtons.OK, "calib_createOneInfoNotExist_error", ApplicationStrings.targetFile);
            }
        }
    }
}
