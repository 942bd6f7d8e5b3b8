/*
 * Builds and opens the tint curve dialog for a selected spot colour halftone list item. The
 * constructor records whether the dialog is in edit or new mode and picks the title from that. In
 * edit mode the title also depends on whether the logged-on user holds the
 * "SpotColorHalftoneManagerView_Edit" authority. ShowDialog creates the model, hands it the mode
 * and the selected item, and loads it asynchronously. The view model and view are created only
 * when the load succeeds; a failed load shows a service error and cancels the opening.
 */
using System;
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Cms.SpotColor.Models;
using TalviTec.PPSP.ResourceManager.Cms.SpotColor.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class TintCurveFactory : DialogFactory<TintCurveModel, TintCurveVM, TintCurveView>
    {
        /// <summary>
        /// 選択構合リスト項目
        /// </summary>
        SpotColorHalftoneManagerListItemModel _selectedItem;
        /// <summary>
        /// Keeps the caller's flag as given even when the title falls back to the reference title
        /// for lack of authority; this raw flag is what the model receives.
        /// </summary>
        private bool userTrcIsEdit; 
        
        /// <summary>
        /// TintCurveFactoryをインスタンス化する
        /// </summary>
        /// <param name="isEdit">テント色変換曲線が編集の場合true、テント色変換曲線の参照の場合false</param>
        /// <param name="selectedItem">選択構合リスト項目</param>
        public TintCurveFactory(bool isEdit, ItemModel selectedItem)
        {
            userTrcIsEdit = isEdit;
            if (selectedItem != null)
            {
                // A null item leaves the field null; a non-null item of another ItemModel type
                // makes this cast throw.
                _selectedItem = (SpotColorHalftoneManagerListItemModel)selectedItem;
            }

			//「テント色変換曲線」ダイアログの編集可能の場合
            if (userTrcIsEdit)
            {
                //フィルターによりSpotColorHalftoneManagerView_Editの権限がない場合
                if (!SystemState.LogonState.HasAuthority("SpotColorHalftoneManagerView_Edit"))
                {
                    //テント色変換曲線参照
                    Title = ApplicationStrings.tintCurveReference_title;
                }
                else
                {
                    //テント色変換曲線編集
                    Title = ApplicationStrings.tintCurveEdit_title;
                }
            }
            else
            {
                //テント色変換曲線新規作成
                Title = ApplicationStrings.tintCurveNew_title;
            }
        }

        public override void ShowDialog(Action<string, object> calleback)
        {
            // When StartOpening returns true, no model is created and the callback is not invoked
            // from here.
            if (StartOpening())
            {
                return;
            }

            var model = new TintCurveModel(this);
            model.isEdit = userTrcIsEdit;
            model.SelectedItem = _selectedItem;
            // The dialog view is only built inside this callback, after loading has finished.
            model.Load((result) =>
                {
                    if (result)
                    {
                        var vm = new TintCurveVM(model);
                        CreateDialogView(vm, "TintCurveView", calleback, false);
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                        // Runs only on the failure branch; on success control passes to
                        // CreateDialogView instead.
                        CancelOpening();
                    }
                }
            );
        }
    }
}
