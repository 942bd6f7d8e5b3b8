/*
 * Exposes an LCDSCopyModel to the copy dialog view. The source names, the multi-copy preview, the
 * destination set list and the visibility flags are read straight from the model, so the view
 * always shows the model's current values. Writes are forwarded only for the destination name, the
 * set index and the visibility flags. The source names, the preview and the set list have empty
 * setters, so bound writes to them are dropped. IsResSetSettingVisible is computed from the first
 * device entry rather than taken from the model.
 */
using System.Windows;
using System.Windows.Interactivity;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Framework.ResourceSet.Models;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Framework.Printer;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    public class LCDSCopyVM : PropsDialogViewModel<LCDSCopyModel>
    {
        /// <summary>
        /// The same instance given to the base class, kept here with its concrete type for direct
        /// property access.
        /// </summary>
        private LCDSCopyModel _lcdsCopyModel = null;
        /// <summary>
        /// The Contructor for LCDSCopyVM class.
        /// </summary>
        /// <param name="model">LCDSCopyModel</param>
        public LCDSCopyVM(LCDSCopyModel model)
            : base(model)
        {
            _lcdsCopyModel = model;
        }

        /// <summary>
        /// Properties which Changing a Copy Source ResourceSetName
        /// </summary>
        public string CopyJobRecSetName_Src
        {
            // 读取JobResource选择的ResourceSetName 
            get
            {
                return _lcdsCopyModel.CopyJobRecSetName_Src;
            }

            // Empty setter: the source set name cannot be changed from the view.
            set { }
        }

        /// <summary>
        /// Properties which Changing a Copy Source JobRecListName
        /// </summary>
        public string CopyJobRecListName_Src
        {
            // 读取JobResource选择的JobRecListName
            get
            {
                return _lcdsCopyModel.CopyJobRecListName_Src;
            }

            set { }
        }

        /// <summary>
        /// Properties which Changing a Copy Source JobRecListName
        /// </summary>
        public string MultiCopyJobRecListName_Src
        {
            // 读取JobResource选择的JobRecListName
            get
            {
                return _lcdsCopyModel.MultiCopyJobRecListName_Src;
            }

            // The preview text is read-only for the view.
            set { }
        }

        /// <summary>
        /// Properties which Changing a Copy Destination ResourceSetAll
        /// </summary>
        public ObservableCollection<ResourceSetItemModel> CopyJobRecSetAll
        {
            // 读取一览表
            get
            {
                return _lcdsCopyModel.CopyJobRecSetAll;
            }

            set { }
        }

        /// <summary>
        /// Properties which Changing a Copy Destination RscSetName
        /// </summary>
        public int JobRecSetIndex
        {
            get
            {
                return _lcdsCopyModel.JobRecSetIndex;
            }

            set
            {
                // Negative values, such as the -1 a WPF list reports when nothing is selected, are
                // ignored. An equal value is not written again, so the model's setter runs only on
                // a real change.
                if (value >= 0 && _lcdsCopyModel.JobRecSetIndex != value)
                {
                    _lcdsCopyModel.JobRecSetIndex = value;
                }
            }
        }

        /// <summary>
        /// Properties which Changing a Copy Destination JobRecListName
        /// </summary>
        public string CopyJobRecListName_Dist
        {
            get
            {
                return _lcdsCopyModel.CopyJobRecListName_Dist;
            }
            set
            {
                // The destination name goes straight to the model, with no check at this point.
                _lcdsCopyModel.CopyJobRecListName_Dist = value;
            }
        }

        public Visibility IsVisibleCopyJobRecListName_Src
        {
            get { return _lcdsCopyModel.IsVisibleCopyJobRecListName_Src; }
            set { _lcdsCopyModel.IsVisibleCopyJobRecListName_Src = value; }
        }

        public Visibility IsVisibleMultiCopyJobRecListName_Src
        {
            get { return _lcdsCopyModel.IsVisibleMultiCopyJobRecListName_Src; }
            set { _lcdsCopyModel.IsVisibleMultiCopyJobRecListName_Src = value; }
        }

        public Visibility IsVisibleCopyJobRecListName_Dist
        {
            get { return _lcdsCopyModel.IsVisibleCopyJobRecListName_Dist; }
            set { _lcdsCopyModel.IsVisibleCopyJobRecListName_Dist = value; }
        }

        /// <summary>
        /// Properties which Changing a Copy Destination RecSet
        /// </summary>
        public Visibility IsResSetSettingVisible
        {
            get
            {
                Visibility visibility = Visibility.Visible;
                // The panel is visible only when the first device entry reports a continuous
                // sheet; any other device state collapses it.
                if (!DeviceInfo.Items[0].IsContinuousSheet)
                {
                    visibility = Visibility.Collapsed;
                }

                return visibility;
            }
        }
    }
}
