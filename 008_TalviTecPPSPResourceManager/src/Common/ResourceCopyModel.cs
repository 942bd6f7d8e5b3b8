/*
 * Holds the shared state of a resource copy dialog: the source set and resource names, the
 * destination resource name and the chosen destination set. The destination set name is derived
 * from the selection and falls back to the source set name until a destination set is chosen.
 * Changing the selection raises change notices for both the selection and the derived name.
 */
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.ResourceSet.Models;

namespace TalviTec.PPSP.ResourceManager
{
    /// <summary>
    /// リソースコピー画面 (ResourceCopyFactory) のモデルの共通部分。
    /// コピー元・コピー先の名前とコピー先リソースセットを持ち、コピーそのものは派生クラスの Apply が行う。
    /// </summary>
    public abstract class ResourceCopyModel : PropsDialogModel
    {
        private ResourceSetItemModel _selectedResourceSet;

        /// <summary>
        /// コピー元のリソースセット名
        /// </summary>
        public string SrcRscSetName { get; set; }

        /// <summary>
        /// コピー元のリソース名
        /// </summary>
        public string SrcRscName { get; set; }

        /// <summary>
        /// コピー先のリソース名
        /// </summary>
        public string DstRscName { get; set; }

        /// <summary>
        /// コピー先に選べるリソースセットの一覧
        /// </summary>
        public ResourceSetListModel DstRscSetList
        {
            // Read from the shared current resource set info on each access; this model keeps no
            // copy of the list.
            get { return ResourceSetInfo.Current.RscSetList; }
        }

        /// <summary>
        /// コピー先のリソースセット
        /// </summary>
        public ResourceSetItemModel SelectedResourceSet
        {
            get { return _selectedResourceSet; }
            set
            {
                _selectedResourceSet = value;
                OnPropertyChanged("SelectedResourceSet");
                // DstRscSetName has no setter and no field of its own, so it is notified here
                // whenever the selection that drives it changes.
                OnPropertyChanged("DstRscSetName");
            }
        }

        /// <summary>
        /// コピー先のリソースセット名
        /// </summary>
        public string DstRscSetName
        {
            // With no selection and a source set named "A", this returns "A"; once a set is
            // selected, that set's name is returned instead.
            get { return _selectedResourceSet != null ? _selectedResourceSet.ResourceSetName : SrcRscSetName; }
        }
    }
}
