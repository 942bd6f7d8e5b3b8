/*
 * Exposes a UserRegistmarkCopyModel to its copy dialog view. Source names, the destination set
 * list, the current destination set and the visibility flags are read from the model each time the
 * view asks for them. Only the destination name, the set index and the visibility flags forward
 * writes. The source names, the set list and the selected set have empty setters, so the
 * destination set can change only through JobRecSetIndex. IsResSetSettingVisible depends on the
 * first device entry, not on the model.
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
    public class UserRegistmarkCopyVM : PropsDialogViewModel<UserRegistmarkCopyModel>
    {
        /// <summary>
        /// The same instance passed to the base class, kept with its concrete type for direct
        /// access.
        /// </summary>
        private UserRegistmarkCopyModel _regmarkCopyModel = null;
        /// <summary>
        /// The Contructor for UserRegistmarkCopyVM class.
        /// </summary>
        /// <param name="model">UserRegistmarkCopyModel</param>
        public UserRegistmarkCopyVM(UserRegistmarkCopyModel model)
            : base(model)
        {
            _regmarkCopyModel = model;
        }

        /// <summary>
        /// Properties which Changing a Copy Source ResourceSetName
        /// </summary>
        public string CopyJobRecSetName_Src
        {
            // 读取JobResource选择的ResourceSetName 
            get
            {
                return _regmarkCopyModel.CopyJobRecSetName_Src;
            }

            // Empty setter: the source set name is fixed by the model.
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
                return _regmarkCopyModel.CopyJobRecListName_Src;
            }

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
                return _regmarkCopyModel.CopyJobRecSetAll;
            }

            // The set list is supplied by the model and cannot be replaced from the view.
            set { }
        }

        /// <summary>
        /// Properties which Changing a Copy Destination ResourceSetName
        /// </summary>
        public ResourceSetItemModel CopyJobRecSetSelect
        {
            // 选择行的JobRecSetName
            get
            {
                return _regmarkCopyModel.CopyJobRecSetSelect;
            }

            // Writes are dropped, so a binding cannot change the destination set directly; the
            // index property below is the only path.
            set { }
        }

        /// <summary>
        /// Properties which Changing a Copy Destination RscSetName
        /// </summary>
        public int JobRecSetIndex
        {
            get
            {
                return _regmarkCopyModel.JobRecSetIndex;
            }

            set
            {
                // A negative index or the value already stored is ignored, so the model is written
                // only for a real, non-negative change.
                if (value >= 0 && _regmarkCopyModel.JobRecSetIndex != value)
                {
                    _regmarkCopyModel.JobRecSetIndex = value;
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
                return _regmarkCopyModel.CopyJobRecListName_Dist;
            }
            set
            {
                // Passed through unchanged; any check on the name is left to the model.
                _regmarkCopyModel.CopyJobRecListName_Dist = value;
            }
        }

        public Visibility IsVisibleCopyJobRecListName_Src
        {
            get { return _regmarkCopyModel.IsVisibleCopyJobRecListName_Src; }
            set { _regmarkCopyModel.IsVisibleCopyJobRecListName_Src = value; }
        }
        /// <summary>
        /// Unlike LCDSCopyVM, this class has no preview text property to go with this flag.
        /// </summary>
        public Visibility IsVisibleMultiCopyJobRecListName_Src
        {
            get { return _regmarkCopyModel.IsVisibleMultiCopyJobRecListName_Src; }
            set { _regmarkCopyModel.IsVisibleMultiCopyJobRecListName_Src = value; }
        }
        public Visibility IsVisibleCopyJobRecListName_Dist
        {
            get { return _regmarkCopyModel.IsVisibleCopyJobRecListName_Dist; }
            set { _regmarkCopyModel.IsVisibleCopyJobRecListName_Dist = value; }
        }
        public Visibility IsResSetSettingVisible
        {
            get
            {
                Visibility visibility = Visibility.Visible;
                // Collapsed unless the first device entry reports a continuous sheet.
                if (!DeviceInfo.Items[0].IsContinuousSheet)
                {
                    visibility = Visibility.Collapsed;
                }

                return visibility;
            }
        }
    }
}
