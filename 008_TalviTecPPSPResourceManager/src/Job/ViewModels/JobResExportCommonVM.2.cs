/*
 * Exposes the export dialog's fields to the view by forwarding each property to
 * JobResExportCommonModel, which holds all the state. The constructor chooses which folder sources
 * the picker offers based on the pointing device, then always starts the picker on the Input
 * source.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    public class JobResExportCommonVM : PropsDialogViewModel<JobResExportCommonModel>
    {
        /// <summary>
        /// This is the same instance the base class exposes as Model. The busy properties read
        /// through Model and the others through this field.
        /// </summary>
        JobResExportCommonModel _exportModel = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model">エクスポート共通Model</param>
        public JobResExportCommonVM(JobResExportCommonModel model)
            : base(model)
        {
            _exportModel = model;

            // The chosen picker goes through the FolderSelection setter into the model, so the
            // model owns it from construction on. On a tablet only removable media is offered, and
            // other devices may also pick the input folder.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.TablePC)
            {
                FolderSelection = new FolderSelectionViewModel(FileSelectionViewModel.SelectableSourceType.Removable);
            }
            else
            {
                FolderSelection = new FolderSelectionViewModel(FileSelectionViewModel.SelectableSourceType.InputAndRemovable);
            }
            FolderSelection.SourceType = TalviTec.PPSP.Framework.Models.FileSelection.FileSelectionSourceType.Input;
        }

        /// <summary>
        /// エクスポートジョブリソース記録データテーブル名称プロパティ
        /// </summary>
        /// <remarks>
        /// 2015/01/13 二重構造化対応
        /// </remarks>
        public string JobRecListNameProp
        {
            get { return _exportModel.JobRecListNameProp; }
            set { _exportModel.JobRecListNameProp = value; }
        }

        public string JobRecListCommentProp
        {
            get { return _exportModel.JobRecListCommentProp; }
            set { _exportModel.JobRecListCommentProp = value; }
        }

        public FolderSelectionViewModel FolderSelection
        {
            get { return _exportModel.FolderSelection; }
            set { _exportModel.FolderSelection = value; }
        }

        /// <summary>
        /// The busy properties are read-only here, so the view can only display the state the model
        /// reports during the export.
        /// </summary>
        public string BusyStateText
        {
            get { return Model.BusyStateText; }
        }
        public bool IsIndeterminateBusyState
        {
            get { return Model.IsIndeterminateBusyState; }
        }
        public int BusyStateProgressValue
        {
            get { return Model.BusyStateProgressValue; }
        }
    }
}
