/*
 * Exposes a trapping resource copy model to a dialog. The source names and the visibility flags
 * pass straight through to the model. The set list comes from the shared ResourceInfo.Items
 * collection, and the index setter filters out negative and unchanged values before writing. The
 * settings area is shown only for a continuous-sheet device.
 */
using System.Windows;
using System.Collections.ObjectModel;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Job;
using TalviTec.PPSP.ResourceManager;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.ResourceSet.Models;
namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    /// <summary> 
    /// コピーJOB資源（Trapping）VM
    /// </summary> 
    public class TrappingCopyVM : PropsDialogViewModel<TrappingCopyModel>
    {
        /// <summary>
        /// Typed reference to the same model passed to the base class, kept for direct property
        /// access.
        /// </summary>
        private TrappingCopyModel  _trapCopyModel = null;
        /// <summary> 
        /// コンストラクタ 
        /// </summary> 
        public TrappingCopyVM( TrappingCopyModel model)
            : base(model)
        {
            _trapCopyModel = model;
        }
        #region プロパティ
        /// <summary> コピー元Recordset </summary>
        public string CopyJobRecSetName_Src
        {
            get { return _trapCopyModel.CopyJobRecSetName_Src; }
            // Empty setter: the dialog can only read the source name, and anything a binding
            // writes is dropped. The two properties below behave the same way.
            set { }
        }
        /// <summary> コピー元ResList </summary>
        public string CopyJobRecListName_Src
        {
            get { return _trapCopyModel.CopyJobRecListName_Src; }
            set { }
        }
        /// <summary> コピー元ResList（複数） </summary>
        public string MultiCopyJobRecListName_Src
        {
            get { return _trapCopyModel.MultiCopyJobRecListName_Src; }
            set { }
        }
        /// <summary> コピー元Recordset一覧 </summary>
        public ObservableCollection<ResourceInfo> CopyJobRecSetAll
        {
            get
            {
                // Returns the shared ResourceInfo.Items collection rather than a list from the
                // model, so every reader sees the same set list.
                return ResourceInfo.Items;
            }
            set { }
        }
        /// <summary> コピー元Recordsetのインデックス </summary>
        public int JobRecSetIndex
        {
            get { return _trapCopyModel.JobRecSetIndex; }
            set
            {
                int nIndex = (int)value;

                // Negative values are ignored, and an unchanged index is not written again. For
                // example, going from 2 to -1 keeps 2, and going from 2 to 2 makes no write.
                if (nIndex >= 0)
                {
                    if (_trapCopyModel.JobRecSetIndex != nIndex)
                    {
                        _trapCopyModel.JobRecSetIndex = nIndex;
                    }
                }
            }
        }
        /// <summary> コピー先ResList </summary>
        public string CopyJobRecListName_Dist
        {
            get { return _trapCopyModel.CopyJobRecListName_Dist; }
            set { _trapCopyModel.CopyJobRecListName_Dist = value; }
        }
        /// <summary>
        /// These three flags read and write the model directly, and no change notification is
        /// raised here.
        /// </summary>
        public Visibility IsVisibleCopyJobRecListName_Src
        {
            get { return _trapCopyModel.IsVisibleCopyJobRecListName_Src; }
            set { _trapCopyModel.IsVisibleCopyJobRecListName_Src = value; }
        }
        public Visibility IsVisibleMultiCopyJobRecListName_Src
        {
            get { return _trapCopyModel.IsVisibleMultiCopyJobRecListName_Src; }
            set { _trapCopyModel.IsVisibleMultiCopyJobRecListName_Src = value; }
        }
        public Visibility IsVisibleCopyJobRecListName_Dist
        {
            get { return _trapCopyModel.IsVisibleCopyJobRecListName_Dist; }
            set { _trapCopyModel.IsVisibleCopyJobRecListName_Dist = value; }
        }
        public Visibility IsResSetSettingVisible
        {//ロールの時だけ設定を有効に
            get
            {
                // Only the first device entry is checked: a continuous-sheet device shows the
                // settings, and any other device collapses them.
                if (!DeviceInfo.Items[0].IsContinuousSheet)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }
        #endregion
    }
}
