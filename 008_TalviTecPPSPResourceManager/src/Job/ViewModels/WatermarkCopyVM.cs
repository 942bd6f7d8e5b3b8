using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Job;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using System.Collections.ObjectModel;
using System.Windows;
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// Copy dialog for watermark job resources. Most properties pass straight through to
    /// WatermarkCopyModel.
    /// </summary>
    public class WatermarkCopyVM : PropsDialogViewModel<WatermarkCopyModel>
    {
        WatermarkCopyModel _waterCopyModel;
        /// <summary>
        /// WatermarkCopyVM
        /// </summary>
        /// <param name="model"></param>
        public WatermarkCopyVM(WatermarkCopyModel model)
            : base(model)
        {
            _waterCopyModel = model;
        }
        /// <summary>
        /// 现在选择的文件名
        /// </summary>
        public string CopyJobRecSetName_Src { get { return _waterCopyModel.CopyJobRecSetName_Src; } set { } }
        /// <summary>
        /// 现在选择的文件列表的名字
        /// </summary>
        public string CopyJobRecListName_Src { get { return _waterCopyModel.CopyJobRecListName_Src; } set { } }
        /// <summary>
        /// 所有的文件列表
        /// </summary>
        public ObservableCollection<ResourceInfo> CopyJobRecSetAll
        {
            get
            {
                return ResourceInfo.Items;
            }
            set { }
        }

        /// <summary>
        /// JobRecSet 编号
        /// </summary>
        public int JobRecSetIndex
        {
            get { return _waterCopyModel.JobRecSetIndex; }
            // Negative values, such as -1 from a cleared selection, are ignored so the model keeps
            // its last valid index. The same index is not written twice.
            set
            {
                int ind = value;
                if (ind >= 0 && _waterCopyModel.JobRecSetIndex != ind)
                {
                    _waterCopyModel.JobRecSetIndex = ind;
                }
            }
        }
        /// <summary>
        /// 加工列表目标的名称
        /// </summary>
        public string CopyJobRecListName_Dist { get { return _waterCopyModel.CopyJobRecListName_Dist; } set { _waterCopyModel.CopyJobRecListName_Dist = value; } }

        /// <summary>
        /// 是否显示
        /// </summary>
        public Visibility IsVisibleCopyJobRecListName_Src
        {
            get
            {
                return _waterCopyModel.IsVisibleCopyJobRecListName_Src;
            }
            set { _waterCopyModel.IsVisibleCopyJobRecListName_Src = value; }
        }
        /// <summary>
        /// 是否显示
        /// </summary>
        public Visibility IsVisibleMultiCopyJobRecListName_Src
        {
            get
            {
                return _waterCopyModel.IsVisibleMultiCopyJobRecListName_Src;
            }
            set { _waterCopyModel.IsVisibleMultiCopyJobRecListName_Src = value; }
        }
        /// <summary>
        /// 是否显示
        /// </summary>
        public Visibility IsVisibleCopyJobRecListName_Dist
        {
            get
            {
                return _waterCopyModel.IsVisibleCopyJobRecListName_Dist;
            }
            set { _waterCopyModel.IsVisibleCopyJobRecListName_Dist = value; }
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
    }
}
