/*
 * View model for the clear-pattern copy dialog that hands every value straight through to its
 * ClearPatternCopyModel, so the dialog binds to the model's state and this class keeps no copy of
 * its own. The source set and list names are read-only to the view. The selected set, destination
 * list name and three visibility values are read and written on the model. Whether the ResSet
 * Setting button shows is worked out from the first device entry each time it is read.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Services;
using System.Collections.ObjectModel;
using System.Windows;
using TalviTec.PPSP.Framework.Printer;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    public class ClearPatternCopyVM : PropsDialogViewModel<ClearPatternCopyModel>
    {
        /// <summary>
        /// Holds the same model instance passed to the base constructor, kept here under its
        /// concrete type so the pass-through properties can reach ClearPatternCopyModel members.
        /// </summary>
        private ClearPatternCopyModel _clearCopyModel = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="ClearPatternCopyVM" /> class.
        /// </summary>
        /// <param name="model">The Model.</param>
        public ClearPatternCopyVM(ClearPatternCopyModel model) : base(model)
        {
            _clearCopyModel = model;
        }

        /// <summary>
        /// CopyジョブRscName親
        /// </summary>
        public string CopyJobRecSetName_Src { get { return _clearCopyModel.CopyJobRecSetName_Src; }set { } }

        /// <summary>
        /// CopyジョブRscName親
        /// </summary>
        public string CopyJobRecListName_Src { get { return _clearCopyModel.CopyJobRecListName_Src; }set { } }

        /// <summary>
        /// CopyマルチジョブRsc親Nameリスト
        /// </summary>
        public ObservableCollection<JobResourceSetItemModel> CopyJobRecSetAll { get { return _clearCopyModel.CopyJobRecSetAll; }set { } }

        /// <summary>
        /// CopyマルチジョブRsc親Nameリスト(選択値）
        /// </summary>
        public JobResourceSetItemModel CopyJobRecSetSelect { get { return _clearCopyModel.CopyJobRecSetSelect; }set { _clearCopyModel.CopyJobRecSetSelect = value; } }

        /// <summary>
        /// Copyジョブリスト子
        /// </summary>
        public string CopyJobRecListName_Dist
        {
            // Reads and writes go straight to the model, so the model stays the only place the
            // destination name is stored.
            get { return _clearCopyModel.CopyJobRecListName_Dist; }
            set { _clearCopyModel.CopyJobRecListName_Dist = value; }
        }

        /// <summary>
        /// Copy 親Jobをリストから選択可能で Multi Copyのみ選択可能
        /// </summary>
        public Visibility IsVisibleCopyJobRecListName_Src
        { 
            // The visibility is stored on the model rather than worked out here, so whatever sets
            // the model's value decides what the view shows.
            get { return _clearCopyModel.IsVisibleCopyJobRecListName_Src; }
            set { _clearCopyModel.IsVisibleCopyJobRecListName_Src = value; }
        }

        /// <summary>
        /// Copy 親Jobをリストから選択可能でMulti Copyのみ選択可能
        /// </summary>
        public Visibility IsVisibleMultiCopyJobRecListName_Src
        {
            get { return _clearCopyModel.IsVisibleMultiCopyJobRecListName_Src; }
            set { _clearCopyModel.IsVisibleMultiCopyJobRecListName_Src = value; }
        }

        /// <summary>
        /// カッターの有無で コピー出力枚数表示を切替
        /// </summary>
        public Visibility IsVisibleCopyJobRecListName_Dist
        {
            get { return _clearCopyModel.IsVisibleCopyJobRecListName_Dist; }
            set { _clearCopyModel.IsVisibleCopyJobRecListName_Dist = value; }
        }

        /// <summary>
        /// ResSet Settingボタンを表示するか
        /// ロール系とコンティニュアスの場合非表示
        /// </summary>
        public Visibility IsResSetSettingVisible {
            get
            {
                // Reads only Items[0] of DeviceInfo, so at least one device entry must exist. A
                // roll engine or a continuous-sheet device gives Collapsed, and any other device
                // gives Visible. With no setter and no notification, the value is fixed at each
                // read.
                if (
                    DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_ROLL ||
                    DeviceInfo.Items[0].IsContinuousSheet
                    )
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }
    }

}
