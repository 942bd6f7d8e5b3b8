/*
 * Opens an OK/Cancel dialog for the output properties of a selected profile item. The constructor
 * keeps the item, start mode and source type, and chooses the title and height from the first
 * device entry. ShowDialog passes those three values to the model and loads it asynchronously. On
 * success it wraps the model in a view model and creates the view with the
 * "OutputPropertiesSubView" sub-view name; on failure it logs and calls CancelOpening.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using Resources = TalviTec.PPSP.Foundation.Resources;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// OutputPropertiesFactory ポート間差異対応
    /// </summary>
    public class OutputPropertiesFactory : DialogFactory<OutputPropertiesModel, ViewModels.OutputPropertiesVM, Views.OutputPropertiesView>
    {
        #region プライベート変数

        // 選択したアイテム
        private ProFileItemModel _selectedItem = null;

        // 開始モード
        private StartMode _startMode;

        // 選択ソースタイプ
        private FileSelectionSourceType _sourceType;
        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OutputPropertiesFactory(ProFileItemModel selectedItem, StartMode startMode, FileSelectionSourceType sourceType)
        {
            // These values are not checked here; they are handed unchanged to the model in
            // ShowDialog.
            _selectedItem = selectedItem;
            _startMode = startMode;
            _sourceType = sourceType;


            // A continuous sheet device (no spot colour) uses its own title text.
            this.Title = Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet ? Resources.Messages.ApplicationStrings.outputProperties_NoSpot_title :
                Resources.Messages.ApplicationStrings.outputProperties_title;

            // The width is fixed at 664. The height depends on the device: 488 when the first
            // device's name equals the PostScript model name string, and 750 otherwise.
            Width = 664d;

            if (Resources.Messages.ApplicationStrings.PostScript_Model_Name.Equals(Framework.Printer.DeviceInfo.Items[0].DeviceName))
            {
                Height = 488d;
            }
            else
            {
                Height = 750d;
            }

            //OKと取消
            Buttons = (int)(DialogViewButtons.OK | DialogViewButtons.Cancel);
        }

        #endregion

        #region パブリック メソッド
        /// <summary>
        /// 情報表示の実装
        /// </summary>
        /// <param name="callerback">ダイアログハンドラ</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // When StartOpening returns true, no model is built and the callback is never invoked.
            if (StartOpening())
            {
                return;
            }

            // モデル生成
            OutputPropertiesModel model = new OutputPropertiesModel(this, _selectedItem, _startMode, _sourceType);

            model.Load((result) =>
            {
                if (result)
                {
                    // ビューモデル生成
                    ViewModels.OutputPropertiesVM viewModel = new ViewModels.OutputPropertiesVM(model);

                    CreateDialogView( viewModel, "OutputPropertiesSubView", callerback, false);
                }
                else
                {
                    // Only the failure branch reaches this line, so the logged result is always
                    // False.
                    TalviTec.PPSP.Foundation.Logger.Error("Get Output properties failed by Other from {0}", result);
                    CancelOpening();
                }
            });
        }
        #endregion
    }
}
