using System.Collections.ObjectModel;
using TalviTec.PPSP.Framework.Job;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Framework.Printer;
using Telerik.Windows.Controls;
using System.Windows;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// CopyJob Source İ½éF'acePropDialogViewModelğæBÍ«[Ô·ö­B
    /// </summary>
    public class CustomNoteCopyVM : PropsDialogViewModel<CustomNoteCopyModel> 
    {
        /// <value>
        /// ğæ§¾Ìt                 {CustomNoteCopyModel}"Ç¿CustomNoteCopyModel¾H"
        /// </value>
        private CustomNoteCopyModel _customCopyModel;
        /// <summary>
        /// RXgN^
        /// </summary>
        /// <param name="model">ğæ§¾CustomNoteCopyModel"Ç¿CustomNoteCopyModel¾H"</param>
        public CustomNoteCopyVM(CustomNoteCopyModel model)
            : base(model) 
        {
            _customCopyModel = model;

        }
        /// <value>
        /// CopyJobRecSetName_Src    {CustomNoteCopyModel}
        /// </value>
        public string CopyJobRecSetName_Src
        {
            // The source-name properties have empty setters, so bindings can write to them while
            // the model value never changes.
            get { return _customCopyModel.CopyJobRecSetName_Src; }
            set { }
        }
        /// <value>
        /// CopyJobRecListName_Src    {CustomNoteCopyModel}
        /// </value>
        public string CopyJobRecListName_Src
        {
            get { return _customCopyModel.CopyJobRecListName_Src; }
            set { }
        }
        /// <value>
        /// MultiCopyJobRecListName_Src    {CustomNoteCopyModel}
        /// </value>
        public string MultiCopyJobRecListName_Src
        {
            get { return _customCopyModel.MultiCopyJobRecListName_Src; }
            set { }
        }

        /// <value>
        /// ResourceInfo.Items
        /// </value>
        public ObservableCollection<ResourceInfo> CopyJobRecSetAll
        {
            // Returns the shared ResourceInfo.Items collection. Writes to it are ignored.
            get { return ResourceInfo.Items; }
            set { }
        }
        /// <value>
        /// _customCopyModel.JobRecSetIndex{CustomNoteCopyModel}
        /// </value>
        public int JobRecSetIndex
        {
            get { return _customCopyModel.JobRecSetIndex; }
            set
            {
                int val = value;
                // Negative indexes, such as -1 when a selection is cleared, are ignored, and so is
                // an unchanged value. The model keeps its last valid index.
                if (val >= 0 && _customCopyModel.JobRecSetIndex != val)
                {
                    _customCopyModel.JobRecSetIndex = val;
                }
            }
        }

        /// <value>
        /// CopyJobRecListName_Dist    {CustomNoteCopyModel}
        /// </value>
        public string CopyJobRecListName_Dist
        {
            get { return _customCopyModel.CopyJobRecListName_Dist; }
            set
            {
                _customCopyModel.CopyJobRecListName_Dist = value;
            }
        }

        /// <value>
        /// _customCopyModel.IsVisibleCopyJobRecListName_Src{CustomNoteCopyModel}
        /// </value>
        public Visibility IsVisibleCopyJobRecListName_Src
        {
            get { return _customCopyModel.IsVisibleCopyJobRecListName_Src; }
            set { _customCopyModel.IsVisibleCopyJobRecListName_Src = value; }
        }

        public Visibility IsVisibleMultiCopyJobRecListName_Src
        {
            get { return _customCopyModel.IsVisibleMultiCopyJobRecListName_Src; }
            set { _customCopyModel.IsVisibleMultiCopyJobRecListName_Src = value; }
        }

        /// <value>
        /// _customCopyModel.IsVisibleCopyJobRecListName_Dist{CustomNoteCopyModel}
        /// </value>
        public Visibility IsVisibleCopyJobRecListName_Dist
        {
            get { return _customCopyModel.IsVisibleCopyJobRecListName_Dist; }
            set { _customCopyModel.IsVisibleCopyJobRecListName_Dist = value; }
        }

        /// <value>
        /// ³± ç¿Ìî¼p«`FbN
        /// </value>
        public Visibility IsResSetSettingVisible
        {
            get 
            {
                // Only the first device decides visibility, so DeviceInfo.Items must contain at
                // least one entry.
                if (DeviceInfo.Items[0].IsContinuousSheet == false)
                    return Visibility.Collapsed;
                else
                    return Visibility.Visible;
            }
        }

        public JobResourceSetItemModel CopyJobRecSetSelect
        {
            get
            {
                return _customCopyModel.CopyJobRecSetSelect;
            }

            set
            {
                _customCopyModel.CopyJobRecSetSelect = value;
            }
        }
    }
}
