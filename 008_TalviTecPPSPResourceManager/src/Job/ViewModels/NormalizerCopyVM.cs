/*
 * Binds a copy dialog to a NormalizerCopyModel by forwarding each property to it, keeping no state
 * of its own beyond that reference. The source names and the candidate list are read-only in
 * effect, while the selection, the destination name and the visibility flags write straight
 * through. One property is computed from the first printer device rather than from the model.
 */
using System.Collections.ObjectModel;
using TalviTec.PPSP.ResourceManager.Job.Models;
using System.Windows;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Framework.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    public class NormalizerCopyVM : PropsDialogViewModel<NormalizerCopyModel>
    {
        /// <summary>
        /// The same instance that was passed to the base class, kept here with its concrete type
        /// for direct access.
        /// </summary>
        private NormalizerCopyModel _normalCopyModel; 
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="model">NormalizerCopyModel</param>
        public NormalizerCopyVM(NormalizerCopyModel model) : base(model) {
            this._normalCopyModel = model;
        }
        #region propintfy

        /// <summary>
        /// コピー元リソースセット名　プロパティ
        /// </summary>
        public string CopyJobRecSetName_Src
        {
            get { return _normalCopyModel.CopyJobRecSetName_Src; }
            // The empty setter lets a binding exist but discards any value written, so the source
            // name always comes from the model.
            set
            { }
        }

        public string CopyJobRecListName_Src
        {
            get { return _normalCopyModel.CopyJobRecListName_Src; }
            set
            { }
        }

        /// <summary>
        /// コピー元リソースセット選択メニュー　プロパティ
        /// </summary>
        public ObservableCollection<JobResourceSetItemModel> CopyJobRecSetAll
        {
            get { return _normalCopyModel.CopyJobRecSetAll; }
            set { }
        }

        /// <summary>
        /// コピー元リソースセット名　プロパティ
        /// </summary>
        public JobResourceSetItemModel CopyJobRecSetSelect
        {
            get { return _normalCopyModel.CopyJobRecSetSelect; }
            set {
                // Writes straight to the model; no change notification is raised here.
                _normalCopyModel.CopyJobRecSetSelect = value;
            }
        }


        public string CopyJobRecListName_Dist
        {
            get { return _normalCopyModel.CopyJobRecListName_Dist; }
            set {
                _normalCopyModel.CopyJobRecListName_Dist = value;
            }
        }

        public Visibility IsVisibleCopyJobRecListName_Src
        {
            get { return _normalCopyModel.IsVisibleCopyJobRecListName_Src; }
            set {
                _normalCopyModel.IsVisibleCopyJobRecListName_Src = value;
            }
        }
        public Visibility IsVisibleMultiCopyJobRecListName_Src
        {
            get { return _normalCopyModel.IsVisibleMultiCopyJobRecListName_Src; }
            set
            {
                _normalCopyModel.IsVisibleMultiCopyJobRecListName_Src = value;
            }
        }

        public Visibility IsVisibleCopyJobRecListName_Dist
        {
            get { return _normalCopyModel.IsVisibleCopyJobRecListName_Dist; }
            set {
                _normalCopyModel.IsVisibleCopyJobRecListName_Dist = value;
            }
        }
        public Visibility IsResSetSettingVisible
        {
            get
            {
                // Reads Items[0] on every get, so at least one device must be listed. A monochrome
                // engine or a continuous-sheet device collapses the settings; any other engine on
                // cut sheets leaves them visible.
                if (TalviTec.PPSP.Services.UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_MONO == Framework.Printer.DeviceInfo.Items[0].EngineType 
                    || Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }
        #endregion
    }
}
