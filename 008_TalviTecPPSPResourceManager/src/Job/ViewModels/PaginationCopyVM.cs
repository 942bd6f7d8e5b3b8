using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.ResourceSet.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using System.Collections.ObjectModel;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// PropsDialogの画面遷移用ロジッククラス
    /// </summary>
    public class PaginationCopyVM : PropsDialogViewModel<PaginationCopyModel>
    {
        #region Constructors

        /// <summary>
        /// The model is kept in its own field so the properties can reach members of the concrete
        /// type.
        /// </summary>
        public PaginationCopyVM(PaginationCopyModel model)
            : base(model)
        {
            this._pageCopyModel = model;
        }

        #region

        private PaginationCopyModel _pageCopyModel;

        #endregion

        #endregion

        #region Property

        /// <summary>
        /// リソースセット名
        /// </summary>
        public string CopyJobRecSetName_Src
        {
            get { return this._pageCopyModel.CopyJobRecSetName_Src; }
            // Writes are ignored; the value always comes from the model.
            set { }
        }
        /// <summary>
        /// リソース名
        /// </summary>
        public string CopyJobRecListName_Src
        {
            get { return this._pageCopyModel.CopyJobRecListName_Src; }
            set { }
        }
        /// <summary>
        /// リソース名
        /// </summary>
        public string MultiCopyJobRecListName_Src
        {
            get { return this._pageCopyModel.MultiCopyJobRecListName_Src; }
            set { }
        }
        /// <summary>
        /// リソースセット リスト
        /// </summary>
        public ObservableCollection<JobResourceSetItemModel> CopyJobRecSetAll
        {
            get { return this._pageCopyModel.CopyJobRecSetAll; }
            set { }
        }
        /// <summary>
        /// 選択されたリソースセット
        /// </summary>
        public JobResourceSetItemModel CopyJobRecSetSelect
        {
            get { return this._pageCopyModel.CopyJobRecSetSelect; }
            set { }
        }
        /// <summary>
        /// 選択されたリソースセットのインデックス
        /// </summary>
        public int JobRecSetIndex
        {
            get { return this._pageCopyModel.JobRecSetIndex; }
            set
            {
                int index = value;
                // Negative indexes, such as those a list sends when its selection is cleared, are
                // ignored so the model keeps its last valid resource set.
                if (index >= 0)
                {
                    // The model is written only when the index changes, so setting the same value
                    // again causes no work in the model.
                    if (this._pageCopyModel.JobRecSetIndex != index)
                    {
                        this._pageCopyModel.JobRecSetIndex = index;
                    }
                }
            }
        }
        /// <summary>
        /// コピー後リソース名
        /// </summary>
        public string CopyJobRecListName_Dist
        {
            get { return this._pageCopyModel.CopyJobRecListName_Dist; }
            // The target name entered in the dialog is passed straight to the model, which does
            // the copy.
            set { this._pageCopyModel.CopyJobRecListName_Dist = value; }
        }

        /// <summary>
        /// コピー前リソース名表示
        /// </summary>
        public Visibility IsVisibleCopyJobRecListName_Src
        {
            get { return this._pageCopyModel.IsVisibleCopyJobRecListName_Src; }
            set { this._pageCopyModel.IsVisibleCopyJobRecListName_Src = value; }
        }

        /// <summary>
        /// 複数選択時コピー前リソース名表示
        /// </summary>
        public Visibility IsVisibleMultiCopyJobRecListName_Src
        {
            get { return this._pageCopyModel.IsVisibleMultiCopyJobRecListName_Src; }
            set { this._pageCopyModel.IsVisibleMultiCopyJobRecListName_Src = value; }
        }
        /// <summary>
        /// コピー後リソース名表示
        /// </summary>
        public Visibility IsVisibleCopyJobRecListName_Dist
        {
            get { return this._pageCopyModel.IsVisibleCopyJobRecListName_Dist; }
            set { this._pageCopyModel.IsVisibleCopyJobRecListName_Dist = value; }
        }

        /// <summary>
        /// 連続紙仕様時はリソースセット変更可能
        /// </summary>
        public Visibility IsResSetSettingVisible
        {
            get
            {
                // DeviceInfo内で保持しているリストから連続紙仕様か取る
                if (!DeviceInfo.Items[0].IsContinuousSheet)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    // 連続紙仕様のときは表示する
                    return Visibility.Visible;
                }
            }
        }

        #endregion
    }
}
