/*
 * Binds the trapping copy dialog to a TrappingCopyModel. Every displayed value is read from the
 * model, and only the selection, index, destination name and visibility flags are written back to
 * it. The last property uses the first device entry to decide whether the resource set setting
 * area is shown.
 */
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;

using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    public class TrappingCopyVM : PropsDialogViewModel<TrappingCopyModel>
    {
        /// <summary>
        /// The same model object that is handed to the base class, kept here to reach its typed
        /// properties.
        /// </summary>
        private TrappingCopyModel _trapCopyModel;

        public TrappingCopyVM(TrappingCopyModel model)
            : base(model)
        {
            _trapCopyModel = model;
        }

        #region Property

        // コンボボックス表示項目
        public string CopyJobRecSetName_Src
        {
            get { return _trapCopyModel.CopyJobRecSetName_Src; }
            // The setter is empty, so a two-way binding that writes here changes nothing and the
            // getter keeps returning the model's value.
            set
            {
            }
        }

        public string CopyJobRecListName_Src
        {
            get { return _trapCopyModel.CopyJobRecListName_Src; }
            set
            {
            }
        }

        public string MultiCopyJobRecListName_Src
        {
            get { return _trapCopyModel.MultiCopyJobRecListName_Src; }
            set
            {
            }
        }

        public ObservableCollection<JobResourceSetItemModel> CopyJobRecSetAll
        {
            get { return _trapCopyModel.CopyJobRecSetAll; }
            set
            {
            }
        }

        public JobResourceSetItemModel CopyJobRecSetSelect
        {
            get { return _trapCopyModel.CopyJobRecSetSelect; }
            set
            {
                _trapCopyModel.CopyJobRecSetSelect = value;
            }
        }

        public int JobRecSetIndex 
        {
            get { return _trapCopyModel.JobRecSetIndex; }
            set
            {
                int newValue = value;
                // Negative values are ignored, so when a list reports index -1 for no selection
                // the stored index stays; writing the value already stored also leaves the model
                // untouched.
                if (newValue >= 0 && _trapCopyModel.JobRecSetIndex != newValue)
                {
                    _trapCopyModel.JobRecSetIndex = newValue;
                }
            }
        }
        public string CopyJobRecListName_Dist
        {
            get { return _trapCopyModel.CopyJobRecListName_Dist; }
            set
            {
                _trapCopyModel.CopyJobRecListName_Dist = value;
            }
        }

        public Visibility IsVisibleCopyJobRecListName_Src
        {
            get { return _trapCopyModel.IsVisibleCopyJobRecListName_Src; }
            set
            {
                _trapCopyModel.IsVisibleCopyJobRecListName_Src = value;
            }
        }
        public Visibility IsVisibleMultiCopyJobRecListName_Src
        {
            get { return _trapCopyModel.IsVisibleMultiCopyJobRecListName_Src; }
            set
            {
                _trapCopyModel.IsVisibleMultiCopyJobRecListName_Src = value;
            }
        }
        public Visibility IsVisibleCopyJobRecListName_Dist
        {
            get { return _trapCopyModel.IsVisibleCopyJobRecListName_Dist; }
            set
            {
                _trapCopyModel.IsVisibleCopyJobRecListName_Dist = value;
            }
        }

        // UI 制御
        public Visibility IsResSetSettingVisible
        {
            // Collapsed when the first device entry's engine type is UPE_DRAGON_DTE or that entry
            // is a continuous sheet device; in any other case Visible. Only Items[0] is checked.
            get
            {
                if ((DeviceInfo.Items[0].EngineType == TalviTec.PPSP.Services.UPRTStructuresEnum.UPD_ENGINE.UPE_DRAGON_DTE
                   || DeviceInfo.Items[0].IsContinuousSheet) )
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }
        #endregion
    }
}
