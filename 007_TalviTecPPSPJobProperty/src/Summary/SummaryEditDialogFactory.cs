/*
 * Builds the edit dialog for the summary item currently selected in a JobPropsViewModel. The
 * constructor sizes and titles the dialog from that item. ShowDialog subscribes to the model's
 * PropertyChanged and creates either the normal view or the read-only view. The close handler
 * removes that subscription again. While the dialog is open, each change on the model makes it
 * refresh its selected items.
 */
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.HelpContents;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.Panels;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.JobProperty.Summary.ViewModels;
using TalviTec.PPSP.JobProperty.Summary.Views;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.JobProperty.Summary
{
    /// <summary>
    /// サマリー項目編集ダイアログの作成クラス。
    /// </summary>
    public class SummaryEditDialogFactory : DialogFactory<JobPropsBaseModel, SummaryEditViewModel, SummaryEditView>
    {
        /// <summary>
        /// Jobプロパティ端末通信モデルViewModel。
        /// </summary>
        JobPropsViewModel _vm;

        /// <summary>
        /// Jobプロパティ端末通信モデルViewModelをセットする。
        /// </summary>
        /// <param name="vm">Jobプロパティ端末通信モデルViewModel。</param>
        public SummaryEditDialogFactory(JobPropsViewModel vm)
        {
            _vm = vm;

            // ダイアログサイズ設定
            Width = 680;
            // The default width of 680 stays in place when the selected item's model is null, or
            // when its content is not a SummaryContentModel.
            var itemContentObj = (SummaryItemModel)vm.SelectedSummaryItem.ItemModel;
            if (itemContentObj != null)
            {
                var itemContentModel = itemContentObj.ContentModel as SummaryContentModel;
                if (itemContentModel != null)
                {
                    // The dialog is made as wide as the content plus a fixed margin, so the width
                    // follows the content instead of the 680 default.
                    Width = itemContentModel.TotalContentWidth + Constants.SummaryContentMarginWidth;
                }
            }
            Title = vm.SelectedSummaryItem.DisplayName;
            Buttons = (int)(DialogViewButtons.OK | DialogViewButtons.Cancel);
            // The handler is attached in ShowDialog and detached here when the dialog closes, so
            // the model stops refreshing selections once the dialog is gone.
            CloseHandler += delegate
            {
                vm.Model.PropertyChanged -= SummaryModel_PropertyChanged;
            };
        }

        /// <summary>
        /// ダイアログを表示する。
        /// </summary>
        public override void ShowDialog()
        {
            // When StartOpening returns true, the method stops here: no handler is attached and no
            // view is created.
            if (StartOpening())
            {
                return;
            }

            // Removing the handler before adding it keeps exactly one subscription, even if
            // ShowDialog runs more than once on the same factory.
            _vm.Model.PropertyChanged -= SummaryModel_PropertyChanged;
            _vm.Model.PropertyChanged += SummaryModel_PropertyChanged;
            var dvm = new SummaryEditViewModel(_vm);
            if (_vm.IsReadOnlyMode)
            {
                // In read-only mode the view is created with the named read-only view key instead
                // of the default view.
                CreateDialogView(dvm, "JobProperty_ReadOnlyView", null);
            }
            else
            {
                CreateDialogView(dvm);
            }
        }

        /// <summary>
        /// PropertyChanged メソッド
        /// </summary>
        /// <param name="sender">イベント生成者</param>
        /// <param name="e">PropertyChanged引数</param>
        private void SummaryModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any property change on the model, whatever its name, triggers a full refresh of the
            // selected items.
            _vm.Model.RefreshSelectedItems();
        }
    }
}
