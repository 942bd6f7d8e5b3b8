/*
 * Exposes a WatermarkCopyModel to the watermark copy dialog's bindings and forwards every property
 * to that model, keeping no values of its own. The source set name, the source list name and the
 * collection of destination sets are read-only here: their setters drop whatever a binding
 * assigns, so the getters always return the model's values. The destination set selection, the
 * destination list name and the three visibility flags pass assignments straight through. The
 * destination index is the one property whose setter filters values before writing them to the
 * model.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Portability.Threading;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.Resources;
using TalviTec.PPSP.ResourceManager.Job.Task;


namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// ウォーターマークコピー画面　ViewModel
    /// </summary>
    public class WatermarkCopyVM : PropsDialogViewModel<WatermarkCopyModel>
    {
        /// <summary>
        /// The same instance that was passed to the base constructor, held under its concrete type
        /// so each property below can reach its members directly.
        /// </summary>
        WatermarkCopyModel _waterCopyModel;

        public WatermarkCopyVM(WatermarkCopyModel model)
            : base(model)
        {
            _waterCopyModel = model;
        }

        /// <summary>
        /// Src JobRecSet Name
        /// </summary>
        public string CopyJobRecSetName_Src
        {
            get
            {
                return _waterCopyModel.CopyJobRecSetName_Src;
            }
            // Empty setter: a value assigned by a binding is discarded, and the getter keeps
            // returning the model's source set name.
            set
            {
                // Read Only
            }
        }
        /// <summary>
        /// Src JobRecList Name
        /// </summary>
        public string CopyJobRecListName_Src
        {
            get
            {
                return _waterCopyModel.CopyJobRecListName_Src;
            }
            set
            {
                // Read Only
            }
        }

        /// <summary>
        /// JobRecSet All for Distnation J.R.S. Copy
        /// </summary>
        public ObservableCollection<JobResourceSetItemModel> CopyJobRecSetAll
        {
            get
            {
                return _waterCopyModel.CopyJobRecSetAll;
            }
            // The collection instance cannot be replaced from here, but the getter returns the
            // model's own collection, so changes to its items still show through.
            set
            {
                // Read Only
            }
        }
        /// <summary>
        /// JobRecSet for Distination J.R.S. Copy
        /// </summary>
        public JobResourceSetItemModel CopyJobRecSetSelect
        {
            get
            {
                return _waterCopyModel.CopyJobRecSetSelect;
            }
            // Written through with no check, null included, unlike the index setter below.
            set
            {
                _waterCopyModel.CopyJobRecSetSelect = value;
            }
        }
        /// <summary>
        /// Index for Distination J.R.S. Copy
        /// </summary>
        public int JobRecSetIndex
        {
            get
            {
                return _waterCopyModel.JobRecSetIndex;
            }
            set
            {
                int _index = (int)value;
                // Negative values and repeats of the current index are ignored. For example,
                // moving from 2 to 3 writes 3, while 2 to -1 or 2 to 2 leaves the model untouched.
                if (_index >= 0 && _waterCopyModel.JobRecSetIndex != _index)
                {
                    _waterCopyModel.JobRecSetIndex = _index;
                }
            }
        }

        /// <summary>
        /// Distnation JobRecList Name
        /// </summary>
        public string CopyJobRecListName_Dist
        {
            get
            {
                return _waterCopyModel.CopyJobRecListName_Dist;
            }
            set
            {
                _waterCopyModel.CopyJobRecListName_Dist = value;
            }
        }

        /// <summary>
        /// Vilible Src JobRecList model
        /// </summary>
        public Visibility IsVisibleCopyJobRecListName_Src
        {
            get
            {
                return _waterCopyModel.IsVisibleCopyJobRecListName_Src;
            }
            // Each visibility value is stored in the model as given, and this class raises no
            // change notification for it.
            set
            {
                _waterCopyModel.IsVisibleCopyJobRecListName_Src = value;
            }
        }
        /// <summary>
        /// Vilible Multi-Src JobRecList model
        /// </summary>
        public Visibility IsVisibleMultiCopyJobRecListName_Src
        {
            get
            {
                return _waterCopyModel.IsVisibleMultiCopyJobRecListName_Src;
            }
            set
            {
                _waterCopyModel.IsVisibleMultiCopyJobRecListName_Src = value;
            }
        }
        /// <summary>
        /// Vilible Distnation JobRecList model
        /// </summary>
        public Visibility IsVisibleCopyJobRecListName_Dist
        {
            get
            {
                return _waterCopyModel.IsVisibleCopyJobRecListName_Dist;
            }
            set
            {
                _waterCopyModel.IsVisibleCopyJobRecListName_Dist = value;
            }
        }
    }
}
