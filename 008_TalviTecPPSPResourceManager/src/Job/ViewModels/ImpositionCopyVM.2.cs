/*
 * Exposes an imposition copy model to a dialog view. The source set and profile names are shown
 * read-only, while the target set selection, set index and target name pass straight through to
 * the model. Visibility properties let the view choose between single-name and multi-name source
 * fields and hide the set choice on some printers. Nothing is cached here, and every getter reads
 * the model on each access.
 */
using TalviTec.PPSP.ResourceManager.Job.Models;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Framework.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    public class ImpositionCopyVM : PropsDialogViewModel<ImpositionCopyModel>
    {
        ImpositionCopyModel _impCopyModel;
        public ImpositionCopyVM(ImpositionCopyModel model): base(model)
        {
            _impCopyModel = model;
        }

        #region Properties
        /// <summary>
        /// The setters here accept and discard values, so a binding can write without changing the
        /// source names or the set list.
        /// </summary>
        public string CopyJobRecSetName_Src
        {
            get { return _impCopyModel.CopyJobRecSetName_Src; }
            set { }
        }

        public string CopyJobRecListName_Src
        {
            get { return _impCopyModel.CopyJobRecListName_Src; }
            set { }
        }

        public string MultiCopyJobRecListName_Src
        {
            get { return _impCopyModel.MultiCopyJobRecListName_Src; }
            set { }
        }

        public ObservableCollection<JobResourceSetItemModel> CopyJobRecSetAll
        {
            get { return _impCopyModel.CopyJobRecSetAll; }
            set { }
        }
        /// <summary>
        /// Selected target set, written through to the model without checks, unlike JobRecSetIndex.
        /// </summary>
        public JobResourceSetItemModel CopyJobRecSetSelect
        {
            get{ return _impCopyModel.CopyJobRecSetSelect; }
            set { _impCopyModel.CopyJobRecSetSelect = value; }
        }
        public int JobRecSetIndex
        {
            get { return _impCopyModel.JobRecSetIndex; }
            // Negative indexes, such as the -1 a WPF selector reports when nothing is selected,
            // and unchanged indexes are ignored, so the model keeps its last valid set.
            set
            {
                int indexTmp = value;
                if ((indexTmp >= 0) && (_impCopyModel.JobRecSetIndex != indexTmp))
                {
                    _impCopyModel.JobRecSetIndex = indexTmp;
                }
            }
        }

        public string CopyJobRecListName_Dist
        {
            get { return _impCopyModel.CopyJobRecListName_Dist; }
            set { _impCopyModel.CopyJobRecListName_Dist = value; }
        }

        public System.Windows.Visibility IsVisibleCopyJobRecListName_Src
        {
            get
            {
                return _impCopyModel.IsVisibleCopyJobRecListName_Src;
            }
            set
            {
                _impCopyModel.IsVisibleCopyJobRecListName_Src = value;
            }
        }

        public System.Windows.Visibility IsVisibleMultiCopyJobRecListName_Src
        {
            get
            {
                return _impCopyModel.IsVisibleMultiCopyJobRecListName_Src;
            }
            set
            {
                _impCopyModel.IsVisibleMultiCopyJobRecListName_Src = value;
            }
        }

        public System.Windows.Visibility IsVisibleCopyJobRecListName_Dist
        {
            get { return _impCopyModel.IsVisibleCopyJobRecListName_Dist; }
            set { _impCopyModel.IsVisibleCopyJobRecListName_Dist = value; }
        }

        #endregion

        #region Visibility
        /// <summary>
        /// IsResSetSettingVisible
        /// 継続用紙とUPDでは、レコードセットの設定は不要のため隠す
        /// </summary>
        public System.Windows.Visibility IsResSetSettingVisible
        {
            // Reads only the first device entry, so DeviceInfo.Items must be non-empty; with no
            // setter, the value is recomputed on every read.
            get
            {
                if (Services.UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_CS == Framework.Printer.DeviceInfo.Items[0].EngineType
                    || Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet)
                {
                    return System.Windows.Visibility.Collapsed;
                }
                else
                {
                    return System.Windows.Visibility.Visible;
                }
            }
        }
        #endregion
    }
}
