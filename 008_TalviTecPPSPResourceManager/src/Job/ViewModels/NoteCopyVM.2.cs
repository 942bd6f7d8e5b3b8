/*
 * Exposes a NoteCopyModel to the copy dialog through pass-through properties, so every read and
 * write goes to the model held in _noteCopyModel. Source names and the list of candidate sets are
 * read-only, and their empty setters drop assignments. Destination set, destination name and field
 * visibilities are passed to the model. The destination index is written only when it is a real,
 * changed selection. One extra property reads the first device's engine type and sheet kind to
 * hide the resource-set section.
 */
using System.Collections.ObjectModel;
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    public class NoteCopyVM : PropsDialogViewModel<NoteCopyModel>
    {
        private NoteCopyModel _noteCopyModel;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public NoteCopyVM(NoteCopyModel model)
            : base(model)
        {
            // Same instance the base receives, kept typed for the pass-through properties.
            this._noteCopyModel = model;
        }
        /// <summary>
        /// 設定値（プロパティの元になっている値）
        /// </summary>
        /// 
        public string CopyJobRecSetName_Src
        {
            get
            {
                return _noteCopyModel.CopyJobRecSetName_Src;
            }

            // Empty setter, so the source set name cannot be changed from the view.
            set
            {
            }
        }
        /// <summary>
        /// プロパティ名
        /// </summary>
        public string CopyJobRecListName_Src
        {
            get
            {
                return _noteCopyModel.CopyJobRecListName_Src;
            }

            set
            {
            }
        }
        /// <summary>
        /// 設定値（コピー先）
        /// </summary>
        /// 
        public ObservableCollection<JobResourceSetItemModel> CopyJobRecSetAll
        {
            get
            {
                return _noteCopyModel.CopyJobRecSetAll;
            }

            set
            {
            }
        }
        public JobResourceSetItemModel CopyJobRecSetSelect
        {
            get
            {
                return _noteCopyModel.CopyJobRecSetSelect;
            }
            set
            {
                _noteCopyModel.CopyJobRecSetSelect = value;
            }
        }
        public int JobRecSetIndex
        {
            get
            {
                return _noteCopyModel.JobRecSetIndex;
            }

            set
            {
                // Negative values, such as -1 from a combo box with no selection, and unchanged
                // values are never written to the model.
                int comboIndex = value;
                if (comboIndex >= 0 && _noteCopyModel.JobRecSetIndex != comboIndex)
                {
                    _noteCopyModel.JobRecSetIndex = comboIndex;
                }
            }
        }
        public string CopyJobRecListName_Dist
        {
            get
            {
                return _noteCopyModel.CopyJobRecListName_Dist;
            }
            set
            {
                _noteCopyModel.CopyJobRecListName_Dist = value;
            }
        }
        /// <summary>
        /// 表示・非表示（プロパティの元になっている値）
        /// </summary>
        public Visibility IsVisibleCopyJobRecListName_Src
        {
            get
            {
                return _noteCopyModel.IsVisibleCopyJobRecListName_Src;
            }
            set
            {
                _noteCopyModel.IsVisibleCopyJobRecListName_Src = value;
            }
        }
        public Visibility IsVisibleMultiCopyJobRecListName_Src
        {
            get
            {
                return _noteCopyModel.IsVisibleMultiCopyJobRecListName_Src;
            }
            set
            {
                _noteCopyModel.IsVisibleMultiCopyJobRecListName_Src = value;
            }
        }
        /// <summary>
        /// 表示・非表示（コンボボックス値）
        /// </summary>
        public Visibility IsVisibleCopyJobRecListName_Dist
        {
            get
            {
                return _noteCopyModel.IsVisibleCopyJobRecListName_Dist;
            }
            set
            {
                _noteCopyModel.IsVisibleCopyJobRecListName_Dist = value;
            }
        }
        /// <summary>
        /// RS_Set登録部の表示非表示
        /// </summary>
        public Visibility IsResSetSettingVisible
        {
            // Checks only the first entry of DeviceInfo.Items, so at least one device entry must
            // exist. The result is computed on each read and raises no change notification.
            get
            {
                // SSはBYPASSなし、かつロール紙非対応
                if (UPRTStructuresEnum.UPD_ENGINE.SS == DeviceInfo.Items[0].EngineType || DeviceInfo.Items[0].IsContinuousSheet == true)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }
    }
}
