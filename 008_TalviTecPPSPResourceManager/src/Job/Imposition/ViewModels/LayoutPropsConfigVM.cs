/*
 * Binds the imposition settings tab to an ImpositionEditorModel, with every property reading and
 * writing the model directly and holding no state of its own. Apply runs three steps in order: it
 * rejects a blank resource name, asks the model to confirm deleting the special page list, then
 * adds the new resource. Each path ends by reporting a single result through the completed
 * callback.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using TalviTec.PPSP.Foundation.Attrs;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels
{
    /// <summary>
    /// 面付け設定値タブの操作に対する ViewModel クラス
    /// </summary>
    public class LayoutPropsConfigVM : PropsDialogViewModel<ImpositionEditorModel>
    {
        public LayoutPropsConfigVM(ImpositionEditorModel model)
            : base(model)
        {
        }

        /// <summary>
        /// リソース名
        /// </summary>
        [PropertyRequired("imposition_RscName_invalid")]
        public string ResourceName
        {
            get {
                return Model.ResourceName;
            }
            set {
                Model.ResourceName = value;
            }
        }

        /// <summary>
        /// コメント
        /// </summary>
        public string Comment
        {
            get {
                return Model.Comment;
            }
            set {
                Model.Comment = value;
            }
        }

        /// <summary>
        /// 面付け編集リストに表示する文字列のリスト
        /// </summary>
        public IList<string> ResourceSetList
        {
            get {
                return Model.ResourceSetList;
            }
        }

        /// <summary>
        /// 編集するする項目のインデックス
        /// </summary>
        public int SelectedItemIndex
        {
            get {
                return Model.SelectedItemIndex;
            }
            set {
                Model.SelectedItemIndex = value;
            }
        }

        /// <summary>
        /// プロパティダイアログの OK ボタンを押された場合の処理を行います。
        /// </summary>
        /// <param name="completed">プロパティの変更が完了した際のコールバック</param>
        public override void Apply(Action<bool> completed)
        {
            // A null, empty or whitespace-only name stops here, and completed(false) is called
            // only once the error message's callback runs.
            if (string.IsNullOrWhiteSpace(ResourceName))
            {
                AsyncMessage.ShowErrorMessage((sender, e) => {
                    completed(false);
                }, "jobRes_ResourceName_Empty");
                return;
            }

            // IsTemplateImport is set before the confirmation, so it stays true even when the user
            // cancels or the add fails.
            Model.IsTemplateImport = true;
            Model.DeleteConfirmSpecialPageList((d) => {
                if (!d)
                {
                    // キャンセルボタンを押されたら画面を終了せずそのまま
                    completed(false);
                    return;
                }

                Model.AddNewResource((result) => {
                    if (result)
                    {
                        // Only a successful add records the name as the template and switches
                        // ImpositionMode to NotSave. On failure the model keeps its previous
                        // template and mode, and completed receives false.
                        Model.ImpositionTemplate = ResourceName;
                        Model.ImpositionMode = TalviTec.PPSP.Services.CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE.NotSave;
                    }
                    
                    completed(result);
                });
            });
        }
    }
}
