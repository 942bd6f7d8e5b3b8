using System.Windows;
using Telerik.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Framework.ResourceSet.Models;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Job;
using TalviTec.PPSP.Framework.Printer;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// NoteCopyVM Class
    /// </summary>
    public class NoteCopyVM : PropsDialogViewModel<NoteCopyModel>
    {
        private NoteCopyModel _noteCopyModel;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model">モデル</param>
        public NoteCopyVM(NoteCopyModel model) : base(model) 
        {
            _noteCopyModel = model;
        }

        #region Note

        /// <summary>
        /// 複写元リソースセット名(プロパティ用)
        /// </summary>
        public string CopyJobRecSetName_Src
        {
            get
            {
                return _noteCopyModel.CopyJobRecSetName_Src;
            }
            set
            {
                //readonlyの項目に対してSet対応が行われた場合は無視
            }
        }

        /// <summary>
        /// 複写元リソース名(プロパティ用)
        /// </summary>
        public string CopyJobRecListName_Src
        {
            get
            {
                return _noteCopyModel.CopyJobRecListName_Src;
            }
            set
            {
                //readonlyの項目に対してSet対応が行われた場合は無視
            }
        }

        /// <summary>
        /// コピー先リソースセット一覧(プロパティ用)
        /// </summary>
        public ObservableCollection<TalviTec.PPSP.Framework.Job.ResourceInfo> CopyJobRecSetAll
        {
            get
            {
                return TalviTec.PPSP.Framework.Job.ResourceInfo.Items;
            }
            set
            {
                //readonlyの項目に対してSet対応が行われた場合は無視
            }
        }

        /// <summary>
        /// 選択されたコピー先RscSetListIndex(プロパティ用)
        /// </summary>
        public int JobRecSetIndex
        {
            get { return _noteCopyModel.JobRecSetIndex; }

            set
            {
                int val = value;
                // Negative indexes, such as a cleared selection, are ignored so the model keeps
                // its last valid set.
                if (0 <= val)
                {
                    // The value is written only on change, so rebinding the same index does not
                    // touch the model.
                    if (_noteCopyModel.JobRecSetIndex != val)
                    {
                        _noteCopyModel.JobRecSetIndex = val;
                    }
                }
            }
        }

        /// <summary>
        /// リソース名複写先
        /// </summary>
        public string CopyJobRecListName_Dist
        {
            get { return _noteCopyModel.CopyJobRecListName_Dist; }
            set { _noteCopyModel.CopyJobRecListName_Dist = value; }
        }

        public Visibility IsVisibleCopyJobRecListName_Src
        {
            get { return _noteCopyModel.IsVisibleCopyJobRecListName_Src; }
            set { _noteCopyModel.IsVisibleCopyJobRecListName_Src = value; }
        }

        //複数選択の時に使用
        public Visibility IsVisibleMultiCopyJobRecListName_Src
        {
            get { return _noteCopyModel.IsVisibleMultiCopyJobRecListName_Src; }
            set { _noteCopyModel.IsVisibleMultiCopyJobRecListName_Src = value; }
        }

        public Visibility IsVisibleCopyJobRecListName_Dist
        {
            get { return _noteCopyModel.IsVisibleCopyJobRecListName_Dist; }
            set { _noteCopyModel.IsVisibleCopyJobRecListName_Dist = value; }
        }

        public Visibility IsResSetSettingVisible
        {
            get
            {
                // The resource-set picker is shown only when the first device uses continuous
                // sheets.
                if (DeviceInfo.Items[0].IsContinuousSheet == false)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
                
            }
        }
        #endregion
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
    }
}
