/*
 * View model for the colour patch copy dialog, forwarding to ColorPatchCopyModel. The three source
 * names can only be read, because their setters discard values. The destination name and
 * visibility flags pass straight through to the model. JobRecSetIndex ignores negative and
 * unchanged values, the record set list is the shared ResourceInfo.Items collection, and
 * IsResSetSettingVisible depends on the first device entry.
 */
using System.Windows;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Framework.Job;
using TalviTec.PPSP.Framework.Printer;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    public class ColorPatchCopyVM : PropsDialogViewModel<ColorPatchCopyModel>
    {
        /// <summary>
        /// The same model instance passed to the base class, kept here with its concrete type.
        /// </summary>
        private ColorPatchCopyModel _colorCopyModel;

        public ColorPatchCopyVM(ColorPatchCopyModel model)
            : base(model)
        {
            _colorCopyModel = model;
        }

        public string CopyJobRecSetName_Src
        {
            get { return this._colorCopyModel.CopyJobRecSetName_Src; }
            // Writes are discarded, and reads always return the model's value.
            set { }
        }

        public string CopyJobRecListName_Src
        {
            get {
                return this._colorCopyModel.CopyJobRecListName_Src;
            }
            set {
            }
        }

        public string MultiCopyJobRecListName_Src
        {
            get 
            {
                return this._colorCopyModel.MultiCopyJobRecListName_Src;
            }
            set {
            }
        }

        public ObservableCollection<ResourceInfo> CopyJobRecSetAll
        {
            // Returns the shared ResourceInfo.Items collection rather than anything held by this
            // model, and writes are ignored.
            get { return ResourceInfo.Items; }
            set { }
        }

        public int JobRecSetIndex
        {
            get
            {
                return _colorCopyModel.JobRecSetIndex;
            }
            set
            {
                var index = value;
                // Negative values, such as a selector's -1 when nothing is selected, are ignored,
                // as is a value equal to the current one, so the model is set only on a real
                // change.
                if (index >= 0 && _colorCopyModel.JobRecSetIndex != index)
                {
                    _colorCopyModel.JobRecSetIndex = index;
                }
            }
        }

        public string CopyJobRecListName_Dist
        {
            get { return this._colorCopyModel.CopyJobRecListName_Dist; }
            set { this._colorCopyModel.CopyJobRecListName_Dist = value; }
        }

        public Visibility IsVisibleCopyJobRecListName_Src
        {
            get { return this._colorCopyModel.IsVisibleCopyJobRecListName_Src; }
            set { this._colorCopyModel.IsVisibleCopyJobRecListName_Src = value; }
        }

        public Visibility IsVisibleMultiCopyJobRecListName_Src
        {
            get { return this._colorCopyModel.IsVisibleMultiCopyJobRecListName_Src; }
            set { this._colorCopyModel.IsVisibleMultiCopyJobRecListName_Src = value; }
        }

        public Visibility IsVisibleCopyJobRecListName_Dist
        {
            get { return this._colorCopyModel.IsVisibleCopyJobRecListName_Dist; }
            set { this._colorCopyModel.IsVisibleCopyJobRecListName_Dist = value; }
        }

        public Visibility IsResSetSettingVisible
        {
            get
            {
                // Only the first device entry decides: the setting is collapsed unless that device
                // is a continuous-sheet device.
                if (!DeviceInfo.Items[0].IsContinuousSheet)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

    }
}
