/*
 * Backs a dialog that copies a resource set, passing every property through to the
 * CustomNoteCopyModel it was built with. The source names and the full set list are read-only:
 * their setters drop what they receive. The selected set, set index, destination name and the
 * three visibility flags write straight through to the model. IsResSetSettingVisible is computed
 * from the first printer device entry instead of being stored.
 */
using System.Windows;
using System.Collections.ObjectModel;

using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// Custom Note Copyの名前入力ダイアログに対するビューモデル
    /// </summary>
    public class CustomNoteCopyVM : PropsDialogViewModel<CustomNoteCopyModel>
    {
        /// <summary>
        /// The same instance given to the base class, kept here with its concrete type so every
        /// property can reach it directly.
        /// </summary>
        private CustomNoteCopyModel _customCopyModel = null;

        /// <summary>
        /// Custom Note Copyの名前入力ダイアログに対するビューモデルを初期化する
        /// </summary>
        public CustomNoteCopyVM(CustomNoteCopyModel model)
            : base(model)
        {
            _customCopyModel = model;

        }

        public string CopyJobRecSetName_Src
        {
            get
            {
                return _customCopyModel.CopyJobRecSetName_Src;
            }

            // Assigned values are dropped; reads always come from the model.
            set
            {
                // do nothing
            }
        }

        public string CopyJobRecListName_Src
        {
            get
            {
                return _customCopyModel.CopyJobRecListName_Src;
            }

            set
            {
                // do nothing
            }
        }

        public string MultiCopyJobRecListName_Src
        {
            get
            {
                return _customCopyModel.MultiCopyJobRecListName_Src;
            }

            set
            {
                // do nothing
            }
        }

        public ObservableCollection<JobResourceSetItemModel> CopyJobRecSetAll
        {
            get
            {
                return _customCopyModel.CopyJobRecSetAll;
            }

            // A new collection assigned here is discarded; the model's collection stays the one
            // shown.
            set
            {
                // do nothing
            }
        }

        public JobResourceSetItemModel CopyJobRecSetSelect
        {
            get
            {
                return _customCopyModel.CopyJobRecSetSelect;
            }

            set
            {
                _customCopyModel.CopyJobRecSetSelect = value;
            }
        }

        public int JobRecSetIndex
        {
            get
            {
                return this._customCopyModel.JobRecSetIndex;
            }

            set
            {
                // Negative indices, such as -1 when a list has no selection, are ignored, and an
                // equal index is not written again, so the model keeps its last valid index.
                int idx = value;
                if (0 <= idx && this._customCopyModel.JobRecSetIndex != idx)
                {
                    this._customCopyModel.JobRecSetIndex = idx;
                }
            }
        }

        /// <summary>
        /// リストボックスで選択されたリソースをセットする
        /// </summary>
        public string CopyJobRecListName_Dist
        {
            get
            {
                return _customCopyModel.CopyJobRecListName_Dist;
            }

            // Whatever the dialog passes in is stored unchanged in the model as the destination
            // name.
            set
            {
                _customCopyModel.CopyJobRecListName_Dist = value;
            }
        }

        public Visibility IsVisibleCopyJobRecListName_Src
        {
            get
            {
                return _customCopyModel.IsVisibleCopyJobRecListName_Src;
            }

            set
            {
                _customCopyModel.IsVisibleCopyJobRecListName_Src = value;
            }
        }

        public Visibility IsVisibleMultiCopyJobRecListName_Src
        {
            get
            {
                return _customCopyModel.IsVisibleMultiCopyJobRecListName_Src;
            }

            set
            {
                _customCopyModel.IsVisibleMultiCopyJobRecListName_Src = value;
            }
        }

        public Visibility IsVisibleCopyJobRecListName_Dist
        {
            get
            {
                return _customCopyModel.IsVisibleCopyJobRecListName_Dist;
            }

            set
            {
                _customCopyModel.IsVisibleCopyJobRecListName_Dist = value;
            }
        }

        public Visibility IsResSetSettingVisible
        {
            get
            {
                // Collapsed when the first device has a Continuous engine or reports continuous
                // sheets; at least one device entry must exist, and only the first is consulted.
                if (UPRTStructuresEnum.UPD_ENGINE.Continuous == PPSP.Framework.Printer.DeviceInfo.Items[0].EngineType ||
                    PPSP.Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }
    }
}
