/*
 * Shows the state of a pagination copy dialog, mostly by forwarding to the model given to the
 * constructor. The source names and the list of destination record sets cannot be changed through
 * bindings: their setters accept a value and discard it. The selected destination, its index, the
 * destination name and three visibility flags write through to the model, the index only when it
 * is a new non-negative value. Whether the resource-set section is shown is worked out from the
 * first entry in DeviceInfo.Items.
 */
using System;
using System.Collections.Generic;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using System.Windows;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// Location where interface a suitable java and server 
    /// </summary>
    /// <note>Copy of resource ~ Page pop-up ~</note>
    public class PaginationCopyVM : PropsDialogViewModel<PaginationCopyModel>
    {
        private PaginationCopyModel _pageCopyModel;

        /// <summary>
        /// initialization
        /// </summary>
        /// <param name="model"></param>
        public PaginationCopyVM(PaginationCopyModel model) : base(model)
        {
            _pageCopyModel = model;
        }

        /// <summary>
        /// Copy Target Name 
        /// </summary>
        public String CopyJobRecSetName_Src
        {
            get { return _pageCopyModel.CopyJobRecSetName_Src; }
            // This setter is empty: whatever the view assigns is dropped, and the getter keeps
            // returning the model's value. The two source-name properties below behave the same
            // way.
            set { }
        }

        /// <summary>
        /// Copy Target Name
        /// </summary>
        public String CopyJobRecListName_Src
        {
            get { return _pageCopyModel.CopyJobRecListName_Src; }
            set { }
        }

        /// <summary>
        /// Multi Copy Target Name
        /// </summary>
        public String MultiCopyJobRecListName_Src
        {
            get { return _pageCopyModel.MultiCopyJobRecListName_Src; }
            set { }
        }

        /// <summary>
        /// Copy Destination Record Set List
        /// </summary>
        public ObservableCollection<JobResourceSetItemModel> CopyJobRecSetAll
        {
            // The getter hands out the model's own collection, so adding or removing items changes
            // the model's list even though assigning a new list is ignored.
            get { return _pageCopyModel.CopyJobRecSetAll; }
            set { }
        }

        /// <summary>
        /// Response Record Set List
        /// </summary>
        public JobResourceSetItemModel CopyJobRecSetSelect
        {
            get { return _pageCopyModel.CopyJobRecSetSelect; }
            set { _pageCopyModel.CopyJobRecSetSelect = value; }
        }

        /// <summary>
        /// Response destination Index number
        /// </summary>
        public int JobRecSetIndex
        {
            get { return _pageCopyModel.JobRecSetIndex; }
            set
            {
                // Values below zero, such as -1 when a selector clears its selection, are ignored.
                // Writing the same index again is also skipped, so the model keeps its last valid
                // index.
                int index = (int)value;

                //Index validity with model property of is check
                if (index >= 0 && _pageCopyModel.JobRecSetIndex != index)
                {
                    _pageCopyModel.JobRecSetIndex = index;
                }
            }
        }

        /// <summary>
        /// Copy Target Name
        /// </summary>
        public String CopyJobRecListName_Dist
        {
            get { return _pageCopyModel.CopyJobRecListName_Dist; }
            set { _pageCopyModel.CopyJobRecListName_Dist = value; }
        }

        ///<summary>
        /// Width of the copy target name
        /// </summary>
        public Visibility IsVisibleCopyJobRecListName_Src
        {
            get { return _pageCopyModel.IsVisibleCopyJobRecListName_Src; }
            set { _pageCopyModel.IsVisibleCopyJobRecListName_Src = value; }
        }

        ///<summary>
        /// Width of the multiple copy target name
        /// </summary>
        public Visibility IsVisibleMultiCopyJobRecListName_Src
        {
            get { return _pageCopyModel.IsVisibleMultiCopyJobRecListName_Src; }
            set { _pageCopyModel.IsVisibleMultiCopyJobRecListName_Src = value; }
        }

        ///<summary>
        /// Width of the copy destination name
        /// </summary>
        public Visibility IsVisibleCopyJobRecListName_Dist
        {
            get { return _pageCopyModel.IsVisibleCopyJobRecListName_Dist; }
            set { _pageCopyModel.IsVisibleCopyJobRecListName_Dist = value; }
        }

        /// <summary>
        /// visibility of ResSetSetting part
        /// </summary>
        public Visibility IsResSetSettingVisible
        {
            get
            {
                // Only the first device entry is checked. The section is collapsed when that
                // entry's engine type is UPD_PRODUCT or it reports continuous sheet, and visible
                // otherwise.
                if (UPRTStructuresEnum.UPD_ENGINE.UPD_PRODUCT == DeviceInfo.Items[0].EngineType
                    || true == DeviceInfo.Items[0].IsContinuousSheet)    // #195110
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }
    }
}
