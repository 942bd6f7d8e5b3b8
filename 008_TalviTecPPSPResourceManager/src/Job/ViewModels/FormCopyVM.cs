/*
 * Exposes a FormCopyModel to the copy dialog. The source set and source list names are read-only
 * to bindings, and the set list comes from the shared ResourceInfo.Items collection rather than
 * from the model. The set index, target name and three visibility values pass through to the
 * model. No value is cached, so every getter reads its source on each access.
 */
using System.Collections.ObjectModel;
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Job;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.ResourceSet.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// コピーダイアログビューモデル
    /// </summary>
    public class FormCopyVM : PropsDialogViewModel<FormCopyModel>
    {
        /// <summary>
        /// Holds the same model that was passed to the base class, kept typed for direct access to
        /// the copy fields.
        /// </summary>
        private FormCopyModel _formCopyModel;
        public FormCopyVM(FormCopyModel model)
            : base(model)
        {
            _formCopyModel = model;
        }

        /// <summary>
        /// コピー元ジョブレシピセット名 
        /// </summary>
        public string CopyJobRecSetName_Src
        {
            get
            {
                return _formCopyModel.CopyJobRecSetName_Src;
            }
            // The empty setter accepts and discards any value, so a two-way binding can write
            // without changing the source set name.
            set
            {
                
            }
        }


        /// <summary>
        /// コピー元ジョブレシピ名
        /// </summary>
        public string CopyJobRecListName_Src
        {
            get
            {
                return _formCopyModel.CopyJobRecListName_Src;
            }
            set
            {
                
            }
        }

       

        /// <summary>
        /// 全てのジョブレシピセット
        /// </summary>
        public ObservableCollection<ResourceInfo> CopyJobRecSetAll
        {
            get
            {
                // Returns the ResourceInfo.Items collection reached through the type, not a model
                // member, so every instance lists the same sets; the empty setter leaves it
                // unchanged.
                return ResourceInfo.Items;
            }
            set
            {

            }
        }
        
        /// <summary>
        /// ジョブレシピセットのコンボボックス選択インデックス
        /// </summary>
        public int JobRecSetIndex
        {
            get
            {
                return _formCopyModel.JobRecSetIndex;
            }
            set
            {
                // Negative values, such as the -1 a WPF selector reports with no selection, are
                // dropped, and so are unchanged values. The model therefore keeps its last valid
                // index; for example, 2 then -1 leaves 2.
                if (value >= 0)
                {
                    if (_formCopyModel.JobRecSetIndex != value)
                    {
                        _formCopyModel.JobRecSetIndex = value;

                    }
                }
            }
        }


        /// <summary>
        /// コピー先ジョブレシピ名    
        /// </summary>
        public string CopyJobRecListName_Dist
        {
            get
            {
                return _formCopyModel.CopyJobRecListName_Dist;
            }
            set
            {
                // The value is written through without validation, so no check for an empty or
                // duplicate target name happens here.
                _formCopyModel.CopyJobRecListName_Dist = value;
            }
        }

        /// <summary>
        /// テキストボックス(コピー元ジョブ選択時)の表示・非表示を切り替える
        /// </summary>
        public Visibility IsVisibleCopyJobRecListName_Src
        {
            get
            {
                return _formCopyModel.IsVisibleCopyJobRecListName_Src;
            }
            set
            {
                _formCopyModel.IsVisibleCopyJobRecListName_Src = value;
            }
        }


        /// <summary>
        /// テキストボックス(複数のコピー元ジョブレシピ)の表示・非表示を切り替える
        /// </summary>
        public Visibility IsVisibleMultiCopyJobRecListName_Src
        {
            get
            {
                return _formCopyModel.IsVisibleMultiCopyJobRecListName_Src;
            }
            set
            {
                _formCopyModel.IsVisibleMultiCopyJobRecListName_Src = value;
            }
        }


        /// <summary>
        /// テキストボックス(コピー先ジョブレシピ選択時)の表示・非表示を切り替える
        /// </summary>
        public Visibility IsVisibleCopyJobRecListName_Dist
        {
            get
            {
                return _formCopyModel.IsVisibleCopyJobRecListName_Dist;
            }
            set
            {
                _formCopyModel.IsVisibleCopyJobRecListName_Dist = value;
            }
        }
    }
}
