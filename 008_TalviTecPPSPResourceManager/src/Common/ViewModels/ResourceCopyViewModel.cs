/*
 * Exposes the fields of a resource copy model to a dialog view: the source resource set and
 * resource, the destination set and its list, the selected set and the destination resource name.
 * Each property reads from or writes to the wrapped model at once, so the model alone holds the
 * state and the view model keeps no fields of its own.
 */
namespace TalviTec.PPSP.ResourceManager.Common.ViewModels
{
    using TalviTec.PPSP.Framework.ResourceSet.Models;
    using TalviTec.PPSP.Framework.ViewModels;

    /// <summary>
    /// リソースコピーのビューモデルを表すクラスです。
    /// </summary>
    public class ResourceCopyViewModel : PropsDialogViewModel<ResourceCopyModel>
    {
        /// <summary>
        /// ResourceCopyViewModelクラスの新しいインスタンスを生成します。
        /// </summary>
        /// <param name="model">リソースコピーのモデル</param>
        public ResourceCopyViewModel(ResourceCopyModel model)
            : base(model)
        {
        }
        /// <summary>
        /// 選択したリソースセットの値を参照、設定をします。
        /// </summary>
        public string SrcRscSetName
        {
            get
            {
                // The value comes from the model on every read, so a change made on the model
                // shows up here on the next get.
                return this.Model.SrcRscSetName;
            }
            set
            {

            }
        }

        /// <summary>
        /// 選択したリソースの値を参照、設定をします。
        /// </summary>
        public string SrcRscName
        {
            get
            {
                return this.Model.SrcRscName;
            }
            set
            {
                // The value is written straight into the model; this setter raises no change
                // notification itself.
                this.Model.SrcRscName = value;
            }
        }

        /// <summary>
        /// コピー先のリソースセットの値を参照します。
        /// </summary>
        public string DstRscSetName
        {
            get
            {
                // Read-only here, so the destination set name can only change through the model.
                return this.Model.DstRscSetName;
            }
        }

        /// <summary>
        /// リソースセットのListを参照します。
        /// </summary>
        public ResourceSetListModel DstRscSetList
        {
            get
            {
                // The list is returned as the model holds it, so a view bound to it works on the
                // model's own list.
                return this.Model.DstRscSetList;
            }
        }

        /// <summary>
        /// 選択されたリソースセットの値を参照、設定をします。
        /// </summary>
        public ResourceSetItemModel SelectedResourceSet
        {
            get
            {
                return this.Model.SelectedResourceSet;
            }
            set
            {
                // The selection goes straight into the model, so the model sees the same item the
                // view selected.
                this.Model.SelectedResourceSet = value;
            }
        }

        /// <summary>
        /// リソース名の値を参照、設定をします。
        /// </summary>
        public string DstRscName
        {
            get
            {
                return this.Model.DstRscName;
            }
            set
            {
                this.Model.DstRscName = value;
            }
        }
    }
}
